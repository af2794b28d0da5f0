/*
 * Wraps a Java geocoding result object so managed code can build one and read or replace its query
 * and its list of addresses through JNI. Each property caches its Java method ID on first use and
 * calls virtually for this exact type, or nonvirtually on the Java class for a managed subclass.
 * Each static n_ method is the entry point Java uses to reach a managed subclass's override, and
 * its Get…Handler builds and caches the delegate named in the matching Register attribute.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Amap.Api.Services.Geocoder
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='GeocodeResult']"
	[global::Android.Runtime.Register ("com/amap/api/services/geocoder/GeocodeResult", DoNotGenerateAcw=true)]
	public partial class GeocodeResult : global::Java.Lang.Object {
		/// <summary>
		/// Filled in by JNIEnv.FindClass on the first read of class_ref and reused by later reads,
		/// so the Java class is looked up only once.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/amap/api/services/geocoder/GeocodeResult", ref java_class_handle);
			}
		}

		/// <summary>
		/// Paired with ThresholdType: when the runtime type differs from ThresholdType, the
		/// accessors call the Java method nonvirtually on this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GeocodeResult); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether the wrapper takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		protected GeocodeResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached constructor method ID, looked up only on the path where the runtime type is
		/// exactly GeocodeResult.
		/// </summary>
		static IntPtr id_ctor_Lcom_amap_api_services_geocoder_GeocodeQuery_Ljava_util_List_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='GeocodeResult']/constructor[@name='GeocodeResult' and count(parameter)=2 and parameter[1][@type='com.amap.api.services.geocoder.GeocodeQuery'] and parameter[2][@type='java.util.List']]"
		[Register (".ctor", "(Lcom/amap/api/services/geocoder/GeocodeQuery;Ljava/util/List;)V", "")]
		public unsafe GeocodeResult (global::Com.Amap.Api.Services.Geocoder.GeocodeQuery p0, global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Geocoder.GeocodeAddress> p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java instance already exists, for example when Java itself
			// is creating this object, so no second instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// The managed list is converted into a Java list local reference before both creation
			// paths, and each path deletes that reference after FinishCreateInstance.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Geocoder.GeocodeAddress>.ToLocalJniHandle (p1);
			// A managed subclass has its own Java counterpart class, so the instance is created
			// from GetType() by signature rather than from GeocodeResult's class and cached
			// constructor ID.
			if (GetType () != typeof (GeocodeResult)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/amap/api/services/geocoder/GeocodeQuery;Ljava/util/List;)V", new JValue (p0), new JValue (native_p1)),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/amap/api/services/geocoder/GeocodeQuery;Ljava/util/List;)V", new JValue (p0), new JValue (native_p1));
				// The Java constructor has already received the list, so the temporary local
				// reference can be deleted.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				return;
			}

			if (id_ctor_Lcom_amap_api_services_geocoder_GeocodeQuery_Ljava_util_List_ == IntPtr.Zero)
				id_ctor_Lcom_amap_api_services_geocoder_GeocodeQuery_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/amap/api/services/geocoder/GeocodeQuery;Ljava/util/List;)V");
			// TransferLocalRef hands the new object's local reference to this wrapper, which takes
			// it over.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_amap_api_services_geocoder_GeocodeQuery_Ljava_util_List_, new JValue (p0), new JValue (native_p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_amap_api_services_geocoder_GeocodeQuery_Ljava_util_List_, new JValue (p0), new JValue (native_p1));
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Method ID used on the virtual path of the getter; the nonvirtual path looks its ID up
		/// again on every call.
		/// </summary>
		static IntPtr id_getGeocodeAddressList;
		static Delegate cb_getGeocodeAddressList;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute; builds the JNI-callable delegate for
		/// n_GetGeocodeAddressList once and returns the cached copy afterwards.
		/// </summary>
		static Delegate GetGetGeocodeAddressListHandler ()
		{
			if (cb_getGeocodeAddressList == null)
				cb_getGeocodeAddressList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGeocodeAddressList);
			return cb_getGeocodeAddressList;
		}

		/// <summary>
		/// Called from Java when getGeocodeAddressList is invoked on an instance backed by a
		/// managed subclass, so the managed override answers. DoNotTransfer leaves the incoming
		/// this reference owned by the JNI caller.
		/// </summary>
		static IntPtr n_GetGeocodeAddressList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Geocoder.GeocodeResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.GeocodeResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list is converted back into a Java list local reference, which is
			// returned to Java.
			return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Geocoder.GeocodeAddress>.ToLocalJniHandle (__this.GeocodeAddressList);
		}
#pragma warning restore 0169

		static IntPtr id_setGeocodeAddressList_Ljava_util_List_;
		static Delegate cb_setGeocodeAddressList_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetGeocodeAddressList_Ljava_util_List_Handler ()
		{
			if (cb_setGeocodeAddressList_Ljava_util_List_ == null)
				cb_setGeocodeAddressList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGeocodeAddressList_Ljava_util_List_);
			return cb_setGeocodeAddressList_Ljava_util_List_;
		}

		static void n_SetGeocodeAddressList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Geocoder.GeocodeResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.GeocodeResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming list is wrapped without taking ownership, because the reference belongs
			// to the Java caller.
			global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Geocoder.GeocodeAddress> p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Geocoder.GeocodeAddress>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GeocodeAddressList = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='GeocodeResult']/method[@name='getGeocodeAddressList' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Geocoder.GeocodeAddress> GeocodeAddressList {
			[Register ("getGeocodeAddressList", "()Ljava/util/List;", "GetGetGeocodeAddressListHandler")]
			get {
				// The method ID is looked up on first use and kept in the static field for later
				// calls.
				if (id_getGeocodeAddressList == IntPtr.Zero)
					id_getGeocodeAddressList = JNIEnv.GetMethodID (class_ref, "getGeocodeAddressList", "()Ljava/util/List;");
				// For the exact bound type a normal virtual call is used. For a managed subclass
				// the nonvirtual call reaches the Java base implementation, so the call is not
				// routed back into the subclass's own override through its Java counterpart.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Geocoder.GeocodeAddress>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getGeocodeAddressList), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Geocoder.GeocodeAddress>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGeocodeAddressList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setGeocodeAddressList", "(Ljava/util/List;)V", "GetSetGeocodeAddressList_Ljava_util_List_Handler")]
			set {
				if (id_setGeocodeAddressList_Ljava_util_List_ == IntPtr.Zero)
					id_setGeocodeAddressList_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setGeocodeAddressList", "(Ljava/util/List;)V");
				// The setter builds a Java list local reference from the value and deletes it once
				// the Java call has returned.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Geocoder.GeocodeAddress>.ToLocalJniHandle (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setGeocodeAddressList_Ljava_util_List_, new JValue (native_value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGeocodeAddressList", "(Ljava/util/List;)V"), new JValue (native_value));
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Method ID used on the virtual path of the GeocodeQuery getter; the nonvirtual path looks
		/// its ID up again on every call.
		/// </summary>
		static IntPtr id_getGeocodeQuery;
		static Delegate cb_getGeocodeQuery;
#pragma warning disable 0169
		static Delegate GetGetGeocodeQueryHandler ()
		{
			if (cb_getGeocodeQuery == null)
				cb_getGeocodeQuery = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGeocodeQuery);
			return cb_getGeocodeQuery;
		}

		static IntPtr n_GetGeocodeQuery (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Geocoder.GeocodeResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.GeocodeResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The query object's wrapper is turned into a local reference to be returned to Java.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GeocodeQuery);
		}
#pragma warning restore 0169

		static IntPtr id_setGeocodeQuery_Lcom_amap_api_services_geocoder_GeocodeQuery_;
		static Delegate cb_setGeocodeQuery_Lcom_amap_api_services_geocoder_GeocodeQuery_;
#pragma warning disable 0169
		static Delegate GetSetGeocodeQuery_Lcom_amap_api_services_geocoder_GeocodeQuery_Handler ()
		{
			if (cb_setGeocodeQuery_Lcom_amap_api_services_geocoder_GeocodeQuery_ == null)
				cb_setGeocodeQuery_Lcom_amap_api_services_geocoder_GeocodeQuery_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGeocodeQuery_Lcom_amap_api_services_geocoder_GeocodeQuery_);
			return cb_setGeocodeQuery_Lcom_amap_api_services_geocoder_GeocodeQuery_;
		}

		static void n_SetGeocodeQuery_Lcom_amap_api_services_geocoder_GeocodeQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Geocoder.GeocodeResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.GeocodeResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming query reference is wrapped without taking ownership before it is passed
			// to the managed setter.
			global::Com.Amap.Api.Services.Geocoder.GeocodeQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.GeocodeQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GeocodeQuery = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='GeocodeResult']/method[@name='getGeocodeQuery' and count(parameter)=0]"
		public virtual unsafe global::Com.Amap.Api.Services.Geocoder.GeocodeQuery GeocodeQuery {
			[Register ("getGeocodeQuery", "()Lcom/amap/api/services/geocoder/GeocodeQuery;", "GetGetGeocodeQueryHandler")]
			get {
				if (id_getGeocodeQuery == IntPtr.Zero)
					id_getGeocodeQuery = JNIEnv.GetMethodID (class_ref, "getGeocodeQuery", "()Lcom/amap/api/services/geocoder/GeocodeQuery;");
				// The reference returned by the Java getter is a local reference, which
				// TransferLocalRef hands over to the wrapper that GetObject returns.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.GeocodeQuery> (JNIEnv.CallObjectMethod  (Handle, id_getGeocodeQuery), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.GeocodeQuery> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGeocodeQuery", "()Lcom/amap/api/services/geocoder/GeocodeQuery;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setGeocodeQuery", "(Lcom/amap/api/services/geocoder/GeocodeQuery;)V", "GetSetGeocodeQuery_Lcom_amap_api_services_geocoder_GeocodeQuery_Handler")]
			set {
				if (id_setGeocodeQuery_Lcom_amap_api_services_geocoder_GeocodeQuery_ == IntPtr.Zero)
					id_setGeocodeQuery_Lcom_amap_api_services_geocoder_GeocodeQuery_ = JNIEnv.GetMethodID (class_ref, "setGeocodeQuery", "(Lcom/amap/api/services/geocoder/GeocodeQuery;)V");
				// The value goes to Java directly as a JValue built from the wrapper, so unlike
				// the list setter there is no temporary local reference to delete.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setGeocodeQuery_Lcom_amap_api_services_geocoder_GeocodeQuery_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGeocodeQuery", "(Lcom/amap/api/services/geocoder/GeocodeQuery;)V"), new JValue (value));
			}
		}

	}
}
