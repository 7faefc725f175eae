/*
 * Declares COM interop wrappers for an external component, so managed code can create its objects
 * and call them. FPRegisterTemplateXClass, FPVerifyTemplateClass and FPVerifyTemplateXClass are
 * runtime-callable wrappers whose extern members have no managed body. The runtime creates the COM
 * object from each class Guid, forwards every call to it, and raises the declared events when the
 * object fires them. The interfaces descend from IFPOperBaseX, which holds six shared operation
 * methods. Each derived interface redeclares those six with DispIds 1 to 6 so they come first in
 * its own slot layout, then may add members such as SetNonce or the registration properties.
 * Strings cross as BSTR and object arguments as VARIANT, and each method reports its outcome as an
 * AIErrors value.
 */
using System;
using System.Runtime.InteropServices;


namespace FenviMex

{

	/// <summary>

	/// FPRegisterTemplateX Class

	/// </summary>

	[System.Runtime.InteropServices.ComImport] [System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FCanCreate)] [System.Runtime.InteropServices.Guid("4FC0D574-21D8-11D4-87E0-0050DA196853")] 

	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces(typeof(FenviMex._IFPRegisterTemplateXEvents))]
	public class FPRegisterTemplateXClass : IFPRegisterTemplateX2, FPRegisterTemplateX, FenviMex._IFPRegisterTemplateXEvents_Event, IFPRegisterTemplateX {


		/// <summary>
		/// The extern body marked InternalCall means the runtime supplies the implementation and
		/// forwards the call to the wrapped COM object. DispId 1 is the number late-bound callers
		/// use, so it must stay in step with the component's type library. vHost is marshaled as a
		/// BSTR.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1)]
		public virtual extern FenviMex.AIErrors SetHost([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string vHost);

		/// <summary>
		/// Takes no arguments. The AIErrors result is the component's own status code, passed back
		/// unchanged by the wrapper.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(2)]
		public virtual extern FenviMex.AIErrors CreateOp();

		/// <summary>
		/// Val is marked optional and marshaled as a VARIANT, so a caller may pass any boxed value
		/// or leave the argument out. What the object does with it is decided by the component, not
		/// by this declaration.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(3)]
		public virtual extern FenviMex.AIErrors Run([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Val);

		/// <summary>
		/// Dispatch number 4. Like the other operation methods, it reports its outcome through the
		/// AIErrors return value rather than by throwing on a component-level status.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4)]
		public virtual extern FenviMex.AIErrors Cancel();

		/// <summary>
		/// Priority crosses as the underlying integer of the AIDevPriorities enum. The window
		/// handle is declared as a 32-bit int rather than IntPtr, matching the signature this
		/// wrapper expects from the component.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(5)]
		public virtual extern FenviMex.AIErrors SetDevicePriority([System.Runtime.InteropServices.InAttribute()] FenviMex.AIDevPriorities Priority, [System.Runtime.InteropServices.InAttribute()] int hWnd);

		/// <summary>
		/// serNum is converted to a BSTR for the call. The component decides what happens for a
		/// value that names no attached device.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(6)]
		public virtual extern FenviMex.AIErrors SelectDevice([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string serNum);



		/// <summary>
		/// Explicit implementations of IFPRegisterTemplateX. Calls made through a reference typed
		/// as that interface land here, while calls on the class itself use the public virtual
		/// members above; the runtime forwards both to the same wrapped object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern FenviMex.AIErrors IFPRegisterTemplateX.SetHost([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string vHost);

		/// <summary>
		/// Explicit counterpart of CreateOp for IFPRegisterTemplateX callers. It has no DispId of
		/// its own because the interface declaration carries it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern FenviMex.AIErrors IFPRegisterTemplateX.CreateOp();

		/// <summary>
		/// Same VARIANT marshaling and optional argument as the public Run, reached only through an
		/// IFPRegisterTemplateX reference.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern FenviMex.AIErrors IFPRegisterTemplateX.Run([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Val);

		/// <summary>
		/// Explicit Cancel for IFPRegisterTemplateX callers. Its result is the same AIErrors status
		/// the public member would give.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern FenviMex.AIErrors IFPRegisterTemplateX.Cancel();

		/// <summary>
		/// Explicit SetDevicePriority. The parameter types must match the interface declaration
		/// exactly, or the explicit implementation would not bind.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern FenviMex.AIErrors IFPRegisterTemplateX.SetDevicePriority([System.Runtime.InteropServices.InAttribute()] FenviMex.AIDevPriorities Priority, [System.Runtime.InteropServices.InAttribute()] int hWnd);

		/// <summary>
		/// Explicit SelectDevice. The serial-number string is again passed as a BSTR.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern FenviMex.AIErrors IFPRegisterTemplateX.SelectDevice([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string serNum);

		/// <summary>
		/// An extern event: the runtime supplies add and remove. Subscribing hooks the handler to
		/// the event source named in ComSourceInterfaces on this class, so the handler runs when
		/// the COM object raises Done.
		/// </summary>
		public virtual extern event FenviMex._IFPRegisterTemplateXEvents_DoneEventHandler Done;
		/// <summary>
		/// Raised by the COM object through the same event source. The handler signature is fixed
		/// by the delegate type declared elsewhere in the namespace.
		/// </summary>
		public virtual extern event FenviMex._IFPRegisterTemplateXEvents_DevDisconnectedEventHandler DevDisconnected;
		/// <summary>
		/// Counterpart of DevDisconnected. It is subscribed and unsubscribed the same way, through
		/// the runtime-supplied accessors.
		/// </summary>
		public virtual extern event FenviMex._IFPRegisterTemplateXEvents_DevConnectedEventHandler DevConnected;
		/// <summary>
		/// Error notifications reach managed code only while a handler is attached. With no
		/// subscriber, the wrapper has nowhere to deliver them.
		/// </summary>
		public virtual extern event FenviMex._IFPRegisterTemplateXEvents_ErrorEventHandler Error;
	}



	/// <summary>

	/// FPVerifyTemplate Class

	/// </summary>

	[System.Runtime.InteropServices.ComImport] [System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FCanCreate)] [System.Runtime.InteropServices.Guid("900531EF-A0B9-4F21-BBDD-F91EE53B8E3F")] 
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces(typeof(FenviMex._IFPVerifyTemplateEvents))]
	public class FPVerifyTemplateClass : IFPVerifyTemplate, FPVerifyTemplate, FenviMex._IFPVerifyTemplateEvents_Event {


		/// <summary>
		/// Same six operations at the same dispatch numbers as FPRegisterTemplateXClass. This class
		/// implements them only once, publicly, with no explicit interface copies, so every
		/// interface call resolves to these members.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1)]
		public virtual extern FenviMex.AIErrors SetHost([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string vHost);

		/// <summary>
		/// CreateOp for this wrapper. Its Guid names a different component class, so the object
		/// reached here is not the one behind FPRegisterTemplateXClass.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(2)]
		public virtual extern FenviMex.AIErrors CreateOp();

		/// <summary>
		/// Optional VARIANT argument, as in the other Run declarations.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(3)]
		public virtual extern FenviMex.AIErrors Run([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Val);

		/// <summary>
		/// Dispatch number 4, forwarded by the runtime.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4)]
		public virtual extern FenviMex.AIErrors Cancel();

		/// <summary>
		/// The window handle travels as a 32-bit int, as in the other wrappers.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(5)]
		public virtual extern FenviMex.AIErrors SetDevicePriority([System.Runtime.InteropServices.InAttribute()] FenviMex.AIDevPriorities Priority, [System.Runtime.InteropServices.InAttribute()] int hWnd);

		/// <summary>
		/// Serial number marshaled as a BSTR.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(6)]
		public virtual extern FenviMex.AIErrors SelectDevice([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string serNum);

		/// <summary>
		/// Event delegates here come from the _IFPVerifyTemplateEvents family, so handlers written
		/// for the other classes' events do not type-match.
		/// </summary>
		public virtual extern event FenviMex._IFPVerifyTemplateEvents_DoneEventHandler Done;
		/// <summary>
		/// Hooked through the event source declared for this class.
		/// </summary>
		public virtual extern event FenviMex._IFPVerifyTemplateEvents_DevDisconnectedEventHandler DevDisconnected;
		/// <summary>
		/// Raised by the COM object when it signals the connect notification.
		/// </summary>
		public virtual extern event FenviMex._IFPVerifyTemplateEvents_DevConnectedEventHandler DevConnected;
		/// <summary>
		/// Error event for this wrapper.
		/// </summary>
		public virtual extern event FenviMex._IFPVerifyTemplateEvents_ErrorEventHandler Error;
		/// <summary>
		/// This event and SampleQuality appear only on FPVerifyTemplateClass among the three
		/// classes, so code written against the other wrappers cannot subscribe to them.
		/// </summary>
		public virtual extern event FenviMex._IFPVerifyTemplateEvents_SampleReadyEventHandler SampleReady;
		/// <summary>
		/// The delegate type fixes what arguments the handler receives.
		/// </summary>
		public virtual extern event FenviMex._IFPVerifyTemplateEvents_SampleQualityEventHandler SampleQuality;
	}



	/// <summary>

	/// FPVerifyTemplateX Class

	/// </summary>

	[System.Runtime.InteropServices.ComImport] [System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FCanCreate)] [System.Runtime.InteropServices.Guid("4FC0D57A-21D8-11D4-87E0-0050DA196853")] 
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces(typeof(FenviMex._IFPVerifyTemplateXEvents))]
	public class FPVerifyTemplateXClass : IFPVerifyTemplateX, FPVerifyTemplateX, FenviMex._IFPVerifyTemplateXEvents_Event {


		/// <summary>
		/// Third creatable wrapper, with its own Guid and event interface. Its operation members
		/// mirror the other two classes at dispatch numbers 1 to 6.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1)]
		public virtual extern FenviMex.AIErrors SetHost([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string vHost);

		/// <summary>
		/// Same forwarding as the other CreateOp declarations.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(2)]
		public virtual extern FenviMex.AIErrors CreateOp();

		/// <summary>
		/// Optional VARIANT argument.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(3)]
		public virtual extern FenviMex.AIErrors Run([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Val);

		/// <summary>
		/// Dispatch number 4.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4)]
		public virtual extern FenviMex.AIErrors Cancel();

		/// <summary>
		/// Priority enum and int handle, as in the other classes.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(5)]
		public virtual extern FenviMex.AIErrors SetDevicePriority([System.Runtime.InteropServices.InAttribute()] FenviMex.AIDevPriorities Priority, [System.Runtime.InteropServices.InAttribute()] int hWnd);

		/// <summary>
		/// BSTR serial number.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(6)]
		public virtual extern FenviMex.AIErrors SelectDevice([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string serNum);

		/// <summary>
		/// Delegates come from the _IFPVerifyTemplateXEvents family, and there are only the four
		/// shared events, with no sample events.
		/// </summary>
		public virtual extern event FenviMex._IFPVerifyTemplateXEvents_DoneEventHandler Done;
		/// <summary>
		/// Runtime-supplied accessors connect to this class's event source.
		/// </summary>
		public virtual extern event FenviMex._IFPVerifyTemplateXEvents_DevDisconnectedEventHandler DevDisconnected;
		/// <summary>
		/// Connect notification for this wrapper.
		/// </summary>
		public virtual extern event FenviMex._IFPVerifyTemplateXEvents_DevConnectedEventHandler DevConnected;
		/// <summary>
		/// Error event for this wrapper.
		/// </summary>
		public virtual extern event FenviMex._IFPVerifyTemplateXEvents_ErrorEventHandler Error;
	}
	/// <summary>
	/// IFPGetSample
	/// </summary>
	[System.Runtime.InteropServices.ComImport] [System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), System.Runtime.InteropServices.Guid("8EDB33DC-8AA3-4EB1-82A5-901A68CF838B")]
	public interface IFPGetSample : FenviMex.IFPGetSampleX {
		/// <summary>
		/// Redeclared without the new keyword. These still hide the base members and put them first
		/// in this interface's slot layout, with the same effect as the new redeclarations in
		/// IFPGetSampleX.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		FenviMex.AIErrors SetHost([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string vHost);
		/// <summary>
		/// Slot order follows declaration order, so these six must stay in this sequence ahead of
		/// SetNonce.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		FenviMex.AIErrors CreateOp();
		/// <summary>
		/// Optional VARIANT argument.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		FenviMex.AIErrors Run([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Val);
		/// <summary>
		/// Dispatch number 4.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		FenviMex.AIErrors Cancel();
		/// <summary>
		/// Enum and int handle parameters.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		FenviMex.AIErrors SetDevicePriority([System.Runtime.InteropServices.InAttribute()] FenviMex.AIDevPriorities Priority, [System.Runtime.InteropServices.InAttribute()] int hWnd);
		/// <summary>
		/// BSTR serial number.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		FenviMex.AIErrors SelectDevice([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string serNum);
		/// <summary>
		/// Uses DispId 8 here, while IFPGetTemplate uses 9 for its SetNonce. Val is not marked
		/// optional, unlike Run's argument, so callers must supply it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		FenviMex.AIErrors SetNonce([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Val);
	}

	/// <summary>
	/// IFPGetSampleX
	/// </summary>
	[System.Runtime.InteropServices.ComImport] [System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), System.Runtime.InteropServices.Guid("7DC0D902-7913-43F6-A279-B098999944A9")]
	public interface IFPGetSampleX : FenviMex.IFPOperBaseX {
		/// <summary>
		/// The new keyword hides the IFPOperBaseX member. Because COM interop does not flatten
		/// inherited members into a derived interface's slots, this redeclaration is what puts
		/// SetHost at the start of this interface.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		new FenviMex.AIErrors SetHost([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string vHost);

		/// <summary>
		/// Keeps its place second in the slot order.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		new FenviMex.AIErrors CreateOp();

		/// <summary>
		/// Here the attributes are written In and Optional, which are the same attribute types as
		/// InAttribute and OptionalAttribute used elsewhere.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		new FenviMex.AIErrors Run([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Val);

		/// <summary>
		/// Cancel at dispatch number 4.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		new FenviMex.AIErrors Cancel();

		/// <summary>
		/// Same parameter marshaling as the base declaration.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		new FenviMex.AIErrors SetDevicePriority([System.Runtime.InteropServices.In] FenviMex.AIDevPriorities Priority, [System.Runtime.InteropServices.In] int hWnd);

		/// <summary>
		/// BSTR serial number.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		new FenviMex.AIErrors SelectDevice([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string serNum);

		/// <summary>
		/// Declared after the six redeclared methods, so it takes the next slot after them.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		FenviMex.AIErrors SetNonce([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Val);
	}

	/// <summary>
	/// IFPGetTemplate
	/// </summary>
	[System.Runtime.InteropServices.ComImport] [System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), System.Runtime.InteropServices.Guid("EFF4B41B-5BA3-49E9-89A0-62A26EDDC038")]
	public interface IFPGetTemplate : FenviMex.IFPGetTemplateX {
		/// <summary>
		/// Same redeclaration pattern as IFPGetSample, without new, on top of IFPGetTemplateX.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		FenviMex.AIErrors SetHost([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string vHost);
		/// <summary>
		/// Second slot after SetHost.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		FenviMex.AIErrors CreateOp();
		/// <summary>
		/// Optional VARIANT argument.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		FenviMex.AIErrors Run([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Val);
		/// <summary>
		/// Dispatch number 4.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		FenviMex.AIErrors Cancel();
		/// <summary>
		/// Enum and int handle parameters.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		FenviMex.AIErrors SetDevicePriority([System.Runtime.InteropServices.InAttribute()] FenviMex.AIDevPriorities Priority, [System.Runtime.InteropServices.InAttribute()] int hWnd);
		/// <summary>
		/// BSTR serial number.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		FenviMex.AIErrors SelectDevice([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string serNum);
		/// <summary>
		/// DispId 9 here, unlike the 8 used in the sample interfaces, so late-bound calls must use
		/// this number for this interface.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		FenviMex.AIErrors SetNonce([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Val);
	}

	/// <summary>
	/// IFPGetTemplateX
	/// </summary>
	[System.Runtime.InteropServices.ComImport] [System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), System.Runtime.InteropServices.Guid("2786AEF9-FE4A-43B6-B1F5-47084FAABD3F")]
	public interface IFPGetTemplateX : FenviMex.IFPOperBaseX {
		/// <summary>
		/// The new redeclaration places SetHost first in IFPGetTemplateX's own slots.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		new FenviMex.AIErrors SetHost([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string vHost);

		/// <summary>
		/// Second slot.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		new FenviMex.AIErrors CreateOp();

		/// <summary>
		/// Optional VARIANT argument.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		new FenviMex.AIErrors Run([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Val);

		/// <summary>
		/// Dispatch number 4.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		new FenviMex.AIErrors Cancel();

		/// <summary>
		/// Enum and int handle parameters.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		new FenviMex.AIErrors SetDevicePriority([System.Runtime.InteropServices.In] FenviMex.AIDevPriorities Priority, [System.Runtime.InteropServices.In] int hWnd);

		/// <summary>
		/// BSTR serial number.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		new FenviMex.AIErrors SelectDevice([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string serNum);

		/// <summary>
		/// Uses dispatch number 9, matching IFPGetTemplate rather than the sample interfaces.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		FenviMex.AIErrors SetNonce([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Val);
	}

	/// <summary>
	/// IFPOperBaseX
	/// </summary>
	[System.Runtime.InteropServices.ComImport] [System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FDispatchable), System.Runtime.InteropServices.Guid("7B868EA0-1BA8-11D4-87DF-0050DA196853")]
	public interface IFPOperBaseX {
		/// <summary>
		/// The root of the interface family. It carries no DispId or InterfaceType attributes, so
		/// the runtime treats it as dual by default and slot order follows declaration order.
		/// PreserveSig is not set, so AIErrors is the hidden return value and a failing HRESULT
		/// surfaces as a COMException.
		/// </summary>
		FenviMex.AIErrors SetHost([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string vHost);
		/// <summary>
		/// Second slot. Reordering these members would shift every later slot.
		/// </summary>
		FenviMex.AIErrors CreateOp();
		/// <summary>
		/// Optional VARIANT argument, marshaled as in the derived declarations.
		/// </summary>
		FenviMex.AIErrors Run([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Val);
		/// <summary>
		/// Fourth slot.
		/// </summary>
		FenviMex.AIErrors Cancel();
		/// <summary>
		/// Enum and int handle parameters.
		/// </summary>
		FenviMex.AIErrors SetDevicePriority([System.Runtime.InteropServices.In] FenviMex.AIDevPriorities Priority, [System.Runtime.InteropServices.In] int hWnd);
		/// <summary>
		/// Last of the six shared operations.
		/// </summary>
		FenviMex.AIErrors SelectDevice([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string serNum);
	}

	/// <summary>
	/// IFPRegisterTemplate
	/// </summary>
	[System.Runtime.InteropServices.ComImport] [System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), System.Runtime.InteropServices.Guid("86B6E658-10FE-4538-9FC9-59DD43305043")]
	public interface IFPRegisterTemplate : FenviMex.IFPRegisterTemplateX {
		/// <summary>
		/// The new redeclarations repeat the IFPRegisterTemplateX members so they lead this
		/// interface's slots ahead of the three properties.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		new FenviMex.AIErrors SetHost([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string vHost);

		/// <summary>
		/// Second slot.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		new FenviMex.AIErrors CreateOp();

		/// <summary>
		/// Optional VARIANT argument.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		new FenviMex.AIErrors Run([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Val);

		/// <summary>
		/// Dispatch number 4.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		new FenviMex.AIErrors Cancel();

		/// <summary>
		/// Enum and int handle parameters.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		new FenviMex.AIErrors SetDevicePriority([System.Runtime.InteropServices.In] FenviMex.AIDevPriorities Priority, [System.Runtime.InteropServices.In] int hWnd);

		/// <summary>
		/// BSTR serial number.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		new FenviMex.AIErrors SelectDevice([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string serNum);

		/// <summary>
		/// The getter and setter share DispId 7. IDispatch tells them apart by its property-get and
		/// property-put flags, and in the slot layout they become two consecutive entries.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		FenviMex.AISecureModeMask SecureMode
		{
			// Property-get side of DispId 7.
			[System.Runtime.InteropServices.DispId(7)]
			get;
			// Property-put side. The value is passed in only.
			[System.Runtime.InteropServices.DispId(7)]
			[param: System.Runtime.InteropServices.In]
			set;
		}

		/// <summary>
		/// A bool in a COM interface marshals as VARIANT_BOOL by default, so the component sees
		/// true as all bits set rather than 1.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		bool Learning
		{
			// Property-get side of DispId 8.
			[System.Runtime.InteropServices.DispId(8)]
			get;
			// Property-put side of DispId 8.
			[System.Runtime.InteropServices.DispId(8)]
			[param: System.Runtime.InteropServices.In]
			set;
		}

		/// <summary>
		/// Typed by the AIRegTargets enum, so only its underlying integer crosses the boundary.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		FenviMex.AIRegTargets Target
		{
			// Property-get side of DispId 9.
			[System.Runtime.InteropServices.DispId(9)]
			get;
			// Property-put side of DispId 9.
			[System.Runtime.InteropServices.DispId(9)]
			[param: System.Runtime.InteropServices.In]
			set;
		}
	}

	/// <summary>
	/// IFPRegisterTemplate2
	/// </summary>
	[System.Runtime.InteropServices.ComImport] [System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), System.Runtime.InteropServices.Guid("5F768A5D-7897-4371-B6A2-1542C132E689")]
	public interface IFPRegisterTemplate2 : FenviMex.IFPRegisterTemplate {
		/// <summary>
		/// Redeclares the six operations with new on top of IFPRegisterTemplate. None of the three
		/// properties is redeclared here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		new FenviMex.AIErrors SetHost([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string vHost);

		/// <summary>
		/// Second slot.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		new FenviMex.AIErrors CreateOp();

		/// <summary>
		/// Optional VARIANT argument.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		new FenviMex.AIErrors Run([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Val);

		/// <summary>
		/// Dispatch number 4.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		new FenviMex.AIErrors Cancel();

		/// <summary>
		/// Enum and int handle parameters.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		new FenviMex.AIErrors SetDevicePriority([System.Runtime.InteropServices.InAttribute()] FenviMex.AIDevPriorities Priority, [System.Runtime.InteropServices.InAttribute()] int hWnd);

		/// <summary>
		/// BSTR serial number.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		new FenviMex.AIErrors SelectDevice([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string serNum);

	}

	/// <summary>
	/// IFPRegisterTemplateX
	/// </summary>
	[System.Runtime.InteropServices.ComImport] [System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), System.Runtime.InteropServices.Guid("4FC0D573-21D8-11D4-87E0-0050DA196853")]
	public interface IFPRegisterTemplateX : FenviMex.IFPOperBaseX {
		/// <summary>
		/// The interface that FPRegisterTemplateXClass implements explicitly. These new
		/// redeclarations fix its slot order over IFPOperBaseX.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		new FenviMex.AIErrors SetHost([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string vHost);
		/// <summary>
		/// Second slot.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		new FenviMex.AIErrors CreateOp();
		/// <summary>
		/// Optional VARIANT argument.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		new FenviMex.AIErrors Run([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Val);
		/// <summary>
		/// Dispatch number 4.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		new FenviMex.AIErrors Cancel();
		/// <summary>
		/// Enum and int handle parameters.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		new FenviMex.AIErrors SetDevicePriority([System.Runtime.InteropServices.InAttribute()] FenviMex.AIDevPriorities Priority, [System.Runtime.InteropServices.InAttribute()] int hWnd);
		/// <summary>
		/// BSTR serial number. Nothing further is added beyond the six shared operations.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		new FenviMex.AIErrors SelectDevice([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string serNum);
	}
}
