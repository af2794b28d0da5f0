/*
 * Wraps a Java MapCore object so that managed code can drive it through JNI, and lets Java call
 * back into managed subclasses. The constants copy Java static int fields. The View property reads
 * and writes a Java instance field directly. Each other member follows one pattern: a public
 * member calls into Java through a method ID that is cached in a static field, and a static n_
 * entry point plus a Get...Handler factory let Java reach a managed override. Field IDs, method
 * IDs and callback delegates are looked up once per process and then shared by every instance.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Javax.Microedition.Khronos.Opengles;

namespace Com.Autonavi.Amap.Mapcore
{
    /// <summary>
    /// Maps this type onto the existing Java class of the same path. DoNotGenerateAcw tells the
    /// build not to emit a Java wrapper for MapCore itself, because the Java class already exists;
    /// managed subclasses still get their own wrapper.
    /// </summary>
    [Register("com/autonavi/amap/mapcore/MapCore", DoNotGenerateAcw = true)]
    public class MapCore : Java.Lang.Object
    {
        /// <summary>
        /// Each constant is bound by its Register name to a Java static int field. Within each
        /// prefix group the values fill a contiguous range with no duplicates (AM_DATA 0–6,
        /// MAPRENDER 0–5, TEXTURE 0–7), but they are listed by name, not value. For example,
        /// AmDataGeoBuilding = 1 sits between 0 and 2.
        /// </summary>
        [Register("AM_DATA_BASEMAP")]
        public const int AmDataBasemap = 0;
        [Register("AM_DATA_BMP_BASEMAP")]
        public const int AmDataBmpBasemap = 2;
        [Register("AM_DATA_GEO_BUILDING")]
        public const int AmDataGeoBuilding = 1;
        [Register("AM_DATA_MODEL")]
        public const int AmDataModel = 6;
        [Register("AM_DATA_SATELLITE")]
        public const int AmDataSatellite = 3;
        [Register("AM_DATA_SCREEN")]
        public const int AmDataScreen = 5;
        [Register("AM_DATA_VEC_TMC")]
        public const int AmDataVecTmc = 4;
        /// <summary>
        /// MAPRENDER values run 0 to 5 with no gaps, so a switch over them can cover every declared
        /// case.
        /// </summary>
        [Register("MAPRENDER_BASEMAPBEGIN")]
        public const int MaprenderBasemapbegin = 1;
        [Register("MAPRENDER_BUILDINGBEGIN")]
        public const int MaprenderBuildingbegin = 2;
        [Register("MAPRENDER_ENTER")]
        public const int MaprenderEnter = 0;
        [Register("MAPRENDER_LABELSBEGIN")]
        public const int MaprenderLabelsbegin = 3;
        [Register("MAPRENDER_NOMORENEEDRENDER")]
        public const int MaprenderNomoreneedrender = 5;
        [Register("MAPRENDER_RENDEROVER")]
        public const int MaprenderRenderover = 4;
        /// <summary>
        /// TEXTURE values run 0 to 7, and three of them use the TMC_ prefix: RED 4, YELLOW 5, GREEN
        /// 6.
        /// </summary>
        [Register("TEXTURE_BACKGROUND")]
        public const int TextureBackground = 1;
        [Register("TEXTURE_ICON")]
        public const int TextureIcon = 0;
        [Register("TEXTURE_RAILWAY")]
        public const int TextureRailway = 7;
        [Register("TEXTURE_ROADARROW")]
        public const int TextureRoadarrow = 2;
        [Register("TEXTURE_ROADROUND")]
        public const int TextureRoadround = 3;
        [Register("TEXTURE_TMC_GREEN")]
        public const int TextureTmcGreen = 6;
        [Register("TEXTURE_TMC_RED")]
        public const int TextureTmcRed = 4;
        [Register("TEXTURE_TMC_YELLOW")]
        public const int TextureTmcYellow = 5;

        /// <summary>
        /// JNI field ID for the Java "view" field. It stays IntPtr.Zero until View is first read or
        /// written, and is then reused by every instance.
        /// </summary>
        private static IntPtr view_jfieldId;
        /// <summary>
        /// Filled in by JNIEnv.FindClass through its ref parameter on the first class_ref access,
        /// so later lookups reuse the stored class handle.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Cached method ID of the Java constructor that takes a Context. It is used only when the
        /// exact MapCore type is constructed.
        /// </summary>
        private static IntPtr id_ctor_Landroid_content_Context_;

        /// <summary>
        /// Reaches the Java field itself rather than a getter or setter method. No Java code runs
        /// on access, and a Java subclass cannot intercept it.
        /// </summary>
        [Register("view")]
        public Android.Views.View View
        {
            get
            {
                // The getter and setter share the lazily filled field ID, so whichever runs first
                // does the lookup.
                if (view_jfieldId == IntPtr.Zero)
                    view_jfieldId = JNIEnv.GetFieldID(class_ref, "view", "Landroid/view/View;");
                // GetObjectField returns a new local reference, which the next line hands to the
                // wrapper.
                IntPtr value = JNIEnv.GetObjectField(Handle, view_jfieldId);
                // TransferLocalRef gives the local reference to the returned wrapper, so this
                // getter does not delete it.
                return Java.Lang.Object.GetObject<Android.Views.View>(value, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (view_jfieldId == IntPtr.Zero)
                    view_jfieldId = JNIEnv.GetFieldID(class_ref, "view", "Landroid/view/View;");
                // Creates a local reference for the value. SetField does not take ownership of it,
                // so the setter must release it afterwards.
                IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
                JNIEnv.SetField(Handle, view_jfieldId, nativeValue);
                // Deletes the temporary local reference once the Java field holds the object.
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }

        /// <summary>
        /// Resolves the Java class for MapCore. Field IDs, method IDs and the constructor path all
        /// look up members on this class.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/autonavi/amap/mapcore/MapCore", ref java_class_handle); }
        }

        /// <summary>
        /// Together with ThresholdType, decides how every public member calls into Java. If the
        /// runtime type equals ThresholdType, the call is virtual; otherwise it is non-virtual on
        /// this class.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Only an exact MapCore instance matches this type. Any managed subclass makes GetType()
        /// differ, which switches its calls to the non-virtual path.
        /// </summary>
        protected override Type ThresholdType
        {
            get { return typeof(MapCore); }
        }

        /// <summary>
        /// Used to wrap a Java object that already exists: the handle and its ownership mode go
        /// straight to Java.Lang.Object.
        /// </summary>
        protected MapCore(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Starts with no handle and then creates the Java object. The base call passes
        /// IntPtr.Zero, so Handle is set below.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public MapCore(Context p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle may already be present, for example when Java created the object first and
            // the runtime is activating its managed peer. In that case no second Java object is
            // made.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass, the Java object is created from the subclass's own wrapper
            // class, found by type and signature. Java overrides then route back to managed code.
            if (GetType() != typeof(MapCore))
            {
                // Creation is split in two: StartCreateInstance allocates the object, and
                // FinishCreateInstance runs the constructor. The handle is set in between, so the
                // managed peer is bound before the Java constructor body runs.
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;)V", new JValue[] { new JValue(p0) }), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;)V", new JValue[] { new JValue(p0) });
                return;
            }

            // For exact MapCore instances the constructor ID is cached, unlike the subclass path,
            // which resolves by signature each time.
            if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
                id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;)V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_, new JValue[] { new JValue(p0) }), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_, new JValue[] { new JValue(p0) });
        }

        /// <summary>
        /// Each bound Java method uses a pair of static fields: a lazily built callback delegate
        /// for calls from Java, and a cached method ID for calls to Java.
        /// </summary>
        private static Delegate cb_getInstanceHandle;
        private static IntPtr id_getInstanceHandle;

        /// <summary>
        /// Named in the Register attribute on InstanceHandle, so the runtime calls it when
        /// registering natives for a subclass. Keeping the delegate in a static field gives every
        /// registration the same reachable instance.
        /// </summary>
        private static Delegate GetGetInstanceHandleHandler()
        {
            if (cb_getInstanceHandle == null)
                cb_getInstanceHandle = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetInstanceHandle);
            return cb_getInstanceHandle;
        }

        /// <summary>
        /// Entry point Java uses when a managed subclass overrides getInstanceHandle. DoNotTransfer
        /// is used because the JNI reference belongs to the calling Java frame.
        /// </summary>
        private static int n_GetInstanceHandle(IntPtr jnienv, IntPtr native__this)
        {
            MapCore self = Java.Lang.Object.GetObject<MapCore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.InstanceHandle;
        }

        /// <summary>
        /// Calls the Java getInstanceHandle and returns its int result unchanged.
        /// </summary>
        public virtual int InstanceHandle
        {
            [Register("getInstanceHandle", "()I", "GetGetInstanceHandleHandler")]
            get
            {
                if (id_getInstanceHandle == IntPtr.Zero)
                    id_getInstanceHandle = JNIEnv.GetMethodID(class_ref, "getInstanceHandle", "()I");

                // Example: if a subclass overrides this getter and calls base.InstanceHandle,
                // GetType() differs, so the non-virtual call runs MapCore's Java code. A virtual
                // call would reach the subclass wrapper, then n_GetInstanceHandle, then the
                // override again, looping.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallIntMethod(Handle, id_getInstanceHandle);
                // Only the virtual-path ID is cached. The non-virtual path looks up the ID on
                // ThresholdClass each time it runs.
                return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getInstanceHandle", "()I"));
            }
        }

        private static Delegate cb_getMapstate;
        private static IntPtr id_getMapstate;

        private static Delegate GetGetMapstateHandler()
        {
            if (cb_getMapstate == null)
                cb_getMapstate = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetMapstate);
            return cb_getMapstate;
        }

        /// <summary>
        /// Returns the managed override's projection to Java as a fresh local reference, which Java
        /// receives as the method's return value.
        /// </summary>
        private static IntPtr n_GetMapstate(IntPtr jnienv, IntPtr native__this)
        {
            MapCore self = Java.Lang.Object.GetObject<MapCore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.Mapstate);
        }

        private static Delegate cb_setMapstate_Lcom_autonavi_amap_mapcore_MapProjection_;
        private static IntPtr id_setMapstate_Lcom_autonavi_amap_mapcore_MapProjection_;

        private static Delegate GetSetMapstate_Lcom_autonavi_amap_mapcore_MapProjection_Handler()
        {
            if (cb_setMapstate_Lcom_autonavi_amap_mapcore_MapProjection_ == null)
                cb_setMapstate_Lcom_autonavi_amap_mapcore_MapProjection_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetMapstate_Lcom_autonavi_amap_mapcore_MapProjection_);
            return cb_setMapstate_Lcom_autonavi_amap_mapcore_MapProjection_;
        }

        /// <summary>
        /// Java passes the projection as a reference it owns, so it is wrapped with DoNotTransfer
        /// and then assigned through the virtual setter.
        /// </summary>
        private static void n_SetMapstate_Lcom_autonavi_amap_mapcore_MapProjection_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            MapCore self = Java.Lang.Object.GetObject<MapCore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            MapProjection projection = Java.Lang.Object.GetObject<MapProjection>(native_p0, JniHandleOwnership.DoNotTransfer);
            self.Mapstate = projection;
        }

        /// <summary>
        /// Maps the Java getMapstate/setMapstate pair onto one property, with a separate cached ID
        /// and callback for each direction.
        /// </summary>
        public virtual MapProjection Mapstate
        {
            [Register("getMapstate", "()Lcom/autonavi/amap/mapcore/MapProjection;", "GetGetMapstateHandler")]
            get
            {
                if (id_getMapstate == IntPtr.Zero)
                    id_getMapstate = JNIEnv.GetMethodID(class_ref, "getMapstate", "()Lcom/autonavi/amap/mapcore/MapProjection;");

                // The returned local reference is handed to the wrapper with TransferLocalRef on
                // both dispatch paths.
                if (GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<MapProjection>(JNIEnv.CallObjectMethod(Handle, id_getMapstate), JniHandleOwnership.TransferLocalRef);
                return Java.Lang.Object.GetObject<MapProjection>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getMapstate", "()Lcom/autonavi/amap/mapcore/MapProjection;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register("setMapstate", "(Lcom/autonavi/amap/mapcore/MapProjection;)V", "GetSetMapstate_Lcom_autonavi_amap_mapcore_MapProjection_Handler")]
            set
            {
                if (id_setMapstate_Lcom_autonavi_amap_mapcore_MapProjection_ == IntPtr.Zero)
                    id_setMapstate_Lcom_autonavi_amap_mapcore_MapProjection_ = JNIEnv.GetMethodID(class_ref, "setMapstate", "(Lcom/autonavi/amap/mapcore/MapProjection;)V");

                // The JValue array is built once and reused by whichever dispatch branch runs.
                JValue[] args = new JValue[] { new JValue(value) };
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setMapstate_Lcom_autonavi_amap_mapcore_MapProjection_, args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setMapstate", "(Lcom/autonavi/amap/mapcore/MapProjection;)V"), args);
            }
        }

        private static Delegate cb_destroy;
        private static IntPtr id_destroy;

        private static Delegate GetDestroyHandler()
        {
            if (cb_destroy == null)
                cb_destroy = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Destroy);
            return cb_destroy;
        }

        /// <summary>
        /// Lets a Java-side call to destroy on a managed subclass run that subclass's Destroy
        /// override.
        /// </summary>
        private static void n_Destroy(IntPtr jnienv, IntPtr native__this)
        {
            MapCore self = Java.Lang.Object.GetObject<MapCore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Destroy();
        }

        /// <summary>
        /// Calls the Java destroy method. This class does not dispose of or clear its own Handle
        /// afterwards.
        /// </summary>
        [Register("destroy", "()V", "GetDestroyHandler")]
        public virtual void Destroy()
        {
            if (id_destroy == IntPtr.Zero)
                id_destroy = JNIEnv.GetMethodID(class_ref, "destroy", "()V");

            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_destroy);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "destroy", "()V"));
        }

        private static Delegate cb_drawFrame_Ljavax_microedition_khronos_opengles_GL10_;
        private static IntPtr id_drawFrame_Ljavax_microedition_khronos_opengles_GL10_;

        private static Delegate GetDrawFrame_Ljavax_microedition_khronos_opengles_GL10_Handler()
        {
            if (cb_drawFrame_Ljavax_microedition_khronos_opengles_GL10_ == null)
                cb_drawFrame_Ljavax_microedition_khronos_opengles_GL10_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_DrawFrame_Ljavax_microedition_khronos_opengles_GL10_);
            return cb_drawFrame_Ljavax_microedition_khronos_opengles_GL10_;
        }

        /// <summary>
        /// Wraps the Java GL10 object as IGL10 without taking ownership, then dispatches to the
        /// virtual DrawFrame.
        /// </summary>
        private static void n_DrawFrame_Ljavax_microedition_khronos_opengles_GL10_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            MapCore self = Java.Lang.Object.GetObject<MapCore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IGL10 gl = Java.Lang.Object.GetObject<IGL10>(native_p0, JniHandleOwnership.DoNotTransfer);
            self.DrawFrame(gl);
        }

        /// <summary>
        /// Forwards the GL object to Java drawFrame, using the same virtual versus non-virtual
        /// choice as the other members.
        /// </summary>
        [Register("drawFrame", "(Ljavax/microedition/khronos/opengles/GL10;)V", "GetDrawFrame_Ljavax_microedition_khronos_opengles_GL10_Handler")]
        public virtual void DrawFrame(IGL10 p0)
        {
            if (id_drawFrame_Ljavax_microedition_khronos_opengles_GL10_ == IntPtr.Zero)
                id_drawFrame_Ljavax_microedition_khronos_opengles_GL10_ = JNIEnv.GetMethodID(class_ref, "drawFrame", "(Ljavax/microedition/khronos/opengles/GL10;)V");

            JValue[] args = new JValue[] { new JValue(p0) };
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_drawFrame_Ljavax_microedition_khronos_opengles_GL10_, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "drawFrame", "(Ljavax/microedition/khronos/opengles/GL10;)V"), args);
        }

        private static Delegate cb_putCharbitmap_IarrayB;
        private static IntPtr id_putCharbitmap_IarrayB;

        private static Delegate GetPutCharbitmap_IarrayBHandler()
        {
            if (cb_putCharbitmap_IarrayB == null)
                cb_putCharbitmap_IarrayB = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>)n_PutCharbitmap_IarrayB);
            return cb_putCharbitmap_IarrayB;
        }

        /// <summary>
        /// The managed array is a copy of the Java bytes. Changes made by the override are copied
        /// back into the Java array, so the Java caller sees them.
        /// </summary>
        private static void n_PutCharbitmap_IarrayB(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            MapCore self = Java.Lang.Object.GetObject<MapCore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetArray copies the Java array into a new managed byte[]; the int argument is passed
            // through as is.
            byte[] bitmap = (byte[])JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(byte));
            self.PutCharbitmap(p0, bitmap);
            if (bitmap != null)
                JNIEnv.CopyArray(bitmap, native_p1);
        }

        /// <summary>
        /// Copies p1 into a new Java byte array, calls putCharbitmap, then copies the Java array
        /// back into p1. Changes made on the Java side therefore show up in the caller's array.
        /// </summary>
        [Register("putCharbitmap", "(I[B)V", "GetPutCharbitmap_IarrayBHandler")]
        public virtual void PutCharbitmap(int p0, byte[] p1)
        {
            if (id_putCharbitmap_IarrayB == IntPtr.Zero)
                id_putCharbitmap_IarrayB = JNIEnv.GetMethodID(class_ref, "putCharbitmap", "(I[B)V");

            // NewArray makes a Java-side copy of the bytes, so Java never works on the managed
            // buffer itself.
            IntPtr nativeArray = JNIEnv.NewArray(p1);
            JValue[] args = new JValue[] { new JValue(p0), new JValue(nativeArray) };
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_putCharbitmap_IarrayB, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "putCharbitmap", "(I[B)V"), args);

            // The copy back and the local-reference delete happen only when a managed array was
            // supplied.
            if (p1 != null)
            {
                JNIEnv.CopyArray(nativeArray, p1);
                JNIEnv.DeleteLocalRef(nativeArray);
            }
        }

        private static Delegate cb_putMapData_arrayBIII;
        private static IntPtr id_putMapData_arrayBIII;

        private static Delegate GetPutMapData_arrayBIIIHandler()
        {
            if (cb_putMapData_arrayBIII == null)
                cb_putMapData_arrayBIII = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, int, int>)n_PutMapData_arrayBIII);
            return cb_putMapData_arrayBIII;
        }

        /// <summary>
        /// Same copy-in, call, copy-back sequence as n_PutCharbitmap_IarrayB, with the three ints
        /// passed through after the byte array.
        /// </summary>
        private static void n_PutMapData_arrayBIII(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3)
        {
            MapCore self = Java.Lang.Object.GetObject<MapCore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] data = (byte[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
            self.PutMapData(data, p1, p2, p3);
            if (data != null)
                JNIEnv.CopyArray(data, native_p0);
        }

        /// <summary>
        /// Argument order matches the Java signature ([BIII): the byte array first, then three ints
        /// passed unchanged.
        /// </summary>
        [Register("putMapData", "([BIII)V", "GetPutMapData_arrayBIIIHandler")]
        public virtual void PutMapData(byte[] p0, int p1, int p2, int p3)
        {
            if (id_putMapData_arrayBIII == IntPtr.Zero)
                id_putMapData_arrayBIII = JNIEnv.GetMethodID(class_ref, "putMapData", "([BIII)V");

            // The Java copy of p0 lives only for this call. It is deleted below once the contents
            // have been copied back.
            IntPtr nativeArray = JNIEnv.NewArray(p0);
            JValue[] args = new JValue[] { new JValue(nativeArray), new JValue(p1), new JValue(p2), new JValue(p3) };
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_putMapData_arrayBIII, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "putMapData", "([BIII)V"), args);

            // After the call, p0 holds whatever the Java method left in the array, not necessarily
            // the bytes passed in.
            if (p0 != null)
            {
                JNIEnv.CopyArray(nativeArray, p0);
                JNIEnv.DeleteLocalRef(nativeArray);
            }
        }

        private static Delegate cb_setGL_Ljavax_microedition_khronos_opengles_GL10_;
        private static IntPtr id_setGL_Ljavax_microedition_khronos_opengles_GL10_;

        private static Delegate GetSetGL_Ljavax_microedition_khronos_opengles_GL10_Handler()
        {
            if (cb_setGL_Ljavax_microedition_khronos_opengles_GL10_ == null)
                cb_setGL_Ljavax_microedition_khronos_opengles_GL10_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetGL_Ljavax_microedition_khronos_opengles_GL10_);
            return cb_setGL_Ljavax_microedition_khronos_opengles_GL10_;
        }

        /// <summary>
        /// Wraps the incoming GL10 without taking ownership and hands it to the virtual SetGL.
        /// </summary>
        private static void n_SetGL_Ljavax_microedition_khronos_opengles_GL10_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            MapCore self = Java.Lang.Object.GetObject<MapCore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IGL10 gl = Java.Lang.Object.GetObject<IGL10>(native_p0, JniHandleOwnership.DoNotTransfer);
            self.SetGL(gl);
        }

        /// <summary>
        /// Passes the GL object to Java setGL. Nothing is stored on the managed side.
        /// </summary>
        [Register("setGL", "(Ljavax/microedition/khronos/opengles/GL10;)V", "GetSetGL_Ljavax_microedition_khronos_opengles_GL10_Handler")]
        public virtual void SetGL(IGL10 p0)
        {
            if (id_setGL_Ljavax_microedition_khronos_opengles_GL10_ == IntPtr.Zero)
                id_setGL_Ljavax_microedition_khronos_opengles_GL10_ = JNIEnv.GetMethodID(class_ref, "setGL", "(Ljavax/microedition/khronos/opengles/GL10;)V");

            JValue[] args = new JValue[] { new JValue(p0) };
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_setGL_Ljavax_microedition_khronos_opengles_GL10_, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setGL", "(Ljavax/microedition/khronos/opengles/GL10;)V"), args);
        }

        private static Delegate cb_setInternaltexture_arrayBI;
        private static IntPtr id_setInternaltexture_arrayBI;

        private static Delegate GetSetInternaltexture_arrayBIHandler()
        {
            if (cb_setInternaltexture_arrayBI == null)
                cb_setInternaltexture_arrayBI = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>)n_SetInternaltexture_arrayBI);
            return cb_setInternaltexture_arrayBI;
        }

        /// <summary>
        /// Copies the texture bytes in from Java, runs the override, and writes the array back into
        /// the Java array.
        /// </summary>
        private static void n_SetInternaltexture_arrayBI(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            MapCore self = Java.Lang.Object.GetObject<MapCore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] texture = (byte[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
            self.SetInternaltexture(texture, p1);
            if (texture != null)
                JNIEnv.CopyArray(texture, native_p0);
        }

        /// <summary>
        /// Same array round trip as PutMapData, with one int after the byte array.
        /// </summary>
        [Register("setInternaltexture", "([BI)V", "GetSetInternaltexture_arrayBIHandler")]
        public virtual void SetInternaltexture(byte[] p0, int p1)
        {
            if (id_setInternaltexture_arrayBI == IntPtr.Zero)
                id_setInternaltexture_arrayBI = JNIEnv.GetMethodID(class_ref, "setInternaltexture", "([BI)V");

            IntPtr nativeArray = JNIEnv.NewArray(p0);
            JValue[] args = new JValue[] { new JValue(nativeArray), new JValue(p1) };
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_setInternaltexture_arrayBI, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setInternaltexture", "([BI)V"), args);

            // As in the other array methods, the copy back into p0 is skipped when p0 is null.
            if (p0 != null)
            {
                JNIEnv.CopyArray(nativeArray, p0);
                JNIEnv.DeleteLocalRef(nativeArray);
            }
        }

        private static Delegate cb_setMapCallback_Lcom_autonavi_amap_mapcore_IMapCallback_;
        private static IntPtr id_setMapCallback_Lcom_autonavi_amap_mapcore_IMapCallback_;

        private static Delegate GetSetMapCallback_Lcom_autonavi_amap_mapcore_IMapCallback_Handler()
        {
            if (cb_setMapCallback_Lcom_autonavi_amap_mapcore_IMapCallback_ == null)
                cb_setMapCallback_Lcom_autonavi_amap_mapcore_IMapCallback_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetMapCallback_Lcom_autonavi_amap_mapcore_IMapCallback_);
            return cb_setMapCallback_Lcom_autonavi_amap_mapcore_IMapCallback_;
        }

        /// <summary>
        /// Wraps the Java callback object as IMapCallback with DoNotTransfer, so the reference
        /// stays owned by the Java caller.
        /// </summary>
        private static void n_SetMapCallback_Lcom_autonavi_amap_mapcore_IMapCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            MapCore self = Java.Lang.Object.GetObject<MapCore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IMapCallback callback = Java.Lang.Object.GetObject<IMapCallback>(native_p0, JniHandleOwnership.DoNotTransfer);
            self.SetMapCallback(callback);
        }

        /// <summary>
        /// Passes the callback to Java setMapCallback. This class keeps no managed reference to it.
        /// </summary>
        [Register("setMapCallback", "(Lcom/autonavi/amap/mapcore/IMapCallback;)V", "GetSetMapCallback_Lcom_autonavi_amap_mapcore_IMapCallback_Handler")]
        public virtual void SetMapCallback(IMapCallback p0)
        {
            if (id_setMapCallback_Lcom_autonavi_amap_mapcore_IMapCallback_ == IntPtr.Zero)
                id_setMapCallback_Lcom_autonavi_amap_mapcore_IMapCallback_ = JNIEnv.GetMethodID(class_ref, "setMapCallback", "(Lcom/autonavi/amap/mapcore/IMapCallback;)V");

            JValue[] args = new JValue[] { new JValue(p0) };
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_setMapCallback_Lcom_autonavi_amap_mapcore_IMapCallback_, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setMapCallback", "(Lcom/autonavi/amap/mapcore/IMapCallback;)V"), args);
        }

        private static Delegate cb_setParameter_IIIII;
        private static IntPtr id_setParameter_IIIII;

        private static Delegate GetSetParameter_IIIIIHandler()
        {
            if (cb_setParameter_IIIII == null)
                cb_setParameter_IIIII = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, int, int>)n_SetParameter_IIIII);
            return cb_setParameter_IIIII;
        }

        /// <summary>
        /// All five ints from Java reach the override unchanged and in the same order.
        /// </summary>
        private static void n_SetParameter_IIIII(IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4)
        {
            MapCore self = Java.Lang.Object.GetObject<MapCore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.SetParameter(p0, p1, p2, p3, p4);
        }

        /// <summary>
        /// Forwards five ints to Java setParameter. This class gives them no meaning and does no
        /// range checks.
        /// </summary>
        [Register("setParameter", "(IIIII)V", "GetSetParameter_IIIIIHandler")]
        public virtual void SetParameter(int p0, int p1, int p2, int p3, int p4)
        {
            if (id_setParameter_IIIII == IntPtr.Zero)
                id_setParameter_IIIII = JNIEnv.GetMethodID(class_ref, "setParameter", "(IIIII)V");

            // JValue order must match the (IIIII)V signature, because Java reads the arguments by
            // position.
            JValue[] args = new JValue[] { new JValue(p0), new JValue(p1), new JValue(p2), new JValue(p3), new JValue(p4) };
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_setParameter_IIIII, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setParameter", "(IIIII)V"), args);
        }

        private static Delegate cb_setStyleData_arrayBI;
        private static IntPtr id_setStyleData_arrayBI;

        private static Delegate GetSetStyleData_arrayBIHandler()
        {
            if (cb_setStyleData_arrayBI == null)
                cb_setStyleData_arrayBI = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>)n_SetStyleData_arrayBI);
            return cb_setStyleData_arrayBI;
        }

        /// <summary>
        /// The style bytes go through the same copy-in and copy-back round trip as the other
        /// byte-array callbacks.
        /// </summary>
        private static void n_SetStyleData_arrayBI(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            MapCore self = Java.Lang.Object.GetObject<MapCore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] style = (byte[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
            self.SetStyleData(style, p1);
            if (style != null)
                JNIEnv.CopyArray(style, native_p0);
        }

        /// <summary>
        /// Copies p0 to Java, calls setStyleData with p1, then copies any changes back into p0.
        /// </summary>
        [Register("setStyleData", "([BI)V", "GetSetStyleData_arrayBIHandler")]
        public virtual void SetStyleData(byte[] p0, int p1)
        {
            if (id_setStyleData_arrayBI == IntPtr.Zero)
                id_setStyleData_arrayBI = JNIEnv.GetMethodID(class_ref, "setStyleData", "([BI)V");

            IntPtr nativeArray = JNIEnv.NewArray(p0);
            JValue[] args = new JValue[] { new JValue(nativeArray), new JValue(p1) };
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_setStyleData_arrayBI, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setStyleData", "([BI)V"), args);

            if (p0 != null)
            {
                JNIEnv.CopyArray(nativeArray, p0);
                JNIEnv.DeleteLocalRef(nativeArray);
            }
        }

        private static Delegate cb_surfaceChange_Ljavax_microedition_khronos_opengles_GL10_II;
        private static IntPtr id_surfaceChange_Ljavax_microedition_khronos_opengles_GL10_II;

        private static Delegate GetSurfaceChange_Ljavax_microedition_khronos_opengles_GL10_IIHandler()
        {
            if (cb_surfaceChange_Ljavax_microedition_khronos_opengles_GL10_II == null)
                cb_surfaceChange_Ljavax_microedition_khronos_opengles_GL10_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, int>)n_SurfaceChange_Ljavax_microedition_khronos_opengles_GL10_II);
            return cb_surfaceChange_Ljavax_microedition_khronos_opengles_GL10_II;
        }

        /// <summary>
        /// The GL object is wrapped without taking ownership; the two ints pass through unchanged
        /// to SurfaceChange.
        /// </summary>
        private static void n_SurfaceChange_Ljavax_microedition_khronos_opengles_GL10_II(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
        {
            MapCore self = Java.Lang.Object.GetObject<MapCore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IGL10 gl = Java.Lang.Object.GetObject<IGL10>(native_p0, JniHandleOwnership.DoNotTransfer);
            self.SurfaceChange(gl, p1, p2);
        }

        /// <summary>
        /// Forwards the GL object and two ints to Java surfaceChange, keeping the GL-then-int-int
        /// order of the signature.
        /// </summary>
        [Register("surfaceChange", "(Ljavax/microedition/khronos/opengles/GL10;II)V", "GetSurfaceChange_Ljavax_microedition_khronos_opengles_GL10_IIHandler")]
        public virtual void SurfaceChange(IGL10 p0, int p1, int p2)
        {
            if (id_surfaceChange_Ljavax_microedition_khronos_opengles_GL10_II == IntPtr.Zero)
                id_surfaceChange_Ljavax_microedition_khronos_opengles_GL10_II = JNIEnv.GetMethodID(class_ref, "surfaceChange", "(Ljavax/microedition/khronos/opengles/GL10;II)V");

            // Mixed argument types share one JValue array; the GL object and both ints are each
            // wrapped in a JValue.
            JValue[] args = new JValue[] { new JValue(p0), new JValue(p1), new JValue(p2) };
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_surfaceChange_Ljavax_microedition_khronos_opengles_GL10_II, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "surfaceChange", "(Ljavax/microedition/khronos/opengles/GL10;II)V"), args);
        }

        private static Delegate cb_surfaceCreate_Ljavax_microedition_khronos_opengles_GL10_;
        private static IntPtr id_surfaceCreate_Ljavax_microedition_khronos_opengles_GL10_;

        private static Delegate GetSurfaceCreate_Ljavax_microedition_khronos_opengles_GL10_Handler()
        {
            if (cb_surfaceCreate_Ljavax_microedition_khronos_opengles_GL10_ == null)
                cb_surfaceCreate_Ljavax_microedition_khronos_opengles_GL10_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SurfaceCreate_Ljavax_microedition_khronos_opengles_GL10_);
            return cb_surfaceCreate_Ljavax_microedition_khronos_opengles_GL10_;
        }

        /// <summary>
        /// Lets Java's surfaceCreate call on a managed subclass run the managed SurfaceCreate
        /// override.
        /// </summary>
        private static void n_SurfaceCreate_Ljavax_microedition_khronos_opengles_GL10_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            MapCore self = Java.Lang.Object.GetObject<MapCore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IGL10 gl = Java.Lang.Object.GetObject<IGL10>(native_p0, JniHandleOwnership.DoNotTransfer);
            self.SurfaceCreate(gl);
        }

        /// <summary>
        /// Forwards the GL object to Java surfaceCreate, choosing the virtual or non-virtual call
        /// in the same way as every other bound method here.
        /// </summary>
        [Register("surfaceCreate", "(Ljavax/microedition/khronos/opengles/GL10;)V", "GetSurfaceCreate_Ljavax_microedition_khronos_opengles_GL10_Handler")]
        public virtual void SurfaceCreate(IGL10 p0)
        {
            if (id_surfaceCreate_Ljavax_microedition_khronos_opengles_GL10_ == IntPtr.Zero)
                id_surfaceCreate_Ljavax_microedition_khronos_opengles_GL10_ = JNIEnv.GetMethodID(class_ref, "surfaceCreate", "(Ljavax/microedition/khronos/opengles/GL10;)V");

            JValue[] args = new JValue[] { new JValue(p0) };
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_surfaceCreate_Ljavax_microedition_khronos_opengles_GL10_, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "surfaceCreate", "(Ljavax/microedition/khronos/opengles/GL10;)V"), args);
        }
    }
}
