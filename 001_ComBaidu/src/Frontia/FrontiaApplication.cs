/*
 * Binds the Java class com/baidu/frontia/FrontiaApplication as an Android Application subclass,
 * with a no-argument constructor and the static InitFrontiaApplication call. Like Frontia, it
 * caches the class handle and method IDs in static fields on first use.
 */
using System;
using Android.Runtime;
using Android.Content;

namespace Com.Baidu.Frontia
{
    [global::Android.Runtime.Register ("com/baidu/frontia/FrontiaApplication", DoNotGenerateAcw = true)]
    public class FrontiaApplication : global::Android.App.Application {
        /// <summary>
        /// Cached class handle, filled in by class_ref on first access and reused afterwards.
        /// </summary>
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor;
        static IntPtr id_initFrontiaApplication_Landroid_content_Context_;

        internal static IntPtr class_ref {
            get { return JNIEnv.FindClass ("com/baidu/frontia/FrontiaApplication", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (FrontiaApplication); }
        }

        /// <summary>
        /// Used when wrapping an existing Java instance; transfer says whether this peer takes
        /// ownership of the reference.
        /// </summary>
        protected FrontiaApplication (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public FrontiaApplication () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // A managed subclass gets a Java instance of its own registered type; only an exact
            // FrontiaApplication uses the cached <init> ID below.
            if (GetType () != typeof (FrontiaApplication)) {
                SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
        }
        
        /// <java-name>
        /// initFrontiaApplication
        /// </java-name>
        [global::Android.Runtime.Register ("initFrontiaApplication", "(Landroid/content/Context;)V", "")]
        public static void InitFrontiaApplication (global::Android.Content.Context p0)
        {
            // The method ID is fetched once and later calls reuse it; the Context is passed as its
            // Java object handle.
            if (id_initFrontiaApplication_Landroid_content_Context_ == IntPtr.Zero)
                id_initFrontiaApplication_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "initFrontiaApplication", "(Landroid/content/Context;)V");
            JNIEnv.CallStaticVoidMethod  (class_ref, id_initFrontiaApplication_Landroid_content_Context_, new JValue (p0));
        }
                
    }
}
