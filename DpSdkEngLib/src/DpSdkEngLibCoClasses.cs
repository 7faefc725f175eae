/*
 * Declares the managed view of a COM verification object, which compares a registration template
 * with a verification template and reports the outcome, plus creatable views of several other
 * fingerprint COM classes. Each creatable interface carries CoClass, so `new FPVerify()` and the
 * like create the named class and hand back this interface.
 */
namespace DpSdkEngLib
{
    using System.Runtime.InteropServices;
    using FenviMex;

    /// <summary>
    /// FDual with FDispatchable means the interface can be called through its vtable or through
    /// IDispatch by DispId.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("C8BB873B-6374-40F6-9FE8-639E7647CBF9")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IFPVerify
    {
        [DispId(1)]
        AIErrors SetHost(
            [In, MarshalAs(UnmanagedType.BStr)] 
			string vHost);
        /// <summary>
        /// Only the two templates are input; the five ref arguments are in/out, so the callee
        /// writes the match result, the score, the threshold, the learning flag and the security
        /// mask back into the caller's variables.
        /// </summary>
        [DispId(2)]
        AIErrors Compare(
            [In, MarshalAs(UnmanagedType.IDispatch)] 
			object RegTemplate,
            [In, MarshalAs(UnmanagedType.IDispatch)] 
			object VerTemplate,
            [In, Out] ref bool VerifyOk,
            [In, Out, MarshalAs(UnmanagedType.Struct)] 
			ref object Score,
            [In, Out, MarshalAs(UnmanagedType.Struct)] 
			ref object Threshold,
            [In, Out] ref bool LearnDone,
            [In, Out] ref AISecureModeMask Security);
    }

    /// <summary>
    /// Shares the GUID of IFPVerify, so it names the same COM interface and adds only the creation
    /// link.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("C8BB873B-6374-40F6-9FE8-639E7647CBF9")]
    [CoClass(typeof(FPVerifyClass))]
    public interface FPVerify : IFPVerify
    {
    }

    [ComImportAttribute()]
    [GuidAttribute("530E3D90-1E9B-11D3-8B44-0090270750C4")]
    [CoClass(typeof(FPTemplateClass))]
    public interface FPTemplate : IFPTemplate
    {
    }

    [ComImportAttribute()]
    [GuidAttribute("19D71DB0-0A80-11D4-87D4-0050DA196853")]
    [CoClass(typeof(FPRawSampleClass))]
    public interface FPRawSample : IFPRawSample
    {
    }

    [ComImportAttribute()]
    [GuidAttribute("B2E3D7A3-349D-11D3-8B4E-0090270750C4")]
    [CoClass(typeof(FPRawSampleProClass))]
    public interface FPRawSamplePro : IFPRawSamplePro
    {
    }

    [ComImportAttribute()]
    [GuidAttribute("48CA5790-1E9E-11D3-8B44-0090270750C4")]
    [CoClass(typeof(FPSampleClass))]
    public interface FPSample : IFPSample
    {
    }

    [ComImportAttribute()]
    [GuidAttribute("2A0769B2-B2D4-4AD1-B809-01F06DD64839")]
    [CoClass(typeof(FPRegisterClass))]
    public interface FPRegister : IFPRegister2
    {
    }
}
