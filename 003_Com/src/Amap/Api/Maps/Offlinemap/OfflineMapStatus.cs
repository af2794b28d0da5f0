/*
 * Exposes the offline-map status codes as constants that mirror the Java fields, plus a thin JNI
 * wrapper that can create or adopt a Java status object.
 */
using System;
using Android.Runtime;

namespace Com.Amap.Api.Maps.Offlinemap
{
	[global::Android.Runtime.Register ("com/amap/api/maps/offlinemap/OfflineMapStatus", DoNotGenerateAcw=true)]
	public class OfflineMapStatus : Java.Lang.Object
	{
		/// <summary>
		/// The values do not follow the order listed: Error -1, Loading 0, Unzip 1, Waiting 2,
		/// Pause 3, Success 4, Stop 5. Compare against the named constants, not positions.
		/// </summary>
		[Register ("ERROR")]
		public const int Error = -1;

		[Register ("LOADING")]
		public const int Loading = 0;

		[Register ("PAUSE")]
		public const int Pause = 3;

		[Register ("STOP")]
		public const int Stop = 5;

		[Register ("SUCCESS")]
		public const int Success = 4;

		[Register ("UNZIP")]
		public const int Unzip = 1;

		[Register ("WAITING")]
		public const int Waiting = 2;

		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/amap/api/maps/offlinemap/OfflineMapStatus", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (OfflineMapStatus); }
		}

		protected OfflineMapStatus (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public OfflineMapStatus ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when a Java object is already bound. Subclasses are created by
			// their own type, while this exact class uses the cached no-argument constructor ID.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (OfflineMapStatus)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
	}
}
