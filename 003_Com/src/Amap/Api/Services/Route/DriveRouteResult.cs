/*
 * Binds a Java driving-route result class to .NET through JNI. The constructors create the Java
 * peer object, and DriveQuery, Paths and SetPaths forward to getDriveQuery, setDriveQuery,
 * getPaths and setPaths on that peer. The static n_* callbacks run the other way: when Java calls
 * one of those methods on a managed subclass, the callback reaches the C# member. Method and field
 * IDs are looked up on first use and cached in static fields, all resolved against class_ref. Each
 * forwarding member compares the runtime type with ThresholdType to choose between a virtual and a
 * non-virtual JNI call.
 */
using System;
using Android.Runtime;
using Android.OS;

namespace Com.Amap.Api.Services.Route
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DriveRouteResult']"
	[global::Android.Runtime.Register ("com/amap/api/services/route/DriveRouteResult", DoNotGenerateAcw=true)]
	public class DriveRouteResult : RouteResult, global::Android.OS.IParcelable {
		/// <summary>
		/// Cached JNI field ID for the static CREATOR field. Zero means it has not been looked up
		/// yet.
		/// </summary>
		static IntPtr CREATOR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DriveRouteResult']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// The getter and setter share this ID, so whichever runs first resolves it.
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				// TransferLocalRef hands the local reference returned by GetStaticObjectField to
				// the wrapper, so it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// The value is turned into a local reference only for the store and is deleted
				// right after SetStaticField.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CREATOR_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for the Java class reference, filled by FindClass through the ref argument on the
		/// first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Every cached method and field ID in this class is resolved against this class
				// reference.
				return JNIEnv.FindClass ("com/amap/api/services/route/DriveRouteResult", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// ThresholdClass and ThresholdType are the pair that every forwarding member compares
		/// against to decide how to call into Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DriveRouteResult); }
		}

		// This constructor is part of debugger support (Visual Studio) and is not intended for direct use in your application code.
		protected DriveRouteResult (IntPtr javaReference, JniHandleOwnership transfer) 
			: base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_os_Parcel_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DriveRouteResult']/constructor[@name='DriveRouteResult' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public DriveRouteResult (global::Android.OS.Parcel p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the subclass's own Java type
			// by signature string, not from this class's cached constructor ID.
			if (GetType () != typeof (DriveRouteResult)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/os/Parcel;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				// The handle is set between StartCreateInstance and FinishCreateInstance, so it is
				// already bound when the Java constructor runs with p0.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/os/Parcel;)V", new JValue (p0));
				return;
			}

			// The constructor ID is looked up once and reused by later instances of exactly this
			// type.
			if (id_ctor_Landroid_os_Parcel_ == IntPtr.Zero)
				id_ctor_Landroid_os_Parcel_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/os/Parcel;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_os_Parcel_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_os_Parcel_, new JValue (p0));
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DriveRouteResult']/constructor[@name='DriveRouteResult' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public DriveRouteResult ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same subclass-versus-exact-type split as the Parcel constructor, using the
			// no-argument signature "()V".
			if (GetType () != typeof (DriveRouteResult)) {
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
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DriveRouteResult']/method[@name='getDriveQuery' and count(parameter)=0]"
		public virtual unsafe global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery DriveQuery {
			[Register ("getDriveQuery", "()Lcom/amap/api/services/route/RouteSearch$DriveRouteQuery;", "GetGetDriveQueryHandler")]
			get {
				// The cached ID is used only on the exact-type path. The subclass path below looks
				// up a fresh ID on ThresholdClass on every call.
				if (id_getDriveQuery == IntPtr.Zero)
					id_getDriveQuery = JNIEnv.GetMethodID (class_ref, "getDriveQuery", "()Lcom/amap/api/services/route/RouteSearch$DriveRouteQuery;");
				// For a plain DriveRouteResult, GetType() equals ThresholdType and a virtual
				// CallObjectMethod is made. For a subclass, the call is non-virtual against
				// ThresholdClass, which runs this class's Java getDriveQuery instead of
				// dispatching again through the subclass.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery> (JNIEnv.CallObjectMethod  (Handle, id_getDriveQuery), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDriveQuery", "()Lcom/amap/api/services/route/RouteSearch$DriveRouteQuery;")), JniHandleOwnership.TransferLocalRef);
			}
			// The setter follows the same exact-type versus subclass split as the getter, passing
			// value as a single JValue.
			[Register ("setDriveQuery", "(Lcom/amap/api/services/route/RouteSearch$DriveRouteQuery;)V", "GetSetDriveQuery_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_Handler")]
			set {
				if (id_setDriveQuery_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_ == IntPtr.Zero)
					id_setDriveQuery_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_ = JNIEnv.GetMethodID (class_ref, "setDriveQuery", "(Lcom/amap/api/services/route/RouteSearch$DriveRouteQuery;)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDriveQuery_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDriveQuery", "(Lcom/amap/api/services/route/RouteSearch$DriveRouteQuery;)V"), new JValue (value));
			}
		}

		static Delegate cb_getDriveQuery;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute. It builds the native delegate once and returns
		/// the same instance on later calls.
		/// </summary>
		static Delegate GetGetDriveQueryHandler ()
		{
			if (cb_getDriveQuery == null)
				cb_getDriveQuery = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDriveQuery);
			return cb_getDriveQuery;
		}

		/// <summary>
		/// Entry point when Java calls getDriveQuery. It finds the managed object for native__this
		/// without taking ownership of the reference, reads DriveQuery (which may be an override),
		/// and returns a new local handle to Java.
		/// </summary>
		static IntPtr n_GetDriveQuery (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.DriveRouteResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DriveRouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DriveQuery);
		}

		static Delegate cb_setDriveQuery_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_;
		static Delegate GetSetDriveQuery_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_Handler ()
		{
			if (cb_setDriveQuery_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_ == null)
				cb_setDriveQuery_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDriveQuery_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_);
			return cb_setDriveQuery_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_;
		}

		static void n_SetDriveQuery_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.DriveRouteResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DriveRouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer is used because the argument reference belongs to the Java caller.
			global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DriveQuery = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getDriveQuery;
		static IntPtr id_setDriveQuery_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DriveRouteResult']/method[@name='getPaths' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<Com.Amap.Api.Services.Route.DrivePath> Paths {
			[Register ("getPaths", "()Ljava/util/List;", "GetGetPathsHandler")]
			get {
				if (id_getPaths == IntPtr.Zero)
					id_getPaths = JNIEnv.GetMethodID (class_ref, "getPaths", "()Ljava/util/List;");
				// The returned java.util.List is wrapped as an IList of DrivePath.
				// TransferLocalRef gives the wrapper ownership of the local reference.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<Com.Amap.Api.Services.Route.DrivePath>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getPaths), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<Com.Amap.Api.Services.Route.DrivePath>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPaths", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPaths;
#pragma warning disable 0169
		static Delegate GetGetPathsHandler ()
		{
			if (cb_getPaths == null)
				cb_getPaths = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPaths);
			return cb_getPaths;
		}

		static IntPtr n_GetPaths (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.DriveRouteResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DriveRouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list, which may come from an override, is converted back into a local
			// Java list handle for the caller.
			return global::Android.Runtime.JavaList<Com.Amap.Api.Services.Route.DrivePath>.ToLocalJniHandle (__this.Paths);
		}

		static Delegate cb_setPaths_Ljava_util_List_;
		/// <summary>
		/// Paths has no setter, so this handler is tied to the protected SetPaths method through
		/// its Register attribute.
		/// </summary>
		static Delegate GetSetPaths_Ljava_util_List_Handler ()
		{
			if (cb_setPaths_Ljava_util_List_ == null)
				cb_setPaths_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPaths_Ljava_util_List_);
			return cb_setPaths_Ljava_util_List_;
		}

		static void n_SetPaths_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.DriveRouteResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DriveRouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java list is wrapped without taking ownership before being passed to
			// SetPaths.
			global::System.Collections.Generic.IList<Com.Amap.Api.Services.Route.DrivePath> p0 = global::Android.Runtime.JavaList<Com.Amap.Api.Services.Route.DrivePath>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPaths (p0);
		}
#pragma warning restore 0169

		static IntPtr id_getPaths;
		static IntPtr id_setPaths_Ljava_util_List_;
		/// <summary>
		/// SetPaths is protected, so only subclasses can replace the path list from managed code.
		/// </summary>
		[global::Android.Runtime.Register ("setPaths", "(Ljava/util/List;)V", "GetSetPaths_Ljava_util_List_Handler")]
		protected virtual unsafe void SetPaths (global::System.Collections.Generic.IList<Com.Amap.Api.Services.Route.DrivePath> p0)
		{
			if (id_setPaths_Ljava_util_List_ == IntPtr.Zero)
				id_setPaths_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setPaths", "(Ljava/util/List;)V");
			// The list is converted to a local reference before the branch, so both call paths
			// pass the same handle.
			IntPtr native_p0 = global::Android.Runtime.JavaList<Com.Amap.Api.Services.Route.DrivePath>.ToLocalJniHandle (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPaths_Ljava_util_List_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPaths", "(Ljava/util/List;)V"), new JValue (native_p0));
			// Deleted after either branch returns, since the handle was needed only for the call.
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
