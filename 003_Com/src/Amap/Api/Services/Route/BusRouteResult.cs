/*
 * Wraps a Java bus-route result object so managed code can read and set its query, its list of bus
 * paths and its taxi cost through JNI. Each member looks up its JNI field or method ID once,
 * caches it in a static field, and then calls into Java on the wrapped Handle. The static n_
 * methods, reached through their Get…Handler delegates, carry calls the other way: Java invokes
 * them, and they find the managed wrapper and forward to the matching virtual member. A managed
 * subclass therefore sees Java calls land on its overrides, while the overridable members call the
 * Java implementation non-virtually so that no override is re-entered.
 */
using System;
using Android.Runtime;

namespace Com.Amap.Api.Services.Route {
	/// <summary>
	/// <para>公交路径规划结果类。</para>
	/// </summary>
	/// <java-name>
	/// com/amap/api/services/route/BusRouteResult
	/// </java-name>
	[global::Android.Runtime.Register ("com/amap/api/services/route/BusRouteResult", DoNotGenerateAcw=true)]
	public class BusRouteResult : global::Com.Amap.Api.Services.Route.RouteResult {
		/// <java-name>
		/// CREATOR
		/// </java-name>
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			// Reads the static Java CREATOR field, which the Parcelable convention uses to rebuild
			// instances from a Parcel; TransferLocalRef passes the returned local reference to the
			// managed wrapper, which then owns it.
			get {
				if (CREATOR_jfieldId == IntPtr.Zero) {
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the static field. The value is turned into a temporary local reference, and
			// that reference is deleted once the field holds it, so repeated sets do not fill the
			// local reference table.
			set {
				if (CREATOR_jfieldId == IntPtr.Zero) {
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				}
				IntPtr typedvalue = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CREATOR_jfieldId, typedvalue);
				JNIEnv.DeleteLocalRef (typedvalue);
			}
		}
		
		/// <summary>
		/// Cached JNI ID of the CREATOR field; zero means it has not been looked up yet.
		/// </summary>
		private static IntPtr CREATOR_jfieldId;
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass resolves the Java class on first access and stores it in java_class_handle
		/// through the ref argument, so later reads reuse that handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/amap/api/services/route/BusRouteResult", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// ThresholdClass and ThresholdType mark the type that binds the Java class; members
		/// compare GetType() against ThresholdType to choose virtual or non-virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (BusRouteResult); }
		}

		/// <summary>
		/// Wraps an existing Java object; the transfer argument says whether this wrapper takes
		/// over the reference passed in.
		/// </summary>
		protected BusRouteResult (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe BusRouteResult ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, for example when Java
			// created the object first, so a second instance is not created.
			if (Handle != IntPtr.Zero)
				return;
			
			// For a managed subclass, the Java object is created from the class registered for
			// that subclass, so that Java calls on it reach the subclass's overrides.
			if (GetType () != typeof (BusRouteResult)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			
			// For this exact type, the cached ID of the no-argument Java constructor is used; the
			// two-step Start/Finish creation first allocates the object and binds the Handle, then
			// runs the constructor.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
		
		static IntPtr id_ctor_Landroid_os_Parcel_;
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe BusRouteResult (global::Android.OS.Parcel p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			
			// Same dispatch as the no-argument constructor, but the Parcel is passed to the Java
			// constructor to restore state from it.
			if (GetType () != typeof (BusRouteResult)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/os/Parcel;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/os/Parcel;)V", new JValue (p0));
				return;
			}
			
			if (id_ctor_Landroid_os_Parcel_ == IntPtr.Zero)
				id_ctor_Landroid_os_Parcel_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/os/Parcel;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_os_Parcel_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_os_Parcel_, new JValue (p0));
		}
		
		static IntPtr id_getBusQuery;
		static IntPtr id_setBusQuery_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_;
		
		
		/// <summary>
		/// The getter and setter call Java getBusQuery and setBusQuery; null is passed through to
		/// Java as a null reference.
		/// </summary>
		public virtual unsafe global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery BusQuery {
			[Register ("getBusQuery", "()Lcom/amap/api/services/route/RouteSearch$BusRouteQuery;", "GetGetBusQueryHandler")]
			get {
				if (id_getBusQuery == IntPtr.Zero)
					id_getBusQuery = JNIEnv.GetMethodID (class_ref, "getBusQuery", "()Lcom/amap/api/services/route/RouteSearch$BusRouteQuery;");
				// When the runtime type is exactly this class, a normal virtual call is made.
				// Otherwise the bound class's method is called non-virtually, because a virtual
				// call from an override would come back to that same override and recurse without
				// end.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery> (JNIEnv.CallObjectMethod (Handle, id_getBusQuery), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBusQuery", "()Lcom/amap/api/services/route/RouteSearch$BusRouteQuery;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBusQuery", "(Lcom/amap/api/services/route/RouteSearch$BusRouteQuery;)V", "GetSetBusQuery_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_Handler")]
			set {
				if (id_setBusQuery_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_ == IntPtr.Zero)
					id_setBusQuery_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_ = JNIEnv.GetMethodID (class_ref, "setBusQuery", "(Lcom/amap/api/services/route/RouteSearch$BusRouteQuery;)V");

				// Same choice between virtual and non-virtual dispatch as the getter, here for the
				// setter.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setBusQuery_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBusQuery", "(Lcom/amap/api/services/route/RouteSearch$BusRouteQuery;)V"), new JValue (value));
			}
		}
		
		
		
		static IntPtr id_getPaths;
		/// <summary>
		/// Returns a JavaList view over the Java list that getPaths returns; element access goes
		/// through JNI rather than through a managed copy.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.BusPath> Paths {
			[Register ("getPaths", "()Ljava/util/List;", "GetGetPathsHandler")]
			get {
				if (id_getPaths == IntPtr.Zero)
					id_getPaths = JNIEnv.GetMethodID (class_ref, "getPaths", "()Ljava/util/List;");
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.BusPath>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getPaths), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.BusPath>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPaths", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		
		
		static IntPtr id_getTaxiCost;
		/// <summary>
		/// Reads the float that Java getTaxiCost returns, with the same dispatch rule as the other
		/// members.
		/// </summary>
		public virtual unsafe float TaxiCost {
			[Register ("getTaxiCost", "()F", "GetGetTaxiCostHandler")]
			get {
				if (id_getTaxiCost == IntPtr.Zero)
					id_getTaxiCost = JNIEnv.GetMethodID (class_ref, "getTaxiCost", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getTaxiCost);
				else
					return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTaxiCost", "()F"));
			}
		}
		
		
		
		static Delegate cb_getBusQuery;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI callback delegate on first request and caches it, so every registration
		/// receives the same delegate instance and it is not garbage-collected while Java can still
		/// call it.
		/// </summary>
		static Delegate GetGetBusQueryHandler ()
		{
			if (cb_getBusQuery == null)
				cb_getBusQuery = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBusQuery);
			return cb_getBusQuery;
		}
		
		/// <summary>
		/// Entry point for Java calls to getBusQuery. DoNotTransfer leaves the caller's reference
		/// untouched, and the result goes back as a new local reference for Java to use.
		/// </summary>
		static IntPtr n_GetBusQuery (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.BusRouteResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusRouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BusQuery);
		}
#pragma warning restore 0169
		
		static Delegate cb_setBusQuery_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_;
#pragma warning disable 0169
		static Delegate GetSetBusQuery_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_Handler ()
		{
			if (cb_setBusQuery_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_ == null)
				cb_setBusQuery_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBusQuery_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_);
			return cb_setBusQuery_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_;
		}
		
		static void n_SetBusQuery_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.BusRouteResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusRouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming query is wrapped without taking ownership, since the reference belongs
			// to the Java caller.
			global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BusQuery = p0;
		}
#pragma warning restore 0169
		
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
			global::Com.Amap.Api.Services.Route.BusRouteResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusRouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list back into a Java list reference for the Java caller.
			return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.BusPath>.ToLocalJniHandle (__this.Paths);
		}
#pragma warning restore 0169
		
		static Delegate cb_getTaxiCost;
#pragma warning disable 0169
		static Delegate GetGetTaxiCostHandler ()
		{
			if (cb_getTaxiCost == null)
				cb_getTaxiCost = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetTaxiCost);
			return cb_getTaxiCost;
		}
		
		/// <summary>
		/// Returns the float unchanged; primitive values need no handle conversion.
		/// </summary>
		static float n_GetTaxiCost (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.BusRouteResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusRouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TaxiCost;
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Paths has only a getter, so setPaths is exposed as a protected method with its own
		/// cached ID and callback.
		/// </summary>
		static IntPtr id_setPaths_Ljava_util_List_;
		static Delegate cb_setPaths_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetPaths_Ljava_util_List_Handler ()
		{
			if (cb_setPaths_Ljava_util_List_ == null)
				cb_setPaths_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPaths_Ljava_util_List_);
			return cb_setPaths_Ljava_util_List_;
		}
		
		static void n_SetPaths_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.BusRouteResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusRouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java list is wrapped without taking ownership before SetPaths is called, so a
			// subclass override receives it as an IList.
			global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.BusPath> p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.BusPath>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPaths (p0);
		}
#pragma warning restore 0169
		
		[Register ("setPaths", "(Ljava/util/List;)V", "GetSetPaths_Ljava_util_List_Handler")]
		protected virtual unsafe void SetPaths (global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.BusPath> p0)
		{
			if (id_setPaths_Ljava_util_List_ == IntPtr.Zero)
				id_setPaths_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setPaths", "(Ljava/util/List;)V");
			// The list is turned into a local Java list reference only for the duration of the
			// call.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.BusPath>.ToLocalJniHandle (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPaths_Ljava_util_List_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPaths", "(Ljava/util/List;)V"), new JValue (native_p0));
			// Deletes the temporary reference made above once the call returns, whichever dispatch
			// path was taken.
			JNIEnv.DeleteLocalRef (native_p0);
		}
		
		static IntPtr id_setTaxiCost_F;
		static Delegate cb_setTaxiCost_F;
#pragma warning disable 0169
		static Delegate GetSetTaxiCost_FHandler ()
		{
			if (cb_setTaxiCost_F == null)
				cb_setTaxiCost_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetTaxiCost_F);
			return cb_setTaxiCost_F;
		}
		
		static void n_SetTaxiCost_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Amap.Api.Services.Route.BusRouteResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusRouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTaxiCost (p0);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Protected setter for the taxi cost, reached from Java through n_SetTaxiCost_F when a
		/// subclass overrides it.
		/// </summary>
		[Register ("setTaxiCost", "(F)V", "GetSetTaxiCost_FHandler")]
		protected virtual unsafe void SetTaxiCost (float p0)
		{
			if (id_setTaxiCost_F == IntPtr.Zero)
				id_setTaxiCost_F = JNIEnv.GetMethodID (class_ref, "setTaxiCost", "(F)V");
			// When the runtime type is a subclass, setTaxiCost is called non-virtually on the
			// bound class so that an override which calls the base member does not loop back into
			// itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setTaxiCost_F, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTaxiCost", "(F)V"), new JValue (p0));
		}
		
	}
}
