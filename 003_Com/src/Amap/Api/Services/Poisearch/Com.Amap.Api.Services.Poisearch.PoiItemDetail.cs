/*
 * Wraps a Java point-of-interest detail object so C# code can read its cinema, dining, hotel and
 * scenic sections, its discount and group-buy lists and its DeepType category, with each call
 * forwarded through JNI to the Java instance behind Handle. JNI method and field IDs are looked up
 * on first use and cached in static fields shared by all instances, and class_ref caches the Java
 * class handle. Calls made from C# compare the runtime type with ThresholdType to pick virtual or
 * nonvirtual JNI dispatch, which lets C# subclasses override the virtual members. Calls made from
 * Java into such overrides arrive through the static n_ callbacks, whose delegates the
 * Get...Handler methods create once and give to the runtime by the connector names in the
 * RegisterAttribute entries. The nested DeepType wraps the Java enum of detail categories, with
 * its own class handle and field IDs.
 */
namespace Com.Amap.Api.Services.Poisearch
{
	[global::Android.Runtime.RegisterAttribute ("com/amap/api/services/poisearch/PoiItemDetail", DoNotGenerateAcw=true)]
	public partial class PoiItemDetail : global::Com.Amap.Api.Services.Core.PoiItem
	{
		/// <summary>
		/// Cached JNI field ID for the static CREATOR field; IntPtr.Zero means it has not been
		/// looked up yet, and whichever accessor of Creator runs first fills it.
		/// </summary>
		static global::System.IntPtr CREATOR_jfieldId;

		/// <summary>
		/// Parcelable creator kept in the Java class's static CREATOR field; each get and set goes
		/// to the Java field through JNI, and nothing is stored on the C# side.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// The lookup runs only while the cache is still zero; after that the stored ID is
				// reused for this field on every read and write.
				if (CREATOR_jfieldId == global::System.IntPtr.Zero)
					CREATOR_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// GetStaticObjectField returns a new local reference, and TransferLocalRef on the
				// next line gives it to the returned wrapper, which is why it is not deleted here.
				global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same lazy lookup as the getter, so the setter works even if the getter has never
				// run.
				if (CREATOR_jfieldId == global::System.IntPtr.Zero)
					CREATOR_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// The value is turned into a local JNI reference only for the SetStaticField call;
				// the Java field then holds its own reference to the object.
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, CREATOR_jfieldId, native_value);
				// Deleting the local reference frees its slot in the JNI local reference table
				// without affecting the value now stored in the field.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Java class handle that FindClass fills through the ref argument, so the class is
		/// resolved once and reused by every later class_ref read.
		/// </summary>
		internal static global::System.IntPtr java_class_handle;
		/// <summary>
		/// Java class against which every method and field ID of PoiItemDetail is resolved; it is
		/// also the target of nonvirtual calls through ThresholdClass.
		/// </summary>
		internal static global::System.IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/amap/api/services/poisearch/PoiItemDetail", ref java_class_handle);
			}
		}

		/// <summary>
		/// When GetType() differs from ThresholdType the object is a C# subclass, and member calls
		/// then go nonvirtually to this Java class rather than through normal Java dispatch.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every member below to choose between the virtual and the
		/// nonvirtual JNI call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PoiItemDetail); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes over the reference in javaReference or leaves it with the caller.
		/// </summary>
		protected PoiItemDetail (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the four-argument Java constructor; only the path for an instance that is
		/// exactly PoiItemDetail uses it, since subclass creation goes by signature instead.
		/// </summary>
		static global::System.IntPtr id_ctor_Ljava_lang_String_Lcom_amap_api_services_core_LatLonPoint_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Creates a Java PoiItemDetail from three strings and a LatLonPoint; p1 is passed as its
		/// existing Java object, while each string is copied into a Java string that lives only for
		/// the constructor call.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Lcom/amap/api/services/core/LatLonPoint;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public PoiItemDetail (string p0, global::Com.Amap.Api.Services.Core.LatLonPoint p1, string p2, string p3) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, for example
			// when Java itself created an instance of a C# subclass, so no second Java object is
			// built.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Each NewString yields a local reference, and both exit paths below delete all three
			// of them once the constructor has run.
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			global::System.IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			global::System.IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
			// For a C# subclass the Java object must be of the subclass's own Java type, so
			// creation is driven by GetType() and the constructor signature instead of the cached
			// ID for this class.
			if (GetType () != typeof (PoiItemDetail)) {
				// StartCreateInstance allocates the Java object and SetHandle binds it to this
				// wrapper before FinishCreateInstance runs the Java constructor, so a Java
				// callback made during construction can already find this C# peer.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Lcom/amap/api/services/core/LatLonPoint;Ljava/lang/String;Ljava/lang/String;)V", new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (native_p2), new global::Android.Runtime.JValue (native_p3)),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same four arguments on the object just bound
				// to Handle.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Lcom/amap/api/services/core/LatLonPoint;Ljava/lang/String;Ljava/lang/String;)V", new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (native_p2), new global::Android.Runtime.JValue (native_p3));
				// The Java strings are not needed once the constructor has returned, so their
				// local references are freed before leaving.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				// Returning here keeps the plain-class path below from creating and binding a
				// second Java object.
				return;
			}

			// Plain PoiItemDetail path: the constructor ID is resolved once and reused for every
			// later instance built this way.
			if (id_ctor_Ljava_lang_String_Lcom_amap_api_services_core_LatLonPoint_Ljava_lang_String_Ljava_lang_String_ == global::System.IntPtr.Zero)
				id_ctor_Ljava_lang_String_Lcom_amap_api_services_core_LatLonPoint_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Lcom/amap/api/services/core/LatLonPoint;Ljava/lang/String;Ljava/lang/String;)V");
			// Allocation and binding come first, as in the subclass path, with TransferLocalRef
			// handing the new object's local reference to this wrapper.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Lcom_amap_api_services_core_LatLonPoint_Ljava_lang_String_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (native_p2), new global::Android.Runtime.JValue (native_p3)),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance runs the constructor found by ID on the object already bound to
			// Handle.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Lcom_amap_api_services_core_LatLonPoint_Ljava_lang_String_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (native_p2), new global::Android.Runtime.JValue (native_p3));
			// Freeing the three string references keeps repeated construction from filling the
			// local reference table.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
		}

		/// <summary>
		/// Cached method ID for getCinema, filled on the first read of Cinema.
		/// </summary>
		static global::System.IntPtr id_getCinema;
		/// <summary>
		/// Cinema section of the detail, fetched from the Java getCinema method on every read; the
		/// wrapper takes over the local reference Java returns.
		/// </summary>
		public virtual global::Com.Amap.Api.Services.Poisearch.Cinema Cinema {
			// The connector name in this attribute links getCinema to GetGetCinemaHandler, which
			// supplies the callback Java uses when a C# subclass overrides Cinema.
			[global::Android.Runtime.RegisterAttribute ("getCinema", "()Lcom/amap/api/services/poisearch/Cinema;", "GetGetCinemaHandler")]
			get {
				// Lazy lookup against class_ref; the result is shared by all instances.
				if (id_getCinema == global::System.IntPtr.Zero)
					id_getCinema = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getCinema", "()Lcom/amap/api/services/poisearch/Cinema;");

				// An exact PoiItemDetail gets a normal virtual call; a C# subclass gets a
				// nonvirtual call on ThresholdClass, so a subclass reaching base.Cinema runs the
				// Java code instead of being dispatched back into its own override. The nonvirtual
				// branch looks the method ID up again on each call instead of using the cache.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.Cinema> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getCinema), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.Cinema> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getCinema", "()Lcom/amap/api/services/poisearch/Cinema;")), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached method ID for getDining, filled on the first read of Dining.
		/// </summary>
		static global::System.IntPtr id_getDining;
		/// <summary>
		/// Dining section, read from Java getDining on every access in the same way as Cinema.
		/// </summary>
		public virtual global::Com.Amap.Api.Services.Poisearch.Dining Dining {
			[global::Android.Runtime.RegisterAttribute ("getDining", "()Lcom/amap/api/services/poisearch/Dining;", "GetGetDiningHandler")]
			get {
				if (id_getDining == global::System.IntPtr.Zero)
					id_getDining = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getDining", "()Lcom/amap/api/services/poisearch/Dining;");

				// Virtual call for an exact PoiItemDetail, nonvirtual call on ThresholdClass for a
				// C# subclass, as described for Cinema.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.Dining> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getDining), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.Dining> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getDining", "()Lcom/amap/api/services/poisearch/Dining;")), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached method ID for getDiscounts, filled on the first read of Discounts.
		/// </summary>
		static global::System.IntPtr id_getDiscounts;
		/// <summary>
		/// Discount entries, returned by Java as a java.util.List and exposed here as an IList of
		/// Discount.
		/// </summary>
		public virtual global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Poisearch.Discount> Discounts {
			[global::Android.Runtime.RegisterAttribute ("getDiscounts", "()Ljava/util/List;", "GetGetDiscountsHandler")]
			get {
				if (id_getDiscounts == global::System.IntPtr.Zero)
					id_getDiscounts = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getDiscounts", "()Ljava/util/List;");

				// JavaList.FromJniHandle wraps the returned list handle and takes over its local
				// reference; dispatch is chosen as for Cinema.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Poisearch.Discount>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getDiscounts), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Poisearch.Discount>.FromJniHandle (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getDiscounts", "()Ljava/util/List;")), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached method ID for getGroupbuys, filled on the first read of Groupbuys.
		/// </summary>
		static global::System.IntPtr id_getGroupbuys;
		/// <summary>
		/// Group-buy entries, returned by Java as a java.util.List and exposed as an IList of
		/// Groupbuy.
		/// </summary>
		public virtual global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Poisearch.Groupbuy> Groupbuys {
			[global::Android.Runtime.RegisterAttribute ("getGroupbuys", "()Ljava/util/List;", "GetGetGroupbuysHandler")]
			get {
				if (id_getGroupbuys == global::System.IntPtr.Zero)
					id_getGroupbuys = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getGroupbuys", "()Ljava/util/List;");

				// The list handle is wrapped by JavaList.FromJniHandle, with the same virtual or
				// nonvirtual choice as the other getters.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Poisearch.Groupbuy>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getGroupbuys), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Poisearch.Groupbuy>.FromJniHandle (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getGroupbuys", "()Ljava/util/List;")), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached method ID for getHotel, filled on the first read of Hotel.
		/// </summary>
		static global::System.IntPtr id_getHotel;
		/// <summary>
		/// Hotel section, read from Java getHotel on every access.
		/// </summary>
		public virtual global::Com.Amap.Api.Services.Poisearch.Hotel Hotel {
			[global::Android.Runtime.RegisterAttribute ("getHotel", "()Lcom/amap/api/services/poisearch/Hotel;", "GetGetHotelHandler")]
			get {
				if (id_getHotel == global::System.IntPtr.Zero)
					id_getHotel = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getHotel", "()Lcom/amap/api/services/poisearch/Hotel;");

				// Same dispatch rule as Cinema; the nonvirtual branch repeats its method ID lookup
				// on each call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.Hotel> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getHotel), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.Hotel> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getHotel", "()Lcom/amap/api/services/poisearch/Hotel;")), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached method ID for getScenic, filled on the first read of Scenic.
		/// </summary>
		static global::System.IntPtr id_getScenic;
		/// <summary>
		/// Scenic section, read from Java getScenic on every access.
		/// </summary>
		public virtual global::Com.Amap.Api.Services.Poisearch.Scenic Scenic {
			[global::Android.Runtime.RegisterAttribute ("getScenic", "()Lcom/amap/api/services/poisearch/Scenic;", "GetGetScenicHandler")]
			get {
				if (id_getScenic == global::System.IntPtr.Zero)
					id_getScenic = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getScenic", "()Lcom/amap/api/services/poisearch/Scenic;");

				// Same dispatch rule as Cinema, with the wrapper taking over the returned local
				// reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.Scenic> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getScenic), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.Scenic> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getScenic", "()Lcom/amap/api/services/poisearch/Scenic;")), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate through which Java calls getCinema into C#, created on first request and kept
		/// so later requests return the same delegate.
		/// </summary>
		static global::System.Delegate cb_getCinema;
		/// <summary>
		/// Named by the RegisterAttribute on Cinema; the runtime calls it when it registers native
		/// methods for a C# subclass that overrides Cinema.
		/// </summary>
		static global::System.Delegate GetGetCinemaHandler ()
		{
			if (cb_getCinema == null)
				cb_getCinema = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetCinema);
			return cb_getCinema;
		}

		/// <summary>
		/// Entry point when Java calls getCinema on an object backed by a C# subclass; the result
		/// goes back to Java as a new local reference.
		/// </summary>
		static global::System.IntPtr n_GetCinema (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the calling Java frame, so the wrapper
			// must not delete it.
			PoiItemDetail __this = global::Java.Lang.Object.GetObject<PoiItemDetail> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property lets a subclass override supply the value that Java
			// receives.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Cinema);
		}

		/// <summary>
		/// Delegate through which Java calls getDining into C#, created once on first request.
		/// </summary>
		static global::System.Delegate cb_getDining;
		static global::System.Delegate GetGetDiningHandler ()
		{
			// Built from n_GetDining, which takes the JNI environment and this pointer and returns
			// an object handle.
			if (cb_getDining == null)
				cb_getDining = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetDining);
			return cb_getDining;
		}

		/// <summary>
		/// Java-to-C# entry for getDining; finds the managed peer and returns its Dining value to
		/// Java as a local reference.
		/// </summary>
		static global::System.IntPtr n_GetDining (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			PoiItemDetail __this = global::Java.Lang.Object.GetObject<PoiItemDetail> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Dining);
		}

		/// <summary>
		/// Delegate through which Java calls getDiscounts into C#, created once on first request.
		/// </summary>
		static global::System.Delegate cb_getDiscounts;
		static global::System.Delegate GetGetDiscountsHandler ()
		{
			if (cb_getDiscounts == null)
				cb_getDiscounts = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetDiscounts);
			return cb_getDiscounts;
		}

		/// <summary>
		/// Java-to-C# entry for getDiscounts on an object backed by a C# subclass.
		/// </summary>
		static global::System.IntPtr n_GetDiscounts (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			PoiItemDetail __this = global::Java.Lang.Object.GetObject<PoiItemDetail> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// JavaList.ToLocalJniHandle turns the IList returned by the C# property into a local
			// Java list reference for Java to receive.
			return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Poisearch.Discount>.ToLocalJniHandle (__this.Discounts);
		}

		/// <summary>
		/// Delegate through which Java calls getGroupbuys into C#, created once on first request.
		/// </summary>
		static global::System.Delegate cb_getGroupbuys;
		static global::System.Delegate GetGetGroupbuysHandler ()
		{
			if (cb_getGroupbuys == null)
				cb_getGroupbuys = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetGroupbuys);
			return cb_getGroupbuys;
		}

		/// <summary>
		/// Java-to-C# entry for getGroupbuys; the managed peer is found without taking over
		/// native__this.
		/// </summary>
		static global::System.IntPtr n_GetGroupbuys (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			PoiItemDetail __this = global::Java.Lang.Object.GetObject<PoiItemDetail> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The IList from the C# property is turned into a local Java list reference, as in
			// n_GetDiscounts.
			return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Poisearch.Groupbuy>.ToLocalJniHandle (__this.Groupbuys);
		}

		/// <summary>
		/// Delegate through which Java calls getHotel into C#, created once on first request.
		/// </summary>
		static global::System.Delegate cb_getHotel;
		static global::System.Delegate GetGetHotelHandler ()
		{
			if (cb_getHotel == null)
				cb_getHotel = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetHotel);
			return cb_getHotel;
		}

		/// <summary>
		/// Java-to-C# entry for getHotel; returns the managed Hotel value to Java as a local
		/// reference.
		/// </summary>
		static global::System.IntPtr n_GetHotel (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			PoiItemDetail __this = global::Java.Lang.Object.GetObject<PoiItemDetail> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Hotel);
		}

		/// <summary>
		/// Delegate through which Java calls getScenic into C#, created once on first request.
		/// </summary>
		static global::System.Delegate cb_getScenic;
		static global::System.Delegate GetGetScenicHandler ()
		{
			if (cb_getScenic == null)
				cb_getScenic = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetScenic);
			return cb_getScenic;
		}

		/// <summary>
		/// Java-to-C# entry for getScenic; returns the managed Scenic value to Java as a local
		/// reference.
		/// </summary>
		static global::System.IntPtr n_GetScenic (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			PoiItemDetail __this = global::Java.Lang.Object.GetObject<PoiItemDetail> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Scenic);
		}

		/// <summary>
		/// Delegate through which Java calls addDiscount into C#; it is an Action because the Java
		/// method returns void.
		/// </summary>
		static global::System.Delegate cb_addDiscount_Lcom_amap_api_services_poisearch_Discount_;
		static global::System.Delegate GetAddDiscount_Lcom_amap_api_services_poisearch_Discount_Handler ()
		{
			if (cb_addDiscount_Lcom_amap_api_services_poisearch_Discount_ == null)
				cb_addDiscount_Lcom_amap_api_services_poisearch_Discount_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_AddDiscount_Lcom_amap_api_services_poisearch_Discount_);
			return cb_addDiscount_Lcom_amap_api_services_poisearch_Discount_;
		}

		/// <summary>
		/// Java-to-C# entry for addDiscount: both the object and the argument are wrapped without
		/// taking over their references, since they belong to the Java caller.
		/// </summary>
		static void n_AddDiscount_Lcom_amap_api_services_poisearch_Discount_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			PoiItemDetail __this = global::Java.Lang.Object.GetObject<PoiItemDetail> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Poisearch.Discount p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.Discount> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Calling the virtual method lets a subclass override handle the Discount passed from
			// Java.
			__this.AddDiscount (p0);
		}

		/// <summary>
		/// Cached method ID for addDiscount, filled on the first call of AddDiscount.
		/// </summary>
		static global::System.IntPtr id_addDiscount_Lcom_amap_api_services_poisearch_Discount_;
		[global::Android.Runtime.RegisterAttribute ("addDiscount", "(Lcom/amap/api/services/poisearch/Discount;)V", "GetAddDiscount_Lcom_amap_api_services_poisearch_Discount_Handler")]
		protected virtual void AddDiscount (global::Com.Amap.Api.Services.Poisearch.Discount p0)
		{
			if (id_addDiscount_Lcom_amap_api_services_poisearch_Discount_ == global::System.IntPtr.Zero)
				id_addDiscount_Lcom_amap_api_services_poisearch_Discount_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "addDiscount", "(Lcom/amap/api/services/poisearch/Discount;)V");

			// Virtual call for an exact PoiItemDetail, nonvirtual call on ThresholdClass for a C#
			// subclass, so base.AddDiscount in an override reaches the Java code.
			if (GetType () == ThresholdType)
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_addDiscount_Lcom_amap_api_services_poisearch_Discount_, new global::Android.Runtime.JValue (p0));
			else
				global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "addDiscount", "(Lcom/amap/api/services/poisearch/Discount;)V"), new global::Android.Runtime.JValue (p0));
		}

		/// <summary>
		/// Delegate through which Java calls addGroupbuy into C#, created once on first request.
		/// </summary>
		static global::System.Delegate cb_addGroupbuy_Lcom_amap_api_services_poisearch_Groupbuy_;
		static global::System.Delegate GetAddGroupbuy_Lcom_amap_api_services_poisearch_Groupbuy_Handler ()
		{
			if (cb_addGroupbuy_Lcom_amap_api_services_poisearch_Groupbuy_ == null)
				cb_addGroupbuy_Lcom_amap_api_services_poisearch_Groupbuy_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_AddGroupbuy_Lcom_amap_api_services_poisearch_Groupbuy_);
			return cb_addGroupbuy_Lcom_amap_api_services_poisearch_Groupbuy_;
		}

		/// <summary>
		/// Java-to-C# entry for addGroupbuy; wraps the Groupbuy argument without taking over its
		/// reference and passes it to the virtual method.
		/// </summary>
		static void n_AddGroupbuy_Lcom_amap_api_services_poisearch_Groupbuy_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			PoiItemDetail __this = global::Java.Lang.Object.GetObject<PoiItemDetail> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Poisearch.Groupbuy p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.Groupbuy> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AddGroupbuy (p0);
		}

		/// <summary>
		/// Cached method ID for addGroupbuy, filled on the first call of AddGroupbuy.
		/// </summary>
		static global::System.IntPtr id_addGroupbuy_Lcom_amap_api_services_poisearch_Groupbuy_;
		[global::Android.Runtime.RegisterAttribute ("addGroupbuy", "(Lcom/amap/api/services/poisearch/Groupbuy;)V", "GetAddGroupbuy_Lcom_amap_api_services_poisearch_Groupbuy_Handler")]
		protected virtual void AddGroupbuy (global::Com.Amap.Api.Services.Poisearch.Groupbuy p0)
		{
			if (id_addGroupbuy_Lcom_amap_api_services_poisearch_Groupbuy_ == global::System.IntPtr.Zero)
				id_addGroupbuy_Lcom_amap_api_services_poisearch_Groupbuy_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "addGroupbuy", "(Lcom/amap/api/services/poisearch/Groupbuy;)V");

			// Same dispatch rule as AddDiscount.
			if (GetType () == ThresholdType)
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_addGroupbuy_Lcom_amap_api_services_poisearch_Groupbuy_, new global::Android.Runtime.JValue (p0));
			else
				global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "addGroupbuy", "(Lcom/amap/api/services/poisearch/Groupbuy;)V"), new global::Android.Runtime.JValue (p0));
		}

		/// <summary>
		/// Delegate through which Java calls getDeepType into C#, created once on first request.
		/// </summary>
		static global::System.Delegate cb_getDeepType;
		static global::System.Delegate GetGetDeepTypeHandler ()
		{
			if (cb_getDeepType == null)
				cb_getDeepType = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetDeepType);
			return cb_getDeepType;
		}

		/// <summary>
		/// Java-to-C# entry for getDeepType; returns the DeepType chosen by the managed method to
		/// Java as a local reference.
		/// </summary>
		static global::System.IntPtr n_GetDeepType (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			PoiItemDetail __this = global::Java.Lang.Object.GetObject<PoiItemDetail> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetDeepType ());
		}

		/// <summary>
		/// Cached method ID for getDeepType, filled on the first call of GetDeepType.
		/// </summary>
		static global::System.IntPtr id_getDeepType;
		[global::Android.Runtime.RegisterAttribute ("getDeepType", "()Lcom/amap/api/services/poisearch/PoiItemDetail$DeepType;", "GetGetDeepTypeHandler")]
		public virtual global::Com.Amap.Api.Services.Poisearch.PoiItemDetail.DeepType GetDeepType ()
		{
			if (id_getDeepType == global::System.IntPtr.Zero)
				id_getDeepType = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getDeepType", "()Lcom/amap/api/services/poisearch/PoiItemDetail$DeepType;");

			// The returned enum reference is wrapped with TransferLocalRef; dispatch follows the
			// same rule as the property getters.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiItemDetail.DeepType> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getDeepType), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiItemDetail.DeepType> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getDeepType", "()Lcom/amap/api/services/poisearch/PoiItemDetail$DeepType;")), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate through which Java calls initDiscounts into C#, created once on first request.
		/// </summary>
		static global::System.Delegate cb_initDiscounts_Ljava_util_List_;
		static global::System.Delegate GetInitDiscounts_Ljava_util_List_Handler ()
		{
			if (cb_initDiscounts_Ljava_util_List_ == null)
				cb_initDiscounts_Ljava_util_List_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_InitDiscounts_Ljava_util_List_);
			return cb_initDiscounts_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-C# entry for initDiscounts: the incoming java.util.List is wrapped as an IList
		/// without taking over its reference before the virtual method is called.
		/// </summary>
		static void n_InitDiscounts_Ljava_util_List_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			PoiItemDetail __this = global::Java.Lang.Object.GetObject<PoiItemDetail> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Poisearch.Discount> p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Poisearch.Discount>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.InitDiscounts (p0);
		}

		/// <summary>
		/// Cached method ID for initDiscounts, filled on the first call of InitDiscounts.
		/// </summary>
		static global::System.IntPtr id_initDiscounts_Ljava_util_List_;
		[global::Android.Runtime.RegisterAttribute ("initDiscounts", "(Ljava/util/List;)V", "GetInitDiscounts_Ljava_util_List_Handler")]
		protected virtual void InitDiscounts (global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Poisearch.Discount> p0)
		{
			if (id_initDiscounts_Ljava_util_List_ == global::System.IntPtr.Zero)
				id_initDiscounts_Ljava_util_List_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "initDiscounts", "(Ljava/util/List;)V");
			// The IList is turned into a local Java list reference that exists only for the call
			// below.
			global::System.IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Poisearch.Discount>.ToLocalJniHandle (p0);

			// Virtual call for an exact PoiItemDetail, nonvirtual on ThresholdClass for a C#
			// subclass.
			if (GetType () == ThresholdType)
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_initDiscounts_Ljava_util_List_, new global::Android.Runtime.JValue (native_p0));
			else
				global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "initDiscounts", "(Ljava/util/List;)V"), new global::Android.Runtime.JValue (native_p0));
			// The local list reference is deleted after whichever call ran.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate through which Java calls initGroupbuys into C#, created once on first request.
		/// </summary>
		static global::System.Delegate cb_initGroupbuys_Ljava_util_List_;
		static global::System.Delegate GetInitGroupbuys_Ljava_util_List_Handler ()
		{
			if (cb_initGroupbuys_Ljava_util_List_ == null)
				cb_initGroupbuys_Ljava_util_List_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_InitGroupbuys_Ljava_util_List_);
			return cb_initGroupbuys_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-C# entry for initGroupbuys; wraps the incoming list as an IList of Groupbuy
		/// without taking over its reference.
		/// </summary>
		static void n_InitGroupbuys_Ljava_util_List_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			PoiItemDetail __this = global::Java.Lang.Object.GetObject<PoiItemDetail> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Poisearch.Groupbuy> p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Poisearch.Groupbuy>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.InitGroupbuys (p0);
		}

		/// <summary>
		/// Cached method ID for initGroupbuys, filled on the first call of InitGroupbuys.
		/// </summary>
		static global::System.IntPtr id_initGroupbuys_Ljava_util_List_;
		[global::Android.Runtime.RegisterAttribute ("initGroupbuys", "(Ljava/util/List;)V", "GetInitGroupbuys_Ljava_util_List_Handler")]
		protected virtual void InitGroupbuys (global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Poisearch.Groupbuy> p0)
		{
			if (id_initGroupbuys_Ljava_util_List_ == global::System.IntPtr.Zero)
				id_initGroupbuys_Ljava_util_List_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "initGroupbuys", "(Ljava/util/List;)V");
			// The IList is turned into a local Java list reference for the duration of the call.
			global::System.IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Poisearch.Groupbuy>.ToLocalJniHandle (p0);

			if (GetType () == ThresholdType)
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_initGroupbuys_Ljava_util_List_, new global::Android.Runtime.JValue (native_p0));
			else
				global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "initGroupbuys", "(Ljava/util/List;)V"), new global::Android.Runtime.JValue (native_p0));
			// The local list reference is deleted after the call on either branch.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}

		[global::Android.Runtime.RegisterAttribute ("com/amap/api/services/poisearch/PoiItemDetail$DeepType", DoNotGenerateAcw=true)]
		public sealed partial class DeepType : global::Java.Lang.Enum
		{
			/// <summary>
			/// Cached field ID of the CINEMA constant; inside DeepType, class_ref means the nested
			/// class's own property, so the IDs here belong to the enum class and not to
			/// PoiItemDetail.
			/// </summary>
			static global::System.IntPtr CINEMA_jfieldId;

			/// <summary>
			/// Reads the Java CINEMA constant through JNI on every access and wraps the returned
			/// local reference.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("CINEMA")]
			public static global::Com.Amap.Api.Services.Poisearch.PoiItemDetail.DeepType Cinema {
				get {
					if (CINEMA_jfieldId == global::System.IntPtr.Zero)
						CINEMA_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "CINEMA", "Lcom/amap/api/services/poisearch/PoiItemDetail$DeepType;");
					global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, CINEMA_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiItemDetail.DeepType> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				// Writes the Java static field through a temporary local reference that is deleted
				// right after SetStaticField.
				set {
					if (CINEMA_jfieldId == global::System.IntPtr.Zero)
						CINEMA_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "CINEMA", "Lcom/amap/api/services/poisearch/PoiItemDetail$DeepType;");
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, CINEMA_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Cached field ID of the DINING constant, filled by whichever accessor of Dining runs
			/// first.
			/// </summary>
			static global::System.IntPtr DINING_jfieldId;

			/// <summary>
			/// Java DINING constant, read through JNI on every access.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("DINING")]
			public static global::Com.Amap.Api.Services.Poisearch.PoiItemDetail.DeepType Dining {
				get {
					if (DINING_jfieldId == global::System.IntPtr.Zero)
						DINING_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "DINING", "Lcom/amap/api/services/poisearch/PoiItemDetail$DeepType;");
					global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, DINING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiItemDetail.DeepType> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (DINING_jfieldId == global::System.IntPtr.Zero)
						DINING_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "DINING", "Lcom/amap/api/services/poisearch/PoiItemDetail$DeepType;");
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, DINING_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Cached field ID of the HOTEL constant, filled on first use.
			/// </summary>
			static global::System.IntPtr HOTEL_jfieldId;

			/// <summary>
			/// Java HOTEL constant, read through JNI on every access.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("HOTEL")]
			public static global::Com.Amap.Api.Services.Poisearch.PoiItemDetail.DeepType Hotel {
				get {
					if (HOTEL_jfieldId == global::System.IntPtr.Zero)
						HOTEL_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "HOTEL", "Lcom/amap/api/services/poisearch/PoiItemDetail$DeepType;");
					global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, HOTEL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiItemDetail.DeepType> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (HOTEL_jfieldId == global::System.IntPtr.Zero)
						HOTEL_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "HOTEL", "Lcom/amap/api/services/poisearch/PoiItemDetail$DeepType;");
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, HOTEL_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Cached field ID of the SCENIC constant, filled on first use.
			/// </summary>
			static global::System.IntPtr SCENIC_jfieldId;

			/// <summary>
			/// Java SCENIC constant, read through JNI on every access.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("SCENIC")]
			public static global::Com.Amap.Api.Services.Poisearch.PoiItemDetail.DeepType Scenic {
				get {
					if (SCENIC_jfieldId == global::System.IntPtr.Zero)
						SCENIC_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "SCENIC", "Lcom/amap/api/services/poisearch/PoiItemDetail$DeepType;");
					global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, SCENIC_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiItemDetail.DeepType> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (SCENIC_jfieldId == global::System.IntPtr.Zero)
						SCENIC_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "SCENIC", "Lcom/amap/api/services/poisearch/PoiItemDetail$DeepType;");
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, SCENIC_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Cached field ID of the UNKNOWN constant, filled on first use.
			/// </summary>
			static global::System.IntPtr UNKNOWN_jfieldId;

			/// <summary>
			/// Java UNKNOWN constant, read through JNI on every access.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("UNKNOWN")]
			public static global::Com.Amap.Api.Services.Poisearch.PoiItemDetail.DeepType Unknown {
				get {
					if (UNKNOWN_jfieldId == global::System.IntPtr.Zero)
						UNKNOWN_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/amap/api/services/poisearch/PoiItemDetail$DeepType;");
					global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiItemDetail.DeepType> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (UNKNOWN_jfieldId == global::System.IntPtr.Zero)
						UNKNOWN_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/amap/api/services/poisearch/PoiItemDetail$DeepType;");
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, UNKNOWN_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Separate class handle cache for the enum class, resolved once by FindClass and
			/// reused by every lookup inside DeepType.
			/// </summary>
			internal static global::System.IntPtr java_class_handle;
			/// <summary>
			/// Hides the outer class_ref within DeepType, so field and method IDs here are resolved
			/// against the enum class.
			/// </summary>
			internal static global::System.IntPtr class_ref {
				get {
					return global::Android.Runtime.JNIEnv.FindClass ("com/amap/api/services/poisearch/PoiItemDetail$DeepType", ref java_class_handle);
				}
			}

			/// <summary>
			/// DeepType is sealed, so GetType() here always equals ThresholdType.
			/// </summary>
			protected override global::System.IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DeepType); }
			}

			/// <summary>
			/// Internal, so code outside this assembly cannot create new values; instances come
			/// from Java objects wrapped by the runtime.
			/// </summary>
			internal DeepType (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the static valueOf method, filled on the first ValueOf call.
			/// </summary>
			static global::System.IntPtr id_valueOf_Ljava_lang_String_;
			[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/amap/api/services/poisearch/PoiItemDetail$DeepType;", "")]
			public static global::Com.Amap.Api.Services.Poisearch.PoiItemDetail.DeepType ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == global::System.IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/amap/api/services/poisearch/PoiItemDetail$DeepType;");
				// The name is copied into a Java string whose local reference is deleted once the
				// call has returned.
				global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				global::Com.Amap.Api.Services.Poisearch.PoiItemDetail.DeepType __ret = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiItemDetail.DeepType> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0)), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			/// <summary>
			/// Cached ID of the static values method, filled on the first Values call.
			/// </summary>
			static global::System.IntPtr id_values;
			[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/amap/api/services/poisearch/PoiItemDetail$DeepType;", "")]
			public static global::Com.Amap.Api.Services.Poisearch.PoiItemDetail.DeepType[] Values ()
			{
				if (id_values == global::System.IntPtr.Zero)
					id_values = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/amap/api/services/poisearch/PoiItemDetail$DeepType;");
				// GetArray takes over the local reference to the Java array and builds a C# array
				// with one DeepType wrapper per element.
				return (global::Com.Amap.Api.Services.Poisearch.PoiItemDetail.DeepType[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallStaticObjectMethod (class_ref, id_values), global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Amap.Api.Services.Poisearch.PoiItemDetail.DeepType));
			}
		}
	}
}
