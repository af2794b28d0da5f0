/*
 * Exposes a Java route item class to C# through JNI. Each instance is a managed proxy that holds a
 * handle to its Java object. Each member looks up a JNI class, field or method ID the first time
 * it is used, caches it in a static, and then calls through it. Origin and Destination each pair a
 * managed property, which calls the Java getter or setter, with static n_ callbacks. Java invokes
 * those callbacks when a managed subclass overrides the accessor, and they route the call back
 * into the managed property.
 */
using System;
using Android.Runtime;
using Android.OS;

namespace Com.Amap.Api.Services.Route
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteBusWalkItem']"
	[global::Android.Runtime.Register ("com/amap/api/services/route/RouteBusWalkItem", DoNotGenerateAcw=true)]
	public partial class RouteBusWalkItem : global::Com.Amap.Api.Services.Route.WalkPath, global::Android.OS.IParcelable {
		/// <summary>
		/// Holds the class reference that FindClass fills in on the first lookup; class_ref passes
		/// it by ref so later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The new modifier hides the base class's class_ref, so lookups in this type resolve
		/// against this Java class and not the WalkPath one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/amap/api/services/route/RouteBusWalkItem", ref java_class_handle);
			}
		}
		/// <summary>
		/// Field ID of the static CREATOR field, resolved by whichever accessor runs first and then
		/// shared by both the getter and the setter.
		/// </summary>
		static IntPtr CREATOR_jfieldId;
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				// TransferLocalRef gives the local reference returned by GetStaticObjectField to
				// the wrapper, so repeated reads do not pile up local references.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// The local handle only needs to live for the SetStaticField call, which is why it
				// is deleted right after the field is written.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CREATOR_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// Accessors compare GetType() to ThresholdType to decide whether the running object is
		/// exactly this class or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RouteBusWalkItem); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether this wrapper takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected RouteBusWalkItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_os_Parcel_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteBusWalkItem']/constructor[@name='RouteBusWalkItem' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public RouteBusWalkItem (global::Android.OS.Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already bound, for example when Java created
			// the object first, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is built from the subclass's own type so
			// that Java-side calls reach its overrides. StartCreateInstance allocates the object,
			// SetHandle binds it to this proxy, and FinishCreateInstance then runs the Parcel
			// constructor with p0.
			if (GetType () != typeof (RouteBusWalkItem)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/os/Parcel;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/os/Parcel;)V", new JValue (p0));
				return;
			}
			

			// The constructor ID is resolved once and reused by every later construction of this
			// exact type.
			if (id_ctor_Landroid_os_Parcel_ == IntPtr.Zero)
				id_ctor_Landroid_os_Parcel_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/os/Parcel;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_os_Parcel_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_os_Parcel_, new JValue (p0));
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteBusWalkItem']/constructor[@name='RouteBusWalkItem' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public RouteBusWalkItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the Parcel constructor, for a proxy that already has a Java peer.
			if (Handle != IntPtr.Zero)
				return;

			// Same subclass split as the Parcel constructor, using the no-argument Java
			// constructor.
			if (GetType () != typeof (RouteBusWalkItem)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Keeps the delegate in a static so it is built once and stays referenced for as long as
		/// Java may call it.
		/// </summary>
		static Delegate cb_getDestination;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the Destination getter names this method; the runtime calls it
		/// to obtain the native function bound to getDestination for a managed subclass.
		/// </summary>
		static Delegate GetGetDestinationHandler ()
		{
			if (cb_getDestination == null)
				cb_getDestination = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDestination);
			return cb_getDestination;
		}

		/// <summary>
		/// Entry point from Java: finds the managed wrapper for native__this without taking
		/// ownership, reads Destination (possibly an override), and returns a fresh local reference
		/// for Java to consume.
		/// </summary>
		static IntPtr n_GetDestination (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.RouteBusWalkItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteBusWalkItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Destination);
		}
#pragma warning restore 0169

		static Delegate cb_setDestination_Lcom_amap_api_services_core_LatLonPoint_;
#pragma warning disable 0169
		static Delegate GetSetDestination_Lcom_amap_api_services_core_LatLonPoint_Handler ()
		{
			if (cb_setDestination_Lcom_amap_api_services_core_LatLonPoint_ == null)
				cb_setDestination_Lcom_amap_api_services_core_LatLonPoint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDestination_Lcom_amap_api_services_core_LatLonPoint_);
			return cb_setDestination_Lcom_amap_api_services_core_LatLonPoint_;
		}

		/// <summary>
		/// native_p0 is wrapped with DoNotTransfer because the reference belongs to the Java
		/// caller; the value is then assigned through the virtual property.
		/// </summary>
		static void n_SetDestination_Lcom_amap_api_services_core_LatLonPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.RouteBusWalkItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteBusWalkItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Core.LatLonPoint p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Destination = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// These IDs are resolved against class_ref once and used only on the exact-type path of
		/// the accessors.
		/// </summary>
		static IntPtr id_getDestination;
		static IntPtr id_setDestination_Lcom_amap_api_services_core_LatLonPoint_;
		public virtual global::Com.Amap.Api.Services.Core.LatLonPoint Destination {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteBusWalkItem']/method[@name='getDestination' and count(parameter)=0]"
			[Register ("getDestination", "()Lcom/amap/api/services/core/LatLonPoint;", "GetGetDestinationHandler")]
			get {
				if (id_getDestination == IntPtr.Zero)
					id_getDestination = JNIEnv.GetMethodID (class_ref, "getDestination", "()Lcom/amap/api/services/core/LatLonPoint;");
				// On an exact type, a normal virtual call is made. For a subclass, the call is
				// non-virtual and pinned to ThresholdClass so the Java implementation runs
				// directly. A virtual call would re-enter the subclass's Java override and its
				// managed override, which loops if that override calls base. In this branch, the
				// method ID is looked up on every call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (JNIEnv.CallObjectMethod  (Handle, id_getDestination), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDestination", "()Lcom/amap/api/services/core/LatLonPoint;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteBusWalkItem']/method[@name='setDestination' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.core.LatLonPoint']]"
			[Register ("setDestination", "(Lcom/amap/api/services/core/LatLonPoint;)V", "GetSetDestination_Lcom_amap_api_services_core_LatLonPoint_Handler")]
			set {
				if (id_setDestination_Lcom_amap_api_services_core_LatLonPoint_ == IntPtr.Zero)
					id_setDestination_Lcom_amap_api_services_core_LatLonPoint_ = JNIEnv.GetMethodID (class_ref, "setDestination", "(Lcom/amap/api/services/core/LatLonPoint;)V");
				// Same dispatch rule as the getter: a virtual call on the exact type, otherwise a
				// non-virtual call into the Java setter so a base call from an override does not
				// recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDestination_Lcom_amap_api_services_core_LatLonPoint_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDestination", "(Lcom/amap/api/services/core/LatLonPoint;)V"), new JValue (value));
			}
		}

		/// <summary>
		/// The Origin members mirror Destination: the delegate is cached so it is created once and
		/// is not collected while Java holds the native callback.
		/// </summary>
		static Delegate cb_getOrigin;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the Origin getter, and used when a managed subclass
		/// binds getOrigin.
		/// </summary>
		static Delegate GetGetOriginHandler ()
		{
			if (cb_getOrigin == null)
				cb_getOrigin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOrigin);
			return cb_getOrigin;
		}

		/// <summary>
		/// Resolves the managed wrapper without owning native__this and returns Origin as a new
		/// local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetOrigin (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.RouteBusWalkItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteBusWalkItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Origin);
		}
#pragma warning restore 0169

		static Delegate cb_setOrigin_Lcom_amap_api_services_core_LatLonPoint_;
#pragma warning disable 0169
		static Delegate GetSetOrigin_Lcom_amap_api_services_core_LatLonPoint_Handler ()
		{
			if (cb_setOrigin_Lcom_amap_api_services_core_LatLonPoint_ == null)
				cb_setOrigin_Lcom_amap_api_services_core_LatLonPoint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOrigin_Lcom_amap_api_services_core_LatLonPoint_);
			return cb_setOrigin_Lcom_amap_api_services_core_LatLonPoint_;
		}

		/// <summary>
		/// The argument reference stays with Java, so it is wrapped with DoNotTransfer before being
		/// assigned through the virtual Origin property.
		/// </summary>
		static void n_SetOrigin_Lcom_amap_api_services_core_LatLonPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.RouteBusWalkItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteBusWalkItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Core.LatLonPoint p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Origin = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved against class_ref the first time each accessor runs on an exact
		/// RouteBusWalkItem.
		/// </summary>
		static IntPtr id_getOrigin;
		static IntPtr id_setOrigin_Lcom_amap_api_services_core_LatLonPoint_;
		public virtual global::Com.Amap.Api.Services.Core.LatLonPoint Origin {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteBusWalkItem']/method[@name='getOrigin' and count(parameter)=0]"
			[Register ("getOrigin", "()Lcom/amap/api/services/core/LatLonPoint;", "GetGetOriginHandler")]
			get {
				if (id_getOrigin == IntPtr.Zero)
					id_getOrigin = JNIEnv.GetMethodID (class_ref, "getOrigin", "()Lcom/amap/api/services/core/LatLonPoint;");
				// A subclass takes the non-virtual branch so that a base.Origin call from its
				// override reaches Java's getOrigin without bouncing back into managed code.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (JNIEnv.CallObjectMethod  (Handle, id_getOrigin), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOrigin", "()Lcom/amap/api/services/core/LatLonPoint;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteBusWalkItem']/method[@name='setOrigin' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.core.LatLonPoint']]"
			[Register ("setOrigin", "(Lcom/amap/api/services/core/LatLonPoint;)V", "GetSetOrigin_Lcom_amap_api_services_core_LatLonPoint_Handler")]
			set {
				if (id_setOrigin_Lcom_amap_api_services_core_LatLonPoint_ == IntPtr.Zero)
					id_setOrigin_Lcom_amap_api_services_core_LatLonPoint_ = JNIEnv.GetMethodID (class_ref, "setOrigin", "(Lcom/amap/api/services/core/LatLonPoint;)V");
				// The same exact-type check as the getter picks a virtual call or a non-virtual
				// call into Java's setOrigin.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOrigin_Lcom_amap_api_services_core_LatLonPoint_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOrigin", "(Lcom/amap/api/services/core/LatLonPoint;)V"), new JValue (value));
			}
		}
	}
}
