/*
 * Lets `new FPRegisterTemplate()` create FPRegisterTemplateClass and exposes the
 * IFPRegisterTemplate2 methods together with its events.
 */
namespace FenviMex
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("5F768A5D-7897-4371-B6A2-1542C132E689"), CoClass(typeof(FPRegisterTemplateClass))]
    public interface FPRegisterTemplate : IFPRegisterTemplate2, _IFPRegisterTemplateEvents_Event
    {
    }
}
