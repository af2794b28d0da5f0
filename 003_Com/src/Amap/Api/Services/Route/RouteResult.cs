/*
 * Exposes a Java `RouteResult` object, holding a start and a target `LatLonPoint` and able to
 * write itself to a `Parcel`, to .NET code through JNI. Outbound calls look up a Java method or
 * field ID once, cache it in a static field, and then call Java on the wrapped `Handle`. Inbound
 * calls from Java reach the static `n_` callbacks, whose delegates are built lazily by the handler
 * getters named in each `Register` attribute. Each member compares the runtime type with
 * `ThresholdType`. An exact `RouteResult` gets a virtual Java call. A managed subclass gets a
 * nonvirtual call to the Java `RouteResult` method.
 */
using System;
using Android.OS;
using Android.Runtime;
using Com.Amap.Api.Services.Core;

namespace Com.Amap.Api.Services.Route
{
    /// <summary>
    /// The attribute maps this class to the named Java class; the signatures in the member
    /// `Register` attributes must match that class's Java methods exactly.
    /// </summary>
    [Register ("com/amap/api/services/route/RouteResult", DoNotGenerateAcw = true)]
    public class RouteResult : Java.Lang.Object, IParcelable
    {
        /// <summary>
        /// Static field ID for Java's `CREATOR`; it stays zero until the first get or set of
        /// `Creator` looks it up, and is reused after that.
        /// </summary>
        static IntPtr CREATOR_jfieldId;

        [Register ("CREATOR")]
        public static IParcelableCreator Creator {
            get {
                // The getter and the setter each perform this same lazy lookup, so either one can
                // be the first to run.
                if (CREATOR_jfieldId == IntPtr.Zero)
                    CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
                // `TransferLocalRef` hands the local reference from `GetStaticObjectField` to the
                // returned wrapper, which then owns and releases it.
                return Java.Lang.Object.GetObject<IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (CREATOR_jfieldId == IntPtr.Zero)
                    CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
                // The managed value becomes a temporary local JNI reference. Once `SetStaticField`
                // has stored it in the Java static field, the local reference is deleted, because
                // the field holds its own reference.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, CREATOR_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Cache filled by `FindClass` through the `ref` argument. Every use of `class_ref`
        /// resolves the Java class from this cache, not by searching again.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get { return JNIEnv.FindClass ("com/amap/api/services/route/RouteResult", ref java_class_handle); }
        }

        /// <summary>
        /// Together with `ThresholdType`, this supplies the Java class used for the nonvirtual
        /// calls made when the runtime type is a subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (RouteResult); }
        }

        /// <summary>
        /// Wraps an existing Java object; `transfer` tells the base whether this wrapper takes
        /// ownership of `javaReference`.
        /// </summary>
        protected RouteResult (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        static IntPtr id_ctor_Landroid_os_Parcel_;

        [Register (".ctor", "(Landroid/os/Parcel;)V", "")]
        public RouteResult (Parcel p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when the base constructor has already set a handle, so a second Java
            // object is not created.
            if (Handle != IntPtr.Zero)
                return;

            // The `Parcel` is passed to the Java constructor as a JNI argument, and the same array
            // serves both creation paths.
            JValue[] args = new JValue[] { new JValue (p0) };
            // A managed subclass is created by its own runtime type and signature, so the Java
            // object made belongs to that subclass and not to plain `RouteResult`.
            if (GetType () != typeof (RouteResult)) {
                // Creation takes two calls. `SetHandle` runs between them so that `Handle` is
                // already set when `FinishCreateInstance` uses it.
                SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/os/Parcel;)V", args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "(Landroid/os/Parcel;)V", args);
                return;
            }

            // The constructor method ID is looked up once and cached for later direct
            // `RouteResult` constructions.
            if (id_ctor_Landroid_os_Parcel_ == IntPtr.Zero)
                id_ctor_Landroid_os_Parcel_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/os/Parcel;)V");
            SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_os_Parcel_, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_os_Parcel_, args);
        }

        static IntPtr id_ctor;

        [Register (".ctor", "()V", "")]
        public RouteResult ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early return as the `Parcel` constructor. After it, this constructor follows
            // the same two paths with an empty argument array.
            if (Handle != IntPtr.Zero)
                return;

            if (GetType () != typeof (RouteResult)) {
                SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[0]);
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue[0]);
        }

        /// <summary>
        /// Cached delegate for the Java-to-.NET `getStartPos` callback; `GetGetStartPosHandler` is
        /// named in the property's `Register` attribute and builds the delegate once.
        /// </summary>
        static Delegate cb_getStartPos;
        static Delegate GetGetStartPosHandler ()
        {
            if (cb_getStartPos == null)
                cb_getStartPos = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStartPos);
            return cb_getStartPos;
        }

        /// <summary>
        /// Runs when Java calls `getStartPos`. It finds the managed wrapper for the Java `this`
        /// without taking ownership of that reference, reads the virtual `StartPos` so a managed
        /// override is used, and returns a new local reference to Java.
        /// </summary>
        static IntPtr n_GetStartPos (IntPtr jnienv, IntPtr native__this)
        {
            RouteResult __this = Java.Lang.Object.GetObject<RouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.StartPos);
        }

        static IntPtr id_getStartPos;
        public virtual LatLonPoint StartPos {
            [Register ("getStartPos", "()Lcom/amap/api/services/core/LatLonPoint;", "GetGetStartPosHandler")]
            get {
                if (id_getStartPos == IntPtr.Zero)
                    id_getStartPos = JNIEnv.GetMethodID (class_ref, "getStartPos", "()Lcom/amap/api/services/core/LatLonPoint;");

                // Example: a subclass `MyResult` overrides `StartPos` and calls `base.StartPos`.
                // `GetType()` is `MyResult`, not `ThresholdType`, so the nonvirtual branch runs
                // the Java `RouteResult` method directly. A virtual call would dispatch back
                // through `n_GetStartPos` into the override again and recurse.
                if (GetType () == ThresholdType)
                    return Java.Lang.Object.GetObject<LatLonPoint> (JNIEnv.CallObjectMethod (Handle, id_getStartPos), JniHandleOwnership.TransferLocalRef);
                // This branch looks up the method ID on `ThresholdClass` on every call instead of
                // using the cached `id_getStartPos`.
                return Java.Lang.Object.GetObject<LatLonPoint> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStartPos", "()Lcom/amap/api/services/core/LatLonPoint;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getTargetPos;
        static Delegate GetGetTargetPosHandler ()
        {
            if (cb_getTargetPos == null)
                cb_getTargetPos = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTargetPos);
            return cb_getTargetPos;
        }

        /// <summary>
        /// Mirrors `n_GetStartPos` for `getTargetPos`, reading the virtual `TargetPos` so managed
        /// overrides apply.
        /// </summary>
        static IntPtr n_GetTargetPos (IntPtr jnienv, IntPtr native__this)
        {
            RouteResult __this = Java.Lang.Object.GetObject<RouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.TargetPos);
        }

        static IntPtr id_getTargetPos;
        public virtual LatLonPoint TargetPos {
            [Register ("getTargetPos", "()Lcom/amap/api/services/core/LatLonPoint;", "GetGetTargetPosHandler")]
            get {
                if (id_getTargetPos == IntPtr.Zero)
                    id_getTargetPos = JNIEnv.GetMethodID (class_ref, "getTargetPos", "()Lcom/amap/api/services/core/LatLonPoint;");

                // Same exact-type test as `StartPos`, so a subclass calling `base.TargetPos`
                // reaches the Java implementation without recursion.
                if (GetType () == ThresholdType)
                    return Java.Lang.Object.GetObject<LatLonPoint> (JNIEnv.CallObjectMethod (Handle, id_getTargetPos), JniHandleOwnership.TransferLocalRef);
                return Java.Lang.Object.GetObject<LatLonPoint> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTargetPos", "()Lcom/amap/api/services/core/LatLonPoint;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_describeContents;
        static Delegate GetDescribeContentsHandler ()
        {
            if (cb_describeContents == null)
                cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
            return cb_describeContents;
        }

        /// <summary>
        /// Returns the int from the managed `DescribeContents` straight to Java, with no handle
        /// conversion.
        /// </summary>
        static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
        {
            RouteResult __this = Java.Lang.Object.GetObject<RouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DescribeContents ();
        }

        static IntPtr id_describeContents;
        [Register ("describeContents", "()I", "GetDescribeContentsHandler")]
        public virtual int DescribeContents ()
        {
            if (id_describeContents == IntPtr.Zero)
                id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");

            // An exact `RouteResult` uses the cached ID; a subclass makes a nonvirtual call, so an
            // override calling `base.DescribeContents` does not loop.
            if (GetType () == ThresholdType)
                return JNIEnv.CallIntMethod (Handle, id_describeContents);
            return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "describeContents", "()I"));
        }

        static Delegate cb_setStartPos_Lcom_amap_api_services_core_LatLonPoint_;
        static Delegate GetSetStartPos_Lcom_amap_api_services_core_LatLonPoint_Handler ()
        {
            if (cb_setStartPos_Lcom_amap_api_services_core_LatLonPoint_ == null)
                cb_setStartPos_Lcom_amap_api_services_core_LatLonPoint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStartPos_Lcom_amap_api_services_core_LatLonPoint_);
            return cb_setStartPos_Lcom_amap_api_services_core_LatLonPoint_;
        }

        /// <summary>
        /// Both the Java `this` and the argument are wrapped with `DoNotTransfer`, because the JNI
        /// caller still owns those references. The point is then passed to the virtual
        /// `SetStartPos`.
        /// </summary>
        static void n_SetStartPos_Lcom_amap_api_services_core_LatLonPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            RouteResult __this = Java.Lang.Object.GetObject<RouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            LatLonPoint p0 = Java.Lang.Object.GetObject<LatLonPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetStartPos (p0);
        }

        static IntPtr id_setStartPos_Lcom_amap_api_services_core_LatLonPoint_;
        [Register ("setStartPos", "(Lcom/amap/api/services/core/LatLonPoint;)V", "GetSetStartPos_Lcom_amap_api_services_core_LatLonPoint_Handler")]
        protected virtual void SetStartPos (LatLonPoint p0)
        {
            if (id_setStartPos_Lcom_amap_api_services_core_LatLonPoint_ == IntPtr.Zero)
                id_setStartPos_Lcom_amap_api_services_core_LatLonPoint_ = JNIEnv.GetMethodID (class_ref, "setStartPos", "(Lcom/amap/api/services/core/LatLonPoint;)V");

            // The argument array is built separately in each branch. The branch choice follows the
            // same exact-type rule as the getters.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_setStartPos_Lcom_amap_api_services_core_LatLonPoint_, new JValue[] { new JValue (p0) });
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStartPos", "(Lcom/amap/api/services/core/LatLonPoint;)V"), new JValue[] { new JValue (p0) });
        }

        static Delegate cb_setTargetPos_Lcom_amap_api_services_core_LatLonPoint_;
        static Delegate GetSetTargetPos_Lcom_amap_api_services_core_LatLonPoint_Handler ()
        {
            if (cb_setTargetPos_Lcom_amap_api_services_core_LatLonPoint_ == null)
                cb_setTargetPos_Lcom_amap_api_services_core_LatLonPoint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTargetPos_Lcom_amap_api_services_core_LatLonPoint_);
            return cb_setTargetPos_Lcom_amap_api_services_core_LatLonPoint_;
        }

        /// <summary>
        /// Mirrors the start-position callback, forwarding the unowned point to the virtual
        /// `SetTargetPos`.
        /// </summary>
        static void n_SetTargetPos_Lcom_amap_api_services_core_LatLonPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            RouteResult __this = Java.Lang.Object.GetObject<RouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            LatLonPoint p0 = Java.Lang.Object.GetObject<LatLonPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetTargetPos (p0);
        }

        static IntPtr id_setTargetPos_Lcom_amap_api_services_core_LatLonPoint_;
        [Register ("setTargetPos", "(Lcom/amap/api/services/core/LatLonPoint;)V", "GetSetTargetPos_Lcom_amap_api_services_core_LatLonPoint_Handler")]
        protected virtual void SetTargetPos (LatLonPoint p0)
        {
            if (id_setTargetPos_Lcom_amap_api_services_core_LatLonPoint_ == IntPtr.Zero)
                id_setTargetPos_Lcom_amap_api_services_core_LatLonPoint_ = JNIEnv.GetMethodID (class_ref, "setTargetPos", "(Lcom/amap/api/services/core/LatLonPoint;)V");

            // An exact `RouteResult` calls `setTargetPos` virtually through the cached ID; a
            // subclass calls it nonvirtually through a fresh lookup.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_setTargetPos_Lcom_amap_api_services_core_LatLonPoint_, new JValue[] { new JValue (p0) });
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTargetPos", "(Lcom/amap/api/services/core/LatLonPoint;)V"), new JValue[] { new JValue (p0) });
        }

        static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
        static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
        {
            if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
            return cb_writeToParcel_Landroid_os_Parcel_I;
        }

        /// <summary>
        /// Runs when Java asks this object to write itself to a `Parcel`. It wraps the parcel
        /// without taking ownership and converts the flag int before calling the virtual
        /// `WriteToParcel`.
        /// </summary>
        static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
        {
            RouteResult __this = Java.Lang.Object.GetObject<RouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Parcel p0 = Java.Lang.Object.GetObject<Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
            // A plain cast with no range check: any int from Java becomes a `ParcelableWriteFlags`
            // value, even one that matches no named flag.
            ParcelableWriteFlags p1 = (ParcelableWriteFlags) native_p1;
            __this.WriteToParcel (p0, p1);
        }

        static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
        [Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        public virtual void WriteToParcel (Parcel p0, ParcelableWriteFlags p1)
        {
            if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
                id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");

            // The flags are cast back to int for JNI. One argument array serves both the virtual
            // and the nonvirtual call.
            JValue[] args = new JValue[] { new JValue (p0), new JValue ((int) p1) };
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_writeToParcel_Landroid_os_Parcel_I, args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeToParcel", "(Landroid/os/Parcel;I)V"), args);
        }
    }
}
