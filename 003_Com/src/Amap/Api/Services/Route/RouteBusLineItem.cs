/*
 * Wraps a Java route bus line object so .NET code can read and write its arrival and departure
 * stations, duration, passed-station count and list, and polyline through JNI. Each property
 * accessor looks up its Java method ID once, caches it in a static field, and calls the Java
 * method on the wrapped handle. The static n_ methods carry calls the other way: the Get…Handler
 * methods lazily build delegates for them, and through those delegates Java reaches the managed
 * property, so a managed subclass's override runs. The accessors and constructors resolve and
 * cache the Java class through class_ref. ThresholdClass and ThresholdType decide between virtual
 * and nonvirtual dispatch.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Amap.Api.Services.Route {
	/// <summary>
	/// Maps this managed type to the named Java class; DoNotGenerateAcw stops a Java callable
	/// wrapper being generated, since the Java class already exists and is only bound here.
	/// </summary>
	[Register ("com/amap/api/services/route/RouteBusLineItem", DoNotGenerateAcw = true)]
	public class RouteBusLineItem : Com.Amap.Api.Services.Busline.BusLineItem, Android.OS.IParcelable {

		/// <summary>
		/// JNI field ID of the static CREATOR field; zero until Creator is first read or written,
		/// then reused.
		/// </summary>
		static IntPtr CREATOR_jfieldId;

		/// <summary>
		/// Exposes the Java class's static CREATOR object, which Android's Parcelable machinery
		/// uses to rebuild instances from a Parcel.
		/// </summary>
		[Register ("CREATOR")]
		public static Android.OS.IParcelableCreator Creator {
			get {
				// The descriptor string is the JNI type signature of
				// android.os.Parcelable.Creator; the lookup fails if the Java field's type
				// differs.
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				// TransferLocalRef hands the local reference from GetStaticObjectField to the
				// returned wrapper, which is why no DeleteLocalRef follows here.
				return Java.Lang.Object.GetObject<Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// A fresh local reference is made only for the duration of the store; the static
				// field holds its own reference afterwards, so deleting the local one leaves the
				// stored value intact.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CREATOR_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache filled by FindClass through its ref parameter; zero until class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The first call resolves the Java class and stores the handle in
				// java_class_handle; later calls return that cached handle instead of searching
				// again.
				return JNIEnv.FindClass ("com/amap/api/services/route/RouteBusLineItem", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose methods these accessors bind; used for nonvirtual calls when the
		/// object is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every accessor: equal means the object is exactly this type
		/// and a normal virtual JNI call is made; otherwise the call is made nonvirtually on
		/// ThresholdClass.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (RouteBusLineItem); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer tells the base class
		/// whether to take ownership of javaReference or only borrow it.
		/// </summary>
		protected RouteBusLineItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java constructor taking a Parcel, looked up on first use of the Parcel
		/// constructor.
		/// </summary>
		static IntPtr id_ctor_Landroid_os_Parcel_;

		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public RouteBusLineItem (Android.OS.Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already exists when Java created the object and the runtime is building its
			// managed peer; creating a second Java object would then be wrong, so construction
			// stops.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass the Java object must be an instance of the subclass's own
			// Java type, so creation goes through GetType() and the signature rather than
			// class_ref and the cached ID.
			if (GetType () != typeof (RouteBusLineItem)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/os/Parcel;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance allocates the object and SetHandle attaches it before
				// FinishCreateInstance runs the Java constructor, so the managed peer already
				// exists if that constructor calls back into overridden methods.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/os/Parcel;)V", new JValue (p0));
				return;
			}

			// Only reached when the object is exactly this type, so the cached ID on class_ref is
			// the right constructor.
			if (id_ctor_Landroid_os_Parcel_ == IntPtr.Zero)
				id_ctor_Landroid_os_Parcel_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/os/Parcel;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_os_Parcel_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_os_Parcel_, new JValue (p0));
		}

		/// <summary>
		/// Method ID of the Java no-argument constructor, cached on first use.
		/// </summary>
		static IntPtr id_ctor;

		[Register (".ctor", "()V", "")]
		public RouteBusLineItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same steps as the Parcel constructor, with an empty argument list: skip if a handle
			// exists, build a subclass's own Java type, otherwise use the cached constructor ID.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (RouteBusLineItem)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Delegate for the Java getArrivalBusStation callback, built once and kept for every later
		/// registration.
		/// </summary>
		static Delegate cb_getArrivalBusStation;
		/// <summary>
		/// Named in the getter's Register attribute; the runtime calls it to obtain the native
		/// callback when a managed subclass is exposed to Java.
		/// </summary>
		static Delegate GetGetArrivalBusStationHandler ()
		{
			if (cb_getArrivalBusStation == null)
				cb_getArrivalBusStation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetArrivalBusStation);
			return cb_getArrivalBusStation;
		}

		/// <summary>
		/// Called from Java: native__this is borrowed, so DoNotTransfer; the result is returned as
		/// a new local reference that Java receives as the method's return value.
		/// </summary>
		static IntPtr n_GetArrivalBusStation (IntPtr jnienv, IntPtr native__this)
		{
			RouteBusLineItem __this = Java.Lang.Object.GetObject<RouteBusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ArrivalBusStation);
		}

		static Delegate cb_setArrivalBusStation_Lcom_amap_api_services_busline_BusStationItem_;
		static Delegate GetSetArrivalBusStation_Lcom_amap_api_services_busline_BusStationItem_Handler ()
		{
			if (cb_setArrivalBusStation_Lcom_amap_api_services_busline_BusStationItem_ == null)
				cb_setArrivalBusStation_Lcom_amap_api_services_busline_BusStationItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetArrivalBusStation_Lcom_amap_api_services_busline_BusStationItem_);
			return cb_setArrivalBusStation_Lcom_amap_api_services_busline_BusStationItem_;
		}

		/// <summary>
		/// Both this and the argument are references Java still owns, so both are wrapped without
		/// transfer before the managed setter runs.
		/// </summary>
		static void n_SetArrivalBusStation_Lcom_amap_api_services_busline_BusStationItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RouteBusLineItem __this = Java.Lang.Object.GetObject<RouteBusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Amap.Api.Services.Busline.BusStationItem p0 = Java.Lang.Object.GetObject<Com.Amap.Api.Services.Busline.BusStationItem> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ArrivalBusStation = p0;
		}

		/// <summary>
		/// The getter's and setter's method IDs are cached separately, each zero until its accessor
		/// is first used.
		/// </summary>
		static IntPtr id_getArrivalBusStation;
		static IntPtr id_setArrivalBusStation_Lcom_amap_api_services_busline_BusStationItem_;
		public virtual Com.Amap.Api.Services.Busline.BusStationItem ArrivalBusStation {
			[Register ("getArrivalBusStation", "()Lcom/amap/api/services/busline/BusStationItem;", "GetGetArrivalBusStationHandler")]
			get {
				if (id_getArrivalBusStation == IntPtr.Zero)
					id_getArrivalBusStation = JNIEnv.GetMethodID (class_ref, "getArrivalBusStation", "()Lcom/amap/api/services/busline/BusStationItem;");

				// The nonvirtual branch keeps a managed override from being re-entered through
				// Java dispatch, which would otherwise call back into this same override without
				// end.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Com.Amap.Api.Services.Busline.BusStationItem> (JNIEnv.CallObjectMethod (Handle, id_getArrivalBusStation), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<Com.Amap.Api.Services.Busline.BusStationItem> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getArrivalBusStation", "()Lcom/amap/api/services/busline/BusStationItem;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setArrivalBusStation", "(Lcom/amap/api/services/busline/BusStationItem;)V", "GetSetArrivalBusStation_Lcom_amap_api_services_busline_BusStationItem_Handler")]
			set {
				if (id_setArrivalBusStation_Lcom_amap_api_services_busline_BusStationItem_ == IntPtr.Zero)
					id_setArrivalBusStation_Lcom_amap_api_services_busline_BusStationItem_ = JNIEnv.GetMethodID (class_ref, "setArrivalBusStation", "(Lcom/amap/api/services/busline/BusStationItem;)V");

				// JValue carries the station wrapper's Java handle as the single object argument.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setArrivalBusStation_Lcom_amap_api_services_busline_BusStationItem_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setArrivalBusStation", "(Lcom/amap/api/services/busline/BusStationItem;)V"), new JValue (value));
			}
		}

		static Delegate cb_getDepartureBusStation;
		static Delegate GetGetDepartureBusStationHandler ()
		{
			if (cb_getDepartureBusStation == null)
				cb_getDepartureBusStation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDepartureBusStation);
			return cb_getDepartureBusStation;
		}

		/// <summary>
		/// Same pattern as the arrival-station callbacks, applied to the departure station.
		/// </summary>
		static IntPtr n_GetDepartureBusStation (IntPtr jnienv, IntPtr native__this)
		{
			RouteBusLineItem __this = Java.Lang.Object.GetObject<RouteBusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DepartureBusStation);
		}

		static Delegate cb_setDepartureBusStation_Lcom_amap_api_services_busline_BusStationItem_;
		static Delegate GetSetDepartureBusStation_Lcom_amap_api_services_busline_BusStationItem_Handler ()
		{
			if (cb_setDepartureBusStation_Lcom_amap_api_services_busline_BusStationItem_ == null)
				cb_setDepartureBusStation_Lcom_amap_api_services_busline_BusStationItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDepartureBusStation_Lcom_amap_api_services_busline_BusStationItem_);
			return cb_setDepartureBusStation_Lcom_amap_api_services_busline_BusStationItem_;
		}

		/// <summary>
		/// Wraps the borrowed Java station and assigns it through the managed property, so a
		/// subclass override of DepartureBusStation sees Java-side writes.
		/// </summary>
		static void n_SetDepartureBusStation_Lcom_amap_api_services_busline_BusStationItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RouteBusLineItem __this = Java.Lang.Object.GetObject<RouteBusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Amap.Api.Services.Busline.BusStationItem p0 = Java.Lang.Object.GetObject<Com.Amap.Api.Services.Busline.BusStationItem> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DepartureBusStation = p0;
		}

		static IntPtr id_getDepartureBusStation;
		static IntPtr id_setDepartureBusStation_Lcom_amap_api_services_busline_BusStationItem_;
		public virtual Com.Amap.Api.Services.Busline.BusStationItem DepartureBusStation {
			[Register ("getDepartureBusStation", "()Lcom/amap/api/services/busline/BusStationItem;", "GetGetDepartureBusStationHandler")]
			get {
				if (id_getDepartureBusStation == IntPtr.Zero)
					id_getDepartureBusStation = JNIEnv.GetMethodID (class_ref, "getDepartureBusStation", "()Lcom/amap/api/services/busline/BusStationItem;");

				// Result wrapper takes ownership of the returned local reference in both branches.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Com.Amap.Api.Services.Busline.BusStationItem> (JNIEnv.CallObjectMethod (Handle, id_getDepartureBusStation), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<Com.Amap.Api.Services.Busline.BusStationItem> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDepartureBusStation", "()Lcom/amap/api/services/busline/BusStationItem;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDepartureBusStation", "(Lcom/amap/api/services/busline/BusStationItem;)V", "GetSetDepartureBusStation_Lcom_amap_api_services_busline_BusStationItem_Handler")]
			set {
				if (id_setDepartureBusStation_Lcom_amap_api_services_busline_BusStationItem_ == IntPtr.Zero)
					id_setDepartureBusStation_Lcom_amap_api_services_busline_BusStationItem_ = JNIEnv.GetMethodID (class_ref, "setDepartureBusStation", "(Lcom/amap/api/services/busline/BusStationItem;)V");

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setDepartureBusStation_Lcom_amap_api_services_busline_BusStationItem_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDepartureBusStation", "(Lcom/amap/api/services/busline/BusStationItem;)V"), new JValue (value));
			}
		}

		static Delegate cb_getDuration;
		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetDuration);
			return cb_getDuration;
		}

		/// <summary>
		/// Primitive callback: the float goes straight back to Java with no reference handling.
		/// </summary>
		static float n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			RouteBusLineItem __this = Java.Lang.Object.GetObject<RouteBusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Duration;
		}

		static Delegate cb_setDuration_F;
		static Delegate GetSetDuration_FHandler ()
		{
			if (cb_setDuration_F == null)
				cb_setDuration_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetDuration_F);
			return cb_setDuration_F;
		}

		/// <summary>
		/// The float argument arrives by value, so only native__this needs wrapping before the
		/// assignment.
		/// </summary>
		static void n_SetDuration_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			RouteBusLineItem __this = Java.Lang.Object.GetObject<RouteBusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Duration = p0;
		}

		static IntPtr id_getDuration;
		static IntPtr id_setDuration_F;
		public virtual float Duration {
			[Register ("getDuration", "()F", "GetGetDurationHandler")]
			get {
				if (id_getDuration == IntPtr.Zero)
					id_getDuration = JNIEnv.GetMethodID (class_ref, "getDuration", "()F");

				// CallFloatMethod returns a JNI float directly; no wrapper or reference ownership
				// is involved.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getDuration);
				else
					return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDuration", "()F"));
			}
			[Register ("setDuration", "(F)V", "GetSetDuration_FHandler")]
			set {
				if (id_setDuration_F == IntPtr.Zero)
					id_setDuration_F = JNIEnv.GetMethodID (class_ref, "setDuration", "(F)V");

				// JValue built from a float passes it as the single float argument matching the
				// "(F)V" signature.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setDuration_F, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDuration", "(F)V"), new JValue (value));
			}
		}

		static Delegate cb_getPassStationNum;
		static Delegate GetGetPassStationNumHandler ()
		{
			if (cb_getPassStationNum == null)
				cb_getPassStationNum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPassStationNum);
			return cb_getPassStationNum;
		}

		/// <summary>
		/// Returns the managed property's int unchanged to Java.
		/// </summary>
		static int n_GetPassStationNum (IntPtr jnienv, IntPtr native__this)
		{
			RouteBusLineItem __this = Java.Lang.Object.GetObject<RouteBusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PassStationNum;
		}

		static Delegate cb_setPassStationNum_I;
		static Delegate GetSetPassStationNum_IHandler ()
		{
			if (cb_setPassStationNum_I == null)
				cb_setPassStationNum_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPassStationNum_I);
			return cb_setPassStationNum_I;
		}

		static void n_SetPassStationNum_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			RouteBusLineItem __this = Java.Lang.Object.GetObject<RouteBusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PassStationNum = p0;
		}

		static IntPtr id_getPassStationNum;
		static IntPtr id_setPassStationNum_I;
		public virtual int PassStationNum {
			[Register ("getPassStationNum", "()I", "GetGetPassStationNumHandler")]
			get {
				if (id_getPassStationNum == IntPtr.Zero)
					id_getPassStationNum = JNIEnv.GetMethodID (class_ref, "getPassStationNum", "()I");

				// Int results come back as plain values, the same virtual or nonvirtual choice as
				// the other accessors.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getPassStationNum);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPassStationNum", "()I"));
			}
			[Register ("setPassStationNum", "(I)V", "GetSetPassStationNum_IHandler")]
			set {
				if (id_setPassStationNum_I == IntPtr.Zero)
					id_setPassStationNum_I = JNIEnv.GetMethodID (class_ref, "setPassStationNum", "(I)V");

				// JValue built from an int matches the "(I)V" signature of setPassStationNum.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setPassStationNum_I, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPassStationNum", "(I)V"), new JValue (value));
			}
		}

		static Delegate cb_getPassStations;
		static Delegate GetGetPassStationsHandler ()
		{
			if (cb_getPassStations == null)
				cb_getPassStations = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPassStations);
			return cb_getPassStations;
		}

		static IntPtr n_GetPassStations (IntPtr jnienv, IntPtr native__this)
		{
			RouteBusLineItem __this = Java.Lang.Object.GetObject<RouteBusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list of stations into a Java list local reference that Java
			// receives as the return value.
			return JavaList<Com.Amap.Api.Services.Busline.BusStationItem>.ToLocalJniHandle (__this.PassStations);
		}

		static Delegate cb_setPassStations_Ljava_util_List_;
		static Delegate GetSetPassStations_Ljava_util_List_Handler ()
		{
			if (cb_setPassStations_Ljava_util_List_ == null)
				cb_setPassStations_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPassStations_Ljava_util_List_);
			return cb_setPassStations_Ljava_util_List_;
		}

		static void n_SetPassStations_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RouteBusLineItem __this = Java.Lang.Object.GetObject<RouteBusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps Java's list as an IList without taking ownership, since the caller on the Java
			// side still holds the reference.
			IList<Com.Amap.Api.Services.Busline.BusStationItem> p0 = JavaList<Com.Amap.Api.Services.Busline.BusStationItem>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PassStations = p0;
		}

		static IntPtr id_getPassStations;
		static IntPtr id_setPassStations_Ljava_util_List_;
		public virtual IList<Com.Amap.Api.Services.Busline.BusStationItem> PassStations {
			[Register ("getPassStations", "()Ljava/util/List;", "GetGetPassStationsHandler")]
			get {
				if (id_getPassStations == IntPtr.Zero)
					id_getPassStations = JNIEnv.GetMethodID (class_ref, "getPassStations", "()Ljava/util/List;");

				if (GetType () == ThresholdType)
					return JavaList<Com.Amap.Api.Services.Busline.BusStationItem>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getPassStations), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<Com.Amap.Api.Services.Busline.BusStationItem>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPassStations", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPassStations", "(Ljava/util/List;)V", "GetSetPassStations_Ljava_util_List_Handler")]
			set {
				if (id_setPassStations_Ljava_util_List_ == IntPtr.Zero)
					id_setPassStations_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setPassStations", "(Ljava/util/List;)V");
				// The managed list is converted to a Java list once, before the branch, so both
				// call paths pass the same handle.
				IntPtr native_value = JavaList<Com.Amap.Api.Services.Busline.BusStationItem>.ToLocalJniHandle (value);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setPassStations_Ljava_util_List_, new JValue (native_value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPassStations", "(Ljava/util/List;)V"), new JValue (native_value));
				// The local reference made for the argument is released after the call on either
				// path; it was needed only while the Java setter ran.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate cb_getPolyline;
		static Delegate GetGetPolylineHandler ()
		{
			if (cb_getPolyline == null)
				cb_getPolyline = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPolyline);
			return cb_getPolyline;
		}

		/// <summary>
		/// Same list callback pattern as PassStations, but the elements are LatLonPoint wrappers
		/// for the polyline points.
		/// </summary>
		static IntPtr n_GetPolyline (IntPtr jnienv, IntPtr native__this)
		{
			RouteBusLineItem __this = Java.Lang.Object.GetObject<RouteBusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<Com.Amap.Api.Services.Core.LatLonPoint>.ToLocalJniHandle (__this.Polyline);
		}

		static Delegate cb_setPolyline_Ljava_util_List_;
		static Delegate GetSetPolyline_Ljava_util_List_Handler ()
		{
			if (cb_setPolyline_Ljava_util_List_ == null)
				cb_setPolyline_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPolyline_Ljava_util_List_);
			return cb_setPolyline_Ljava_util_List_;
		}

		static void n_SetPolyline_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RouteBusLineItem __this = Java.Lang.Object.GetObject<RouteBusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java point list as an IList without transfer and hands it to the managed
			// Polyline property.
			IList<Com.Amap.Api.Services.Core.LatLonPoint> p0 = JavaList<Com.Amap.Api.Services.Core.LatLonPoint>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Polyline = p0;
		}

		static IntPtr id_getPolyline;
		static IntPtr id_setPolyline_Ljava_util_List_;
		public virtual IList<Com.Amap.Api.Services.Core.LatLonPoint> Polyline {
			[Register ("getPolyline", "()Ljava/util/List;", "GetGetPolylineHandler")]
			get {
				if (id_getPolyline == IntPtr.Zero)
					id_getPolyline = JNIEnv.GetMethodID (class_ref, "getPolyline", "()Ljava/util/List;");

				// Returns the Java point list wrapped as an IList that owns the returned local
				// reference.
				if (GetType () == ThresholdType)
					return JavaList<Com.Amap.Api.Services.Core.LatLonPoint>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getPolyline), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<Com.Amap.Api.Services.Core.LatLonPoint>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPolyline", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPolyline", "(Ljava/util/List;)V", "GetSetPolyline_Ljava_util_List_Handler")]
			set {
				if (id_setPolyline_Ljava_util_List_ == IntPtr.Zero)
					id_setPolyline_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setPolyline", "(Ljava/util/List;)V");
				// Converted once before the branch so either call path passes the same Java list
				// handle.
				IntPtr native_value = JavaList<Com.Amap.Api.Services.Core.LatLonPoint>.ToLocalJniHandle (value);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setPolyline_Ljava_util_List_, new JValue (native_value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPolyline", "(Ljava/util/List;)V"), new JValue (native_value));
				// Releases the local reference made for the argument once the Java setter has
				// returned.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
