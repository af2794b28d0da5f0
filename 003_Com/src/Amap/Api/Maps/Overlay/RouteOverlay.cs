/*
 * Exposes a Java route-overlay object to C# by forwarding every member through JNI to the Java
 * instance held in Handle. Protected properties read and write Java fields directly, caching each
 * field ID in a static on first use. The virtual getters and methods call the Java method of the
 * same name, and each has a static handler and callback pair that Java uses to reach a C# override
 * in a subclass. class_ref, ThresholdClass and ThresholdType are shared by all members: they
 * decide whether a call dispatches virtually or goes straight to the Java base implementation.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Amap.Api.Maps;
using Com.Amap.Api.Maps.Model;

namespace Com.Amap.Api.Maps.Overlay
{
    /// <summary>
    /// Binds this C# type to the named Java class, so handles of that class are wrapped as
    /// RouteOverlay; DoNotGenerateAcw means no separate Java wrapper class is produced for
    /// RouteOverlay itself.
    /// </summary>
    [global::Android.Runtime.Register ("com/amap/api/maps/overlay/RouteOverlay", DoNotGenerateAcw=true)]
    public class RouteOverlay : global::Java.Lang.Object {

        /// <summary>
        /// JNI field ID for allPolyLines, looked up once on first access and reused after that;
        /// IntPtr.Zero means not yet resolved.
        /// </summary>
        static IntPtr allPolyLines_jfieldId;

        /// <summary>
        /// Protected property backed by the Java field allPolyLines, declared in the field
        /// descriptor as a java.util.List.
        /// </summary>
        [global::Android.Runtime.Register ("allPolyLines")]
        protected global::System.Collections.IList AllPolyLines {
            get {
                // Field IDs stay valid while the class is loaded, so the lookup is cached instead
                // of repeated on every access.
                if (allPolyLines_jfieldId == IntPtr.Zero)
                    allPolyLines_jfieldId = JNIEnv.GetFieldID (class_ref, "allPolyLines", "Ljava/util/List;");
                
                // GetObjectField returns a new local reference that the wrapper on the next line
                // takes over.
                IntPtr jlo = JNIEnv.GetObjectField (Handle, allPolyLines_jfieldId);
                // TransferLocalRef hands the local reference to the JavaList wrapper, which then
                // releases it, so nothing is left in the thread's local reference table.
                return global::Android.Runtime.JavaList.FromJniHandle (jlo, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (allPolyLines_jfieldId == IntPtr.Zero)
                    allPolyLines_jfieldId = JNIEnv.GetFieldID (class_ref, "allPolyLines", "Ljava/util/List;");
                
                // Turns the managed list into a local JNI reference to a Java list that SetField
                // can store.
                IntPtr local_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
                JNIEnv.SetField (Handle, allPolyLines_jfieldId, local_value);
                // Once the field is set, the Java object holds its own reference, so the temporary
                // local one is deleted; without this, repeated sets inside one native frame would
                // fill the local reference table.
                JNIEnv.DeleteLocalRef (local_value);
            }
        }
        /// <summary>
        /// Cached field ID for endMarker, resolved lazily the same way as allPolyLines_jfieldId.
        /// </summary>
        static IntPtr endMarker_jfieldId;

        [global::Android.Runtime.Register ("endMarker")]
        protected Marker EndMarker {
            get {
                if (endMarker_jfieldId == IntPtr.Zero)
                    endMarker_jfieldId = JNIEnv.GetFieldID (class_ref, "endMarker", "Lcom/amap/api/maps/model/Marker;");
                
                IntPtr jlo = JNIEnv.GetObjectField (Handle, endMarker_jfieldId);
                // Wraps the local reference as a Marker, transferring ownership so the wrapper
                // frees it.
                return GetObject<global::Com.Amap.Api.Maps.Model.Marker> (jlo, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (endMarker_jfieldId == IntPtr.Zero)
                    endMarker_jfieldId = JNIEnv.GetFieldID (class_ref, "endMarker", "Lcom/amap/api/maps/model/Marker;");
                
                // Converts the managed Marker to a local reference, which is stored and then
                // deleted as in the AllPolyLines setter.
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetField (Handle, endMarker_jfieldId, local_value);
                JNIEnv.DeleteLocalRef (local_value);
            }
        }

        /// <summary>
        /// Cached field ID for endPoint, resolved on first get or set.
        /// </summary>
        static IntPtr endPoint_jfieldId;

        [global::Android.Runtime.Register ("endPoint")]
        protected LatLng EndPoint {
            get {
                if (endPoint_jfieldId == IntPtr.Zero)
                    endPoint_jfieldId = JNIEnv.GetFieldID (class_ref, "endPoint", "Lcom/amap/api/maps/model/LatLng;");
                
                IntPtr jlo = JNIEnv.GetObjectField (Handle, endPoint_jfieldId);
                // The returned LatLng wrapper owns the local reference from GetObjectField.
                return GetObject<global::Com.Amap.Api.Maps.Model.LatLng> (jlo, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (endPoint_jfieldId == IntPtr.Zero)
                    endPoint_jfieldId = JNIEnv.GetFieldID (class_ref, "endPoint", "Lcom/amap/api/maps/model/LatLng;");
                
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetField (Handle, endPoint_jfieldId, local_value);
                JNIEnv.DeleteLocalRef (local_value);
            }
        }

        /// <summary>
        /// Cached field ID for mAMap, resolved on first get or set.
        /// </summary>
        static IntPtr mAMap_jfieldId;

        [global::Android.Runtime.Register ("mAMap")]
        protected AMap MAMap {
            get {
                if (mAMap_jfieldId == IntPtr.Zero)
                    mAMap_jfieldId = JNIEnv.GetFieldID (class_ref, "mAMap", "Lcom/amap/api/maps/AMap;");
                
                IntPtr jlo = JNIEnv.GetObjectField (Handle, mAMap_jfieldId);
                // Wraps the field's local reference as an AMap and takes ownership of it.
                return GetObject<global::Com.Amap.Api.Maps.AMap> (jlo, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (mAMap_jfieldId == IntPtr.Zero)
                    mAMap_jfieldId = JNIEnv.GetFieldID (class_ref, "mAMap", "Lcom/amap/api/maps/AMap;");
                
                // The local reference is only needed for SetField and is deleted right after.
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetField (Handle, mAMap_jfieldId, local_value);
                JNIEnv.DeleteLocalRef (local_value);
            }
        }

        /// <summary>
        /// Cached field ID for startMarker, resolved on first get or set.
        /// </summary>
        static IntPtr startMarker_jfieldId;

        [global::Android.Runtime.Register ("startMarker")]
        protected Marker StartMarker {
            get {
                if (startMarker_jfieldId == IntPtr.Zero)
                    startMarker_jfieldId = JNIEnv.GetFieldID (class_ref, "startMarker", "Lcom/amap/api/maps/model/Marker;");
                
                IntPtr jlo = JNIEnv.GetObjectField (Handle, startMarker_jfieldId);
                return GetObject<global::Com.Amap.Api.Maps.Model.Marker> (jlo, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (startMarker_jfieldId == IntPtr.Zero)
                    startMarker_jfieldId = JNIEnv.GetFieldID (class_ref, "startMarker", "Lcom/amap/api/maps/model/Marker;");
                
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetField (Handle, startMarker_jfieldId, local_value);
                JNIEnv.DeleteLocalRef (local_value);
            }
        }

        /// <summary>
        /// Cached field ID for startPoint, resolved on first get or set.
        /// </summary>
        static IntPtr startPoint_jfieldId;

        [global::Android.Runtime.Register ("startPoint")]
        protected LatLng StartPoint {
            get {
                if (startPoint_jfieldId == IntPtr.Zero)
                    startPoint_jfieldId = JNIEnv.GetFieldID (class_ref, "startPoint", "Lcom/amap/api/maps/model/LatLng;");
                
                IntPtr jlo = JNIEnv.GetObjectField (Handle, startPoint_jfieldId);
                return GetObject<global::Com.Amap.Api.Maps.Model.LatLng> (jlo, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (startPoint_jfieldId == IntPtr.Zero)
                    startPoint_jfieldId = JNIEnv.GetFieldID (class_ref, "startPoint", "Lcom/amap/api/maps/model/LatLng;");
                
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetField (Handle, startPoint_jfieldId, local_value);
                JNIEnv.DeleteLocalRef (local_value);
            }
        }

        /// <summary>
        /// Cached field ID for stationMarkers, resolved on first get or set.
        /// </summary>
        static IntPtr stationMarkers_jfieldId;

        [global::Android.Runtime.Register ("stationMarkers")]
        protected global::System.Collections.IList StationMarkers {
            get {
                if (stationMarkers_jfieldId == IntPtr.Zero)
                    stationMarkers_jfieldId = JNIEnv.GetFieldID (class_ref, "stationMarkers", "Ljava/util/List;");
                
                IntPtr jlo = JNIEnv.GetObjectField (Handle, stationMarkers_jfieldId);
                return global::Android.Runtime.JavaList.FromJniHandle (jlo, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (stationMarkers_jfieldId == IntPtr.Zero)
                    stationMarkers_jfieldId = JNIEnv.GetFieldID (class_ref, "stationMarkers", "Ljava/util/List;");
                
                // JavaList.ToLocalJniHandle builds the Java list reference from the managed IList
                // before it is stored.
                IntPtr local_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
                JNIEnv.SetField (Handle, stationMarkers_jfieldId, local_value);
                JNIEnv.DeleteLocalRef (local_value);
            }
        }
    
        /// <summary>
        /// Holds the class reference that FindClass fills in through the ref argument on first use.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                // FindClass resolves the class by its JNI name and stores it in java_class_handle;
                // every field ID, method ID and constructor call in this class is resolved against
                // this reference.
                return JNIEnv.FindClass ("com/amap/api/maps/overlay/RouteOverlay", ref java_class_handle);
            }
        }

        /// <summary>
        /// The Java class that marks the boundary between dispatching to Java overrides and calling
        /// the base Java implementation directly.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared with GetType() in each virtual member: equal means a plain RouteOverlay,
        /// anything else means a C# subclass.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (RouteOverlay); }
        }

        /// <summary>
        /// Used when the runtime wraps an existing Java object; transfer states whether this
        /// wrapper takes ownership of javaReference.
        /// </summary>
        protected RouteOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Cached method ID of the Java (Context) constructor; it is only used when the exact type
        /// being built is RouteOverlay.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_;
        [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
        public RouteOverlay (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already attached, for example when Java
            // created the instance and the runtime is building its C# peer, so creating a second
            // Java object must be skipped.
            if (Handle != IntPtr.Zero)
                return;
            
            // For a subclass, the Java object is created from the subclass's own Java type
            // (GetType()), so Java calls to overridden methods come back through the registered
            // handlers into the C# overrides.
            if (GetType () != typeof (RouteOverlay)) {
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue (p0)),
                        JniHandleOwnership.TransferLocalRef);
                // FinishCreateInstance runs the Java constructor with the Context argument on the
                // handle allocated by StartCreateInstance.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", new JValue (p0));
                return;
            }

            // For the exact type, the constructor is called by method ID on RouteOverlay's Java
            // class, and that ID is cached for later instances.
            if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
                id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, new JValue (p0)),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, new JValue (p0));
        }

        /// <summary>
        /// Cached delegate for the Java-to-C# callback of getBusBitmapDescriptor, created once and
        /// reused.
        /// </summary>
        static Delegate cb_getBusBitmapDescriptor;
#pragma warning disable 0169
        static Delegate GetGetBusBitmapDescriptorHandler ()
        {
            if (cb_getBusBitmapDescriptor == null)
                cb_getBusBitmapDescriptor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBusBitmapDescriptor);
            return cb_getBusBitmapDescriptor;
        }

        /// <summary>
        /// Entry point Java calls: it finds the C# object for native__this, reads the possibly
        /// overridden property, and returns a local reference for Java to use.
        /// </summary>
        static IntPtr n_GetBusBitmapDescriptor (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because native__this belongs to the Java caller and must not be
            // released by the wrapper.
            global::Com.Amap.Api.Maps.Overlay.RouteOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Overlay.RouteOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The result goes back as a new local reference, which Java owns once the native
            // method returns.
            return JNIEnv.ToLocalJniHandle (__this.BusBitmapDescriptor);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for the virtual Java call to getBusBitmapDescriptor.
        /// </summary>
        static IntPtr id_getBusBitmapDescriptor;
        /// <summary>
        /// Protected virtual getter mapped to Java getBusBitmapDescriptor; a subclass override is
        /// reached from both C# and Java.
        /// </summary>
        protected virtual Com.Amap.Api.Maps.Model.BitmapDescriptor BusBitmapDescriptor {
            [global::Android.Runtime.Register ("getBusBitmapDescriptor", "()Lcom/amap/api/maps/model/BitmapDescriptor;", "GetGetBusBitmapDescriptorHandler")]
            get {
                if (id_getBusBitmapDescriptor == IntPtr.Zero)
                    id_getBusBitmapDescriptor = JNIEnv.GetMethodID (class_ref, "getBusBitmapDescriptor", "()Lcom/amap/api/maps/model/BitmapDescriptor;");
                // Example: for a plain RouteOverlay, GetType() equals typeof(RouteOverlay), so a
                // normal virtual call is made; for a subclass, GetType() differs and a nonvirtual
                // call to the Java base method is made instead, so calling
                // base.BusBitmapDescriptor from an override does not go back through Java into the
                // same override and loop.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BitmapDescriptor> (JNIEnv.CallObjectMethod  (Handle, id_getBusBitmapDescriptor), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BitmapDescriptor> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBusBitmapDescriptor", "()Lcom/amap/api/maps/model/BitmapDescriptor;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached callback delegate for getBusColor, built once on first request.
        /// </summary>
        static Delegate cb_getBusColor;
#pragma warning disable 0169
        /// <summary>
        /// Handler named in the Register attribute of BusColor, returning the delegate Java binds
        /// to a subclass's getBusColor.
        /// </summary>
        static Delegate GetGetBusColorHandler ()
        {
            if (cb_getBusColor == null)
                cb_getBusColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBusColor);
            return cb_getBusColor;
        }

        /// <summary>
        /// Returns the managed BusColor of the C# object behind native__this; an int needs no
        /// reference conversion.
        /// </summary>
        static int n_GetBusColor (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Amap.Api.Maps.Overlay.RouteOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Overlay.RouteOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.BusColor;
        }
#pragma warning restore 0169

        static IntPtr id_getBusColor;
        /// <summary>
        /// Protected virtual int mapped to Java getBusColor ()I, dispatched with the same type test
        /// as BusBitmapDescriptor.
        /// </summary>
        protected virtual int BusColor {
            [global::Android.Runtime.Register ("getBusColor", "()I", "GetGetBusColorHandler")]
            get {
                if (id_getBusColor == IntPtr.Zero)
                    id_getBusColor = JNIEnv.GetMethodID (class_ref, "getBusColor", "()I");
                // Exact type takes the virtual CallIntMethod; a subclass calls the Java base
                // implementation nonvirtually so overrides can call base without recursion.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getBusColor);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBusColor", "()I"));
            }
        }

        /// <summary>
        /// Cached callback delegate for getDriveBitmapDescriptor.
        /// </summary>
        static Delegate cb_getDriveBitmapDescriptor;
#pragma warning disable 0169
        static Delegate GetGetDriveBitmapDescriptorHandler ()
        {
            if (cb_getDriveBitmapDescriptor == null)
                cb_getDriveBitmapDescriptor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDriveBitmapDescriptor);
            return cb_getDriveBitmapDescriptor;
        }

        /// <summary>
        /// Java-to-C# entry that returns the override's DriveBitmapDescriptor as a new local
        /// reference.
        /// </summary>
        static IntPtr n_GetDriveBitmapDescriptor (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Amap.Api.Maps.Overlay.RouteOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Overlay.RouteOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.DriveBitmapDescriptor);
        }
#pragma warning restore 0169

        static IntPtr id_getDriveBitmapDescriptor;
        /// <summary>
        /// Protected virtual getter for Java getDriveBitmapDescriptor, using the exact-type or
        /// nonvirtual dispatch described at BusBitmapDescriptor.
        /// </summary>
        protected virtual Com.Amap.Api.Maps.Model.BitmapDescriptor DriveBitmapDescriptor {
            [global::Android.Runtime.Register ("getDriveBitmapDescriptor", "()Lcom/amap/api/maps/model/BitmapDescriptor;", "GetGetDriveBitmapDescriptorHandler")]
            get {
                if (id_getDriveBitmapDescriptor == IntPtr.Zero)
                    id_getDriveBitmapDescriptor = JNIEnv.GetMethodID (class_ref, "getDriveBitmapDescriptor", "()Lcom/amap/api/maps/model/BitmapDescriptor;");
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BitmapDescriptor> (JNIEnv.CallObjectMethod  (Handle, id_getDriveBitmapDescriptor), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BitmapDescriptor> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDriveBitmapDescriptor", "()Lcom/amap/api/maps/model/BitmapDescriptor;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached callback delegate for getDriveColor.
        /// </summary>
        static Delegate cb_getDriveColor;
#pragma warning disable 0169
        static Delegate GetGetDriveColorHandler ()
        {
            if (cb_getDriveColor == null)
                cb_getDriveColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDriveColor);
            return cb_getDriveColor;
        }

        /// <summary>
        /// Java-to-C# entry returning the managed DriveColor int unchanged.
        /// </summary>
        static int n_GetDriveColor (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Amap.Api.Maps.Overlay.RouteOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Overlay.RouteOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DriveColor;
        }
#pragma warning restore 0169

        static IntPtr id_getDriveColor;
        /// <summary>
        /// Protected virtual int mapped to Java getDriveColor ()I.
        /// </summary>
        protected virtual int DriveColor {
            [global::Android.Runtime.Register ("getDriveColor", "()I", "GetGetDriveColorHandler")]
            get {
                if (id_getDriveColor == IntPtr.Zero)
                    id_getDriveColor = JNIEnv.GetMethodID (class_ref, "getDriveColor", "()I");
                // Same virtual or nonvirtual choice as BusColor, based on whether GetType() equals
                // ThresholdType.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getDriveColor);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDriveColor", "()I"));
            }
        }

        /// <summary>
        /// Cached callback delegate for getEndBitmapDescriptor.
        /// </summary>
        static Delegate cb_getEndBitmapDescriptor;
#pragma warning disable 0169
        static Delegate GetGetEndBitmapDescriptorHandler ()
        {
            if (cb_getEndBitmapDescriptor == null)
                cb_getEndBitmapDescriptor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEndBitmapDescriptor);
            return cb_getEndBitmapDescriptor;
        }

        /// <summary>
        /// Java-to-C# entry returning the override's EndBitmapDescriptor as a local reference.
        /// </summary>
        static IntPtr n_GetEndBitmapDescriptor (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Amap.Api.Maps.Overlay.RouteOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Overlay.RouteOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.EndBitmapDescriptor);
        }
#pragma warning restore 0169

        static IntPtr id_getEndBitmapDescriptor;
        /// <summary>
        /// Protected virtual getter mapped to Java getEndBitmapDescriptor, with the same dispatch
        /// rule as the other descriptor getters.
        /// </summary>
        protected virtual Com.Amap.Api.Maps.Model.BitmapDescriptor EndBitmapDescriptor {
            [global::Android.Runtime.Register ("getEndBitmapDescriptor", "()Lcom/amap/api/maps/model/BitmapDescriptor;", "GetGetEndBitmapDescriptorHandler")]
            get {
                if (id_getEndBitmapDescriptor == IntPtr.Zero)
                    id_getEndBitmapDescriptor = JNIEnv.GetMethodID (class_ref, "getEndBitmapDescriptor", "()Lcom/amap/api/maps/model/BitmapDescriptor;");
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BitmapDescriptor> (JNIEnv.CallObjectMethod  (Handle, id_getEndBitmapDescriptor), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BitmapDescriptor> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEndBitmapDescriptor", "()Lcom/amap/api/maps/model/BitmapDescriptor;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached callback delegate for getLatLngBounds.
        /// </summary>
        static Delegate cb_getLatLngBounds;
#pragma warning disable 0169
        static Delegate GetGetLatLngBoundsHandler ()
        {
            if (cb_getLatLngBounds == null)
                cb_getLatLngBounds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLatLngBounds);
            return cb_getLatLngBounds;
        }

        /// <summary>
        /// Java-to-C# entry that returns the managed LatLngBounds value as a local reference.
        /// </summary>
        static IntPtr n_GetLatLngBounds (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Amap.Api.Maps.Overlay.RouteOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Overlay.RouteOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.LatLngBounds);
        }
#pragma warning restore 0169

        static IntPtr id_getLatLngBounds;
        /// <summary>
        /// Protected virtual getter mapped to Java getLatLngBounds, which returns a LatLngBounds
        /// object.
        /// </summary>
        protected virtual Com.Amap.Api.Maps.Model.LatLngBounds LatLngBounds {
            [global::Android.Runtime.Register ("getLatLngBounds", "()Lcom/amap/api/maps/model/LatLngBounds;", "GetGetLatLngBoundsHandler")]
            get {
                if (id_getLatLngBounds == IntPtr.Zero)
                    id_getLatLngBounds = JNIEnv.GetMethodID (class_ref, "getLatLngBounds", "()Lcom/amap/api/maps/model/LatLngBounds;");
                // A plain instance calls getLatLngBounds virtually; a subclass calls the Java base
                // version directly.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.LatLngBounds> (JNIEnv.CallObjectMethod  (Handle, id_getLatLngBounds), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.LatLngBounds> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLatLngBounds", "()Lcom/amap/api/maps/model/LatLngBounds;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached callback delegate for getStartBitmapDescriptor.
        /// </summary>
        static Delegate cb_getStartBitmapDescriptor;
#pragma warning disable 0169
        static Delegate GetGetStartBitmapDescriptorHandler ()
        {
            if (cb_getStartBitmapDescriptor == null)
                cb_getStartBitmapDescriptor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStartBitmapDescriptor);
            return cb_getStartBitmapDescriptor;
        }

        /// <summary>
        /// Java-to-C# entry returning the override's StartBitmapDescriptor as a local reference.
        /// </summary>
        static IntPtr n_GetStartBitmapDescriptor (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Amap.Api.Maps.Overlay.RouteOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Overlay.RouteOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.StartBitmapDescriptor);
        }
#pragma warning restore 0169

        static IntPtr id_getStartBitmapDescriptor;
        /// <summary>
        /// Protected virtual getter mapped to Java getStartBitmapDescriptor.
        /// </summary>
        protected virtual Com.Amap.Api.Maps.Model.BitmapDescriptor StartBitmapDescriptor {
            [global::Android.Runtime.Register ("getStartBitmapDescriptor", "()Lcom/amap/api/maps/model/BitmapDescriptor;", "GetGetStartBitmapDescriptorHandler")]
            get {
                if (id_getStartBitmapDescriptor == IntPtr.Zero)
                    id_getStartBitmapDescriptor = JNIEnv.GetMethodID (class_ref, "getStartBitmapDescriptor", "()Lcom/amap/api/maps/model/BitmapDescriptor;");
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BitmapDescriptor> (JNIEnv.CallObjectMethod  (Handle, id_getStartBitmapDescriptor), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BitmapDescriptor> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStartBitmapDescriptor", "()Lcom/amap/api/maps/model/BitmapDescriptor;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached callback delegate for getWalkBitmapDescriptor.
        /// </summary>
        static Delegate cb_getWalkBitmapDescriptor;
#pragma warning disable 0169
        static Delegate GetGetWalkBitmapDescriptorHandler ()
        {
            if (cb_getWalkBitmapDescriptor == null)
                cb_getWalkBitmapDescriptor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWalkBitmapDescriptor);
            return cb_getWalkBitmapDescriptor;
        }

        /// <summary>
        /// Java-to-C# entry returning the override's WalkBitmapDescriptor as a local reference.
        /// </summary>
        static IntPtr n_GetWalkBitmapDescriptor (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Amap.Api.Maps.Overlay.RouteOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Overlay.RouteOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.WalkBitmapDescriptor);
        }
#pragma warning restore 0169

        static IntPtr id_getWalkBitmapDescriptor;
        /// <summary>
        /// Protected virtual getter mapped to Java getWalkBitmapDescriptor, dispatched like the
        /// other descriptor getters.
        /// </summary>
        protected virtual Com.Amap.Api.Maps.Model.BitmapDescriptor WalkBitmapDescriptor {
            [global::Android.Runtime.Register ("getWalkBitmapDescriptor", "()Lcom/amap/api/maps/model/BitmapDescriptor;", "GetGetWalkBitmapDescriptorHandler")]
            get {
                if (id_getWalkBitmapDescriptor == IntPtr.Zero)
                    id_getWalkBitmapDescriptor = JNIEnv.GetMethodID (class_ref, "getWalkBitmapDescriptor", "()Lcom/amap/api/maps/model/BitmapDescriptor;");
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BitmapDescriptor> (JNIEnv.CallObjectMethod  (Handle, id_getWalkBitmapDescriptor), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BitmapDescriptor> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWalkBitmapDescriptor", "()Lcom/amap/api/maps/model/BitmapDescriptor;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached callback delegate for getWalkColor.
        /// </summary>
        static Delegate cb_getWalkColor;
#pragma warning disable 0169
        static Delegate GetGetWalkColorHandler ()
        {
            if (cb_getWalkColor == null)
                cb_getWalkColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWalkColor);
            return cb_getWalkColor;
        }

        /// <summary>
        /// Java-to-C# entry returning the managed WalkColor int.
        /// </summary>
        static int n_GetWalkColor (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Amap.Api.Maps.Overlay.RouteOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Overlay.RouteOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.WalkColor;
        }
#pragma warning restore 0169

        static IntPtr id_getWalkColor;
        /// <summary>
        /// Protected virtual int mapped to Java getWalkColor ()I, with the same dispatch as
        /// BusColor and DriveColor.
        /// </summary>
        protected virtual int WalkColor {
            [global::Android.Runtime.Register ("getWalkColor", "()I", "GetGetWalkColorHandler")]
            get {
                if (id_getWalkColor == IntPtr.Zero)
                    id_getWalkColor = JNIEnv.GetMethodID (class_ref, "getWalkColor", "()I");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getWalkColor);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWalkColor", "()I"));
            }
        }

        /// <summary>
        /// Cached callback delegate for addStartAndEndMarker; its Action type matches a Java method
        /// with no arguments and no result.
        /// </summary>
        static Delegate cb_addStartAndEndMarker;
#pragma warning disable 0169
        static Delegate GetAddStartAndEndMarkerHandler ()
        {
            if (cb_addStartAndEndMarker == null)
                cb_addStartAndEndMarker = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddStartAndEndMarker);
            return cb_addStartAndEndMarker;
        }

        /// <summary>
        /// Java-to-C# entry that runs the managed AddStartAndEndMarker, possibly a subclass
        /// override, on the object behind native__this.
        /// </summary>
        static void n_AddStartAndEndMarker (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Amap.Api.Maps.Overlay.RouteOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Overlay.RouteOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AddStartAndEndMarker ();
        }
#pragma warning restore 0169

        static IntPtr id_addStartAndEndMarker;
        /// <summary>
        /// Protected virtual method bound to Java addStartAndEndMarker ()V; nothing is returned, so
        /// no reference marshalling is needed.
        /// </summary>
        [global::Android.Runtime.Register ("addStartAndEndMarker", "()V", "GetAddStartAndEndMarkerHandler")]
        protected virtual void AddStartAndEndMarker ()
        {
            if (id_addStartAndEndMarker == IntPtr.Zero)
                id_addStartAndEndMarker = JNIEnv.GetMethodID (class_ref, "addStartAndEndMarker", "()V");
            // A subclass takes the nonvirtual branch so that base.AddStartAndEndMarker() runs the
            // Java implementation rather than coming back into the override.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_addStartAndEndMarker);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addStartAndEndMarker", "()V"));
        }

        /// <summary>
        /// Cached callback delegate for removeFromMap.
        /// </summary>
        static Delegate cb_removeFromMap;
#pragma warning disable 0169
        static Delegate GetRemoveFromMapHandler ()
        {
            if (cb_removeFromMap == null)
                cb_removeFromMap = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveFromMap);
            return cb_removeFromMap;
        }

        /// <summary>
        /// Java-to-C# entry invoking the managed RemoveFromMap on the wrapped instance.
        /// </summary>
        static void n_RemoveFromMap (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Amap.Api.Maps.Overlay.RouteOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Overlay.RouteOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RemoveFromMap ();
        }
#pragma warning restore 0169

        static IntPtr id_removeFromMap;
        /// <summary>
        /// Public virtual method bound to Java removeFromMap ()V, dispatched by the same exact-type
        /// test as the other members.
        /// </summary>
        [global::Android.Runtime.Register ("removeFromMap", "()V", "GetRemoveFromMapHandler")]
        public virtual void RemoveFromMap ()
        {
            if (id_removeFromMap == IntPtr.Zero)
                id_removeFromMap = JNIEnv.GetMethodID (class_ref, "removeFromMap", "()V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_removeFromMap);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeFromMap", "()V"));
        }

        /// <summary>
        /// Cached callback delegate for zoomToSpan.
        /// </summary>
        static Delegate cb_zoomToSpan;
#pragma warning disable 0169
        static Delegate GetZoomToSpanHandler ()
        {
            if (cb_zoomToSpan == null)
                cb_zoomToSpan = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ZoomToSpan);
            return cb_zoomToSpan;
        }

        /// <summary>
        /// Java-to-C# entry invoking the managed ZoomToSpan on the wrapped instance.
        /// </summary>
        static void n_ZoomToSpan (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Amap.Api.Maps.Overlay.RouteOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Overlay.RouteOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ZoomToSpan ();
        }
#pragma warning restore 0169

        static IntPtr id_zoomToSpan;
        /// <summary>
        /// Public virtual method bound to Java zoomToSpan ()V.
        /// </summary>
        [global::Android.Runtime.Register ("zoomToSpan", "()V", "GetZoomToSpanHandler")]
        public virtual void ZoomToSpan ()
        {
            if (id_zoomToSpan == IntPtr.Zero)
                id_zoomToSpan = JNIEnv.GetMethodID (class_ref, "zoomToSpan", "()V");
            // Plain RouteOverlay calls zoomToSpan virtually; a subclass calls RouteOverlay's Java
            // implementation directly, looking up the method ID again on each call.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_zoomToSpan);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "zoomToSpan", "()V"));
        }
    }
}
