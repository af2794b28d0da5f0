/*
 * Wraps a Java object that implements com/baidu/frontia/framework/IModule so managed code can call
 * its init method through JNI. Java calls to init reach the managed Init through
 * n_Init_Ljava_lang_String_. The constructor checks the instance's class and keeps a global
 * reference to that class. Init looks up its method ID on that class once and reuses it, and
 * Dispose releases the reference.
 */
using System;
using Android.Runtime;


namespace Com.Baidu.Frontia.Framework {

	/// <java-name>
	/// com/baidu/frontia/framework/IModule
	/// </java-name>
	[global::Android.Runtime.Register ("com/baidu/frontia/framework/IModule", DoNotGenerateAcw = true)]
	internal class IModuleInvoker : Java.Lang.Object, IModule {
		/// <summary>
		/// Global reference to the wrapped object's runtime class; owned by this instance and
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public IModuleInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame,
			// so it is promoted to a global one and the local reference is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/baidu/frontia/framework/IModule");
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IModuleInvoker); }
		}

		public static Com.Baidu.Frontia.Framework.IModule GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<Com.Baidu.Frontia.Framework.IModule> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.baidu.frontia.framework.IModule"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroed so a second Dispose does not delete the same global reference again.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_init_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetInit_Ljava_lang_String_Handler ()
		{
			if (cb_init_Ljava_lang_String_ == null)
				cb_init_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_Ljava_lang_String_);
			return cb_init_Ljava_lang_String_;
		}

		static void n_Init_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer: the references passed in by Java are not owned here and must not be
			// released.
			Com.Baidu.Frontia.Framework.IModule __this = Java.Lang.Object.GetObject<Com.Baidu.Frontia.Framework.IModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0);
		}
#pragma warning restore 0169

		IntPtr id_init_Ljava_lang_String_;
		public void Init (string p0)
		{
			if (id_init_Ljava_lang_String_ == IntPtr.Zero)
				id_init_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "init", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod  (Handle, id_init_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}

}
