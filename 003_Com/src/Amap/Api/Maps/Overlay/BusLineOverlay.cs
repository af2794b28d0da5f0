/*
 * Wraps a Java bus-line overlay class so that managed code can build it, call its methods through
 * JNI, and override its members in C# subclasses. Each Java method is bound twice: a managed
 * member that finds and caches a JNI method ID and then calls into Java, and a static n_ callback
 * that Java uses to call back into a managed override. The delegate for each callback is built
 * lazily by the handler named in that member's Register attribute. The class handle and every
 * method ID are static caches that all instances share, and each is filled on first use. Every
 * call uses virtual dispatch when the runtime type is exactly BusLineOverlay and non-virtual
 * dispatch on ThresholdClass otherwise.
 */
using System;
using Android.Runtime;

namespace Com.Amap.Api.Maps.Overlay
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.maps.overlay']/class[@name='BusLineOverlay']"
    [global::Android.Runtime.Register("com/amap/api/maps/overlay/BusLineOverlay", DoNotGenerateAcw=true)]
    public class BusLineOverlay : global::Java.Lang.Object
    {
        /// <summary>
        /// Holds the Java class reference once it has been looked up, and starts at zero. It is
        /// read only through class_ref, and the new modifier hides the member of the same name in
        /// the base wrapper.
        /// </summary>
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref {
            get {
                // JNIEnv.FindClass with a ref field looks the class up only while the field is
                // still zero and stores the result in it. Every later access reuses that stored
                // handle.
                return JNIEnv.FindClass ("com/amap/api/maps/overlay/BusLineOverlay", ref java_class_handle);
            }
        }

        // NOTE: do not cache the value of "ThresholdClass.Handle" in a static constructor,
        // or start managed threads (tasks, timers, etc.) during static constructors,
        // as this will cause a TypeInitializationException if the class is subclassed
        // in a separate assembly.
        protected override IntPtr ThresholdClass {
            // This is the Java class that the non-virtual branches below target. It stays on
            // BusLineOverlay even when a C# subclass is the runtime type.
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            // Each member compares GetType() with this type to choose its dispatch. Only an exact
            // match takes the plain virtual call.
            get { return typeof (BusLineOverlay); }
        }

        /// <summary>
        /// The runtime uses this when it wraps a Java instance that already exists. The transfer
        /// value tells the wrapper whether it now owns javaReference or must leave it alone.
        /// </summary>
        protected BusLineOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached JNI ID of the three-argument Java constructor. It is filled only on the
        /// exact-type path of the public constructor.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_Lcom_amap_api_maps_AMap_Lcom_amap_api_services_busline_BusLineItem_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.maps.overlay']/class[@name='BusLineOverlay']/constructor[@name='BusLineOverlay' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.amap.api.maps.AMap'] and parameter[3][@type='com.amap.api.services.busline.BusLineItem']]"
        [Register (".ctor", "(Landroid/content/Context;Lcom/amap/api/maps/AMap;Lcom/amap/api/services/busline/BusLineItem;)V", "")]
        public BusLineOverlay (global::Android.Content.Context p0, global::Com.Amap.Api.Maps.AMap p1, global::Com.Amap.Api.Services.Busline.BusLineItem p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object already backs this peer, for example when Java
            // created it first. Creating a second Java object here would leave that one orphaned.
            if (Handle != IntPtr.Zero)
                return;

            // For a C# subclass, the instance is created from the subclass's own Java class, found
            // by signature, so that Java overrides route back into managed code. Using class_ref
            // here would create a plain BusLineOverlay and lose those overrides.
            if (GetType () != typeof (BusLineOverlay)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/amap/api/maps/AMap;Lcom/amap/api/services/busline/BusLineItem;)V", new JValue (p0), new JValue (p1), new JValue (p2)),
                        JniHandleOwnership.TransferLocalRef);
                // The constructor runs only after SetHandle has bound the new object to this peer.
                // Any callback into managed code during Java construction can then find this
                // instance.
                JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/amap/api/maps/AMap;Lcom/amap/api/services/busline/BusLineItem;)V", new JValue (p0), new JValue (p1), new JValue (p2));
                return;
            }

            // For the exact type, the constructor ID is resolved once on the Java class and then
            // reused by every later construction.
            if (id_ctor_Landroid_content_Context_Lcom_amap_api_maps_AMap_Lcom_amap_api_services_busline_BusLineItem_ == IntPtr.Zero)
                id_ctor_Landroid_content_Context_Lcom_amap_api_maps_AMap_Lcom_amap_api_services_busline_BusLineItem_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/amap/api/maps/AMap;Lcom/amap/api/services/busline/BusLineItem;)V");
            // TransferLocalRef hands the local reference from StartCreateInstance to the wrapper,
            // which owns it from then on. Allocating the object and running its constructor are
            // separate steps here for the same reason as in the subclass branch.
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_amap_api_maps_AMap_Lcom_amap_api_services_busline_BusLineItem_, new JValue (p0), new JValue (p1), new JValue (p2)),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_amap_api_maps_AMap_Lcom_amap_api_services_busline_BusLineItem_, new JValue (p0), new JValue (p1), new JValue (p2));
        }

        /// <summary>
        /// Built on the first request and then shared, so each callback has a single delegate for
        /// the life of the process.
        /// </summary>
        static Delegate cb_getBusBitmapDescriptor;
        /// <summary>
        /// The runtime calls this handler, named in the Register attribute of BusBitmapDescriptor,
        /// when it registers native methods for a Java subclass.
        /// </summary>
        static Delegate GetGetBusBitmapDescriptorHandler ()
        {
            if (cb_getBusBitmapDescriptor == null)
                cb_getBusBitmapDescriptor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBusBitmapDescriptor);
            return cb_getBusBitmapDescriptor;
        }

        /// <summary>
        /// Java enters here when it calls getBusBitmapDescriptor on an object backed by a C#
        /// subclass. The peer is looked up with DoNotTransfer because native__this belongs to the
        /// caller, and the possibly overridden property is then read.
        /// </summary>
        static IntPtr n_GetBusBitmapDescriptor (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Amap.Api.Maps.Overlay.BusLineOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Overlay.BusLineOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed result goes back to Java as a new local JNI reference.
            return JNIEnv.ToLocalJniHandle (__this.BusBitmapDescriptor);
        }

        /// <summary>
        /// Cached ID of getBusBitmapDescriptor, resolved on class_ref the first time the getter
        /// runs.
        /// </summary>
        static IntPtr id_getBusBitmapDescriptor;
        protected virtual global::Com.Amap.Api.Maps.Model.BitmapDescriptor BusBitmapDescriptor {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.overlay']/class[@name='BusLineOverlay']/method[@name='getBusBitmapDescriptor' and count(parameter)=0]"
            [Register ("getBusBitmapDescriptor", "()Lcom/amap/api/maps/model/BitmapDescriptor;", "GetGetBusBitmapDescriptorHandler")]
            get {
                if (id_getBusBitmapDescriptor == IntPtr.Zero)
                    id_getBusBitmapDescriptor = JNIEnv.GetMethodID (class_ref, "getBusBitmapDescriptor", "()Lcom/amap/api/maps/model/BitmapDescriptor;");

                // For a subclass, a virtual call would reach the Java override, which calls
                // n_GetBusBitmapDescriptor and could recurse into the C# override. The non-virtual
                // call on ThresholdClass runs the base Java implementation, and that branch looks
                // up its method ID again on every call instead of caching it.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BitmapDescriptor> (JNIEnv.CallObjectMethod (Handle, id_getBusBitmapDescriptor), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BitmapDescriptor> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBusBitmapDescriptor", "()Lcom/amap/api/maps/model/BitmapDescriptor;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the getBusColor callback, created the first time its handler is
        /// requested.
        /// </summary>
        static Delegate cb_getBusColor;
        static Delegate GetGetBusColorHandler ()
        {
            if (cb_getBusColor == null)
                cb_getBusColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBusColor);
            return cb_getBusColor;
        }

        /// <summary>
        /// The color is returned to Java as a plain int. No reference conversion is needed, unlike
        /// the descriptor getters.
        /// </summary>
        static int n_GetBusColor (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Amap.Api.Maps.Overlay.BusLineOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Overlay.BusLineOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.BusColor;
        }

        static IntPtr id_getBusColor;
        /// <summary>
        /// The value comes back from Java as an int, either through a virtual call or through a
        /// non-virtual call on ThresholdClass.
        /// </summary>
        protected virtual int BusColor {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.overlay']/class[@name='BusLineOverlay']/method[@name='getBusColor' and count(parameter)=0]"
            [Register ("getBusColor", "()I", "GetGetBusColorHandler")]
            get {
                if (id_getBusColor == IntPtr.Zero)
                    id_getBusColor = JNIEnv.GetMethodID (class_ref, "getBusColor", "()I");

                // Follows the same dispatch rule as BusBitmapDescriptor, using the int forms of
                // the JNI call.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_getBusColor);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBusColor", "()I"));
            }
        }

        /// <summary>
        /// Cached delegate for the getBuslineWidth callback, which returns a float to Java.
        /// </summary>
        static Delegate cb_getBuslineWidth;
        static Delegate GetGetBuslineWidthHandler ()
        {
            if (cb_getBuslineWidth == null)
                cb_getBuslineWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetBuslineWidth);
            return cb_getBuslineWidth;
        }

        /// <summary>
        /// Reads the possibly overridden BuslineWidth on the managed peer and returns that float
        /// directly to Java.
        /// </summary>
        static float n_GetBuslineWidth (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Amap.Api.Maps.Overlay.BusLineOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Overlay.BusLineOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.BuslineWidth;
        }

        static IntPtr id_getBuslineWidth;
        protected virtual float BuslineWidth {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.overlay']/class[@name='BusLineOverlay']/method[@name='getBuslineWidth' and count(parameter)=0]"
            [Register ("getBuslineWidth", "()F", "GetGetBuslineWidthHandler")]
            get {
                if (id_getBuslineWidth == IntPtr.Zero)
                    id_getBuslineWidth = JNIEnv.GetMethodID (class_ref, "getBuslineWidth", "()F");

                // A subclass reaches the Java implementation through CallNonvirtualFloatMethod.
                // The exact type uses a virtual call with the cached ID.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallFloatMethod (Handle, id_getBuslineWidth);
                else
                    return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBuslineWidth", "()F"));
            }
        }

        /// <summary>
        /// Cached delegate that lets Java reach an overridden EndBitmapDescriptor.
        /// </summary>
        static Delegate cb_getEndBitmapDescriptor;
        static Delegate GetGetEndBitmapDescriptorHandler ()
        {
            if (cb_getEndBitmapDescriptor == null)
                cb_getEndBitmapDescriptor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEndBitmapDescriptor);
            return cb_getEndBitmapDescriptor;
        }

        /// <summary>
        /// Resolves the managed peer without taking ownership, then returns the end descriptor to
        /// Java as a new local reference.
        /// </summary>
        static IntPtr n_GetEndBitmapDescriptor (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Amap.Api.Maps.Overlay.BusLineOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Overlay.BusLineOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.EndBitmapDescriptor);
        }

        static IntPtr id_getEndBitmapDescriptor;
        protected virtual global::Com.Amap.Api.Maps.Model.BitmapDescriptor EndBitmapDescriptor {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.overlay']/class[@name='BusLineOverlay']/method[@name='getEndBitmapDescriptor' and count(parameter)=0]"
            [Register ("getEndBitmapDescriptor", "()Lcom/amap/api/maps/model/BitmapDescriptor;", "GetGetEndBitmapDescriptorHandler")]
            get {
                if (id_getEndBitmapDescriptor == IntPtr.Zero)
                    id_getEndBitmapDescriptor = JNIEnv.GetMethodID (class_ref, "getEndBitmapDescriptor", "()Lcom/amap/api/maps/model/BitmapDescriptor;");

                // GetObject with TransferLocalRef wraps the returned Java descriptor and takes
                // over its local reference.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BitmapDescriptor> (JNIEnv.CallObjectMethod (Handle, id_getEndBitmapDescriptor), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BitmapDescriptor> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEndBitmapDescriptor", "()Lcom/amap/api/maps/model/BitmapDescriptor;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate that lets Java reach an overridden StartBitmapDescriptor.
        /// </summary>
        static Delegate cb_getStartBitmapDescriptor;
        static Delegate GetGetStartBitmapDescriptorHandler ()
        {
            if (cb_getStartBitmapDescriptor == null)
                cb_getStartBitmapDescriptor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStartBitmapDescriptor);
            return cb_getStartBitmapDescriptor;
        }

        /// <summary>
        /// Same callback shape as the end descriptor: look up the peer, read the property, and hand
        /// back a local reference.
        /// </summary>
        static IntPtr n_GetStartBitmapDescriptor (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Amap.Api.Maps.Overlay.BusLineOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Overlay.BusLineOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.StartBitmapDescriptor);
        }

        static IntPtr id_getStartBitmapDescriptor;
        protected virtual global::Com.Amap.Api.Maps.Model.BitmapDescriptor StartBitmapDescriptor {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.overlay']/class[@name='BusLineOverlay']/method[@name='getStartBitmapDescriptor' and count(parameter)=0]"
            [Register ("getStartBitmapDescriptor", "()Lcom/amap/api/maps/model/BitmapDescriptor;", "GetGetStartBitmapDescriptorHandler")]
            get {
                if (id_getStartBitmapDescriptor == IntPtr.Zero)
                    id_getStartBitmapDescriptor = JNIEnv.GetMethodID (class_ref, "getStartBitmapDescriptor", "()Lcom/amap/api/maps/model/BitmapDescriptor;");

                // Follows the same dispatch rule and wrapping as the other descriptor getters,
                // using the getStartBitmapDescriptor signature.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BitmapDescriptor> (JNIEnv.CallObjectMethod (Handle, id_getStartBitmapDescriptor), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BitmapDescriptor> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStartBitmapDescriptor", "()Lcom/amap/api/maps/model/BitmapDescriptor;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the void addToMap callback, so it uses Action instead of Func.
        /// </summary>
        static Delegate cb_addToMap;
        static Delegate GetAddToMapHandler ()
        {
            if (cb_addToMap == null)
                cb_addToMap = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddToMap);
            return cb_addToMap;
        }

        /// <summary>
        /// Java enters here to run a C# override of AddToMap. There is no return value to convert.
        /// </summary>
        static void n_AddToMap (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Amap.Api.Maps.Overlay.BusLineOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Overlay.BusLineOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AddToMap ();
        }

        static IntPtr id_addToMap;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.overlay']/class[@name='BusLineOverlay']/method[@name='addToMap' and count(parameter)=0]"
        [Register ("addToMap", "()V", "GetAddToMapHandler")]
        public virtual void AddToMap ()
        {
            if (id_addToMap == IntPtr.Zero)
                id_addToMap = JNIEnv.GetMethodID (class_ref, "addToMap", "()V");

            // An exact BusLineOverlay calls addToMap virtually. A subclass calling this as its
            // base implementation gets the Java method through the non-virtual branch.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_addToMap);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addToMap", "()V"));
        }

        /// <summary>
        /// Cached delegate for getBusStationIndex, whose callback takes a Marker reference along
        /// with the receiver.
        /// </summary>
        static Delegate cb_getBusStationIndex_Lcom_amap_api_maps_model_Marker_;
        static Delegate GetGetBusStationIndex_Lcom_amap_api_maps_model_Marker_Handler ()
        {
            if (cb_getBusStationIndex_Lcom_amap_api_maps_model_Marker_ == null)
                cb_getBusStationIndex_Lcom_amap_api_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetBusStationIndex_Lcom_amap_api_maps_model_Marker_);
            return cb_getBusStationIndex_Lcom_amap_api_maps_model_Marker_;
        }

        /// <summary>
        /// Java passes the marker as a raw reference, native_p0.
        /// </summary>
        static int n_GetBusStationIndex_Lcom_amap_api_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Amap.Api.Maps.Overlay.BusLineOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Overlay.BusLineOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The marker is wrapped with DoNotTransfer because its reference still belongs to the
            // Java caller.
            global::Com.Amap.Api.Maps.Model.Marker p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.GetBusStationIndex (p0);
            return __ret;
        }

        static IntPtr id_getBusStationIndex_Lcom_amap_api_maps_model_Marker_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.overlay']/class[@name='BusLineOverlay']/method[@name='getBusStationIndex' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.Marker']]"
        [Register ("getBusStationIndex", "(Lcom/amap/api/maps/model/Marker;)I", "GetGetBusStationIndex_Lcom_amap_api_maps_model_Marker_Handler")]
        public virtual int GetBusStationIndex (global::Com.Amap.Api.Maps.Model.Marker p0)
        {
            if (id_getBusStationIndex_Lcom_amap_api_maps_model_Marker_ == IntPtr.Zero)
                id_getBusStationIndex_Lcom_amap_api_maps_model_Marker_ = JNIEnv.GetMethodID (class_ref, "getBusStationIndex", "(Lcom/amap/api/maps/model/Marker;)I");

            // Both dispatch branches assign __ret, and the value is returned unchanged.
            int __ret;
            // JValue(p0) passes the marker's Java handle as the single argument, with the same
            // dispatch rule as the other members.
            if (GetType () == ThresholdType)
                __ret = JNIEnv.CallIntMethod (Handle, id_getBusStationIndex_Lcom_amap_api_maps_model_Marker_, new JValue (p0));
            else
                __ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBusStationIndex", "(Lcom/amap/api/maps/model/Marker;)I"), new JValue (p0));
            return __ret;
        }

        /// <summary>
        /// Cached delegate for getBusStationItem, whose callback takes an int index.
        /// </summary>
        static Delegate cb_getBusStationItem_I;
        static Delegate GetGetBusStationItem_IHandler ()
        {
            if (cb_getBusStationItem_I == null)
                cb_getBusStationItem_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetBusStationItem_I);
            return cb_getBusStationItem_I;
        }

        /// <summary>
        /// The index p0 arrives as a plain int and is passed unchanged to the possibly overridden
        /// GetBusStationItem. Its result returns to Java as a local reference.
        /// </summary>
        static IntPtr n_GetBusStationItem_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Amap.Api.Maps.Overlay.BusLineOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Overlay.BusLineOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GetBusStationItem (p0));
        }

        static IntPtr id_getBusStationItem_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.overlay']/class[@name='BusLineOverlay']/method[@name='getBusStationItem' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("getBusStationItem", "(I)Lcom/amap/api/services/busline/BusStationItem;", "GetGetBusStationItem_IHandler")]
        public virtual global::Com.Amap.Api.Services.Busline.BusStationItem GetBusStationItem (int p0)
        {
            if (id_getBusStationItem_I == IntPtr.Zero)
                id_getBusStationItem_I = JNIEnv.GetMethodID (class_ref, "getBusStationItem", "(I)Lcom/amap/api/services/busline/BusStationItem;");

            // The returned Java BusStationItem is wrapped with TransferLocalRef, so the wrapper
            // owns that local reference.
            if (GetType () == ThresholdType)
                return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusStationItem> (JNIEnv.CallObjectMethod (Handle, id_getBusStationItem_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusStationItem> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBusStationItem", "(I)Lcom/amap/api/services/busline/BusStationItem;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached delegate for getSnippet, which takes an index and returns a Java string.
        /// </summary>
        static Delegate cb_getSnippet_I;
        static Delegate GetGetSnippet_IHandler ()
        {
            if (cb_getSnippet_I == null)
                cb_getSnippet_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetSnippet_I);
            return cb_getSnippet_I;
        }

        /// <summary>
        /// JNIEnv.NewString turns the managed string from the override into a new Java string
        /// reference for the caller.
        /// </summary>
        static IntPtr n_GetSnippet_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Amap.Api.Maps.Overlay.BusLineOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Overlay.BusLineOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.GetSnippet (p0));
        }

        static IntPtr id_getSnippet_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.overlay']/class[@name='BusLineOverlay']/method[@name='getSnippet' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("getSnippet", "(I)Ljava/lang/String;", "GetGetSnippet_IHandler")]
        protected virtual string GetSnippet (int p0)
        {
            if (id_getSnippet_I == IntPtr.Zero)
                id_getSnippet_I = JNIEnv.GetMethodID (class_ref, "getSnippet", "(I)Ljava/lang/String;");

            // JNIEnv.GetString copies the returned Java string into a managed string. With
            // TransferLocalRef it also takes ownership of that local reference.
            if (GetType () == ThresholdType)
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSnippet_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
            else
                return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSnippet", "(I)Ljava/lang/String;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached delegate for getTitle, with the same int-in, string-out shape as getSnippet.
        /// </summary>
        static Delegate cb_getTitle_I;
        static Delegate GetGetTitle_IHandler ()
        {
            if (cb_getTitle_I == null)
                cb_getTitle_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetTitle_I);
            return cb_getTitle_I;
        }

        /// <summary>
        /// Converts the managed title for index p0 into a new Java string for the caller.
        /// </summary>
        static IntPtr n_GetTitle_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Amap.Api.Maps.Overlay.BusLineOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Overlay.BusLineOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.GetTitle (p0));
        }

        static IntPtr id_getTitle_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.overlay']/class[@name='BusLineOverlay']/method[@name='getTitle' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("getTitle", "(I)Ljava/lang/String;", "GetGetTitle_IHandler")]
        protected virtual string GetTitle (int p0)
        {
            if (id_getTitle_I == IntPtr.Zero)
                id_getTitle_I = JNIEnv.GetMethodID (class_ref, "getTitle", "(I)Ljava/lang/String;");

            // Follows the same dispatch and string conversion as GetSnippet, using the getTitle
            // signature.
            if (GetType () == ThresholdType)
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTitle_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
            else
                return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTitle", "(I)Ljava/lang/String;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached delegate for the void removeFromMap callback.
        /// </summary>
        static Delegate cb_removeFromMap;
        static Delegate GetRemoveFromMapHandler ()
        {
            if (cb_removeFromMap == null)
                cb_removeFromMap = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveFromMap);
            return cb_removeFromMap;
        }

        /// <summary>
        /// Java enters here to run a C# override of RemoveFromMap on the peer found for
        /// native__this.
        /// </summary>
        static void n_RemoveFromMap (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Amap.Api.Maps.Overlay.BusLineOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Overlay.BusLineOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RemoveFromMap ();
        }

        static IntPtr id_removeFromMap;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.overlay']/class[@name='BusLineOverlay']/method[@name='removeFromMap' and count(parameter)=0]"
        [Register ("removeFromMap", "()V", "GetRemoveFromMapHandler")]
        public virtual void RemoveFromMap ()
        {
            if (id_removeFromMap == IntPtr.Zero)
                id_removeFromMap = JNIEnv.GetMethodID (class_ref, "removeFromMap", "()V");

            // Follows the same void dispatch as AddToMap, resolving the method ID on class_ref
            // once and on ThresholdClass on every subclass call.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_removeFromMap);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeFromMap", "()V"));
        }

        /// <summary>
        /// Cached delegate for the void zoomToSpan callback.
        /// </summary>
        static Delegate cb_zoomToSpan;
        static Delegate GetZoomToSpanHandler ()
        {
            if (cb_zoomToSpan == null)
                cb_zoomToSpan = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ZoomToSpan);
            return cb_zoomToSpan;
        }

        /// <summary>
        /// Java enters here to run a C# override of ZoomToSpan, looking up the peer without taking
        /// ownership of native__this.
        /// </summary>
        static void n_ZoomToSpan (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Amap.Api.Maps.Overlay.BusLineOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Overlay.BusLineOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ZoomToSpan ();
        }

        static IntPtr id_zoomToSpan;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.overlay']/class[@name='BusLineOverlay']/method[@name='zoomToSpan' and count(parameter)=0]"
        [Register ("zoomToSpan", "()V", "GetZoomToSpanHandler")]
        public virtual void ZoomToSpan ()
        {
            if (id_zoomToSpan == IntPtr.Zero)
                id_zoomToSpan = JNIEnv.GetMethodID (class_ref, "zoomToSpan", "()V");

            // Follows the same void dispatch as AddToMap and RemoveFromMap, using the zoomToSpan
            // signature.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_zoomToSpan);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "zoomToSpan", "()V"));
        }

    }
}
