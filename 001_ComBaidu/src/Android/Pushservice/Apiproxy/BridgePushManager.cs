/*
 * Exposes the static methods of a Java class to C# through JNI, so managed code can call them with
 * a Context and plain arguments. Every wrapper follows the same path: look up the Java method ID
 * once and cache it in a static field, turn string, list or array arguments into local Java
 * references, call the static method on the cached class handle, then release those references.
 * The only shared state is the class handle and the per-signature method IDs, which start at zero
 * and are filled in on first use. The static calls need no instance. The constructors only create
 * a Java object of the class or wrap one that already exists.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.App;
using Android.Content;
using Java.Lang;
using Java.Util;
using System.Runtime.CompilerServices;

namespace Com.Baidu.Android.Pushservice.Apiproxy {
	/// <summary>
	/// The Register name maps this managed type to the Java class, written in slash-separated JNI
	/// form. DoNotGenerateAcw tells the build not to generate a Java callable wrapper for it, since
	/// the Java class is expected to exist already.
	/// </summary>
	[Register("com/baidu/android/pushservice/apiproxy/BridgePushManager", DoNotGenerateAcw=true)]
	public class BridgePushManager : Java.Lang.Object {

		/// <summary>
		/// Cached JNI handle for the Java class. It is zero until class_ref first runs, and
		/// FindClass fills it in through the ref argument.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every constructor and static wrapper below reaches the Java class through this property,
		/// so the first use of any member triggers the class lookup.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// FindClass looks the class up only while the handle is still zero and stores the
				// result in java_class_handle. Later reads return the stored handle without
				// another lookup.
				return JNIEnv.FindClass ("com/baidu/android/pushservice/apiproxy/BridgePushManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base Java.Lang.Object reads this to learn which Java class this binding stands for.
		/// It returns the same cached handle as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return Com.Baidu.Android.Pushservice.Apiproxy.BridgePushManager.class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass, this names the managed type that the class handle belongs
		/// to. The base class can then tell this exact type apart from a managed subclass.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (Com.Baidu.Android.Pushservice.Apiproxy.BridgePushManager); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer value says
		/// whether the wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected BridgePushManager (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
		{
		}
#pragma warning disable 0108
		/// <summary>
		/// Method ID of the no-argument Java constructor. It is looked up on the first default
		/// construction of this exact type and reused afterwards.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Creates a new Java object and binds this wrapper to it. The base call passes a zero
		/// handle with DoNotTransfer, so nothing is bound until the steps below set the handle.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public BridgePushManager ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the handle is already set once the base constructor returns, this wrapper is
			// already bound to a Java object. Returning here keeps a second Java object from being
			// created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object must be created from the subclass's own
			// type. So this path goes by GetType() and the "()V" signature instead of the cached
			// id_ctor, which belongs to this class alone.
			if (GetType () != typeof (Com.Baidu.Android.Pushservice.Apiproxy.BridgePushManager)) {
				// StartCreateInstance creates the object, and SetHandle binds it to the wrapper
				// with TransferLocalRef, so the wrapper takes ownership of the new local reference
				// before the constructor is finished.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
				// The empty JValue array matches the "()V" signature: the constructor takes no
				// arguments.
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			// The constructor ID is looked up only once. Every later construction of this exact
			// type reuses the cached value.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Same two-step creation as the subclass path, but it uses the class handle and cached
			// constructor ID directly instead of a type and a signature string.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Each wrapper below has its own static ID field named after its Java signature. The field
		/// stays zero until the first call to that wrapper looks the ID up.
		/// </summary>
		static IntPtr id_activityStarted_Landroid_app_Activity_;
		[Register ("activityStarted", "(Landroid/app/Activity;)V", "")]
		public static unsafe void ActivityStarted (global::Android.App.Activity p0)
		{
			// The check and the lookup are repeated on every call, but GetStaticMethodID runs only
			// while the field is still zero. Since the lookup reads class_ref, the first call also
			// resolves the class handle.
			if (id_activityStarted_Landroid_app_Activity_ == IntPtr.Zero)
				id_activityStarted_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "activityStarted", "(Landroid/app/Activity;)V");
			// JValue(p0) passes the Activity's existing Java handle. No new local reference is
			// created here, so there is nothing to release afterwards.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_activityStarted_Landroid_app_Activity_, new JValue (p0));
		}

		/// <summary>
		/// The Java name activityStoped is kept exactly as registered, because GetStaticMethodID
		/// matches the name and signature character for character.
		/// </summary>
		static IntPtr id_activityStoped_Landroid_app_Activity_;
		[Register ("activityStoped", "(Landroid/app/Activity;)V", "")]
		public static unsafe void ActivityStoped (global::Android.App.Activity p0)
		{
			if (id_activityStoped_Landroid_app_Activity_ == IntPtr.Zero)
				id_activityStoped_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "activityStoped", "(Landroid/app/Activity;)V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_activityStoped_Landroid_app_Activity_, new JValue (p0));
		}

		static IntPtr id_bind_Landroid_content_Context_I;
		[Register ("bind", "(Landroid/content/Context;I)V", "")]
		public static unsafe void Bind (global::Android.Content.Context p0, int p1)
		{
			if (id_bind_Landroid_content_Context_I == IntPtr.Zero)
				id_bind_Landroid_content_Context_I = JNIEnv.GetStaticMethodID (class_ref, "bind", "(Landroid/content/Context;I)V");
			// The int goes straight into a JValue as a Java int. The order of the JValue arguments
			// must follow the signature: Context first, then int.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_bind_Landroid_content_Context_I, new JValue (p0), new JValue (p1));
		}

		static IntPtr id_bindGroup_Landroid_content_Context_Ljava_lang_String_;
		[Register ("bindGroup", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void BindGroup (global::Android.Content.Context p0, string p1)
		{
			if (id_bindGroup_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_bindGroup_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "bindGroup", "(Landroid/content/Context;Ljava/lang/String;)V");
			// NewString creates a Java string from p1 and returns a local reference that this
			// method owns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_bindGroup_Landroid_content_Context_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			// The local reference is released as soon as the call returns, so repeated calls do
			// not pile up local references in the current native frame.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static IntPtr id_delTags_Landroid_content_Context_Ljava_util_List_;
		[Register ("delTags", "(Landroid/content/Context;Ljava/util/List;)V", "")]
		public static unsafe void DelTags (global::Android.Content.Context p0, System.Collections.Generic.IList<string> p1)
		{
			if (id_delTags_Landroid_content_Context_Ljava_util_List_ == IntPtr.Zero)
				id_delTags_Landroid_content_Context_Ljava_util_List_ = JNIEnv.GetStaticMethodID (class_ref, "delTags", "(Landroid/content/Context;Ljava/util/List;)V");
			// ToLocalJniHandle builds a Java list holding the elements of the managed list and
			// returns a local reference to it, which is released after the call.
			IntPtr native_p1 = JavaList<string>.ToLocalJniHandle (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_delTags_Landroid_content_Context_Ljava_util_List_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static IntPtr id_deleteMessages_Landroid_content_Context_arrayLjava_lang_String_;
		[Register ("deleteMessages", "(Landroid/content/Context;[Ljava/lang/String;)V", "")]
		public static unsafe void DeleteMessages (global::Android.Content.Context p0, string[] p1)
		{
			if (id_deleteMessages_Landroid_content_Context_arrayLjava_lang_String_ == IntPtr.Zero)
				id_deleteMessages_Landroid_content_Context_arrayLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "deleteMessages", "(Landroid/content/Context;[Ljava/lang/String;)V");
			// NewArray builds a Java String[] with the elements of p1 and returns a local
			// reference to it.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_deleteMessages_Landroid_content_Context_arrayLjava_lang_String_, new JValue (p0), new JValue (native_p1));
			// Both the copy-back and the release happen only when p1 is not null.
			if (p1 != null) {
				// CopyArray writes the Java array's elements back into p1 after the call, so any
				// change the Java side made to the array is visible to the caller.
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_disableLbs_Landroid_content_Context_;
		[Register ("disableLbs", "(Landroid/content/Context;)V", "")]
		public static unsafe void DisableLbs (global::Android.Content.Context p0)
		{
			if (id_disableLbs_Landroid_content_Context_ == IntPtr.Zero)
				id_disableLbs_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "disableLbs", "(Landroid/content/Context;)V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_disableLbs_Landroid_content_Context_, new JValue (p0));
		}

		static IntPtr id_enableLbs_Landroid_content_Context_;
		[Register ("enableLbs", "(Landroid/content/Context;)V", "")]
		public static unsafe void EnableLbs (global::Android.Content.Context p0)
		{
			if (id_enableLbs_Landroid_content_Context_ == IntPtr.Zero)
				id_enableLbs_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "enableLbs", "(Landroid/content/Context;)V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_enableLbs_Landroid_content_Context_, new JValue (p0));
		}

		static IntPtr id_fetchGroupMessages_Landroid_content_Context_Ljava_lang_String_II;
		[Register ("fetchGroupMessages", "(Landroid/content/Context;Ljava/lang/String;II)V", "")]
		public static unsafe void FetchGroupMessages (global::Android.Content.Context p0, string p1, int p2, int p3)
		{
			if (id_fetchGroupMessages_Landroid_content_Context_Ljava_lang_String_II == IntPtr.Zero)
				id_fetchGroupMessages_Landroid_content_Context_Ljava_lang_String_II = JNIEnv.GetStaticMethodID (class_ref, "fetchGroupMessages", "(Landroid/content/Context;Ljava/lang/String;II)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The JValue order must match the signature (Context, String, int, int): p2 and p3
			// follow the converted string.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_fetchGroupMessages_Landroid_content_Context_Ljava_lang_String_II, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static IntPtr id_fetchMessages_Landroid_content_Context_II;
		[Register ("fetchMessages", "(Landroid/content/Context;II)V", "")]
		public static unsafe void FetchMessages (global::Android.Content.Context p0, int p1, int p2)
		{
			if (id_fetchMessages_Landroid_content_Context_II == IntPtr.Zero)
				id_fetchMessages_Landroid_content_Context_II = JNIEnv.GetStaticMethodID (class_ref, "fetchMessages", "(Landroid/content/Context;II)V");
			// The two ints are passed in signature order (Context, int, int). No local references
			// are created, so nothing needs releasing.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_fetchMessages_Landroid_content_Context_II, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		static IntPtr id_getGroupInfo_Landroid_content_Context_Ljava_lang_String_;
		[Register ("getGroupInfo", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void GetGroupInfo (global::Android.Content.Context p0, string p1)
		{
			if (id_getGroupInfo_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_getGroupInfo_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getGroupInfo", "(Landroid/content/Context;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_getGroupInfo_Landroid_content_Context_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static IntPtr id_getGroupList_Landroid_content_Context_;
		[Register ("getGroupList", "(Landroid/content/Context;)V", "")]
		public static unsafe void GetGroupList (global::Android.Content.Context p0)
		{
			if (id_getGroupList_Landroid_content_Context_ == IntPtr.Zero)
				id_getGroupList_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getGroupList", "(Landroid/content/Context;)V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_getGroupList_Landroid_content_Context_, new JValue (p0));
		}

		static IntPtr id_getGroupMessageCounts_Landroid_content_Context_Ljava_lang_String_;
		[Register ("getGroupMessageCounts", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void GetGroupMessageCounts (global::Android.Content.Context p0, string p1)
		{
			if (id_getGroupMessageCounts_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_getGroupMessageCounts_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getGroupMessageCounts", "(Landroid/content/Context;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_getGroupMessageCounts_Landroid_content_Context_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static IntPtr id_getMessageCounts_Landroid_content_Context_;
		[Register ("getMessageCounts", "(Landroid/content/Context;)V", "")]
		public static unsafe void GetMessageCounts (global::Android.Content.Context p0)
		{
			if (id_getMessageCounts_Landroid_content_Context_ == IntPtr.Zero)
				id_getMessageCounts_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getMessageCounts", "(Landroid/content/Context;)V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_getMessageCounts_Landroid_content_Context_, new JValue (p0));
		}

		/// <summary>
		/// This overload and the next share the Java name init but have different signatures. JNI
		/// method IDs depend on the full signature, so each overload caches its own ID.
		/// </summary>
		static IntPtr id_init_Landroid_content_Context_Ljava_lang_String_;
		[Register ("init", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void Init (global::Android.Content.Context p0, string p1)
		{
			if (id_init_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_init_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "init", "(Landroid/content/Context;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_init_Landroid_content_Context_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static IntPtr id_init_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		[Register ("init", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void Init (global::Android.Content.Context p0, string p1, string p2)
		{
			if (id_init_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_init_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "init", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Each string argument gets its own local reference. Both are released after the call,
			// once the Java method has returned.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_init_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2));
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static IntPtr id_initFromAKSK_Landroid_content_Context_Ljava_lang_String_;
		[Register ("initFromAKSK", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void InitFromAKSK (global::Android.Content.Context p0, string p1)
		{
			if (id_initFromAKSK_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_initFromAKSK_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "initFromAKSK", "(Landroid/content/Context;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_initFromAKSK_Landroid_content_Context_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static IntPtr id_isConnected_Landroid_content_Context_;
		[Register ("isConnected", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsConnected (global::Android.Content.Context p0)
		{
			if (id_isConnected_Landroid_content_Context_ == IntPtr.Zero)
				id_isConnected_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "isConnected", "(Landroid/content/Context;)Z");
			// CallStaticBooleanMethod returns the Java boolean result as a C# bool, which is
			// passed straight back to the caller.
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isConnected_Landroid_content_Context_, new JValue (p0));
			return __ret;
		}

		static IntPtr id_isPushEnabled_Landroid_content_Context_;
		[Register ("isPushEnabled", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsPushEnabled (global::Android.Content.Context p0)
		{
			if (id_isPushEnabled_Landroid_content_Context_ == IntPtr.Zero)
				id_isPushEnabled_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "isPushEnabled", "(Landroid/content/Context;)Z");
			// Same pattern as IsConnected: a boolean-returning static call whose only argument is
			// the Context handle.
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isPushEnabled_Landroid_content_Context_, new JValue (p0));
			return __ret;
		}

		static IntPtr id_listTags_Landroid_content_Context_;
		[Register ("listTags", "(Landroid/content/Context;)V", "")]
		public static unsafe void ListTags (global::Android.Content.Context p0)
		{
			if (id_listTags_Landroid_content_Context_ == IntPtr.Zero)
				id_listTags_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "listTags", "(Landroid/content/Context;)V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_listTags_Landroid_content_Context_, new JValue (p0));
		}

		static IntPtr id_resumeWork_Landroid_content_Context_;
		[Register ("resumeWork", "(Landroid/content/Context;)V", "")]
		public static unsafe void ResumeWork (global::Android.Content.Context p0)
		{
			if (id_resumeWork_Landroid_content_Context_ == IntPtr.Zero)
				id_resumeWork_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "resumeWork", "(Landroid/content/Context;)V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_resumeWork_Landroid_content_Context_, new JValue (p0));
		}

		/// <summary>
		/// The signature interleaves types as Context, int, String, int, so the wrapper converts
		/// only the third argument to a Java string.
		/// </summary>
		static IntPtr id_sdkBind_Landroid_content_Context_ILjava_lang_String_I;
		[Register ("sdkBind", "(Landroid/content/Context;ILjava/lang/String;I)V", "")]
		public static unsafe void SdkBind (global::Android.Content.Context p0, int p1, string p2, int p3)
		{
			if (id_sdkBind_Landroid_content_Context_ILjava_lang_String_I == IntPtr.Zero)
				id_sdkBind_Landroid_content_Context_ILjava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "sdkBind", "(Landroid/content/Context;ILjava/lang/String;I)V");
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// The JValue arguments follow the signature order exactly: p0, p1 as an int, the
			// converted p2, then p3 as an int.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_sdkBind_Landroid_content_Context_ILjava_lang_String_I, new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (p3));
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static IntPtr id_sdkStartWork_Landroid_content_Context_Ljava_lang_String_I;
		[Register ("sdkStartWork", "(Landroid/content/Context;Ljava/lang/String;I)V", "")]
		public static unsafe void SdkStartWork (global::Android.Content.Context p0, string p1, int p2)
		{
			if (id_sdkStartWork_Landroid_content_Context_Ljava_lang_String_I == IntPtr.Zero)
				id_sdkStartWork_Landroid_content_Context_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "sdkStartWork", "(Landroid/content/Context;Ljava/lang/String;I)V");
			// Only p1 needs conversion here. The int p2 is passed directly after the string
			// reference.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_sdkStartWork_Landroid_content_Context_Ljava_lang_String_I, new JValue (p0), new JValue (native_p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// The longest signature in this class: a Context followed by four strings, each turned
		/// into its own local reference.
		/// </summary>
		static IntPtr id_sendMsgToUser_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		[Register ("sendMsgToUser", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void SendMsgToUser (global::Android.Content.Context p0, string p1, string p2, string p3, string p4)
		{
			if (id_sendMsgToUser_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_sendMsgToUser_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "sendMsgToUser", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			// All four converted strings are passed in parameter order, matching the four String
			// entries of the signature.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_sendMsgToUser_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (native_p3), new JValue (native_p4));
			// The four local references are released one by one after the call. The order of
			// release does not matter, since the Java method has already returned.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p4);
		}

		static IntPtr id_setAccessToken_Landroid_content_Context_Ljava_lang_String_;
		[Register ("setAccessToken", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void SetAccessToken (global::Android.Content.Context p0, string p1)
		{
			if (id_setAccessToken_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_setAccessToken_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setAccessToken", "(Landroid/content/Context;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setAccessToken_Landroid_content_Context_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static IntPtr id_setApiKey_Landroid_content_Context_Ljava_lang_String_;
		[Register ("setApiKey", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void SetApiKey (global::Android.Content.Context p0, string p1)
		{
			if (id_setApiKey_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_setApiKey_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setApiKey", "(Landroid/content/Context;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setApiKey_Landroid_content_Context_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static IntPtr id_setBduss_Landroid_content_Context_Ljava_lang_String_;
		[Register ("setBduss", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void SetBduss (global::Android.Content.Context p0, string p1)
		{
			if (id_setBduss_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_setBduss_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setBduss", "(Landroid/content/Context;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setBduss_Landroid_content_Context_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static IntPtr id_setTags_Landroid_content_Context_Ljava_util_List_;
		[Register ("setTags", "(Landroid/content/Context;Ljava/util/List;)V", "")]
		public static unsafe void SetTags (global::Android.Content.Context p0, System.Collections.Generic.IList<string> p1)
		{
			if (id_setTags_Landroid_content_Context_Ljava_util_List_ == IntPtr.Zero)
				id_setTags_Landroid_content_Context_Ljava_util_List_ = JNIEnv.GetStaticMethodID (class_ref, "setTags", "(Landroid/content/Context;Ljava/util/List;)V");
			// Same list conversion as DelTags: a local java.util.List reference is built from p1
			// and released after the call.
			IntPtr native_p1 = JavaList<string>.ToLocalJniHandle (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setTags_Landroid_content_Context_Ljava_util_List_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// This StartWork overload and the next share a Java name but differ in signature (int,
		/// String versus String, String), so each keeps its own cached method ID.
		/// </summary>
		static IntPtr id_startWork_Landroid_content_Context_ILjava_lang_String_;
		[Register ("startWork", "(Landroid/content/Context;ILjava/lang/String;)V", "")]
		public static unsafe void StartWork (global::Android.Content.Context p0, int p1, string p2)
		{
			if (id_startWork_Landroid_content_Context_ILjava_lang_String_ == IntPtr.Zero)
				id_startWork_Landroid_content_Context_ILjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "startWork", "(Landroid/content/Context;ILjava/lang/String;)V");
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// The int p1 comes before the converted string, following the
			// "(Landroid/content/Context;ILjava/lang/String;)V" signature.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_startWork_Landroid_content_Context_ILjava_lang_String_, new JValue (p0), new JValue (p1), new JValue (native_p2));
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static IntPtr id_startWork_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		[Register ("startWork", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void StartWork (global::Android.Content.Context p0, string p1, string p2)
		{
			if (id_startWork_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_startWork_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "startWork", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// Both converted strings are passed in order, then each local reference is released.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_startWork_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2));
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static IntPtr id_stopWork_Landroid_content_Context_;
		[Register ("stopWork", "(Landroid/content/Context;)V", "")]
		public static unsafe void StopWork (global::Android.Content.Context p0)
		{
			if (id_stopWork_Landroid_content_Context_ == IntPtr.Zero)
				id_stopWork_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "stopWork", "(Landroid/content/Context;)V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_stopWork_Landroid_content_Context_, new JValue (p0));
		}

		static IntPtr id_tryConnect_Landroid_content_Context_;
		[Register ("tryConnect", "(Landroid/content/Context;)V", "")]
		public static unsafe void TryConnect (global::Android.Content.Context p0)
		{
			if (id_tryConnect_Landroid_content_Context_ == IntPtr.Zero)
				id_tryConnect_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "tryConnect", "(Landroid/content/Context;)V");
			// A Context-only call like StopWork and Unbind: the Context's own handle is passed,
			// and no local reference is created or released.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_tryConnect_Landroid_content_Context_, new JValue (p0));
		}

		static IntPtr id_unbind_Landroid_content_Context_;
		[Register ("unbind", "(Landroid/content/Context;)V", "")]
		public static unsafe void Unbind (global::Android.Content.Context p0)
		{
			if (id_unbind_Landroid_content_Context_ == IntPtr.Zero)
				id_unbind_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "unbind", "(Landroid/content/Context;)V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_unbind_Landroid_content_Context_, new JValue (p0));
		}

		static IntPtr id_unbindGroup_Landroid_content_Context_Ljava_lang_String_;
		[Register ("unbindGroup", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void UnbindGroup (global::Android.Content.Context p0, string p1)
		{
			if (id_unbindGroup_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_unbindGroup_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "unbindGroup", "(Landroid/content/Context;Ljava/lang/String;)V");
			// The group string is converted and released the same way as in BindGroup, with its
			// own cached method ID.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_unbindGroup_Landroid_content_Context_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}

#pragma warning restore 0108
	}
}
