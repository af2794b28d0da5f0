/*
 * Binds a Java crossroad record, a subclass of the Road binding, to .NET with read-write
 * properties that forward each get and set through JNI to the Java object behind Handle. As in its
 * base, each accessor looks up its Java method ID once into a static IntPtr and then reuses it.
 * class_ref, java_class_handle and Creator are redeclared with new, so these lookups run against
 * the Crossroad Java class rather than Road's. The public constructor creates the Java object,
 * while the internal one wraps an existing reference. String setters pass a temporary Java string
 * and free it after the call.
 */
using System;
using Android.Runtime;

namespace Com.Amap.Api.Services.Road {
	// Metadata.xml XPath reference: path="/api/package[@name='com.amap.api.services.road']/class[@name='Crossroad']"
	[global::Android.Runtime.Register ("com/amap/api/services/road/Crossroad", DoNotGenerateAcw=true)]
	public sealed partial class Crossroad : global::Com.Amap.Api.Services.Road.Road, global::Android.OS.IParcelable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.road']/class[@name='Crossroad']/field[@name='CREATOR']"
		static IntPtr CREATOR_jfieldId;
		/// <summary>
		/// Hides the base Creator; it reads and writes the CREATOR field of the Crossroad Java
		/// class, which is resolved through this class's own class_ref.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static new global::Android.OS.IParcelableCreator Creator {
			get {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				// GetObject takes over the local reference from GetStaticObjectField, so the
				// getter frees nothing itself.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// This local reference is only needed for SetStaticField, after which the static
				// field holds the object, so it is deleted at once.
				IntPtr __ret =JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CREATOR_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		/// <summary>
		/// Redeclared with new so that this class caches its own Java class reference; without it,
		/// lookups here would use the base class's handle and Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/amap/api/services/road/Crossroad", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Crossroad Java class and .NET type to the Java.Lang.Object base, replacing
		/// the ones inherited from Road.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Crossroad); }
		}

		/// <summary>
		/// Wraps a Java object that was created elsewhere; no Java constructor runs, and transfer
		/// says whether this wrapper owns the reference.
		/// </summary>
		internal Crossroad (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.road']/class[@name='Crossroad']/constructor[@name='Crossroad' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Crossroad () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, this wrapper is already bound to a Java object, so
			// returning here avoids creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the instance is created from the Java class registered for
			// the runtime type, using the "()V" signature, instead of from Crossroad; the cached
			// id_ctor only fits the Crossroad class itself.
			if (GetType () != typeof (Crossroad)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split in two steps: the start call's result is bound with SetHandle
				// first, and then the finish call completes construction on Handle.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Exact-type path: the no-argument Java constructor "<init>" with signature "()V" is
			// looked up once and cached.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef makes the wrapper take ownership of the local reference returned
			// for the new object.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Each property below pairs a getter ID and a setter ID, and each is filled on first use
		/// of its own accessor, so reading a property never resolves its setter.
		/// </summary>
		static IntPtr id_getDirection;
		static IntPtr id_setDirection_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.road']/class[@name='Crossroad']/method[@name='getDirection' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.road']/class[@name='Crossroad']/method[@name='setDirection' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public string Direction {
			[global::Android.Runtime.Register ("getDirection", "()Ljava/lang/String;", "GetGetDirectionHandler")]
			get {
				if (id_getDirection == IntPtr.Zero)
					id_getDirection = JNIEnv.GetMethodID (class_ref, "getDirection", "()Ljava/lang/String;");
				// The Java string result is converted to a .NET string, and its local reference is
				// released (TransferLocalRef).
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDirection), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setDirection", "(Ljava/lang/String;)V", "GetSetDirection_Ljava_lang_String_Handler")]
			set {
				if (id_setDirection_Ljava_lang_String_ == IntPtr.Zero)
					id_setDirection_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDirection", "(Ljava/lang/String;)V");
				// The .NET string is copied into a new Java string for the call; the Java side
				// receives it only as an argument, so the local reference is deleted afterwards
				// and repeated sets do not pile up local references.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.CallVoidMethod (Handle, id_setDirection_Ljava_lang_String_, new JValue (native_value));
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr id_getDistance;
		static IntPtr id_setDistance_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.road']/class[@name='Crossroad']/method[@name='getDistance' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.road']/class[@name='Crossroad']/method[@name='setDistance' and count(parameter)=1 and parameter[1][@type='float']]"
		public float Distance {
			[global::Android.Runtime.Register ("getDistance", "()F", "GetGetDistanceHandler")]
			get {
				if (id_getDistance == IntPtr.Zero)
					id_getDistance = JNIEnv.GetMethodID (class_ref, "getDistance", "()F");
				// Signature "()F" returns a Java float, which CallFloatMethod reads directly with
				// no conversion step.
				return JNIEnv.CallFloatMethod (Handle, id_getDistance);
			}
			[global::Android.Runtime.Register ("setDistance", "(F)V", "GetSetDistance_FHandler")]
			set {
				if (id_setDistance_F == IntPtr.Zero)
					id_setDistance_F = JNIEnv.GetMethodID (class_ref, "setDistance", "(F)V");
				// The float goes across directly as a JValue, so unlike the string setters there
				// is no local reference to delete.
				JNIEnv.CallVoidMethod (Handle, id_setDistance_F, new JValue (value));
			}
		}

		static IntPtr id_getFirstRoadId;
		static IntPtr id_setFirstRoadId_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.road']/class[@name='Crossroad']/method[@name='getFirstRoadId' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.road']/class[@name='Crossroad']/method[@name='setFirstRoadId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public string FirstRoadId {
			[global::Android.Runtime.Register ("getFirstRoadId", "()Ljava/lang/String;", "GetGetFirstRoadIdHandler")]
			get {
				if (id_getFirstRoadId == IntPtr.Zero)
					id_getFirstRoadId = JNIEnv.GetMethodID (class_ref, "getFirstRoadId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFirstRoadId), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setFirstRoadId", "(Ljava/lang/String;)V", "GetSetFirstRoadId_Ljava_lang_String_Handler")]
			set {
				if (id_setFirstRoadId_Ljava_lang_String_ == IntPtr.Zero)
					id_setFirstRoadId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFirstRoadId", "(Ljava/lang/String;)V");
				// Same create, call and delete order as in Direction: the local string must stay
				// alive until CallVoidMethod returns, and is freed only after it.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.CallVoidMethod (Handle, id_setFirstRoadId_Ljava_lang_String_, new JValue (native_value));
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr id_getFirstRoadName;
		static IntPtr id_setFirstRoadName_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.road']/class[@name='Crossroad']/method[@name='getFirstRoadName' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.road']/class[@name='Crossroad']/method[@name='setFirstRoadName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public string FirstRoadName {
			[global::Android.Runtime.Register ("getFirstRoadName", "()Ljava/lang/String;", "GetGetFirstRoadNameHandler")]
			get {
				if (id_getFirstRoadName == IntPtr.Zero)
					id_getFirstRoadName = JNIEnv.GetMethodID (class_ref, "getFirstRoadName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFirstRoadName), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setFirstRoadName", "(Ljava/lang/String;)V", "GetSetFirstRoadName_Ljava_lang_String_Handler")]
			set {
				if (id_setFirstRoadName_Ljava_lang_String_ == IntPtr.Zero)
					id_setFirstRoadName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFirstRoadName", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.CallVoidMethod (Handle, id_setFirstRoadName_Ljava_lang_String_, new JValue (native_value));
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// SecondRoadId and SecondRoadName mirror the first-road pair, each with its own cached
		/// getter and setter IDs.
		/// </summary>
		static IntPtr id_getSecondRoadId;
		static IntPtr id_setSecondRoadId_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.road']/class[@name='Crossroad']/method[@name='getSecondRoadId' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.road']/class[@name='Crossroad']/method[@name='setSecondRoadId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public string SecondRoadId {
			[global::Android.Runtime.Register ("getSecondRoadId", "()Ljava/lang/String;", "GetGetSecondRoadIdHandler")]
			get {
				if (id_getSecondRoadId == IntPtr.Zero)
					id_getSecondRoadId = JNIEnv.GetMethodID (class_ref, "getSecondRoadId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSecondRoadId), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSecondRoadId", "(Ljava/lang/String;)V", "GetSetSecondRoadId_Ljava_lang_String_Handler")]
			set {
				if (id_setSecondRoadId_Ljava_lang_String_ == IntPtr.Zero)
					id_setSecondRoadId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSecondRoadId", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.CallVoidMethod (Handle, id_setSecondRoadId_Ljava_lang_String_, new JValue (native_value));
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr id_getSecondRoadName;
		static IntPtr id_setSecondRoadName_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.road']/class[@name='Crossroad']/method[@name='getSecondRoadName' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.road']/class[@name='Crossroad']/method[@name='setSecondRoadName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public string SecondRoadName {
			[global::Android.Runtime.Register ("getSecondRoadName", "()Ljava/lang/String;", "GetGetSecondRoadNameHandler")]
			get {
				if (id_getSecondRoadName == IntPtr.Zero)
					id_getSecondRoadName = JNIEnv.GetMethodID (class_ref, "getSecondRoadName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSecondRoadName), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSecondRoadName", "(Ljava/lang/String;)V", "GetSetSecondRoadName_Ljava_lang_String_Handler")]
			set {
				if (id_setSecondRoadName_Ljava_lang_String_ == IntPtr.Zero)
					id_setSecondRoadName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSecondRoadName", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.CallVoidMethod (Handle, id_setSecondRoadName_Ljava_lang_String_, new JValue (native_value));
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

	}
}
