/*
 * Wraps a Java Dining object so managed code can read its restaurant details, such as ratings,
 * cost, ordering links and photos, and can parcel it. Every property getter calls the matching
 * Java getter on this instance's handle each time it is read; the managed object stores no values
 * of its own. Method IDs are looked up lazily through class_ref, whose Java class handle is cached
 * in java_class_handle, and each ID is kept in its own static field. The Creator property reads or
 * replaces the Java class's static CREATOR field, and the binding runtime creates instances
 * through the internal constructor around existing Java references.
 */
using System;
using Android.Runtime;

namespace Com.Amap.Api.Services.Poisearch
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='Dining']"
	[global::Android.Runtime.Register ("com/amap/api/services/poisearch/Dining", DoNotGenerateAcw=true)]
	public sealed class Dining : global::Java.Lang.Object, global::Android.OS.IParcelable {

		/// <summary>
		/// Static JNI field ID for CREATOR, used by both accessors; it stays IntPtr.Zero until the
		/// first get or set resolves it against class_ref.
		/// </summary>
		static IntPtr CREATOR_jfieldId;
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// The static field value arrives as a local reference, and GetObject with
				// TransferLocalRef lets the returned wrapper own it, so it is not deleted here.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// A temporary local reference is made for the new creator, stored into the Java
				// static field, then deleted at once; the field keeps the object itself, so only
				// the temporary handle is released. Setting this changes CREATOR for every user of
				// the Java class in the process, not just for this wrapper.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CREATOR_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		/// <summary>
		/// Central entry to the Java class: FindClass resolves
		/// "com/amap/api/services/poisearch/Dining" and writes the handle into java_class_handle by
		/// ref, so later calls reuse it instead of searching again. All ID lookups below depend on
		/// this.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/amap/api/services/poisearch/Dining", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify the Java class and the managed type this
		/// binding maps to, for use by the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Dining); }
		}

		/// <summary>
		/// Storage behind class_ref; it is filled through the ref argument of FindClass and stays
		/// IntPtr.Zero until then.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Called by the binding runtime to wrap a Java Dining it already holds; transfer decides
		/// whether the wrapper takes over the reference or leaves it with the caller.
		/// </summary>
		internal Dining (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method IDs belong to the Java class, not to an object, so one static ID per getter
		/// serves every Dining instance.
		/// </summary>
		static IntPtr id_getAddition;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='Dining']/method[@name='getAddition' and count(parameter)=0]"
		public string Addition {
			[global::Android.Runtime.Register ("getAddition", "()Ljava/lang/String;", "GetGetAdditionHandler")]
			get {
				// The ID is resolved on first access and reused afterwards; the method name and
				// the "()Ljava/lang/String;" descriptor must match the Java getter exactly, or the
				// lookup raises a Java exception when the property is first read.
				if (id_getAddition == IntPtr.Zero)
					id_getAddition = JNIEnv.GetMethodID (class_ref, "getAddition", "()Ljava/lang/String;");
				// Handle is this instance's Java reference. The call returns a local reference to
				// a Java string, and GetString converts it and takes it over through
				// TransferLocalRef, so each read crosses into Java again.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAddition), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getAtmosphere;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='Dining']/method[@name='getAtmosphere' and count(parameter)=0]"
		public string Atmosphere {
			[global::Android.Runtime.Register ("getAtmosphere", "()Ljava/lang/String;", "GetGetAtmosphereHandler")]
			get {
				if (id_getAtmosphere == IntPtr.Zero)
					id_getAtmosphere = JNIEnv.GetMethodID (class_ref, "getAtmosphere", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAtmosphere), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getCost;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='Dining']/method[@name='getCost' and count(parameter)=0]"
		public string Cost {
			[global::Android.Runtime.Register ("getCost", "()Ljava/lang/String;", "GetGetCostHandler")]
			get {
				// Cost is returned as a string exactly as the Java getter gives it; any numeric
				// parsing is left to the caller.
				if (id_getCost == IntPtr.Zero)
					id_getCost = JNIEnv.GetMethodID (class_ref, "getCost", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCost), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getCpRating;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='Dining']/method[@name='getCpRating' and count(parameter)=0]"
		public string CpRating {
			[global::Android.Runtime.Register ("getCpRating", "()Ljava/lang/String;", "GetGetCpRatingHandler")]
			get {
				// CpRating, EnvironmentRating, Rating, ServiceRating and TasteRating are all
				// string-typed on the Java side too, so they are passed through unchanged with the
				// same lookup-then-call pattern.
				if (id_getCpRating == IntPtr.Zero)
					id_getCpRating = JNIEnv.GetMethodID (class_ref, "getCpRating", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCpRating), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getCuisines;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='Dining']/method[@name='getCuisines' and count(parameter)=0]"
		public string Cuisines {
			[global::Android.Runtime.Register ("getCuisines", "()Ljava/lang/String;", "GetGetCuisinesHandler")]
			get {
				if (id_getCuisines == IntPtr.Zero)
					id_getCuisines = JNIEnv.GetMethodID (class_ref, "getCuisines", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCuisines), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getDeepsrc;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='Dining']/method[@name='getDeepsrc' and count(parameter)=0]"
		public string Deepsrc {
			[global::Android.Runtime.Register ("getDeepsrc", "()Ljava/lang/String;", "GetGetDeepsrcHandler")]
			get {
				if (id_getDeepsrc == IntPtr.Zero)
					id_getDeepsrc = JNIEnv.GetMethodID (class_ref, "getDeepsrc", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDeepsrc), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getEnvironmentRating;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='Dining']/method[@name='getEnvironmentRating' and count(parameter)=0]"
		public string EnvironmentRating {
			[global::Android.Runtime.Register ("getEnvironmentRating", "()Ljava/lang/String;", "GetGetEnvironmentRatingHandler")]
			get {
				if (id_getEnvironmentRating == IntPtr.Zero)
					id_getEnvironmentRating = JNIEnv.GetMethodID (class_ref, "getEnvironmentRating", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEnvironmentRating), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getIntro;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='Dining']/method[@name='getIntro' and count(parameter)=0]"
		public string Intro {
			[global::Android.Runtime.Register ("getIntro", "()Ljava/lang/String;", "GetGetIntroHandler")]
			get {
				if (id_getIntro == IntPtr.Zero)
					id_getIntro = JNIEnv.GetMethodID (class_ref, "getIntro", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIntro), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_isMealOrdering;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='Dining']/method[@name='isMealOrdering' and count(parameter)=0]"
		public bool IsMealOrdering {
			[global::Android.Runtime.Register ("isMealOrdering", "()Z", "GetIsMealOrderingHandler")]
			get {
				// The "()Z" descriptor means the Java method returns boolean, so CallBooleanMethod
				// gives the value directly with no reference to release.
				if (id_isMealOrdering == IntPtr.Zero)
					id_isMealOrdering = JNIEnv.GetMethodID (class_ref, "isMealOrdering", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isMealOrdering);
			}
		}

		static IntPtr id_getOpentime;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='Dining']/method[@name='getOpentime' and count(parameter)=0]"
		public string Opentime {
			[global::Android.Runtime.Register ("getOpentime", "()Ljava/lang/String;", "GetGetOpentimeHandler")]
			get {
				if (id_getOpentime == IntPtr.Zero)
					id_getOpentime = JNIEnv.GetMethodID (class_ref, "getOpentime", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOpentime), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getOpentimeGDF;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='Dining']/method[@name='getOpentimeGDF' and count(parameter)=0]"
		public string OpentimeGDF {
			[global::Android.Runtime.Register ("getOpentimeGDF", "()Ljava/lang/String;", "GetGetOpentimeGDFHandler")]
			get {
				if (id_getOpentimeGDF == IntPtr.Zero)
					id_getOpentimeGDF = JNIEnv.GetMethodID (class_ref, "getOpentimeGDF", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOpentimeGDF), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getOrderinAppUrl;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='Dining']/method[@name='getOrderinAppUrl' and count(parameter)=0]"
		public string OrderinAppUrl {
			[global::Android.Runtime.Register ("getOrderinAppUrl", "()Ljava/lang/String;", "GetGetOrderinAppUrlHandler")]
			get {
				// The Java name "getOrderinAppUrl" must be kept exactly as written here; the
				// managed property name can differ, but the lookup string and the Register
				// attribute cannot.
				if (id_getOrderinAppUrl == IntPtr.Zero)
					id_getOrderinAppUrl = JNIEnv.GetMethodID (class_ref, "getOrderinAppUrl", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOrderinAppUrl), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getOrderingWapUrl;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='Dining']/method[@name='getOrderingWapUrl' and count(parameter)=0]"
		public string OrderingWapUrl {
			[global::Android.Runtime.Register ("getOrderingWapUrl", "()Ljava/lang/String;", "GetGetOrderingWapUrlHandler")]
			get {
				// OrderingWapUrl and OrderingWebUrl follow the same pattern, each with its own
				// cached ID and a fresh Java call on every read.
				if (id_getOrderingWapUrl == IntPtr.Zero)
					id_getOrderingWapUrl = JNIEnv.GetMethodID (class_ref, "getOrderingWapUrl", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOrderingWapUrl), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getOrderingWebUrl;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='Dining']/method[@name='getOrderingWebUrl' and count(parameter)=0]"
		public string OrderingWebUrl {
			[global::Android.Runtime.Register ("getOrderingWebUrl", "()Ljava/lang/String;", "GetGetOrderingWebUrlHandler")]
			get {
				if (id_getOrderingWebUrl == IntPtr.Zero)
					id_getOrderingWebUrl = JNIEnv.GetMethodID (class_ref, "getOrderingWebUrl", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOrderingWebUrl), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getPhotos;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='Dining']/method[@name='getPhotos' and count(parameter)=0]"
		public global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Poisearch.Photo> Photos {
			[global::Android.Runtime.Register ("getPhotos", "()Ljava/util/List;", "GetGetPhotosHandler")]
			get {
				if (id_getPhotos == IntPtr.Zero)
					id_getPhotos = JNIEnv.GetMethodID (class_ref, "getPhotos", "()Ljava/util/List;");
				// The Java java.util.List local reference is handed to FromJniHandle, which
				// exposes it as an IList of Photo wrappers and takes over that reference through
				// TransferLocalRef.
				return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Poisearch.Photo>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getPhotos), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getRating;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='Dining']/method[@name='getRating' and count(parameter)=0]"
		public string Rating {
			[global::Android.Runtime.Register ("getRating", "()Ljava/lang/String;", "GetGetRatingHandler")]
			get {
				if (id_getRating == IntPtr.Zero)
					id_getRating = JNIEnv.GetMethodID (class_ref, "getRating", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRating), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getRecommend;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='Dining']/method[@name='getRecommend' and count(parameter)=0]"
		public string Recommend {
			[global::Android.Runtime.Register ("getRecommend", "()Ljava/lang/String;", "GetGetRecommendHandler")]
			get {
				if (id_getRecommend == IntPtr.Zero)
					id_getRecommend = JNIEnv.GetMethodID (class_ref, "getRecommend", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRecommend), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getServiceRating;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='Dining']/method[@name='getServiceRating' and count(parameter)=0]"
		public string ServiceRating {
			[global::Android.Runtime.Register ("getServiceRating", "()Ljava/lang/String;", "GetGetServiceRatingHandler")]
			get {
				if (id_getServiceRating == IntPtr.Zero)
					id_getServiceRating = JNIEnv.GetMethodID (class_ref, "getServiceRating", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getServiceRating), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getTag;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='Dining']/method[@name='getTag' and count(parameter)=0]"
		public string Tag {
			[global::Android.Runtime.Register ("getTag", "()Ljava/lang/String;", "GetGetTagHandler")]
			get {
				// Tag reads the Java getTag string, using the same one-time lookup and per-read
				// call as the other string properties.
				if (id_getTag == IntPtr.Zero)
					id_getTag = JNIEnv.GetMethodID (class_ref, "getTag", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTag), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getTasteRating;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='Dining']/method[@name='getTasteRating' and count(parameter)=0]"
		public string TasteRating {
			[global::Android.Runtime.Register ("getTasteRating", "()Ljava/lang/String;", "GetGetTasteRatingHandler")]
			get {
				if (id_getTasteRating == IntPtr.Zero)
					id_getTasteRating = JNIEnv.GetMethodID (class_ref, "getTasteRating", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTasteRating), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_describeContents;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='Dining']/method[@name='describeContents' and count(parameter)=0]"
		[global::Android.Runtime.Register ("describeContents", "()I", "")]
		public int DescribeContents ()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			// Passes through the Java describeContents result; no managed logic is added.
			return JNIEnv.CallIntMethod (Handle, id_describeContents);
		}

		/// <summary>
		/// Cached ID for writeToParcel; its name includes the descriptor, which tells it apart from
		/// any other writeToParcel signature.
		/// </summary>
		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='Dining']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			// Arguments must follow the descriptor "(Landroid/os/Parcel;I)V": the Parcel wrapper
			// first, then the ParcelableWriteFlags cast to int because the Java side takes a plain
			// int. For example, flags with value 1 are passed as the int 1.
			JNIEnv.CallVoidMethod (Handle, id_writeToParcel_Landroid_os_Parcel_I, new JValue[] {
				new JValue (p0),
				new JValue ((int) p1)
			});
		}

	}
}
