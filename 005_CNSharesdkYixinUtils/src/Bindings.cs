/*
 * Wraps three Java classes from the cn.sharesdk.yixin.utils package as .NET types for
 * Xamarin.Android: an exception type and two message data types that implement
 * YXMessage.IYXMessageData. Each wrapper holds a JNI handle to its Java peer. It looks up its Java
 * class once through class_ref and caches field and method IDs in static fields on first use.
 * Managed calls to the string properties and to DataType, Read, VerifyData and Write forward over
 * JNI to the Java object. The static n_ methods, reached through the handler named in each
 * Register attribute, carry calls from Java back into a managed override when a C# subclass
 * replaces one.
 */
namespace CN.Sharesdk.Yixin.Utils
{
	using System;
	using Android.Runtime;

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.sharesdk.yixin.utils']/class[@name='YixinClientNotExistException']"
	[global::Android.Runtime.Register ("cn/sharesdk/yixin/utils/YixinClientNotExistException", DoNotGenerateAcw=true)]
	public class YixinClientNotExistException : global::Java.Lang.Exception {

		/// <summary>
		/// Cached global reference to the Java class, filled by JNIEnv.FindClass the first time
		/// class_ref is read and reused afterwards. The new modifier hides the base type's member
		/// of the same name, so this wrapper resolves its own class rather than the base one.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the class by its JNI slash-separated name. Because the handle field is passed
		/// by ref, FindClass skips the lookup once java_class_handle is non-zero.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cn/sharesdk/yixin/utils/YixinClientNotExistException", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// binding stands for. The message data methods below compare GetType() with ThresholdType
		/// to choose between a virtual and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (YixinClientNotExistException); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object. transfer says whether
		/// the wrapper takes over the incoming reference or leaves it with the caller.
		/// </summary>
		protected YixinClientNotExistException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the no-argument Java constructor, looked up once and shared by every
		/// instance.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.sharesdk.yixin.utils']/class[@name='YixinClientNotExistException']/constructor[@name='YixinClientNotExistException' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public YixinClientNotExistException ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the Java object was built first and this managed
			// peer is only being attached to it; creating a second Java object here would orphan
			// the first.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of its own callable wrapper class rather
				// than of the bound class, or Java-side overrides could never reach the C#
				// overrides. StartCreateInstance resolves that class from the managed type.
				if (GetType () != typeof (YixinClientNotExistException)) {
					// This first step only allocates the Java object, and SetHandle takes over the
					// returned local reference. The managed peer is therefore bound before
					// FinishCreateInstance runs the Java constructor, so a callback made during
					// construction can find it.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For the exact bound type, the constructor is called through its cached method ID
				// on class_ref, with the same allocate, bind, then construct order.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor), 
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}

namespace CN.Sharesdk.Yixin.Utils
{
	using System;
	using Android.Runtime;

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.sharesdk.yixin.utils']/class[@name='YXVideoMessageData']"
	[global::Android.Runtime.Register ("cn/sharesdk/yixin/utils/YXVideoMessageData", DoNotGenerateAcw=true)]
	public class YXVideoMessageData : global::Java.Lang.Object, global::CN.Sharesdk.Yixin.Utils.YXMessage.IYXMessageData {

		/// <summary>
		/// Field ID for the Java String field videoLowBandUrl, looked up lazily from class_ref. A
		/// field ID stays valid while the class is loaded, so one lookup serves every instance.
		/// </summary>
		static IntPtr videoLowBandUrl_jfieldId;

		[global::Android.Runtime.Register ("videoLowBandUrl")]
		public string VideoLowBandUrl {
			get {
				if (videoLowBandUrl_jfieldId == IntPtr.Zero)
					videoLowBandUrl_jfieldId = JNIEnv.GetFieldID (class_ref, "videoLowBandUrl", "Ljava/lang/String;");
				// GetObjectField returns a new local reference, or zero when the Java field is
				// null. GetString with TransferLocalRef copies it into a .NET string (null for
				// zero) and releases the reference, so repeated reads do not fill the JNI local
				// reference table.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, videoLowBandUrl_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (videoLowBandUrl_jfieldId == IntPtr.Zero)
					videoLowBandUrl_jfieldId = JNIEnv.GetFieldID (class_ref, "videoLowBandUrl", "Ljava/lang/String;");
				// NewString creates the Java string as a local reference, and a null value yields
				// a zero handle that stores a Java null. Once SetField has run, the Java object
				// holds its own reference, so the local one is deleted at once.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, videoLowBandUrl_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// videoUrl follows the same pattern as videoLowBandUrl: the same lazy ID caching and
		/// reference handling, with its own field ID.
		/// </summary>
		static IntPtr videoUrl_jfieldId;

		[global::Android.Runtime.Register ("videoUrl")]
		public string VideoUrl {
			get {
				if (videoUrl_jfieldId == IntPtr.Zero)
					videoUrl_jfieldId = JNIEnv.GetFieldID (class_ref, "videoUrl", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, videoUrl_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (videoUrl_jfieldId == IntPtr.Zero)
					videoUrl_jfieldId = JNIEnv.GetFieldID (class_ref, "videoUrl", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, videoUrl_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		/// <summary>
		/// This class handle belongs to YXVideoMessageData alone, so field and method IDs below are
		/// resolved against this Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cn/sharesdk/yixin/utils/YXVideoMessageData", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (YXVideoMessageData); }
		}

		/// <summary>
		/// Activation constructor, used when GetObject meets a Java instance of this class that has
		/// no managed peer yet.
		/// </summary>
		protected YXVideoMessageData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.sharesdk.yixin.utils']/class[@name='YXVideoMessageData']/constructor[@name='YXVideoMessageData' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public YXVideoMessageData ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// This is the same subclass split as in the exception constructor: a derived C#
				// type gets an instance of its own Java callable wrapper class.
				if (GetType () != typeof (YXVideoMessageData)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor), 
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Connector delegate for dataType, created once and kept in a static field so the delegate
		/// handed to native code stays reachable while Java may still call it.
		/// </summary>
		static Delegate cb_dataType;
		#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on DataType. The runtime calls it
		/// when it registers native methods for the Java class of a managed subclass that overrides
		/// DataType.
		/// </summary>
		static Delegate GetDataTypeHandler ()
		{
			if (cb_dataType == null)
				cb_dataType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DataType);
			return cb_dataType;
		}

		/// <summary>
		/// Entry point from Java. jnienv and native__this belong to the current JNI call, so
		/// GetObject uses DoNotTransfer and leaves them with the caller. It returns the managed
		/// peer, whose virtual DataType then runs any C# override.
		/// </summary>
		static IntPtr n_DataType (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Sharesdk.Yixin.Utils.YXVideoMessageData __this = global::Java.Lang.Object.GetObject<global::CN.Sharesdk.Yixin.Utils.YXVideoMessageData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the returned MessageType for
			// the JNI return; a null result becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.DataType ());
		}
		#pragma warning restore 0169

		static IntPtr id_dataType;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.sharesdk.yixin.utils']/class[@name='YXVideoMessageData']/method[@name='dataType' and count(parameter)=0]"
		[Register ("dataType", "()Lcn/sharesdk/yixin/utils/YXMessage$MessageType;", "GetDataTypeHandler")]
		public virtual global::CN.Sharesdk.Yixin.Utils.YXMessage.MessageType DataType ()
		{
			if (id_dataType == IntPtr.Zero)
				id_dataType = JNIEnv.GetMethodID (class_ref, "dataType", "()Lcn/sharesdk/yixin/utils/YXMessage$MessageType;");
			// For the bound type itself, a normal virtual call is made. For a managed subclass,
			// the Java object is its callable wrapper, whose dataType override calls back into
			// n_DataType. A virtual call there would loop when a C# override calls
			// base.DataType(), so the nonvirtual call runs the implementation on ThresholdClass
			// directly, looking up that ID on each call.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::CN.Sharesdk.Yixin.Utils.YXMessage.MessageType> (JNIEnv.CallObjectMethod (Handle, id_dataType), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::CN.Sharesdk.Yixin.Utils.YXMessage.MessageType> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dataType", "()Lcn/sharesdk/yixin/utils/YXMessage$MessageType;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_read_Landroid_os_Bundle_;
		#pragma warning disable 0169
		static Delegate GetRead_Landroid_os_Bundle_Handler ()
		{
			if (cb_read_Landroid_os_Bundle_ == null)
				cb_read_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Read_Landroid_os_Bundle_);
			return cb_read_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Java lends both the object and the Bundle, so each is wrapped with DoNotTransfer before
		/// the managed Read runs.
		/// </summary>
		static void n_Read_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Sharesdk.Yixin.Utils.YXVideoMessageData __this = global::Java.Lang.Object.GetObject<global::CN.Sharesdk.Yixin.Utils.YXVideoMessageData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Read (p0);
		}
		#pragma warning restore 0169

		static IntPtr id_read_Landroid_os_Bundle_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.sharesdk.yixin.utils']/class[@name='YXVideoMessageData']/method[@name='read' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("read", "(Landroid/os/Bundle;)V", "GetRead_Landroid_os_Bundle_Handler")]
		public virtual void Read (global::Android.OS.Bundle p0)
		{
			if (id_read_Landroid_os_Bundle_ == IntPtr.Zero)
				id_read_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "read", "(Landroid/os/Bundle;)V");
			// Uses the same virtual or nonvirtual split as DataType. new JValue(p0) passes the
			// Bundle's handle, and a null Bundle is sent as a Java null.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_read_Landroid_os_Bundle_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "(Landroid/os/Bundle;)V"), new JValue (p0));
		}

		static Delegate cb_verifyData;
		#pragma warning disable 0169
		static Delegate GetVerifyDataHandler ()
		{
			if (cb_verifyData == null)
				cb_verifyData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_VerifyData);
			return cb_verifyData;
		}

		/// <summary>
		/// The bool from VerifyData goes back to Java as the boolean of the ()Z signature.
		/// </summary>
		static bool n_VerifyData (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Sharesdk.Yixin.Utils.YXVideoMessageData __this = global::Java.Lang.Object.GetObject<global::CN.Sharesdk.Yixin.Utils.YXVideoMessageData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VerifyData ();
		}
		#pragma warning restore 0169

		static IntPtr id_verifyData;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.sharesdk.yixin.utils']/class[@name='YXVideoMessageData']/method[@name='verifyData' and count(parameter)=0]"
		[Register ("verifyData", "()Z", "GetVerifyDataHandler")]
		public virtual bool VerifyData ()
		{
			if (id_verifyData == IntPtr.Zero)
				id_verifyData = JNIEnv.GetMethodID (class_ref, "verifyData", "()Z");
			// Returns the Java verifyData result unchanged; the check itself lives in the Java
			// class.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_verifyData);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "verifyData", "()Z"));
		}

		static Delegate cb_write_Landroid_os_Bundle_;
		#pragma warning disable 0169
		static Delegate GetWrite_Landroid_os_Bundle_Handler ()
		{
			if (cb_write_Landroid_os_Bundle_ == null)
				cb_write_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Write_Landroid_os_Bundle_);
			return cb_write_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Mirrors n_Read_Landroid_os_Bundle_ for write: both handles are borrowed from the JNI
		/// call, not owned.
		/// </summary>
		static void n_Write_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Sharesdk.Yixin.Utils.YXVideoMessageData __this = global::Java.Lang.Object.GetObject<global::CN.Sharesdk.Yixin.Utils.YXVideoMessageData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Write (p0);
		}
		#pragma warning restore 0169

		static IntPtr id_write_Landroid_os_Bundle_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.sharesdk.yixin.utils']/class[@name='YXVideoMessageData']/method[@name='write' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("write", "(Landroid/os/Bundle;)V", "GetWrite_Landroid_os_Bundle_Handler")]
		public virtual void Write (global::Android.OS.Bundle p0)
		{
			if (id_write_Landroid_os_Bundle_ == IntPtr.Zero)
				id_write_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "write", "(Landroid/os/Bundle;)V");
			// Forwards the Bundle to Java write with the same dispatch rule as Read.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_write_Landroid_os_Bundle_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "write", "(Landroid/os/Bundle;)V"), new JValue (p0));
		}

	}
}

namespace CN.Sharesdk.Yixin.Utils
{
	using System;
	using Android.Runtime;

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.sharesdk.yixin.utils']/class[@name='YXWebPageMessageData']"
	[global::Android.Runtime.Register ("cn/sharesdk/yixin/utils/YXWebPageMessageData", DoNotGenerateAcw=true)]
	public class YXWebPageMessageData : global::Java.Lang.Object, global::CN.Sharesdk.Yixin.Utils.YXMessage.IYXMessageData {

		/// <summary>
		/// Field ID for the Java String field webPageUrl. Its getter and setter use the same lazy
		/// lookup and local reference handling as the video URL properties.
		/// </summary>
		static IntPtr webPageUrl_jfieldId;

		[global::Android.Runtime.Register ("webPageUrl")]
		public string WebPageUrl {
			get {
				if (webPageUrl_jfieldId == IntPtr.Zero)
					webPageUrl_jfieldId = JNIEnv.GetFieldID (class_ref, "webPageUrl", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, webPageUrl_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (webPageUrl_jfieldId == IntPtr.Zero)
					webPageUrl_jfieldId = JNIEnv.GetFieldID (class_ref, "webPageUrl", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, webPageUrl_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		/// <summary>
		/// Class handle for YXWebPageMessageData, separate from the video class's field, so IDs
		/// here resolve against this Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cn/sharesdk/yixin/utils/YXWebPageMessageData", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (YXWebPageMessageData); }
		}

		protected YXWebPageMessageData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.sharesdk.yixin.utils']/class[@name='YXWebPageMessageData']/constructor[@name='YXWebPageMessageData' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public YXWebPageMessageData ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early for the same reason as the other constructors: a Java object already
			// backs this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (YXWebPageMessageData)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor), 
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for the constructor taking one String. It is kept apart from id_ctor because
		/// the two signatures resolve to different IDs.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.sharesdk.yixin.utils']/class[@name='YXWebPageMessageData']/constructor[@name='YXWebPageMessageData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public YXWebPageMessageData (string p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is created before the try so the finally can delete its local
			// reference on every way out: the subclass return, the normal path or an exception. A
			// null p0 passes a Java null, and the Java constructor keeps whatever reference it
			// needs.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// For a subclass, the signature string selects the matching constructor of its
				// callable wrapper class, and the same argument goes to both the allocate and the
				// construct step.
				if (GetType () != typeof (YXWebPageMessageData)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", new JValue (native_p0)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", new JValue (native_p0));
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, new JValue (native_p0)), 
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Connector for dataType in this class. It is separate from the video class's delegate
		/// because it wraps this class's own n_DataType.
		/// </summary>
		static Delegate cb_dataType;
		#pragma warning disable 0169
		static Delegate GetDataTypeHandler ()
		{
			if (cb_dataType == null)
				cb_dataType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DataType);
			return cb_dataType;
		}

		/// <summary>
		/// Called from Java; it borrows the handle and returns a new local reference to the
		/// MessageType chosen by the managed DataType.
		/// </summary>
		static IntPtr n_DataType (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Sharesdk.Yixin.Utils.YXWebPageMessageData __this = global::Java.Lang.Object.GetObject<global::CN.Sharesdk.Yixin.Utils.YXWebPageMessageData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DataType ());
		}
		#pragma warning restore 0169

		static IntPtr id_dataType;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.sharesdk.yixin.utils']/class[@name='YXWebPageMessageData']/method[@name='dataType' and count(parameter)=0]"
		[Register ("dataType", "()Lcn/sharesdk/yixin/utils/YXMessage$MessageType;", "GetDataTypeHandler")]
		public virtual global::CN.Sharesdk.Yixin.Utils.YXMessage.MessageType DataType ()
		{
			if (id_dataType == IntPtr.Zero)
				id_dataType = JNIEnv.GetMethodID (class_ref, "dataType", "()Lcn/sharesdk/yixin/utils/YXMessage$MessageType;");
			// Dispatches as in YXVideoMessageData.DataType: a virtual call for the bound type, and
			// a nonvirtual call on ThresholdClass for a subclass so base calls do not come back
			// here.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::CN.Sharesdk.Yixin.Utils.YXMessage.MessageType> (JNIEnv.CallObjectMethod (Handle, id_dataType), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::CN.Sharesdk.Yixin.Utils.YXMessage.MessageType> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dataType", "()Lcn/sharesdk/yixin/utils/YXMessage$MessageType;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_read_Landroid_os_Bundle_;
		#pragma warning disable 0169
		static Delegate GetRead_Landroid_os_Bundle_Handler ()
		{
			if (cb_read_Landroid_os_Bundle_ == null)
				cb_read_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Read_Landroid_os_Bundle_);
			return cb_read_Landroid_os_Bundle_;
		}

		/// <summary>
		/// The object and the Bundle are references borrowed from Java and wrapped without taking
		/// ownership.
		/// </summary>
		static void n_Read_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Sharesdk.Yixin.Utils.YXWebPageMessageData __this = global::Java.Lang.Object.GetObject<global::CN.Sharesdk.Yixin.Utils.YXWebPageMessageData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Read (p0);
		}
		#pragma warning restore 0169

		static IntPtr id_read_Landroid_os_Bundle_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.sharesdk.yixin.utils']/class[@name='YXWebPageMessageData']/method[@name='read' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("read", "(Landroid/os/Bundle;)V", "GetRead_Landroid_os_Bundle_Handler")]
		public virtual void Read (global::Android.OS.Bundle p0)
		{
			if (id_read_Landroid_os_Bundle_ == IntPtr.Zero)
				id_read_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "read", "(Landroid/os/Bundle;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_read_Landroid_os_Bundle_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "(Landroid/os/Bundle;)V"), new JValue (p0));
		}

		static Delegate cb_verifyData;
		#pragma warning disable 0169
		static Delegate GetVerifyDataHandler ()
		{
			if (cb_verifyData == null)
				cb_verifyData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_VerifyData);
			return cb_verifyData;
		}

		static bool n_VerifyData (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Sharesdk.Yixin.Utils.YXWebPageMessageData __this = global::Java.Lang.Object.GetObject<global::CN.Sharesdk.Yixin.Utils.YXWebPageMessageData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed VerifyData, including any subclass override, and returns its result
			// to Java.
			return __this.VerifyData ();
		}
		#pragma warning restore 0169

		static IntPtr id_verifyData;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.sharesdk.yixin.utils']/class[@name='YXWebPageMessageData']/method[@name='verifyData' and count(parameter)=0]"
		[Register ("verifyData", "()Z", "GetVerifyDataHandler")]
		public virtual bool VerifyData ()
		{
			if (id_verifyData == IntPtr.Zero)
				id_verifyData = JNIEnv.GetMethodID (class_ref, "verifyData", "()Z");
			// Passes on the Java verifyData result; the managed side adds no check of its own.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_verifyData);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "verifyData", "()Z"));
		}

		static Delegate cb_write_Landroid_os_Bundle_;
		#pragma warning disable 0169
		static Delegate GetWrite_Landroid_os_Bundle_Handler ()
		{
			if (cb_write_Landroid_os_Bundle_ == null)
				cb_write_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Write_Landroid_os_Bundle_);
			return cb_write_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Carries a Java write call into the managed Write; ownership of both references stays
		/// with the JNI caller.
		/// </summary>
		static void n_Write_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Sharesdk.Yixin.Utils.YXWebPageMessageData __this = global::Java.Lang.Object.GetObject<global::CN.Sharesdk.Yixin.Utils.YXWebPageMessageData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Write (p0);
		}
		#pragma warning restore 0169

		static IntPtr id_write_Landroid_os_Bundle_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.sharesdk.yixin.utils']/class[@name='YXWebPageMessageData']/method[@name='write' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("write", "(Landroid/os/Bundle;)V", "GetWrite_Landroid_os_Bundle_Handler")]
		public virtual void Write (global::Android.OS.Bundle p0)
		{
			if (id_write_Landroid_os_Bundle_ == IntPtr.Zero)
				id_write_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "write", "(Landroid/os/Bundle;)V");
			// Hands the Bundle to Java write, choosing virtual or nonvirtual dispatch by the
			// managed type as the other methods do.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_write_Landroid_os_Bundle_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "write", "(Landroid/os/Bundle;)V"), new JValue (p0));
		}

	}
}
