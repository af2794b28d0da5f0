/*
 * Forwards calls on a managed ProtocalHandler wrapper to the Java object it holds by handle. Each
 * member looks up its Java method ID on first use, caches it in a static field, calls the method
 * on Handle, and converts the returned local reference into a managed string, byte array or Java
 * object. No Java callable wrapper is generated for this class.
 */
using System;
using Android.Runtime;

namespace Com.Amap.Api.Maps.Offlinemap {
	[global::Android.Runtime.RegisterAttribute ("com/amap/api/maps/offlinemap/ProtocalHandler", DoNotGenerateAcw=true)]
	internal class ProtocalHandlerInvoker : global::Com.Amap.Api.Maps.Offlinemap.ProtocalHandler {

		/// <summary>
		/// Method IDs are shared by all instances; IntPtr.Zero means the ID has not been looked up
		/// yet.
		/// </summary>
		static IntPtr id_getRequestString;
		static IntPtr id_getUrl;
		static IntPtr id_getProtoBufferRequest;
		static IntPtr id_loadData_Ljava_io_InputStream_;

		/// <summary>
		/// The transfer value tells the base class whether to take over, copy or leave the given
		/// JNI handle.
		/// </summary>
		public ProtocalHandlerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override Type ThresholdType {
			get { return typeof (ProtocalHandlerInvoker); }
		}


		#region API stubs

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.offlinemap']/class[@name='ProtocalHandler']/method[@name='getRequestString' and count(parameter)=0]"
		protected override unsafe string RequestString {
			[Register ("getRequestString", "()Ljava/lang/String;", "GetGetRequestStringHandler")]
			get {
				if (id_getRequestString == IntPtr.Zero)
					id_getRequestString = JNIEnv.GetMethodID (class_ref, "getRequestString", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString release the local reference from
				// CallObjectMethod once the Java string has been copied into a managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRequestString), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.offlinemap']/class[@name='ProtocalHandler']/method[@name='getUrl' and count(parameter)=0]"
		protected override unsafe string Url {
			[Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
			get {
				if (id_getUrl == IntPtr.Zero)
					id_getUrl = JNIEnv.GetMethodID (class_ref, "getUrl", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUrl), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.offlinemap']/class[@name='ProtocalHandler']/method[@name='getProtoBufferRequest' and count(parameter)=0]"
		[Register ("getProtoBufferRequest", "()[B", "GetGetProtoBufferRequestHandler")]
		protected override unsafe byte[] GetProtoBufferRequest ()
		{
			if (id_getProtoBufferRequest == IntPtr.Zero)
				id_getProtoBufferRequest = JNIEnv.GetMethodID (class_ref, "getProtoBufferRequest", "()[B");
			// GetArray builds a managed byte array from the Java byte array and releases the local
			// reference, as the string getters do.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getProtoBufferRequest), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.offlinemap']/class[@name='ProtocalHandler']/method[@name='loadData' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("loadData", "(Ljava/io/InputStream;)Ljava/lang/Object;", "GetLoadData_Ljava_io_InputStream_Handler")]
		protected override unsafe global::Java.Lang.Object LoadData (global::System.IO.Stream p0)
		{
			if (id_loadData_Ljava_io_InputStream_ == IntPtr.Zero)
				id_loadData_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "loadData", "(Ljava/io/InputStream;)Ljava/lang/Object;");
			// The managed stream is wrapped as a Java InputStream and passed to loadData as a
			// local reference.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_loadData_Ljava_io_InputStream_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// The result has already been converted, so the stream's local reference can be freed
			// before returning.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		#endregion
	}
}
