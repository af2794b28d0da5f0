/*
 * Exposes a Java coordinate-conversion class to C# through JNI. Each static wrapper looks up its
 * Java method ID on first use, keeps it in a static field, calls it on the cached class reference
 * and turns the returned local reference into a managed object or array.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Com.Amap.Api.Location.Core
{
	/// <summary> 坐标转换工具类
	 /// </summary>
    [Register ("com/amap/api/location/core/CoordinateConvert", DoNotGenerateAcw = true)]
	public class CoordinateConvert:Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle by ref on the first access, and later accesses
				// reuse it.
				return JNIEnv.FindClass ("com/amap/api/location/core/CoordinateConvert", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CoordinateConvert); }
		}

		protected CoordinateConvert (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;

		///<summary>
		/// Constructs an instance of CoordinateConvert.
		///</summary>
		[Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe CoordinateConvert ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java peer of its own type, so it is created from
			// GetType() rather than through the cached constructor ID.
			if (GetType () != typeof (CoordinateConvert)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_fromGpsToAMap_DD;
		/// <summary>
		/// 将GPS坐标转换为AMap坐标
		/// </summary>
		[Register ("fromGpsToAMap", "(DD)Lcom/amap/api/location/core/GeoPoint;", "")]
		public static unsafe global::Com.Amap.Api.Location.Core.GeoPoint FromGpsToAMap (double p0, double p1)
		{
			if (id_fromGpsToAMap_DD == IntPtr.Zero)
				id_fromGpsToAMap_DD = JNIEnv.GetStaticMethodID (class_ref, "fromGpsToAMap", "(DD)Lcom/amap/api/location/core/GeoPoint;");
			// TransferLocalRef hands the returned local reference to the wrapper, so no separate
			// delete is needed.
			return Java.Lang.Object.GetObject<global::Com.Amap.Api.Location.Core.GeoPoint> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromGpsToAMap_DD, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_fromSeveralGpsToAMap_arrayD;
		/// <summary>
		/// 将多组GPS原始坐标转换为AMap坐标
		/// </summary>
		[Register ("fromSeveralGpsToAMap", "([D)[D", "")]
		public static unsafe double[] FromSeveralGpsToAMap (double[] p0)
		{
			if (id_fromSeveralGpsToAMap_arrayD == IntPtr.Zero)
				id_fromSeveralGpsToAMap_arrayD = JNIEnv.GetStaticMethodID (class_ref, "fromSeveralGpsToAMap", "([D)[D");
			// The managed array is copied into a new Java array before the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			double[] __ret = (double[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromSeveralGpsToAMap_arrayD, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (double));
			// After the call the Java array's contents are copied back into p0, so changes made on
			// the Java side show up in the caller's array; for a null p0 both the copy and the
			// delete are skipped.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				 JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		static IntPtr id_fromSeveralGpsToAMap_Ljava_lang_String_;
		/// <summary>
		/// 将多组GPS原始坐标转换为AMap坐标
		/// </summary>
		[Register ("fromSeveralGpsToAMap", "(Ljava/lang/String;)[D", "")]
		public static unsafe double[] FromSeveralGpsToAMap (string p0)
		{
			if (id_fromSeveralGpsToAMap_Ljava_lang_String_ == IntPtr.Zero)
				id_fromSeveralGpsToAMap_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "fromSeveralGpsToAMap", "(Ljava/lang/String;)[D");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			double[] __ret = (double[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromSeveralGpsToAMap_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (double));
			// The Java string is a local reference, so it is released as soon as the call returns.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}


	}

}
