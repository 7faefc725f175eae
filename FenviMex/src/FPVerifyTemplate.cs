/*
 * Lets `new FPVerifyTemplate()` create FPVerifyTemplateClass, exposing its methods and events
 * through one type.
 */
namespace FenviMex
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("43297C75-9150-4B36-9E07-5A1CA35C2403"), CoClass(typeof(FPVerifyTemplateClass))]
    public interface FPVerifyTemplate : IFPVerifyTemplate, _IFPVerifyTemplateEvents_Event
    {
    }
}
