/*
 * Lets managed code create and use the Java class com/amap/api/services/busline/BusStationItem
 * through JNI. It can read and write the class's ad code, bus line list, station ID, station name,
 * city code and location, and can parcel it. Every accessor and method looks up a static JNI
 * method ID on first use, caches it, and then calls into Java on the instance's Handle. Each Java
 * method also has a static n_ callback and a delegate factory named in its RegisterAttribute, so
 * Java calls on a managed subclass reach the managed override. All cached handles and IDs are
 * static and shared by every instance, and every ID lookup goes through class_ref.
 */
using System;
using Android.Runtime;

namespace Com.Amap.Api.Services.Busline {
	/// <summary>
	/// DoNotGenerateAcw=true stops a Java callable wrapper being generated for this type, because
	/// the named Java class already exists and is bound here.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/amap/api/services/busline/BusStationItem", DoNotGenerateAcw=true)]
	public class BusStationItem : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Starts as IntPtr.Zero. FindClass fills it on the first read of class_ref, and it is
		/// reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its slash-separated name on first access and caches it in
		/// java_class_handle. Every method ID and field ID lookup below goes through it, so the
		/// class is always resolved before any member lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/amap/api/services/busline/BusStationItem", ref java_class_handle);
			}
		}
		/// <summary>
		/// Names the Java class whose implementation is called nonvirtually when the managed object
		/// is a subclass of BusStationItem.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares GetType() with this value. They are equal only for an exact
		/// BusStationItem, and only then is the Java method called virtually.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BusStationItem); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference. transfer tells the base class
		/// whether to take ownership of javaReference or leave it with the caller.
		/// </summary>
		protected BusStationItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the no-argument Java constructor. It is filled only when an exact
		/// BusStationItem is constructed from managed code.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Reads and writes the Java static CREATOR field, the Parcelable.Creator that Android uses
		/// to rebuild parcelled instances. Both accessors fill the shared CREATOR_jfieldId on first
		/// use, so the field is looked up once whichever accessor runs first.
		/// </summary>
		[Android.Runtime.RegisterAttribute ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				// TransferLocalRef hands the local reference from GetStaticObjectField to the
				// wrapper, which releases it. The caller gets the managed creator without having
				// to free anything.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// Converts the managed creator into a local JNI reference for the store, then
				// deletes it. The static field holds its own reference, so deleting the local one
				// does not clear CREATOR.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CREATOR_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
/// <summary>
/// Cached field ID for CREATOR, shared by the getter and the setter. It stays zero until one of
/// them runs.
/// </summary>
static IntPtr CREATOR_jfieldId;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusStationItem']/constructor[@name='BusStationItem' and count(parameter)=0]"
		[Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public BusStationItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor ran with IntPtr.Zero. A non-zero Handle here means a Java peer
			// is already attached, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance is created from the subclass's own type,
			// not from class_ref. The Java object is then the subclass's peer, and Java calls to
			// overridden methods reach the managed overrides.
			if (GetType () != typeof (BusStationItem)) {
				// TransferLocalRef makes this wrapper own the new reference. The reference must be
				// set before FinishCreateInstance, which runs the Java constructor on Handle.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), 
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			// Exact type: the no-argument constructor ID is looked up once and reused for every
			// later instance.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Creation is split in two steps: StartCreateInstance allocates the object, and
			// FinishCreateInstance runs <init> on Handle. SetHandle has to happen between them.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), 
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}

		/// <summary>
		/// Holds the delegate in a static field. It is created only once, and it stays referenced
		/// for as long as native code may call it.
		/// </summary>
		static Delegate cb_getAdCode;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's RegisterAttribute. The runtime calls it to get the native callback
		/// for getAdCode when it registers a managed subclass.
		/// </summary>
		static Delegate GetGetAdCodeHandler ()
		{
			if (cb_getAdCode == null)
				cb_getAdCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdCode);
			return cb_getAdCode;
		}

		/// <summary>
		/// Java calls this when getAdCode runs on a managed subclass. The this-reference belongs to
		/// Java, hence DoNotTransfer. The possibly overridden managed AdCode is read and returned
		/// to Java as a new local string reference.
		/// </summary>
		static IntPtr n_GetAdCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Busline.BusStationItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusStationItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AdCode);
		}
#pragma warning restore 0169

		static Delegate cb_setAdCode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAdCode_Ljava_lang_String_Handler ()
		{
			if (cb_setAdCode_Ljava_lang_String_ == null)
				cb_setAdCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAdCode_Ljava_lang_String_);
			return cb_setAdCode_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string argument belongs to the caller, so it is converted with DoNotTransfer
		/// and left for Java to release.
		/// </summary>
		static void n_SetAdCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Busline.BusStationItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusStationItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AdCode = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getAdCode method ID, filled on the first read of AdCode.
		/// </summary>
		static IntPtr id_getAdCode;

		static IntPtr id_setAdCode_Ljava_lang_String_;
		/// <summary>
		/// For an exact BusStationItem the getter calls getAdCode virtually. For a subclass it
		/// calls the ThresholdClass implementation nonvirtually. A virtual call there would route
		/// back through n_GetAdCode into the managed override, and that override could call base
		/// again without end.
		/// </summary>
		public virtual string AdCode {
			[global::Android.Runtime.RegisterAttribute ("getAdCode", "()Ljava/lang/String;", "GetGetAdCodeHandler")]
			get {
				const string __id = "getAdCode.()Ljava/lang/String;";
				if (id_getAdCode == IntPtr.Zero)
					id_getAdCode = JNIEnv.GetMethodID (class_ref, "getAdCode", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAdCode), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAdCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.RegisterAttribute ("setAdCode", "(Ljava/lang/String;)V", "GetSetAdCode_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAdCode.(Ljava/lang/String;)V";
				if (id_setAdCode_Ljava_lang_String_ == IntPtr.Zero)
					id_setAdCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAdCode", "(Ljava/lang/String;)V");
				// NewString creates a local reference, which is deleted once the Java call
				// returns. Any copy that Java keeps is its own reference, so it is not affected.
				IntPtr native_value = JNIEnv.NewString (value);
				JValue[] __args = new JValue [] { new JValue (native_value) };
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setAdCode_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAdCode", "(Ljava/lang/String;)V"), __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the delegate for the getBusLineItems callback, the same way as the other cb_
		/// fields.
		/// </summary>
		static Delegate cb_getBusLineItems;
#pragma warning disable 0169
		static Delegate GetGetBusLineItemsHandler ()
		{
			if (cb_getBusLineItems == null)
				cb_getBusLineItems = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBusLineItems);
			return cb_getBusLineItems;
		}

		/// <summary>
		/// Converts the managed list returned by the possibly overridden BusLineItems into a local
		/// Java list reference, which is handed back to the Java caller.
		/// </summary>
		static IntPtr n_GetBusLineItems (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Busline.BusStationItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusStationItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Com.Amap.Api.Services.Busline.BusLineItem>.ToLocalJniHandle (__this.BusLineItems);
		}
#pragma warning restore 0169

		static Delegate cb_setBusLineItems_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetBusLineItems_Ljava_util_List_Handler ()
		{
			if (cb_setBusLineItems_Ljava_util_List_ == null)
				cb_setBusLineItems_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBusLineItems_Ljava_util_List_);
			return cb_setBusLineItems_Ljava_util_List_;
		}

		static void n_SetBusLineItems_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Busline.BusStationItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusStationItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming java.util.List without taking ownership, because the reference
			// belongs to the Java caller.
			global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Busline.BusLineItem> p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Busline.BusLineItem>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BusLineItems = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getBusLineItems;

		static IntPtr id_setBusLineItems_Ljava_util_List_;
		/// <summary>
		/// The getter wraps the returned java.util.List in a JavaList of BusLineItem, taking over
		/// the local reference. The setter converts the managed list into a local Java list
		/// reference and deletes it after the call. Both accessors use the same virtual or
		/// nonvirtual choice as AdCode.
		/// </summary>
		public virtual global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Busline.BusLineItem> BusLineItems {
			[global::Android.Runtime.RegisterAttribute ("getBusLineItems", "()Ljava/util/List;", "GetGetBusLineItemsHandler")]
			get {
				const string __id = "getBusLineItems.()Ljava/util/List;";
				if (id_getBusLineItems == IntPtr.Zero)
					id_getBusLineItems = JNIEnv.GetMethodID (class_ref, "getBusLineItems", "()Ljava/util/List;");
				try {
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Busline.BusLineItem>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getBusLineItems), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Busline.BusLineItem>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBusLineItems", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.RegisterAttribute ("setBusLineItems", "(Ljava/util/List;)V", "GetSetBusLineItems_Ljava_util_List_Handler")]
			set {
				const string __id = "setBusLineItems.(Ljava/util/List;)V";
				if (id_setBusLineItems_Ljava_util_List_ == IntPtr.Zero)
					id_setBusLineItems_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setBusLineItems", "(Ljava/util/List;)V");
				// ToLocalJniHandle produces a Java list from value. The local reference created
				// here is the one deleted at the end of the setter.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Busline.BusLineItem>.ToLocalJniHandle (value);
				JValue[] __args = new JValue [] { new JValue (native_value) };
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setBusLineItems_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBusLineItems", "(Ljava/util/List;)V"), __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate cb_getBusStationId;
#pragma warning disable 0169
		static Delegate GetGetBusStationIdHandler ()
		{
			if (cb_getBusStationId == null)
				cb_getBusStationId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBusStationId);
			return cb_getBusStationId;
		}

		/// <summary>
		/// Returns the managed BusStationId to Java as a new local string reference.
		/// </summary>
		static IntPtr n_GetBusStationId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Busline.BusStationItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusStationItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.BusStationId);
		}
#pragma warning restore 0169

		static Delegate cb_setBusStationId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetBusStationId_Ljava_lang_String_Handler ()
		{
			if (cb_setBusStationId_Ljava_lang_String_ == null)
				cb_setBusStationId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBusStationId_Ljava_lang_String_);
			return cb_setBusStationId_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument without owning it and assigns it to the managed
		/// BusStationId property.
		/// </summary>
		static void n_SetBusStationId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Busline.BusStationItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusStationItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BusStationId = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getBusStationId;

		static IntPtr id_setBusStationId_Ljava_lang_String_;
		/// <summary>
		/// Same pattern as AdCode: the getter takes over the returned local string reference
		/// through GetString, and the setter deletes its temporary string reference after the call.
		/// </summary>
		public virtual string BusStationId {
			[global::Android.Runtime.RegisterAttribute ("getBusStationId", "()Ljava/lang/String;", "GetGetBusStationIdHandler")]
			get {
				const string __id = "getBusStationId.()Ljava/lang/String;";
				if (id_getBusStationId == IntPtr.Zero)
					id_getBusStationId = JNIEnv.GetMethodID (class_ref, "getBusStationId", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getBusStationId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBusStationId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.RegisterAttribute ("setBusStationId", "(Ljava/lang/String;)V", "GetSetBusStationId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setBusStationId.(Ljava/lang/String;)V";
				if (id_setBusStationId_Ljava_lang_String_ == IntPtr.Zero)
					id_setBusStationId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setBusStationId", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				JValue[] __args = new JValue [] { new JValue (native_value) };
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setBusStationId_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBusStationId", "(Ljava/lang/String;)V"), __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate cb_getBusStationName;
#pragma warning disable 0169
		static Delegate GetGetBusStationNameHandler ()
		{
			if (cb_getBusStationName == null)
				cb_getBusStationName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBusStationName);
			return cb_getBusStationName;
		}

		/// <summary>
		/// Java-side entry for getBusStationName on a managed subclass. It returns the managed
		/// value as a fresh Java string.
		/// </summary>
		static IntPtr n_GetBusStationName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Busline.BusStationItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusStationItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.BusStationName);
		}
#pragma warning restore 0169

		static Delegate cb_setBusStationName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetBusStationName_Ljava_lang_String_Handler ()
		{
			if (cb_setBusStationName_Ljava_lang_String_ == null)
				cb_setBusStationName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBusStationName_Ljava_lang_String_);
			return cb_setBusStationName_Ljava_lang_String_;
		}

		static void n_SetBusStationName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Busline.BusStationItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusStationItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BusStationName = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getBusStationName;

		static IntPtr id_setBusStationName_Ljava_lang_String_;
		/// <summary>
		/// Getter and setter look up their method IDs once each. For an exact BusStationItem they
		/// call Java virtually; for a subclass they call the ThresholdClass implementation
		/// nonvirtually.
		/// </summary>
		public virtual string BusStationName {
			[global::Android.Runtime.RegisterAttribute ("getBusStationName", "()Ljava/lang/String;", "GetGetBusStationNameHandler")]
			get {
				const string __id = "getBusStationName.()Ljava/lang/String;";
				if (id_getBusStationName == IntPtr.Zero)
					id_getBusStationName = JNIEnv.GetMethodID (class_ref, "getBusStationName", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getBusStationName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBusStationName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.RegisterAttribute ("setBusStationName", "(Ljava/lang/String;)V", "GetSetBusStationName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setBusStationName.(Ljava/lang/String;)V";
				if (id_setBusStationName_Ljava_lang_String_ == IntPtr.Zero)
					id_setBusStationName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setBusStationName", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				JValue[] __args = new JValue [] { new JValue (native_value) };
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setBusStationName_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBusStationName", "(Ljava/lang/String;)V"), __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate cb_getCityCode;
#pragma warning disable 0169
		static Delegate GetGetCityCodeHandler ()
		{
			if (cb_getCityCode == null)
				cb_getCityCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCityCode);
			return cb_getCityCode;
		}

		/// <summary>
		/// Callback for getCityCode on a managed subclass. It is wired up through
		/// GetGetCityCodeHandler, the name in the getter's RegisterAttribute.
		/// </summary>
		static IntPtr n_GetCityCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Busline.BusStationItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusStationItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CityCode);
		}
#pragma warning restore 0169

		static Delegate cb_setCityCode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCityCode_Ljava_lang_String_Handler ()
		{
			if (cb_setCityCode_Ljava_lang_String_ == null)
				cb_setCityCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCityCode_Ljava_lang_String_);
			return cb_setCityCode_Ljava_lang_String_;
		}

		static void n_SetCityCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Busline.BusStationItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusStationItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CityCode = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCityCode;

		static IntPtr id_setCityCode_Ljava_lang_String_;
		/// <summary>
		/// CityCode follows the same string pattern. Its setter creates and then deletes exactly
		/// one local reference for each assignment.
		/// </summary>
		public virtual string CityCode {
			[global::Android.Runtime.RegisterAttribute ("getCityCode", "()Ljava/lang/String;", "GetGetCityCodeHandler")]
			get {
				const string __id = "getCityCode.()Ljava/lang/String;";
				if (id_getCityCode == IntPtr.Zero)
					id_getCityCode = JNIEnv.GetMethodID (class_ref, "getCityCode", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCityCode), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCityCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.RegisterAttribute ("setCityCode", "(Ljava/lang/String;)V", "GetSetCityCode_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCityCode.(Ljava/lang/String;)V";
				if (id_setCityCode_Ljava_lang_String_ == IntPtr.Zero)
					id_setCityCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCityCode", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				JValue[] __args = new JValue [] { new JValue (native_value) };
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setCityCode_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCityCode", "(Ljava/lang/String;)V"), __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate cb_getLatLonPoint;
#pragma warning disable 0169
		static Delegate GetGetLatLonPointHandler ()
		{
			if (cb_getLatLonPoint == null)
				cb_getLatLonPoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLatLonPoint);
			return cb_getLatLonPoint;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a local reference to the LatLonPoint peer that the managed
		/// property returns.
		/// </summary>
		static IntPtr n_GetLatLonPoint (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Busline.BusStationItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusStationItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LatLonPoint);
		}
#pragma warning restore 0169

		static Delegate cb_setLatLonPoint_Lcom_amap_api_services_core_LatLonPoint_;
#pragma warning disable 0169
		static Delegate GetSetLatLonPoint_Lcom_amap_api_services_core_LatLonPoint_Handler ()
		{
			if (cb_setLatLonPoint_Lcom_amap_api_services_core_LatLonPoint_ == null)
				cb_setLatLonPoint_Lcom_amap_api_services_core_LatLonPoint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLatLonPoint_Lcom_amap_api_services_core_LatLonPoint_);
			return cb_setLatLonPoint_Lcom_amap_api_services_core_LatLonPoint_;
		}

		static void n_SetLatLonPoint_Lcom_amap_api_services_core_LatLonPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Busline.BusStationItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusStationItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gets or creates the managed wrapper for the incoming LatLonPoint without taking
			// ownership of the caller's reference.
			global::Com.Amap.Api.Services.Core.LatLonPoint p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LatLonPoint = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getLatLonPoint;

		static IntPtr id_setLatLonPoint_Lcom_amap_api_services_core_LatLonPoint_;
		/// <summary>
		/// The getter's GetObject with TransferLocalRef returns a managed LatLonPoint that takes
		/// over the returned local reference.
		/// </summary>
		public virtual global::Com.Amap.Api.Services.Core.LatLonPoint LatLonPoint {
			[global::Android.Runtime.RegisterAttribute ("getLatLonPoint", "()Lcom/amap/api/services/core/LatLonPoint;", "GetGetLatLonPointHandler")]
			get {
				const string __id = "getLatLonPoint.()Lcom/amap/api/services/core/LatLonPoint;";
				if (id_getLatLonPoint == IntPtr.Zero)
					id_getLatLonPoint = JNIEnv.GetMethodID (class_ref, "getLatLonPoint", "()Lcom/amap/api/services/core/LatLonPoint;");
				try {
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (JNIEnv.CallObjectMethod (Handle, id_getLatLonPoint), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLatLonPoint", "()Lcom/amap/api/services/core/LatLonPoint;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.RegisterAttribute ("setLatLonPoint", "(Lcom/amap/api/services/core/LatLonPoint;)V", "GetSetLatLonPoint_Lcom_amap_api_services_core_LatLonPoint_Handler")]
			set {
				const string __id = "setLatLonPoint.(Lcom/amap/api/services/core/LatLonPoint;)V";
				if (id_setLatLonPoint_Lcom_amap_api_services_core_LatLonPoint_ == IntPtr.Zero)
					id_setLatLonPoint_Lcom_amap_api_services_core_LatLonPoint_ = JNIEnv.GetMethodID (class_ref, "setLatLonPoint", "(Lcom/amap/api/services/core/LatLonPoint;)V");
				// The JValue is built straight from the managed LatLonPoint and no local reference
				// is created. That is why this setter, unlike the string and list setters, has
				// nothing to delete.
				JValue[] __args = new JValue [] { new JValue (value) };
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setLatLonPoint_Lcom_amap_api_services_core_LatLonPoint_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLatLonPoint", "(Lcom/amap/api/services/core/LatLonPoint;)V"), __args);
			}
		}

		static Delegate cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Java-side entry for describeContents on a managed subclass. It forwards the int result
		/// of the managed override unchanged.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Busline.BusStationItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusStationItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the int from Java describeContents. For subclasses it calls ThresholdClass
		/// nonvirtually, so a managed override that calls base runs the Java implementation and
		/// does not recurse.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_describeContents);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "describeContents", "()I"));
			} finally {
			}
		}

		static IntPtr id_describeContents;

		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// The parcel reference belongs to Java and is wrapped with DoNotTransfer. The raw int
		/// flags are cast to ParcelableWriteFlags before the managed override is called.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Amap.Api.Services.Busline.BusStationItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusStationItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The flags are cast back to int to match the Java signature (Landroid/os/Parcel;I)V, and
		/// the parcel is passed by its JNI handle. No local reference is created here, so none is
		/// deleted.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual void WriteToParcel (global::Android.OS.Parcel p0, global::Android.OS.ParcelableWriteFlags p1)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			JValue[] __args = new JValue [] { new JValue (p0), new JValue ((int) p1) };
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_writeToParcel_Landroid_os_Parcel_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeToParcel", "(Landroid/os/Parcel;I)V"), __args);
		}

		/// <summary>
		/// Cached writeToParcel method ID, filled on the first call to WriteToParcel.
		/// </summary>
		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
	}
}
