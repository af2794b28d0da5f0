/*
 * Exposes a Java location-manager class to C# through JNI. Each public member looks up a cached
 * JNI method ID, packs its arguments into JValue values, calls into Java, and turns any returned
 * reference into a managed string, list or wrapper object. Instances come from the static
 * GetInstance overloads or from the runtime through the handle constructor, since there is no
 * public constructor. Each virtual member is paired with a lazily built delegate and a static n_
 * callback, so that Java can reach a managed subclass that overrides the member. Every instance
 * call first checks whether the runtime type is exactly this class, which decides between virtual
 * and nonvirtual dispatch.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Amap.Api.Location
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.location']/class[@name='LocationManagerProxy']"
	[global::Android.Runtime.Register("com/amap/api/location/LocationManagerProxy", DoNotGenerateAcw=true)]
	public class LocationManagerProxy : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.location']/class[@name='LocationManagerProxy']/field[@name='GPS_PROVIDER']"
		[Register ("GPS_PROVIDER")]
		public const string GpsProvider = (string) "gps";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.location']/class[@name='LocationManagerProxy']/field[@name='KEY_LOCATION_CHANGED']"
		[Register ("KEY_LOCATION_CHANGED")]
		public const string KeyLocationChanged = (string) "location";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.location']/class[@name='LocationManagerProxy']/field[@name='KEY_PROVIDER_ENABLED']"
		[Register ("KEY_PROVIDER_ENABLED")]
		public const string KeyProviderEnabled = (string) "providerEnabled";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.location']/class[@name='LocationManagerProxy']/field[@name='KEY_PROXIMITY_ENTERING']"
		[Register ("KEY_PROXIMITY_ENTERING")]
		public const string KeyProximityEntering = (string) "entering";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.location']/class[@name='LocationManagerProxy']/field[@name='KEY_STATUS_CHANGED']"
		[Register ("KEY_STATUS_CHANGED")]
		public const string KeyStatusChanged = (string) "status";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.location']/class[@name='LocationManagerProxy']/field[@name='NETWORK_PROVIDER']"
		[Register ("NETWORK_PROVIDER")]
		public const string NetworkProvider = (string) "network";

		/// <summary>
		/// Holds the JNI class reference once FindClass has resolved it. It hides the base member
		/// of the same name, so this type keeps its own Java class handle rather than sharing the
		/// base class's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass gets the field by ref, so the lookup only runs while the field is
				// still zero, and later reads reuse the stored handle. Every GetMethodID and
				// GetStaticMethodID call in this class resolves against this reference.
				return JNIEnv.FindClass ("com/amap/api/location/LocationManagerProxy", ref java_class_handle);
			}
		}

		/// <summary>
		/// The nonvirtual branches resolve method IDs against this class. When a managed subclass
		/// is running, this makes Java execute the implementation declared on this class instead of
		/// dispatching back to the subclass override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every instance member. When they are equal, the object is a
		/// plain wrapper with no managed subclass, and ordinary virtual JNI dispatch is enough. A
		/// subclass instance gives a different type and takes the nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LocationManagerProxy); }
		}

		/// <summary>
		/// Called by the runtime to wrap an existing Java object, for example the handle returned
		/// from GetInstance or passed to a callback. transfer says whether the new wrapper takes
		/// over that reference or leaves it with its current owner.
		/// </summary>
		protected LocationManagerProxy (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the AllProviders callback. It stays null until the runtime first
		/// asks GetGetAllProvidersHandler for it.
		/// </summary>
		static Delegate cb_getAllProviders;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.location']/class[@name='LocationManagerProxy']/method[@name='getAllProviders' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> AllProviders {
			// The third Register argument names the handler that supplies the callback delegate.
			// The signature ()Ljava/util/List; means the Java method takes no arguments and
			// returns a java.util.List.
			[Register ("getAllProviders", "()Ljava/util/List;", "GetGetAllProvidersHandler")]
			get {
				// The method ID is looked up on first access and stored in the static field below,
				// so every later call on any instance skips the lookup.
				if (id_getAllProviders == IntPtr.Zero)
					id_getAllProviders = JNIEnv.GetMethodID (class_ref, "getAllProviders", "()Ljava/util/List;");
				// TransferLocalRef gives the local reference returned by Java to the JavaList
				// wrapper, so nothing here deletes it. In the else branch the ID is fetched from
				// ThresholdClass on every call and is not cached.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllProviders), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAllProviders", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID for getAllProviders, used only by the virtual branch. IntPtr.Zero means it has
		/// not been resolved yet.
		/// </summary>
		static IntPtr id_getAllProviders;
		/// <summary>
		/// Creates the delegate once and hands back the same instance on every later request.
		/// JNINativeWrapper.CreateDelegate wraps n_GetAllProviders so that it can serve as the
		/// native implementation Java calls.
		/// </summary>
		static Delegate GetGetAllProvidersHandler ()
		{
			if (cb_getAllProviders == null)
				cb_getAllProviders = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllProviders);
			return cb_getAllProviders;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides AllProviders. The receiver is looked
		/// up with DoNotTransfer because Java still owns native__this. The property is read, and
		/// the managed list is converted into a new local Java list reference that becomes the
		/// return value.
		/// </summary>
		static IntPtr n_GetAllProviders (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Location.LocationManagerProxy __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Location.LocationManagerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<string>.ToLocalJniHandle (__this.AllProviders);
		}

		/// <summary>
		/// Same lazy delegate pattern as above. The Func type lists env, this and the listener
		/// handle, then a bool result, matching the Z return in the Java signature.
		/// </summary>
		static Delegate cb_addGpsStatusListener_Landroid_location_GpsStatus_Listener_;
		static Delegate GetAddGpsStatusListener_Landroid_location_GpsStatus_Listener_Handler ()
		{
			if (cb_addGpsStatusListener_Landroid_location_GpsStatus_Listener_ == null)
				cb_addGpsStatusListener_Landroid_location_GpsStatus_Listener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddGpsStatusListener_Landroid_location_GpsStatus_Listener_);
			return cb_addGpsStatusListener_Landroid_location_GpsStatus_Listener_;
		}

		/// <summary>
		/// Java-to-managed path for addGpsStatusListener. Both the receiver and the listener are
		/// resolved with DoNotTransfer, because the caller keeps those references. The bool from
		/// the managed override goes back to Java unchanged.
		/// </summary>
		static bool n_AddGpsStatusListener_Landroid_location_GpsStatus_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Location.LocationManagerProxy __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Location.LocationManagerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Locations.GpsStatus.IListener p0 = global::Java.Lang.Object.GetObject<global::Android.Locations.GpsStatus.IListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AddGpsStatusListener (p0);
			return __ret;
		}

		/// <summary>
		/// Cached ID for addGpsStatusListener. In the signature
		/// (Landroid/location/GpsStatus$Listener;)Z, the $ marks the nested Listener interface and
		/// Z marks a boolean result.
		/// </summary>
		static IntPtr id_addGpsStatusListener_Landroid_location_GpsStatus_Listener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.location']/class[@name='LocationManagerProxy']/method[@name='addGpsStatusListener' and count(parameter)=1 and parameter[1][@type='android.location.GpsStatus.Listener']]"
		[Register ("addGpsStatusListener", "(Landroid/location/GpsStatus$Listener;)Z", "GetAddGpsStatusListener_Landroid_location_GpsStatus_Listener_Handler")]
		public virtual unsafe bool AddGpsStatusListener (global::Android.Locations.GpsStatus.IListener p0)
		{
			// The listener travels as a JValue built from its Java handle, so the argument must be
			// a Java-bound object with a Handle. No local reference is created for it, which is
			// why the finally block has nothing to release.
			if (id_addGpsStatusListener_Landroid_location_GpsStatus_Listener_ == IntPtr.Zero)
				id_addGpsStatusListener_Landroid_location_GpsStatus_Listener_ = JNIEnv.GetMethodID (class_ref, "addGpsStatusListener", "(Landroid/location/GpsStatus$Listener;)Z");
			try {
				bool __rm;
				// The boolean comes back from CallBooleanMethod or CallNonvirtualBooleanMethod and
				// is returned as is. Neither branch converts it further.
				if (GetType () == ThresholdType)
					__rm = JNIEnv.CallBooleanMethod (Handle, id_addGpsStatusListener_Landroid_location_GpsStatus_Listener_, new JValue (p0));
				else
					__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addGpsStatusListener", "(Landroid/location/GpsStatus$Listener;)Z"), new JValue (p0));
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate for addProximityAlert. The Action's payload types (double, double, float, long,
		/// IntPtr) follow the signature letters D, D, F, J and L, one per Java parameter.
		/// </summary>
		static Delegate cb_addProximityAlert_DDFJLandroid_app_PendingIntent_;
		static Delegate GetAddProximityAlert_DDFJLandroid_app_PendingIntent_Handler ()
		{
			if (cb_addProximityAlert_DDFJLandroid_app_PendingIntent_ == null)
				cb_addProximityAlert_DDFJLandroid_app_PendingIntent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, double, float, long, IntPtr>) n_AddProximityAlert_DDFJLandroid_app_PendingIntent_);
			return cb_addProximityAlert_DDFJLandroid_app_PendingIntent_;
		}

		/// <summary>
		/// The four primitives arrive already converted by JNI. Only the PendingIntent handle needs
		/// to be wrapped, with DoNotTransfer, before the override is called.
		/// </summary>
		static void n_AddProximityAlert_DDFJLandroid_app_PendingIntent_ (IntPtr jnienv, IntPtr native__this, double p0, double p1, float p2, long p3, IntPtr native_p4)
		{
			global::Com.Amap.Api.Location.LocationManagerProxy __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Location.LocationManagerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.PendingIntent p4 = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.AddProximityAlert (p0, p1, p2, p3, p4);
		}

		/// <summary>
		/// The signature (DDFJLandroid/app/PendingIntent;)V reads as double, double, float, long
		/// and PendingIntent, with a void result. The JValue arguments below must keep this order
		/// and these primitive types, because JNI reads them by the signature and not by the
		/// managed types.
		/// </summary>
		static IntPtr id_addProximityAlert_DDFJLandroid_app_PendingIntent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.location']/class[@name='LocationManagerProxy']/method[@name='addProximityAlert' and count(parameter)=5 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='float'] and parameter[4][@type='long'] and parameter[5][@type='android.app.PendingIntent']]"
		[Register ("addProximityAlert", "(DDFJLandroid/app/PendingIntent;)V", "GetAddProximityAlert_DDFJLandroid_app_PendingIntent_Handler")]
		public virtual unsafe void AddProximityAlert (double p0, double p1, float p2, long p3, global::Android.App.PendingIntent p4)
		{
			// Resolved once per process. After that, each call only builds five JValue values and
			// makes the JNI call.
			if (id_addProximityAlert_DDFJLandroid_app_PendingIntent_ == IntPtr.Zero)
				id_addProximityAlert_DDFJLandroid_app_PendingIntent_ = JNIEnv.GetMethodID (class_ref, "addProximityAlert", "(DDFJLandroid/app/PendingIntent;)V");
			try {
				// Each argument becomes a JValue of its own C# type. For example, p2 passed as 25f
				// fills the F slot and p3 passed as 60000L fills the J slot, matching the declared
				// float and long.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addProximityAlert_DDFJLandroid_app_PendingIntent_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addProximityAlert", "(DDFJLandroid/app/PendingIntent;)V"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for addTestProvider. After env and this, its Action carries ten payload
		/// arguments: a string handle, seven bools and two ints.
		/// </summary>
		static Delegate cb_addTestProvider_Ljava_lang_String_ZZZZZZZII;
		static Delegate GetAddTestProvider_Ljava_lang_String_ZZZZZZZIIHandler ()
		{
			if (cb_addTestProvider_Ljava_lang_String_ZZZZZZZII == null)
				cb_addTestProvider_Ljava_lang_String_ZZZZZZZII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, bool, bool, bool, bool, bool, bool, int, int>) n_AddTestProvider_Ljava_lang_String_ZZZZZZZII);
			return cb_addTestProvider_Ljava_lang_String_ZZZZZZZII;
		}

		/// <summary>
		/// The provider name arrives as a Java string handle and is read into a managed string with
		/// DoNotTransfer, so the reference stays with Java. The seven flags and two ints pass
		/// straight through.
		/// </summary>
		static void n_AddTestProvider_Ljava_lang_String_ZZZZZZZII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2, bool p3, bool p4, bool p5, bool p6, bool p7, int p8, int p9)
		{
			global::Com.Amap.Api.Location.LocationManagerProxy __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Location.LocationManagerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddTestProvider (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9);
		}

		/// <summary>
		/// Cached ID for the ten-parameter addTestProvider. The signature
		/// (Ljava/lang/String;ZZZZZZZII)V counts one String, seven booleans (Z) and two ints (I),
		/// with a void result.
		/// </summary>
		static IntPtr id_addTestProvider_Ljava_lang_String_ZZZZZZZII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.location']/class[@name='LocationManagerProxy']/method[@name='addTestProvider' and count(parameter)=10 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean'] and parameter[8][@type='boolean'] and parameter[9][@type='int'] and parameter[10][@type='int']]"
		[Register ("addTestProvider", "(Ljava/lang/String;ZZZZZZZII)V", "GetAddTestProvider_Ljava_lang_String_ZZZZZZZIIHandler")]
		public virtual unsafe void AddTestProvider (string p0, bool p1, bool p2, bool p3, bool p4, bool p5, bool p6, bool p7, int p8, int p9)
		{
			if (id_addTestProvider_Ljava_lang_String_ZZZZZZZII == IntPtr.Zero)
				id_addTestProvider_Ljava_lang_String_ZZZZZZZII = JNIEnv.GetMethodID (class_ref, "addTestProvider", "(Ljava/lang/String;ZZZZZZZII)V");
			// The managed string has to become a Java string before the call. NewString creates a
			// local reference that this method owns and must delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Both branches pass native_p0 first and then p1 to p9 in order. Swapping two of
				// the bools would silently change the meaning, because all seven share the Z type.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addTestProvider_Ljava_lang_String_ZZZZZZZII, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6), new JValue (p7), new JValue (p8), new JValue (p9));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addTestProvider", "(Ljava/lang/String;ZZZZZZZII)V"), new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6), new JValue (p7), new JValue (p8), new JValue (p9));
			} finally {
				// Deleting the local string reference in finally frees it even when the Java call
				// throws. Without this, each call would leave a reference behind until control
				// returned to Java, and a long loop of calls could fill the local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for clearTestProviderEnabled, typed Action&lt;IntPtr, IntPtr, IntPtr&gt;: env,
		/// this and the provider name string, with no return value.
		/// </summary>
		static Delegate cb_clearTestProviderEnabled_Ljava_lang_String_;
		static Delegate GetClearTestProviderEnabled_Ljava_lang_String_Handler ()
		{
			if (cb_clearTestProviderEnabled_Ljava_lang_String_ == null)
				cb_clearTestProviderEnabled_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ClearTestProviderEnabled_Ljava_lang_String_);
			return cb_clearTestProviderEnabled_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the Java provider name into a managed string and forwards it to the virtual
		/// method, which for a subclass instance is its override.
		/// </summary>
		static void n_ClearTestProviderEnabled_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Location.LocationManagerProxy __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Location.LocationManagerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ClearTestProviderEnabled (p0);
		}

		/// <summary>
		/// The signature (Ljava/lang/String;)V takes one String and returns void.
		/// clearTestProviderLocation and clearTestProviderStatus below have the same shape and
		/// differ only by method name.
		/// </summary>
		static IntPtr id_clearTestProviderEnabled_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.location']/class[@name='LocationManagerProxy']/method[@name='clearTestProviderEnabled' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("clearTestProviderEnabled", "(Ljava/lang/String;)V", "GetClearTestProviderEnabled_Ljava_lang_String_Handler")]
		public virtual unsafe void ClearTestProviderEnabled (string p0)
		{
			if (id_clearTestProviderEnabled_Ljava_lang_String_ == IntPtr.Zero)
				id_clearTestProviderEnabled_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "clearTestProviderEnabled", "(Ljava/lang/String;)V");
			// Local Java copy of the provider name. It is released in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_clearTestProviderEnabled_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearTestProviderEnabled", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				// Released whether or not the call succeeded, so the number of local references
				// does not grow with each call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for clearTestProviderLocation. Its shape matches the clearTestProviderEnabled
		/// delegate above: one string handle in, nothing out.
		/// </summary>
		static Delegate cb_clearTestProviderLocation_Ljava_lang_String_;
		static Delegate GetClearTestProviderLocation_Ljava_lang_String_Handler ()
		{
			if (cb_clearTestProviderLocation_Ljava_lang_String_ == null)
				cb_clearTestProviderLocation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ClearTestProviderLocation_Ljava_lang_String_);
			return cb_clearTestProviderLocation_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the name handle without taking ownership, then calls the managed
		/// ClearTestProviderLocation.
		/// </summary>
		static void n_ClearTestProviderLocation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Location.LocationManagerProxy __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Location.LocationManagerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ClearTestProviderLocation (p0);
		}

		/// <summary>
		/// Has its own cache field even though the signature string matches the previous method,
		/// because JNI method IDs are tied to the method name as well as the signature.
		/// </summary>
		static IntPtr id_clearTestProviderLocation_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.location']/class[@name='LocationManagerProxy']/method[@name='clearTestProviderLocation' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("clearTestProviderLocation", "(Ljava/lang/String;)V", "GetClearTestProviderLocation_Ljava_lang_String_Handler")]
		public virtual unsafe void ClearTestProviderLocation (string p0)
		{
			if (id_clearTestProviderLocation_Ljava_lang_String_ == IntPtr.Zero)
				id_clearTestProviderLocation_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "clearTestProviderLocation", "(Ljava/lang/String;)V");
			// The provider name becomes a new local Java string, which the finally block deletes.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_clearTestProviderLocation_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearTestProviderLocation", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				// Runs after either branch returns or throws, so the string reference never
				// outlives this call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for clearTestProviderStatus, built on first request and reused afterwards.
		/// </summary>
		static Delegate cb_clearTestProviderStatus_Ljava_lang_String_;
		static Delegate GetClearTestProviderStatus_Ljava_lang_String_Handler ()
		{
			if (cb_clearTestProviderStatus_Ljava_lang_String_ == null)
				cb_clearTestProviderStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ClearTestProviderStatus_Ljava_lang_String_);
			return cb_clearTestProviderStatus_Ljava_lang_String_;
		}

		/// <summary>
		/// Like the other clear callbacks, it only converts the name and calls the virtual method.
		/// The result is void, so nothing is marshalled back.
		/// </summary>
		static void n_ClearTestProviderStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Location.LocationManagerProxy __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Location.LocationManagerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ClearTestProviderStatus (p0);
		}

		/// <summary>
		/// Cached ID for clearTestProviderStatus, resolved against class_ref on first use.
		/// </summary>
		static IntPtr id_clearTestProviderStatus_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.location']/class[@name='LocationManagerProxy']/method[@name='clearTestProviderStatus' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("clearTestProviderStatus", "(Ljava/lang/String;)V", "GetClearTestProviderStatus_Ljava_lang_String_Handler")]
		public virtual unsafe void ClearTestProviderStatus (string p0)
		{
			if (id_clearTestProviderStatus_Ljava_lang_String_ == IntPtr.Zero)
				id_clearTestProviderStatus_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "clearTestProviderStatus", "(Ljava/lang/String;)V");
			// Same string lifetime rule as the other string-taking members: created here and
			// deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_clearTestProviderStatus_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearTestProviderStatus", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				// Deletes the local string reference created above.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for Destory. The name is kept exactly as the Java method spells it, because
		/// GetMethodID matches by that string.
		/// </summary>
		static Delegate cb_destory;
		static Delegate GetDestoryHandler ()
		{
			if (cb_destory == null)
				cb_destory = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destory);
			return cb_destory;
		}

		/// <summary>
		/// Receives no arguments beyond env and this, so it only resolves the managed object and
		/// calls the override.
		/// </summary>
		static void n_Destory (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Location.LocationManagerProxy __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Location.LocationManagerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destory ();
		}

		static IntPtr id_destory;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.location']/class[@name='LocationManagerProxy']/method[@name='destory' and count(parameter)=0]"
		[Register ("destory", "()V", "GetDestoryHandler")]
		public virtual unsafe void Destory ()
		{
			// The signature ()V takes no arguments and returns void. The wrapper changes none of
			// its own state here, so the managed object and its Handle are still there after the
			// call returns.
			if (id_destory == IntPtr.Zero)
				id_destory = JNIEnv.GetMethodID (class_ref, "destory", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_destory);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destory", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for getBestProvider. Func&lt;IntPtr, IntPtr, IntPtr, bool, IntPtr&gt; means a
		/// Criteria handle and a bool come in, and a string handle goes out.
		/// </summary>
		static Delegate cb_getBestProvider_Landroid_location_Criteria_Z;
		static Delegate GetGetBestProvider_Landroid_location_Criteria_ZHandler ()
		{
			if (cb_getBestProvider_Landroid_location_Criteria_Z == null)
				cb_getBestProvider_Landroid_location_Criteria_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_GetBestProvider_Landroid_location_Criteria_Z);
			return cb_getBestProvider_Landroid_location_Criteria_Z;
		}

		/// <summary>
		/// The override returns a C# string, and NewString turns it into a new local Java string.
		/// That reference is Java's return value, so it is not deleted here.
		/// </summary>
		static IntPtr n_GetBestProvider_Landroid_location_Criteria_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Amap.Api.Location.LocationManagerProxy __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Location.LocationManagerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Locations.Criteria p0 = global::Java.Lang.Object.GetObject<global::Android.Locations.Criteria> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetBestProvider (p0, p1));
			return __ret;
		}

		/// <summary>
		/// The signature (Landroid/location/Criteria;Z)Ljava/lang/String; takes a Criteria and a
		/// boolean and returns a String.
		/// </summary>
		static IntPtr id_getBestProvider_Landroid_location_Criteria_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.location']/class[@name='LocationManagerProxy']/method[@name='getBestProvider' and count(parameter)=2 and parameter[1][@type='android.location.Criteria'] and parameter[2][@type='boolean']]"
		[Register ("getBestProvider", "(Landroid/location/Criteria;Z)Ljava/lang/String;", "GetGetBestProvider_Landroid_location_Criteria_ZHandler")]
		public virtual unsafe string GetBestProvider (global::Android.Locations.Criteria p0, bool p1)
		{
			if (id_getBestProvider_Landroid_location_Criteria_Z == IntPtr.Zero)
				id_getBestProvider_Landroid_location_Criteria_Z = JNIEnv.GetMethodID (class_ref, "getBestProvider", "(Landroid/location/Criteria;Z)Ljava/lang/String;");
			try {
				string __rm;
				// GetString with TransferLocalRef reads the returned Java string into a managed
				// string and releases that reference. The Criteria is passed by its existing
				// handle, so there is no local reference for finally to free.
				if (GetType () == ThresholdType)
					__rm = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBestProvider_Landroid_location_Criteria_Z, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				else
					__rm = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBestProvider", "(Landroid/location/Criteria;Z)Ljava/lang/String;"), new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate for getGpsStatus, whose Java method both takes and returns a GpsStatus.
		/// </summary>
		static Delegate cb_getGpsStatus_Landroid_location_GpsStatus_;
		static Delegate GetGetGpsStatus_Landroid_location_GpsStatus_Handler ()
		{
			if (cb_getGpsStatus_Landroid_location_GpsStatus_ == null)
				cb_getGpsStatus_Landroid_location_GpsStatus_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetGpsStatus_Landroid_location_GpsStatus_);
			return cb_getGpsStatus_Landroid_location_GpsStatus_;
		}

		/// <summary>
		/// ToLocalJniHandle makes a new local reference to the Java object behind the returned
		/// GpsStatus, and Java receives it as the method result.
		/// </summary>
		static IntPtr n_GetGpsStatus_Landroid_location_GpsStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Location.LocationManagerProxy __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Location.LocationManagerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Locations.GpsStatus p0 = global::Java.Lang.Object.GetObject<global::Android.Locations.GpsStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetGpsStatus (p0));
			return __ret;
		}

		/// <summary>
		/// The signature (Landroid/location/GpsStatus;)Landroid/location/GpsStatus; has one
		/// GpsStatus parameter and a GpsStatus result.
		/// </summary>
		static IntPtr id_getGpsStatus_Landroid_location_GpsStatus_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.location']/class[@name='LocationManagerProxy']/method[@name='getGpsStatus' and count(parameter)=1 and parameter[1][@type='android.location.GpsStatus']]"
		[Register ("getGpsStatus", "(Landroid/location/GpsStatus;)Landroid/location/GpsStatus;", "GetGetGpsStatus_Landroid_location_GpsStatus_Handler")]
		public virtual unsafe global::Android.Locations.GpsStatus GetGpsStatus (global::Android.Locations.GpsStatus p0)
		{
			if (id_getGpsStatus_Landroid_location_GpsStatus_ == IntPtr.Zero)
				id_getGpsStatus_Landroid_location_GpsStatus_ = JNIEnv.GetMethodID (class_ref, "getGpsStatus", "(Landroid/location/GpsStatus;)Landroid/location/GpsStatus;");
			try {
				global::Android.Locations.GpsStatus __rm;
				// GetObject with TransferLocalRef takes ownership of the returned reference and
				// gives back a managed GpsStatus for it. If the Java method returns null, the
				// handle is zero.
				if (GetType () == ThresholdType)
					__rm = global::Java.Lang.Object.GetObject<global::Android.Locations.GpsStatus> (JNIEnv.CallObjectMethod  (Handle, id_getGpsStatus_Landroid_location_GpsStatus_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					__rm = global::Java.Lang.Object.GetObject<global::Android.Locations.GpsStatus> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGpsStatus", "(Landroid/location/GpsStatus;)Landroid/location/GpsStatus;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// GetInstance has no delegate and no n_ callback. It is static, so it cannot be
		/// overridden, and its Register connector is the empty string.
		/// </summary>
		static IntPtr id_getInstance_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.location']/class[@name='LocationManagerProxy']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("getInstance", "(Landroid/app/Activity;)Lcom/amap/api/location/LocationManagerProxy;", "")]
		public static unsafe global::Com.Amap.Api.Location.LocationManagerProxy GetInstance (global::Android.App.Activity p0)
		{
			// GetStaticMethodID is used because the Java method is static. The call goes to
			// class_ref rather than to an instance Handle, and no ThresholdType check is needed.
			if (id_getInstance_Landroid_app_Activity_ == IntPtr.Zero)
				id_getInstance_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Landroid/app/Activity;)Lcom/amap/api/location/LocationManagerProxy;");
			try {
				// The returned handle is wrapped with TransferLocalRef, so the wrapper owns that
				// local reference. A call site whose argument is statically typed Activity picks
				// this overload, and one typed Context picks the next.
				global::Com.Amap.Api.Location.LocationManagerProxy __rm = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Location.LocationManagerProxy> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Landroid_app_Activity_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Separate cache field for the Context overload. The two Java methods share a name but
		/// differ in parameter type, so each needs its own ID.
		/// </summary>
		static IntPtr id_getInstance_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.location']/class[@name='LocationManagerProxy']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getInstance", "(Landroid/content/Context;)Lcom/amap/api/location/LocationManagerProxy;", "")]
		public static unsafe global::Com.Amap.Api.Location.LocationManagerProxy GetInstance (global::Android.Content.Context p0)
		{
			// Resolved as a static method ID against class_ref, like the Activity overload.
			if (id_getInstance_Landroid_content_Context_ == IntPtr.Zero)
				id_getInstance_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Landroid/content/Context;)Lcom/amap/api/location/LocationManagerProxy;");
			try {
				// Same wrapping as the Activity overload. Java receives the Context by its handle,
				// so no local reference is created for it.
				global::Com.Amap.Api.Location.LocationManagerProxy __rm = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Location.LocationManagerProxy> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate for getLastKnownLocation: a provider name string comes in and an object handle
		/// goes out.
		/// </summary>
		static Delegate cb_getLastKnownLocation_Ljava_lang_String_;
		static Delegate GetGetLastKnownLocation_Ljava_lang_String_Handler ()
		{
			if (cb_getLastKnownLocation_Ljava_lang_String_ == null)
				cb_getLastKnownLocation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLastKnownLocation_Ljava_lang_String_);
			return cb_getLastKnownLocation_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the name, calls the override, and hands the returned location object back to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_GetLastKnownLocation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Location.LocationManagerProxy __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Location.LocationManagerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetLastKnownLocation (p0));
			return __ret;
		}

		/// <summary>
		/// Takes a String and returns the location object type declared in the Register signature.
		/// The result may be null when Java returns no object.
		/// </summary>
		static IntPtr id_getLastKnownLocation_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.location']/class[@name='LocationManagerProxy']/method[@name='getLastKnownLocation' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getLastKnownLocation", "(Ljava/lang/String;)Lcom/amap/api/location/AMapLocation;", "GetGetLastKnownLocation_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Amap.Api.Location.AMapLocation GetLastKnownLocation (string p0)
		{
			if (id_getLastKnownLocation_Ljava_lang_String_ == IntPtr.Zero)
				id_getLastKnownLocation_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLastKnownLocation", "(Ljava/lang/String;)Lcom/amap/api/location/AMapLocation;");
			// Two references are in play. The local string created here is deleted in finally,
			// while the returned object reference is owned by the wrapper through
			// TransferLocalRef.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Com.Amap.Api.Location.AMapLocation __rm;
				if (GetType () == ThresholdType)
					__rm = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Location.AMapLocation> (JNIEnv.CallObjectMethod  (Handle, id_getLastKnownLocation_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					__rm = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Location.AMapLocation> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastKnownLocation", "(Ljava/lang/String;)Lcom/amap/api/location/AMapLocation;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				// __rm is assigned before finally runs, so deleting native_p0 afterwards cannot
				// affect the returned object.
				return __rm;
			} finally {
				// Frees the provider name string on both the success and the exception path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for getProvider, which maps a provider name to a provider proxy object.
		/// </summary>
		static Delegate cb_getProvider_Ljava_lang_String_;
		static Delegate GetGetProvider_Ljava_lang_String_Handler ()
		{
			if (cb_getProvider_Ljava_lang_String_ == null)
				cb_getProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetProvider_Ljava_lang_String_);
			return cb_getProvider_Ljava_lang_String_;
		}

		/// <summary>
		/// Same path as the getLastKnownLocation callback. Only the managed return type differs,
		/// and it goes back to Java through ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Location.LocationManagerProxy __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Location.LocationManagerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetProvider (p0));
			return __ret;
		}

		/// <summary>
		/// Cached ID for getProvider. Its signature returns a LocationProviderProxy reference.
		/// </summary>
		static IntPtr id_getProvider_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.location']/class[@name='LocationManagerProxy']/method[@name='getProvider' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getProvider", "(Ljava/lang/String;)Lcom/amap/api/location/LocationProviderProxy;", "GetGetProvider_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Amap.Api.Location.LocationProviderProxy GetProvider (string p0)
		{
			if (id_getProvider_Ljava_lang_String_ == IntPtr.Zero)
				id_getProvider_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getProvider", "(Ljava/lang/String;)Lcom/amap/api/location/LocationProviderProxy;");
			// Local Java string for the lookup name. It is freed in finally after the result has
			// been wrapped.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Com.Amap.Api.Location.LocationProviderProxy __rm;
				// The returned reference is wrapped as a LocationProviderProxy, with ownership
				// passed to the wrapper.
				if (GetType () == ThresholdType)
					__rm = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Location.LocationProviderProxy> (JNIEnv.CallObjectMethod  (Handle, id_getProvider_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					__rm = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Location.LocationProviderProxy> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProvider", "(Ljava/lang/String;)Lcom/amap/api/location/LocationProviderProxy;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Deletes the name string. The returned proxy is unaffected, because it holds its
				// own reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for the two-argument getProviders overload, which takes a Criteria and a
		/// boolean.
		/// </summary>
		static Delegate cb_getProviders_Landroid_location_Criteria_Z;
		static Delegate GetGetProviders_Landroid_location_Criteria_ZHandler ()
		{
			if (cb_getProviders_Landroid_location_Criteria_Z == null)
				cb_getProviders_Landroid_location_Criteria_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_GetProviders_Landroid_location_Criteria_Z);
			return cb_getProviders_Landroid_location_Criteria_Z;
		}

		/// <summary>
		/// There are two GetProviders overloads. This callback serves the Criteria-and-boolean one
		/// and sends the managed list back to Java as a new local java.util.List reference.
		/// </summary>
		static IntPtr n_GetProviders_Landroid_location_Criteria_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Amap.Api.Location.LocationManagerProxy __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Location.LocationManagerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Locations.Criteria p0 = global::Java.Lang.Object.GetObject<global::Android.Locations.Criteria> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaList<string>.ToLocalJniHandle (__this.GetProviders (p0, p1));
			return __ret;
		}

		/// <summary>
		/// The signature (Landroid/location/Criteria;Z)Ljava/util/List; takes a Criteria and a
		/// boolean and returns a List.
		/// </summary>
		static IntPtr id_getProviders_Landroid_location_Criteria_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.location']/class[@name='LocationManagerProxy']/method[@name='getProviders' and count(parameter)=2 and parameter[1][@type='android.location.Criteria'] and parameter[2][@type='boolean']]"
		[Register ("getProviders", "(Landroid/location/Criteria;Z)Ljava/util/List;", "GetGetProviders_Landroid_location_Criteria_ZHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<string> GetProviders (global::Android.Locations.Criteria p0, bool p1)
		{
			if (id_getProviders_Landroid_location_Criteria_Z == IntPtr.Zero)
				id_getProviders_Landroid_location_Criteria_Z = JNIEnv.GetMethodID (class_ref, "getProviders", "(Landroid/location/Criteria;Z)Ljava/util/List;");
			try {
				System.Collections.Generic.IList<string> __rm;
				// Both branches wrap the returned List with TransferLocalRef, so the IList<string>
				// owns the Java reference.
				if (GetType () == ThresholdType)
					__rm = global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getProviders_Landroid_location_Criteria_Z, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				else
					__rm = global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProviders", "(Landroid/location/Criteria;Z)Ljava/util/List;"), new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the one-argument getProviders overload, which takes only a boolean.
		/// </summary>
		static Delegate cb_getProviders_Z;
		static Delegate GetGetProviders_ZHandler ()
		{
			if (cb_getProviders_Z == null)
				cb_getProviders_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_GetProviders_Z);
			return cb_getProviders_Z;
		}

		/// <summary>
		/// Converts nothing but the receiver, because the bool arrives as a primitive. The managed
		/// list goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetProviders_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Amap.Api.Location.LocationManagerProxy __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Location.LocationManagerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<string>.ToLocalJniHandle (__this.GetProviders (p0));
		}

		/// <summary>
		/// Separate ID from the two-parameter overload. The Java methods share a name but differ in
		/// signature, (Z) versus (Landroid/location/Criteria;Z), so each needs its own GetMethodID
		/// result.
		/// </summary>
		static IntPtr id_getProviders_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.location']/class[@name='LocationManagerProxy']/method[@name='getProviders' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getProviders", "(Z)Ljava/util/List;", "GetGetProviders_ZHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<string> GetProviders (bool p0)
		{
			if (id_getProviders_Z == IntPtr.Zero)
				id_getProviders_Z = JNIEnv.GetMethodID (class_ref, "getProviders", "(Z)Ljava/util/List;");
			try {
				// Returns straight from both branches instead of going through a local variable.
				// The list wrapper takes ownership of the returned reference.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getProviders_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProviders", "(Z)Ljava/util/List;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for isProviderEnabled: a string comes in and a bool goes out.
		/// </summary>
		static Delegate cb_isProviderEnabled_Ljava_lang_String_;
		static Delegate GetIsProviderEnabled_Ljava_lang_String_Handler ()
		{
			if (cb_isProviderEnabled_Ljava_lang_String_ == null)
				cb_isProviderEnabled_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsProviderEnabled_Ljava_lang_String_);
			return cb_isProviderEnabled_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the provider name and returns the override's bool directly as the JNI boolean
		/// result.
		/// </summary>
		static bool n_IsProviderEnabled_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Location.LocationManagerProxy __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Location.LocationManagerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsProviderEnabled (p0);
			return __ret;
		}

		/// <summary>
		/// The signature (Ljava/lang/String;)Z takes one String and returns a boolean.
		/// </summary>
		static IntPtr id_isProviderEnabled_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.location']/class[@name='LocationManagerProxy']/method[@name='isProviderEnabled' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isProviderEnabled", "(Ljava/lang/String;)Z", "GetIsProviderEnabled_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsProviderEnabled (string p0)
		{
			if (id_isProviderEnabled_Ljava_lang_String_ == IntPtr.Zero)
				id_isProviderEnabled_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isProviderEnabled", "(Ljava/lang/String;)Z");
			// Passing the GpsProvider or NetworkProvider constant sends the text "gps" or
			// "network" as this Java string.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				bool __rm;
				// The boolean result needs no ownership handling. Only the argument string has to
				// be released.
				if (GetType () == ThresholdType)
					__rm = JNIEnv.CallBooleanMethod  (Handle, id_isProviderEnabled_Ljava_lang_String_, new JValue (native_p0));
				else
					__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isProviderEnabled", "(Ljava/lang/String;)Z"), new JValue (native_p0));
				return __rm;
			} finally {
				// Frees the provider name string after the result has been read.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for removeGpsStatusListener, the void counterpart of AddGpsStatusListener.
		/// </summary>
		static Delegate cb_removeGpsStatusListener_Landroid_location_GpsStatus_Listener_;
		static Delegate GetRemoveGpsStatusListener_Landroid_location_GpsStatus_Listener_Handler ()
		{
			if (cb_removeGpsStatusListener_Landroid_location_GpsStatus_Listener_ == null)
				cb_removeGpsStatusListener_Landroid_location_GpsStatus_Listener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveGpsStatusListener_Landroid_location_GpsStatus_Listener_);
			return cb_removeGpsStatusListener_Landroid_location_GpsStatus_Listener_;
		}

		/// <summary>
		/// Wraps the listener handle without taking ownership and passes it to the managed
		/// override.
		/// </summary>
		static void n_RemoveGpsStatusListener_Landroid_location_GpsStatus_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Location.LocationManagerProxy __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Location.LocationManagerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Locations.GpsStatus.IListener p0 = global::Java.Lang.Object.GetObject<global::Android.Locations.GpsStatus.IListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveGpsStatusListener (p0);
		}

		/// <summary>
		/// The signature (Landroid/location/GpsStatus$Listener;)V takes the same parameter as
		/// addGpsStatusListener but returns void instead of a boolean.
		/// </summary>
		static IntPtr id_removeGpsStatusListener_Landroid_location_GpsStatus_Listener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.location']/class[@name='LocationManagerProxy']/method[@name='removeGpsStatusListener' and count(parameter)=1 and parameter[1][@type='android.location.GpsStatus.Listener']]"
		[Register ("removeGpsStatusListener", "(Landroid/location/GpsStatus$Listener;)V", "GetRemoveGpsStatusListener_Landroid_location_GpsStatus_Listener_Handler")]
		public virtual unsafe void RemoveGpsStatusListener (global::Android.Locations.GpsStatus.IListener p0)
		{
			// The listener is passed by its handle. The same Java-bound listener object given to
			// AddGpsStatusListener is what gets passed back here.
			if (id_removeGpsStatusListener_Landroid_location_GpsStatus_Listener_ == IntPtr.Zero)
				id_removeGpsStatusListener_Landroid_location_GpsStatus_Listener_ = JNIEnv.GetMethodID (class_ref, "removeGpsStatusListener", "(Landroid/location/GpsStatus$Listener;)V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeGpsStatusListener_Landroid_location_GpsStatus_Listener_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeGpsStatusListener", "(Landroid/location/GpsStatus$Listener;)V"), new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for removeProximityAlert, which takes only a PendingIntent.
		/// </summary>
		static Delegate cb_removeProximityAlert_Landroid_app_PendingIntent_;
		static Delegate GetRemoveProximityAlert_Landroid_app_PendingIntent_Handler ()
		{
			if (cb_removeProximityAlert_Landroid_app_PendingIntent_ == null)
				cb_removeProximityAlert_Landroid_app_PendingIntent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveProximityAlert_Landroid_app_PendingIntent_);
			return cb_removeProximityAlert_Landroid_app_PendingIntent_;
		}

		/// <summary>
		/// Resolves the PendingIntent wrapper with DoNotTransfer and calls the override. Nothing is
		/// returned to Java.
		/// </summary>
		static void n_RemoveProximityAlert_Landroid_app_PendingIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Location.LocationManagerProxy __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Location.LocationManagerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.PendingIntent p0 = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveProximityAlert (p0);
		}

		/// <summary>
		/// Takes only the PendingIntent, which is the fifth argument of AddProximityAlert.
		/// </summary>
		static IntPtr id_removeProximityAlert_Landroid_app_PendingIntent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.location']/class[@name='LocationManagerProxy']/method[@name='removeProximityAlert' and count(parameter)=1 and parameter[1][@type='android.app.PendingIntent']]"
		[Register ("removeProximityAlert", "(Landroid/app/PendingIntent;)V", "GetRemoveProximityAlert_Landroid_app_PendingIntent_Handler")]
		public virtual unsafe void RemoveProximityAlert (global::Android.App.PendingIntent p0)
		{
			// No local references are created, so the finally block has nothing to release.
			if (id_removeProximityAlert_Landroid_app_PendingIntent_ == IntPtr.Zero)
				id_removeProximityAlert_Landroid_app_PendingIntent_ = JNIEnv.GetMethodID (class_ref, "removeProximityAlert", "(Landroid/app/PendingIntent;)V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeProximityAlert_Landroid_app_PendingIntent_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeProximityAlert", "(Landroid/app/PendingIntent;)V"), new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the RemoveUpdates overload that takes a PendingIntent.
		/// </summary>
		static Delegate cb_removeUpdates_Landroid_app_PendingIntent_;
		static Delegate GetRemoveUpdates_Landroid_app_PendingIntent_Handler ()
		{
			if (cb_removeUpdates_Landroid_app_PendingIntent_ == null)
				cb_removeUpdates_Landroid_app_PendingIntent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveUpdates_Landroid_app_PendingIntent_);
			return cb_removeUpdates_Landroid_app_PendingIntent_;
		}

		/// <summary>
		/// Handles the PendingIntent form of removeUpdates. The listener form has its own callback
		/// below.
		/// </summary>
		static void n_RemoveUpdates_Landroid_app_PendingIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Location.LocationManagerProxy __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Location.LocationManagerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.PendingIntent p0 = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveUpdates (p0);
		}

		/// <summary>
		/// The two RemoveUpdates overloads mirror the two RequestLocationUpdates overloads, one for
		/// a PendingIntent and one for a listener. C# chooses between them by the argument's static
		/// type.
		/// </summary>
		static IntPtr id_removeUpdates_Landroid_app_PendingIntent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.location']/class[@name='LocationManagerProxy']/method[@name='removeUpdates' and count(parameter)=1 and parameter[1][@type='android.app.PendingIntent']]"
		[Register ("removeUpdates", "(Landroid/app/PendingIntent;)V", "GetRemoveUpdates_Landroid_app_PendingIntent_Handler")]
		public virtual unsafe void RemoveUpdates (global::Android.App.PendingIntent p0)
		{
			// The signature (Landroid/app/PendingIntent;)V identifies this overload to
			// GetMethodID.
			if (id_removeUpdates_Landroid_app_PendingIntent_ == IntPtr.Zero)
				id_removeUpdates_Landroid_app_PendingIntent_ = JNIEnv.GetMethodID (class_ref, "removeUpdates", "(Landroid/app/PendingIntent;)V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeUpdates_Landroid_app_PendingIntent_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeUpdates", "(Landroid/app/PendingIntent;)V"), new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the RemoveUpdates overload that takes a location listener.
		/// </summary>
		static Delegate cb_removeUpdates_Lcom_amap_api_location_AMapLocationListener_;
		static Delegate GetRemoveUpdates_Lcom_amap_api_location_AMapLocationListener_Handler ()
		{
			if (cb_removeUpdates_Lcom_amap_api_location_AMapLocationListener_ == null)
				cb_removeUpdates_Lcom_amap_api_location_AMapLocationListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveUpdates_Lcom_amap_api_location_AMapLocationListener_);
			return cb_removeUpdates_Lcom_amap_api_location_AMapLocationListener_;
		}

		/// <summary>
		/// Wraps the listener handle as IAMapLocationListener without taking ownership, then calls
		/// the listener overload.
		/// </summary>
		static void n_RemoveUpdates_Lcom_amap_api_location_AMapLocationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Location.LocationManagerProxy __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Location.LocationManagerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Location.IAMapLocationListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Location.IAMapLocationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveUpdates (p0);
		}

		/// <summary>
		/// Cached separately from the PendingIntent overload, because the parameter type in the
		/// signature differs.
		/// </summary>
		static IntPtr id_removeUpdates_Lcom_amap_api_location_AMapLocationListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.location']/class[@name='LocationManagerProxy']/method[@name='removeUpdates' and count(parameter)=1 and parameter[1][@type='com.amap.api.location.AMapLocationListener']]"
		[Register ("removeUpdates", "(Lcom/amap/api/location/AMapLocationListener;)V", "GetRemoveUpdates_Lcom_amap_api_location_AMapLocationListener_Handler")]
		public virtual unsafe void RemoveUpdates (global::Com.Amap.Api.Location.IAMapLocationListener p0)
		{
			// The listener is passed by its Java handle. A managed implementation must therefore
			// be a Java-bound object to have a handle to pass.
			if (id_removeUpdates_Lcom_amap_api_location_AMapLocationListener_ == IntPtr.Zero)
				id_removeUpdates_Lcom_amap_api_location_AMapLocationListener_ = JNIEnv.GetMethodID (class_ref, "removeUpdates", "(Lcom/amap/api/location/AMapLocationListener;)V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeUpdates_Lcom_amap_api_location_AMapLocationListener_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeUpdates", "(Lcom/amap/api/location/AMapLocationListener;)V"), new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the RequestLocationUpdates overload that delivers updates through a
		/// PendingIntent.
		/// </summary>
		static Delegate cb_requestLocationUpdates_Ljava_lang_String_JFLandroid_app_PendingIntent_;
		static Delegate GetRequestLocationUpdates_Ljava_lang_String_JFLandroid_app_PendingIntent_Handler ()
		{
			if (cb_requestLocationUpdates_Ljava_lang_String_JFLandroid_app_PendingIntent_ == null)
				cb_requestLocationUpdates_Ljava_lang_String_JFLandroid_app_PendingIntent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, float, IntPtr>) n_RequestLocationUpdates_Ljava_lang_String_JFLandroid_app_PendingIntent_);
			return cb_requestLocationUpdates_Ljava_lang_String_JFLandroid_app_PendingIntent_;
		}

		/// <summary>
		/// Converts the provider string and the PendingIntent handle, passes the long and the float
		/// through, and calls the override.
		/// </summary>
		static void n_RequestLocationUpdates_Ljava_lang_String_JFLandroid_app_PendingIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, float p2, IntPtr native_p3)
		{
			global::Com.Amap.Api.Location.LocationManagerProxy __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Location.LocationManagerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.App.PendingIntent p3 = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.RequestLocationUpdates (p0, p1, p2, p3);
		}

		/// <summary>
		/// The signature (Ljava/lang/String;JFLandroid/app/PendingIntent;)V reads as String, long
		/// (J), float (F) and PendingIntent, returning void.
		/// </summary>
		static IntPtr id_requestLocationUpdates_Ljava_lang_String_JFLandroid_app_PendingIntent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.location']/class[@name='LocationManagerProxy']/method[@name='requestLocationUpdates' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='float'] and parameter[4][@type='android.app.PendingIntent']]"
		[Register ("requestLocationUpdates", "(Ljava/lang/String;JFLandroid/app/PendingIntent;)V", "GetRequestLocationUpdates_Ljava_lang_String_JFLandroid_app_PendingIntent_Handler")]
		public virtual unsafe void RequestLocationUpdates (string p0, long p1, float p2, global::Android.App.PendingIntent p3)
		{
			if (id_requestLocationUpdates_Ljava_lang_String_JFLandroid_app_PendingIntent_ == IntPtr.Zero)
				id_requestLocationUpdates_Ljava_lang_String_JFLandroid_app_PendingIntent_ = JNIEnv.GetMethodID (class_ref, "requestLocationUpdates", "(Ljava/lang/String;JFLandroid/app/PendingIntent;)V");
			// The provider name becomes a local Java string, which the finally block deletes.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Argument order is native_p0, p1, p2, p3. For example, ("gps", 2000L, 10f,
				// intent) fills the String, J, F and PendingIntent slots in that order.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_requestLocationUpdates_Ljava_lang_String_JFLandroid_app_PendingIntent_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestLocationUpdates", "(Ljava/lang/String;JFLandroid/app/PendingIntent;)V"), new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3));
			} finally {
				// Releases the provider string even if the request throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for the RequestLocationUpdates overload that delivers updates to a listener.
		/// </summary>
		static Delegate cb_requestLocationUpdates_Ljava_lang_String_JFLcom_amap_api_location_AMapLocationListener_;
		static Delegate GetRequestLocationUpdates_Ljava_lang_String_JFLcom_amap_api_location_AMapLocationListener_Handler ()
		{
			if (cb_requestLocationUpdates_Ljava_lang_String_JFLcom_amap_api_location_AMapLocationListener_ == null)
				cb_requestLocationUpdates_Ljava_lang_String_JFLcom_amap_api_location_AMapLocationListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, float, IntPtr>) n_RequestLocationUpdates_Ljava_lang_String_JFLcom_amap_api_location_AMapLocationListener_);
			return cb_requestLocationUpdates_Ljava_lang_String_JFLcom_amap_api_location_AMapLocationListener_;
		}

		/// <summary>
		/// Same conversions as the PendingIntent callback, except that the fourth argument is
		/// resolved as a listener.
		/// </summary>
		static void n_RequestLocationUpdates_Ljava_lang_String_JFLcom_amap_api_location_AMapLocationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, float p2, IntPtr native_p3)
		{
			global::Com.Amap.Api.Location.LocationManagerProxy __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Location.LocationManagerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Location.IAMapLocationListener p3 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Location.IAMapLocationListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.RequestLocationUpdates (p0, p1, p2, p3);
		}

		/// <summary>
		/// Differs from the previous signature only in the type of the last parameter, so each
		/// overload keeps its own cached ID.
		/// </summary>
		static IntPtr id_requestLocationUpdates_Ljava_lang_String_JFLcom_amap_api_location_AMapLocationListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.location']/class[@name='LocationManagerProxy']/method[@name='requestLocationUpdates' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='float'] and parameter[4][@type='com.amap.api.location.AMapLocationListener']]"
		[Register ("requestLocationUpdates", "(Ljava/lang/String;JFLcom/amap/api/location/AMapLocationListener;)V", "GetRequestLocationUpdates_Ljava_lang_String_JFLcom_amap_api_location_AMapLocationListener_Handler")]
		public virtual unsafe void RequestLocationUpdates (string p0, long p1, float p2, global::Com.Amap.Api.Location.IAMapLocationListener p3)
		{
			if (id_requestLocationUpdates_Ljava_lang_String_JFLcom_amap_api_location_AMapLocationListener_ == IntPtr.Zero)
				id_requestLocationUpdates_Ljava_lang_String_JFLcom_amap_api_location_AMapLocationListener_ = JNIEnv.GetMethodID (class_ref, "requestLocationUpdates", "(Ljava/lang/String;JFLcom/amap/api/location/AMapLocationListener;)V");
			// The provider name becomes a local Java string, which the finally block deletes. The
			// listener is passed by its existing handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Both branches pass four JValue arguments in the signature's order. The listener
				// goes in last, after the long and the float.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_requestLocationUpdates_Ljava_lang_String_JFLcom_amap_api_location_AMapLocationListener_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestLocationUpdates", "(Ljava/lang/String;JFLcom/amap/api/location/AMapLocationListener;)V"), new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3));
			} finally {
				// Releases the provider string on every exit path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for setGpsEnable, which takes a single bool.
		/// </summary>
		static Delegate cb_setGpsEnable_Z;
		static Delegate GetSetGpsEnable_ZHandler ()
		{
			if (cb_setGpsEnable_Z == null)
				cb_setGpsEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetGpsEnable_Z);
			return cb_setGpsEnable_Z;
		}

		/// <summary>
		/// The bool arrives as a primitive, so only the receiver is resolved before the override is
		/// called.
		/// </summary>
		static void n_SetGpsEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Amap.Api.Location.LocationManagerProxy __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Location.LocationManagerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetGpsEnable (p0);
		}

		/// <summary>
		/// The signature (Z)V takes one boolean and returns void.
		/// </summary>
		static IntPtr id_setGpsEnable_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.location']/class[@name='LocationManagerProxy']/method[@name='setGpsEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setGpsEnable", "(Z)V", "GetSetGpsEnable_ZHandler")]
		public virtual unsafe void SetGpsEnable (bool p0)
		{
			if (id_setGpsEnable_Z == IntPtr.Zero)
				id_setGpsEnable_Z = JNIEnv.GetMethodID (class_ref, "setGpsEnable", "(Z)V");
			try {
				// The flag is passed as a JValue boolean. Nothing is allocated, so nothing needs
				// to be freed afterwards.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setGpsEnable_Z, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGpsEnable", "(Z)V"), new JValue (p0));
			} finally {
			}
		}

	}
}
