/*
 * Wraps a Java offline-map manager object so .NET code can drive it through JNI. Each public
 * member looks up its Java method ID once, caches it in a static field and calls it on the wrapped
 * Handle. Strings go over as temporary Java strings, and Java lists or objects come back as
 * managed wrappers. The public constructor creates the Java object from a context and a download
 * listener. That listener can be a managed implementation, a Java object reached through the
 * invoker class, or an implementor that raises OfflineMapDownloadEventArgs to a Handler delegate.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Amap.Api.Maps.Offlinemap
{
	[global::Android.Runtime.Register ("com/amap/api/maps/offlinemap/OfflineMapManager", DoNotGenerateAcw=true)]
	public sealed class OfflineMapManager : Java.Lang.Object
	{
		/// <summary>
		/// Cache slot that JNIEnv.FindClass fills on the first class_ref read and reuses on later
		/// reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Each method ID below starts as IntPtr.Zero and is resolved by the member that uses it on
		/// its first call; zero means it has not been looked up yet, and once set it is shared by
		/// all instances.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_amap_api_maps_offlinemap_OfflineMapManager_OfflineMapDownloadListener_;
		static IntPtr id_getDownloadOfflineMapCityList;
		static IntPtr id_getDownloadingCityList;
		static IntPtr id_getOfflineMapCityList;
		static IntPtr id_downloadByCityCode_Ljava_lang_String_;
		static IntPtr id_downloadByCityName_Ljava_lang_String_;
		static IntPtr id_getItemByCityCode_Ljava_lang_String_;
		static IntPtr id_getItemByCityName_Ljava_lang_String_;
		static IntPtr id_pause;
		static IntPtr id_remove_Ljava_lang_String_;
		static IntPtr id_restart;
		static IntPtr id_stop;
		static IntPtr id_updateOfflineCityByCode_Ljava_lang_String_;
		static IntPtr id_updateOfflineCityByName_Ljava_lang_String_;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/amap/api/maps/offlinemap/OfflineMapManager", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
		/// managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (OfflineMapManager); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		internal OfflineMapManager (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/content/Context;Lcom/amap/api/maps/offlinemap/OfflineMapManager$OfflineMapDownloadListener;)V", "")]
		public OfflineMapManager (Android.Content.Context p0, IOfflineMapDownloadListener p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __signature = "(Landroid/content/Context;Lcom/amap/api/maps/offlinemap/OfflineMapManager$OfflineMapDownloadListener;)V";

			// A nonzero Handle means a Java object is already bound to this wrapper, so no second
			// Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			JValue[] __args = new JValue[] { new JValue ((IJavaObject) p0), new JValue ((IJavaObject) p1) };

			// A managed subclass is created by its own type instead of the cached class and
			// constructor ID, which only fit this exact class.
			if (GetType () != typeof (OfflineMapManager)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), __signature, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __signature, __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_Lcom_amap_api_maps_offlinemap_OfflineMapManager_OfflineMapDownloadListener_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcom_amap_api_maps_offlinemap_OfflineMapManager_OfflineMapDownloadListener_ = JNIEnv.GetMethodID (class_ref, "<init>", __signature);
			// StartCreateInstance allocates the object and FinishCreateInstance runs its
			// constructor. The handle is set in between, so the wrapper is already bound while the
			// Java constructor runs.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_amap_api_maps_offlinemap_OfflineMapManager_OfflineMapDownloadListener_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_amap_api_maps_offlinemap_OfflineMapManager_OfflineMapDownloadListener_, __args);
		}

		/// <summary>
		/// Each read makes a new Java call and wraps the returned java.util.List; this wrapper
		/// caches nothing here except the method ID.
		/// </summary>
		public IList<OfflineMapCity> DownloadOfflineMapCityList {
			[Register ("getDownloadOfflineMapCityList", "()Ljava/util/List;", "GetGetDownloadOfflineMapCityListHandler")]
			get {
				if (id_getDownloadOfflineMapCityList == IntPtr.Zero)
					id_getDownloadOfflineMapCityList = JNIEnv.GetMethodID (class_ref, "getDownloadOfflineMapCityList", "()Ljava/util/List;");
				return JavaList<OfflineMapCity>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getDownloadOfflineMapCityList), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java method returns an ArrayList of City, an element type unlike the OfflineMapCity
		/// of the other two lists.
		/// </summary>
		public IList<City> DownloadingCityList {
			[Register ("getDownloadingCityList", "()Ljava/util/ArrayList;", "GetGetDownloadingCityListHandler")]
			get {
				if (id_getDownloadingCityList == IntPtr.Zero)
					id_getDownloadingCityList = JNIEnv.GetMethodID (class_ref, "getDownloadingCityList", "()Ljava/util/ArrayList;");
				return JavaList<City>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getDownloadingCityList), JniHandleOwnership.TransferLocalRef);
			}
		}

		public IList<OfflineMapCity> OfflineMapCityList {
			[Register ("getOfflineMapCityList", "()Ljava/util/ArrayList;", "GetGetOfflineMapCityListHandler")]
			get {
				if (id_getOfflineMapCityList == IntPtr.Zero)
					id_getOfflineMapCityList = JNIEnv.GetMethodID (class_ref, "getOfflineMapCityList", "()Ljava/util/ArrayList;");
				return JavaList<OfflineMapCity>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getOfflineMapCityList), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Turns p0 into a Java string local reference, calls the Java method and deletes the
		/// reference afterwards, so repeated calls do not pile up local references. The Java
		/// boolean is returned unchanged.
		/// </summary>
		[Register ("downloadByCityCode", "(Ljava/lang/String;)Z", "")]
		public bool DownloadByCityCode (string p0)
		{
			if (id_downloadByCityCode_Ljava_lang_String_ == IntPtr.Zero)
				id_downloadByCityCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "downloadByCityCode", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_downloadByCityCode_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Same string-in, boolean-out pattern as DownloadByCityCode, with the Java
		/// downloadByCityName method.
		/// </summary>
		[Register ("downloadByCityName", "(Ljava/lang/String;)Z", "")]
		public bool DownloadByCityName (string p0)
		{
			if (id_downloadByCityName_Ljava_lang_String_ == IntPtr.Zero)
				id_downloadByCityName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "downloadByCityName", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_downloadByCityName_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// GetObject wraps the returned reference and takes ownership of the local ref; a null Java
		/// result gives a null OfflineMapCity.
		/// </summary>
		[Register ("getItemByCityCode", "(Ljava/lang/String;)Lcom/amap/api/maps/offlinemap/OfflineMapCity;", "")]
		public OfflineMapCity GetItemByCityCode (string p0)
		{
			if (id_getItemByCityCode_Ljava_lang_String_ == IntPtr.Zero)
				id_getItemByCityCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getItemByCityCode", "(Ljava/lang/String;)Lcom/amap/api/maps/offlinemap/OfflineMapCity;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			OfflineMapCity __ret = Java.Lang.Object.GetObject<OfflineMapCity> (JNIEnv.CallObjectMethod (Handle, id_getItemByCityCode_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Same lookup as GetItemByCityCode, with the Java getItemByCityName method.
		/// </summary>
		[Register ("getItemByCityName", "(Ljava/lang/String;)Lcom/amap/api/maps/offlinemap/OfflineMapCity;", "")]
		public OfflineMapCity GetItemByCityName (string p0)
		{
			if (id_getItemByCityName_Ljava_lang_String_ == IntPtr.Zero)
				id_getItemByCityName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getItemByCityName", "(Ljava/lang/String;)Lcom/amap/api/maps/offlinemap/OfflineMapCity;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			OfflineMapCity __ret = Java.Lang.Object.GetObject<OfflineMapCity> (JNIEnv.CallObjectMethod (Handle, id_getItemByCityName_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Pause, Restart and Stop take no arguments and return nothing, so each only resolves its
		/// ID and forwards the call to Handle.
		/// </summary>
		[Register ("pause", "()V", "")]
		public void Pause ()
		{
			if (id_pause == IntPtr.Zero)
				id_pause = JNIEnv.GetMethodID (class_ref, "pause", "()V");
			JNIEnv.CallVoidMethod (Handle, id_pause);
		}

		/// <summary>
		/// Same temporary-string pattern as the download methods; the Java boolean result is passed
		/// back as is.
		/// </summary>
		[Register ("remove", "(Ljava/lang/String;)Z", "")]
		public bool Remove (string p0)
		{
			if (id_remove_Ljava_lang_String_ == IntPtr.Zero)
				id_remove_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "remove", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_remove_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		[Register ("restart", "()V", "")]
		public void Restart ()
		{
			if (id_restart == IntPtr.Zero)
				id_restart = JNIEnv.GetMethodID (class_ref, "restart", "()V");
			JNIEnv.CallVoidMethod (Handle, id_restart);
		}

		[Register ("stop", "()V", "")]
		public void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			JNIEnv.CallVoidMethod (Handle, id_stop);
		}

		/// <summary>
		/// Same pattern again: p0 goes in as a temporary Java string, and the reference is deleted
		/// after the boolean result is read.
		/// </summary>
		[Register ("updateOfflineCityByCode", "(Ljava/lang/String;)Z", "")]
		public bool UpdateOfflineCityByCode (string p0)
		{
			if (id_updateOfflineCityByCode_Ljava_lang_String_ == IntPtr.Zero)
				id_updateOfflineCityByCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updateOfflineCityByCode", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_updateOfflineCityByCode_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		[Register ("updateOfflineCityByName", "(Ljava/lang/String;)Z", "")]
		public bool UpdateOfflineCityByName (string p0)
		{
			if (id_updateOfflineCityByName_Ljava_lang_String_ == IntPtr.Zero)
				id_updateOfflineCityByName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updateOfflineCityByName", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_updateOfflineCityByName_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.offlinemap']/class[@name='OfflineMapManager.OfflineMapDownloadListener']"
		[global::Android.Runtime.Register ("com/amap/api/maps/offlinemap/OfflineMapManager$OfflineMapDownloadListener", "", "Com.Amap.Api.Maps.Offlinemap.OfflineMapManager/IOfflineMapDownloadListenerInvoker")]
		public interface IOfflineMapDownloadListener : IJavaObject, IDisposable
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.offlinemap']/class[@name='OfflineMapManager.OfflineMapDownloadListener']/method[@name='onDownload' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("onDownload", "(IILjava/lang/String;)V", "GetOnDownload_IILjava_lang_String_Handler:Com.Amap.Api.Maps.Offlinemap.OfflineMapManager/IOfflineMapDownloadListenerInvoker, GaodeBinding.Droid")]
			void OnDownload (int p0, int p1, string p2);
		}

		/// <summary>
		/// Lets managed code call a Java object that implements the listener through
		/// IOfflineMapDownloadListener; the constructor rejects handles of any other Java type.
		/// </summary>
		[global::Android.Runtime.Register ("com/amap/api/maps/offlinemap/OfflineMapManager$OfflineMapDownloadListener", DoNotGenerateAcw=true)]
		internal class IOfflineMapDownloadListenerInvoker : Java.Lang.Object, IOfflineMapDownloadListener {

			/// <summary>
			/// Resolved once when the type initializes, and used only by Validate for the type
			/// check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/amap/api/maps/offlinemap/OfflineMapManager$OfflineMapDownloadListener");

			/// <summary>
			/// Per-instance global reference to the object's actual runtime class, used for method
			/// lookups and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			public IOfflineMapDownloadListenerInvoker (IntPtr handle, JniHandleOwnership transfer)
				: base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, so it is promoted to a global one
				// before deletion; local references stop being valid once the current JNI frame
				// ends.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (IOfflineMapDownloadListenerInvoker); }
			}

			public static IOfflineMapDownloadListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<IOfflineMapDownloadListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle, so an object of the wrong type
			/// throws InvalidCastException naming both types and is never wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.amap.api.maps.offlinemap.OfflineMapManager.OfflineMapDownloadListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and zeroes the field, so a second Dispose does
			/// not delete it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Created once and held in a static field, so the delegate handed to the native side
			/// stays referenced and is reused by every registration.
			/// </summary>
			static Delegate cb_onDownload_IILjava_lang_String_;

			static Delegate GetOnDownload_IILjava_lang_String_Handler ()
			{
				if (cb_onDownload_IILjava_lang_String_ == null)
					cb_onDownload_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_OnDownload_IILjava_lang_String_);
				return cb_onDownload_IILjava_lang_String_;
			}

			/// <summary>
			/// Entry point for Java calls to onDownload. It finds the managed listener behind
			/// native__this, reads the Java string without taking ownership, and forwards the two
			/// ints unchanged.
			/// </summary>
			static void n_OnDownload_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
			{
				IOfflineMapDownloadListener __this = Java.Lang.Object.GetObject<IOfflineMapDownloadListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.OnDownload (p0, p1, p2);
			}

			/// <summary>
			/// An instance field, not a static one, because the ID is looked up against this
			/// instance's class_ref.
			/// </summary>
			IntPtr id_onDownload_IILjava_lang_String_;

			/// <summary>
			/// Calls the Java listener from managed code; p2 becomes a temporary Java string that
			/// is deleted after the call.
			/// </summary>
			public void OnDownload (int p0, int p1, string p2)
			{
				if (id_onDownload_IILjava_lang_String_ == IntPtr.Zero)
					id_onDownload_IILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onDownload", "(IILjava/lang/String;)V");
				IntPtr native_p2 = JNIEnv.NewString (p2);
				JNIEnv.CallVoidMethod (Handle, id_onDownload_IILjava_lang_String_, new JValue (p0), new JValue (p1), new JValue (native_p2));
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Pass through class to wrap Java interface callback params in .NET EvenArgs
		/// </summary>
		public class OfflineMapDownloadEventArgs : EventArgs {
			/// <summary>
			/// Stores the three callback values as given; the properties only read them back, so an
			/// instance does not change after construction.
			/// </summary>
			public OfflineMapDownloadEventArgs (int p0, int p1, string p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}
			int p0;
			public int P0 {
				get { return p0; }
			}
		
			int p1;
			public int P1 {
				get { return p1; }
			}
		
			string p2;
			public string P2 {
				get { return p2; }
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.maps.offlinemap']/class[@name='OfflineMapManager.OfflineMapDownloadListener']"
		[Register ("mono/com/amap/api/maps/offlinemap/OfflineMapManager_OfflineMapDownloadListenerImplementor")]
		internal sealed class IOfflineMapDownloadListenerImplementor : Java.Lang.Object, IOfflineMapDownloadListener {
			/// <summary>
			/// Passed as the sender on each Handler call, so subscribers see the object this
			/// implementor was created for, not the implementor itself.
			/// </summary>
			object sender;

			public EventHandler<OfflineMapDownloadEventArgs> Handler;

			/// <summary>
			/// Creates the matching Java peer through its no-argument constructor, then stores
			/// sender once the Java object exists.
			/// </summary>
			public IOfflineMapDownloadListenerImplementor (object sender)
				: base (
					JNIEnv.StartCreateInstance ("mono/com/amap/api/maps/offlinemap/OfflineMapManager_OfflineMapDownloadListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.offlinemap']/class[@name='OfflineMapManager.OfflineMapDownloadListener']/method[@name='onDownload' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
			public void OnDownload (int p0, int p1, string p2)
			{
				// Copies Handler to a local first, so an unsubscribe between the null check and
				// the call cannot cause a NullReferenceException. With no subscribers, the Java
				// callback is dropped.
				var __h = Handler;
				if (__h != null)
					__h (this.sender, new OfflineMapDownloadEventArgs (p0, p1, p2));
			}

			/// <summary>
			/// True when no delegate remains on Handler, such as after every subscriber has been
			/// removed.
			/// </summary>
			internal static bool __IsEmpty (IOfflineMapDownloadListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
