/*
 * Exposes a Java geocoding class to .NET through JNI, with two static string fields, a
 * constructor, blocking and asynchronous lookups by coordinates or by name, and listener
 * registration. Every field ID and method ID is looked up on first use, cached in a static field
 * and reused, always resolved against class_ref. Asynchronous results come back through a Java
 * listener. Subscribing to either event creates one shared implementor object and registers it
 * with Java, and its callbacks raise the .NET events with this instance as sender. The invoker
 * class works the other way: it wraps a listener that exists only in Java, so .NET can call it,
 * and it hosts the native entry points Java uses to call into .NET listeners.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Geocoder {
    [Register ("com/amap/api/services/geocoder/GeocodeSearch", DoNotGenerateAcw = true)]
    public sealed class GeocodeSearch : Java.Lang.Object {

        /// <summary>
        /// Field IDs for the static Java strings AMAP and GPS. IntPtr.Zero means the ID has not
        /// been looked up yet.
        /// </summary>
        static IntPtr AMAP_jfieldId;
        static IntPtr GPS_jfieldId;
        /// <summary>
        /// Cache slot that JNIEnv.FindClass fills through class_ref, so the class lookup is done
        /// once and the handle is reused afterward.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Method IDs, one per wrapped Java method and signature. Each is filled the first time its
        /// wrapper runs.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_;
        static IntPtr id_getFromLocation_Lcom_amap_api_services_geocoder_RegeocodeQuery_;
        static IntPtr id_getFromLocationAsyn_Lcom_amap_api_services_geocoder_RegeocodeQuery_;
        static IntPtr id_getFromLocationName_Lcom_amap_api_services_geocoder_GeocodeQuery_;
        static IntPtr id_getFromLocationNameAsyn_Lcom_amap_api_services_geocoder_GeocodeQuery_;
        static IntPtr id_setOnGeocodeSearchListener_Lcom_amap_api_services_geocoder_GeocodeSearch_OnGeocodeSearchListener_;
        /// <summary>
        /// Weak reference to the single listener implementor shared by both events. EventHelper
        /// reads and updates it, so subscribing to both events still registers only one Java
        /// listener.
        /// </summary>
        WeakReference weak_implementor_SetOnGeocodeSearchListener;

        [Register ("AMAP")]
        public static string Amap {
            get
            {
                // The getter resolves the field ID if needed, reads the static object field, and
                // converts it with GetString. TransferLocalRef hands the returned local reference
                // to GetString, which releases it after building the .NET string.
                if (AMAP_jfieldId == IntPtr.Zero)
                    AMAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AMAP", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AMAP_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (AMAP_jfieldId == IntPtr.Zero)
                    AMAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AMAP", "Ljava/lang/String;");
                // The setter makes a Java string as a local reference and stores it in the static
                // field. The local reference is then deleted, because the field keeps its own
                // reference to the string.
                IntPtr native_value = JNIEnv.NewString (value);
                JNIEnv.SetStaticField (class_ref, AMAP_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Same pattern as Amap, with its own cached field ID.
        /// </summary>
        [Register ("GPS")]
        public static string Gps {
            get
            {
                if (GPS_jfieldId == IntPtr.Zero)
                    GPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (GPS_jfieldId == IntPtr.Zero)
                    GPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                JNIEnv.SetStaticField (class_ref, GPS_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Every JNI lookup in this class goes through this property. Because the cached handle is
        /// passed by ref, only the first call does the class search.
        /// </summary>
        internal static IntPtr class_ref {
            get
            {
                return JNIEnv.FindClass ("com/amap/api/services/geocoder/GeocodeSearch", ref java_class_handle);
            }
        }

        /// <summary>
        /// Tells the Java.Lang.Object base class which Java class this wrapper stands for.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get
            {
                return class_ref;
            }
        }

        /// <summary>
        /// The .NET type paired with ThresholdClass.
        /// </summary>
        protected override Type ThresholdType {
            get
            {
                return typeof (GeocodeSearch);
            }
        }

        /// <summary>
        /// Wraps a Java object that already exists. The transfer value decides whether the wrapper
        /// takes ownership of the given reference.
        /// </summary>
        internal GeocodeSearch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// The base call passes IntPtr.Zero, so no Java object exists yet when the body starts.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;)V", "")]
        public GeocodeSearch (Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already set by the time the body runs, the Java object is already
            // there and nothing more is created.
            if (Handle != IntPtr.Zero)
                return;

            if (GetType () != typeof (GeocodeSearch)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue[] { new JValue (p0) }),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", new JValue[] { new JValue (p0) });
                return;
            }

            // For the exact type, the constructor ID is resolved once. The object is then made in
            // two steps: StartCreateInstance allocates it and SetHandle takes ownership of the
            // returned local reference, then FinishCreateInstance runs the Java constructor with
            // the context.
            if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
                id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, new JValue[] { new JValue (p0) }),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, new JValue[] { new JValue (p0) });
        }

        /// <summary>
        /// On add, EventHelper creates the implementor through
        /// __CreateIOnGeocodeSearchListenerImplementor if none is held, registers it with
        /// SetOnGeocodeSearchListener, and then attaches the handler to OnGeocodeSearchedHandler.
        /// </summary>
        public event EventHandler<GeocodeSearch.GeocodeSearchedEventArgs> GeocodeSearched {
            add
            {
                EventHelper.AddEventHandler<GeocodeSearch.IOnGeocodeSearchListener, GeocodeSearch.IOnGeocodeSearchListenerImplementor> (
                        ref weak_implementor_SetOnGeocodeSearchListener,
                        __CreateIOnGeocodeSearchListenerImplementor,
                        SetOnGeocodeSearchListener,
                        __h => __h.OnGeocodeSearchedHandler += value);
            }
            // On remove, the handler is detached. Once __IsEmpty reports that neither event has a
            // handler left, the Java listener is cleared by passing null.
            remove
            {
                EventHelper.RemoveEventHandler<GeocodeSearch.IOnGeocodeSearchListener, GeocodeSearch.IOnGeocodeSearchListenerImplementor> (
                        ref weak_implementor_SetOnGeocodeSearchListener,
                        GeocodeSearch.IOnGeocodeSearchListenerImplementor.__IsEmpty,
                        __v => SetOnGeocodeSearchListener (null),
                        __h => __h.OnGeocodeSearchedHandler -= value);
            }
        }

        /// <summary>
        /// Uses the same implementor and weak reference as GeocodeSearched. Removing the last
        /// handler here leaves the Java listener in place while GeocodeSearched still has handlers.
        /// </summary>
        public event EventHandler<GeocodeSearch.RegeocodeSearchedEventArgs> RegeocodeSearched {
            add
            {
                EventHelper.AddEventHandler<GeocodeSearch.IOnGeocodeSearchListener, GeocodeSearch.IOnGeocodeSearchListenerImplementor> (
                        ref weak_implementor_SetOnGeocodeSearchListener,
                        __CreateIOnGeocodeSearchListenerImplementor,
                        SetOnGeocodeSearchListener,
                        __h => __h.OnRegeocodeSearchedHandler += value);
            }
            remove
            {
                EventHelper.RemoveEventHandler<GeocodeSearch.IOnGeocodeSearchListener, GeocodeSearch.IOnGeocodeSearchListenerImplementor> (
                        ref weak_implementor_SetOnGeocodeSearchListener,
                        GeocodeSearch.IOnGeocodeSearchListenerImplementor.__IsEmpty,
                        __v => SetOnGeocodeSearchListener (null),
                        __h => __h.OnRegeocodeSearchedHandler -= value);
            }
        }

        /// <summary>
        /// Blocking lookup by query. The call runs on this object's Java handle, and the returned
        /// local reference is wrapped by GetObject, which takes ownership of it.
        /// </summary>
        [Register ("getFromLocation", "(Lcom/amap/api/services/geocoder/RegeocodeQuery;)Lcom/amap/api/services/geocoder/RegeocodeAddress;", "")]
        public RegeocodeAddress GetFromLocation (RegeocodeQuery p0)
        {
            if (id_getFromLocation_Lcom_amap_api_services_geocoder_RegeocodeQuery_ == IntPtr.Zero)
                id_getFromLocation_Lcom_amap_api_services_geocoder_RegeocodeQuery_ = JNIEnv.GetMethodID (class_ref, "getFromLocation", "(Lcom/amap/api/services/geocoder/RegeocodeQuery;)Lcom/amap/api/services/geocoder/RegeocodeAddress;");
            RegeocodeAddress __ret = Java.Lang.Object.GetObject<RegeocodeAddress> (
                    JNIEnv.CallObjectMethod (Handle, id_getFromLocation_Lcom_amap_api_services_geocoder_RegeocodeQuery_, new JValue[] { new JValue (p0) }),
                    JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        /// <summary>
        /// Returns nothing, so any result has to arrive through the listener set with
        /// SetOnGeocodeSearchListener. Subscribe to an event before calling this.
        /// </summary>
        [Register ("getFromLocationAsyn", "(Lcom/amap/api/services/geocoder/RegeocodeQuery;)V", "")]
        public void GetFromLocationAsyn (RegeocodeQuery p0)
        {
            if (id_getFromLocationAsyn_Lcom_amap_api_services_geocoder_RegeocodeQuery_ == IntPtr.Zero)
                id_getFromLocationAsyn_Lcom_amap_api_services_geocoder_RegeocodeQuery_ = JNIEnv.GetMethodID (class_ref, "getFromLocationAsyn", "(Lcom/amap/api/services/geocoder/RegeocodeQuery;)V");
            JNIEnv.CallVoidMethod (Handle, id_getFromLocationAsyn_Lcom_amap_api_services_geocoder_RegeocodeQuery_, new JValue[] { new JValue (p0) });
        }

        /// <summary>
        /// Blocking lookup by name. The returned java.util.List is wrapped as an IList through
        /// JavaList, which takes ownership of the local reference.
        /// </summary>
        [Register ("getFromLocationName", "(Lcom/amap/api/services/geocoder/GeocodeQuery;)Ljava/util/List;", "")]
        public IList<GeocodeAddress> GetFromLocationName (GeocodeQuery p0)
        {
            if (id_getFromLocationName_Lcom_amap_api_services_geocoder_GeocodeQuery_ == IntPtr.Zero)
                id_getFromLocationName_Lcom_amap_api_services_geocoder_GeocodeQuery_ = JNIEnv.GetMethodID (class_ref, "getFromLocationName", "(Lcom/amap/api/services/geocoder/GeocodeQuery;)Ljava/util/List;");
            IList<GeocodeAddress> __ret = JavaList<GeocodeAddress>.FromJniHandle (
                    JNIEnv.CallObjectMethod (Handle, id_getFromLocationName_Lcom_amap_api_services_geocoder_GeocodeQuery_, new JValue[] { new JValue (p0) }),
                    JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        /// <summary>
        /// Asynchronous counterpart of GetFromLocationName, with the same shape as
        /// GetFromLocationAsyn.
        /// </summary>
        [Register ("getFromLocationNameAsyn", "(Lcom/amap/api/services/geocoder/GeocodeQuery;)V", "")]
        public void GetFromLocationNameAsyn (GeocodeQuery p0)
        {
            if (id_getFromLocationNameAsyn_Lcom_amap_api_services_geocoder_GeocodeQuery_ == IntPtr.Zero)
                id_getFromLocationNameAsyn_Lcom_amap_api_services_geocoder_GeocodeQuery_ = JNIEnv.GetMethodID (class_ref, "getFromLocationNameAsyn", "(Lcom/amap/api/services/geocoder/GeocodeQuery;)V");
            JNIEnv.CallVoidMethod (Handle, id_getFromLocationNameAsyn_Lcom_amap_api_services_geocoder_GeocodeQuery_, new JValue[] { new JValue (p0) });
        }

        /// <summary>
        /// Passes the listener object straight to Java. The event accessors call this with the
        /// shared implementor on add and with null when both events are empty.
        /// </summary>
        [Register ("setOnGeocodeSearchListener", "(Lcom/amap/api/services/geocoder/GeocodeSearch$OnGeocodeSearchListener;)V", "")]
        public void SetOnGeocodeSearchListener (GeocodeSearch.IOnGeocodeSearchListener p0)
        {
            if (id_setOnGeocodeSearchListener_Lcom_amap_api_services_geocoder_GeocodeSearch_OnGeocodeSearchListener_ == IntPtr.Zero)
                id_setOnGeocodeSearchListener_Lcom_amap_api_services_geocoder_GeocodeSearch_OnGeocodeSearchListener_ = JNIEnv.GetMethodID (class_ref, "setOnGeocodeSearchListener", "(Lcom/amap/api/services/geocoder/GeocodeSearch$OnGeocodeSearchListener;)V");
            JNIEnv.CallVoidMethod (Handle, id_setOnGeocodeSearchListener_Lcom_amap_api_services_geocoder_GeocodeSearch_OnGeocodeSearchListener_, new JValue[] { new JValue (p0) });
        }

        /// <summary>
        /// Factory handed to EventHelper. Passing this makes every event handler receive this
        /// GeocodeSearch as sender.
        /// </summary>
        private GeocodeSearch.IOnGeocodeSearchListenerImplementor __CreateIOnGeocodeSearchListenerImplementor()
        {
            return new GeocodeSearch.IOnGeocodeSearchListenerImplementor(this);
		}

        /// <summary>
        /// Wraps a Java object that implements the listener interface, so .NET code can call it
        /// through the interface. Its static members are the native entry points Java uses to reach
        /// a .NET listener.
        /// </summary>
        [Register ("com/amap/api/services/geocoder/GeocodeSearch$OnGeocodeSearchListener", DoNotGenerateAcw = true)]
        internal class IOnGeocodeSearchListenerInvoker : Java.Lang.Object, GeocodeSearch.IOnGeocodeSearchListener {

            /// <summary>
            /// Global reference to the runtime class of the wrapped object. Method IDs are per
            /// instance because each ID is resolved against this class, not against the interface.
            /// </summary>
            IntPtr class_ref;
            static Delegate cb_onGeocodeSearched_Lcom_amap_api_services_geocoder_GeocodeResult_I;
            IntPtr id_onGeocodeSearched_Lcom_amap_api_services_geocoder_GeocodeResult_I;
            static Delegate cb_onRegeocodeSearched_Lcom_amap_api_services_geocoder_RegeocodeResult_I;
            IntPtr id_onRegeocodeSearched_Lcom_amap_api_services_geocoder_RegeocodeResult_I;

            /// <summary>
            /// Validate runs before the base constructor and throws if the handle does not
            /// implement the Java interface. The body then takes the object's class as a local
            /// reference, promotes it to a global one, and frees the local reference.
            /// </summary>
            public IOnGeocodeSearchListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            protected override IntPtr ThresholdClass {
                get
                {
                    return class_ref;
                }
            }

            protected override Type ThresholdType {
                get
                {
                    return typeof (GeocodeSearch.IOnGeocodeSearchListenerInvoker);
                }
            }

            public static GeocodeSearch.IOnGeocodeSearchListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<GeocodeSearch.IOnGeocodeSearchListener> (handle, transfer);
            }

            /// <summary>
            /// Checks the handle against java_class_ref, the interface class. A failure reports the
            /// handle's actual Java class name in the InvalidCastException message.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.amap.api.services.geocoder.GeocodeSearch.OnGeocodeSearchListener"));
                return handle;
            }

            /// <summary>
            /// Releases the global class reference before base disposal. Zeroing it means a second
            /// Dispose does not delete it again.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Returns one cached delegate around n_OnGeocodeSearched. The interface's Register
            /// connector names this method, and the runtime uses it to bind the Java native
            /// callback.
            /// </summary>
            static Delegate GetOnGeocodeSearched_Lcom_amap_api_services_geocoder_GeocodeResult_IHandler ()
            {
                if (cb_onGeocodeSearched_Lcom_amap_api_services_geocoder_GeocodeResult_I == null)
                    cb_onGeocodeSearched_Lcom_amap_api_services_geocoder_GeocodeResult_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, int> (n_OnGeocodeSearched_Lcom_amap_api_services_geocoder_GeocodeResult_I));
                return cb_onGeocodeSearched_Lcom_amap_api_services_geocoder_GeocodeResult_I;
            }

            /// <summary>
            /// Entry point for Java calling onGeocodeSearched. It finds the .NET object for the
            /// Java this and the result argument with DoNotTransfer, because those references
            /// belong to the JNI call. It then dispatches through the interface, which for the
            /// implementor raises GeocodeSearched.
            /// </summary>
            static void n_OnGeocodeSearched_Lcom_amap_api_services_geocoder_GeocodeResult_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
            {
                GeocodeSearch.IOnGeocodeSearchListener __this = Java.Lang.Object.GetObject<GeocodeSearch.IOnGeocodeSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                GeocodeResult p0 = Java.Lang.Object.GetObject<GeocodeResult> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnGeocodeSearched (p0, p1);
            }

            /// <summary>
            /// Calls onGeocodeSearched on the wrapped Java object from .NET. The method ID is
            /// resolved against this instance's class_ref on first use.
            /// </summary>
            public void OnGeocodeSearched (GeocodeResult p0, int p1)
            {
                if (id_onGeocodeSearched_Lcom_amap_api_services_geocoder_GeocodeResult_I == IntPtr.Zero)
                    id_onGeocodeSearched_Lcom_amap_api_services_geocoder_GeocodeResult_I = JNIEnv.GetMethodID (class_ref, "onGeocodeSearched", "(Lcom/amap/api/services/geocoder/GeocodeResult;I)V");
                JNIEnv.CallVoidMethod (Handle, id_onGeocodeSearched_Lcom_amap_api_services_geocoder_GeocodeResult_I, new JValue[] { new JValue (p0), new JValue (p1) });
            }

            /// <summary>
            /// Counterpart of the geocode handler getter, caching the delegate around
            /// n_OnRegeocodeSearched.
            /// </summary>
            static Delegate GetOnRegeocodeSearched_Lcom_amap_api_services_geocoder_RegeocodeResult_IHandler ()
            {
                if (cb_onRegeocodeSearched_Lcom_amap_api_services_geocoder_RegeocodeResult_I == null)
                    cb_onRegeocodeSearched_Lcom_amap_api_services_geocoder_RegeocodeResult_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, int> (n_OnRegeocodeSearched_Lcom_amap_api_services_geocoder_RegeocodeResult_I));
                return cb_onRegeocodeSearched_Lcom_amap_api_services_geocoder_RegeocodeResult_I;
            }

            /// <summary>
            /// Entry point for Java calling onRegeocodeSearched. It resolves the target and result
            /// without taking ownership, then dispatches through the interface.
            /// </summary>
            static void n_OnRegeocodeSearched_Lcom_amap_api_services_geocoder_RegeocodeResult_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
            {
                GeocodeSearch.IOnGeocodeSearchListener __this = Java.Lang.Object.GetObject<GeocodeSearch.IOnGeocodeSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                RegeocodeResult p0 = Java.Lang.Object.GetObject<RegeocodeResult> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnRegeocodeSearched (p0, p1);
            }

            /// <summary>
            /// Calls onRegeocodeSearched on the wrapped Java object, with the same lazy ID lookup
            /// as OnGeocodeSearched.
            /// </summary>
            public void OnRegeocodeSearched (RegeocodeResult p0, int p1)
            {
                if (id_onRegeocodeSearched_Lcom_amap_api_services_geocoder_RegeocodeResult_I == IntPtr.Zero)
                    id_onRegeocodeSearched_Lcom_amap_api_services_geocoder_RegeocodeResult_I = JNIEnv.GetMethodID (class_ref, "onRegeocodeSearched", "(Lcom/amap/api/services/geocoder/RegeocodeResult;I)V");
                JNIEnv.CallVoidMethod (Handle, id_onRegeocodeSearched_Lcom_amap_api_services_geocoder_RegeocodeResult_I, new JValue[] { new JValue (p0), new JValue (p1) });
            }

            /// <summary>
            /// Static handle for the Java interface class, used only by Validate. It is initialised
            /// before any static member of this class is used.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass ("com/amap/api/services/geocoder/GeocodeSearch$OnGeocodeSearchListener");
        }

        /// <summary>
        /// Carries the arguments of onGeocodeSearched unchanged. P0 is the result object and P1 is
        /// the int Java passed with it.
        /// </summary>
        public class GeocodeSearchedEventArgs : EventArgs {

            GeocodeResult p0;
            int p1;

            public GeocodeSearchedEventArgs (GeocodeResult p0, int p1)
            {
                this.p0 = p0;
                this.p1 = p1;
            }

            public GeocodeResult P0 {
                get
                {
                    return p0;
                }
            }

            public int P1 {
                get
                {
                    return p1;
                }
            }
        }

        /// <summary>
        /// Same shape as GeocodeSearchedEventArgs, for onRegeocodeSearched.
        /// </summary>
        public class RegeocodeSearchedEventArgs : EventArgs {

            RegeocodeResult p0;
            int p1;

            public RegeocodeSearchedEventArgs (RegeocodeResult p0, int p1)
            {
                this.p0 = p0;
                this.p1 = p1;
            }

            public RegeocodeResult P0 {
                get
                {
                    return p0;
                }
            }

            public int P1 {
                get
                {
                    return p1;
                }
            }
        }

        /// <summary>
        /// A .NET listener with a Java peer of the registered class, so Java can hold it as an
        /// ordinary listener. Callbacks on that peer reach these methods and raise the stored
        /// handlers.
        /// </summary>
        [Register ("mono/com/amap/api/services/geocoder/GeocodeSearch_OnGeocodeSearchListenerImplementor")]
        internal sealed class IOnGeocodeSearchListenerImplementor : Java.Lang.Object, GeocodeSearch.IOnGeocodeSearchListener {

            /// <summary>
            /// The GeocodeSearch that created this object. It becomes the sender of every raised
            /// event.
            /// </summary>
            object sender;

            /// <summary>
            /// Public delegate fields so the event accessors can combine and remove handlers with
            /// += and -=.
            /// </summary>
            public EventHandler<GeocodeSearch.GeocodeSearchedEventArgs> OnGeocodeSearchedHandler;
            public EventHandler<GeocodeSearch.RegeocodeSearchedEventArgs> OnRegeocodeSearchedHandler;

            /// <summary>
            /// Creates the Java peer with its no-argument constructor in the base call, finishes
            /// construction, and then stores the sender. No handlers are attached yet.
            /// </summary>
            public IOnGeocodeSearchListenerImplementor (object sender)
                : base (
                    JNIEnv.StartCreateInstance ("mono/com/amap/api/services/geocoder/GeocodeSearch_OnGeocodeSearchListenerImplementor", "()V", new JValue[0]),
                    JniHandleOwnership.TransferLocalRef)
            {
                JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[0]);
                this.sender = sender;
            }

            public void OnGeocodeSearched (GeocodeResult p0, int p1)
            {
                // The handler is copied to a local before the null check, so a removal between the
                // check and the call cannot leave a null delegate to invoke.
                EventHandler<GeocodeSearch.GeocodeSearchedEventArgs> __h = OnGeocodeSearchedHandler;
                if (__h != null)
                    __h (sender, new GeocodeSearch.GeocodeSearchedEventArgs (p0, p1));
            }

            public void OnRegeocodeSearched (RegeocodeResult p0, int p1)
            {
                // Same copy-then-check step for the reverse-lookup handler.
                EventHandler<GeocodeSearch.RegeocodeSearchedEventArgs> __h = OnRegeocodeSearchedHandler;
                if (__h != null)
                    __h (sender, new GeocodeSearch.RegeocodeSearchedEventArgs (p0, p1));
            }

            /// <summary>
            /// True only when both handler fields are null. EventHelper uses this to decide when to
            /// clear the Java listener.
            /// </summary>
            internal static bool __IsEmpty (GeocodeSearch.IOnGeocodeSearchListenerImplementor value)
            {
                return value.OnGeocodeSearchedHandler == null && value.OnRegeocodeSearchedHandler == null;
            }
        }

        /// <summary>
        /// Ties this interface to the Java listener interface and names the invoker type used when
        /// a Java-only listener has to be wrapped for .NET.
        /// </summary>
        [Register ("com/amap/api/services/geocoder/GeocodeSearch$OnGeocodeSearchListener", "", "Com.Amap.Api.Services.Geocoder.GeocodeSearch/IOnGeocodeSearchListenerInvoker")]
        public interface IOnGeocodeSearchListener : IJavaObject {

            /// <summary>
            /// The connector string names the static handler getter in the invoker class and its
            /// assembly, so the runtime can find the native callback for this method.
            /// </summary>
            [Register ("onGeocodeSearched", "(Lcom/amap/api/services/geocoder/GeocodeResult;I)V", "GetOnGeocodeSearched_Lcom_amap_api_services_geocoder_GeocodeResult_IHandler:Com.Amap.Api.Services.Geocoder.GeocodeSearch/IOnGeocodeSearchListenerInvoker, GaodeBinding.Droid")]
            void OnGeocodeSearched (GeocodeResult p0, int p1);

            [Register ("onRegeocodeSearched", "(Lcom/amap/api/services/geocoder/RegeocodeResult;I)V", "GetOnRegeocodeSearched_Lcom_amap_api_services_geocoder_RegeocodeResult_IHandler:Com.Amap.Api.Services.Geocoder.GeocodeSearch/IOnGeocodeSearchListenerInvoker, GaodeBinding.Droid")]
            void OnRegeocodeSearched (RegeocodeResult p0, int p1);
        }
	}
}
