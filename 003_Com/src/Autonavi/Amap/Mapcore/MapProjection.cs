/*
 * Lets managed code call the Java MapProjection class through JNI, and lets managed subclasses
 * override its Java methods. Each instance member caches a JNI method ID in a static field on
 * first use. It then calls the Java method virtually for the exact type, or nonvirtually against
 * the bound Java class for a subclass. For the reverse direction, each overridable member has a
 * GetXHandler method, named in its Register attribute, that lazily builds a delegate to an n_
 * static method; that method finds the managed peer and calls the virtual member, so overrides run
 * when Java calls in. Results come back as float returns or through the point objects passed in,
 * and all cached IDs and delegates are static, shared by every instance.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Java.Lang;

namespace Com.Autonavi.Amap.Mapcore
{
    /// <summary>
    /// 地图空间类，用于经纬度、地图对象、屏幕及设备点的转换
    /// </summary>
    [global::Android.Runtime.Register ("com/autonavi/amap/mapcore/MapProjection", DoNotGenerateAcw=true)]
    public class MapProjection : global::Java.Lang.Object
    {

        /// <summary>
        /// Holds the global reference to the Java class once class_ref has looked it up. It stays
        /// zero until then and is shared by every instance and every static call.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Every method ID lookup, constructor and static call goes through this property, so the
        /// Java class is resolved only when first needed.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                // Passing the field by ref lets FindClass store the found class there, so later
                // reads reuse it instead of searching again.
                return JNIEnv.FindClass ("com/autonavi/amap/mapcore/MapProjection", ref java_class_handle);
            }
        }

        /// <summary>
        /// The base type compares against this class to decide whether a call needs nonvirtual
        /// dispatch, so it must name the Java class this wrapper is bound to.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Members compare GetType() with this value. Equal means a plain MapProjection, so a
        /// virtual Java call is used; any other value means a managed subclass.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (MapProjection); }
        }

        /// <summary>
        /// Wraps a Java object that already exists, such as one returned by GetObject in the
        /// callbacks below. The transfer value says whether the wrapper takes over the given JNI
        /// reference or leaves it with the caller.
        /// </summary>
        protected MapProjection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Method ID of the Java constructor taking an int. It is looked up once and reused, and
        /// only the exact MapProjection type uses it.
        /// </summary>
        static IntPtr id_ctor_I;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='MapProjection']/constructor[@name='MapProjection' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register (".ctor", "(I)V", "")]
        public unsafe MapProjection (int p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call leaves Handle at zero, so a nonzero value means a Java peer was
            // already bound while this object was being made. Returning here avoids creating a
            // second Java object.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass, the Java object must be an instance of the subclass's own
            // Java type, so Java calls to overridden methods reach the managed overrides. The type
            // and the signature string select that type's matching constructor.
            if (GetType () != typeof (MapProjection)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(I)V", new JValue (p0)),
                        JniHandleOwnership.TransferLocalRef);
                // StartCreateInstance only allocates the object. The Java constructor runs here,
                // after SetHandle has bound the reference, so Handle is already set while it runs.
                JNIEnv.FinishCreateInstance (Handle, "(I)V", new JValue (p0));
                return;
            }

            // Plain MapProjection path: resolve the constructor ID against the bound class once,
            // then allocate and construct in the same two steps as the subclass path.
            if (id_ctor_I == IntPtr.Zero)
                id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
            // TransferLocalRef hands the local reference produced by allocation to this wrapper,
            // which becomes its owner.
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_I, new JValue (p0)),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, new JValue (p0));
        }

        /// <summary>
        /// Method ID of the constructor that takes a MapCore object. It uses the same caching and
        /// the same two construction paths as the int constructor.
        /// </summary>
        static IntPtr id_ctor_Lcom_autonavi_amap_mapcore_MapCore_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='MapProjection']/constructor[@name='MapProjection' and count(parameter)=1 and parameter[1][@type='com.autonavi.amap.mapcore.MapCore']]"
        [Register (".ctor", "(Lcom/autonavi/amap/mapcore/MapCore;)V", "")]
        public unsafe MapProjection (global::Com.Autonavi.Amap.Mapcore.MapCore p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early exit as the int constructor: if a handle was bound before this body ran,
            // the Java peer already exists.
            if (Handle != IntPtr.Zero)
                return;

            // p0 crosses as the JNI reference of the MapCore wrapper. The signature string must
            // match a constructor declared on the subclass's Java type.
            if (GetType () != typeof (MapProjection)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Lcom/autonavi/amap/mapcore/MapCore;)V", new JValue (p0)),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "(Lcom/autonavi/amap/mapcore/MapCore;)V", new JValue (p0));
                return;
            }

            // Looked up against the bound class on the first exact-type construction, then reused
            // by every later one.
            if (id_ctor_Lcom_autonavi_amap_mapcore_MapCore_ == IntPtr.Zero)
                id_ctor_Lcom_autonavi_amap_mapcore_MapCore_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/autonavi/amap/mapcore/MapCore;)V");
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_autonavi_amap_mapcore_MapCore_, new JValue (p0)),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_autonavi_amap_mapcore_MapCore_, new JValue (p0));
        }

        /// <summary>
        /// The cb_ fields keep callback delegates reachable once they are built, and the id_ fields
        /// cache method IDs. Both are static and shared across all instances.
        /// </summary>
        static Delegate cb_getCameraHeaderAngle;
        static Delegate cb_setCameraHeaderAngle_F;
        static IntPtr id_getCameraHeaderAngle;
        static IntPtr id_setCameraHeaderAngle_F;
        /// <summary>
        /// A float property backed by the Java getter and setter. It is virtual, so a managed
        /// subclass can override either accessor and have Java calls routed to it.
        /// </summary>
        public virtual unsafe float CameraHeaderAngle {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='MapProjection']/method[@name='getCameraHeaderAngle' and count(parameter)=0]"
            [Register ("getCameraHeaderAngle", "()F", "GetGetCameraHeaderAngleHandler")]
            get {
                // The ID is resolved against the bound class, not the runtime type, so one cached
                // value serves every instance.
                if (id_getCameraHeaderAngle == IntPtr.Zero)
                    id_getCameraHeaderAngle = JNIEnv.GetMethodID (class_ref, "getCameraHeaderAngle", "()F");
                // For the exact type, an ordinary virtual Java call is made. For a subclass, the
                // bound class's implementation is called nonvirtually. A virtual call would reach
                // the subclass's Java type and come back to the managed override, looping when an
                // override calls base. This branch looks up its method ID on every call.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallFloatMethod (Handle, id_getCameraHeaderAngle);
                else
                    return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCameraHeaderAngle", "()F"));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='MapProjection']/method[@name='setCameraHeaderAngle' and count(parameter)=1 and parameter[1][@type='float']]"
            [Register ("setCameraHeaderAngle", "(F)V", "GetSetCameraHeaderAngle_FHandler")]
            set {
                // The setter follows the getter's pattern, and value crosses as a Java float
                // inside a JValue.
                if (id_setCameraHeaderAngle_F == IntPtr.Zero)
                    id_setCameraHeaderAngle_F = JNIEnv.GetMethodID (class_ref, "setCameraHeaderAngle", "(F)V");
                // Same virtual or nonvirtual choice as the getter, for the same reason.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setCameraHeaderAngle_F, new JValue (value));
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCameraHeaderAngle", "(F)V"), new JValue (value));
            }
        }

        /// <summary>
        /// Named in the getter's Register attribute. It returns the delegate the runtime registers
        /// as the native body of getCameraHeaderAngle for a managed subclass's Java type. The
        /// static field keeps that delegate reachable for as long as Java may call it.
        /// </summary>
        static Delegate GetGetCameraHeaderAngleHandler ()
        {
            // JNINativeWrapper.CreateDelegate wraps the method so that a managed exception is
            // passed back to Java instead of unwinding through native frames.
            if (cb_getCameraHeaderAngle == null)
                cb_getCameraHeaderAngle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetCameraHeaderAngle);
            return cb_getCameraHeaderAngle;
        }

        /// <summary>
        /// Entry point from Java. native__this is mapped to its managed peer, then the virtual
        /// getter is read, so an override supplies the value Java receives.
        /// </summary>
        static float n_GetCameraHeaderAngle (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the reference belongs to the calling Java frame, so the
            // wrapper must not release it.
            global::Com.Autonavi.Amap.Mapcore.MapProjection __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CameraHeaderAngle;
        }

        /// <summary>
        /// Setter counterpart of GetGetCameraHeaderAngleHandler. It uses an Action because the Java
        /// setter returns void.
        /// </summary>
        static Delegate GetSetCameraHeaderAngle_FHandler ()
        {
            if (cb_setCameraHeaderAngle_F == null)
                cb_setCameraHeaderAngle_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetCameraHeaderAngle_F);
            return cb_setCameraHeaderAngle_F;
        }

        /// <summary>
        /// Java calls here with the new value in p0. Assigning through the property runs the
        /// managed override if there is one.
        /// </summary>
        static void n_SetCameraHeaderAngle_F (IntPtr jnienv, IntPtr native__this, float p0)
        {
            global::Com.Autonavi.Amap.Mapcore.MapProjection __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CameraHeaderAngle = p0;
        }

        /// <summary>
        /// Same kind of static caches as the camera header angle property, here for the map angle
        /// getter and setter.
        /// </summary>
        static Delegate cb_getMapAngle;
        static Delegate cb_setMapAngle_F;
        static IntPtr id_getMapAngle;
        static IntPtr id_setMapAngle_F;
        /// <summary>
        /// A float property over getMapAngle and setMapAngle, with the same ID caching and dispatch
        /// as CameraHeaderAngle.
        /// </summary>
        public virtual unsafe float MapAngle {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='MapProjection']/method[@name='getMapAngle' and count(parameter)=0]"
            [Register ("getMapAngle", "()F", "GetGetMapAngleHandler")]
            get {
                if (id_getMapAngle == IntPtr.Zero)
                    id_getMapAngle = JNIEnv.GetMethodID (class_ref, "getMapAngle", "()F");
                // Subclass instances use the nonvirtual call, so an override that calls base
                // reaches the Java code instead of itself.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallFloatMethod (Handle, id_getMapAngle);
                else
                    return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMapAngle", "()F"));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='MapProjection']/method[@name='setMapAngle' and count(parameter)=1 and parameter[1][@type='float']]"
            [Register ("setMapAngle", "(F)V", "GetSetMapAngle_FHandler")]
            set {
                // The first set from any instance resolves the ID, and every later set reuses it.
                if (id_setMapAngle_F == IntPtr.Zero)
                    id_setMapAngle_F = JNIEnv.GetMethodID (class_ref, "setMapAngle", "(F)V");
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setMapAngle_F, new JValue (value));
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMapAngle", "(F)V"), new JValue (value));
            }
        }

        /// <summary>
        /// Builds the delegate for Java calls to getMapAngle on subclass peers on the first
        /// request, then keeps it in cb_getMapAngle.
        /// </summary>
        static Delegate GetGetMapAngleHandler ()
        {
            if (cb_getMapAngle == null)
                cb_getMapAngle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMapAngle);
            return cb_getMapAngle;
        }

        /// <summary>
        /// Resolves the managed peer and reads the virtual property, so Java sees the overriding
        /// value.
        /// </summary>
        static float n_GetMapAngle (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Autonavi.Amap.Mapcore.MapProjection __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.MapAngle;
        }

        /// <summary>
        /// Registered for setMapAngle and built lazily like the other handlers.
        /// </summary>
        static Delegate GetSetMapAngle_FHandler ()
        {
            if (cb_setMapAngle_F == null)
                cb_setMapAngle_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMapAngle_F);
            return cb_setMapAngle_F;
        }

        /// <summary>
        /// Forwards the float from Java to the managed setter on the peer.
        /// </summary>
        static void n_SetMapAngle_F (IntPtr jnienv, IntPtr native__this, float p0)
        {
            global::Com.Autonavi.Amap.Mapcore.MapProjection __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.MapAngle = p0;
        }

        /// <summary>
        /// Static callback delegates and method IDs for the MapZoomer property below, each filled
        /// on first use.
        /// </summary>
        static Delegate cb_getMapZoomer;
        static Delegate cb_setMapZoomer_F;
        static IntPtr id_getMapZoomer;
        static IntPtr id_setMapZoomer_F;
        /// <summary>
        /// A float property over getMapZoomer and setMapZoomer, with the same lookup and dispatch
        /// as the other two properties.
        /// </summary>
        public virtual unsafe float MapZoomer {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='MapProjection']/method[@name='getMapZoomer' and count(parameter)=0]"
            [Register ("getMapZoomer", "()F", "GetGetMapZoomerHandler")]
            get {
                // The first get from any instance resolves the ID against the bound class.
                if (id_getMapZoomer == IntPtr.Zero)
                    id_getMapZoomer = JNIEnv.GetMethodID (class_ref, "getMapZoomer", "()F");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallFloatMethod (Handle, id_getMapZoomer);
                else
                    return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMapZoomer", "()F"));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='MapProjection']/method[@name='setMapZoomer' and count(parameter)=1 and parameter[1][@type='float']]"
            [Register ("setMapZoomer", "(F)V", "GetSetMapZoomer_FHandler")]
            set {
                // Setter ID, cached separately from the getter's because the two Java methods have
                // different signatures.
                if (id_setMapZoomer_F == IntPtr.Zero)
                    id_setMapZoomer_F = JNIEnv.GetMethodID (class_ref, "setMapZoomer", "(F)V");
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setMapZoomer_F, new JValue (value));
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMapZoomer", "(F)V"), new JValue (value));
            }
        }

        /// <summary>
        /// Handler for getMapZoomer on subclass peers, created once and then returned from
        /// cb_getMapZoomer.
        /// </summary>
        static Delegate GetGetMapZoomerHandler ()
        {
            if (cb_getMapZoomer == null)
                cb_getMapZoomer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMapZoomer);
            return cb_getMapZoomer;
        }

        /// <summary>
        /// Returns the managed property value, which may come from an override, to the Java caller.
        /// </summary>
        static float n_GetMapZoomer (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Autonavi.Amap.Mapcore.MapProjection __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.MapZoomer;
        }

        /// <summary>
        /// Handler for setMapZoomer, using an Action whose last parameter is the float Java passes.
        /// </summary>
        static Delegate GetSetMapZoomer_FHandler ()
        {
            if (cb_setMapZoomer_F == null)
                cb_setMapZoomer_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMapZoomer_F);
            return cb_setMapZoomer_F;
        }

        /// <summary>
        /// Writes the value supplied by Java through the managed setter.
        /// </summary>
        static void n_SetMapZoomer_F (IntPtr jnienv, IntPtr native__this, float p0)
        {
            global::Com.Autonavi.Amap.Mapcore.MapProjection __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.MapZoomer = p0;
        }

        /// <summary>
        /// Callback delegate and method ID for the Java finalize method, which takes no arguments
        /// and returns void.
        /// </summary>
        static Delegate cb_finalize;
        static IntPtr id_finalize;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='MapProjection']/method[@name='finalize' and count(parameter)=0]"
        [Register ("finalize", "()V", "GetFinalizeHandler")]
        public virtual unsafe void Finalize ()
        {
            // Cached on the first call, like the other instance methods.
            if (id_finalize == IntPtr.Zero)
                id_finalize = JNIEnv.GetMethodID (class_ref, "finalize", "()V");
            // On a subclass, the nonvirtual branch runs the bound class's own finalize rather than
            // the subclass's Java version.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_finalize);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "finalize", "()V"));
        }

        /// <summary>
        /// Named in the finalize Register attribute, so a managed subclass overriding Finalize
        /// receives the Java call.
        /// </summary>
        static Delegate GetFinalizeHandler ()
        {
            if (cb_finalize == null)
                cb_finalize = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Finalize);
            return cb_finalize;
        }

        /// <summary>
        /// Java-to-managed entry for finalize: it wraps the Java object and runs the managed
        /// Finalize on it.
        /// </summary>
        static void n_Finalize (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Autonavi.Amap.Mapcore.MapProjection __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Finalize ();
        }

        /// <summary>
        /// Holds only a method ID. This static method has an empty connector in its Register
        /// attribute, so it has no handler and no override path.
        /// </summary>
        static IntPtr id_geo2LonLat_IILcom_autonavi_amap_mapcore_DPoint_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='MapProjection']/method[@name='geo2LonLat' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.autonavi.amap.mapcore.DPoint']"
        [Register ("geo2LonLat", "(IILcom/autonavi/amap/mapcore/DPoint;)V", "")]
        public static unsafe void Geo2LonLat (int p0, int p1, global::Com.Autonavi.Amap.Mapcore.DPoint p2)
        {
            // Static methods need GetStaticMethodID, because CallStaticVoidMethod expects an ID
            // resolved as static on class_ref.
            if (id_geo2LonLat_IILcom_autonavi_amap_mapcore_DPoint_ == IntPtr.Zero)
                id_geo2LonLat_IILcom_autonavi_amap_mapcore_DPoint_ = JNIEnv.GetStaticMethodID (class_ref, "geo2LonLat", "(IILcom/autonavi/amap/mapcore/DPoint;)V");
            // The two ints and the point reference cross as JValues. The Java method returns void,
            // so any result can only come back through p2.
            JNIEnv.CallStaticVoidMethod  (class_ref, id_geo2LonLat_IILcom_autonavi_amap_mapcore_DPoint_, new JValue (p0), new JValue (p1), new JValue (p2));
        }

        /// <summary>
        /// Delegate and method ID for geo2Map, which takes two ints and an FPoint.
        /// </summary>
        static Delegate cb_geo2Map_IILcom_autonavi_amap_mapcore_FPoint_;
        static IntPtr id_geo2Map_IILcom_autonavi_amap_mapcore_FPoint_;
        [Register ("geo2Map", "(IILcom/autonavi/amap/mapcore/FPoint;)V", "GetGeo2Map_IILcom_autonavi_amap_mapcore_FPoint_Handler")]
        public virtual unsafe void Geo2Map (int p0, int p1, global::Com.Autonavi.Amap.Mapcore.FPoint p2)
        {
            // Resolved once against the bound class and reused by every instance.
            if (id_geo2Map_IILcom_autonavi_amap_mapcore_FPoint_ == IntPtr.Zero)
                id_geo2Map_IILcom_autonavi_amap_mapcore_FPoint_ = JNIEnv.GetMethodID (class_ref, "geo2Map", "(IILcom/autonavi/amap/mapcore/FPoint;)V");
            // p2's JNI reference is passed, so the Java code works on the same point object the
            // caller holds and reads afterwards.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_geo2Map_IILcom_autonavi_amap_mapcore_FPoint_, new JValue (p0), new JValue (p1), new JValue (p2));
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "geo2Map", "(IILcom/autonavi/amap/mapcore/FPoint;)V"), new JValue (p0), new JValue (p1), new JValue (p2));
        }

        /// <summary>
        /// The delegate types the FPoint as IntPtr, because Java passes object arguments as JNI
        /// references.
        /// </summary>
        static Delegate GetGeo2Map_IILcom_autonavi_amap_mapcore_FPoint_Handler ()
        {
            if (cb_geo2Map_IILcom_autonavi_amap_mapcore_FPoint_ == null)
                cb_geo2Map_IILcom_autonavi_amap_mapcore_FPoint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_Geo2Map_IILcom_autonavi_amap_mapcore_FPoint_);
            return cb_geo2Map_IILcom_autonavi_amap_mapcore_FPoint_;
        }

        /// <summary>
        /// The projection and the point both arrive as raw references and are wrapped before the
        /// virtual Geo2Map is called.
        /// </summary>
        static void n_Geo2Map_IILcom_autonavi_amap_mapcore_FPoint_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
        {
            global::Com.Autonavi.Amap.Mapcore.MapProjection __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // This GetObject overload takes no JNIEnv. DoNotTransfer leaves the point's reference
            // owned by the Java caller.
            global::Com.Autonavi.Amap.Mapcore.FPoint p2 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.FPoint> (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.Geo2Map (p0, p1, p2);
        }

        /// <summary>
        /// Caches for getBound, whose single argument is an IPoint.
        /// </summary>
        static Delegate cb_getBound_Lcom_autonavi_amap_mapcore_IPoint_;
        static IntPtr id_getBound_Lcom_autonavi_amap_mapcore_IPoint_;
        [Register ("getBound", "(Lcom/autonavi/amap/mapcore/IPoint;)V", "GetGetBound_Lcom_autonavi_amap_mapcore_IPoint_Handler")]
        public virtual unsafe void GetBound (global::Com.Autonavi.Amap.Mapcore.IPoint p0)
        {
            // getBound returns void, so the caller reads any output from p0 after the call.
            if (id_getBound_Lcom_autonavi_amap_mapcore_IPoint_ == IntPtr.Zero)
                id_getBound_Lcom_autonavi_amap_mapcore_IPoint_ = JNIEnv.GetMethodID (class_ref, "getBound", "(Lcom/autonavi/amap/mapcore/IPoint;)V");
            // Same exact-type versus subclass dispatch as the properties.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_getBound_Lcom_autonavi_amap_mapcore_IPoint_, new JValue (p0));
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBound", "(Lcom/autonavi/amap/mapcore/IPoint;)V"), new JValue (p0));
        }

        /// <summary>
        /// Handler for Java calls to getBound on a subclass peer.
        /// </summary>
        static Delegate GetGetBound_Lcom_autonavi_amap_mapcore_IPoint_Handler ()
        {
            if (cb_getBound_Lcom_autonavi_amap_mapcore_IPoint_ == null)
                cb_getBound_Lcom_autonavi_amap_mapcore_IPoint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetBound_Lcom_autonavi_amap_mapcore_IPoint_);
            return cb_getBound_Lcom_autonavi_amap_mapcore_IPoint_;
        }

        /// <summary>
        /// Wraps the projection and the IPoint argument, then calls the virtual GetBound so an
        /// override can fill the point.
        /// </summary>
        static void n_GetBound_Lcom_autonavi_amap_mapcore_IPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Autonavi.Amap.Mapcore.MapProjection __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The IPoint wrapper does not take ownership, matching the other callbacks.
            global::Com.Autonavi.Amap.Mapcore.IPoint p0 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.IPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.GetBound (p0);
        }

        /// <summary>
        /// Caches for getCenterMap, which takes an FPoint.
        /// </summary>
        static Delegate cb_getCenterMap_Lcom_autonavi_amap_mapcore_FPoint_;
        static IntPtr id_getCenterMap_Lcom_autonavi_amap_mapcore_FPoint_;
        [Register ("getCenterMap", "(Lcom/autonavi/amap/mapcore/FPoint;)V", "GetGetCenterMap_Lcom_autonavi_amap_mapcore_FPoint_Handler")]
        public virtual unsafe void GetCenterMap (global::Com.Autonavi.Amap.Mapcore.FPoint p0)
        {
            // Output, if any, comes back only through p0, because the Java method returns void.
            if (id_getCenterMap_Lcom_autonavi_amap_mapcore_FPoint_ == IntPtr.Zero)
                id_getCenterMap_Lcom_autonavi_amap_mapcore_FPoint_ = JNIEnv.GetMethodID (class_ref, "getCenterMap", "(Lcom/autonavi/amap/mapcore/FPoint;)V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_getCenterMap_Lcom_autonavi_amap_mapcore_FPoint_, new JValue (p0));
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCenterMap", "(Lcom/autonavi/amap/mapcore/FPoint;)V"), new JValue (p0));
        }

        /// <summary>
        /// Handler for getCenterMap, built on first request.
        /// </summary>
        static Delegate GetGetCenterMap_Lcom_autonavi_amap_mapcore_FPoint_Handler ()
        {
            if (cb_getCenterMap_Lcom_autonavi_amap_mapcore_FPoint_ == null)
                cb_getCenterMap_Lcom_autonavi_amap_mapcore_FPoint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetCenterMap_Lcom_autonavi_amap_mapcore_FPoint_);
            return cb_getCenterMap_Lcom_autonavi_amap_mapcore_FPoint_;
        }

        /// <summary>
        /// Maps both references to managed objects, then calls the virtual GetCenterMap.
        /// </summary>
        static void n_GetCenterMap_Lcom_autonavi_amap_mapcore_FPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Autonavi.Amap.Mapcore.MapProjection __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Autonavi.Amap.Mapcore.FPoint p0 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.FPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.GetCenterMap (p0);
        }

        /// <summary>
        /// Caches for getGeoCenter, which takes an IPoint.
        /// </summary>
        static Delegate cb_getGeoCenter_Lcom_autonavi_amap_mapcore_IPoint_;
        static IntPtr id_getGeoCenter_Lcom_autonavi_amap_mapcore_IPoint_;
        [Register ("getGeoCenter", "(Lcom/autonavi/amap/mapcore/IPoint;)V", "GetGetGeoCenter_Lcom_autonavi_amap_mapcore_IPoint_Handler")]
        public virtual unsafe void GetGeoCenter (global::Com.Autonavi.Amap.Mapcore.IPoint p0)
        {
            // The first call from any instance resolves and stores the ID.
            if (id_getGeoCenter_Lcom_autonavi_amap_mapcore_IPoint_ == IntPtr.Zero)
                id_getGeoCenter_Lcom_autonavi_amap_mapcore_IPoint_ = JNIEnv.GetMethodID (class_ref, "getGeoCenter", "(Lcom/autonavi/amap/mapcore/IPoint;)V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_getGeoCenter_Lcom_autonavi_amap_mapcore_IPoint_, new JValue (p0));
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGeoCenter", "(Lcom/autonavi/amap/mapcore/IPoint;)V"), new JValue (p0));
        }

        /// <summary>
        /// Handler for getGeoCenter on subclass peers.
        /// </summary>
        static Delegate GetGetGeoCenter_Lcom_autonavi_amap_mapcore_IPoint_Handler ()
        {
            if (cb_getGeoCenter_Lcom_autonavi_amap_mapcore_IPoint_ == null)
                cb_getGeoCenter_Lcom_autonavi_amap_mapcore_IPoint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetGeoCenter_Lcom_autonavi_amap_mapcore_IPoint_);
            return cb_getGeoCenter_Lcom_autonavi_amap_mapcore_IPoint_;
        }

        /// <summary>
        /// Wraps this object and the IPoint from Java, then runs the managed GetGeoCenter.
        /// </summary>
        static void n_GetGeoCenter_Lcom_autonavi_amap_mapcore_IPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Autonavi.Amap.Mapcore.MapProjection __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Autonavi.Amap.Mapcore.IPoint p0 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.IPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.GetGeoCenter (p0);
        }

        /// <summary>
        /// Caches for getMapCenter, a separate Java method from getCenterMap though both take an
        /// FPoint.
        /// </summary>
        static Delegate cb_getMapCenter_Lcom_autonavi_amap_mapcore_FPoint_;
        static IntPtr id_getMapCenter_Lcom_autonavi_amap_mapcore_FPoint_;
        [Register ("getMapCenter", "(Lcom/autonavi/amap/mapcore/FPoint;)V", "GetGetMapCenter_Lcom_autonavi_amap_mapcore_FPoint_Handler")]
        public virtual unsafe void GetMapCenter (global::Com.Autonavi.Amap.Mapcore.FPoint p0)
        {
            // Uses its own ID and signature, so it is not interchangeable with GetCenterMap.
            if (id_getMapCenter_Lcom_autonavi_amap_mapcore_FPoint_ == IntPtr.Zero)
                id_getMapCenter_Lcom_autonavi_amap_mapcore_FPoint_ = JNIEnv.GetMethodID (class_ref, "getMapCenter", "(Lcom/autonavi/amap/mapcore/FPoint;)V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_getMapCenter_Lcom_autonavi_amap_mapcore_FPoint_, new JValue (p0));
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMapCenter", "(Lcom/autonavi/amap/mapcore/FPoint;)V"), new JValue (p0));
        }

        /// <summary>
        /// Handler registered for getMapCenter.
        /// </summary>
        static Delegate GetGetMapCenter_Lcom_autonavi_amap_mapcore_FPoint_Handler ()
        {
            if (cb_getMapCenter_Lcom_autonavi_amap_mapcore_FPoint_ == null)
                cb_getMapCenter_Lcom_autonavi_amap_mapcore_FPoint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetMapCenter_Lcom_autonavi_amap_mapcore_FPoint_);
            return cb_getMapCenter_Lcom_autonavi_amap_mapcore_FPoint_;
        }

        /// <summary>
        /// Forwards the Java call, with its wrapped FPoint, to the virtual GetMapCenter.
        /// </summary>
        static void n_GetMapCenter_Lcom_autonavi_amap_mapcore_FPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Autonavi.Amap.Mapcore.MapProjection __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Autonavi.Amap.Mapcore.FPoint p0 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.FPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.GetMapCenter (p0);
        }

        /// <summary>
        /// Caches for getMapLenWithWin, which takes one int and returns a float.
        /// </summary>
        static Delegate cb_getMapLenWithWin_I;
        static IntPtr id_getMapLenWithWin_I;
        [Register ("getMapLenWithWin", "(I)F", "GetGetMapLenWithWin_IHandler")]
        public virtual unsafe float GetMapLenWithWin (int p0)
        {
            // The float from the Java method is returned unchanged, on both dispatch branches.
            if (id_getMapLenWithWin_I == IntPtr.Zero)
                id_getMapLenWithWin_I = JNIEnv.GetMethodID (class_ref, "getMapLenWithWin", "(I)F");
            if (GetType () == ThresholdType)
                return JNIEnv.CallFloatMethod (Handle, id_getMapLenWithWin_I, new JValue (p0));
            else
                return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMapLenWithWin", "(I)F"), new JValue (p0));
        }

        /// <summary>
        /// The delegate signature ends in int then float: the Java argument, then the return value.
        /// </summary>
        static Delegate GetGetMapLenWithWin_IHandler ()
        {
            if (cb_getMapLenWithWin_I == null)
                cb_getMapLenWithWin_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, float>) n_GetMapLenWithWin_I);
            return cb_getMapLenWithWin_I;
        }

        /// <summary>
        /// Returns the managed override's result to Java.
        /// </summary>
        static float n_GetMapLenWithWin_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Autonavi.Amap.Mapcore.MapProjection __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GetMapLenWithWin (p0);
        }

        /// <summary>
        /// Caches for getMapLenWithWinbyY, which takes two ints and returns a float.
        /// </summary>
        static Delegate cb_getMapLenWithWinbyY_II;
        static IntPtr id_getMapLenWithWinbyY_II;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='MapProjection']/method[@name='getMapLenWithWinbyY' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("getMapLenWithWinbyY", "(II)F", "GetGetMapLenWithWinbyY_IIHandler")]
        public virtual unsafe float GetMapLenWithWinbyY (int p0, int p1)
        {
            // Resolved against the bound class with the two-int signature.
            if (id_getMapLenWithWinbyY_II == IntPtr.Zero)
                id_getMapLenWithWinbyY_II = JNIEnv.GetMethodID (class_ref, "getMapLenWithWinbyY", "(II)F");
            // Both ints are passed in order, and the float result is returned directly.
            if (GetType () == ThresholdType)
                return JNIEnv.CallFloatMethod (Handle, id_getMapLenWithWinbyY_II, new JValue (p0), new JValue (p1));
            else
                return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMapLenWithWinbyY", "(II)F"), new JValue (p0), new JValue (p1));
        }

        /// <summary>
        /// Handler for getMapLenWithWinbyY on subclass peers.
        /// </summary>
        static Delegate GetGetMapLenWithWinbyY_IIHandler ()
        {
            if (cb_getMapLenWithWinbyY_II == null)
                cb_getMapLenWithWinbyY_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, float>) n_GetMapLenWithWinbyY_II);
            return cb_getMapLenWithWinbyY_II;
        }

        /// <summary>
        /// Passes both ints from Java to the virtual method and returns its float.
        /// </summary>
        static float n_GetMapLenWithWinbyY_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            global::Com.Autonavi.Amap.Mapcore.MapProjection __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GetMapLenWithWinbyY (p0, p1);
        }

        /// <summary>
        /// Another static method with an empty connector, so like Geo2LonLat it has only an ID and
        /// cannot be overridden.
        /// </summary>
        static IntPtr id_lonlat2Geo_DDLcom_autonavi_amap_mapcore_IPoint_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='MapProjection']/method[@name='lonlat2Geo' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='com.autonavi.amap.mapcore.IPoint']"
        [Register ("lonlat2Geo", "(DDLcom/autonavi/amap/mapcore/IPoint;)V", "")]
        public static unsafe void Lonlat2Geo (double p0, double p1, global::Com.Autonavi.Amap.Mapcore.IPoint p2)
        {
            // Looked up as static on class_ref, once, and reused by all later calls.
            if (id_lonlat2Geo_DDLcom_autonavi_amap_mapcore_IPoint_ == IntPtr.Zero)
                id_lonlat2Geo_DDLcom_autonavi_amap_mapcore_IPoint_ = JNIEnv.GetStaticMethodID (class_ref, "lonlat2Geo", "(DDLcom/autonavi/amap/mapcore/IPoint;)V");
            // The two doubles cross as Java doubles. The method returns void, so any result can
            // only come back through p2.
            JNIEnv.CallStaticVoidMethod  (class_ref, id_lonlat2Geo_DDLcom_autonavi_amap_mapcore_IPoint_, new JValue (p0), new JValue (p1), new JValue (p2));
        }

        /// <summary>
        /// Caches for map2Geo, which takes two floats and an IPoint.
        /// </summary>
        static Delegate cb_map2Geo_FFLcom_autonavi_amap_mapcore_IPoint_;
        static IntPtr id_map2Geo_FFLcom_autonavi_amap_mapcore_IPoint_;
        [Register ("map2Geo", "(FFLcom/autonavi/amap/mapcore/IPoint;)V", "GetMap2Geo_FFLcom_autonavi_amap_mapcore_IPoint_Handler")]
        public virtual unsafe void Map2Geo (float p0, float p1, global::Com.Autonavi.Amap.Mapcore.IPoint p2)
        {
            // The first call resolves the ID, and later calls reuse it.
            if (id_map2Geo_FFLcom_autonavi_amap_mapcore_IPoint_ == IntPtr.Zero)
                id_map2Geo_FFLcom_autonavi_amap_mapcore_IPoint_ = JNIEnv.GetMethodID (class_ref, "map2Geo", "(FFLcom/autonavi/amap/mapcore/IPoint;)V");
            // p2's reference is passed, so output written by the Java code is visible through the
            // caller's IPoint.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_map2Geo_FFLcom_autonavi_amap_mapcore_IPoint_, new JValue (p0), new JValue (p1), new JValue (p2));
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "map2Geo", "(FFLcom/autonavi/amap/mapcore/IPoint;)V"), new JValue (p0), new JValue (p1), new JValue (p2));
        }

        /// <summary>
        /// Handler for map2Geo; its delegate takes the two floats and the IPoint as IntPtr.
        /// </summary>
        static Delegate GetMap2Geo_FFLcom_autonavi_amap_mapcore_IPoint_Handler ()
        {
            if (cb_map2Geo_FFLcom_autonavi_amap_mapcore_IPoint_ == null)
                cb_map2Geo_FFLcom_autonavi_amap_mapcore_IPoint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, IntPtr>) n_Map2Geo_FFLcom_autonavi_amap_mapcore_IPoint_);
            return cb_map2Geo_FFLcom_autonavi_amap_mapcore_IPoint_;
        }

        /// <summary>
        /// Wraps the projection and the point, then calls the virtual Map2Geo.
        /// </summary>
        static void n_Map2Geo_FFLcom_autonavi_amap_mapcore_IPoint_ (IntPtr jnienv, IntPtr native__this, float p0, float p1, IntPtr native_p2)
        {
            global::Com.Autonavi.Amap.Mapcore.MapProjection __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The IPoint wrapper leaves the reference with Java.
            global::Com.Autonavi.Amap.Mapcore.IPoint p2 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.IPoint> (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.Map2Geo (p0, p1, p2);
        }

        /// <summary>
        /// Caches for map2Win, which takes two floats and an IPoint, with the same shape as map2Geo
        /// but a different Java method.
        /// </summary>
        static Delegate cb_map2Win_FFLcom_autonavi_amap_mapcore_IPoint_;
        static IntPtr id_map2Win_FFLcom_autonavi_amap_mapcore_IPoint_;
        [Register ("map2Win", "(FFLcom/autonavi/amap/mapcore/IPoint;)V", "GetMap2Win_FFLcom_autonavi_amap_mapcore_IPoint_Handler")]
        public virtual unsafe void Map2Win (float p0, float p1, global::Com.Autonavi.Amap.Mapcore.IPoint p2)
        {
            // Has its own ID, so it cannot be swapped with Map2Geo despite the matching signature.
            if (id_map2Win_FFLcom_autonavi_amap_mapcore_IPoint_ == IntPtr.Zero)
                id_map2Win_FFLcom_autonavi_amap_mapcore_IPoint_ = JNIEnv.GetMethodID (class_ref, "map2Win", "(FFLcom/autonavi/amap/mapcore/IPoint;)V");
            // Dispatch follows the exact-type versus subclass rule.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_map2Win_FFLcom_autonavi_amap_mapcore_IPoint_, new JValue (p0), new JValue (p1), new JValue (p2));
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "map2Win", "(FFLcom/autonavi/amap/mapcore/IPoint;)V"), new JValue (p0), new JValue (p1), new JValue (p2));
        }

        /// <summary>
        /// Handler for map2Win on subclass peers.
        /// </summary>
        static Delegate GetMap2Win_FFLcom_autonavi_amap_mapcore_IPoint_Handler ()
        {
            if (cb_map2Win_FFLcom_autonavi_amap_mapcore_IPoint_ == null)
                cb_map2Win_FFLcom_autonavi_amap_mapcore_IPoint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, IntPtr>) n_Map2Win_FFLcom_autonavi_amap_mapcore_IPoint_);
            return cb_map2Win_FFLcom_autonavi_amap_mapcore_IPoint_;
        }

        /// <summary>
        /// Forwards the floats and the wrapped IPoint to the virtual Map2Win.
        /// </summary>
        static void n_Map2Win_FFLcom_autonavi_amap_mapcore_IPoint_ (IntPtr jnienv, IntPtr native__this, float p0, float p1, IntPtr native_p2)
        {
            global::Com.Autonavi.Amap.Mapcore.MapProjection __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Autonavi.Amap.Mapcore.IPoint p2 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.IPoint> (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.Map2Win (p0, p1, p2);
        }

        /// <summary>
        /// Caches for setCenterWithMap, which takes two floats and returns void.
        /// </summary>
        static Delegate cb_setCenterWithMap_FF;
        static IntPtr id_setCenterWithMap_FF;
        [Register ("setCenterWithMap", "(FF)V", "GetSetCenterWithMap_FFHandler")]
        public virtual unsafe void SetCenterWithMap (float p0, float p1)
        {
            // Resolved once against the bound class.
            if (id_setCenterWithMap_FF == IntPtr.Zero)
                id_setCenterWithMap_FF = JNIEnv.GetMethodID (class_ref, "setCenterWithMap", "(FF)V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_setCenterWithMap_FF, new JValue (p0), new JValue (p1));
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCenterWithMap", "(FF)V"), new JValue (p0), new JValue (p1));
        }

        /// <summary>
        /// Handler for setCenterWithMap; its Action carries the two floats.
        /// </summary>
        static Delegate GetSetCenterWithMap_FFHandler ()
        {
            if (cb_setCenterWithMap_FF == null)
                cb_setCenterWithMap_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_SetCenterWithMap_FF);
            return cb_setCenterWithMap_FF;
        }

        /// <summary>
        /// Passes both floats from Java to the managed SetCenterWithMap.
        /// </summary>
        static void n_SetCenterWithMap_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
        {
            global::Com.Autonavi.Amap.Mapcore.MapProjection __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetCenterWithMap (p0, p1);
        }

        /// <summary>
        /// Caches for setGeoCenter, which takes two ints.
        /// </summary>
        static Delegate cb_setGeoCenter_II;
        static IntPtr id_setGeoCenter_II;
        [Register ("setGeoCenter", "(II)V", "GetSetGeoCenter_IIHandler")]
        public virtual unsafe void SetGeoCenter (int p0, int p1)
        {
            // Int arguments, unlike the float SetCenterWithMap and SetMapCenter; the signature
            // string must match.
            if (id_setGeoCenter_II == IntPtr.Zero)
                id_setGeoCenter_II = JNIEnv.GetMethodID (class_ref, "setGeoCenter", "(II)V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_setGeoCenter_II, new JValue (p0), new JValue (p1));
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGeoCenter", "(II)V"), new JValue (p0), new JValue (p1));
        }

        /// <summary>
        /// Handler for setGeoCenter on subclass peers.
        /// </summary>
        static Delegate GetSetGeoCenter_IIHandler ()
        {
            if (cb_setGeoCenter_II == null)
                cb_setGeoCenter_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetGeoCenter_II);
            return cb_setGeoCenter_II;
        }

        /// <summary>
        /// Forwards the two ints to the virtual SetGeoCenter.
        /// </summary>
        static void n_SetGeoCenter_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            global::Com.Autonavi.Amap.Mapcore.MapProjection __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetGeoCenter (p0, p1);
        }

        /// <summary>
        /// Caches for setMapCenter, which takes two floats.
        /// </summary>
        static Delegate cb_setMapCenter_FF;
        static IntPtr id_setMapCenter_FF;
        [Register ("setMapCenter", "(FF)V", "GetSetMapCenter_FFHandler")]
        public virtual unsafe void SetMapCenter (float p0, float p1)
        {
            // Has its own ID, separate from setCenterWithMap despite the same signature.
            if (id_setMapCenter_FF == IntPtr.Zero)
                id_setMapCenter_FF = JNIEnv.GetMethodID (class_ref, "setMapCenter", "(FF)V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_setMapCenter_FF, new JValue (p0), new JValue (p1));
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMapCenter", "(FF)V"), new JValue (p0), new JValue (p1));
        }

        /// <summary>
        /// Handler for setMapCenter.
        /// </summary>
        static Delegate GetSetMapCenter_FFHandler ()
        {
            if (cb_setMapCenter_FF == null)
                cb_setMapCenter_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_SetMapCenter_FF);
            return cb_setMapCenter_FF;
        }

        /// <summary>
        /// Forwards the two floats to the virtual SetMapCenter.
        /// </summary>
        static void n_SetMapCenter_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
        {
            global::Com.Autonavi.Amap.Mapcore.MapProjection __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetMapCenter (p0, p1);
        }

        /// <summary>
        /// Caches for win2Map, which takes two ints and an FPoint.
        /// </summary>
        static Delegate cb_win2Map_IILcom_autonavi_amap_mapcore_FPoint_;
        static IntPtr id_win2Map_IILcom_autonavi_amap_mapcore_FPoint_;
        [Register ("win2Map", "(IILcom/autonavi/amap/mapcore/FPoint;)V", "GetWin2Map_IILcom_autonavi_amap_mapcore_FPoint_Handler")]
        public virtual unsafe void Win2Map (int p0, int p1, global::Com.Autonavi.Amap.Mapcore.FPoint p2)
        {
            // The first call resolves the ID, and later calls reuse it.
            if (id_win2Map_IILcom_autonavi_amap_mapcore_FPoint_ == IntPtr.Zero)
                id_win2Map_IILcom_autonavi_amap_mapcore_FPoint_ = JNIEnv.GetMethodID (class_ref, "win2Map", "(IILcom/autonavi/amap/mapcore/FPoint;)V");
            // p2's reference is passed, so any output lands in the caller's FPoint.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_win2Map_IILcom_autonavi_amap_mapcore_FPoint_, new JValue (p0), new JValue (p1), new JValue (p2));
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "win2Map", "(IILcom/autonavi/amap/mapcore/FPoint;)V"), new JValue (p0), new JValue (p1), new JValue (p2));
        }

        /// <summary>
        /// Handler for win2Map on subclass peers.
        /// </summary>
        static Delegate GetWin2Map_IILcom_autonavi_amap_mapcore_FPoint_Handler ()
        {
            if (cb_win2Map_IILcom_autonavi_amap_mapcore_FPoint_ == null)
                cb_win2Map_IILcom_autonavi_amap_mapcore_FPoint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_Win2Map_IILcom_autonavi_amap_mapcore_FPoint_);
            return cb_win2Map_IILcom_autonavi_amap_mapcore_FPoint_;
        }

        /// <summary>
        /// Wraps the projection and the FPoint, then calls the virtual Win2Map.
        /// </summary>
        static void n_Win2Map_IILcom_autonavi_amap_mapcore_FPoint_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
        {
            global::Com.Autonavi.Amap.Mapcore.MapProjection __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer keeps the FPoint reference owned by the Java caller.
            global::Com.Autonavi.Amap.Mapcore.FPoint p2 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.FPoint> (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.Win2Map (p0, p1, p2);
        }

    }
}
