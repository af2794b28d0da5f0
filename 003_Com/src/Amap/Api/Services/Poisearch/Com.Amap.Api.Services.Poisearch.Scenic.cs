/*
 * Exposes a Java scenic-spot record from the com/amap/api/services/poisearch package to .NET, with
 * instance members that are only getters or calls, each forwarding through JNI to the Java object
 * behind Handle. Each member looks up its Java field or method ID once, on first use, into a
 * static IntPtr and reuses it afterwards. All of these lookups go through class_ref, which
 * resolves and caches the Java class. String getters turn the returned Java string into a .NET
 * string, and Photos wraps the returned java.util.List. DescribeContents and WriteToParcel pass
 * the Android Parcelable contract on to the Java implementation.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Amap.Api.Services.Poisearch {


	[global::Android.Runtime.Register ("com/amap/api/services/poisearch/Scenic", DoNotGenerateAcw=true)]
	public sealed partial class Scenic : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Cached JNI ID of the static Java field CREATOR; zero means it has not been looked up
		/// yet, and both accessors fill it lazily before first use.
		/// </summary>
		static IntPtr CREATOR_jfieldId;

		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				// GetObject takes ownership of the local reference from GetStaticObjectField
				// (TransferLocalRef), so the getter deletes nothing itself, unlike the setter.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// The value becomes a new local JNI reference that is needed only for
				// SetStaticField; once the Java field stores it, the field holds the object, so
				// the local reference is deleted right after to keep local references from piling
				// up.
				IntPtr __ret =JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CREATOR_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		/// <summary>
		/// Holds the class reference that FindClass resolves on the first access through class_ref
		/// and reuses afterwards; every ID lookup in this class depends on it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/amap/api/services/poisearch/Scenic", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report to the Java.Lang.Object base the Java class and
		/// .NET type that this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Scenic); }
		}

		/// <summary>
		/// Wraps an existing Java object without running any Java constructor; transfer decides
		/// whether this wrapper takes over the given reference.
		/// </summary>
		internal Scenic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getDeepsrc;
		public string Deepsrc {
			[global::Android.Runtime.Register ("getDeepsrc", "()Ljava/lang/String;", "GetGetDeepsrcHandler")]
			get {
				// Same pattern in every getter below: look up the method ID once by name and JNI
				// signature, here a method with no arguments that returns java.lang.String, then
				// call it on Handle.
				if (id_getDeepsrc == IntPtr.Zero)
					id_getDeepsrc = JNIEnv.GetMethodID (class_ref, "getDeepsrc", "()Ljava/lang/String;");
				// GetString converts the returned Java string and, because of TransferLocalRef,
				// releases its local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDeepsrc), JniHandleOwnership.TransferLocalRef);
			}

		}

		static IntPtr id_getIntro;
		public string Intro {
			[global::Android.Runtime.Register ("getIntro", "()Ljava/lang/String;", "GetGetIntroHandler")]
			get {
				if (id_getIntro == IntPtr.Zero)
					id_getIntro = JNIEnv.GetMethodID (class_ref, "getIntro", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIntro), JniHandleOwnership.TransferLocalRef);
			}

		}

		static IntPtr id_getLevel;
		public string Level {
			[global::Android.Runtime.Register ("getLevel", "()Ljava/lang/String;", "GetGetLevelHandler")]
			get {
				if (id_getLevel == IntPtr.Zero)
					id_getLevel = JNIEnv.GetMethodID (class_ref, "getLevel", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLevel), JniHandleOwnership.TransferLocalRef);
			}

		}

		static IntPtr id_getOpentime;
		public string Opentime {
			[global::Android.Runtime.Register ("getOpentime", "()Ljava/lang/String;", "GetGetOpentimeHandler")]
			get {
				if (id_getOpentime == IntPtr.Zero)
					id_getOpentime = JNIEnv.GetMethodID (class_ref, "getOpentime", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOpentime), JniHandleOwnership.TransferLocalRef);
			}

		}

		static IntPtr id_getOpentimeGDF;
		public string OpentimeGDF {
			[global::Android.Runtime.Register ("getOpentimeGDF", "()Ljava/lang/String;", "GetGetOpentimeGDFHandler")]
			get {
				if (id_getOpentimeGDF == IntPtr.Zero)
					id_getOpentimeGDF = JNIEnv.GetMethodID (class_ref, "getOpentimeGDF", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOpentimeGDF), JniHandleOwnership.TransferLocalRef);
			}

		}

		static IntPtr id_getOrderWapUrl;
		public string OrderWapUrl {
			[global::Android.Runtime.Register ("getOrderWapUrl", "()Ljava/lang/String;", "GetGetOrderWapUrlHandler")]
			get {
				if (id_getOrderWapUrl == IntPtr.Zero)
					id_getOrderWapUrl = JNIEnv.GetMethodID (class_ref, "getOrderWapUrl", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOrderWapUrl), JniHandleOwnership.TransferLocalRef);
			}

		}

		static IntPtr id_getOrderWebUrl;
		public string OrderWebUrl {
			[global::Android.Runtime.Register ("getOrderWebUrl", "()Ljava/lang/String;", "GetGetOrderWebUrlHandler")]
			get {
				if (id_getOrderWebUrl == IntPtr.Zero)
					id_getOrderWebUrl = JNIEnv.GetMethodID (class_ref, "getOrderWebUrl", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOrderWebUrl), JniHandleOwnership.TransferLocalRef);
			}

		}

		static IntPtr id_getPhotos;
		public global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Poisearch.Photo> Photos {
			[global::Android.Runtime.Register ("getPhotos", "()Ljava/util/List;", "GetGetPhotosHandler")]
			get {
				if (id_getPhotos == IntPtr.Zero)
					id_getPhotos = JNIEnv.GetMethodID (class_ref, "getPhotos", "()Ljava/util/List;");
				// The returned java.util.List is wrapped as a JavaList of Photo that takes
				// ownership of the local reference; the signature carries no element type, so
				// Photo is supplied on the .NET side.
				return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Poisearch.Photo>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getPhotos), JniHandleOwnership.TransferLocalRef);
			}

		}

		static IntPtr id_getPrice;
		public string Price {
			[global::Android.Runtime.Register ("getPrice", "()Ljava/lang/String;", "GetGetPriceHandler")]
			get {
				if (id_getPrice == IntPtr.Zero)
					id_getPrice = JNIEnv.GetMethodID (class_ref, "getPrice", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPrice), JniHandleOwnership.TransferLocalRef);
			}

		}

		static IntPtr id_getRating;
		public string Rating {
			[global::Android.Runtime.Register ("getRating", "()Ljava/lang/String;", "GetGetRatingHandler")]
			get {
				if (id_getRating == IntPtr.Zero)
					id_getRating = JNIEnv.GetMethodID (class_ref, "getRating", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRating), JniHandleOwnership.TransferLocalRef);
			}

		}

		static IntPtr id_getRecommend;
		public string Recommend {
			[global::Android.Runtime.Register ("getRecommend", "()Ljava/lang/String;", "GetGetRecommendHandler")]
			get {
				if (id_getRecommend == IntPtr.Zero)
					id_getRecommend = JNIEnv.GetMethodID (class_ref, "getRecommend", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRecommend), JniHandleOwnership.TransferLocalRef);
			}

		}

		static IntPtr id_getSeason;
		public string Season {
			[global::Android.Runtime.Register ("getSeason", "()Ljava/lang/String;", "GetGetSeasonHandler")]
			get {
				if (id_getSeason == IntPtr.Zero)
					id_getSeason = JNIEnv.GetMethodID (class_ref, "getSeason", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSeason), JniHandleOwnership.TransferLocalRef);
			}

		}

		static IntPtr id_getTheme;
		public string Theme {
			[global::Android.Runtime.Register ("getTheme", "()Ljava/lang/String;", "GetGetThemeHandler")]
			get {
				if (id_getTheme == IntPtr.Zero)
					id_getTheme = JNIEnv.GetMethodID (class_ref, "getTheme", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTheme), JniHandleOwnership.TransferLocalRef);
			}

		}

		static IntPtr id_describeContents;
		[global::Android.Runtime.Register ("describeContents", "()I", "")]
		public int DescribeContents ()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			// Signature "()I" means no arguments and an int result, which is returned as is.
			return JNIEnv.CallIntMethod (Handle, id_describeContents);
		}

		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			JNIEnv.CallVoidMethod (Handle, id_writeToParcel_Landroid_os_Parcel_I, new JValue (p0), new JValue ((int) p1));
		}

	}
}
