/*
 * Wraps a Java class whose five public static methods each take an Android Context and return
 * nothing. Each managed method forwards its argument through JNIEnv.CallStaticVoidMethod. The Java
 * class reference is found once through class_ref and reused by every call. Each method's JNI ID
 * is fetched on its first call and cached in its own static field, and no other managed state is
 * kept.
 */
using System;
using Android.Runtime;

namespace Com.Baidu.Android.Pushservice {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.android.pushservice']/class[@name='Internal']"
	[global::Android.Runtime.Register ("com/baidu/android/pushservice/Internal", DoNotGenerateAcw=true)]
	public class Internal : global::Java.Lang.Object {

		/// <summary>
		/// JNI ID for the no-argument Java constructor, filled in by the first constructor call
		/// that reaches the lookup below.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.android.pushservice']/class[@name='Internal']/constructor[@name='Internal' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public Internal () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returning early keeps the Java peer the runtime has already attached, instead of
			// replacing it with a new instance.
			if (Handle != IntPtr.Zero)
				return;

			// Subclasses take this path: the Java instance is created from the runtime type's
			// registered Java class with a no-argument signature, and the cached id_ctor is never
			// touched.
			if (GetType () != typeof (Internal)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Only an exact Internal instance uses the cached constructor ID; a zero value
			// triggers one GetMethodID lookup, and every later construction reuses the result.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance runs the Java constructor on the object that
			// StartCreateInstance allocated, so the two calls must stay in this order.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Each static method below is paired with a field like this one that holds its cached JNI
		/// ID; the field name encodes the Java method name and its parameter types.
		/// </summary>
		static IntPtr id_createBdussIntent_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.android.pushservice']/class[@name='Internal']/method[@name='createBdussIntent' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("createBdussIntent", "(Landroid/content/Context;)V", "")]
		public static unsafe void CreateBdussIntent (global::Android.Content.Context p0)
		{
			if (id_createBdussIntent_Landroid_content_Context_ == IntPtr.Zero)
				id_createBdussIntent_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "createBdussIntent", "(Landroid/content/Context;)V");
			// The Context is wrapped in a JValue so that its Java reference is passed as the
			// single argument the (Landroid/content/Context;)V signature expects.
			global::Android.Runtime.JNIEnv.CallStaticVoidMethod (class_ref, id_createBdussIntent_Landroid_content_Context_, new JValue (p0));
		}

		static IntPtr id_disablePushConnection_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.android.pushservice']/class[@name='Internal']/method[@name='disablePushConnection' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("disablePushConnection", "(Landroid/content/Context;)V", "")]
		public static unsafe void DisablePushConnection (global::Android.Content.Context p0)
		{
			// The name and signature strings must match the Java method exactly, or
			// GetStaticMethodID fails on the first call rather than when the class loads.
			if (id_disablePushConnection_Landroid_content_Context_ == IntPtr.Zero)
				id_disablePushConnection_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "disablePushConnection", "(Landroid/content/Context;)V");
			global::Android.Runtime.JNIEnv.CallStaticVoidMethod (class_ref, id_disablePushConnection_Landroid_content_Context_, new JValue (p0));
		}

		static IntPtr id_disablePushService_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.android.pushservice']/class[@name='Internal']/method[@name='disablePushService' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("disablePushService", "(Landroid/content/Context;)V", "")]
		public static unsafe void DisablePushService (global::Android.Content.Context p0)
		{
			if (id_disablePushService_Landroid_content_Context_ == IntPtr.Zero)
				id_disablePushService_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "disablePushService", "(Landroid/content/Context;)V");
			global::Android.Runtime.JNIEnv.CallStaticVoidMethod (class_ref, id_disablePushService_Landroid_content_Context_, new JValue (p0));
		}

		static IntPtr id_enablePushConnection_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.android.pushservice']/class[@name='Internal']/method[@name='enablePushConnection' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("enablePushConnection", "(Landroid/content/Context;)V", "")]
		public static unsafe void EnablePushConnection (global::Android.Content.Context p0)
		{
			if (id_enablePushConnection_Landroid_content_Context_ == IntPtr.Zero)
				id_enablePushConnection_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "enablePushConnection", "(Landroid/content/Context;)V");
			global::Android.Runtime.JNIEnv.CallStaticVoidMethod (class_ref, id_enablePushConnection_Landroid_content_Context_, new JValue (p0));
		}

		static IntPtr id_enablePushService_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.android.pushservice']/class[@name='Internal']/method[@name='enablePushService' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("enablePushService", "(Landroid/content/Context;)V", "")]
		public static unsafe void EnablePushService (global::Android.Content.Context p0)
		{
			if (id_enablePushService_Landroid_content_Context_ == IntPtr.Zero)
				id_enablePushService_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "enablePushService", "(Landroid/content/Context;)V");
			global::Android.Runtime.JNIEnv.CallStaticVoidMethod (class_ref, id_enablePushService_Landroid_content_Context_, new JValue (p0));
		}

		/// <summary>
		/// Holds the class reference once FindClass has resolved it; class_ref passes it by ref, so
		/// the lookup by name happens only while it is zero.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/baidu/android/pushservice/Internal", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's own Java class and managed type
		/// to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (Internal); }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new object; transfer tells the base
		/// how to treat the reference it is given.
		/// </summary>
		protected Internal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
