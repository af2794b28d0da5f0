/*
 * Exposes a Java point-of-interest record to C# through JNI. Managed code can construct one, read
 * and change its string, number, flag and coordinate properties, and write it into an Android
 * Parcel. Each member follows the same path: resolve the Java class once through class_ref, look
 * up a field or method ID on first use and keep it in a static, then call through JNIEnv and
 * convert or wrap the returned handle. When the managed object is a subclass, calls go
 * nonvirtually to the Java class so that an override calling base does not loop back into itself.
 * The static cb_ delegates and n_ methods run the other way, letting Java reach managed overrides
 * of the bound getters and setters.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.OS;

namespace Com.Amap.Api.Services.Core
{
	/// <summary>
	/// Binds to the Java class at this JNI path. With DoNotGenerateAcw set, no Java wrapper class
	/// is generated for PoiItem itself, so a managed subclass's own Java type is used when one is
	/// constructed; this is why the constructors branch on GetType().
	/// </summary>
	[Register("com/amap/api/services/core/PoiItem", DoNotGenerateAcw = true)]
	public class PoiItem : Java.Lang.Object, IParcelable
	{
		/// <summary>
		/// JNI ID of the static CREATOR field. Zero means it has not been looked up yet, and
		/// whichever Creator accessor runs first fills it for both.
		/// </summary>
		static IntPtr CREATOR_jfieldId;

		/// <summary>
		/// Reads and writes the Java class's static CREATOR object on every access; nothing is
		/// cached in C# except the field ID.
		/// </summary>
		[Register("CREATOR")]
		public static IParcelableCreator Creator
		{
			get
			{
				// The ID is resolved lazily on first access, and zero stays the marker for "not
				// resolved yet".
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, CREATOR_jfieldId);
				// TransferLocalRef hands the local reference from GetStaticObjectField to the
				// returned wrapper, which becomes responsible for releasing it.
				return Java.Lang.Object.GetObject<IParcelableCreator>(handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// ToLocalJniHandle makes a temporary local reference only for this call. It is
				// deleted right after the store, because the static field keeps its own reference
				// on the Java side.
				IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
				JNIEnv.SetStaticField(class_ref, CREATOR_jfieldId, native_value);
				JNIEnv.DeleteLocalRef(native_value);
			}
		}

		/// <summary>
		/// Field ID for the instance field mPoint. Field IDs belong to the class, so one static
		/// value serves every PoiItem instance.
		/// </summary>
		static IntPtr mPoint_jfieldId;

		/// <summary>
		/// Reads and writes the Java field mPoint directly with GetObjectField and SetField. No
		/// Java getter or setter runs, so any Java-side logic in them is bypassed. It is protected,
		/// so only subclasses can reach it.
		/// </summary>
		[Register("mPoint")]
		protected LatLonPoint MPoint
		{
			get
			{
				if (mPoint_jfieldId == IntPtr.Zero)
					mPoint_jfieldId = JNIEnv.GetFieldID(class_ref, "mPoint", "Lcom/amap/api/services/core/LatLonPoint;");
				// The field is read from this instance's own Java object, given by Handle. The
				// returned local reference is then owned by the LatLonPoint wrapper.
				IntPtr handle = JNIEnv.GetObjectField(Handle, mPoint_jfieldId);
				return Java.Lang.Object.GetObject<LatLonPoint>(handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (mPoint_jfieldId == IntPtr.Zero)
					mPoint_jfieldId = JNIEnv.GetFieldID(class_ref, "mPoint", "Lcom/amap/api/services/core/LatLonPoint;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
				// The field stores its own reference to the point, so deleting the temporary local
				// reference afterwards leaves the stored value intact.
				JNIEnv.SetField(Handle, mPoint_jfieldId, native_value);
				JNIEnv.DeleteLocalRef(native_value);
			}
		}

		static IntPtr mSnippet_jfieldId;

		/// <summary>
		/// Gives direct access to the String field mSnippet, as MPoint does for mPoint. The getter
		/// turns the Java string into a .NET string and releases the local reference. The setter
		/// builds a new Java string and deletes it once it is stored.
		/// </summary>
		[Register("mSnippet")]
		protected string MSnippet
		{
			get
			{
				if (mSnippet_jfieldId == IntPtr.Zero)
					mSnippet_jfieldId = JNIEnv.GetFieldID(class_ref, "mSnippet", "Ljava/lang/String;");
				IntPtr handle = JNIEnv.GetObjectField(Handle, mSnippet_jfieldId);
				// GetString with TransferLocalRef copies the characters into a .NET string and
				// frees the local reference in the same step.
				return JNIEnv.GetString(handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (mSnippet_jfieldId == IntPtr.Zero)
					mSnippet_jfieldId = JNIEnv.GetFieldID(class_ref, "mSnippet", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString(value);
				JNIEnv.SetField(Handle, mSnippet_jfieldId, native_value);
				JNIEnv.DeleteLocalRef(native_value);
			}
		}

		static IntPtr mTitle_jfieldId;

		/// <summary>
		/// Gives direct access to the Java field mTitle. It is separate from the public read-only
		/// Title property, which goes through the Java getTitle method instead of the field.
		/// </summary>
		[Register("mTitle")]
		protected string MTitle
		{
			get
			{
				if (mTitle_jfieldId == IntPtr.Zero)
					mTitle_jfieldId = JNIEnv.GetFieldID(class_ref, "mTitle", "Ljava/lang/String;");
				IntPtr handle = JNIEnv.GetObjectField(Handle, mTitle_jfieldId);
				return JNIEnv.GetString(handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (mTitle_jfieldId == IntPtr.Zero)
					mTitle_jfieldId = JNIEnv.GetFieldID(class_ref, "mTitle", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString(value);
				JNIEnv.SetField(Handle, mTitle_jfieldId, native_value);
				JNIEnv.DeleteLocalRef(native_value);
			}
		}

		/// <summary>
		/// Holds the Java class reference. JNIEnv.FindClass fills it through its ref argument the
		/// first time class_ref is read, and it is reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Every field ID, method ID and static field access in this class starts from this
		/// reference. The class lookup runs only while java_class_handle is still zero.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/amap/api/services/core/PoiItem", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType set the dispatch boundary used by every accessor. When
		/// the runtime type equals ThresholdType the Java call is virtual; otherwise it is made
		/// nonvirtually against ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(PoiItem); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The runtime uses it when a Java reference must
		/// appear as a PoiItem, and transfer tells the wrapper whether it takes over that
		/// reference.
		/// </summary>
		protected PoiItem(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the Java constructor that takes a Parcel. It is used only when the object
		/// being built is exactly a PoiItem.
		/// </summary>
		static IntPtr id_ctor_Landroid_os_Parcel_;

		/// <summary>
		/// Creates a Java PoiItem from a Parcel. The base call starts the wrapper with no handle,
		/// and then one of two creation paths below fills it.
		/// </summary>
		[Register(".ctor", "(Landroid/os/Parcel;)V", "")]
		protected PoiItem(Parcel p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java instance already exists and this managed peer is
			// being attached to it. Creating a second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			JValue[] args = new JValue[] { new JValue(p0) };
			// For a managed subclass, the Java object has to be an instance of that subclass's
			// generated Java type. Creation therefore goes by GetType() and the signature string
			// rather than the cached PoiItem constructor ID.
			if (GetType() != typeof(PoiItem))
			{
				// Creation happens in two steps. StartCreateInstance allocates the Java object and
				// SetHandle binds it to this wrapper before FinishCreateInstance runs the
				// constructor, so calls made during Java construction already find this managed
				// peer.
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/os/Parcel;)V", args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "(Landroid/os/Parcel;)V", args);
				return;
			}

			// On the base-type path the constructor is looked up on class_ref once and reused by
			// later constructions.
			if (id_ctor_Landroid_os_Parcel_ == IntPtr.Zero)
				id_ctor_Landroid_os_Parcel_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/os/Parcel;)V");
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_os_Parcel_, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_os_Parcel_, args);
		}

		/// <summary>
		/// Cached ID of the four-argument Java constructor taking String, LatLonPoint, String,
		/// String.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Lcom_amap_api_services_core_LatLonPoint_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Creates a new Java PoiItem from three strings and a LatLonPoint, passed in the order of
		/// the Java signature: p0, p1, p2, p3.
		/// </summary>
		[Register(".ctor", "(Ljava/lang/String;Lcom/amap/api/services/core/LatLonPoint;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public PoiItem(string p0, LatLonPoint p1, string p2, string p3) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string signature = "(Ljava/lang/String;Lcom/amap/api/services/core/LatLonPoint;Ljava/lang/String;Ljava/lang/String;)V";
			// The three .NET strings become Java strings held as local references. The LatLonPoint
			// goes in through its wrapper's own handle, so it needs no temporary reference.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			IntPtr native_p2 = JNIEnv.NewString(p2);
			IntPtr native_p3 = JNIEnv.NewString(p3);
			JValue[] args = new JValue[] { new JValue(native_p0), new JValue(p1), new JValue(native_p2), new JValue(native_p3) };

			// This uses the same subclass test as the Parcel constructor. Both branches pass the
			// same args array, so the strings are created once whichever path runs.
			if (GetType() != typeof(PoiItem))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), signature, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, signature, args);
			}
			else
			{
				if (id_ctor_Ljava_lang_String_Lcom_amap_api_services_core_LatLonPoint_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Lcom_amap_api_services_core_LatLonPoint_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "<init>", signature);
				SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_lang_String_Lcom_amap_api_services_core_LatLonPoint_Ljava_lang_String_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Ljava_lang_String_Lcom_amap_api_services_core_LatLonPoint_Ljava_lang_String_Ljava_lang_String_, args);
			}

			// The temporary Java strings are deleted only after FinishCreateInstance, because the
			// Java constructor reads them during that call. Whatever the object keeps, it holds
			// through its own references.
			JNIEnv.DeleteLocalRef(native_p0);
			JNIEnv.DeleteLocalRef(native_p2);
			JNIEnv.DeleteLocalRef(native_p3);
		}

		/// <summary>
		/// Delegate that Java uses to call a managed override of getAdCode. It is built once and
		/// kept in a static field so it stays alive for as long as Java may call it.
		/// </summary>
		static Delegate cb_getAdCode;

		/// <summary>
		/// This method is named as the third argument of the Register attribute on the AdCode
		/// getter. The runtime calls it when it registers a managed subclass that overrides the
		/// getter.
		/// </summary>
		static Delegate GetGetAdCodeHandler()
		{
			if (cb_getAdCode == null)
				cb_getAdCode = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetAdCode));
			return cb_getAdCode;
		}

		/// <summary>
		/// Runs when Java calls getAdCode on an object whose managed type overrides AdCode. It
		/// finds the managed peer, reads the property, and returns a new Java string as a local
		/// reference for Java to take over.
		/// </summary>
		static IntPtr n_GetAdCode(IntPtr jnienv, IntPtr native__this)
		{
			// Uses DoNotTransfer because native__this belongs to the Java caller's frame, so the
			// lookup must not take ownership of it.
			PoiItem __this = Java.Lang.Object.GetObject<PoiItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(__this.AdCode);
		}

		static Delegate cb_setAdCode_Ljava_lang_String_;

		/// <summary>
		/// Connector for the setter, built lazily like the getter's delegate, with an Action
		/// signature because setAdCode returns void.
		/// </summary>
		static Delegate GetSetAdCode_Ljava_lang_String_Handler()
		{
			if (cb_setAdCode_Ljava_lang_String_ == null)
				cb_setAdCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetAdCode_Ljava_lang_String_));
			return cb_setAdCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string without taking ownership, since the argument belongs
		/// to the caller. It then assigns through the managed property so the subclass override
		/// receives the value.
		/// </summary>
		static void n_SetAdCode_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PoiItem __this = Java.Lang.Object.GetObject<PoiItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AdCode = p0;
		}

		/// <summary>
		/// Method IDs for getAdCode and setAdCode. They are looked up on class_ref at first use and
		/// shared by all instances.
		/// </summary>
		static IntPtr id_getAdCode;
		static IntPtr id_setAdCode_Ljava_lang_String_;

		/// <summary>
		/// Reads and writes the value through the Java getAdCode and setAdCode methods. The Java
		/// object holds the state; nothing is stored on the C# side.
		/// </summary>
		public virtual string AdCode
		{
			[Register("getAdCode", "()Ljava/lang/String;", "GetGetAdCodeHandler")]
			get
			{
				if (id_getAdCode == IntPtr.Zero)
					id_getAdCode = JNIEnv.GetMethodID(class_ref, "getAdCode", "()Ljava/lang/String;");
				// Example: for Derived : PoiItem overriding AdCode and calling base.AdCode,
				// GetType() is Derived and ThresholdType is PoiItem, so the nonvirtual branch
				// calls PoiItem's Java getAdCode. A virtual call would reach Derived's Java
				// override, which calls back into the managed override and loops.
				if (GetType() == ThresholdType)
					return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getAdCode), JniHandleOwnership.TransferLocalRef);
				// In this branch the method ID is looked up again on every call rather than taken
				// from the static cache.
				return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getAdCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register("setAdCode", "(Ljava/lang/String;)V", "GetSetAdCode_Ljava_lang_String_Handler")]
			set
			{
				if (id_setAdCode_Ljava_lang_String_ == IntPtr.Zero)
					id_setAdCode_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setAdCode", "(Ljava/lang/String;)V");
				// The Java string is made before the branch and deleted after it. Both dispatch
				// paths use the same temporary reference, and it is freed exactly once.
				IntPtr native_value = JNIEnv.NewString(value);
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_setAdCode_Ljava_lang_String_, new JValue[] { new JValue(native_value) });
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setAdCode", "(Ljava/lang/String;)V"), new JValue[] { new JValue(native_value) });
				JNIEnv.DeleteLocalRef(native_value);
			}
		}

		/// <summary>
		/// Delegate for Java calls into a managed override of getCityCode, cached like the AdCode
		/// delegates.
		/// </summary>
		static Delegate cb_getCityCode;

		static Delegate GetGetCityCodeHandler()
		{
			if (cb_getCityCode == null)
				cb_getCityCode = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetCityCode));
			return cb_getCityCode;
		}

		/// <summary>
		/// Returns the managed override's CityCode to Java as a fresh Java string local reference.
		/// </summary>
		static IntPtr n_GetCityCode(IntPtr jnienv, IntPtr native__this)
		{
			PoiItem __this = Java.Lang.Object.GetObject<PoiItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(__this.CityCode);
		}

		static Delegate cb_setCityCode_Ljava_lang_String_;

		static Delegate GetSetCityCode_Ljava_lang_String_Handler()
		{
			if (cb_setCityCode_Ljava_lang_String_ == null)
				cb_setCityCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetCityCode_Ljava_lang_String_));
			return cb_setCityCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives setCityCode calls from Java for managed overrides. The argument is read without
		/// taking ownership.
		/// </summary>
		static void n_SetCityCode_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PoiItem __this = Java.Lang.Object.GetObject<PoiItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CityCode = p0;
		}

		static IntPtr id_getCityCode;
		static IntPtr id_setCityCode_Ljava_lang_String_;

		/// <summary>
		/// String property backed by the Java getCityCode and setCityCode methods. Conversion, ID
		/// caching and dispatch match AdCode.
		/// </summary>
		public virtual string CityCode
		{
			[Register("getCityCode", "()Ljava/lang/String;", "GetGetCityCodeHandler")]
			get
			{
				if (id_getCityCode == IntPtr.Zero)
					id_getCityCode = JNIEnv.GetMethodID(class_ref, "getCityCode", "()Ljava/lang/String;");
				// The type check picks virtual dispatch only for plain PoiItem objects; subclasses
				// take the nonvirtual call below.
				if (GetType() == ThresholdType)
					return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getCityCode), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getCityCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register("setCityCode", "(Ljava/lang/String;)V", "GetSetCityCode_Ljava_lang_String_Handler")]
			set
			{
				if (id_setCityCode_Ljava_lang_String_ == IntPtr.Zero)
					id_setCityCode_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setCityCode", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString(value);
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_setCityCode_Ljava_lang_String_, new JValue[] { new JValue(native_value) });
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setCityCode", "(Ljava/lang/String;)V"), new JValue[] { new JValue(native_value) });
				// Frees the temporary Java string once the Java setter has returned.
				JNIEnv.DeleteLocalRef(native_value);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getDirection on managed subclasses.
		/// </summary>
		static Delegate cb_getDirection;

		static Delegate GetGetDirectionHandler()
		{
			if (cb_getDirection == null)
				cb_getDirection = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetDirection));
			return cb_getDirection;
		}

		static IntPtr n_GetDirection(IntPtr jnienv, IntPtr native__this)
		{
			PoiItem __this = Java.Lang.Object.GetObject<PoiItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed Direction back into a Java string for the Java caller.
			return JNIEnv.NewString(__this.Direction);
		}

		static Delegate cb_setDirection_Ljava_lang_String_;

		static Delegate GetSetDirection_Ljava_lang_String_Handler()
		{
			if (cb_setDirection_Ljava_lang_String_ == null)
				cb_setDirection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetDirection_Ljava_lang_String_));
			return cb_setDirection_Ljava_lang_String_;
		}

		static void n_SetDirection_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PoiItem __this = Java.Lang.Object.GetObject<PoiItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Direction = p0;
		}

		static IntPtr id_getDirection;
		static IntPtr id_setDirection_Ljava_lang_String_;

		/// <summary>
		/// Backed by getDirection and setDirection with the same string marshalling as AdCode. This
		/// code does not check or alter the text.
		/// </summary>
		public virtual string Direction
		{
			[Register("getDirection", "()Ljava/lang/String;", "GetGetDirectionHandler")]
			get
			{
				if (id_getDirection == IntPtr.Zero)
					id_getDirection = JNIEnv.GetMethodID(class_ref, "getDirection", "()Ljava/lang/String;");
				if (GetType() == ThresholdType)
					return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getDirection), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDirection", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register("setDirection", "(Ljava/lang/String;)V", "GetSetDirection_Ljava_lang_String_Handler")]
			set
			{
				if (id_setDirection_Ljava_lang_String_ == IntPtr.Zero)
					id_setDirection_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setDirection", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString(value);
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_setDirection_Ljava_lang_String_, new JValue[] { new JValue(native_value) });
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setDirection", "(Ljava/lang/String;)V"), new JValue[] { new JValue(native_value) });
				JNIEnv.DeleteLocalRef(native_value);
			}
		}

		/// <summary>
		/// The boolean callbacks need no string conversion: the JNI boolean arrives and leaves as a
		/// .NET bool.
		/// </summary>
		static Delegate cb_isDiscountInfo;

		static Delegate GetIsDiscountInfoHandler()
		{
			if (cb_isDiscountInfo == null)
				cb_isDiscountInfo = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsDiscountInfo));
			return cb_isDiscountInfo;
		}

		static bool n_IsDiscountInfo(IntPtr jnienv, IntPtr native__this)
		{
			PoiItem __this = Java.Lang.Object.GetObject<PoiItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed override's flag directly as the JNI boolean result.
			return __this.DiscountInfo;
		}

		static Delegate cb_setDiscountInfo_Z;

		static Delegate GetSetDiscountInfo_ZHandler()
		{
			if (cb_setDiscountInfo_Z == null)
				cb_setDiscountInfo_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_SetDiscountInfo_Z));
			return cb_setDiscountInfo_Z;
		}

		static void n_SetDiscountInfo_Z(IntPtr jnienv, IntPtr native__this, bool p0)
		{
			PoiItem __this = Java.Lang.Object.GetObject<PoiItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the Java-supplied flag straight to the managed property.
			__this.DiscountInfo = p0;
		}

		static IntPtr id_isDiscountInfo;
		static IntPtr id_setDiscountInfo_Z;

		/// <summary>
		/// Boolean property mapped to isDiscountInfo and setDiscountInfo. The Java getter uses an
		/// "is" prefix, so the registered name differs from the C# property name.
		/// </summary>
		public virtual bool DiscountInfo
		{
			[Register("isDiscountInfo", "()Z", "GetIsDiscountInfoHandler")]
			get
			{
				if (id_isDiscountInfo == IntPtr.Zero)
					id_isDiscountInfo = JNIEnv.GetMethodID(class_ref, "isDiscountInfo", "()Z");
				// CallBooleanMethod returns a .NET bool directly, so no reference needs releasing.
				if (GetType() == ThresholdType)
					return JNIEnv.CallBooleanMethod(Handle, id_isDiscountInfo);
				return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isDiscountInfo", "()Z"));
			}
			[Register("setDiscountInfo", "(Z)V", "GetSetDiscountInfo_ZHandler")]
			set
			{
				if (id_setDiscountInfo_Z == IntPtr.Zero)
					id_setDiscountInfo_Z = JNIEnv.GetMethodID(class_ref, "setDiscountInfo", "(Z)V");
				// A bool goes by value in the JValue, so no local reference is made and the setter
				// has nothing to delete.
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_setDiscountInfo_Z, new JValue[] { new JValue(value) });
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setDiscountInfo", "(Z)V"), new JValue[] { new JValue(value) });
			}
		}

		/// <summary>
		/// Delegate for Java calls to a managed override of getDistance, with an int return.
		/// </summary>
		static Delegate cb_getDistance;

		static Delegate GetGetDistanceHandler()
		{
			if (cb_getDistance == null)
				cb_getDistance = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetDistance));
			return cb_getDistance;
		}

		static int n_GetDistance(IntPtr jnienv, IntPtr native__this)
		{
			PoiItem __this = Java.Lang.Object.GetObject<PoiItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int is returned as is; no conversion or range check happens here.
			return __this.Distance;
		}

		static Delegate cb_setDistance_I;

		static Delegate GetSetDistance_IHandler()
		{
			if (cb_setDistance_I == null)
				cb_setDistance_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetDistance_I));
			return cb_setDistance_I;
		}

		static void n_SetDistance_I(IntPtr jnienv, IntPtr native__this, int p0)
		{
			PoiItem __this = Java.Lang.Object.GetObject<PoiItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Distance = p0;
		}

		static IntPtr id_getDistance;
		static IntPtr id_setDistance_I;

		/// <summary>
		/// Integer property backed by getDistance and setDistance. The value passes between C# and
		/// Java unchanged, with no unit conversion or range check in this code.
		/// </summary>
		public virtual int Distance
		{
			[Register("getDistance", "()I", "GetGetDistanceHandler")]
			get
			{
				if (id_getDistance == IntPtr.Zero)
					id_getDistance = JNIEnv.GetMethodID(class_ref, "getDistance", "()I");
				if (GetType() == ThresholdType)
					return JNIEnv.CallIntMethod(Handle, id_getDistance);
				return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDistance", "()I"));
			}
			[Register("setDistance", "(I)V", "GetSetDistance_IHandler")]
			set
			{
				if (id_setDistance_I == IntPtr.Zero)
					id_setDistance_I = JNIEnv.GetMethodID(class_ref, "setDistance", "(I)V");
				// An int passes by value in the JValue, so, as with the bool setters, no reference
				// is created or deleted.
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_setDistance_I, new JValue[] { new JValue(value) });
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setDistance", "(I)V"), new JValue[] { new JValue(value) });
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getEmail on managed subclasses.
		/// </summary>
		static Delegate cb_getEmail;

		static Delegate GetGetEmailHandler()
		{
			if (cb_getEmail == null)
				cb_getEmail = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetEmail));
			return cb_getEmail;
		}

		static IntPtr n_GetEmail(IntPtr jnienv, IntPtr native__this)
		{
			PoiItem __this = Java.Lang.Object.GetObject<PoiItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the managed Email value to Java as a newly created Java string.
			return JNIEnv.NewString(__this.Email);
		}

		static Delegate cb_setEmail_Ljava_lang_String_;

		static Delegate GetSetEmail_Ljava_lang_String_Handler()
		{
			if (cb_setEmail_Ljava_lang_String_ == null)
				cb_setEmail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetEmail_Ljava_lang_String_));
			return cb_setEmail_Ljava_lang_String_;
		}

		static void n_SetEmail_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PoiItem __this = Java.Lang.Object.GetObject<PoiItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Email = p0;
		}

		static IntPtr id_getEmail;
		static IntPtr id_setEmail_Ljava_lang_String_;

		/// <summary>
		/// String property backed by getEmail and setEmail, with the same creation and deletion of
		/// a temporary Java string in the setter as AdCode.
		/// </summary>
		public virtual string Email
		{
			[Register("getEmail", "()Ljava/lang/String;", "GetGetEmailHandler")]
			get
			{
				if (id_getEmail == IntPtr.Zero)
					id_getEmail = JNIEnv.GetMethodID(class_ref, "getEmail", "()Ljava/lang/String;");
				if (GetType() == ThresholdType)
					return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getEmail), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getEmail", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register("setEmail", "(Ljava/lang/String;)V", "GetSetEmail_Ljava_lang_String_Handler")]
			set
			{
				if (id_setEmail_Ljava_lang_String_ == IntPtr.Zero)
					id_setEmail_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setEmail", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString(value);
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_setEmail_Ljava_lang_String_, new JValue[] { new JValue(native_value) });
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setEmail", "(Ljava/lang/String;)V"), new JValue[] { new JValue(native_value) });
				JNIEnv.DeleteLocalRef(native_value);
			}
		}

		static Delegate cb_getEnter;

		static Delegate GetGetEnterHandler()
		{
			if (cb_getEnter == null)
				cb_getEnter = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetEnter));
			return cb_getEnter;
		}

		/// <summary>
		/// For an object result, ToLocalJniHandle returns a new local reference to the
		/// LatLonPoint's Java object for Java to own, instead of building a string.
		/// </summary>
		static IntPtr n_GetEnter(IntPtr jnienv, IntPtr native__this)
		{
			PoiItem __this = Java.Lang.Object.GetObject<PoiItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.Enter);
		}

		static Delegate cb_setEnter_Lcom_amap_api_services_core_LatLonPoint_;

		static Delegate GetSetEnter_Lcom_amap_api_services_core_LatLonPoint_Handler()
		{
			if (cb_setEnter_Lcom_amap_api_services_core_LatLonPoint_ == null)
				cb_setEnter_Lcom_amap_api_services_core_LatLonPoint_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetEnter_Lcom_amap_api_services_core_LatLonPoint_));
			return cb_setEnter_Lcom_amap_api_services_core_LatLonPoint_;
		}

		static void n_SetEnter_Lcom_amap_api_services_core_LatLonPoint_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PoiItem __this = Java.Lang.Object.GetObject<PoiItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming point is wrapped without taking ownership, because the reference
			// belongs to the Java caller.
			LatLonPoint p0 = Java.Lang.Object.GetObject<LatLonPoint>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Enter = p0;
		}

		static IntPtr id_getEnter;
		static IntPtr id_setEnter_Lcom_amap_api_services_core_LatLonPoint_;

		/// <summary>
		/// Coordinate property backed by getEnter and setEnter. The getter wraps the returned local
		/// reference in a LatLonPoint that owns it.
		/// </summary>
		public virtual LatLonPoint Enter
		{
			[Register("getEnter", "()Lcom/amap/api/services/core/LatLonPoint;", "GetGetEnterHandler")]
			get
			{
				if (id_getEnter == IntPtr.Zero)
					id_getEnter = JNIEnv.GetMethodID(class_ref, "getEnter", "()Lcom/amap/api/services/core/LatLonPoint;");
				// TransferLocalRef lets the returned LatLonPoint wrapper take ownership of the
				// reference that getEnter produced.
				if (GetType() == ThresholdType)
					return Java.Lang.Object.GetObject<LatLonPoint>(JNIEnv.CallObjectMethod(Handle, id_getEnter), JniHandleOwnership.TransferLocalRef);
				return Java.Lang.Object.GetObject<LatLonPoint>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getEnter", "()Lcom/amap/api/services/core/LatLonPoint;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register("setEnter", "(Lcom/amap/api/services/core/LatLonPoint;)V", "GetSetEnter_Lcom_amap_api_services_core_LatLonPoint_Handler")]
			set
			{
				if (id_setEnter_Lcom_amap_api_services_core_LatLonPoint_ == IntPtr.Zero)
					id_setEnter_Lcom_amap_api_services_core_LatLonPoint_ = JNIEnv.GetMethodID(class_ref, "setEnter", "(Lcom/amap/api/services/core/LatLonPoint;)V");
				// The setter passes the wrapper's own handle through the JValue, so unlike the
				// string setters it creates and deletes no temporary reference.
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_setEnter_Lcom_amap_api_services_core_LatLonPoint_, new JValue[] { new JValue(value) });
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setEnter", "(Lcom/amap/api/services/core/LatLonPoint;)V"), new JValue[] { new JValue(value) });
			}
		}

		/// <summary>
		/// Delegate for Java calls to a managed override of getExit.
		/// </summary>
		static Delegate cb_getExit;

		static Delegate GetGetExitHandler()
		{
			if (cb_getExit == null)
				cb_getExit = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetExit));
			return cb_getExit;
		}

		static IntPtr n_GetExit(IntPtr jnienv, IntPtr native__this)
		{
			PoiItem __this = Java.Lang.Object.GetObject<PoiItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the managed Exit point's Java object.
			return JNIEnv.ToLocalJniHandle(__this.Exit);
		}

		static Delegate cb_setExit_Lcom_amap_api_services_core_LatLonPoint_;

		static Delegate GetSetExit_Lcom_amap_api_services_core_LatLonPoint_Handler()
		{
			if (cb_setExit_Lcom_amap_api_services_core_LatLonPoint_ == null)
				cb_setExit_Lcom_amap_api_services_core_LatLonPoint_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetExit_Lcom_amap_api_services_core_LatLonPoint_));
			return cb_setExit_Lcom_amap_api_services_core_LatLonPoint_;
		}

		static void n_SetExit_Lcom_amap_api_services_core_LatLonPoint_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PoiItem __this = Java.Lang.Object.GetObject<PoiItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			LatLonPoint p0 = Java.Lang.Object.GetObject<LatLonPoint>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Exit = p0;
		}

		static IntPtr id_getExit;
		static IntPtr id_setExit_Lcom_amap_api_services_core_LatLonPoint_;

		/// <summary>
		/// Coordinate property for getExit and setExit, marshalled exactly as Enter.
		/// </summary>
		public virtual LatLonPoint Exit
		{
			[Register("getExit", "()Lcom/amap/api/services/core/LatLonPoint;", "GetGetExitHandler")]
			get
			{
				if (id_getExit == IntPtr.Zero)
					id_getExit = JNIEnv.GetMethodID(class_ref, "getExit", "()Lcom/amap/api/services/core/LatLonPoint;");
				if (GetType() == ThresholdType)
					return Java.Lang.Object.GetObject<LatLonPoint>(JNIEnv.CallObjectMethod(Handle, id_getExit), JniHandleOwnership.TransferLocalRef);
				return Java.Lang.Object.GetObject<LatLonPoint>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getExit", "()Lcom/amap/api/services/core/LatLonPoint;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register("setExit", "(Lcom/amap/api/services/core/LatLonPoint;)V", "GetSetExit_Lcom_amap_api_services_core_LatLonPoint_Handler")]
			set
			{
				if (id_setExit_Lcom_amap_api_services_core_LatLonPoint_ == IntPtr.Zero)
					id_setExit_Lcom_amap_api_services_core_LatLonPoint_ = JNIEnv.GetMethodID(class_ref, "setExit", "(Lcom/amap/api/services/core/LatLonPoint;)V");
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_setExit_Lcom_amap_api_services_core_LatLonPoint_, new JValue[] { new JValue(value) });
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setExit", "(Lcom/amap/api/services/core/LatLonPoint;)V"), new JValue[] { new JValue(value) });
			}
		}

		/// <summary>
		/// Delegate for Java calls to a managed override of isGroupbuyInfo.
		/// </summary>
		static Delegate cb_isGroupbuyInfo;

		static Delegate GetIsGroupbuyInfoHandler()
		{
			if (cb_isGroupbuyInfo == null)
				cb_isGroupbuyInfo = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsGroupbuyInfo));
			return cb_isGroupbuyInfo;
		}

		static bool n_IsGroupbuyInfo(IntPtr jnienv, IntPtr native__this)
		{
			PoiItem __this = Java.Lang.Object.GetObject<PoiItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GroupbuyInfo;
		}

		static Delegate cb_setGroupbuyInfo_Z;

		static Delegate GetSetGroupbuyInfo_ZHandler()
		{
			if (cb_setGroupbuyInfo_Z == null)
				cb_setGroupbuyInfo_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_SetGroupbuyInfo_Z));
			return cb_setGroupbuyInfo_Z;
		}

		static void n_SetGroupbuyInfo_Z(IntPtr jnienv, IntPtr native__this, bool p0)
		{
			PoiItem __this = Java.Lang.Object.GetObject<PoiItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GroupbuyInfo = p0;
		}

		static IntPtr id_isGroupbuyInfo;
		static IntPtr id_setGroupbuyInfo_Z;

		/// <summary>
		/// Boolean property mapped to isGroupbuyInfo and setGroupbuyInfo, with no reference
		/// handling, as for DiscountInfo.
		/// </summary>
		public virtual bool GroupbuyInfo
		{
			[Register("isGroupbuyInfo", "()Z", "GetIsGroupbuyInfoHandler")]
			get
			{
				if (id_isGroupbuyInfo == IntPtr.Zero)
					id_isGroupbuyInfo = JNIEnv.GetMethodID(class_ref, "isGroupbuyInfo", "()Z");
				if (GetType() == ThresholdType)
					return JNIEnv.CallBooleanMethod(Handle, id_isGroupbuyInfo);
				return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isGroupbuyInfo", "()Z"));
			}
			[Register("setGroupbuyInfo", "(Z)V", "GetSetGroupbuyInfo_ZHandler")]
			set
			{
				if (id_setGroupbuyInfo_Z == IntPtr.Zero)
					id_setGroupbuyInfo_Z = JNIEnv.GetMethodID(class_ref, "setGroupbuyInfo", "(Z)V");
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_setGroupbuyInfo_Z, new JValue[] { new JValue(value) });
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setGroupbuyInfo", "(Z)V"), new JValue[] { new JValue(value) });
			}
		}

		/// <summary>
		/// Delegate for Java calls to a managed override of getLatLonPoint; this property has no
		/// setter connector.
		/// </summary>
		static Delegate cb_getLatLonPoint;

		static Delegate GetGetLatLonPointHandler()
		{
			if (cb_getLatLonPoint == null)
				cb_getLatLonPoint = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetLatLonPoint));
			return cb_getLatLonPoint;
		}

		static IntPtr n_GetLatLonPoint(IntPtr jnienv, IntPtr native__this)
		{
			PoiItem __this = Java.Lang.Object.GetObject<PoiItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gives Java a fresh local reference to the point that the managed override returns.
			return JNIEnv.ToLocalJniHandle(__this.LatLonPoint);
		}

		static IntPtr id_getLatLonPoint;

		/// <summary>
		/// Read-only here, because only getLatLonPoint is bound. Subclasses that need the mPoint
		/// field itself can use the protected MPoint property, which skips the Java getter.
		/// </summary>
		public virtual LatLonPoint LatLonPoint
		{
			[Register("getLatLonPoint", "()Lcom/amap/api/services/core/LatLonPoint;", "GetGetLatLonPointHandler")]
			get
			{
				if (id_getLatLonPoint == IntPtr.Zero)
					id_getLatLonPoint = JNIEnv.GetMethodID(class_ref, "getLatLonPoint", "()Lcom/amap/api/services/core/LatLonPoint;");
				if (GetType() == ThresholdType)
					return Java.Lang.Object.GetObject<LatLonPoint>(JNIEnv.CallObjectMethod(Handle, id_getLatLonPoint), JniHandleOwnership.TransferLocalRef);
				return Java.Lang.Object.GetObject<LatLonPoint>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getLatLonPoint", "()Lcom/amap/api/services/core/LatLonPoint;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPoiId;

		static Delegate GetGetPoiIdHandler()
		{
			if (cb_getPoiId == null)
				cb_getPoiId = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetPoiId));
			return cb_getPoiId;
		}

		static IntPtr n_GetPoiId(IntPtr jnienv, IntPtr native__this)
		{
			PoiItem __this = Java.Lang.Object.GetObject<PoiItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(__this.PoiId);
		}

		static IntPtr id_getPoiId;

		/// <summary>
		/// Read-only string from getPoiId. No setter is bound, so the value cannot be changed from
		/// C# through this property.
		/// </summary>
		public virtual string PoiId
		{
			[Register("getPoiId", "()Ljava/lang/String;", "GetGetPoiIdHandler")]
			get
			{
				if (id_getPoiId == IntPtr.Zero)
					id_getPoiId = JNIEnv.GetMethodID(class_ref, "getPoiId", "()Ljava/lang/String;");
				// The returned Java string is copied into .NET and its local reference released in
				// one step.
				if (GetType() == ThresholdType)
					return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getPoiId), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getPoiId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java calls to a managed override of getPostcode.
		/// </summary>
		static Delegate cb_getPostcode;

		static Delegate GetGetPostcodeHandler()
		{
			if (cb_getPostcode == null)
				cb_getPostcode = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetPostcode));
			return cb_getPostcode;
		}

		static IntPtr n_GetPostcode(IntPtr jnienv, IntPtr native__this)
		{
			PoiItem __this = Java.Lang.Object.GetObject<PoiItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(__this.Postcode);
		}

		static Delegate cb_setPostcode_Ljava_lang_String_;

		static Delegate GetSetPostcode_Ljava_lang_String_Handler()
		{
			if (cb_setPostcode_Ljava_lang_String_ == null)
				cb_setPostcode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetPostcode_Ljava_lang_String_));
			return cb_setPostcode_Ljava_lang_String_;
		}

		static void n_SetPostcode_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PoiItem __this = Java.Lang.Object.GetObject<PoiItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Postcode = p0;
		}

		static IntPtr id_getPostcode;
		static IntPtr id_setPostcode_Ljava_lang_String_;

		/// <summary>
		/// String property backed by getPostcode and setPostcode, marshalled like AdCode.
		/// </summary>
		public virtual string Postcode
		{
			[Register("getPostcode", "()Ljava/lang/String;", "GetGetPostcodeHandler")]
			get
			{
				if (id_getPostcode == IntPtr.Zero)
					id_getPostcode = JNIEnv.GetMethodID(class_ref, "getPostcode", "()Ljava/lang/String;");
				if (GetType() == ThresholdType)
					return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getPostcode), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getPostcode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register("setPostcode", "(Ljava/lang/String;)V", "GetSetPostcode_Ljava_lang_String_Handler")]
			set
			{
				if (id_setPostcode_Ljava_lang_String_ == IntPtr.Zero)
					id_setPostcode_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setPostcode", "(Ljava/lang/String;)V");
				// Temporary Java string for the setter; it is deleted after whichever call runs.
				IntPtr native_value = JNIEnv.NewString(value);
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_setPostcode_Ljava_lang_String_, new JValue[] { new JValue(native_value) });
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setPostcode", "(Ljava/lang/String;)V"), new JValue[] { new JValue(native_value) });
				JNIEnv.DeleteLocalRef(native_value);
			}
		}

		/// <summary>
		/// Delegate for Java calls to a managed override of getSnippet.
		/// </summary>
		static Delegate cb_getSnippet;

		static Delegate GetGetSnippetHandler()
		{
			if (cb_getSnippet == null)
				cb_getSnippet = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetSnippet));
			return cb_getSnippet;
		}

		static IntPtr n_GetSnippet(IntPtr jnienv, IntPtr native__this)
		{
			PoiItem __this = Java.Lang.Object.GetObject<PoiItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(__this.Snippet);
		}

		static IntPtr id_getSnippet;

		/// <summary>
		/// Read-only through getSnippet. Subclasses can also reach the mSnippet field directly
		/// through MSnippet.
		/// </summary>
		public virtual string Snippet
		{
			[Register("getSnippet", "()Ljava/lang/String;", "GetGetSnippetHandler")]
			get
			{
				if (id_getSnippet == IntPtr.Zero)
					id_getSnippet = JNIEnv.GetMethodID(class_ref, "getSnippet", "()Ljava/lang/String;");
				if (GetType() == ThresholdType)
					return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getSnippet), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getSnippet", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java calls to a managed override of getTel.
		/// </summary>
		static Delegate cb_getTel;

		static Delegate GetGetTelHandler()
		{
			if (cb_getTel == null)
				cb_getTel = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetTel));
			return cb_getTel;
		}

		static IntPtr n_GetTel(IntPtr jnienv, IntPtr native__this)
		{
			PoiItem __this = Java.Lang.Object.GetObject<PoiItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(__this.Tel);
		}

		static Delegate cb_setTel_Ljava_lang_String_;

		static Delegate GetSetTel_Ljava_lang_String_Handler()
		{
			if (cb_setTel_Ljava_lang_String_ == null)
				cb_setTel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetTel_Ljava_lang_String_));
			return cb_setTel_Ljava_lang_String_;
		}

		static void n_SetTel_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PoiItem __this = Java.Lang.Object.GetObject<PoiItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Tel = p0;
		}

		static IntPtr id_getTel;
		static IntPtr id_setTel_Ljava_lang_String_;

		/// <summary>
		/// String property backed by getTel and setTel, using the same marshalling and dispatch as
		/// the other string properties.
		/// </summary>
		public virtual string Tel
		{
			[Register("getTel", "()Ljava/lang/String;", "GetGetTelHandler")]
			get
			{
				if (id_getTel == IntPtr.Zero)
					id_getTel = JNIEnv.GetMethodID(class_ref, "getTel", "()Ljava/lang/String;");
				if (GetType() == ThresholdType)
					return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getTel), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getTel", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register("setTel", "(Ljava/lang/String;)V", "GetSetTel_Ljava_lang_String_Handler")]
			set
			{
				if (id_setTel_Ljava_lang_String_ == IntPtr.Zero)
					id_setTel_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setTel", "(Ljava/lang/String;)V");
				// The temporary reference is shared by both dispatch branches and removed once
				// after them.
				IntPtr native_value = JNIEnv.NewString(value);
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_setTel_Ljava_lang_String_, new JValue[] { new JValue(native_value) });
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setTel", "(Ljava/lang/String;)V"), new JValue[] { new JValue(native_value) });
				JNIEnv.DeleteLocalRef(native_value);
			}
		}

		/// <summary>
		/// Delegate for Java calls to a managed override of getTitle; Title has no setter
		/// connector.
		/// </summary>
		static Delegate cb_getTitle;

		static Delegate GetGetTitleHandler()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetTitle));
			return cb_getTitle;
		}

		static IntPtr n_GetTitle(IntPtr jnienv, IntPtr native__this)
		{
			PoiItem __this = Java.Lang.Object.GetObject<PoiItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(__this.Title);
		}

		static IntPtr id_getTitle;

		/// <summary>
		/// Read-only through getTitle. Subclasses can still reach the mTitle field directly through
		/// MTitle.
		/// </summary>
		public virtual string Title
		{
			[Register("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get
			{
				if (id_getTitle == IntPtr.Zero)
					id_getTitle = JNIEnv.GetMethodID(class_ref, "getTitle", "()Ljava/lang/String;");
				if (GetType() == ThresholdType)
					return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getTitle), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java calls to a managed override of getTypeDes.
		/// </summary>
		static Delegate cb_getTypeDes;

		static Delegate GetGetTypeDesHandler()
		{
			if (cb_getTypeDes == null)
				cb_getTypeDes = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetTypeDes));
			return cb_getTypeDes;
		}

		static IntPtr n_GetTypeDes(IntPtr jnienv, IntPtr native__this)
		{
			PoiItem __this = Java.Lang.Object.GetObject<PoiItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(__this.TypeDes);
		}

		static Delegate cb_setTypeDes_Ljava_lang_String_;

		static Delegate GetSetTypeDes_Ljava_lang_String_Handler()
		{
			if (cb_setTypeDes_Ljava_lang_String_ == null)
				cb_setTypeDes_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetTypeDes_Ljava_lang_String_));
			return cb_setTypeDes_Ljava_lang_String_;
		}

		static void n_SetTypeDes_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PoiItem __this = Java.Lang.Object.GetObject<PoiItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TypeDes = p0;
		}

		static IntPtr id_getTypeDes;
		static IntPtr id_setTypeDes_Ljava_lang_String_;

		/// <summary>
		/// String property backed by getTypeDes and setTypeDes, marshalled like AdCode.
		/// </summary>
		public virtual string TypeDes
		{
			[Register("getTypeDes", "()Ljava/lang/String;", "GetGetTypeDesHandler")]
			get
			{
				if (id_getTypeDes == IntPtr.Zero)
					id_getTypeDes = JNIEnv.GetMethodID(class_ref, "getTypeDes", "()Ljava/lang/String;");
				if (GetType() == ThresholdType)
					return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getTypeDes), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getTypeDes", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register("setTypeDes", "(Ljava/lang/String;)V", "GetSetTypeDes_Ljava_lang_String_Handler")]
			set
			{
				if (id_setTypeDes_Ljava_lang_String_ == IntPtr.Zero)
					id_setTypeDes_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setTypeDes", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString(value);
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_setTypeDes_Ljava_lang_String_, new JValue[] { new JValue(native_value) });
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setTypeDes", "(Ljava/lang/String;)V"), new JValue[] { new JValue(native_value) });
				JNIEnv.DeleteLocalRef(native_value);
			}
		}

		/// <summary>
		/// Delegate for Java calls to a managed override of getWebsite.
		/// </summary>
		static Delegate cb_getWebsite;

		static Delegate GetGetWebsiteHandler()
		{
			if (cb_getWebsite == null)
				cb_getWebsite = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetWebsite));
			return cb_getWebsite;
		}

		static IntPtr n_GetWebsite(IntPtr jnienv, IntPtr native__this)
		{
			PoiItem __this = Java.Lang.Object.GetObject<PoiItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(__this.Website);
		}

		static Delegate cb_setWebsite_Ljava_lang_String_;

		static Delegate GetSetWebsite_Ljava_lang_String_Handler()
		{
			if (cb_setWebsite_Ljava_lang_String_ == null)
				cb_setWebsite_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetWebsite_Ljava_lang_String_));
			return cb_setWebsite_Ljava_lang_String_;
		}

		static void n_SetWebsite_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PoiItem __this = Java.Lang.Object.GetObject<PoiItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Website = p0;
		}

		static IntPtr id_getWebsite;
		static IntPtr id_setWebsite_Ljava_lang_String_;

		/// <summary>
		/// String property backed by getWebsite and setWebsite, marshalled like AdCode.
		/// </summary>
		public virtual string Website
		{
			[Register("getWebsite", "()Ljava/lang/String;", "GetGetWebsiteHandler")]
			get
			{
				if (id_getWebsite == IntPtr.Zero)
					id_getWebsite = JNIEnv.GetMethodID(class_ref, "getWebsite", "()Ljava/lang/String;");
				if (GetType() == ThresholdType)
					return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getWebsite), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getWebsite", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register("setWebsite", "(Ljava/lang/String;)V", "GetSetWebsite_Ljava_lang_String_Handler")]
			set
			{
				if (id_setWebsite_Ljava_lang_String_ == IntPtr.Zero)
					id_setWebsite_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setWebsite", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString(value);
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_setWebsite_Ljava_lang_String_, new JValue[] { new JValue(native_value) });
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setWebsite", "(Ljava/lang/String;)V"), new JValue[] { new JValue(native_value) });
				JNIEnv.DeleteLocalRef(native_value);
			}
		}

		/// <summary>
		/// Delegate that lets Java reach a managed override of describeContents from the
		/// IParcelable contract.
		/// </summary>
		static Delegate cb_describeContents;

		static Delegate GetDescribeContentsHandler()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_DescribeContents));
			return cb_describeContents;
		}

		/// <summary>
		/// Returns the managed override's int result directly to Java.
		/// </summary>
		static int n_DescribeContents(IntPtr jnienv, IntPtr native__this)
		{
			PoiItem __this = Java.Lang.Object.GetObject<PoiItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents();
		}

		static IntPtr id_describeContents;

		/// <summary>
		/// Implements IParcelable by returning the Java describeContents result, dispatched by the
		/// same type check as the properties.
		/// </summary>
		[Register("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual int DescribeContents()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID(class_ref, "describeContents", "()I");
			if (GetType() == ThresholdType)
				return JNIEnv.CallIntMethod(Handle, id_describeContents);
			return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "describeContents", "()I"));
		}

		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int>(n_WriteToParcel_Landroid_os_Parcel_I));
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Runs when Java asks a managed subclass to write itself into a Parcel. The Parcel
		/// reference belongs to the caller, so it is wrapped without taking ownership.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			PoiItem __this = Java.Lang.Object.GetObject<PoiItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Parcel p0 = Java.Lang.Object.GetObject<Parcel>(native_p0, JniHandleOwnership.DoNotTransfer);
			// Java passes the flags as a plain int. The cast keeps the same bits, so a value of 1
			// arrives as ParcelableWriteFlags.ReturnValue.
			ParcelableWriteFlags p1 = (ParcelableWriteFlags)native_p1;
			__this.WriteToParcel(p0, p1);
		}

		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;

		/// <summary>
		/// Writes this object's Java state into the given Parcel by calling the Java writeToParcel.
		/// The Parcel goes by its wrapper's handle and the flags as their int value.
		/// </summary>
		[Register("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual void WriteToParcel(Parcel p0, ParcelableWriteFlags p1)
		{
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID(class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			// The argument array is built once before the branch, so the virtual and nonvirtual
			// calls receive the same Parcel and flag values.
			JValue[] args = new JValue[] { new JValue(p0), new JValue((int)p1) };
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_writeToParcel_Landroid_os_Parcel_I, args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "writeToParcel", "(Landroid/os/Parcel;I)V"), args);
		}
	}
}
