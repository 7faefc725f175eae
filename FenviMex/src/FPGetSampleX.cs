/*
 * Lets `new FPGetSampleX()` create FPGetSampleXClass, exposing its methods and events on one type.
 */
namespace FenviMex
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("7DC0D902-7913-43F6-A279-B098999944A9"), CoClass(typeof(FPGetSampleXClass))]
    public interface FPGetSampleX : IFPGetSampleX, _IFPGetSampleXEvents_Event
    {
    }
}
