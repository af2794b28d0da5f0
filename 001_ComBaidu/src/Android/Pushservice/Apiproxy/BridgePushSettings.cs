/*
 * Exposes a Java class to managed code as a thin wrapper, where each managed member forwards to
 * the Java member with the same JNI signature through JNIEnv. The class reference and the method
 * IDs are looked up on first use and then kept in static fields, so later calls skip the lookup.
 * EnableDebugMode is static and needs no instance. The public constructor builds a new Java
 * object, while the protected one only wraps a reference that already exists.
 */
using System;
using Android.Runtime;

namespace Com.Baidu.Android.Pushservice.Apiproxy {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.android.pushservice.apiproxy']/class[@name='BridgePushSettings']"
	[global::Android.Runtime.Register ("com/baidu/android/pushservice/apiproxy/BridgePushSettings", DoNotGenerateAcw=true)]
	public class BridgePushSettings : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI ID of the no-argument Java constructor; zero means it has not been looked up
		/// yet.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.android.pushservice.apiproxy']/class[@name='BridgePushSettings']/constructor[@name='BridgePushSettings' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public BridgePushSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached, and creating another would
			// make a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the subclass's own
			// registered Java type, so the Java side is an instance of that type rather than of
			// this class.
			if (GetType () != typeof (BridgePushSettings)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_enableDebugMode_Landroid_content_Context_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.android.pushservice.apiproxy']/class[@name='BridgePushSettings']/method[@name='enableDebugMode' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[Register ("enableDebugMode", "(Landroid/content/Context;Z)V", "")]
		public static unsafe void EnableDebugMode (global::Android.Content.Context p0, bool p1)
		{
			if (id_enableDebugMode_Landroid_content_Context_Z == IntPtr.Zero)
				id_enableDebugMode_Landroid_content_Context_Z = JNIEnv.GetStaticMethodID (class_ref, "enableDebugMode", "(Landroid/content/Context;Z)V");
			// The Context is passed as its Java reference and the bool as a JNI boolean, matching
			// the (Landroid/content/Context;Z)V signature.
			global::Android.Runtime.JNIEnv.CallStaticVoidMethod (class_ref, id_enableDebugMode_Landroid_content_Context_Z, new JValue (p0), new JValue (p1));
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/baidu/android/pushservice/apiproxy/BridgePushSettings", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (BridgePushSettings); }
		}

		protected BridgePushSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
