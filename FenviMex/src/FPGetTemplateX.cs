/*
 * Lets `new FPGetTemplateX()` create FPGetTemplateXClass, exposing its methods and events through
 * one type.
 */
namespace FenviMex
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("2786AEF9-FE4A-43B6-B1F5-47084FAABD3F"), CoClass(typeof(FPGetTemplateXClass))]
    public interface FPGetTemplateX : IFPGetTemplateX, _IFPGetTemplateXEvents_Event
    {
    }
}
