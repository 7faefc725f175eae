/*
 * Lets `new FPGetSample()` create FPGetSampleClass, exposing its methods and events on one type.
 */
namespace FenviMex
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("8EDB33DC-8AA3-4EB1-82A5-901A68CF838B"), CoClass(typeof(FPGetSampleClass))]
    public interface FPGetSample : IFPGetSample, _IFPGetSampleEvents_Event
    {
    }
}
