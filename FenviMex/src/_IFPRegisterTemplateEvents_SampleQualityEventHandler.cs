/*
 * Handler for SampleQuality, receiving an AISampleQuality value; hidden from COM.
 */
namespace FenviMex
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IFPRegisterTemplateEvents_SampleQualityEventHandler([In] AISampleQuality Quality);
}
