/*
 * Stand-in for the fingerprint engine's COM class DpSdkEngLib.FPTemplateClass (folder DpSdkEngLib),
 * which cannot be created off Windows. FingerPrintServer references it there instead of
 * the DpSdkEngLib project; it holds only what FingerPrintServer calls: it keeps the template bytes that
 * Import is given.
 */
namespace DpSdkEngLib
{
    using FenviMex;

    public class FPTemplateClass
    {
        private byte[] template;

        public AIErrors Import(object Val)
        {
            byte[] bytes = Val as byte[];
            if (bytes == null || bytes.Length == 0)
            {
                return AIErrors.Er_InvalidArg;
            }
            template = bytes;
            return AIErrors.Er_OK;
        }
    }
}
