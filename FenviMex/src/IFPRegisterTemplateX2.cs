/*
 * Imported dual COM interface whose six calls the runtime forwards to the unmanaged object, each
 * returning an AIErrors status code.
 */
namespace FenviMex
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Declaration order fixes the vtable slots used for early-bound calls, so reordering members
    /// breaks them even if the DispIds stay correct.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("719D1841-8329-4D10-BA03-8153B10D7A34")]
    public interface IFPRegisterTemplateX2 : IFPRegisterTemplateX
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        AIErrors SetHost([In, MarshalAs(UnmanagedType.BStr)] string vHost);

        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        AIErrors CreateOp();

        /// <summary>
        /// Val crosses as a VARIANT and is marked optional.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        AIErrors Run([In, MarshalAs(UnmanagedType.Struct), Optional] object Val);

        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        AIErrors Cancel();

        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        AIErrors SetDevicePriority([In] AIDevPriorities Priority, [In] int hWnd);

        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        AIErrors SelectDevice([In, MarshalAs(UnmanagedType.BStr)] string serNum);
    }
}
