/*
 * Lets `new FPGetTemplate()` create FPGetTemplateClass, exposing its methods and events through
 * one type.
 */
namespace FenviMex
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("EFF4B41B-5BA3-49E9-89A0-62A26EDDC038"), CoClass(typeof(FPGetTemplateClass))]
    public interface FPGetTemplate : IFPGetTemplate, _IFPGetTemplateEvents_Event
    {
    }
}
