/*
 * Handler for Done, receiving pTemplate marshaled as an IDispatch object.
 */
namespace FenviMex
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IFPGetTemplateXEvents_DoneEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object pTemplate);
}
