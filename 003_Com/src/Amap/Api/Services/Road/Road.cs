/*
 * Exposes a Java Road object to managed code over JNI. Each member looks up a Java method or field
 * ID on first use, caches it, and then calls the Java object behind Handle. When the instance is a
 * managed subclass rather than Road itself, calls go nonvirtually to Road's Java implementation.
 * The static n_ callbacks, supplied through the Get...Handler methods named in each Register
 * attribute, let Java calls on such subclasses reach managed overrides. The class also implements
 * IParcelable by forwarding DescribeContents and WriteToParcel and by exposing the static CREATOR
 * field, and every ID and delegate cache is static and shared across instances.
 */
using System;
using Android.Runtime;
using Com.Amap.Api.Services.Core;

namespace Com.Amap.Api.Services.Road
{
    /// <summary>
    /// DoNotGenerateAcw means no Java type is generated for Road itself, because the Java class
    /// named in the attribute already exists.
    /// </summary>
    [Register("com/amap/api/services/road/Road", DoNotGenerateAcw = true)]
    public class Road : Java.Lang.Object, Android.OS.IParcelable
    {
        /// <summary>
        /// Static field ID of the Java CREATOR field. It is looked up on the first access of
        /// Creator and then reused by both the getter and the setter.
        /// </summary>
        static IntPtr CREATOR_jfieldId;
        /// <summary>
        /// Class handle filled in by JNIEnv.FindClass through class_ref. It stays zero until the
        /// first lookup.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Constructor method IDs. They are resolved lazily, and only on the path where the
        /// instance is exactly Road.
        /// </summary>
        static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_;
        static IntPtr id_ctor;

        /// <summary>
        /// Each cb_ field caches the delegate built by its Get...Handler, so the wrapper is created
        /// once. Each id_ field caches the method ID used when the instance is exactly Road.
        /// </summary>
        static Delegate cb_getCenterPoint;
        static Delegate cb_setCenterPoint_Lcom_amap_api_services_core_LatLonPoint_;
        static IntPtr id_getCenterPoint;
        static IntPtr id_setCenterPoint_Lcom_amap_api_services_core_LatLonPoint_;

        static Delegate cb_getCityCode;
        static IntPtr id_getCityCode;

        static Delegate cb_getId;
        static Delegate cb_setId_Ljava_lang_String_;
        static IntPtr id_getId;
        static IntPtr id_setId_Ljava_lang_String_;

        static Delegate cb_getName;
        static IntPtr id_getName;

        static Delegate cb_getRoadWidth;
        static IntPtr id_getRoadWidth;

        static Delegate cb_getType;
        static IntPtr id_getType;

        static Delegate cb_describeContents;
        static IntPtr id_describeContents;

        static Delegate cb_setCityCode_Ljava_lang_String_;
        static IntPtr id_setCityCode_Ljava_lang_String_;

        static Delegate cb_setName_Ljava_lang_String_;
        static IntPtr id_setName_Ljava_lang_String_;

        static Delegate cb_setRoadWidth_F;
        static IntPtr id_setRoadWidth_F;

        static Delegate cb_setType_Ljava_lang_String_;
        static IntPtr id_setType_Ljava_lang_String_;

        static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
        static IntPtr id_writeToParcel_Landroid_os_Parcel_I;

        [Register("CREATOR")]
        public static Android.OS.IParcelableCreator Creator
        {
            get
            {
                // The field ID is looked up only once. Later reads and writes reuse the cached
                // value.
                if (CREATOR_jfieldId == IntPtr.Zero)
                    CREATOR_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, CREATOR_jfieldId);
                // TransferLocalRef hands the local reference from GetStaticObjectField to the
                // returned wrapper, so no DeleteLocalRef is needed here.
                return Java.Lang.Object.GetObject<Android.OS.IParcelableCreator>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (CREATOR_jfieldId == IntPtr.Zero)
                    CREATOR_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
                // The setter makes its own local reference for value and deletes it in finally, so
                // the reference is freed even if SetStaticField throws.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetStaticField(class_ref, CREATOR_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Every class-level lookup goes through this property. Passing java_class_handle by ref
        /// lets FindClass store the handle on the first call and reuse it afterwards.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/amap/api/services/road/Road", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark Road as the boundary. Members compare GetType()
        /// with ThresholdType to choose between a virtual and a nonvirtual JNI call.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override System.Type ThresholdType
        {
            get { return typeof(Road); }
        }

        /// <summary>
        /// Wraps an existing Java object without running any Java constructor. transfer says
        /// whether this wrapper takes over the reference.
        /// </summary>
        protected Road(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The two strings are passed unchanged to the Java constructor with signature (String,
        /// String).
        /// </summary>
        [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public Road(string p0, string p1)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java object is already attached, so no second one is
            // created. Returning before NewString also avoids allocating string references that
            // would need freeing.
            if (Handle != IntPtr.Zero)
                return;

            // Both strings become JNI local references, and the finally block deletes them on
            // every path, including the return inside try.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            JValue[] __args = new JValue[] { new JValue(native_p0), new JValue(native_p1) };
            try
            {
                // For a managed subclass, for example MyRoad : Road, GetType() is MyRoad. The Java
                // instance is then created by signature from the subclass type instead of through
                // Road's constructor ID, so Java calls on it can reach MyRoad overrides.
                if (GetType() != typeof(Road))
                {
                    // SetHandle must run before FinishCreateInstance, because that call runs the
                    // constructor on Handle with the same arguments.
                    SetHandle(
                        JNIEnv.StartCreateInstance(GetType(), "(Ljava/lang/String;Ljava/lang/String;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "(Ljava/lang/String;Ljava/lang/String;)V", __args);
                    return;
                }

                // Only the exact-Road path caches the constructor ID. The subclass path resolves
                // by signature each time.
                if (id_ctor_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                    id_ctor_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;)V");
                SetHandle(
                    JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args);
            }
            finally
            {
                // Frees both string references whether construction succeeded or threw. The Java
                // constructor has already received them by this point.
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        /// <summary>
        /// Protected parameterless constructor. It follows the same split as the public one between
        /// the exact type and a subclass, with no arguments and nothing to free.
        /// </summary>
        [Register(".ctor", "()V", "")]
        protected Road()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            if (GetType() != typeof(Road))
            {
                SetHandle(
                    JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(
                JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
        }

        /// <summary>
        /// Connector named in the Register attribute of the CenterPoint getter. It wraps
        /// n_GetCenterPoint through JNINativeWrapper once and caches the result in
        /// cb_getCenterPoint, so all instances share one delegate.
        /// </summary>
        static Delegate GetGetCenterPointHandler()
        {
            if (cb_getCenterPoint == null)
                cb_getCenterPoint = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetCenterPoint));
            return cb_getCenterPoint;
        }

        /// <summary>
        /// Runs when Java calls getCenterPoint on a managed subclass. It resolves the managed peer
        /// and returns the property result to Java as a local reference.
        /// </summary>
        static IntPtr n_GetCenterPoint(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the Java caller still owns native__this, so the
            // wrapper must not release it.
            Road __this = Java.Lang.Object.GetObject<Road>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.CenterPoint);
        }

        static Delegate GetSetCenterPoint_Lcom_amap_api_services_core_LatLonPoint_Handler()
        {
            if (cb_setCenterPoint_Lcom_amap_api_services_core_LatLonPoint_ == null)
                cb_setCenterPoint_Lcom_amap_api_services_core_LatLonPoint_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetCenterPoint_Lcom_amap_api_services_core_LatLonPoint_));
            return cb_setCenterPoint_Lcom_amap_api_services_core_LatLonPoint_;
        }

        static void n_SetCenterPoint_Lcom_amap_api_services_core_LatLonPoint_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Road __this = Java.Lang.Object.GetObject<Road>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // p0 is wrapped without taking ownership, because the reference belongs to the Java
            // caller.
            LatLonPoint p0 = Java.Lang.Object.GetObject<LatLonPoint>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CenterPoint = p0;
        }

        /// <summary>
        /// Read-write property over Java getCenterPoint and setCenterPoint. Because each accessor
        /// carries Register, a subclass override is what Java sees.
        /// </summary>
        public unsafe virtual Com.Amap.Api.Services.Core.LatLonPoint CenterPoint
        {
            [Register("getCenterPoint", "()Lcom/amap/api/services/core/LatLonPoint;", "GetGetCenterPointHandler")]
            get
            {
                if (id_getCenterPoint == IntPtr.Zero)
                    id_getCenterPoint = JNIEnv.GetMethodID(class_ref, "getCenterPoint", "()Lcom/amap/api/services/core/LatLonPoint;");
                IntPtr __ret;
                // An exact Road uses a virtual call with the cached ID. Otherwise a nonvirtual
                // call runs Road's Java method directly, since a virtual call would dispatch back
                // into the managed override and recurse. The nonvirtual ID is looked up on every
                // such call rather than cached.
                if (GetType() == ThresholdType)
                    __ret = JNIEnv.CallObjectMethod(Handle, id_getCenterPoint);
                else
                    __ret = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getCenterPoint", "()Lcom/amap/api/services/core/LatLonPoint;"));
                // The returned local reference passes to the LatLonPoint wrapper.
                return Java.Lang.Object.GetObject<LatLonPoint>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setCenterPoint", "(Lcom/amap/api/services/core/LatLonPoint;)V", "GetSetCenterPoint_Lcom_amap_api_services_core_LatLonPoint_Handler")]
            set
            {
                // The setter caches its own method ID, separate from the getter's, and applies the
                // same exact-type versus subclass split.
                if (id_setCenterPoint_Lcom_amap_api_services_core_LatLonPoint_ == IntPtr.Zero)
                    id_setCenterPoint_Lcom_amap_api_services_core_LatLonPoint_ = JNIEnv.GetMethodID(class_ref, "setCenterPoint", "(Lcom/amap/api/services/core/LatLonPoint;)V");
                JValue[] __args = new JValue[] { new JValue(value) };
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setCenterPoint_Lcom_amap_api_services_core_LatLonPoint_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setCenterPoint", "(Lcom/amap/api/services/core/LatLonPoint;)V"), __args);
            }
        }

        static Delegate GetGetCityCodeHandler()
        {
            if (cb_getCityCode == null)
                cb_getCityCode = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetCityCode));
            return cb_getCityCode;
        }

        static IntPtr n_GetCityCode(IntPtr jnienv, IntPtr native__this)
        {
            Road __this = Java.Lang.Object.GetObject<Road>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString creates a fresh Java string, and its local reference becomes the value
            // Java receives.
            return JNIEnv.NewString(__this.CityCode);
        }

        /// <summary>
        /// Read-only from outside the class hierarchy. The Java value changes only through the
        /// protected SetCityCode.
        /// </summary>
        public virtual string CityCode
        {
            [Register("getCityCode", "()Ljava/lang/String;", "GetGetCityCodeHandler")]
            get { return CallStringGetter(ref id_getCityCode, "getCityCode"); }
        }

        static Delegate GetGetIdHandler()
        {
            if (cb_getId == null)
                cb_getId = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetId));
            return cb_getId;
        }

        static IntPtr n_GetId(IntPtr jnienv, IntPtr native__this)
        {
            Road __this = Java.Lang.Object.GetObject<Road>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Id);
        }

        static Delegate GetSetId_Ljava_lang_String_Handler()
        {
            if (cb_setId_Ljava_lang_String_ == null)
                cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetId_Ljava_lang_String_));
            return cb_setId_Ljava_lang_String_;
        }

        static void n_SetId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Road __this = Java.Lang.Object.GetObject<Road>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the Java argument to a managed string without releasing the caller's
            // reference.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Id = p0;
        }

        /// <summary>
        /// Id is the only string property here whose managed property has both accessors. Both go
        /// through the shared string helpers, each passing its own static ID field by ref.
        /// </summary>
        public virtual string Id
        {
            [Register("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
            get { return CallStringGetter(ref id_getId, "getId"); }
            [Register("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
            set { CallStringSetter(ref id_setId_Ljava_lang_String_, "setId", value); }
        }

        static Delegate GetGetNameHandler()
        {
            if (cb_getName == null)
                cb_getName = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetName));
            return cb_getName;
        }

        static IntPtr n_GetName(IntPtr jnienv, IntPtr native__this)
        {
            Road __this = Java.Lang.Object.GetObject<Road>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Name);
        }

        /// <summary>
        /// Getter only. The protected SetName performs the Java-side update.
        /// </summary>
        public virtual string Name
        {
            [Register("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
            get { return CallStringGetter(ref id_getName, "getName"); }
        }

        static Delegate GetGetRoadWidthHandler()
        {
            if (cb_getRoadWidth == null)
                cb_getRoadWidth = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, float>(n_GetRoadWidth));
            return cb_getRoadWidth;
        }

        static float n_GetRoadWidth(IntPtr jnienv, IntPtr native__this)
        {
            Road __this = Java.Lang.Object.GetObject<Road>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.RoadWidth;
        }

        /// <summary>
        /// Float getter. No reference handling is needed, because JNI returns the primitive
        /// directly.
        /// </summary>
        public virtual float RoadWidth
        {
            [Register("getRoadWidth", "()F", "GetGetRoadWidthHandler")]
            get
            {
                if (id_getRoadWidth == IntPtr.Zero)
                    id_getRoadWidth = JNIEnv.GetMethodID(class_ref, "getRoadWidth", "()F");
                // Same split as the object getters: virtual for an exact Road, nonvirtual on
                // ThresholdClass for a subclass.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallFloatMethod(Handle, id_getRoadWidth);
                return JNIEnv.CallNonvirtualFloatMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getRoadWidth", "()F"));
            }
        }

        static Delegate GetGetTypeHandler()
        {
            if (cb_getType == null)
                cb_getType = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetType));
            return cb_getType;
        }

        static IntPtr n_GetType(IntPtr jnienv, IntPtr native__this)
        {
            Road __this = Java.Lang.Object.GetObject<Road>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Type);
        }

        /// <summary>
        /// This Type is a Java string value and is unrelated to GetType(), which the class uses for
        /// its exact-type checks.
        /// </summary>
        public virtual string Type
        {
            [Register("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
            get { return CallStringGetter(ref id_getType, "getType"); }
        }

        static Delegate GetDescribeContentsHandler()
        {
            if (cb_describeContents == null)
                cb_describeContents = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_DescribeContents));
            return cb_describeContents;
        }

        static int n_DescribeContents(IntPtr jnienv, IntPtr native__this)
        {
            Road __this = Java.Lang.Object.GetObject<Road>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DescribeContents();
        }

        /// <summary>
        /// Part of IParcelable. The returned int comes straight from the Java implementation.
        /// </summary>
        [Register("describeContents", "()I", "GetDescribeContentsHandler")]
        public virtual int DescribeContents()
        {
            if (id_describeContents == IntPtr.Zero)
                id_describeContents = JNIEnv.GetMethodID(class_ref, "describeContents", "()I");
            // A subclass override of DescribeContents still reaches Road's Java method through the
            // nonvirtual branch when it calls the base.
            if (GetType() == ThresholdType)
                return JNIEnv.CallIntMethod(Handle, id_describeContents);
            return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "describeContents", "()I"));
        }

        static Delegate GetSetCityCode_Ljava_lang_String_Handler()
        {
            if (cb_setCityCode_Ljava_lang_String_ == null)
                cb_setCityCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetCityCode_Ljava_lang_String_));
            return cb_setCityCode_Ljava_lang_String_;
        }

        static void n_SetCityCode_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Road __this = Java.Lang.Object.GetObject<Road>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // Routes the call through the protected virtual setter, so a subclass override of
            // SetCityCode receives it.
            __this.SetCityCode(p0);
        }

        /// <summary>
        /// Protected, so only Road and its subclasses can change the city code from managed code.
        /// </summary>
        [Register("setCityCode", "(Ljava/lang/String;)V", "GetSetCityCode_Ljava_lang_String_Handler")]
        protected virtual void SetCityCode(string p0)
        {
            CallStringSetter(ref id_setCityCode_Ljava_lang_String_, "setCityCode", p0);
        }

        static Delegate GetSetName_Ljava_lang_String_Handler()
        {
            if (cb_setName_Ljava_lang_String_ == null)
                cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetName_Ljava_lang_String_));
            return cb_setName_Ljava_lang_String_;
        }

        static void n_SetName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Road __this = Java.Lang.Object.GetObject<Road>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetName(p0);
        }

        [Register("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
        protected virtual void SetName(string p0)
        {
            CallStringSetter(ref id_setName_Ljava_lang_String_, "setName", p0);
        }

        static Delegate GetSetRoadWidth_FHandler()
        {
            if (cb_setRoadWidth_F == null)
                cb_setRoadWidth_F = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, float>(n_SetRoadWidth_F));
            return cb_setRoadWidth_F;
        }

        /// <summary>
        /// The float arrives as a plain value, so only the peer lookup is needed before the call.
        /// </summary>
        static void n_SetRoadWidth_F(IntPtr jnienv, IntPtr native__this, float p0)
        {
            Road __this = Java.Lang.Object.GetObject<Road>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetRoadWidth(p0);
        }

        [Register("setRoadWidth", "(F)V", "GetSetRoadWidth_FHandler")]
        protected virtual void SetRoadWidth(float p0)
        {
            if (id_setRoadWidth_F == IntPtr.Zero)
                id_setRoadWidth_F = JNIEnv.GetMethodID(class_ref, "setRoadWidth", "(F)V");
            // The float goes into a JValue matching the (F)V signature, so there is no local
            // reference to free.
            JValue[] __args = new JValue[] { new JValue(p0) };
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_setRoadWidth_F, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setRoadWidth", "(F)V"), __args);
        }

        static Delegate GetSetType_Ljava_lang_String_Handler()
        {
            if (cb_setType_Ljava_lang_String_ == null)
                cb_setType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetType_Ljava_lang_String_));
            return cb_setType_Ljava_lang_String_;
        }

        static void n_SetType_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Road __this = Java.Lang.Object.GetObject<Road>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetType(p0);
        }

        [Register("setType", "(Ljava/lang/String;)V", "GetSetType_Ljava_lang_String_Handler")]
        protected virtual void SetType(string p0)
        {
            CallStringSetter(ref id_setType_Ljava_lang_String_, "setType", p0);
        }

        static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler()
        {
            if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int>(n_WriteToParcel_Landroid_os_Parcel_I));
            return cb_writeToParcel_Landroid_os_Parcel_I;
        }

        /// <summary>
        /// Runs when Java calls writeToParcel on a managed subclass. The Parcel is wrapped without
        /// ownership, and the int flags are cast back to ParcelableWriteFlags before the managed
        /// override runs.
        /// </summary>
        static void n_WriteToParcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
        {
            Road __this = Java.Lang.Object.GetObject<Road>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Android.OS.Parcel p0 = Java.Lang.Object.GetObject<Android.OS.Parcel>(native_p0, JniHandleOwnership.DoNotTransfer);
            Android.OS.ParcelableWriteFlags p1 = (Android.OS.ParcelableWriteFlags)native_p1;
            __this.WriteToParcel(p0, p1);
        }

        [Register("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        public virtual void WriteToParcel(global::Android.OS.Parcel p0, global::Android.OS.ParcelableWriteFlags p1)
        {
            if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
                id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID(class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
            JValue[] __args = new JValue[] { new JValue(p0), new JValue((int)p1) };
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_writeToParcel_Landroid_os_Parcel_I, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "writeToParcel", "(Landroid/os/Parcel;I)V"), __args);
        }

        /// <summary>
        /// Shared body of the string getters. methodId is the caller's static cache field, filled
        /// on first use through ref, and javaName selects the Java getter. For example, Name passes
        /// id_getName and "getName"; after the first call id_getName is nonzero and the lookup is
        /// skipped.
        /// </summary>
        string CallStringGetter(ref IntPtr methodId, string javaName)
        {
            if (methodId == IntPtr.Zero)
                methodId = JNIEnv.GetMethodID(class_ref, javaName, "()Ljava/lang/String;");
            IntPtr __ret;
            // The subclass branch resolves the ID on ThresholdClass by name on every call and
            // leaves methodId untouched.
            if (GetType() == ThresholdType)
                __ret = JNIEnv.CallObjectMethod(Handle, methodId);
            else
                __ret = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, javaName, "()Ljava/lang/String;"));
            // TransferLocalRef makes GetString release the returned local reference after copying
            // the characters into a managed string.
            return JNIEnv.GetString(__ret, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Shared body of the string setters. It caches methodId the same way as CallStringGetter
        /// but uses the (String)V signature.
        /// </summary>
        void CallStringSetter(ref IntPtr methodId, string javaName, string value)
        {
            if (methodId == IntPtr.Zero)
                methodId = JNIEnv.GetMethodID(class_ref, javaName, "(Ljava/lang/String;)V");
            // The argument becomes a local reference, and the finally block deletes it even when
            // the Java call throws.
            IntPtr native_value = JNIEnv.NewString(value);
            try
            {
                JValue[] __args = new JValue[] { new JValue(native_value) };
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, methodId, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, javaName, "(Ljava/lang/String;)V"), __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_value);
            }
        }
    }
}
