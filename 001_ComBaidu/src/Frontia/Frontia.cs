/*
 * Exposes the Java class com/baidu/frontia/Frontia to managed code through a constructor, the
 * static ApiKey and FrontiaVersion getters, Init and SetSlientUpdateEnabled. Each static member
 * resolves the class handle through class_ref, looks up its JNI method ID on first use and caches
 * it in a static field, then invokes the static Java method. Strings passed in become Java strings
 * that are freed after the call, and returned strings are converted and their local references
 * released.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.Content;

namespace Com.Baidu.Frontia
{
    [global::Android.Runtime.Register ("com/baidu/frontia/Frontia", DoNotGenerateAcw = true)]
    public class Frontia : Java.Lang.Object {
        /// <summary>
        /// Filled by the FindClass overload in class_ref, so the class lookup happens once and
        /// later reads reuse the stored handle.
        /// </summary>
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor;
        static IntPtr id_getApiKey;
        static IntPtr id_getFrontiaVersion;
        static IntPtr id_init_Landroid_content_Context_Ljava_lang_String_;
        static IntPtr id_setSlientUpdateEnabled_Z;

        internal static IntPtr class_ref {
            get { return JNIEnv.FindClass ("com/baidu/frontia/Frontia", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (Frontia); }
        }

        protected Frontia (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public Frontia () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already set, no new Java instance is created.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass, the Java instance is created from the subclass's own type so
            // its matching Java class is used, rather than the base Frontia constructor.
            if (GetType () != typeof (Frontia)) {
                SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            // StartCreateInstance allocates the object and FinishCreateInstance runs the
            // no-argument constructor; SetHandle takes ownership of the returned local reference.
            SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
        }

        public static string ApiKey {
            [global::Android.Runtime.Register ("getApiKey", "()Ljava/lang/String;", "GetGetApiKeyHandler")]
            get {
                if (id_getApiKey == IntPtr.Zero)
                    id_getApiKey = JNIEnv.GetStaticMethodID (class_ref, "getApiKey", "()Ljava/lang/String;");
                // TransferLocalRef: GetString takes ownership of the returned local reference and
                // releases it after reading the string.
                return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getApiKey), JniHandleOwnership.TransferLocalRef);
            }
        }

        public static string FrontiaVersion {
            [global::Android.Runtime.Register ("getFrontiaVersion", "()Ljava/lang/String;", "GetGetFrontiaVersionHandler")]
            get {
                if (id_getFrontiaVersion == IntPtr.Zero)
                    id_getFrontiaVersion = JNIEnv.GetStaticMethodID (class_ref, "getFrontiaVersion", "()Ljava/lang/String;");
                return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getFrontiaVersion), JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("init", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
        public static bool Init (Context p0, string p1)
        {
            if (id_init_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
                id_init_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "init", "(Landroid/content/Context;Ljava/lang/String;)Z");
            IntPtr native_p1 = JNIEnv.NewString (p1);
            // The Context is passed as its Java handle, and the Java boolean result is returned
            // after the temporary string reference is deleted.
            bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_init_Landroid_content_Context_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
            JNIEnv.DeleteLocalRef (native_p1);
            return __ret;
        }

        [global::Android.Runtime.Register ("setSlientUpdateEnabled", "(Z)V", "")]
        public static void SetSlientUpdateEnabled (bool p0)
        {
            if (id_setSlientUpdateEnabled_Z == IntPtr.Zero)
                id_setSlientUpdateEnabled_Z = JNIEnv.GetStaticMethodID (class_ref, "setSlientUpdateEnabled", "(Z)V");
            JNIEnv.CallStaticVoidMethod  (class_ref, id_setSlientUpdateEnabled_Z, new JValue (p0));
        }
    }
}
