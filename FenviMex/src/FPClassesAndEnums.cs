/*
 * Declares the managed views of the fingerprint COM classes and the value sets their calls
 * exchange. Each class is a ComImport shell: its extern InternalCall members have no managed body,
 * and the runtime routes each call to the COM object, marshalling strings as BSTR and object
 * arguments as VARIANT. All five classes share one set of operation methods that return an
 * AIErrors code. Each class also names an event source interface, so handlers are attached through
 * the matching _Event interface.
 */
namespace FenviMex {

    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;


    /// <summary>
    /// A creatable COM class with the given GUID. ComSourceInterfaces takes a list of event
    /// interfaces separated by nulls and ended by a double null; here the list names only
    /// _IFPGetSampleEvents.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("887D3573-575F-4007-8E5A-E9CF33CE1BF9"), ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("FenviMex._IFPGetSampleEvents\0\0")]
    public class FPGetSampleClass : IFPGetSample, FPGetSample, _IFPGetSampleEvents_Event {
        /// <summary>
        /// Methods are dispatched by DispId, so these numbers must match the COM type's dispatch
        /// IDs; no member here uses DispId 7.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern AIErrors SetHost([In, MarshalAs(UnmanagedType.BStr)] string vHost);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern AIErrors CreateOp();
        /// <summary>
        /// Val is marshalled as a VARIANT and marked Optional for COM callers. A negative AIErrors
        /// result reports a failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern AIErrors Run([In, Optional, MarshalAs(UnmanagedType.Struct)] object Val);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern AIErrors Cancel();
        /// <summary>
        /// The priority comes from AIDevPriorities, and the window handle is passed as a 32-bit
        /// int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern AIErrors SetDevicePriority([In] AIDevPriorities Priority, [In] int hWnd);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern AIErrors SelectDevice([In, MarshalAs(UnmanagedType.BStr)] string serNum);
        /// <summary>
        /// SetNonce has dispatch ID 8 in the two sample classes and 9 in the two template classes,
        /// so the IDs cannot be copied between them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern AIErrors SetNonce([In, MarshalAs(UnmanagedType.Struct)] object Val);
        public virtual extern event _IFPGetSampleEvents_DoneEventHandler Done;
        public virtual extern event _IFPGetSampleEvents_DevDisconnectedEventHandler DevDisconnected;
        public virtual extern event _IFPGetSampleEvents_DevConnectedEventHandler DevConnected;
        public virtual extern event _IFPGetSampleEvents_ErrorEventHandler Error;
    }

    /// <summary>
    /// Same members and dispatch IDs as FPGetSampleClass, but a different COM class and the
    /// _IFPGetSampleXEvents event source.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("65875F06-D7FD-48DC-B730-7194824ABC4A"), ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("FenviMex._IFPGetSampleXEvents\0\0")]
    public class FPGetSampleXClass : IFPGetSampleX, FPGetSampleX, _IFPGetSampleXEvents_Event {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern AIErrors SetHost([In, MarshalAs(UnmanagedType.BStr)] string vHost);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern AIErrors CreateOp();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern AIErrors Run([In, Optional, MarshalAs(UnmanagedType.Struct)] object Val);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern AIErrors Cancel();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern AIErrors SetDevicePriority([In] AIDevPriorities Priority, [In] int hWnd);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern AIErrors SelectDevice([In, MarshalAs(UnmanagedType.BStr)] string serNum);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern AIErrors SetNonce([In, MarshalAs(UnmanagedType.Struct)] object Val);
        public virtual extern event _IFPGetSampleXEvents_DoneEventHandler Done;
        public virtual extern event _IFPGetSampleXEvents_DevDisconnectedEventHandler DevDisconnected;
        public virtual extern event _IFPGetSampleXEvents_DevConnectedEventHandler DevConnected;
        public virtual extern event _IFPGetSampleXEvents_ErrorEventHandler Error;
    }

    /// <summary>
    /// A template class whose methods match the sample classes, except that SetNonce uses DispId 9.
    /// </summary>
    [ComImport()]
    [ComSourceInterfaces("FenviMex._IFPGetTemplateEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("12F2133A-4FAC-4AE6-97FB-CE45A16F8C49")]
    public class FPGetTemplateClass : IFPGetTemplate, FPGetTemplate, _IFPGetTemplateEvents_Event {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern AIErrors SetHost([In, MarshalAs(UnmanagedType.BStr)] string vHost);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern AIErrors CreateOp();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern AIErrors Run([In, Optional, MarshalAs(UnmanagedType.Struct)] object Val);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern AIErrors Cancel();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern AIErrors SetDevicePriority([In] AIDevPriorities Priority, [In] int hWnd);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern AIErrors SelectDevice([In, MarshalAs(UnmanagedType.BStr)] string serNum);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern AIErrors SetNonce([In, MarshalAs(UnmanagedType.Struct)] object Val);
        public virtual extern event _IFPGetTemplateEvents_DoneEventHandler Done;
        public virtual extern event _IFPGetTemplateEvents_DevDisconnectedEventHandler DevDisconnected;
        public virtual extern event _IFPGetTemplateEvents_DevConnectedEventHandler DevConnected;
        public virtual extern event _IFPGetTemplateEvents_ErrorEventHandler Error;
        public virtual extern event _IFPGetTemplateEvents_SampleReadyEventHandler SampleReady;
        public virtual extern event _IFPGetTemplateEvents_SampleQualityEventHandler SampleQuality;
    }

    /// <summary>
    /// Its events follow the _IFPGetTemplateXEvents_Event contract, which
    /// _IFPGetTemplateXEvents_EventProvider implements by advising one sink per added handler.
    /// </summary>
    [ComImport()]
    [ComSourceInterfaces("FenviMex._IFPGetTemplateXEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None), Guid("990C0638-306B-476C-8489-5268A51CEFA9"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class FPGetTemplateXClass : IFPGetTemplateX, FPGetTemplateX, _IFPGetTemplateXEvents_Event {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern AIErrors SetHost([In, MarshalAs(UnmanagedType.BStr)] string vHost);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern AIErrors CreateOp();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern AIErrors Run([In, Optional, MarshalAs(UnmanagedType.Struct)] object Val);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern AIErrors Cancel();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern AIErrors SetDevicePriority([In] AIDevPriorities Priority, [In] int hWnd);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern AIErrors SelectDevice([In, MarshalAs(UnmanagedType.BStr)] string serNum);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern AIErrors SetNonce([In, MarshalAs(UnmanagedType.Struct)] object Val);
        public virtual extern event _IFPGetTemplateXEvents_DoneEventHandler Done;
        public virtual extern event _IFPGetTemplateXEvents_DevDisconnectedEventHandler DevDisconnected;
        public virtual extern event _IFPGetTemplateXEvents_DevConnectedEventHandler DevConnected;
        public virtual extern event _IFPGetTemplateXEvents_ErrorEventHandler Error;
    }

    /// <summary>
    /// Declares no SetNonce, and implements IFPRegisterTemplate explicitly below in addition to the
    /// public methods. The explicit members and the three properties are reachable only through an
    /// IFPRegisterTemplate reference.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None), Guid("D5F445DE-AEB2-4209-80F9-CF52DFEEB3AC"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("FenviMex._IFPRegisterTemplateEvents\0\0")]
    public class FPRegisterTemplateClass : IFPRegisterTemplate2, FPRegisterTemplate, _IFPRegisterTemplateEvents_Event, IFPRegisterTemplate {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern AIErrors SetHost([In, MarshalAs(UnmanagedType.BStr)] string vHost);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern AIErrors CreateOp();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern AIErrors Run([In, Optional, MarshalAs(UnmanagedType.Struct)] object Val);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern AIErrors Cancel();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern AIErrors SetDevicePriority([In] AIDevPriorities Priority, [In] int hWnd);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern AIErrors SelectDevice([In, MarshalAs(UnmanagedType.BStr)] string serNum);

        /// <summary>
        /// Called only through an IFPRegisterTemplate reference; a call made on the class type
        /// picks the public method of the same name above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern AIErrors IFPRegisterTemplate.SetHost([In, MarshalAs(UnmanagedType.BStr)] string vHost);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern AIErrors IFPRegisterTemplate.CreateOp();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern AIErrors IFPRegisterTemplate.Run([In, Optional, MarshalAs(UnmanagedType.Struct)] object Val);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern AIErrors IFPRegisterTemplate.Cancel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern AIErrors IFPRegisterTemplate.SetDevicePriority([In] AIDevPriorities Priority, [In] int hWnd);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern AIErrors IFPRegisterTemplate.SelectDevice([In, MarshalAs(UnmanagedType.BStr)] string serNum);

        /// <summary>
        /// Typed as AISecureModeMask, so a bitwise OR of several of its flags can be passed as one
        /// value.
        /// </summary>
        extern AISecureModeMask IFPRegisterTemplate.SecureMode {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool IFPRegisterTemplate.Learning {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Takes Rt_Verify or Rt_Identify from AIRegTargets.
        /// </summary>
        extern AIRegTargets IFPRegisterTemplate.Target {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        public virtual extern event _IFPRegisterTemplateEvents_DoneEventHandler Done;
        public virtual extern event _IFPRegisterTemplateEvents_DevDisconnectedEventHandler DevDisconnected;
        public virtual extern event _IFPRegisterTemplateEvents_DevConnectedEventHandler DevConnected;
        public virtual extern event _IFPRegisterTemplateEvents_ErrorEventHandler Error;
        public virtual extern event _IFPRegisterTemplateEvents_SampleReadyEventHandler SampleReady;
        public virtual extern event _IFPRegisterTemplateEvents_SampleQualityEventHandler SampleQuality;
    }
    /// <summary>
    /// Er_OK is zero and every failure code is negative, so a result below zero means the call
    /// failed.
    /// </summary>
    public enum AIErrors {
        Er_OK = 0,
        Er_NoDevice = -1,
        Er_NoHost = -2,
        Er_OperNotRunning = -3,
        Er_System = -4,
        Er_InvalidId = -5,
        Er_DevBroken = -6,
        Er_AlreadyCreated = -7,
        Er_RegFailed = -8,
        Er_InvalidArg = -9,
        Er_BadSignature = -10,
        Er_BadQuality = -11,
    }

    /// <summary>
    /// Values start at 1, so default(AIRegTargets), which is zero, is not a named target.
    /// </summary>
    public enum AIRegTargets {
        Rt_Verify = 1,
        Rt_Identify = 2,
    }

    /// <summary>
    /// Sq_Good is zero and each other member names a reason a sample fell short; note that Sq_None
    /// is 1, not 0.
    /// </summary>
    public enum AISampleQuality {
        Sq_Good = 0,
        Sq_None = 1,
        Sq_TooLight = 2,
        Sq_TooDark = 3,
        Sq_TooNoisy = 4,
        Sq_LowContrast = 5,
        Sq_NotEnoughFtr = 6,
        Sq_NoCentralRegion = 7,
    }

    /// <summary>
    /// Each flag sits in its own hex digit, so flags combine by OR; for example, Sm_DevNonce |
    /// Sm_DevSignature is 0x11 (17). The enum has no Flags attribute, so ToString on such a
    /// combination gives the number rather than the names.
    /// </summary>
    public enum AISecureModeMask {
        Sm_None = 0,
        Sm_DevNonce = 1,
        Sm_DevSignature = 0x10,
        Sm_DevEncryption = 0x100,
        Sm_FakeFingerDetection = 0x1000,
        Sm_NonceNotVerified = 0x10000,
        Sm_SignatureNotVerified = 0x100000,
    }

    /// <summary>
    /// Tt_Unknown is the zero default. Values 4 to 6 repeat the kinds at 1 to 3 in the same order,
    /// with the ForId suffix.
    /// </summary>
    public enum AITemplateTypes {
        Tt_Unknown = 0,
        Tt_Registration = 1,
        Tt_Verification = 2,
        Tt_PreRegistration = 3,
        Tt_RegistrationForId = 4,
        Tt_VerificationForId = 5,
        Tt_PreRegistrationForId = 6,
    }

    /// <summary>
    /// A lower number means a higher priority: 1 is high, 2 standard and 3 low. This is the value
    /// SetDevicePriority takes.
    /// </summary>
    public enum AIDevPriorities {
        Dp_HighPriority = 1,
        Dp_StdPriority = 2,
        Dp_LowPriority = 3,
    }
}
