#pragma warning disable 1591

namespace DpSdkEngLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using FenviMex;

    /// <summary>
    /// Common base for the data objects below: Import loads their content from a VARIANT and Export
    /// writes it back out.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("7E208122-1E18-11D3-8B44-0090270750C4")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IAIObjectBase
    {
        /// <summary>
        /// No PreserveSig is set, so the runtime turns a failing HRESULT into an exception and the
        /// AIErrors value is the method's [out, retval] result.
        /// </summary>
        [DispId(6)]
        AIErrors Import(
            [In, MarshalAs(UnmanagedType.Struct)] 
			object Val);
        /// <summary>
        /// Passed by ref as an in/out VARIANT: the caller's value goes in and the object replaces
        /// it with the exported data.
        /// </summary>
        [DispId(7)]
        AIErrors Export(
            [In, Out, MarshalAs(UnmanagedType.Struct)] 
			ref object pVal);
    }

    [ComImportAttribute()]
    [GuidAttribute("AAB16870-326D-11D4-87E1-0050DA196853")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IDPDataSecurity
    {
        /// <summary>
        /// Returns the nonce as a VARIANT (MarshalAs Struct), so its concrete type is whatever the
        /// native object puts in it.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GenerateNonce();
    }

    /// <summary>
    /// Declared IUnknown-only, so it has no DispIds and no late binding: calls resolve purely by
    /// vtable position, and Init and Get must stay in this order.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("E4BB3270-1EC0-11D3-8B44-0090270750C4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDSPMgt
    {
        /// <summary>
        /// Takes a raw IUnknown rather than a typed interface, so any COM object can be handed in
        /// without a QueryInterface on the managed side.
        /// </summary>
        void Init(
            [In, MarshalAs(UnmanagedType.IUnknown)] 
			object pUnk);
        void Get(
            [MarshalAs(UnmanagedType.IUnknown)] 
			out object ppUnk);
    }

    /// <summary>
    /// Per-device interface; the DispId gaps (26 is not declared) are harmless because each id is
    /// pinned explicitly.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("AAADA241-2282-11D3-8B93-00104BB056F7")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IFPDevice
    {
        /// <summary>
        /// hWnd is marshaled as a 32-bit int, and prio selects the AIDevPriorities level for the
        /// subscription.
        /// </summary>
        [DispId(23)]
        AIErrors SubScribe(
            [In] AIDevPriorities prio,
            [In] int hWnd);
        [DispId(24)]
        AIErrors UnSubScribe();
        [DispId(25)]
        AIErrors SetNonce(
            [In, MarshalAs(UnmanagedType.Struct)] 
			object Nonce);
        /// <summary>
        /// paramID picks the setting and value carries it as a VARIANT; GetParameter uses the same
        /// ids and fills pValue in place.
        /// </summary>
        [DispId(27)]
        AIErrors SetParameter(
            [In] int paramID,
            [In, MarshalAs(UnmanagedType.Struct)] 
			object value);
        [DispId(28)]
        AIErrors GetParameter(
            [In] int paramID,
            [In, Out, MarshalAs(UnmanagedType.Struct)] 
			ref object pValue);
    }

    [ComImportAttribute()]
    [GuidAttribute("DE38EC80-24E3-11D3-8B95-00104BB056F7")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IFPDevices : IEnumerable
    {
        /// <summary>
        /// Looks up one device by its serial-number string and returns it late-bound as IDispatch,
        /// so callers cast it to IFPDevice.
        /// </summary>
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Device(
            [In, MarshalAs(UnmanagedType.BStr)] 
			string serNum);
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM; the custom marshaler wraps the native IEnumVARIANT as an
        /// IEnumerator so foreach works, and FRestricted hides it from scripting clients.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Only SecureMode carries an explicit DispId here, so the other members rely on declaration
    /// order matching the native interface.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("7B868EA0-1BA8-11D4-87DF-0050DA196853")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IFPOperBaseX
    {
        AIErrors SetHost(
            [In, MarshalAs(UnmanagedType.BStr)] 
			string vHost);
        AIErrors CreateOp();
        /// <summary>
        /// [Optional] lets C# callers omit Val; the compiler then passes Type.Missing, which
        /// reaches the native side as an empty optional VARIANT.
        /// </summary>
        AIErrors Run(
            [Optional, In, MarshalAs(UnmanagedType.Struct)] 
			object Val);
        AIErrors Cancel();
        AIErrors SetDevicePriority(
            [In] AIDevPriorities Priority,
            [In] int hWnd);

        AIErrors SelectDevice(
            [In, MarshalAs(UnmanagedType.BStr)] 
			string serNum);
        /// <summary>
        /// SecureMode is read and written through the same DispId 7, using AISecureModeMask flag
        /// values.
        /// </summary>
        [DispId(7)]
        AISecureModeMask SecureMode
        {
            get;
            [param: In]
            set;
        }
    }

    [ComImportAttribute()]
    [GuidAttribute("B2E3D7A2-349D-11D3-8B4E-0090270750C4")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IFPFtrEx
    {
        [DispId(1)]
        AIErrors SetHost(
            [In, MarshalAs(UnmanagedType.BStr)] 
			string vHost);
        /// <summary>
        /// Turns the IDispatch sample into a template of the requested AITemplateTypes kind,
        /// returning the template and an AISampleQuality rating as out parameters alongside the
        /// AIErrors result.
        /// </summary>
        [DispId(2)]
        AIErrors Process(
            [In, MarshalAs(UnmanagedType.IDispatch)] 
			object pSample,
            [In] AITemplateTypes TemplType,
            [Out, MarshalAs(UnmanagedType.IDispatch)] 
			out object ppTemplate,
            out AISampleQuality pQuality);
        [DispId(4)]
        AIErrors SetNonce(
            [In, MarshalAs(UnmanagedType.Struct)] 
			object Nonce);
    }

    /// <summary>
    /// Redeclares the IAIObjectBase members: COM interop does not lay out base-interface members in
    /// a derived interface's vtable, so they must be repeated in order here.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("19D71DB0-0A80-11D4-87D4-0050DA196853")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IFPRawSample : IAIObjectBase
    {
        [DispId(6)]
        AIErrors Import(
            [In, MarshalAs(UnmanagedType.Struct)] 
			object Val);
        [DispId(7)]
        AIErrors Export(
            [In, Out, MarshalAs(UnmanagedType.Struct)] 
			ref object pVal);
    }

    [ComImportAttribute()]
    [GuidAttribute("B2E3D7A3-349D-11D3-8B4E-0090270750C4")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IFPRawSamplePro
    {
        [DispId(1)]
        AIErrors SetHost(
            [In, MarshalAs(UnmanagedType.BStr)] 
			string vHost);
        /// <summary>
        /// Converts an IDispatch raw sample into a new sample object returned through ppSample,
        /// which can then be handed to IFPFtrEx.Process.
        /// </summary>
        [DispId(2)]
        AIErrors Convert(
            [In, MarshalAs(UnmanagedType.IDispatch)] 
			object pRawSample,
            [MarshalAs(UnmanagedType.IDispatch)] 
			out object ppSample);
        [DispId(4)]
        AIErrors SetNonce(
            [In, MarshalAs(UnmanagedType.Struct)] 
			object Nonce);
    }

    [ComImportAttribute()]
    [GuidAttribute("48CA5790-1E9E-11D3-8B44-0090270750C4")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IFPSample : IAIObjectBase
    {
        /// <summary>
        /// new hides the inherited declarations while keeping DispIds 6 and 7, so calls through
        /// IFPSample bind to this interface's own slots.
        /// </summary>
        [DispId(6)]
        new AIErrors Import(
            [In, MarshalAs(UnmanagedType.Struct)] 
			object Val);
        [DispId(7)]
        new AIErrors Export(
            [In, Out, MarshalAs(UnmanagedType.Struct)] 
			ref object pVal);
    }

    [ComImportAttribute()]
    [GuidAttribute("530E3D90-1E9B-11D3-8B44-0090270750C4")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IFPTemplate : IAIObjectBase
    {
        [DispId(6)]
        new AIErrors Import(
            [In, MarshalAs(UnmanagedType.Struct)] 
			object Val);
        [DispId(7)]
        new AIErrors Export(
            [In, Out, MarshalAs(UnmanagedType.Struct)] 
			ref object pVal);
    }

    /// <summary>
    /// Coclass wrapper: constructing it creates the native object by this GUID, and each extern
    /// member has no managed body; the runtime forwards it to the COM object.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("C41F2360-0CE3-11D4-87D7-0050DA196853")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class FPVerifyClass : IFPVerify, FPVerify
    {
        [DispId(1)]
        public virtual extern AIErrors SetHost(
            [In, MarshalAs(UnmanagedType.BStr)] 
			string vHost);
        /// <summary>
        /// Every output is in/out by reference: the caller supplies starting values, and the native
        /// call overwrites VerifyOk, Score, Threshold (both VARIANTs), LearnDone and Security with
        /// the comparison result.
        /// </summary>
        [DispId(2)]
        public virtual extern AIErrors Compare(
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
    /// The class exposes IDSPMgt next to the template interfaces, so a template object can be cast
    /// to IDSPMgt for its Init/Get calls.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("530E3D92-1E9B-11D3-8B44-0090270750C4")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class FPTemplateClass : IFPTemplate, FPTemplate, IDSPMgt
    {
        [DispId(6)]
        public virtual extern AIErrors Import(
            [In, MarshalAs(UnmanagedType.Struct)] 
			object Val);

        [DispId(7)]
        public virtual extern AIErrors Export(
            [In, Out, MarshalAs(UnmanagedType.Struct)] 
			ref object pVal);

        /// <summary>
        /// Implements IDSPMgt.Init; the runtime routes this extern call to the native object's
        /// IDSPMgt vtable.
        /// </summary>
        public virtual extern void Init(
            [In, MarshalAs(UnmanagedType.IUnknown)] 
			object pUnk);

        public virtual extern void Get(
            [MarshalAs(UnmanagedType.IUnknown)] 
			out object ppUnk);
    }

    /// <summary>
    /// Raw-sample coclass with the same shape as FPTemplateClass: Import/Export for data plus
    /// IDSPMgt.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("407964E0-0F1F-11D4-87D7-0050DA196853")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class FPRawSampleClass : IFPRawSample, FPRawSample, IDSPMgt
    {
        [DispId(6)]
        public virtual extern AIErrors Import(
            [In, MarshalAs(UnmanagedType.Struct)] 
			object Val);
        [DispId(7)]
        public virtual extern AIErrors Export(
            [In, Out, MarshalAs(UnmanagedType.Struct)] 
			ref object pVal);

        public virtual extern void Init(
            [In, MarshalAs(UnmanagedType.IUnknown)] 
			object pUnk);
        public virtual extern void Get(
            [MarshalAs(UnmanagedType.IUnknown)] 
			out object ppUnk);
    }

    [ComImportAttribute()]
    [GuidAttribute("B2E3D7A5-349D-11D3-8B4E-0090270750C4")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class FPRawSampleProClass : IFPRawSamplePro, FPRawSamplePro
    {
        /// <summary>
        /// Implements IFPRawSamplePro, so DispIds 1, 2 and 4 must match that interface's
        /// declarations.
        /// </summary>
        [DispId(1)]
        public virtual extern AIErrors SetHost(
            [In, MarshalAs(UnmanagedType.BStr)] 
			string vHost);
        [DispId(2)]
        public virtual extern AIErrors Convert(
            [In, MarshalAs(UnmanagedType.IDispatch)] 
			object pRawSample,
            [MarshalAs(UnmanagedType.IDispatch)] 
			out object ppSample);
        [DispId(4)]
        public virtual extern AIErrors SetNonce(
            [In, MarshalAs(UnmanagedType.Struct)] 
			object Nonce);
    }

    /// <summary>
    /// Sample coclass whose Import/Export calls dispatch through IFPSample's slots and whose
    /// Init/Get calls go through IDSPMgt.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("407964E1-0F1F-11D4-87D7-0050DA196853")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class FPSampleClass : IFPSample, FPSample, IDSPMgt
    {
        [DispId(6)]
        public virtual extern AIErrors Import(
            [In, MarshalAs(UnmanagedType.Struct)] 
			object Val);
        [DispId(7)]
        public virtual extern AIErrors Export(
            [In, Out, MarshalAs(UnmanagedType.Struct)] 
			ref object pVal);
        public virtual extern void Init(
            [In, MarshalAs(UnmanagedType.IUnknown)] 
			object pUnk);
        public virtual extern void Get(
            [MarshalAs(UnmanagedType.IUnknown)] 
			out object ppUnk);
    }

    /// <summary>
    /// Registration interface: NewRegistration starts a registration for an AIRegTargets target,
    /// Add feeds pre-registration objects, and RegistrationTemplate exposes the resulting template
    /// late-bound.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("B2E3D7A1-349D-11D3-8B4E-0090270750C4")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IFPRegister
    {
        [DispId(1)]
        AIErrors SetHost(
            [In, MarshalAs(UnmanagedType.BStr)] 
			string vHost);
        [DispId(2)]
        bool Learning
        {
            // The accessors repeat DispId 2 so both get and set map to the same dispatch id as the
            // property.
            [DispId(2)]
            get;
            [DispId(2)]
            [param: In]
            set;
        }
        [DispId(3)]
        AIErrors NewRegistration(
            [In] AIRegTargets Target);
        /// <summary>
        /// pbDone is the only completion signal Add returns besides its AIErrors value.
        /// </summary>
        [DispId(4)]
        AIErrors Add(
            [In, MarshalAs(UnmanagedType.IDispatch)] 
			object pPreReg,
            out bool pbDone);
        [DispId(5)]
        object RegistrationTemplate
        {
            [DispId(5)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        [DispId(6)]
        AISecureModeMask SecureMode
        {
            [DispId(6)]
            get;
            [DispId(6)]
            [param: In]
            set;
        }
    }

    /// <summary>
    /// Extends IFPRegister but redeclares only SetHost, NewRegistration and Add; Learning,
    /// RegistrationTemplate and SecureMode are reached through the base interface.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("2A0769B2-B2D4-4AD1-B809-01F06DD64839")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IFPRegister2 : IFPRegister
    {
        [DispId(1)]
        new AIErrors SetHost(
            [In, MarshalAs(UnmanagedType.BStr)] 
			string vHost);
        [DispId(3)]
        new AIErrors NewRegistration(
            [In] AIRegTargets Target);
        [DispId(4)]
        new AIErrors Add(
            [In, MarshalAs(UnmanagedType.IDispatch)] 
			object pPreReg,
            out bool pbDone);
    }

    /// <summary>
    /// Implements IFPRegister2 as its public surface and IFPRegister explicitly, so each
    /// interface's vtable slots get their own forwarding stubs.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("C41F2361-0CE3-11D4-87D7-0050DA196853")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class FPRegisterClass : IFPRegister2, FPRegister, IFPRegister
    {
        [DispId(1)]
        public virtual extern AIErrors SetHost(
            [In, MarshalAs(UnmanagedType.BStr)] 
			string vHost);
        [DispId(3)]
        public virtual extern AIErrors NewRegistration(
            [In] AIRegTargets Target);
        [DispId(4)]
        public virtual extern AIErrors Add(
            [In, MarshalAs(UnmanagedType.IDispatch)] 
			object pPreReg,
            out bool pbDone);

        /// <summary>
        /// Explicit implementations: these members are only callable after a cast to IFPRegister,
        /// not through an FPRegisterClass reference.
        /// </summary>
        extern AIErrors IFPRegister.SetHost(
            [In, MarshalAs(UnmanagedType.BStr)] 
			string vHost);
        extern bool IFPRegister.Learning
        {
            get;
            [param: In]
            set;
        }
        extern AIErrors IFPRegister.NewRegistration(
            [In] AIRegTargets Target);
        extern AIErrors IFPRegister.Add(
            [In, MarshalAs(UnmanagedType.IDispatch)] 
			object pPreReg,
            out bool pbDone);
        /// <summary>
        /// RegistrationTemplate is read-only here as on the interface, returning the template as
        /// IDispatch.
        /// </summary>
        extern object IFPRegister.RegistrationTemplate
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        extern AISecureModeMask IFPRegister.SecureMode
        {
            get;
            [param: In]
            set;
        }
    }
}

#pragma warning restore 1591
