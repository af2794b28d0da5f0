/*
 * Binds a Java class that has three static methods. One method hands a Runnable and a Context to
 * Java, and the other two take a Context and return a boolean. Every call goes through class_ref,
 * which resolves the Java class once and then reuses it. Each method's JNI ID is looked up on
 * first use and kept in a static field. The boolean results come straight from
 * CallStaticBooleanMethod with no further managed processing.
 */
using System;
using Android.Runtime;

namespace Com.Baidu.Android.Pushservice {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.android.pushservice']/class[@name='LoadExecutor']"
	[global::Android.Runtime.Register ("com/baidu/android/pushservice/LoadExecutor", DoNotGenerateAcw=true)]
	public class LoadExecutor : global::Java.Lang.Object {

		/// <summary>
		/// Zero until the first plain LoadExecutor construction looks up the Java no-argument
		/// constructor.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.android.pushservice']/class[@name='LoadExecutor']/constructor[@name='LoadExecutor' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public LoadExecutor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A subclass's Java peer is created from its own registered Java type, so id_ctor is
			// left unused on that path.
			if (GetType () != typeof (LoadExecutor)) {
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

		static IntPtr id_excuteMethod_Ljava_lang_Runnable_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.android.pushservice']/class[@name='LoadExecutor']/method[@name='excuteMethod' and count(parameter)=2 and parameter[1][@type='java.lang.Runnable'] and parameter[2][@type='android.content.Context']]"
		[Register ("excuteMethod", "(Ljava/lang/Runnable;Landroid/content/Context;)V", "")]
		public static unsafe void ExcuteMethod (Java.Lang.IRunnable p0, global::Android.Content.Context p1)
		{
			// The method name is kept exactly as the Java side declares it, because
			// GetStaticMethodID matches it by string together with the signature.
			if (id_excuteMethod_Ljava_lang_Runnable_Landroid_content_Context_ == IntPtr.Zero)
				id_excuteMethod_Ljava_lang_Runnable_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "excuteMethod", "(Ljava/lang/Runnable;Landroid/content/Context;)V");
			// JValue passes the Java handle of each argument, in the Runnable-then-Context order
			// that the signature declares.
			global::Android.Runtime.JNIEnv.CallStaticVoidMethod (class_ref, id_excuteMethod_Ljava_lang_Runnable_Landroid_content_Context_, new JValue (p0), new JValue (p1));
		}

		static IntPtr id_isPushLibLoaded_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.android.pushservice']/class[@name='LoadExecutor']/method[@name='isPushLibLoaded' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isPushLibLoaded", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsPushLibLoaded (global::Android.Content.Context p0)
		{
			if (id_isPushLibLoaded_Landroid_content_Context_ == IntPtr.Zero)
				id_isPushLibLoaded_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "isPushLibLoaded", "(Landroid/content/Context;)Z");
			// The JNI boolean result is converted to a C# bool; __rm only holds it until the
			// return.
			bool __rm = global::Android.Runtime.JNIEnv.CallStaticBooleanMethod (class_ref, id_isPushLibLoaded_Landroid_content_Context_, new JValue (p0));
			return __rm;
		}

		/// <summary>
		/// Follows the same pattern as IsPushLibLoaded: a cached ID, one Context argument and a
		/// boolean return.
		/// </summary>
		static IntPtr id_loadPush_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.android.pushservice']/class[@name='LoadExecutor']/method[@name='loadPush' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("loadPush", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool LoadPush (global::Android.Content.Context p0)
		{
			if (id_loadPush_Landroid_content_Context_ == IntPtr.Zero)
				id_loadPush_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "loadPush", "(Landroid/content/Context;)Z");
			bool __rm = global::Android.Runtime.JNIEnv.CallStaticBooleanMethod (class_ref, id_loadPush_Landroid_content_Context_, new JValue (p0));
			return __rm;
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass stores the resolved class reference in java_class_handle and returns it, so
		/// only the first access searches by name.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/baidu/android/pushservice/LoadExecutor", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports this binding's Java class and managed type to the Java.Lang.Object base, which
		/// compares them with an instance's runtime type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (LoadExecutor); }
		}

		/// <summary>
		/// Used when an existing Java reference of this class is wrapped rather than created;
		/// transfer says whether this wrapper takes over that reference.
		/// </summary>
		protected LoadExecutor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
