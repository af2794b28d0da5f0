/*
 * Wraps a Java BusStep object so .NET code can read and replace its bus line, entrance, exit and
 * walk parts, hand it a list of bus lines, and write it to a Parcel. Each member looks up a JNI
 * method or field ID on the Java class from class_ref the first time it runs, caches it in a
 * static field, and then calls Java through the instance Handle. Calls also run the other way:
 * when a .NET subclass overrides a member, Java reaches it through an n_ method. That n_ method is
 * wrapped in a delegate, which a Get...Handler method builds once and which is named in the
 * member's Register attribute. The n_ method turns the raw handles back into managed objects
 * before calling the virtual member. Whether a call goes through Java's virtual dispatch or
 * straight to the BusStep implementation depends on comparing GetType() with ThresholdType.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Amap.Api.Services.Route
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']"
	[global::Android.Runtime.Register ("com/amap/api/services/route/BusStep", DoNotGenerateAcw=true)]
	public class BusStep : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Static field ID of the Java CREATOR field; it stays zero until the first get or set of
		/// Creator looks it up, and both accessors share it.
		/// </summary>
		static IntPtr CREATOR_jfieldId;
		/// <summary>
		/// Java class reference filled in by FindClass on first use and reused afterwards; the
		/// constructors, Creator and every method ID lookup below go through class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/amap/api/services/route/BusStep", ref java_class_handle);
			}
		}
	
		/// <summary>
		/// Together with ThresholdType, marks BusStep as the level these calls target; members call
		/// the Java method nonvirtually on this class whenever the runtime type is not exactly
		/// BusStep.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return BusStep.class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each member: equal means a plain BusStep and a normal virtual
		/// Java call, anything else means a .NET subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BusStep); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer decides whether this
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected BusStep (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static unsafe global::Android.OS.IParcelableCreator Creator {
			get {
				// The static field ID is looked up once and kept, so later reads cost only the
				// field access itself.
				if (BusStep.CREATOR_jfieldId == IntPtr.Zero)
					BusStep.CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (BusStep.class_ref, BusStep.CREATOR_jfieldId);
				// TransferLocalRef gives the local reference returned by GetStaticObjectField to
				// the managed wrapper, which then owns its release.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// The value becomes a temporary local reference for the call and is deleted right
				// after; the Java static field keeps its own reference to the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CREATOR_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// Cached ID of the Java no-argument constructor, shared by every plain BusStep created
		/// through this wrapper.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/constructor[@name='BusStep' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BusStep () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means this object is already bound to a Java instance, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;
		
			// For a .NET subclass the Java object is built from the subclass type, so its own Java
			// peer class is instantiated rather than a plain BusStep; the ID cached below is not
			// used on this path.
			if (GetType () != typeof (BusStep)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Start allocates and SetHandle binds the handle before Finish runs the Java
				// constructor, so callbacks made during construction can already find this managed
				// object.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Plain BusStep path: the cached constructor ID is looked up once and reused for later
			// instances.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
		
		/// <summary>
		/// Cached ID of the Java constructor that reads a BusStep back from a Parcel.
		/// </summary>
		static IntPtr id_ctor_Landroid_os_Parcel_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/constructor[@name='BusStep' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe BusStep (global::Android.OS.Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the no-argument constructor when a Java instance is already
			// attached.
			if (Handle != IntPtr.Zero)
				return;
		
			// Subclass path for the Parcel constructor; p0 is passed as a JValue to both the start
			// and the finish step, so the Java constructor receives the same Parcel.
			if (GetType () != typeof (BusStep)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/os/Parcel;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/os/Parcel;)V", new JValue (p0));
				return;
			}

			// Plain BusStep path, with the Parcel constructor ID cached on first use.
			if (id_ctor_Landroid_os_Parcel_ == IntPtr.Zero)
				id_ctor_Landroid_os_Parcel_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/os/Parcel;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_os_Parcel_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_os_Parcel_, new JValue (p0));
		}
		
		/// <summary>
		/// Cached ID of the Java getBusLine method, used only on the plain BusStep path of the
		/// BusLine getter.
		/// </summary>
		static IntPtr id_getBusLine;
		/// <summary>
		/// Delegate that Java calls into for an overriding getter; built once by
		/// GetGetBusLineHandler.
		/// </summary>
		static Delegate cb_getBusLine;
#pragma warning disable 0169
		/// <summary>
		/// Returns the shared callback delegate, creating it on first request; JNINativeWrapper
		/// wraps n_GetBusLine so the Java side can call it.
		/// </summary>
		static Delegate GetGetBusLineHandler ()
		{
			if (cb_getBusLine == null)
				cb_getBusLine = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBusLine);
			return cb_getBusLine;
		}

		/// <summary>
		/// Java-to-.NET entry for getBusLine: native__this is wrapped without taking ownership, and
		/// the managed result goes back as a new local reference for Java to own.
		/// </summary>
		static IntPtr n_GetBusLine (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.BusStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BusLine);
		}
#pragma warning restore 0169

		static IntPtr id_setBusLine_Lcom_amap_api_services_route_RouteBusLineItem_;
		static Delegate cb_setBusLine_Lcom_amap_api_services_route_RouteBusLineItem_;
#pragma warning disable 0169
		static Delegate GetSetBusLine_Lcom_amap_api_services_route_RouteBusLineItem_Handler ()
		{
			// The delegate is created once and then reused by every later registration request.
			if (cb_setBusLine_Lcom_amap_api_services_route_RouteBusLineItem_ == null)
				cb_setBusLine_Lcom_amap_api_services_route_RouteBusLineItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBusLine_Lcom_amap_api_services_route_RouteBusLineItem_);
			return cb_setBusLine_Lcom_amap_api_services_route_RouteBusLineItem_;
		}

		static void n_SetBusLine_Lcom_amap_api_services_route_RouteBusLineItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Looks up the managed wrapper for the Java object the call was made on, leaving the
			// reference with the JNI caller.
			global::Com.Amap.Api.Services.Route.BusStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped with DoNotTransfer because the Java caller still owns that
			// reference.
			global::Com.Amap.Api.Services.Route.RouteBusLineItem p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteBusLineItem> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BusLine = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/method[@name='getBusLine' and count(parameter)=0]"
		public virtual unsafe global::Com.Amap.Api.Services.Route.RouteBusLineItem BusLine {
			[Register ("getBusLine", "()Lcom/amap/api/services/route/RouteBusLineItem;", "GetGetBusLineHandler")]
			get {
				if (id_getBusLine == IntPtr.Zero)
					id_getBusLine = JNIEnv.GetMethodID (class_ref, "getBusLine", "()Lcom/amap/api/services/route/RouteBusLineItem;");
				// A plain BusStep takes a normal virtual call; a subclass calls the BusStep method
				// nonvirtually, so an override that calls base does not dispatch back into itself.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteBusLineItem> (JNIEnv.CallObjectMethod  (Handle, id_getBusLine), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteBusLineItem> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBusLine", "()Lcom/amap/api/services/route/RouteBusLineItem;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBusLine", "(Lcom/amap/api/services/route/RouteBusLineItem;)V", "GetSetBusLine_Lcom_amap_api_services_route_RouteBusLineItem_Handler")]
			set {
				if (id_setBusLine_Lcom_amap_api_services_route_RouteBusLineItem_ == IntPtr.Zero)
					id_setBusLine_Lcom_amap_api_services_route_RouteBusLineItem_ = JNIEnv.GetMethodID (class_ref, "setBusLine", "(Lcom/amap/api/services/route/RouteBusLineItem;)V");

				// The setter branches the same way as the getter; value travels as a JValue object
				// reference.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBusLine_Lcom_amap_api_services_route_RouteBusLineItem_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBusLine", "(Lcom/amap/api/services/route/RouteBusLineItem;)V"), new JValue (value));
			}
		}

		static IntPtr id_getEntrance;
		static Delegate cb_getEntrance;
#pragma warning disable 0169
		static Delegate GetGetEntranceHandler ()
		{
			if (cb_getEntrance == null)
				cb_getEntrance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEntrance);
			return cb_getEntrance;
		}

		/// <summary>
		/// Java-to-.NET entry for getEntrance, following the same ownership rules as n_GetBusLine.
		/// </summary>
		static IntPtr n_GetEntrance (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.BusStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Entrance);
		}
#pragma warning restore 0169

		static IntPtr id_setEntrance_Lcom_amap_api_services_route_Doorway_;
		static Delegate cb_setEntrance_Lcom_amap_api_services_route_Doorway_;
#pragma warning disable 0169
		static Delegate GetSetEntrance_Lcom_amap_api_services_route_Doorway_Handler ()
		{
			if (cb_setEntrance_Lcom_amap_api_services_route_Doorway_ == null)
				cb_setEntrance_Lcom_amap_api_services_route_Doorway_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEntrance_Lcom_amap_api_services_route_Doorway_);
			return cb_setEntrance_Lcom_amap_api_services_route_Doorway_;
		}

		static void n_SetEntrance_Lcom_amap_api_services_route_Doorway_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the managed BusStep and its Doorway argument, then assigns through the
			// virtual Entrance setter so any override runs.
			global::Com.Amap.Api.Services.Route.BusStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Route.Doorway p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.Doorway> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Entrance = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/method[@name='getEntrance' and count(parameter)=0]"
		public virtual unsafe global::Com.Amap.Api.Services.Route.Doorway Entrance {
			[Register ("getEntrance", "()Lcom/amap/api/services/route/Doorway;", "GetGetEntranceHandler")]
			get {
				if (id_getEntrance == IntPtr.Zero)
					id_getEntrance = JNIEnv.GetMethodID (class_ref, "getEntrance", "()Lcom/amap/api/services/route/Doorway;");
				// Same virtual versus nonvirtual choice as BusLine, here returning a Doorway
				// wrapper that owns the returned local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.Doorway> (JNIEnv.CallObjectMethod  (Handle, id_getEntrance), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.Doorway> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEntrance", "()Lcom/amap/api/services/route/Doorway;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEntrance", "(Lcom/amap/api/services/route/Doorway;)V", "GetSetEntrance_Lcom_amap_api_services_route_Doorway_Handler")]
			set {
				if (id_setEntrance_Lcom_amap_api_services_route_Doorway_ == IntPtr.Zero)
					id_setEntrance_Lcom_amap_api_services_route_Doorway_ = JNIEnv.GetMethodID (class_ref, "setEntrance", "(Lcom/amap/api/services/route/Doorway;)V");

				// On the subclass path the setEntrance ID is fetched from ThresholdClass each
				// time.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEntrance_Lcom_amap_api_services_route_Doorway_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEntrance", "(Lcom/amap/api/services/route/Doorway;)V"), new JValue (value));
			}
		}

		static IntPtr id_getExit;
		static Delegate cb_getExit;
#pragma warning disable 0169
		static Delegate GetGetExitHandler ()
		{
			if (cb_getExit == null)
				cb_getExit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExit);
			return cb_getExit;
		}

		/// <summary>
		/// Java-to-.NET entry for getExit; the Doorway it returns is handed back as a fresh local
		/// reference.
		/// </summary>
		static IntPtr n_GetExit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.BusStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Exit);
		}
#pragma warning restore 0169

		static IntPtr id_setExit_Lcom_amap_api_services_route_Doorway_;
		static Delegate cb_setExit_Lcom_amap_api_services_route_Doorway_;
#pragma warning disable 0169
		static Delegate GetSetExit_Lcom_amap_api_services_route_Doorway_Handler ()
		{
			if (cb_setExit_Lcom_amap_api_services_route_Doorway_ == null)
				cb_setExit_Lcom_amap_api_services_route_Doorway_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExit_Lcom_amap_api_services_route_Doorway_);
			return cb_setExit_Lcom_amap_api_services_route_Doorway_;
		}

		static void n_SetExit_Lcom_amap_api_services_route_Doorway_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the managed object and the Java Doorway, then assigns through the virtual
			// Exit setter.
			global::Com.Amap.Api.Services.Route.BusStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Route.Doorway p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.Doorway> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Exit = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/method[@name='getExit' and count(parameter)=0]"
		public virtual unsafe global::Com.Amap.Api.Services.Route.Doorway Exit {
			[Register ("getExit", "()Lcom/amap/api/services/route/Doorway;", "GetGetExitHandler")]
			get {
				if (id_getExit == IntPtr.Zero)
					id_getExit = JNIEnv.GetMethodID (class_ref, "getExit", "()Lcom/amap/api/services/route/Doorway;");
				// Exit reads its own Doorway through getExit, separate from Entrance; both share
				// only the Doorway type.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.Doorway> (JNIEnv.CallObjectMethod  (Handle, id_getExit), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.Doorway> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExit", "()Lcom/amap/api/services/route/Doorway;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setExit", "(Lcom/amap/api/services/route/Doorway;)V", "GetSetExit_Lcom_amap_api_services_route_Doorway_Handler")]
			set {
				if (id_setExit_Lcom_amap_api_services_route_Doorway_ == IntPtr.Zero)
					id_setExit_Lcom_amap_api_services_route_Doorway_ = JNIEnv.GetMethodID (class_ref, "setExit", "(Lcom/amap/api/services/route/Doorway;)V");

				// Subclass path calls setExit nonvirtually on ThresholdClass so an override
				// calling base does not loop.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setExit_Lcom_amap_api_services_route_Doorway_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExit", "(Lcom/amap/api/services/route/Doorway;)V"), new JValue (value));
			}
		}

		static IntPtr id_getWalk;
		static Delegate cb_getWalk;
#pragma warning disable 0169
		static Delegate GetGetWalkHandler ()
		{
			if (cb_getWalk == null)
				cb_getWalk = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWalk);
			return cb_getWalk;
		}

		static IntPtr n_GetWalk (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.BusStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Walk value is converted to a local JNI handle that the Java caller takes
			// over.
			return JNIEnv.ToLocalJniHandle (__this.Walk);
		}
#pragma warning restore 0169

		static IntPtr id_setWalk_Lcom_amap_api_services_route_RouteBusWalkItem_;
		static Delegate cb_setWalk_Lcom_amap_api_services_route_RouteBusWalkItem_;
#pragma warning disable 0169
		static Delegate GetSetWalk_Lcom_amap_api_services_route_RouteBusWalkItem_Handler ()
		{
			if (cb_setWalk_Lcom_amap_api_services_route_RouteBusWalkItem_ == null)
				cb_setWalk_Lcom_amap_api_services_route_RouteBusWalkItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetWalk_Lcom_amap_api_services_route_RouteBusWalkItem_);
			return cb_setWalk_Lcom_amap_api_services_route_RouteBusWalkItem_;
		}

		static void n_SetWalk_Lcom_amap_api_services_route_RouteBusWalkItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the managed BusStep for the callback before the walk item argument is
			// wrapped.
			global::Com.Amap.Api.Services.Route.BusStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Route.RouteBusWalkItem p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteBusWalkItem> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property routes the value through any subclass override of the
			// Walk setter.
			__this.Walk = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/method[@name='getWalk' and count(parameter)=0]"
		public virtual unsafe global::Com.Amap.Api.Services.Route.RouteBusWalkItem Walk {
			[Register ("getWalk", "()Lcom/amap/api/services/route/RouteBusWalkItem;", "GetGetWalkHandler")]
			get {
				if (id_getWalk == IntPtr.Zero)
					id_getWalk = JNIEnv.GetMethodID (class_ref, "getWalk", "()Lcom/amap/api/services/route/RouteBusWalkItem;");
				// Walk returns a RouteBusWalkItem wrapper that owns the local reference from the
				// Java call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteBusWalkItem> (JNIEnv.CallObjectMethod  (Handle, id_getWalk), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteBusWalkItem> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWalk", "()Lcom/amap/api/services/route/RouteBusWalkItem;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setWalk", "(Lcom/amap/api/services/route/RouteBusWalkItem;)V", "GetSetWalk_Lcom_amap_api_services_route_RouteBusWalkItem_Handler")]
			set {
				if (id_setWalk_Lcom_amap_api_services_route_RouteBusWalkItem_ == IntPtr.Zero)
					id_setWalk_Lcom_amap_api_services_route_RouteBusWalkItem_ = JNIEnv.GetMethodID (class_ref, "setWalk", "(Lcom/amap/api/services/route/RouteBusWalkItem;)V");

				// Setter picks virtual or nonvirtual Java dispatch by the runtime type, like the
				// other properties.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setWalk_Lcom_amap_api_services_route_RouteBusWalkItem_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWalk", "(Lcom/amap/api/services/route/RouteBusWalkItem;)V"), new JValue (value));
			}
		}

		static IntPtr id_describeContents;
		static Delegate cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Java-to-.NET entry for describeContents; the int from the managed method goes back to
		/// Java unchanged.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.BusStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			// The Java result is passed through as is, with no mapping to a managed enum.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_describeContents);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "describeContents", "()I"));
		}

		/// <summary>
		/// Cached ID of setBusLines, which takes a Java List rather than a single line item.
		/// </summary>
		static IntPtr id_setBusLines_Ljava_util_List_;
		static Delegate cb_setBusLines_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetBusLines_Ljava_util_List_Handler ()
		{
			if (cb_setBusLines_Ljava_util_List_ == null)
				cb_setBusLines_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBusLines_Ljava_util_List_);
			return cb_setBusLines_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-.NET entry for setBusLines; unlike the other setters this targets a protected
		/// method.
		/// </summary>
		static void n_SetBusLines_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.BusStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java list handle is wrapped as an IList of RouteBusLineItem without taking
			// ownership of the Java caller's reference.
			global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.RouteBusLineItem> p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.RouteBusLineItem>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetBusLines (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/method[@name='setBusLines' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("setBusLines", "(Ljava/util/List;)V", "GetSetBusLines_Ljava_util_List_Handler")]
		protected virtual unsafe void SetBusLines (global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.RouteBusLineItem> p0)
		{
			if (id_setBusLines_Ljava_util_List_ == IntPtr.Zero)
				id_setBusLines_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setBusLines", "(Ljava/util/List;)V");
			// The managed list is turned into a Java list handle before either call branch, and
			// the same handle is used by both.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.RouteBusLineItem>.ToLocalJniHandle (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setBusLines_Ljava_util_List_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBusLines", "(Ljava/util/List;)V"), new JValue (native_p0));
			// Deleting the temporary local reference after the call keeps repeated calls from
			// filling the JNI local reference table.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Amap.Api.Services.Route.BusStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The raw int from Java is cast to ParcelableWriteFlags with no range check, so any
			// bits pass through unchanged.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, global::Android.OS.ParcelableWriteFlags p1)
		{
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			// The flags are cast back to int for the Java call, so a value round-trips with the
			// same bits it came in with.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_writeToParcel_Landroid_os_Parcel_I, new JValue (p0), new JValue ((int) p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeToParcel", "(Landroid/os/Parcel;I)V"), new JValue (p0), new JValue ((int) p1));
		}
	}
}
