/*
 * Wraps a Java reverse-geocode result that pairs a query with the address found for it, exposing
 * both as read-write properties that forward to the Java getters and setters. The public
 * constructor builds the Java object from the handles of managed query and address wrappers; the
 * protected one wraps an existing Java instance. The class reference and method IDs are cached in
 * statics on first use. The n_ methods and their connector getters carry calls from Java back to
 * managed overrides of RegeocodeAddress and RegeocodeQuery.
 */
using System;
using Android.Runtime;

namespace Com.Amap.Api.Services.Geocoder {
	/// <summary>
	/// The Java class named here is used as it is, with no Java wrapper class produced for this
	/// type.
	/// </summary>
	[global::Android.Runtime.Register ("com/amap/api/services/geocoder/RegeocodeResult", DoNotGenerateAcw=true)]
	public class RegeocodeResult : global::Java.Lang.Object {

		/// <summary>
		/// Holds the class reference after the first FindClass lookup; shared by all instances and
		/// returned by ThresholdClass.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass store the handle, so later reads hit the
				// cache.
				return JNIEnv.FindClass ("com/amap/api/services/geocoder/RegeocodeResult", ref java_class_handle);
			}
		}

		/// <summary>
		/// Target of the nonvirtual calls made when the instance is a managed subclass. Calling the
		/// Java method on this class directly keeps a subclass override that calls the base
		/// property from being routed back into itself through Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Accessors compare GetType() with this to choose between the virtual call and the
		/// nonvirtual call on ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RegeocodeResult); }
		}

		/// <summary>
		/// Called when a managed wrapper is needed for a Java RegeocodeResult created elsewhere;
		/// transfer tells whether the passed reference becomes owned by the wrapper.
		/// </summary>
		protected RegeocodeResult (IntPtr javaReference, JniHandleOwnership transfer) 
			: base (javaReference, transfer) {}
		
		/// <summary>
		/// Constructor method ID, filled on the first exact-type construction.
		/// </summary>
		static IntPtr id_ctor_Lcom_amap_api_services_geocoder_RegeocodeQuery_Lcom_amap_api_services_geocoder_RegeocodeAddress_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='RegeocodeResult']/constructor[@name='RegeocodeResult' and count(parameter)=2 and parameter[1][@type='com.amap.api.services.geocoder.RegeocodeQuery'] and parameter[2][@type='com.amap.api.services.geocoder.RegeocodeAddress']]"
		[Register (".ctor", "(Lcom/amap/api/services/geocoder/RegeocodeQuery;Lcom/amap/api/services/geocoder/RegeocodeAddress;)V", "")]
		public RegeocodeResult (Com.Amap.Api.Services.Geocoder.RegeocodeQuery p0, Com.Amap.Api.Services.Geocoder.RegeocodeAddress p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle already exists, which happens when this object is being
			// built as the peer of a Java-created instance.
			if (Handle != IntPtr.Zero)
				return;

			// For class MyResult deriving from RegeocodeResult, GetType() is MyResult, so this
			// branch allocates the Java type registered for MyResult and runs its matching
			// constructor.
			if (GetType () != typeof (RegeocodeResult)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/amap/api/services/geocoder/RegeocodeQuery;Lcom/amap/api/services/geocoder/RegeocodeAddress;)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				// Both arguments are handles of existing wrappers, so unlike the query constructor
				// there is no temporary reference to delete before returning.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/amap/api/services/geocoder/RegeocodeQuery;Lcom/amap/api/services/geocoder/RegeocodeAddress;)V", new JValue (p0), new JValue (p1));
				return;
			}

			// Looked up once; every later exact-type construction reuses the cached ID.
			if (id_ctor_Lcom_amap_api_services_geocoder_RegeocodeQuery_Lcom_amap_api_services_geocoder_RegeocodeAddress_ == IntPtr.Zero)
				id_ctor_Lcom_amap_api_services_geocoder_RegeocodeQuery_Lcom_amap_api_services_geocoder_RegeocodeAddress_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/amap/api/services/geocoder/RegeocodeQuery;Lcom/amap/api/services/geocoder/RegeocodeAddress;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_amap_api_services_geocoder_RegeocodeQuery_Lcom_amap_api_services_geocoder_RegeocodeAddress_, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_amap_api_services_geocoder_RegeocodeQuery_Lcom_amap_api_services_geocoder_RegeocodeAddress_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// IDs for the address getter and setter, cached for the virtual branches only.
		/// </summary>
		static IntPtr id_getRegeocodeAddress;
		static IntPtr id_setRegeocodeAddress_Lcom_amap_api_services_geocoder_RegeocodeAddress_;
		public virtual Com.Amap.Api.Services.Geocoder.RegeocodeAddress RegeocodeAddress {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='RegeocodeResult']/method[@name='getRegeocodeAddress' and count(parameter)=0]"
			[Register ("getRegeocodeAddress", "()Lcom/amap/api/services/geocoder/RegeocodeAddress;", "GetGetRegeocodeAddressHandler")]
			get {
				if (id_getRegeocodeAddress == IntPtr.Zero)
					id_getRegeocodeAddress = JNIEnv.GetMethodID (class_ref, "getRegeocodeAddress", "()Lcom/amap/api/services/geocoder/RegeocodeAddress;");
				// GetObject takes over the local reference returned by the call and yields a
				// managed RegeocodeAddress.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Amap.Api.Services.Geocoder.RegeocodeAddress> (JNIEnv.CallObjectMethod (Handle, id_getRegeocodeAddress), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Amap.Api.Services.Geocoder.RegeocodeAddress> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRegeocodeAddress", "()Lcom/amap/api/services/geocoder/RegeocodeAddress;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='RegeocodeResult']/method[@name='setRegeocodeAddress' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.geocoder.RegeocodeAddress']]"
			[Register ("setRegeocodeAddress", "(Lcom/amap/api/services/geocoder/RegeocodeAddress;)V", "GetSetRegeocodeAddress_Lcom_amap_api_services_geocoder_RegeocodeAddress_Handler")]
			set {
				if (id_setRegeocodeAddress_Lcom_amap_api_services_geocoder_RegeocodeAddress_ == IntPtr.Zero)
					id_setRegeocodeAddress_Lcom_amap_api_services_geocoder_RegeocodeAddress_ = JNIEnv.GetMethodID (class_ref, "setRegeocodeAddress", "(Lcom/amap/api/services/geocoder/RegeocodeAddress;)V");
				// The address wrapper's handle goes directly into the JValue; the setter creates
				// no references of its own.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRegeocodeAddress_Lcom_amap_api_services_geocoder_RegeocodeAddress_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRegeocodeAddress", "(Lcom/amap/api/services/geocoder/RegeocodeAddress;)V"), new JValue (value));
			}
		}

		static IntPtr id_getRegeocodeQuery;
		static IntPtr id_setRegeocodeQuery_Lcom_amap_api_services_geocoder_RegeocodeQuery_;
		/// <summary>
		/// Fully qualified type names keep the property named RegeocodeQuery distinct from the
		/// class of the same name inside this type.
		/// </summary>
		public virtual Com.Amap.Api.Services.Geocoder.RegeocodeQuery RegeocodeQuery {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='RegeocodeResult']/method[@name='getRegeocodeQuery' and count(parameter)=0]"
			[Register ("getRegeocodeQuery", "()Lcom/amap/api/services/geocoder/RegeocodeQuery;", "GetGetRegeocodeQueryHandler")]
			get {
				if (id_getRegeocodeQuery == IntPtr.Zero)
					id_getRegeocodeQuery = JNIEnv.GetMethodID (class_ref, "getRegeocodeQuery", "()Lcom/amap/api/services/geocoder/RegeocodeQuery;");
				// Follows the same ownership rule as the address getter: GetObject consumes the
				// local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Amap.Api.Services.Geocoder.RegeocodeQuery> (JNIEnv.CallObjectMethod (Handle, id_getRegeocodeQuery), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Amap.Api.Services.Geocoder.RegeocodeQuery> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRegeocodeQuery", "()Lcom/amap/api/services/geocoder/RegeocodeQuery;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='RegeocodeResult']/method[@name='setRegeocodeQuery' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.geocoder.RegeocodeQuery']]"
			[Register ("setRegeocodeQuery", "(Lcom/amap/api/services/geocoder/RegeocodeQuery;)V", "GetSetRegeocodeQuery_Lcom_amap_api_services_geocoder_RegeocodeQuery_Handler")]
			set {
				if (id_setRegeocodeQuery_Lcom_amap_api_services_geocoder_RegeocodeQuery_ == IntPtr.Zero)
					id_setRegeocodeQuery_Lcom_amap_api_services_geocoder_RegeocodeQuery_ = JNIEnv.GetMethodID (class_ref, "setRegeocodeQuery", "(Lcom/amap/api/services/geocoder/RegeocodeQuery;)V");
				// On the virtual path a Java override of setRegeocodeQuery can run; on the
				// nonvirtual path only this class's Java method does.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRegeocodeQuery_Lcom_amap_api_services_geocoder_RegeocodeQuery_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRegeocodeQuery", "(Lcom/amap/api/services/geocoder/RegeocodeQuery;)V"), new JValue (value));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector listed in the getter's Register attribute. The delegate is created once,
		/// cached in cb_getRegeocodeAddress, and used when Java calls getRegeocodeAddress on an
		/// object whose managed type overrides the property.
		/// </summary>
		static Delegate GetGetRegeocodeAddressHandler ()
		{
			if (cb_getRegeocodeAddress == null)
				cb_getRegeocodeAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRegeocodeAddress);
			return cb_getRegeocodeAddress;
		}

		/// <summary>
		/// Converts the Java this reference to its managed peer without owning it.
		/// </summary>
		static IntPtr n_GetRegeocodeAddress (IntPtr jnienv, IntPtr native__this)
		{
			RegeocodeResult __this = global::Java.Lang.Object.GetObject<RegeocodeResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the address for the Java caller to consume.
			return JNIEnv.ToLocalJniHandle (__this.RegeocodeAddress);
		}
		static Delegate cb_getRegeocodeAddress;
		static Delegate GetSetRegeocodeAddress_Lcom_amap_api_services_geocoder_RegeocodeAddress_Handler ()
		{
			if (cb_setRegeocodeAddress_Lcom_amap_api_services_geocoder_RegeocodeAddress_ == null)
				cb_setRegeocodeAddress_Lcom_amap_api_services_geocoder_RegeocodeAddress_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRegeocodeAddress_Lcom_amap_api_services_geocoder_RegeocodeAddress_);
			return cb_setRegeocodeAddress_Lcom_amap_api_services_geocoder_RegeocodeAddress_;
		}

		/// <summary>
		/// Both incoming references belong to the Java caller, so neither lookup takes ownership;
		/// the managed setter, possibly an override, then runs.
		/// </summary>
		static void n_SetRegeocodeAddress_Lcom_amap_api_services_geocoder_RegeocodeAddress_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RegeocodeResult __this = global::Java.Lang.Object.GetObject<RegeocodeResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Amap.Api.Services.Geocoder.RegeocodeAddress p0 = global::Java.Lang.Object.GetObject<Com.Amap.Api.Services.Geocoder.RegeocodeAddress> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegeocodeAddress = p0;
		}
		static Delegate cb_setRegeocodeAddress_Lcom_amap_api_services_geocoder_RegeocodeAddress_;

		/// <summary>
		/// Built lazily like the other connectors; only the first call allocates the wrapper
		/// delegate.
		/// </summary>
		static Delegate GetGetRegeocodeQueryHandler ()
		{
			if (cb_getRegeocodeQuery == null)
				cb_getRegeocodeQuery = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRegeocodeQuery);
			return cb_getRegeocodeQuery;
		}

		/// <summary>
		/// Reads the query through managed dispatch, so a subclass override decides what Java
		/// receives.
		/// </summary>
		static IntPtr n_GetRegeocodeQuery (IntPtr jnienv, IntPtr native__this)
		{
			RegeocodeResult __this = global::Java.Lang.Object.GetObject<RegeocodeResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RegeocodeQuery);
		}
		static Delegate cb_getRegeocodeQuery;
		static Delegate GetSetRegeocodeQuery_Lcom_amap_api_services_geocoder_RegeocodeQuery_Handler ()
		{
			if (cb_setRegeocodeQuery_Lcom_amap_api_services_geocoder_RegeocodeQuery_ == null)
				cb_setRegeocodeQuery_Lcom_amap_api_services_geocoder_RegeocodeQuery_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRegeocodeQuery_Lcom_amap_api_services_geocoder_RegeocodeQuery_);
			return cb_setRegeocodeQuery_Lcom_amap_api_services_geocoder_RegeocodeQuery_;
		}

		/// <summary>
		/// Maps the incoming query reference to its managed wrapper and assigns it through the
		/// virtual property.
		/// </summary>
		static void n_SetRegeocodeQuery_Lcom_amap_api_services_geocoder_RegeocodeQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RegeocodeResult __this = global::Java.Lang.Object.GetObject<RegeocodeResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Amap.Api.Services.Geocoder.RegeocodeQuery p0 = global::Java.Lang.Object.GetObject<Com.Amap.Api.Services.Geocoder.RegeocodeQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegeocodeQuery = p0;
		}
		static Delegate cb_setRegeocodeQuery_Lcom_amap_api_services_geocoder_RegeocodeQuery_;
#pragma warning restore 0169
	}
}
