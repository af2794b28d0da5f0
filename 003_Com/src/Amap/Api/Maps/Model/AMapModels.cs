/*
 * Wraps four Java map model classes so managed code can create them, read and write their state,
 * and call their methods through JNI. Each wrapper holds a Java object handle through
 * Java.Lang.Object. It finds its Java class once through a cached class reference, looks up each
 * field or method ID on first use, and keeps that ID in a static field for later calls. Tile reads
 * and writes Java fields directly and copies byte arrays across the boundary. PolylineOptions
 * offers read-only getters plus builder calls that each return a wrapper for the Java result, so
 * calls can be chained; TileOverlay forwards property sets and commands to a Java overlay, and
 * RuntimeRemoteException wraps a Java exception built from an android.os.RemoteException.
 */
using System;
using Android.OS;

namespace Com.Amap.Api.Maps.Model
{

    // Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='Tile']"
    [global::Android.Runtime.Register ("com/amap/api/maps/model/Tile", DoNotGenerateAcw=true)]
    public sealed class Tile : global::Java.Lang.Object, global::Android.OS.IParcelable {

        /// <summary>
        /// JNI field IDs for the three Java fields of Tile, filled in lazily by the property
        /// accessors; zero means not yet looked up. They are static and shared by every Tile
        /// instance because a field ID belongs to the Java class, not to one object.
        /// </summary>
        static IntPtr data_jfieldId;
        static IntPtr height_jfieldId;
        static IntPtr width_jfieldId;

        /// <summary>
        /// Cached reference to the Java class; class_ref passes it by ref to FindClass, which fills
        /// it on first access so later lookups reuse it instead of searching for the class again.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Every field and method ID lookup below goes through class_ref, so the class is resolved
        /// before any ID is requested.
        /// </summary>
        internal static IntPtr class_ref {
            get { return global::Android.Runtime.JNIEnv.FindClass ("com/amap/api/maps/model/Tile", ref java_class_handle); }
        }

        /// <summary>
        /// The base Java.Lang.Object uses ThresholdClass and ThresholdType to tell whether the
        /// running object is exactly this bound type or a managed subclass; both point at Tile
        /// here.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (Tile); }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java Tile that already exists; transfer states whether
        /// this wrapper takes over the given reference.
        /// </summary>
        internal Tile (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='Tile']/field[@name='data']"
        [global::Android.Runtime.Register ("data")]
        public global::System.Collections.Generic.IList<byte> Data {
            // Looks up the ID for the field named data, with JNI type descriptor [B (a Java byte
            // array), on the first read or write, then reuses it for both accessors.
            get {
                if (data_jfieldId == IntPtr.Zero)
                    data_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "data", "[B");
                // GetObjectField returns a new local reference to the Java array stored in the
                // field, not a copy of its bytes.
                IntPtr value = global::Android.Runtime.JNIEnv.GetObjectField (Handle, data_jfieldId);
                // JavaArray wraps that reference and takes ownership of it under TransferLocalRef,
                // so reads and writes through the returned list go to the Java array itself;
                // writing an element of the returned list changes the tile's bytes without calling
                // the setter.
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle (value, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (data_jfieldId == IntPtr.Zero)
                    data_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "data", "[B");
                // ToLocalJniHandle yields a local reference to a Java byte array holding the
                // value's bytes, which SetField then stores in the Java field.
                IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
                global::Android.Runtime.JNIEnv.SetField (Handle, data_jfieldId, native_value);
                // Only the local reference is released; the Java field holds its own reference, so
                // the array stays alive as the tile's data. Without this delete each set would
                // leave a local reference behind, and the JNI local reference table is limited.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='Tile']/field[@name='height']"
        [global::Android.Runtime.Register ("height")]
        public int Height {
            // Height maps to the Java int field height, descriptor I; get and set share
            // height_jfieldId, so whichever runs first performs the lookup.
            get {
                if (height_jfieldId == IntPtr.Zero)
                    height_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "height", "I");
                // GetIntField reads the current Java value on every call; nothing is cached on the
                // managed side, so a change made by Java code shows up on the next read.
                return global::Android.Runtime.JNIEnv.GetIntField (Handle, height_jfieldId);
            }
            set {
                if (height_jfieldId == IntPtr.Zero)
                    height_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "height", "I");
                // The value goes to the Java field as is; no range check is made here, so any int,
                // negative or zero included, is stored.
                global::Android.Runtime.JNIEnv.SetField (Handle, height_jfieldId, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='Tile']/field[@name='width']"
        [global::Android.Runtime.Register ("width")]
        public int Width {
            // Same pattern as Height for the Java int field width: one lazy lookup of
            // width_jfieldId shared by get and set, then a direct field read or write on this
            // object's handle.
            get {
                if (width_jfieldId == IntPtr.Zero)
                    width_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "width", "I");
                return global::Android.Runtime.JNIEnv.GetIntField (Handle, width_jfieldId);
            }
            set {
                if (width_jfieldId == IntPtr.Zero)
                    width_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "width", "I");
                global::Android.Runtime.JNIEnv.SetField (Handle, width_jfieldId, value);
            }
        }

        /// <summary>
        /// Method ID of the Java constructor taking (int, int, byte[]), descriptor (II[B)V; looked
        /// up the first time a Tile is built directly from managed code.
        /// </summary>
        static IntPtr id_ctor_IIarrayB;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='Tile']/constructor[@name='Tile' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
        [global::Android.Runtime.Register (".ctor", "(II[B)V", "")]
        public Tile (int p0, int p1, byte[] p2) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // The base call starts the wrapper with no Java object; a nonzero Handle at this point
            // means the runtime already attached one, so a second Java object must not be created.
            if (Handle != IntPtr.Zero)
                return;

            // NewArray copies p2 into a new Java byte array and returns a local reference to it;
            // for a null p2 the handle is zero and Java receives null.
            IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
            // Arguments follow the Java parameter order: p0 and p1 as the two ints, then the array
            // handle.
            var args = new global::Android.Runtime.JValue[] {
                new global::Android.Runtime.JValue (p0),
                new global::Android.Runtime.JValue (p1),
                new global::Android.Runtime.JValue (native_p2)
            };

            // When the running type is not exactly Tile, the Java object is created by descriptor
            // through the managed type's own Java type; otherwise the cached constructor ID of the
            // Tile class is used.
            if (GetType () != typeof (Tile)) {
                SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(II[B)V", args),
                    global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                // Creation is split in two: StartCreateInstance allocates the Java object and
                // SetHandle binds it to this wrapper before FinishCreateInstance runs the Java
                // constructor, so the wrapper is already registered if the constructor calls back
                // into managed code.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(II[B)V", args);
            } else {
                if (id_ctor_IIarrayB == IntPtr.Zero)
                    id_ctor_IIarrayB = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "(II[B)V");
                SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_IIarrayB, args),
                    global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIarrayB, args);
            }

            // With a null p2 there is no Java array, so nothing is copied back or released.
            if (p2 != null) {
                // CopyArray copies the Java array contents back into p2, so any change the Java
                // constructor made to the bytes shows up in the caller's array.
                global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
                // Only this local reference is released; if the Java object kept the array, its
                // own reference keeps the array alive.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
            }
        }

        static IntPtr id_describeContents;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='Tile']/method[@name='describeContents' and count(parameter)=0]"
        [global::Android.Runtime.Register ("describeContents", "()I", "")]
        public int DescribeContents ()
        {
            // DescribeContents and WriteToParcel fulfil IParcelable by calling the Java object's
            // own methods; each method ID is looked up once and cached in the static field
            // declared just above the method.
            if (id_describeContents == IntPtr.Zero)
                id_describeContents = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
            return global::Android.Runtime.JNIEnv.CallIntMethod (Handle, id_describeContents);
        }

        static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='Tile']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
        public void WriteToParcel (global::Android.OS.Parcel p0, global::Android.OS.ParcelableWriteFlags p1)
        {
            if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
                id_writeToParcel_Landroid_os_Parcel_I = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
            // The flags enum is cast to int because the Java method takes a plain int, matching
            // the descriptor (Landroid/os/Parcel;I)V; p0 is passed as the parcel's Java handle.
            global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_writeToParcel_Landroid_os_Parcel_I,
                new global::Android.Runtime.JValue (p0),
                new global::Android.Runtime.JValue ((int) p1));
        }
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']"
    [global::Android.Runtime.Register ("com/amap/api/maps/model/PolylineOptions", DoNotGenerateAcw=true)]
    public sealed class PolylineOptions : global::Java.Lang.Object, global::Android.OS.IParcelable {

        /// <summary>
        /// Same class-reference cache as in Tile, kept separately for PolylineOptions.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get { return global::Android.Runtime.JNIEnv.FindClass ("com/amap/api/maps/model/PolylineOptions", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (PolylineOptions); }
        }

        /// <summary>
        /// Wraps an existing Java PolylineOptions; ToOptions relies on this when a builder call
        /// returns a Java object that has no managed wrapper yet.
        /// </summary>
        internal PolylineOptions (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/constructor[@name='PolylineOptions' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public PolylineOptions () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // As in the Tile constructor, a handle already set before the body runs means the Java
            // object exists and must not be created again.
            if (Handle != IntPtr.Zero)
                return;

            // A managed subclass is created by descriptor through its own Java type and returns
            // early; the remaining code builds a plain Java PolylineOptions with the no-argument
            // constructor.
            if (GetType () != typeof (PolylineOptions)) {
                SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
                    global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                return;
            }

            // The no-argument constructor ID is looked up only on the first direct construction
            // and reused afterwards.
            if (id_ctor == IntPtr.Zero)
                id_ctor = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            SetHandle (
                global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
                global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            // The Java no-argument constructor runs only after SetHandle has bound the new object
            // to this wrapper.
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }

        static IntPtr id_getColor;
        /// <summary>
        /// The properties of this class only read; changes go through the builder methods further
        /// down, which take an argument and return PolylineOptions. Color returns the int from the
        /// Java getColor call.
        /// </summary>
        public int Color {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='getColor' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getColor", "()I", "GetGetColorHandler")]
            get {
                if (id_getColor == IntPtr.Zero)
                    id_getColor = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getColor", "()I");
                return global::Android.Runtime.JNIEnv.CallIntMethod (Handle, id_getColor);
            }
        }

        static IntPtr id_isDottedLine;
        /// <summary>
        /// Each boolean getter calls one Java method with descriptor ()Z and returns its result
        /// unchanged, caching that method's ID on first use in its own static field.
        /// </summary>
        public bool IsDottedLine {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='isDottedLine' and count(parameter)=0]"
            [global::Android.Runtime.Register ("isDottedLine", "()Z", "GetIsDottedLineHandler")]
            get {
                if (id_isDottedLine == IntPtr.Zero)
                    id_isDottedLine = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "isDottedLine", "()Z");
                return global::Android.Runtime.JNIEnv.CallBooleanMethod (Handle, id_isDottedLine);
            }
        }

        static IntPtr id_isGeodesic;
        public bool IsGeodesic {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='isGeodesic' and count(parameter)=0]"
            [global::Android.Runtime.Register ("isGeodesic", "()Z", "GetIsGeodesicHandler")]
            get {
                if (id_isGeodesic == IntPtr.Zero)
                    id_isGeodesic = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "isGeodesic", "()Z");
                return global::Android.Runtime.JNIEnv.CallBooleanMethod (Handle, id_isGeodesic);
            }
        }

        static IntPtr id_isUseTexture;
        public bool IsUseTexture {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='isUseTexture' and count(parameter)=0]"
            [global::Android.Runtime.Register ("isUseTexture", "()Z", "GetIsUseTextureHandler")]
            get {
                if (id_isUseTexture == IntPtr.Zero)
                    id_isUseTexture = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "isUseTexture", "()Z");
                return global::Android.Runtime.JNIEnv.CallBooleanMethod (Handle, id_isUseTexture);
            }
        }

        static IntPtr id_isVisible;
        public bool IsVisible {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='isVisible' and count(parameter)=0]"
            [global::Android.Runtime.Register ("isVisible", "()Z", "GetIsVisibleHandler")]
            get {
                if (id_isVisible == IntPtr.Zero)
                    id_isVisible = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "isVisible", "()Z");
                return global::Android.Runtime.JNIEnv.CallBooleanMethod (Handle, id_isVisible);
            }
        }

        static IntPtr id_getPoints;
        public global::System.Collections.Generic.IList<LatLng> Points {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='getPoints' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getPoints", "()Ljava/util/List;", "GetGetPointsHandler")]
            get {
                if (id_getPoints == IntPtr.Zero)
                    id_getPoints = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getPoints", "()Ljava/util/List;");
                // CallObjectMethod returns a local reference to the java.util.List that getPoints
                // hands back.
                IntPtr list = global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getPoints);
                // JavaList wraps that list and takes ownership of the local reference; reads and
                // writes through the returned IList go to that Java list, whichever list the Java
                // method returned.
                return global::Android.Runtime.JavaList<LatLng>.FromJniHandle (list, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr id_getWidth;
        /// <summary>
        /// Width is read-only here and returns the float from getWidth; the matching builder call
        /// is InvokeWidth.
        /// </summary>
        public float Width {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='getWidth' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getWidth", "()F", "GetGetWidthHandler")]
            get {
                if (id_getWidth == IntPtr.Zero)
                    id_getWidth = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getWidth", "()F");
                return global::Android.Runtime.JNIEnv.CallFloatMethod (Handle, id_getWidth);
            }
        }

        static IntPtr id_getZIndex;
        public float ZIndex {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='getZIndex' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getZIndex", "()F", "GetGetZIndexHandler")]
            get {
                if (id_getZIndex == IntPtr.Zero)
                    id_getZIndex = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getZIndex", "()F");
                return global::Android.Runtime.JNIEnv.CallFloatMethod (Handle, id_getZIndex);
            }
        }

        /// <summary>
        /// Turns the object reference returned by a builder call into a wrapper. GetObject returns
        /// the wrapper already registered for that Java object when there is one, so if the Java
        /// method returns the same object the caller gets this same wrapper back; under
        /// TransferLocalRef the local reference passes to GetObject.
        /// </summary>
        static PolylineOptions ToOptions (IntPtr result)
        {
            return global::Java.Lang.Object.GetObject<PolylineOptions> (result, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        static IntPtr id_add_Lcom_amap_api_maps_model_LatLng_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.LatLng']]"
        [global::Android.Runtime.Register ("add", "(Lcom/amap/api/maps/model/LatLng;)Lcom/amap/api/maps/model/PolylineOptions;", "")]
        public PolylineOptions Add (LatLng p0)
        {
            if (id_add_Lcom_amap_api_maps_model_LatLng_ == IntPtr.Zero)
                id_add_Lcom_amap_api_maps_model_LatLng_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "add", "(Lcom/amap/api/maps/model/LatLng;)Lcom/amap/api/maps/model/PolylineOptions;");
            // The single point goes to Java as its object handle in a JValue, and the returned
            // options are wrapped by ToOptions.
            return ToOptions (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_add_Lcom_amap_api_maps_model_LatLng_,
                new global::Android.Runtime.JValue (p0)));
        }

        static IntPtr id_add_arrayLcom_amap_api_maps_model_LatLng_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.LatLng[]']]"
        [global::Android.Runtime.Register ("add", "([Lcom/amap/api/maps/model/LatLng;)Lcom/amap/api/maps/model/PolylineOptions;", "")]
        public PolylineOptions Add (params LatLng[] p0)
        {
            if (id_add_arrayLcom_amap_api_maps_model_LatLng_ == IntPtr.Zero)
                id_add_arrayLcom_amap_api_maps_model_LatLng_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "add", "([Lcom/amap/api/maps/model/LatLng;)Lcom/amap/api/maps/model/PolylineOptions;");
            // NewArray builds a Java LatLng array holding the handles of the points in p0 and
            // returns a local reference to it.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray<LatLng> (p0);
            // The result is wrapped first; the array is copied back and released afterwards, and
            // only then is the result returned.
            PolylineOptions result = ToOptions (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_add_arrayLcom_amap_api_maps_model_LatLng_,
                new global::Android.Runtime.JValue (native_p0)));
            if (p0 != null) {
                // CopyArray writes the Java array's elements back into p0, so p0 ends up holding
                // wrappers for whatever objects the Java array contains after the call.
                global::Android.Runtime.JNIEnv.CopyArray<LatLng> (native_p0, p0);
                // Only this local reference to the array is dropped; any point the Java side still
                // refers to stays alive through that reference.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
            return result;
        }

        /// <summary>
        /// AddAll passes the Java Iterable by its handle, so the points must already be in a Java
        /// collection; no managed list is converted here.
        /// </summary>
        static IntPtr id_addAll_Ljava_lang_Iterable_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='addAll' and count(parameter)=1 and parameter[1][@type='java.lang.Iterable']]"
        [global::Android.Runtime.Register ("addAll", "(Ljava/lang/Iterable;)Lcom/amap/api/maps/model/PolylineOptions;", "")]
        public PolylineOptions AddAll (global::Java.Lang.IIterable p0)
        {
            if (id_addAll_Ljava_lang_Iterable_ == IntPtr.Zero)
                id_addAll_Ljava_lang_Iterable_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "addAll", "(Ljava/lang/Iterable;)Lcom/amap/api/maps/model/PolylineOptions;");
            return ToOptions (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_addAll_Ljava_lang_Iterable_,
                new global::Android.Runtime.JValue (p0)));
        }

        /// <summary>
        /// Named InvokeColor because C# cannot give a method the same name as the Color property;
        /// it calls Java color(int) and wraps the returned options.
        /// </summary>
        static IntPtr id_color_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='color' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("color", "(I)Lcom/amap/api/maps/model/PolylineOptions;", "")]
        public PolylineOptions InvokeColor (int p0)
        {
            if (id_color_I == IntPtr.Zero)
                id_color_I = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "color", "(I)Lcom/amap/api/maps/model/PolylineOptions;");
            return ToOptions (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_color_I,
                new global::Android.Runtime.JValue (p0)));
        }

        /// <summary>
        /// Cached ID for describeContents; the method returns the Java int unchanged.
        /// </summary>
        static IntPtr id_describeContents;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='describeContents' and count(parameter)=0]"
        [global::Android.Runtime.Register ("describeContents", "()I", "")]
        public int DescribeContents ()
        {
            if (id_describeContents == IntPtr.Zero)
                id_describeContents = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
            return global::Android.Runtime.JNIEnv.CallIntMethod (Handle, id_describeContents);
        }

        /// <summary>
        /// Sends the flag to the Java geodesic method and wraps the result; the read side is the
        /// IsGeodesic property, which calls isGeodesic.
        /// </summary>
        static IntPtr id_geodesic_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='geodesic' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.Register ("geodesic", "(Z)Lcom/amap/api/maps/model/PolylineOptions;", "")]
        public PolylineOptions Geodesic (bool p0)
        {
            if (id_geodesic_Z == IntPtr.Zero)
                id_geodesic_Z = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "geodesic", "(Z)Lcom/amap/api/maps/model/PolylineOptions;");
            return ToOptions (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_geodesic_Z,
                new global::Android.Runtime.JValue (p0)));
        }

        /// <summary>
        /// Sends the flag to Java setDottedLine and returns the wrapped result so calls can be
        /// chained; the read side is the IsDottedLine property.
        /// </summary>
        static IntPtr id_setDottedLine_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='setDottedLine' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.Register ("setDottedLine", "(Z)Lcom/amap/api/maps/model/PolylineOptions;", "")]
        public PolylineOptions SetDottedLine (bool p0)
        {
            if (id_setDottedLine_Z == IntPtr.Zero)
                id_setDottedLine_Z = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setDottedLine", "(Z)Lcom/amap/api/maps/model/PolylineOptions;");
            return ToOptions (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_setDottedLine_Z,
                new global::Android.Runtime.JValue (p0)));
        }

        /// <summary>
        /// Same builder pattern for setUseTexture, whose read side is the IsUseTexture property.
        /// </summary>
        static IntPtr id_setUseTexture_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='setUseTexture' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.Register ("setUseTexture", "(Z)Lcom/amap/api/maps/model/PolylineOptions;", "")]
        public PolylineOptions SetUseTexture (bool p0)
        {
            if (id_setUseTexture_Z == IntPtr.Zero)
                id_setUseTexture_Z = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setUseTexture", "(Z)Lcom/amap/api/maps/model/PolylineOptions;");
            return ToOptions (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_setUseTexture_Z,
                new global::Android.Runtime.JValue (p0)));
        }

        /// <summary>
        /// Visible is a method here, not a property, because the read side already uses the
        /// IsVisible property; the flag goes to Java visible(boolean).
        /// </summary>
        static IntPtr id_visible_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='visible' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.Register ("visible", "(Z)Lcom/amap/api/maps/model/PolylineOptions;", "")]
        public PolylineOptions Visible (bool p0)
        {
            if (id_visible_Z == IntPtr.Zero)
                id_visible_Z = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "visible", "(Z)Lcom/amap/api/maps/model/PolylineOptions;");
            return ToOptions (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_visible_Z,
                new global::Android.Runtime.JValue (p0)));
        }

        /// <summary>
        /// Named InvokeWidth to avoid clashing with the float Width property; the float goes
        /// through a JValue, matching the (F) parameter in the descriptor.
        /// </summary>
        static IntPtr id_width_F;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='width' and count(parameter)=1 and parameter[1][@type='float']]"
        [global::Android.Runtime.Register ("width", "(F)Lcom/amap/api/maps/model/PolylineOptions;", "")]
        public PolylineOptions InvokeWidth (float p0)
        {
            if (id_width_F == IntPtr.Zero)
                id_width_F = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "width", "(F)Lcom/amap/api/maps/model/PolylineOptions;");
            return ToOptions (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_width_F,
                new global::Android.Runtime.JValue (p0)));
        }

        static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
        public void WriteToParcel (global::Android.OS.Parcel p0, global::Android.OS.ParcelableWriteFlags p1)
        {
            if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
                id_writeToParcel_Landroid_os_Parcel_I = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
            // As in Tile, the flags are cast to int for the Java int parameter.
            global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_writeToParcel_Landroid_os_Parcel_I,
                new global::Android.Runtime.JValue (p0),
                new global::Android.Runtime.JValue ((int) p1));
        }

        /// <summary>
        /// Named InvokeZIndex to avoid clashing with the ZIndex property; the float goes to Java
        /// zIndex(float) and the result is wrapped.
        /// </summary>
        static IntPtr id_zIndex_F;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='zIndex' and count(parameter)=1 and parameter[1][@type='float']]"
        [global::Android.Runtime.Register ("zIndex", "(F)Lcom/amap/api/maps/model/PolylineOptions;", "")]
        public PolylineOptions InvokeZIndex (float p0)
        {
            if (id_zIndex_F == IntPtr.Zero)
                id_zIndex_F = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "zIndex", "(F)Lcom/amap/api/maps/model/PolylineOptions;");
            return ToOptions (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_zIndex_F,
                new global::Android.Runtime.JValue (p0)));
        }
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='TileOverlay']"
    [global::Android.Runtime.Register ("com/amap/api/maps/model/TileOverlay", DoNotGenerateAcw=true)]
    public sealed class TileOverlay : global::Java.Lang.Object {

        /// <summary>
        /// TileOverlay has no public constructor here, so instances come only from Java and are
        /// wrapped through the internal handle constructor below.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get { return global::Android.Runtime.JNIEnv.FindClass ("com/amap/api/maps/model/TileOverlay", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (TileOverlay); }
        }

        internal TileOverlay (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_getId;
        /// <summary>
        /// Id returns the Java getId result as a managed string.
        /// </summary>
        public string Id {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='TileOverlay']/method[@name='getId' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
            get {
                if (id_getId == IntPtr.Zero)
                    id_getId = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
                IntPtr text = global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getId);
                // GetString copies the Java string into a managed string and, under
                // TransferLocalRef, releases the local reference; a zero reference gives null.
                return global::Android.Runtime.JNIEnv.GetString (text, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr id_isVisible;
        static IntPtr id_setVisible_Z;
        /// <summary>
        /// Unlike PolylineOptions, both sides are properties here: the getter calls isVisible and
        /// the setter calls setVisible, each through its own cached method ID, so reading never
        /// looks up the setter's ID or the other way round.
        /// </summary>
        public bool Visible {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='TileOverlay']/method[@name='isVisible' and count(parameter)=0]"
            [global::Android.Runtime.Register ("isVisible", "()Z", "GetIsVisibleHandler")]
            get {
                if (id_isVisible == IntPtr.Zero)
                    id_isVisible = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "isVisible", "()Z");
                return global::Android.Runtime.JNIEnv.CallBooleanMethod (Handle, id_isVisible);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='TileOverlay']/method[@name='setVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [global::Android.Runtime.Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler")]
            set {
                if (id_setVisible_Z == IntPtr.Zero)
                    id_setVisible_Z = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setVisible", "(Z)V");
                // The bool goes to Java as a JValue matching the Z parameter of setVisible; the
                // call returns nothing.
                global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_setVisible_Z, new global::Android.Runtime.JValue (value));
            }
        }

        static IntPtr id_getZIndex;
        static IntPtr id_setZIndex_F;
        /// <summary>
        /// ZIndex follows the same get and set split, with getZIndex and setZIndex passing a Java
        /// float each way.
        /// </summary>
        public float ZIndex {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='TileOverlay']/method[@name='getZIndex' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getZIndex", "()F", "GetGetZIndexHandler")]
            get {
                if (id_getZIndex == IntPtr.Zero)
                    id_getZIndex = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getZIndex", "()F");
                return global::Android.Runtime.JNIEnv.CallFloatMethod (Handle, id_getZIndex);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='TileOverlay']/method[@name='setZIndex' and count(parameter)=1 and parameter[1][@type='float']]"
            [global::Android.Runtime.Register ("setZIndex", "(F)V", "GetSetZIndex_FHandler")]
            set {
                if (id_setZIndex_F == IntPtr.Zero)
                    id_setZIndex_F = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setZIndex", "(F)V");
                global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_setZIndex_F, new global::Android.Runtime.JValue (value));
            }
        }

        static IntPtr id_clearTileCache;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='TileOverlay']/method[@name='clearTileCache' and count(parameter)=0]"
        [global::Android.Runtime.Register ("clearTileCache", "()V", "")]
        public void ClearTileCache ()
        {
            // ClearTileCache and Remove forward straight to the Java methods of the same names
            // with no arguments; this wrapper keeps no state of its own for them to update.
            if (id_clearTileCache == IntPtr.Zero)
                id_clearTileCache = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "clearTileCache", "()V");
            global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_clearTileCache);
        }

        static IntPtr id_remove;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='TileOverlay']/method[@name='remove' and count(parameter)=0]"
        [global::Android.Runtime.Register ("remove", "()V", "")]
        public void Remove ()
        {
            if (id_remove == IntPtr.Zero)
                id_remove = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "remove", "()V");
            // Nothing here clears Handle, so the wrapper still refers to the Java overlay after
            // Remove.
            global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_remove);
        }
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='RuntimeRemoteException']"
    [global::Android.Runtime.Register ("com/amap/api/maps/model/RuntimeRemoteException", DoNotGenerateAcw=true)]
    public sealed class RuntimeRemoteException : global::Java.Lang.RuntimeException {

        /// <summary>
        /// Class reference cache for the exception class, as in the other wrappers.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get { return global::Android.Runtime.JNIEnv.FindClass ("com/amap/api/maps/model/RuntimeRemoteException", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (RuntimeRemoteException); }
        }

        /// <summary>
        /// Lets the runtime wrap a Java RuntimeRemoteException that already exists, for example one
        /// surfaced from Java into managed code.
        /// </summary>
        internal RuntimeRemoteException (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Constructor ID for the Java constructor taking an android.os.RemoteException, descriptor
        /// (Landroid/os/RemoteException;)V.
        /// </summary>
        static IntPtr id_ctor_Landroid_os_RemoteException_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='RuntimeRemoteException']/constructor[@name='RuntimeRemoteException' and count(parameter)=1 and parameter[1][@type='android.os.RemoteException']]"
        [global::Android.Runtime.Register (".ctor", "(Landroid/os/RemoteException;)V", "")]
        public RuntimeRemoteException (global::Android.OS.RemoteException p0) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A handle already set means the Java exception exists and must not be created again.
            if (Handle != IntPtr.Zero)
                return;

            // The RemoteException is passed as its Java handle, so the new exception refers to
            // that same Java object.
            var args = new global::Android.Runtime.JValue[] {
                new global::Android.Runtime.JValue (p0)
            };

            // Same two paths as the other constructors: a managed subclass creates by descriptor
            // through its own Java type and returns, otherwise the cached constructor ID of this
            // class is used.
            if (GetType () != typeof (RuntimeRemoteException)) {
                SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/os/RemoteException;)V", args),
                    global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/os/RemoteException;)V", args);
                return;
            }

            if (id_ctor_Landroid_os_RemoteException_ == IntPtr.Zero)
                id_ctor_Landroid_os_RemoteException_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/os/RemoteException;)V");
            SetHandle (
                global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_os_RemoteException_, args),
                global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            // The Java constructor runs only after SetHandle has bound the handle, so the wrapper
            // is registered first.
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_os_RemoteException_, args);
        }
    }

}
