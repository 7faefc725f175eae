/*
 * Lets `new FPRegisterTemplateX()` create FPRegisterTemplateXClass and exposes the
 * IFPRegisterTemplateX2 methods together with its events.
 */
namespace FenviMex
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("719D1841-8329-4D10-BA03-8153B10D7A34"), CoClass(typeof(FPRegisterTemplateXClass))]
    public interface FPRegisterTemplateX : IFPRegisterTemplateX2, _IFPRegisterTemplateXEvents_Event
    {
    }
}
