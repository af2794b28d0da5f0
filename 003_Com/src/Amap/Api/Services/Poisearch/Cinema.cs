/*
 * Wraps a Java Cinema object so managed code can read its details and parcel it, with every value
 * fetched from Java over JNI. Each getter looks up its Java method ID once, caches it in a static
 * field, and then calls that method on this instance's Java handle. The Java class reference
 * behind those lookups is resolved through class_ref and kept in java_class_handle, and the
 * Creator property reads or replaces the Java class's static CREATOR field. Instances are only
 * built by the binding runtime through the internal constructor from an existing Java reference.
 */
using System;
using Android.Runtime;

namespace Com.Amap.Api.Services.Poisearch
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='Cinema']"
	[global::Android.Runtime.Register ("com/amap/api/services/poisearch/Cinema", DoNotGenerateAcw=true)]
	public sealed class Cinema : global::Java.Lang.Object, global::Android.OS.IParcelable {

		/// <summary>
		/// Cached JNI field ID for the static CREATOR field, shared by the getter and setter below;
		/// IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr CREATOR_jfieldId;
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// GetStaticObjectField hands back a JNI local reference; TransferLocalRef makes
				// the returned wrapper take it over, so nothing else must delete it.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// ToLocalJniHandle creates a local reference to the managed value's Java peer. It
				// is deleted right after the store because the static field then holds the object
				// itself; without the delete, local references would pile up across repeated sets.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CREATOR_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		/// <summary>
		/// Every method and field ID lookup in this class goes through here; FindClass fills
		/// java_class_handle through the ref argument, so the Java class is normally located once
		/// and reused afterwards.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/amap/api/services/poisearch/Cinema", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this binding maps to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Cinema); }
		}

		internal static IntPtr java_class_handle;

		/// <summary>
		/// Used by the binding runtime to wrap an existing Java Cinema; transfer states whether
		/// this wrapper takes over the given reference or only borrows it.
		/// </summary>
		internal Cinema (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getDeepsrc;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='Cinema']/method[@name='getDeepsrc' and count(parameter)=0]"
		public string Deepsrc {
			[global::Android.Runtime.Register ("getDeepsrc", "()Ljava/lang/String;", "GetGetDeepsrcHandler")]
			get {
				// Lazy lookup: the name and the descriptor "()Ljava/lang/String;" (no arguments,
				// returns java.lang.String) must match the Java method exactly, or the lookup
				// fails with a Java exception on first access. Every getter below follows this
				// same pattern with its own static ID field.
				if (id_getDeepsrc == IntPtr.Zero)
					id_getDeepsrc = JNIEnv.GetMethodID (class_ref, "getDeepsrc", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference to the Java string; GetString turns
				// it into a .NET string and, through TransferLocalRef, takes over that reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDeepsrc), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getIntro;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='Cinema']/method[@name='getIntro' and count(parameter)=0]"
		public string Intro {
			[global::Android.Runtime.Register ("getIntro", "()Ljava/lang/String;", "GetGetIntroHandler")]
			get {
				if (id_getIntro == IntPtr.Zero)
					id_getIntro = JNIEnv.GetMethodID (class_ref, "getIntro", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIntro), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_isSeatOrdering;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='Cinema']/method[@name='isSeatOrdering' and count(parameter)=0]"
		public bool IsSeatOrdering {
			[global::Android.Runtime.Register ("isSeatOrdering", "()Z", "GetIsSeatOrderingHandler")]
			get {
				if (id_isSeatOrdering == IntPtr.Zero)
					id_isSeatOrdering = JNIEnv.GetMethodID (class_ref, "isSeatOrdering", "()Z");
				// The "()Z" descriptor means a Java boolean return, so CallBooleanMethod is used
				// and no object reference is involved.
				return JNIEnv.CallBooleanMethod (Handle, id_isSeatOrdering);
			}
		}

		static IntPtr id_getOpentime;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='Cinema']/method[@name='getOpentime' and count(parameter)=0]"
		public string Opentime {
			[global::Android.Runtime.Register ("getOpentime", "()Ljava/lang/String;", "GetGetOpentimeHandler")]
			get {
				if (id_getOpentime == IntPtr.Zero)
					id_getOpentime = JNIEnv.GetMethodID (class_ref, "getOpentime", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOpentime), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getOpentimeGDF;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='Cinema']/method[@name='getOpentimeGDF' and count(parameter)=0]"
		public string OpentimeGDF {
			[global::Android.Runtime.Register ("getOpentimeGDF", "()Ljava/lang/String;", "GetGetOpentimeGDFHandler")]
			get {
				if (id_getOpentimeGDF == IntPtr.Zero)
					id_getOpentimeGDF = JNIEnv.GetMethodID (class_ref, "getOpentimeGDF", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOpentimeGDF), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getParking;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='Cinema']/method[@name='getParking' and count(parameter)=0]"
		public string Parking {
			[global::Android.Runtime.Register ("getParking", "()Ljava/lang/String;", "GetGetParkingHandler")]
			get {
				if (id_getParking == IntPtr.Zero)
					id_getParking = JNIEnv.GetMethodID (class_ref, "getParking", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getParking), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getPhotos;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='Cinema']/method[@name='getPhotos' and count(parameter)=0]"
		public global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Poisearch.Photo> Photos {
			[global::Android.Runtime.Register ("getPhotos", "()Ljava/util/List;", "GetGetPhotosHandler")]
			get {
				if (id_getPhotos == IntPtr.Zero)
					id_getPhotos = JNIEnv.GetMethodID (class_ref, "getPhotos", "()Ljava/util/List;");
				// The Java java.util.List comes back as a local reference, and FromJniHandle
				// exposes it as an IList of Photo wrappers while taking over that reference.
				return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Poisearch.Photo>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getPhotos), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getRating;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='Cinema']/method[@name='getRating' and count(parameter)=0]"
		public string Rating {
			[global::Android.Runtime.Register ("getRating", "()Ljava/lang/String;", "GetGetRatingHandler")]
			get {
				if (id_getRating == IntPtr.Zero)
					id_getRating = JNIEnv.GetMethodID (class_ref, "getRating", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRating), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_describeContents;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='Cinema']/method[@name='describeContents' and count(parameter)=0]"
		[global::Android.Runtime.Register ("describeContents", "()I", "")]
		public int DescribeContents ()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			// Returns whatever the Java describeContents reports; no managed logic is added.
			return JNIEnv.CallIntMethod (Handle, id_describeContents);
		}

		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='Cinema']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			// The JValue array must match the descriptor order: the Parcel first, then the flags
			// cast to int because the Java method takes a plain int.
			JNIEnv.CallVoidMethod (Handle, id_writeToParcel_Landroid_os_Parcel_I, new JValue[] {
				new JValue (p0),
				new JValue ((int) p1)
			});
		}

	}
}
