/*
 * Lets managed code treat a Java object that implements com/autonavi/amap/mapcore/IMapCallback as
 * an IMapCallback, and lets Java call back into managed implementations of the same interface.
 * Each interface method has two paths. Going out, a public method turns managed arguments into JNI
 * values and calls the Java method through a method ID. That ID is looked up once against
 * class_ref and then kept. Coming in, a static n_ method gets the managed peer from the Java
 * handle, converts the arguments, calls the managed method, and copies any array back. The
 * constructor sets up class_ref and Dispose releases it, so outgoing calls only work between those
 * two points.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace Com.Autonavi.Amap.Mapcore
{
    /// <summary>
    /// Binds this type to the existing Java interface name; DoNotGenerateAcw=true means no Android
    /// callable wrapper class is produced for it.
    /// </summary>
    [global::Android.Runtime.Register ("com/autonavi/amap/mapcore/IMapCallback", DoNotGenerateAcw=true)]
    internal class IMapCallbackInvoker : global::Java.Lang.Object, global::Com.Autonavi.Amap.Mapcore.IMapCallback {
        /// <summary>
        /// Resolved once, when the type is initialised, and shared by all instances; only Validate
        /// reads it, to test a handle's type before it is wrapped.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/autonavi/amap/mapcore/IMapCallback");

        /// <summary>
        /// Global reference to the runtime class of the wrapped object, not the interface class, so
        /// method IDs resolve against the concrete Java type. It is zero after Dispose.
        /// </summary>
        private IntPtr class_ref;

        /// <summary>
        /// Validate runs inside the base-constructor argument, so a handle of the wrong type throws
        /// InvalidCastException before the base class takes ownership according to transfer.
        /// </summary>
        public IMapCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference, which is only valid in the current JNI
            // frame; it is promoted to a global reference so method lookups in later calls can
            // still use it.
            var lref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (lref);
            // Once the global reference exists, the local one is no longer needed; deleting it
            // keeps the local reference table from growing on every wrap.
            JNIEnv.DeleteLocalRef (lref);
        }

        /// <summary>
        /// Reports the wrapped object's own Java class to the Java.Lang.Object base as this
        /// wrapper's class.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Pairs with ThresholdClass and names this wrapper as the managed type for that class.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (IMapCallbackInvoker); }
        }

        /// <summary>
        /// Returns the managed IMapCallback peer for a raw handle, following the given ownership
        /// transfer; new hides the base GetObject so callers get the interface type directly.
        /// </summary>
        public static new global::Com.Autonavi.Amap.Mapcore.IMapCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.IMapCallback> (handle, transfer);
        }

        /// <summary>
        /// Accepts the handle only when the Java object is an instance of the interface class held
        /// in java_class_ref. Otherwise the message names both the object's Java class and the
        /// expected interface, so a mismatch shows which type was passed.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.autonavi.amap.mapcore.IMapCallback"));
            return handle;
        }

        /// <summary>
        /// Releases class_ref before the base disposes the handle, so the class reference does not
        /// outlive the object it was taken from.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            // Zeroing the field makes a second Dispose skip the delete, so the same global
            // reference is not freed twice; any method ID lookup after this point would get a zero
            // class.
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate over the n_ method below only on first request and stores it in a
        /// static field, so every instance and every later request shares one delegate.
        /// </summary>
        static Delegate GetOnMapCharsWidthsRequired_Lcom_autonavi_amap_mapcore_MapCore_arrayIIIHandler ()
        {
            if (cb_OnMapCharsWidthsRequired_Lcom_autonavi_amap_mapcore_MapCore_arrayIII == null)
                cb_OnMapCharsWidthsRequired_Lcom_autonavi_amap_mapcore_MapCore_arrayIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_OnMapCharsWidthsRequired_Lcom_autonavi_amap_mapcore_MapCore_arrayIII);
            return cb_OnMapCharsWidthsRequired_Lcom_autonavi_amap_mapcore_MapCore_arrayIII;
        }

        /// <summary>
        /// Called from Java. It resolves the managed peer and the MapCore argument without taking
        /// ownership of the caller's references, and copies the int array into a managed array. The
        /// managed result is then wrapped in a new Java byte array, whose reference goes back to
        /// the caller.
        /// </summary>
        static IntPtr n_OnMapCharsWidthsRequired_Lcom_autonavi_amap_mapcore_MapCore_arrayIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3)
        {
            global::Com.Autonavi.Amap.Mapcore.IMapCallback __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.IMapCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Autonavi.Amap.Mapcore.MapCore p0 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapCore> (native_p0, JniHandleOwnership.DoNotTransfer);
            int[] p1 = (int[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
            // The managed method runs before the copy-back below, so any values it writes into p1
            // are still in the managed array at that point.
            IntPtr __ret = JNIEnv.NewArray (__this.OnMapCharsWidthsRequired (p0, p1, p2, p3));
            // Writing p1 back into the caller's Java array lets the Java side see in-place changes
            // made by the managed implementation; a null array skips the copy.
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_p1);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Static delegate cache, filled by the handler method above.
        /// </summary>
        static Delegate cb_OnMapCharsWidthsRequired_Lcom_autonavi_amap_mapcore_MapCore_arrayIII;
        /// <summary>
        /// Per-instance method ID; it stays zero until the first outgoing call resolves it against
        /// class_ref.
        /// </summary>
        IntPtr id_OnMapCharsWidthsRequired_Lcom_autonavi_amap_mapcore_MapCore_arrayIII;
        /// <summary>
        /// Called from managed code. It copies p1 into a new Java int array, calls the Java method
        /// with it and the three other arguments, and converts the returned Java byte array into a
        /// managed byte[].
        /// </summary>
        public new unsafe byte[] OnMapCharsWidthsRequired (global::Com.Autonavi.Amap.Mapcore.MapCore p0, int[] p1, int p2, int p3)
        {
            if (id_OnMapCharsWidthsRequired_Lcom_autonavi_amap_mapcore_MapCore_arrayIII == IntPtr.Zero)
                id_OnMapCharsWidthsRequired_Lcom_autonavi_amap_mapcore_MapCore_arrayIII = JNIEnv.GetMethodID (class_ref, "OnMapCharsWidthsRequired", "(Lcom/autonavi/amap/mapcore/MapCore;[III)[B");
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            // TransferLocalRef hands the returned array's local reference to GetArray, so that
            // reference is released once its contents are copied into the managed byte[].
            byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_OnMapCharsWidthsRequired_Lcom_autonavi_amap_mapcore_MapCore_arrayIII, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef, typeof (byte));
            // Copies the Java array back into p1 so writes the Java method made to it reach the
            // managed caller, then frees the temporary array. With a null p1 there is nothing to
            // copy.
            if (p1 != null) {
                JNIEnv.CopyArray (native_p1, p1);
                JNIEnv.DeleteLocalRef (native_p1);
            }
            return __ret;
        }

#pragma warning disable 0169
        /// <summary>
        /// Same lazy, static caching of the incoming delegate as the other handler methods, here
        /// for the method that takes a MapCore, an int and a string array.
        /// </summary>
        static Delegate GetOnMapDataRequired_Lcom_autonavi_amap_mapcore_MapCore_IarrayLjava_lang_String_Handler ()
        {
            if (cb_OnMapDataRequired_Lcom_autonavi_amap_mapcore_MapCore_IarrayLjava_lang_String_ == null)
                cb_OnMapDataRequired_Lcom_autonavi_amap_mapcore_MapCore_IarrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_OnMapDataRequired_Lcom_autonavi_amap_mapcore_MapCore_IarrayLjava_lang_String_);
            return cb_OnMapDataRequired_Lcom_autonavi_amap_mapcore_MapCore_IarrayLjava_lang_String_;
        }

        /// <summary>
        /// Called from Java. It converts the Java string array to string[], runs the managed
        /// method, and then copies the strings back, so replacements the managed code stores in p2
        /// reach the Java array.
        /// </summary>
        static void n_OnMapDataRequired_Lcom_autonavi_amap_mapcore_MapCore_IarrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
        {
            global::Com.Autonavi.Amap.Mapcore.IMapCallback __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.IMapCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Autonavi.Amap.Mapcore.MapCore p0 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapCore> (native_p0, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer leaves the caller's array reference alone; only its contents are read
            // here.
            string[] p2 = (string[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (string));
            __this.OnMapDataRequired (p0, p1, p2);
            if (p2 != null)
                JNIEnv.CopyArray (p2, native_p2);
        }
#pragma warning restore 0169

        static Delegate cb_OnMapDataRequired_Lcom_autonavi_amap_mapcore_MapCore_IarrayLjava_lang_String_;
        IntPtr id_OnMapDataRequired_Lcom_autonavi_amap_mapcore_MapCore_IarrayLjava_lang_String_;
        /// <summary>
        /// Called from managed code. The string array is copied into a new Java array for the call.
        /// The int p1 goes across by value.
        /// </summary>
        public new unsafe void OnMapDataRequired (global::Com.Autonavi.Amap.Mapcore.MapCore p0, int p1, string[] p2)
        {
            if (id_OnMapDataRequired_Lcom_autonavi_amap_mapcore_MapCore_IarrayLjava_lang_String_ == IntPtr.Zero)
                id_OnMapDataRequired_Lcom_autonavi_amap_mapcore_MapCore_IarrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "OnMapDataRequired", "(Lcom/autonavi/amap/mapcore/MapCore;I[Ljava/lang/String;)V");
            IntPtr native_p2 = JNIEnv.NewArray (p2);
            JNIEnv.CallVoidMethod  (Handle, id_OnMapDataRequired_Lcom_autonavi_amap_mapcore_MapCore_IarrayLjava_lang_String_, new JValue (p0), new JValue (p1), new JValue (native_p2));
            // After the call, Java-side changes to the array are copied back into p2 and the
            // temporary Java array is deleted.
            if (p2 != null) {
                JNIEnv.CopyArray (native_p2, p2);
                JNIEnv.DeleteLocalRef (native_p2);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the incoming delegate for the method taking a GL10 and a
        /// MapCore.
        /// </summary>
        static Delegate GetOnMapDestory_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_Handler ()
        {
            if (cb_OnMapDestory_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_ == null)
                cb_OnMapDestory_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnMapDestory_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_);
            return cb_OnMapDestory_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_;
        }

        /// <summary>
        /// Called from Java. Both arguments are wrapped as managed peers without taking ownership,
        /// and the call is forwarded unchanged; there are no arrays, so nothing is copied back.
        /// </summary>
        static void n_OnMapDestory_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Autonavi.Amap.Mapcore.IMapCallback __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.IMapCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Javax.Microedition.Khronos.Opengles.IGL10 p0 = global::Java.Lang.Object.GetObject<global::Javax.Microedition.Khronos.Opengles.IGL10> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Autonavi.Amap.Mapcore.MapCore p1 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapCore> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnMapDestory (p0, p1);
        }
#pragma warning restore 0169

        static Delegate cb_OnMapDestory_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_;
        IntPtr id_OnMapDestory_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_;
        /// <summary>
        /// Called from managed code. It resolves the method ID on first use and passes both objects
        /// as JValue arguments to a void call.
        /// </summary>
        public new unsafe void OnMapDestory (global::Javax.Microedition.Khronos.Opengles.IGL10 p0, global::Com.Autonavi.Amap.Mapcore.MapCore p1)
        {
            if (id_OnMapDestory_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_ == IntPtr.Zero)
                id_OnMapDestory_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_ = JNIEnv.GetMethodID (class_ref, "OnMapDestory", "(Ljavax/microedition/khronos/opengles/GL10;Lcom/autonavi/amap/mapcore/MapCore;)V");
            JNIEnv.CallVoidMethod  (Handle, id_OnMapDestory_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_, new JValue (p0), new JValue (p1));
        }

#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the incoming delegate for the method taking a MapCore, an int
        /// array and an int.
        /// </summary>
        static Delegate GetOnMapLabelsRequired_Lcom_autonavi_amap_mapcore_MapCore_arrayIIHandler ()
        {
            if (cb_OnMapLabelsRequired_Lcom_autonavi_amap_mapcore_MapCore_arrayII == null)
                cb_OnMapLabelsRequired_Lcom_autonavi_amap_mapcore_MapCore_arrayII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_OnMapLabelsRequired_Lcom_autonavi_amap_mapcore_MapCore_arrayII);
            return cb_OnMapLabelsRequired_Lcom_autonavi_amap_mapcore_MapCore_arrayII;
        }

        /// <summary>
        /// Called from Java. The int array is copied into managed memory, the managed method runs,
        /// and then the contents go back to the Java array, so both sides end up holding the same
        /// values.
        /// </summary>
        static void n_OnMapLabelsRequired_Lcom_autonavi_amap_mapcore_MapCore_arrayII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
        {
            global::Com.Autonavi.Amap.Mapcore.IMapCallback __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.IMapCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Autonavi.Amap.Mapcore.MapCore p0 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapCore> (native_p0, JniHandleOwnership.DoNotTransfer);
            int[] p1 = (int[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
            __this.OnMapLabelsRequired (p0, p1, p2);
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_p1);
        }
#pragma warning restore 0169

        static Delegate cb_OnMapLabelsRequired_Lcom_autonavi_amap_mapcore_MapCore_arrayII;
        IntPtr id_OnMapLabelsRequired_Lcom_autonavi_amap_mapcore_MapCore_arrayII;
        /// <summary>
        /// Called from managed code. It follows the same array round trip as
        /// OnMapCharsWidthsRequired, with no return value.
        /// </summary>
        public new unsafe void OnMapLabelsRequired (global::Com.Autonavi.Amap.Mapcore.MapCore p0, int[] p1, int p2)
        {
            if (id_OnMapLabelsRequired_Lcom_autonavi_amap_mapcore_MapCore_arrayII == IntPtr.Zero)
                id_OnMapLabelsRequired_Lcom_autonavi_amap_mapcore_MapCore_arrayII = JNIEnv.GetMethodID (class_ref, "OnMapLabelsRequired", "(Lcom/autonavi/amap/mapcore/MapCore;[II)V");
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            JNIEnv.CallVoidMethod  (Handle, id_OnMapLabelsRequired_Lcom_autonavi_amap_mapcore_MapCore_arrayII, new JValue (p0), new JValue (native_p1), new JValue (p2));
            // Copies back into p1 and then deletes the local reference, in that order: once the
            // reference is deleted, the Java array can no longer be read.
            if (p1 != null) {
                JNIEnv.CopyArray (native_p1, p1);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the incoming delegate for the method taking only a MapCore.
        /// </summary>
        static Delegate GetOnMapProcessEvent_Lcom_autonavi_amap_mapcore_MapCore_Handler ()
        {
            if (cb_OnMapProcessEvent_Lcom_autonavi_amap_mapcore_MapCore_ == null)
                cb_OnMapProcessEvent_Lcom_autonavi_amap_mapcore_MapCore_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMapProcessEvent_Lcom_autonavi_amap_mapcore_MapCore_);
            return cb_OnMapProcessEvent_Lcom_autonavi_amap_mapcore_MapCore_;
        }

        /// <summary>
        /// Called from Java. It wraps the MapCore handle and forwards the call with no other
        /// conversion.
        /// </summary>
        static void n_OnMapProcessEvent_Lcom_autonavi_amap_mapcore_MapCore_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Autonavi.Amap.Mapcore.IMapCallback __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.IMapCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Autonavi.Amap.Mapcore.MapCore p0 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapCore> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnMapProcessEvent (p0);
        }
#pragma warning restore 0169

        static Delegate cb_OnMapProcessEvent_Lcom_autonavi_amap_mapcore_MapCore_;
        IntPtr id_OnMapProcessEvent_Lcom_autonavi_amap_mapcore_MapCore_;
        /// <summary>
        /// Called from managed code. It resolves the ID once per instance and makes a void call
        /// with the single MapCore argument.
        /// </summary>
        public new unsafe void OnMapProcessEvent (global::Com.Autonavi.Amap.Mapcore.MapCore p0)
        {
            if (id_OnMapProcessEvent_Lcom_autonavi_amap_mapcore_MapCore_ == IntPtr.Zero)
                id_OnMapProcessEvent_Lcom_autonavi_amap_mapcore_MapCore_ = JNIEnv.GetMethodID (class_ref, "OnMapProcessEvent", "(Lcom/autonavi/amap/mapcore/MapCore;)V");
            JNIEnv.CallVoidMethod  (Handle, id_OnMapProcessEvent_Lcom_autonavi_amap_mapcore_MapCore_, new JValue (p0));
        }

#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the incoming delegate for the method taking a MapCore and two
        /// strings.
        /// </summary>
        static Delegate GetOnMapReferencechanged_Lcom_autonavi_amap_mapcore_MapCore_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_OnMapReferencechanged_Lcom_autonavi_amap_mapcore_MapCore_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_OnMapReferencechanged_Lcom_autonavi_amap_mapcore_MapCore_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnMapReferencechanged_Lcom_autonavi_amap_mapcore_MapCore_Ljava_lang_String_Ljava_lang_String_);
            return cb_OnMapReferencechanged_Lcom_autonavi_amap_mapcore_MapCore_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Called from Java. Both Java strings are read into managed strings without taking
        /// ownership of the caller's references. Strings are immutable, so nothing is copied back.
        /// </summary>
        static void n_OnMapReferencechanged_Lcom_autonavi_amap_mapcore_MapCore_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            global::Com.Autonavi.Amap.Mapcore.IMapCallback __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.IMapCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Autonavi.Amap.Mapcore.MapCore p0 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapCore> (native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.OnMapReferencechanged (p0, p1, p2);
        }
#pragma warning restore 0169

        static Delegate cb_OnMapReferencechanged_Lcom_autonavi_amap_mapcore_MapCore_Ljava_lang_String_Ljava_lang_String_;
        IntPtr id_OnMapReferencechanged_Lcom_autonavi_amap_mapcore_MapCore_Ljava_lang_String_Ljava_lang_String_;
        /// <summary>
        /// Called from managed code. Each managed string is turned into a new Java string for the
        /// call.
        /// </summary>
        public new unsafe void OnMapReferencechanged (global::Com.Autonavi.Amap.Mapcore.MapCore p0, string p1, string p2)
        {
            if (id_OnMapReferencechanged_Lcom_autonavi_amap_mapcore_MapCore_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_OnMapReferencechanged_Lcom_autonavi_amap_mapcore_MapCore_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "OnMapReferencechanged", "(Lcom/autonavi/amap/mapcore/MapCore;Ljava/lang/String;Ljava/lang/String;)V");
            // NewString creates local references, and both must stay alive until CallVoidMethod
            // returns.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            JNIEnv.CallVoidMethod  (Handle, id_OnMapReferencechanged_Lcom_autonavi_amap_mapcore_MapCore_Ljava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2));
            // The two local references are deleted right after the call; without this, each call
            // would leave two entries in the thread's local reference table.
            JNIEnv.DeleteLocalRef (native_p1);
            JNIEnv.DeleteLocalRef (native_p2);
        }

#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the incoming delegate for the method taking a GL10, a MapCore
        /// and two ints.
        /// </summary>
        static Delegate GetOnMapSufaceChanged_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_IIHandler ()
        {
            if (cb_OnMapSufaceChanged_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_II == null)
                cb_OnMapSufaceChanged_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int>) n_OnMapSufaceChanged_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_II);
            return cb_OnMapSufaceChanged_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_II;
        }

        /// <summary>
        /// Called from Java. The two ints come in by value, and only the object arguments need to
        /// be resolved to managed peers.
        /// </summary>
        static void n_OnMapSufaceChanged_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3)
        {
            global::Com.Autonavi.Amap.Mapcore.IMapCallback __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.IMapCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Javax.Microedition.Khronos.Opengles.IGL10 p0 = global::Java.Lang.Object.GetObject<global::Javax.Microedition.Khronos.Opengles.IGL10> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Autonavi.Amap.Mapcore.MapCore p1 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapCore> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnMapSufaceChanged (p0, p1, p2, p3);
        }
#pragma warning restore 0169

        static Delegate cb_OnMapSufaceChanged_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_II;
        IntPtr id_OnMapSufaceChanged_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_II;
        /// <summary>
        /// Called from managed code. It passes the GL10 and MapCore objects and the two ints, in
        /// declaration order, to a void Java call.
        /// </summary>
        public new unsafe void OnMapSufaceChanged (global::Javax.Microedition.Khronos.Opengles.IGL10 p0, global::Com.Autonavi.Amap.Mapcore.MapCore p1, int p2, int p3)
        {
            if (id_OnMapSufaceChanged_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_II == IntPtr.Zero)
                id_OnMapSufaceChanged_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_II = JNIEnv.GetMethodID (class_ref, "OnMapSufaceChanged", "(Ljavax/microedition/khronos/opengles/GL10;Lcom/autonavi/amap/mapcore/MapCore;II)V");
            JNIEnv.CallVoidMethod  (Handle, id_OnMapSufaceChanged_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_II, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
        }

#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the incoming delegate for the method taking a GL10 and a
        /// MapCore.
        /// </summary>
        static Delegate GetOnMapSurfaceCreate_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_Handler ()
        {
            if (cb_OnMapSurfaceCreate_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_ == null)
                cb_OnMapSurfaceCreate_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnMapSurfaceCreate_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_);
            return cb_OnMapSurfaceCreate_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_;
        }

        /// <summary>
        /// Called from Java. It resolves both object arguments and forwards them.
        /// </summary>
        static void n_OnMapSurfaceCreate_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Autonavi.Amap.Mapcore.IMapCallback __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.IMapCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Javax.Microedition.Khronos.Opengles.IGL10 p0 = global::Java.Lang.Object.GetObject<global::Javax.Microedition.Khronos.Opengles.IGL10> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Autonavi.Amap.Mapcore.MapCore p1 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapCore> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnMapSurfaceCreate (p0, p1);
        }
#pragma warning restore 0169

        static Delegate cb_OnMapSurfaceCreate_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_;
        IntPtr id_OnMapSurfaceCreate_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_;
        /// <summary>
        /// Called from managed code. It makes a void call with the GL10 and MapCore arguments,
        /// using an ID cached per instance.
        /// </summary>
        public new unsafe void OnMapSurfaceCreate (global::Javax.Microedition.Khronos.Opengles.IGL10 p0, global::Com.Autonavi.Amap.Mapcore.MapCore p1)
        {
            if (id_OnMapSurfaceCreate_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_ == IntPtr.Zero)
                id_OnMapSurfaceCreate_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_ = JNIEnv.GetMethodID (class_ref, "OnMapSurfaceCreate", "(Ljavax/microedition/khronos/opengles/GL10;Lcom/autonavi/amap/mapcore/MapCore;)V");
            JNIEnv.CallVoidMethod  (Handle, id_OnMapSurfaceCreate_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_, new JValue (p0), new JValue (p1));
        }

#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the incoming delegate for the method taking a GL10, a MapCore
        /// and an int.
        /// </summary>
        static Delegate GetOnMapSurfaceRenderer_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_IHandler ()
        {
            if (cb_OnMapSurfaceRenderer_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_I == null)
                cb_OnMapSurfaceRenderer_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_OnMapSurfaceRenderer_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_I);
            return cb_OnMapSurfaceRenderer_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_I;
        }

        /// <summary>
        /// Called from Java. It resolves the two object arguments; the int p2 goes to the managed
        /// method by value.
        /// </summary>
        static void n_OnMapSurfaceRenderer_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
        {
            global::Com.Autonavi.Amap.Mapcore.IMapCallback __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.IMapCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Javax.Microedition.Khronos.Opengles.IGL10 p0 = global::Java.Lang.Object.GetObject<global::Javax.Microedition.Khronos.Opengles.IGL10> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Autonavi.Amap.Mapcore.MapCore p1 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapCore> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnMapSurfaceRenderer (p0, p1, p2);
        }
#pragma warning restore 0169

        static Delegate cb_OnMapSurfaceRenderer_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_I;
        IntPtr id_OnMapSurfaceRenderer_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_I;
        /// <summary>
        /// Called from managed code. It forwards the GL10, the MapCore and the int to a void Java
        /// call.
        /// </summary>
        public new unsafe void OnMapSurfaceRenderer (global::Javax.Microedition.Khronos.Opengles.IGL10 p0, global::Com.Autonavi.Amap.Mapcore.MapCore p1, int p2)
        {
            if (id_OnMapSurfaceRenderer_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_I == IntPtr.Zero)
                id_OnMapSurfaceRenderer_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_I = JNIEnv.GetMethodID (class_ref, "OnMapSurfaceRenderer", "(Ljavax/microedition/khronos/opengles/GL10;Lcom/autonavi/amap/mapcore/MapCore;I)V");
            JNIEnv.CallVoidMethod  (Handle, id_OnMapSurfaceRenderer_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_I, new JValue (p0), new JValue (p1), new JValue (p2));
        }

#pragma warning disable 0169
        /// <summary>
        /// The cache field uses the lower-case Java name onSetParameter, while the managed method
        /// is OnSetParameter.
        /// </summary>
        static Delegate GetOnSetParameter_Lcom_autonavi_amap_mapcore_MapCore_Handler ()
        {
            if (cb_onSetParameter_Lcom_autonavi_amap_mapcore_MapCore_ == null)
                cb_onSetParameter_Lcom_autonavi_amap_mapcore_MapCore_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSetParameter_Lcom_autonavi_amap_mapcore_MapCore_);
            return cb_onSetParameter_Lcom_autonavi_amap_mapcore_MapCore_;
        }

        /// <summary>
        /// Called from Java. It resolves the peer and the MapCore argument and calls the managed
        /// OnSetParameter.
        /// </summary>
        static void n_OnSetParameter_Lcom_autonavi_amap_mapcore_MapCore_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Autonavi.Amap.Mapcore.IMapCallback __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.IMapCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Autonavi.Amap.Mapcore.MapCore p0 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapCore> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnSetParameter (p0);
        }
#pragma warning restore 0169

        static Delegate cb_onSetParameter_Lcom_autonavi_amap_mapcore_MapCore_;
        IntPtr id_onSetParameter_Lcom_autonavi_amap_mapcore_MapCore_;
        /// <summary>
        /// Called from managed code. The method ID lookup uses the Java spelling onSetParameter;
        /// because lookup is by exact name and signature, the capitalised managed name would not
        /// resolve here.
        /// </summary>
        public new unsafe void OnSetParameter (global::Com.Autonavi.Amap.Mapcore.MapCore p0)
        {
            if (id_onSetParameter_Lcom_autonavi_amap_mapcore_MapCore_ == IntPtr.Zero)
                id_onSetParameter_Lcom_autonavi_amap_mapcore_MapCore_ = JNIEnv.GetMethodID (class_ref, "onSetParameter", "(Lcom/autonavi/amap/mapcore/MapCore;)V");
            JNIEnv.CallVoidMethod  (Handle, id_onSetParameter_Lcom_autonavi_amap_mapcore_MapCore_, new JValue (p0));
        }

    }
}
