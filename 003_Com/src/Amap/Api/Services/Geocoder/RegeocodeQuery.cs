/*
 * Wraps a Java reverse-geocode query object for managed code. Each property read or write is
 * forwarded across JNI to the Java getter or setter of the same name. Constructing from managed
 * code creates the Java peer in two steps, StartCreateInstance then FinishCreateInstance; the
 * protected handle constructor instead wraps a Java instance that already exists. The class
 * reference and method IDs are cached in static fields on first use and shared by all instances.
 * The static n_ methods and their handler getters carry calls the other way, so Java can reach a
 * managed override of LatLonType, Point or Radius.
 */
using System;
using Android.Runtime;

namespace Com.Amap.Api.Services.Geocoder {
	/// <summary>
	/// DoNotGenerateAcw means no Java wrapper class is produced for this type; the named Java class
	/// is used directly.
	/// </summary>
	[global::Android.Runtime.Register ("com/amap/api/services/geocoder/RegeocodeQuery", DoNotGenerateAcw=true)]
	public class RegeocodeQuery : global::Java.Lang.Object {

		/// <summary>
		/// Cache that FindClass fills with the class reference on its first lookup; new hides the
		/// field of the same name on Java.Lang.Object.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// The cache is passed by ref, so only the first access searches for the class and
				// later ones return the stored handle.
				return JNIEnv.FindClass ("com/amap/api/services/geocoder/RegeocodeQuery", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the accessors below a class to resolve methods against even when the instance is a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every accessor compares this with GetType(). If they are equal, the object is exactly
		/// RegeocodeQuery and a normal virtual JNI call is made. For a class MyQuery deriving from
		/// RegeocodeQuery, GetType() is MyQuery, the test fails and the nonvirtual branch calls the
		/// Java implementation of this class directly.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RegeocodeQuery); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected RegeocodeQuery (IntPtr javaReference, JniHandleOwnership transfer) 
			: base (javaReference, transfer) {}
		
		/// <summary>
		/// Method ID of the three-argument Java constructor, looked up on the first exact-type
		/// construction and reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Lcom_amap_api_services_core_LatLonPoint_FLjava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='RegeocodeQuery']/constructor[@name='RegeocodeQuery' and count(parameter)=3 and parameter[1][@type='com.amap.api.services.core.LatLonPoint'] and parameter[2][@type='float'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Lcom/amap/api/services/core/LatLonPoint;FLjava/lang/String;)V", "")]
		public RegeocodeQuery (Com.Amap.Api.Services.Core.LatLonPoint p0, float p1, string p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, as when Java constructed it
			// and the managed peer is being activated, so nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			// The string argument has to become a Java string local reference before it can go
			// into a JValue; both paths free it once construction is done.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// A managed subclass needs a Java object of its own registered Java type, so creation
			// is keyed on GetType() and the signature, not on the cached ID of this class.
			if (GetType () != typeof (RegeocodeQuery)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/amap/api/services/core/LatLonPoint;FLjava/lang/String;)V", new JValue (p0), new JValue (p1), new JValue (native_p2)),
						JniHandleOwnership.TransferLocalRef);
				// Runs the matching Java constructor with the same three arguments on the object
				// allocated by the previous step.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/amap/api/services/core/LatLonPoint;FLjava/lang/String;)V", new JValue (p0), new JValue (p1), new JValue (native_p2));
				JNIEnv.DeleteLocalRef (native_p2);
				return;
			}

			// Exact-type path: after the first lookup only allocation and the constructor call
			// remain.
			if (id_ctor_Lcom_amap_api_services_core_LatLonPoint_FLjava_lang_String_ == IntPtr.Zero)
				id_ctor_Lcom_amap_api_services_core_LatLonPoint_FLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/amap/api/services/core/LatLonPoint;FLjava/lang/String;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_amap_api_services_core_LatLonPoint_FLjava_lang_String_, new JValue (p0), new JValue (p1), new JValue (native_p2)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_amap_api_services_core_LatLonPoint_FLjava_lang_String_, new JValue (p0), new JValue (p1), new JValue (native_p2));
			// Deleted only after FinishCreateInstance, because both creation steps read native_p2.
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Getter and setter IDs, filled lazily and used only by the virtual branches; the
		/// nonvirtual branches look up an ID on every call.
		/// </summary>
		static IntPtr id_getLatLonType;
		static IntPtr id_setLatLonType_Ljava_lang_String_;
		public virtual string LatLonType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='RegeocodeQuery']/method[@name='getLatLonType' and count(parameter)=0]"
			[Register ("getLatLonType", "()Ljava/lang/String;", "GetGetLatLonTypeHandler")]
			get {
				if (id_getLatLonType == IntPtr.Zero)
					id_getLatLonType = JNIEnv.GetMethodID (class_ref, "getLatLonType", "()Ljava/lang/String;");
				// GetString with TransferLocalRef converts the returned Java string and releases
				// its local reference, so repeated reads do not pile up references.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getLatLonType), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLatLonType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='RegeocodeQuery']/method[@name='setLatLonType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setLatLonType", "(Ljava/lang/String;)V", "GetSetLatLonType_Ljava_lang_String_Handler")]
			set {
				if (id_setLatLonType_Ljava_lang_String_ == IntPtr.Zero)
					id_setLatLonType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLatLonType", "(Ljava/lang/String;)V");
				// This Java string is local to the call and is deleted right after it, whichever
				// branch runs.
				IntPtr native_value = JNIEnv.NewString (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLatLonType_Ljava_lang_String_, new JValue (native_value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLatLonType", "(Ljava/lang/String;)V"), new JValue (native_value));
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr id_getPoint;
		static IntPtr id_setPoint_Lcom_amap_api_services_core_LatLonPoint_;
		public virtual Com.Amap.Api.Services.Core.LatLonPoint Point {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='RegeocodeQuery']/method[@name='getPoint' and count(parameter)=0]"
			[Register ("getPoint", "()Lcom/amap/api/services/core/LatLonPoint;", "GetGetPointHandler")]
			get {
				if (id_getPoint == IntPtr.Zero)
					id_getPoint = JNIEnv.GetMethodID (class_ref, "getPoint", "()Lcom/amap/api/services/core/LatLonPoint;");
				// GetObject takes over the local reference from the call and gives back a managed
				// LatLonPoint wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Amap.Api.Services.Core.LatLonPoint> (JNIEnv.CallObjectMethod (Handle, id_getPoint), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Amap.Api.Services.Core.LatLonPoint> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPoint", "()Lcom/amap/api/services/core/LatLonPoint;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='RegeocodeQuery']/method[@name='setPoint' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.core.LatLonPoint']]"
			[Register ("setPoint", "(Lcom/amap/api/services/core/LatLonPoint;)V", "GetSetPoint_Lcom_amap_api_services_core_LatLonPoint_Handler")]
			set {
				if (id_setPoint_Lcom_amap_api_services_core_LatLonPoint_ == IntPtr.Zero)
					id_setPoint_Lcom_amap_api_services_core_LatLonPoint_ = JNIEnv.GetMethodID (class_ref, "setPoint", "(Lcom/amap/api/services/core/LatLonPoint;)V");
				// The point wrapper's existing handle goes straight into the JValue, so unlike the
				// string setter there is no temporary reference to delete.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPoint_Lcom_amap_api_services_core_LatLonPoint_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPoint", "(Lcom/amap/api/services/core/LatLonPoint;)V"), new JValue (value));
			}
		}

		static IntPtr id_getRadius;
		static IntPtr id_setRadius_F;
		public virtual float Radius {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='RegeocodeQuery']/method[@name='getRadius' and count(parameter)=0]"
			[Register ("getRadius", "()F", "GetGetRadiusHandler")]
			get {
				if (id_getRadius == IntPtr.Zero)
					id_getRadius = JNIEnv.GetMethodID (class_ref, "getRadius", "()F");
				// Radius is a primitive float passed by value, with no reference to manage in
				// either direction.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getRadius);
				else
					return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRadius", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='RegeocodeQuery']/method[@name='setRadius' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setRadius", "(F)V", "GetSetRadius_FHandler")]
			set {
				if (id_setRadius_F == IntPtr.Zero)
					id_setRadius_F = JNIEnv.GetMethodID (class_ref, "setRadius", "(F)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRadius_F, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRadius", "(F)V"), new JValue (value));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector named in the getter's Register attribute. The runtime calls it to bind Java's
		/// getLatLonType to n_GetLatLonType when a managed subclass overrides LatLonType. The
		/// delegate is built once and kept in cb_getLatLonType so it stays reachable.
		/// </summary>
		static Delegate GetGetLatLonTypeHandler ()
		{
			if (cb_getLatLonType == null)
				cb_getLatLonType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLatLonType);
			return cb_getLatLonType;
		}

		/// <summary>
		/// Entry point for calls from Java into managed code.
		/// </summary>
		static IntPtr n_GetLatLonType (IntPtr jnienv, IntPtr native__this)
		{
			// The Java this reference is mapped to its managed peer without taking ownership,
			// since it belongs to the caller.
			RegeocodeQuery __this = global::Java.Lang.Object.GetObject<RegeocodeQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property, so a subclass override supplies the value, which
			// is returned as a new Java string.
			return JNIEnv.NewString (__this.LatLonType);
		}
		static Delegate cb_getLatLonType;
		static Delegate GetSetLatLonType_Ljava_lang_String_Handler ()
		{
			if (cb_setLatLonType_Ljava_lang_String_ == null)
				cb_setLatLonType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLatLonType_Ljava_lang_String_);
			return cb_setLatLonType_Ljava_lang_String_;
		}

		static void n_SetLatLonType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RegeocodeQuery __this = global::Java.Lang.Object.GetObject<RegeocodeQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming string reference is owned by the Java caller, so DoNotTransfer converts
			// it without releasing it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LatLonType = p0;
		}
		static Delegate cb_setLatLonType_Ljava_lang_String_;

		static Delegate GetGetPointHandler ()
		{
			if (cb_getPoint == null)
				cb_getPoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPoint);
			return cb_getPoint;
		}

		static IntPtr n_GetPoint (IntPtr jnienv, IntPtr native__this)
		{
			RegeocodeQuery __this = global::Java.Lang.Object.GetObject<RegeocodeQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference to the point returned by the
			// possibly overridden property.
			return JNIEnv.ToLocalJniHandle (__this.Point);
		}
		static Delegate cb_getPoint;
		static Delegate GetSetPoint_Lcom_amap_api_services_core_LatLonPoint_Handler ()
		{
			if (cb_setPoint_Lcom_amap_api_services_core_LatLonPoint_ == null)
				cb_setPoint_Lcom_amap_api_services_core_LatLonPoint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPoint_Lcom_amap_api_services_core_LatLonPoint_);
			return cb_setPoint_Lcom_amap_api_services_core_LatLonPoint_;
		}

		static void n_SetPoint_Lcom_amap_api_services_core_LatLonPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RegeocodeQuery __this = global::Java.Lang.Object.GetObject<RegeocodeQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Finds or makes a managed wrapper for the incoming point while leaving the caller's
			// reference alone.
			Com.Amap.Api.Services.Core.LatLonPoint p0 = global::Java.Lang.Object.GetObject<Com.Amap.Api.Services.Core.LatLonPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Point = p0;
		}
		static Delegate cb_setPoint_Lcom_amap_api_services_core_LatLonPoint_;

		static Delegate GetGetRadiusHandler ()
		{
			if (cb_getRadius == null)
				cb_getRadius = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetRadius);
			return cb_getRadius;
		}

		static float n_GetRadius (IntPtr jnienv, IntPtr native__this)
		{
			RegeocodeQuery __this = global::Java.Lang.Object.GetObject<RegeocodeQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A float crosses JNI by value, so the override's result is returned unchanged.
			return __this.Radius;
		}
		static Delegate cb_getRadius;
		static Delegate GetSetRadius_FHandler ()
		{
			if (cb_setRadius_F == null)
				cb_setRadius_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetRadius_F);
			return cb_setRadius_F;
		}

		static void n_SetRadius_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			RegeocodeQuery __this = global::Java.Lang.Object.GetObject<RegeocodeQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property lets a managed override of the setter handle
			// Java's setRadius call.
			__this.Radius = p0;
		}
		static Delegate cb_setRadius_F;
#pragma warning restore 0169
	}
}
