/*
 * Lets `new FPVerifyTemplateX()` create FPVerifyTemplateXClass, exposing its methods and events
 * through one type.
 */
namespace FenviMex
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("4FC0D579-21D8-11D4-87E0-0050DA196853"), CoClass(typeof(FPVerifyTemplateXClass))]
    public interface FPVerifyTemplateX : IFPVerifyTemplateX, _IFPVerifyTemplateXEvents_Event
    {
    }
}
