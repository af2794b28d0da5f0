/*
 * Exposes a Java route-search class and its nested query, endpoint and listener types to C#
 * through JNI. Each managed member looks up a Java method ID, caches it, calls into Java with its
 * arguments turned into JNI handles, and wraps whatever comes back. The static n_ callbacks work
 * the other way: they let Java reach overrides in managed subclasses. A query is built from a
 * FromAndTo endpoint pair plus an int mode and passed either to a Calculate* method, which returns
 * a result object, or to a *Asyn method, which returns nothing. The three C# events share one
 * listener implementor, registered through SetRouteSearchListener on the first subscription and
 * cleared once no handler is left.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Route
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch']"
	[global::Android.Runtime.Register ("com/amap/api/services/route/RouteSearch", DoNotGenerateAcw=true)]
	public class RouteSearch : global::Java.Lang.Object {
		/// <summary>
		/// Global reference to the Java class. It stays zero until the first read of class_ref and
		/// is then reused by every later read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class on first use through FindClass, which stores the reference in
		/// java_class_handle so later reads skip the lookup. Every cached method ID in this class
		/// is looked up against this class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/amap/api/services/route/RouteSearch", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType decide which call path each wrapper below takes. When
		/// the runtime type equals ThresholdType, the Java method is called virtually. Otherwise a
		/// non-virtual call against ThresholdClass runs this class's Java implementation, so a
		/// managed override that calls base does not dispatch back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every wrapper compares this with GetType(). For a subclass such as class MySearch :
		/// RouteSearch, GetType() is typeof(MySearch), the two differ, and the non-virtual branch
		/// is taken.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RouteSearch); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists instead of creating one;
		/// transfer says whether this wrapper takes over the given reference.
		/// </summary>
		protected RouteSearch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for calls of calculateBusRoute coming from Java. The handler below creates it
		/// once, and it is reused after that.
		/// </summary>
		static Delegate cb_calculateBusRoute_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CalculateBusRoute, and nothing in this file calls it
		/// directly. The runtime asks it for the native entry point when the Java class of a
		/// managed subclass must route calculateBusRoute to a managed override.
		/// </summary>
		static Delegate GetCalculateBusRoute_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_Handler ()
		{
			// The Func shape (env, this, query) returning a handle matches the JNI signature,
			// which has one object argument and an object return.
			if (cb_calculateBusRoute_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_ == null)
				cb_calculateBusRoute_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CalculateBusRoute_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_);
			return cb_calculateBusRoute_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_;
		}

		/// <summary>
		/// Entry point from Java. It wraps the incoming handles with DoNotTransfer because Java
		/// still owns those references, runs the managed method, and hands the result back as a new
		/// local reference, which is IntPtr.Zero when the result is null.
		/// </summary>
		static IntPtr n_CalculateBusRoute_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.RouteSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed call is virtual, so a subclass override of CalculateBusRoute is what
			// runs here.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CalculateBusRoute (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID for calculateBusRoute on class_ref. It is zero until the first call
		/// on the exact-type path.
		/// </summary>
		static IntPtr id_calculateBusRoute_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch']/method[@name='calculateBusRoute' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.route.RouteSearch.BusRouteQuery']]"
		[Register ("calculateBusRoute", "(Lcom/amap/api/services/route/RouteSearch$BusRouteQuery;)Lcom/amap/api/services/route/BusRouteResult;", "GetCalculateBusRoute_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_Handler")]
		public unsafe virtual global::Com.Amap.Api.Services.Route.BusRouteResult CalculateBusRoute (global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery p0)
		{
			// The lookup happens once; later calls reuse the cached ID. Only the virtual branch
			// uses it.
			if (id_calculateBusRoute_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_ == IntPtr.Zero)
				id_calculateBusRoute_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_ = JNIEnv.GetMethodID (class_ref, "calculateBusRoute", "(Lcom/amap/api/services/route/RouteSearch$BusRouteQuery;)Lcom/amap/api/services/route/BusRouteResult;");
			global::Com.Amap.Api.Services.Route.BusRouteResult __ret;
			// For the exact type, the Java method is called virtually with the cached ID. For a
			// managed subclass, the ID is looked up on ThresholdClass on every call and the call
			// is non-virtual, which reaches the Java base method instead of the override. In both
			// cases TransferLocalRef lets the new result wrapper take over the returned local
			// reference, and a null Java result gives null.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusRouteResult> (JNIEnv.CallObjectMethod  (Handle, id_calculateBusRoute_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusRouteResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "calculateBusRoute", "(Lcom/amap/api/services/route/RouteSearch$BusRouteQuery;)Lcom/amap/api/services/route/BusRouteResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Same connector pattern as for calculateBusRoute, but the Action shape has no return
		/// handle because calculateBusRouteAsyn is void on the Java side.
		/// </summary>
		static Delegate cb_calculateBusRouteAsyn_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_;
#pragma warning disable 0169
		static Delegate GetCalculateBusRouteAsyn_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_Handler ()
		{
			if (cb_calculateBusRouteAsyn_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_ == null)
				cb_calculateBusRouteAsyn_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CalculateBusRouteAsyn_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_);
			return cb_calculateBusRouteAsyn_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_;
		}

		/// <summary>
		/// Wraps the Java handles without owning them and forwards to the managed
		/// CalculateBusRouteAsyn; nothing is returned to Java.
		/// </summary>
		static void n_CalculateBusRouteAsyn_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.RouteSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CalculateBusRouteAsyn (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for calculateBusRouteAsyn, filled on the first exact-type call.
		/// </summary>
		static IntPtr id_calculateBusRouteAsyn_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch']/method[@name='calculateBusRouteAsyn' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.route.RouteSearch.BusRouteQuery']]"
		[Register ("calculateBusRouteAsyn", "(Lcom/amap/api/services/route/RouteSearch$BusRouteQuery;)V", "GetCalculateBusRouteAsyn_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_Handler")]
		public unsafe virtual void CalculateBusRouteAsyn (global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery p0)
		{
			// This wrapper returns once the Java call returns and gives its caller no result. The
			// listener interface further down declares a callback that takes a BusRouteResult.
			if (id_calculateBusRouteAsyn_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_ == IntPtr.Zero)
				id_calculateBusRouteAsyn_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_ = JNIEnv.GetMethodID (class_ref, "calculateBusRouteAsyn", "(Lcom/amap/api/services/route/RouteSearch$BusRouteQuery;)V");
			// The choice between virtual and non-virtual calls follows CalculateBusRoute. The
			// query wrapper's handle is the only argument, and a null query goes across as a null
			// reference.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_calculateBusRouteAsyn_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "calculateBusRouteAsyn", "(Lcom/amap/api/services/route/RouteSearch$BusRouteQuery;)V"), new JValue (p0));
		}

		/// <summary>
		/// Connector delegate for calculateDriveRoute, created lazily like the bus variant. Only
		/// the query and result types differ.
		/// </summary>
		static Delegate cb_calculateDriveRoute_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_;
#pragma warning disable 0169
		static Delegate GetCalculateDriveRoute_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_Handler ()
		{
			if (cb_calculateDriveRoute_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_ == null)
				cb_calculateDriveRoute_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CalculateDriveRoute_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_);
			return cb_calculateDriveRoute_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_;
		}

		/// <summary>
		/// Entry point from Java for calculateDriveRoute. It wraps the query without owning it,
		/// runs the managed method, and returns the DriveRouteResult as a new local reference.
		/// </summary>
		static IntPtr n_CalculateDriveRoute_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.RouteSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CalculateDriveRoute (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for calculateDriveRoute, zero until first needed.
		/// </summary>
		static IntPtr id_calculateDriveRoute_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch']/method[@name='calculateDriveRoute' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.route.RouteSearch.DriveRouteQuery']]"
		[Register ("calculateDriveRoute", "(Lcom/amap/api/services/route/RouteSearch$DriveRouteQuery;)Lcom/amap/api/services/route/DriveRouteResult;", "GetCalculateDriveRoute_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_Handler")]
		public unsafe virtual global::Com.Amap.Api.Services.Route.DriveRouteResult CalculateDriveRoute (global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery p0)
		{
			// The ID is looked up against class_ref only once. A call from a subclass does not use
			// this cache; it resolves the ID on ThresholdClass each time.
			if (id_calculateDriveRoute_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_ == IntPtr.Zero)
				id_calculateDriveRoute_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_ = JNIEnv.GetMethodID (class_ref, "calculateDriveRoute", "(Lcom/amap/api/services/route/RouteSearch$DriveRouteQuery;)Lcom/amap/api/services/route/DriveRouteResult;");
			global::Com.Amap.Api.Services.Route.DriveRouteResult __ret;
			// Dispatch follows CalculateBusRoute. The DriveRouteResult wrapper takes over the
			// returned local reference, and a null Java result yields null.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DriveRouteResult> (JNIEnv.CallObjectMethod  (Handle, id_calculateDriveRoute_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DriveRouteResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "calculateDriveRoute", "(Lcom/amap/api/services/route/RouteSearch$DriveRouteQuery;)Lcom/amap/api/services/route/DriveRouteResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Connector for calculateDriveRouteAsyn, with a void shape because nothing is returned to
		/// Java.
		/// </summary>
		static Delegate cb_calculateDriveRouteAsyn_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_;
#pragma warning disable 0169
		static Delegate GetCalculateDriveRouteAsyn_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_Handler ()
		{
			if (cb_calculateDriveRouteAsyn_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_ == null)
				cb_calculateDriveRouteAsyn_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CalculateDriveRouteAsyn_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_);
			return cb_calculateDriveRouteAsyn_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_;
		}

		/// <summary>
		/// Forwards a Java call of calculateDriveRouteAsyn to the managed method, after wrapping
		/// the query handle with DoNotTransfer.
		/// </summary>
		static void n_CalculateDriveRouteAsyn_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.RouteSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CalculateDriveRouteAsyn (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for calculateDriveRouteAsyn.
		/// </summary>
		static IntPtr id_calculateDriveRouteAsyn_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch']/method[@name='calculateDriveRouteAsyn' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.route.RouteSearch.DriveRouteQuery']]"
		[Register ("calculateDriveRouteAsyn", "(Lcom/amap/api/services/route/RouteSearch$DriveRouteQuery;)V", "GetCalculateDriveRouteAsyn_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_Handler")]
		public unsafe virtual void CalculateDriveRouteAsyn (global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery p0)
		{
			// Resolved once on class_ref; the subclass branch below does its own lookup on
			// ThresholdClass instead.
			if (id_calculateDriveRouteAsyn_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_ == IntPtr.Zero)
				id_calculateDriveRouteAsyn_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_ = JNIEnv.GetMethodID (class_ref, "calculateDriveRouteAsyn", "(Lcom/amap/api/services/route/RouteSearch$DriveRouteQuery;)V");
			// The drive query's handle is the single argument, and the caller gets no result back
			// from this wrapper.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_calculateDriveRouteAsyn_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "calculateDriveRouteAsyn", "(Lcom/amap/api/services/route/RouteSearch$DriveRouteQuery;)V"), new JValue (p0));
		}

		/// <summary>
		/// Connector delegate for calculateWalkRoute; it takes the same three-handle Func shape as
		/// the other synchronous searches.
		/// </summary>
		static Delegate cb_calculateWalkRoute_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_;
#pragma warning disable 0169
		static Delegate GetCalculateWalkRoute_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_Handler ()
		{
			if (cb_calculateWalkRoute_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_ == null)
				cb_calculateWalkRoute_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CalculateWalkRoute_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_);
			return cb_calculateWalkRoute_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_;
		}

		/// <summary>
		/// Entry point from Java for calculateWalkRoute. It converts the query handle, calls the
		/// managed method virtually, and returns a new local reference to the WalkRouteResult, or
		/// IntPtr.Zero for null.
		/// </summary>
		static IntPtr n_CalculateWalkRoute_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.RouteSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Route.RouteSearch.WalkRouteQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.WalkRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CalculateWalkRoute (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for calculateWalkRoute.
		/// </summary>
		static IntPtr id_calculateWalkRoute_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch']/method[@name='calculateWalkRoute' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.route.RouteSearch.WalkRouteQuery']]"
		[Register ("calculateWalkRoute", "(Lcom/amap/api/services/route/RouteSearch$WalkRouteQuery;)Lcom/amap/api/services/route/WalkRouteResult;", "GetCalculateWalkRoute_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_Handler")]
		public unsafe virtual global::Com.Amap.Api.Services.Route.WalkRouteResult CalculateWalkRoute (global::Com.Amap.Api.Services.Route.RouteSearch.WalkRouteQuery p0)
		{
			// First use fills the cache, and later exact-type calls skip the lookup.
			if (id_calculateWalkRoute_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_ == IntPtr.Zero)
				id_calculateWalkRoute_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_ = JNIEnv.GetMethodID (class_ref, "calculateWalkRoute", "(Lcom/amap/api/services/route/RouteSearch$WalkRouteQuery;)Lcom/amap/api/services/route/WalkRouteResult;");
			global::Com.Amap.Api.Services.Route.WalkRouteResult __ret;
			// Same two-way dispatch as the bus and drive searches. The WalkRouteResult wrapper
			// owns the local reference Java returned.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.WalkRouteResult> (JNIEnv.CallObjectMethod  (Handle, id_calculateWalkRoute_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.WalkRouteResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "calculateWalkRoute", "(Lcom/amap/api/services/route/RouteSearch$WalkRouteQuery;)Lcom/amap/api/services/route/WalkRouteResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Connector for calculateWalkRouteAsyn, void-shaped like the other Asyn variants.
		/// </summary>
		static Delegate cb_calculateWalkRouteAsyn_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_;
#pragma warning disable 0169
		static Delegate GetCalculateWalkRouteAsyn_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_Handler ()
		{
			if (cb_calculateWalkRouteAsyn_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_ == null)
				cb_calculateWalkRouteAsyn_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CalculateWalkRouteAsyn_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_);
			return cb_calculateWalkRouteAsyn_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_;
		}

		/// <summary>
		/// Wraps the walk query and forwards to the managed CalculateWalkRouteAsyn; Java receives
		/// no value back.
		/// </summary>
		static void n_CalculateWalkRouteAsyn_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.RouteSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Route.RouteSearch.WalkRouteQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.WalkRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CalculateWalkRouteAsyn (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for calculateWalkRouteAsyn.
		/// </summary>
		static IntPtr id_calculateWalkRouteAsyn_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch']/method[@name='calculateWalkRouteAsyn' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.route.RouteSearch.WalkRouteQuery']]"
		[Register ("calculateWalkRouteAsyn", "(Lcom/amap/api/services/route/RouteSearch$WalkRouteQuery;)V", "GetCalculateWalkRouteAsyn_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_Handler")]
		public unsafe virtual void CalculateWalkRouteAsyn (global::Com.Amap.Api.Services.Route.RouteSearch.WalkRouteQuery p0)
		{
			// Looked up once against class_ref for the exact-type path.
			if (id_calculateWalkRouteAsyn_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_ == IntPtr.Zero)
				id_calculateWalkRouteAsyn_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_ = JNIEnv.GetMethodID (class_ref, "calculateWalkRouteAsyn", "(Lcom/amap/api/services/route/RouteSearch$WalkRouteQuery;)V");
			// The walk query handle is passed on its own, and a null query arrives in Java as a
			// null reference.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_calculateWalkRouteAsyn_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "calculateWalkRouteAsyn", "(Lcom/amap/api/services/route/RouteSearch$WalkRouteQuery;)V"), new JValue (p0));
		}

		/// <summary>
		/// Connector delegate for setRouteSearchListener, created on first request.
		/// </summary>
		static Delegate cb_setRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRouteSearchListener_;
#pragma warning disable 0169
		static Delegate GetSetRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRouteSearchListener_Handler ()
		{
			if (cb_setRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRouteSearchListener_ == null)
				cb_setRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRouteSearchListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRouteSearchListener_);
			return cb_setRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRouteSearchListener_;
		}

		/// <summary>
		/// Java calls this when setRouteSearchListener is invoked on an object whose Java class
		/// belongs to a managed subclass. The listener handle is wrapped as IOnRouteSearchListener:
		/// a managed implementor comes back as itself, and a plain Java listener comes back through
		/// the invoker type named in the interface's Register attribute.
		/// </summary>
		static void n_SetRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRouteSearchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.RouteSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetRouteSearchListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for setRouteSearchListener.
		/// </summary>
		static IntPtr id_setRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRouteSearchListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch']/method[@name='setRouteSearchListener' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.route.RouteSearch.OnRouteSearchListener']]"
		[Register ("setRouteSearchListener", "(Lcom/amap/api/services/route/RouteSearch$OnRouteSearchListener;)V", "GetSetRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRouteSearchListener_Handler")]
		public unsafe virtual void SetRouteSearchListener (global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListener p0)
		{
			// The three events below register their shared implementor through this method, and
			// pass null when their last handler goes. A direct call here therefore works on the
			// same listener setting that the events use.
			if (id_setRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRouteSearchListener_ == IntPtr.Zero)
				id_setRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRouteSearchListener_ = JNIEnv.GetMethodID (class_ref, "setRouteSearchListener", "(Lcom/amap/api/services/route/RouteSearch$OnRouteSearchListener;)V");
			// A null listener goes across as a null reference; the implementor or any other
			// Java-backed listener goes across by its handle.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRouteSearchListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRouteSearchListener", "(Lcom/amap/api/services/route/RouteSearch$OnRouteSearchListener;)V"), new JValue (p0));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch']/field[@name='BusComfortable']"
		[Register ("BusComfortable")]
		public const int BusComfortable = 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch']/field[@name='BusDefault']"
		[Register ("BusDefault")]
		public const int BusDefault = 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch']/field[@name='BusLeaseChange']"
		[Register ("BusLeaseChange")]
		public const int BusLeaseChange = 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch']/field[@name='BusLeaseWalk']"
		[Register ("BusLeaseWalk")]
		public const int BusLeaseWalk = 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch']/field[@name='BusNoSubway']"
		[Register ("BusNoSubway")]
		public const int BusNoSubway = 5;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch']/field[@name='BusSaveMoney']"
		[Register ("BusSaveMoney")]
		public const int BusSaveMoney = 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch']/field[@name='DrivingAvoidCongestion']"
		[Register ("DrivingAvoidCongestion")]
		public const int DrivingAvoidCongestion = 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch']/field[@name='DrivingDefault']"
		[Register ("DrivingDefault")]
		public const int DrivingDefault = 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch']/field[@name='DrivingMultiStrategy']"
		[Register ("DrivingMultiStrategy")]
		public const int DrivingMultiStrategy = 5;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch']/field[@name='DrivingNoExpressways']"
		[Register ("DrivingNoExpressways")]
		public const int DrivingNoExpressways = 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch']/field[@name='DrivingNoHighAvoidCongestionSaveMoney']"
		[Register ("DrivingNoHighAvoidCongestionSaveMoney")]
		public const int DrivingNoHighAvoidCongestionSaveMoney = 9;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch']/field[@name='DrivingNoHighWay']"
		[Register ("DrivingNoHighWay")]
		public const int DrivingNoHighWay = 6;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch']/field[@name='DrivingNoHighWaySaveMoney']"
		[Register ("DrivingNoHighWaySaveMoney")]
		public const int DrivingNoHighWaySaveMoney = 7;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch']/field[@name='DrivingSaveMoney']"
		[Register ("DrivingSaveMoney")]
		public const int DrivingSaveMoney = 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch']/field[@name='DrivingSaveMoneyAvoidCongestion']"
		[Register ("DrivingSaveMoneyAvoidCongestion")]
		public const int DrivingSaveMoneyAvoidCongestion = 8;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch']/field[@name='DrivingShortDistance']"
		[Register ("DrivingShortDistance")]
		public const int DrivingShortDistance = 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch']/field[@name='WalkDefault']"
		[Register ("WalkDefault")]
		public const int WalkDefault = 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch']/field[@name='WalkMultipath']"
		[Register ("WalkMultipath")]
		public const int WalkMultipath = 1;
		/// <summary>
		/// Constructor ID for &lt;init&gt;(Context). It is cached and used only when the exact
		/// RouteSearch type is being built.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public RouteSearch (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base construction already attached a Java object, the constructor stops here
			// so a second Java object is not created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs an instance of its own Java class, so StartCreateInstance
			// receives the managed type and the constructor signature. The cached ID below belongs
			// to the RouteSearch class itself and would not fit that class.
			if (GetType () != typeof (RouteSearch)) {
				// Allocation and the Java constructor run are split into two steps. SetHandle
				// binds the new object to this wrapper first, so calls from the Java constructor
				// into overridden methods already find this managed peer. FinishCreateInstance
				// then runs the constructor with the same Context.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", new JValue (p0));
				return;
			}

			// On the exact-type path, the constructor ID is cached the same way the method IDs
			// are.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			// Same two-step creation, this time with the class reference and the cached ID.
			// TransferLocalRef hands the allocated object's local reference to this wrapper.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, new JValue (p0));
		}

		/// <summary>
		/// Weak link to the one implementor that all three events share. Because the link is weak,
		/// it does not keep the implementor alive by itself; if the implementor has been collected,
		/// the next add creates and registers a new one.
		/// </summary>
		WeakReference weak_implementor_SetRouteSearchListener;

		/// <summary>
		/// The first add to any of the three events creates the implementor through
		/// __CreateIOnRouteSearchListenerImplementor and registers it with SetRouteSearchListener.
		/// Later adds reuse it while it is alive and only attach the handler to its bus delegate
		/// field.
		/// </summary>
		public event EventHandler<BusRouteSearchedEventArgs> BusRouteSearched {
			add {
				EventHelper.AddEventHandler<IOnRouteSearchListener, IOnRouteSearchListenerImplementor> (
						ref weak_implementor_SetRouteSearchListener,
						__CreateIOnRouteSearchListenerImplementor,
						SetRouteSearchListener,
						(v) => v.OnBusRouteSearchedHandler += value);
			}
			// Removal detaches the handler from the bus field. Only when __IsEmpty finds all three
			// fields null is the Java listener cleared with SetRouteSearchListener(null); if a
			// walk handler remains, the listener stays registered.
			remove {
				EventHelper.RemoveEventHandler<IOnRouteSearchListener, IOnRouteSearchListenerImplementor > (
						ref weak_implementor_SetRouteSearchListener,
						IOnRouteSearchListenerImplementor.__IsEmpty,
						(v) => SetRouteSearchListener (null),
						(v) => v.OnBusRouteSearchedHandler -= value
				);
			}
		}

		/// <summary>
		/// Attaches to OnDriveRouteSearchedHandler on the same shared implementor, so subscribing
		/// here after BusRouteSearched does not register a second Java listener.
		/// </summary>
		public event EventHandler<DriveRouteSearchedEventArgs> DriveRouteSearched {
			add {
				EventHelper.AddEventHandler<IOnRouteSearchListener, IOnRouteSearchListenerImplementor> (
						ref weak_implementor_SetRouteSearchListener,
						__CreateIOnRouteSearchListenerImplementor,
						SetRouteSearchListener,
						(v) => v.OnDriveRouteSearchedHandler += value);
			}
			// Detaches the drive handler, and clears the Java listener only when no bus, drive or
			// walk handler remains.
			remove {
				EventHelper.RemoveEventHandler<IOnRouteSearchListener, IOnRouteSearchListenerImplementor > (
						ref weak_implementor_SetRouteSearchListener,
						IOnRouteSearchListenerImplementor.__IsEmpty,
						(v) => SetRouteSearchListener (null),
						(v) => v.OnDriveRouteSearchedHandler -= value
				);
			}
		}

		/// <summary>
		/// Subscribes through the same weak link and registration step. Whichever event gets the
		/// first handler triggers SetRouteSearchListener; the others only add to their own delegate
		/// field.
		/// </summary>
		public event EventHandler<WalkRouteSearchedEventArgs> WalkRouteSearched {
			add {
				EventHelper.AddEventHandler<IOnRouteSearchListener, IOnRouteSearchListenerImplementor> (
						ref weak_implementor_SetRouteSearchListener,
						__CreateIOnRouteSearchListenerImplementor,
						SetRouteSearchListener,
						(v) => v.OnWalkRouteSearchedHandler += value);
			}
			// Removing the last walk handler while a drive handler is still attached leaves the
			// listener in place; the emptiness check covers all three fields.
			remove {
				EventHelper.RemoveEventHandler<IOnRouteSearchListener, IOnRouteSearchListenerImplementor > (
						ref weak_implementor_SetRouteSearchListener,
						IOnRouteSearchListenerImplementor.__IsEmpty,
						(v) => SetRouteSearchListener (null),
						(v) => v.OnWalkRouteSearchedHandler -= value
				);
			}
		}

		/// <summary>
		/// Factory handed to EventHelper. It passes this RouteSearch as the sender that every event
		/// handler receives.
		/// </summary>
		IOnRouteSearchListenerImplementor __CreateIOnRouteSearchListenerImplementor ()
		{
			return new IOnRouteSearchListenerImplementor (this);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch']/interface[@name='RouteSearch.OnRouteSearchListener']"
		[Register ("com/amap/api/services/route/RouteSearch$OnRouteSearchListener", "", "Com.Amap.Api.Services.Route.RouteSearch/IOnRouteSearchListenerInvoker")]
		public interface IOnRouteSearchListener : IJavaObject, IDisposable
		{
			
			/// <summary>
			/// The handler string names its connector together with the type that holds it, because
			/// an interface carries no code of its own. The runtime looks that connector up on
			/// IOnRouteSearchListenerInvoker when a managed implementor of this interface is
			/// exposed to Java.
			/// </summary>
			[Register ("onBusRouteSearched", "(Lcom/amap/api/services/route/BusRouteResult;I)V", "GetOnBusRouteSearched_Lcom_amap_api_services_route_BusRouteResult_IHandler:Com.Amap.Api.Services.Route.RouteSearch/IOnRouteSearchListenerInvoker, GaodeBinding.Droid")]
			void OnBusRouteSearched (global::Com.Amap.Api.Services.Route.BusRouteResult p0, int p1);

			/// <summary>
			/// Same callback shape for drive results: a result object and an int, which the
			/// implementor copies unchanged into DriveRouteSearchedEventArgs.
			/// </summary>
			[Register ("onDriveRouteSearched", "(Lcom/amap/api/services/route/DriveRouteResult;I)V", "GetOnDriveRouteSearched_Lcom_amap_api_services_route_DriveRouteResult_IHandler:Com.Amap.Api.Services.Route.RouteSearch/IOnRouteSearchListenerInvoker, GaodeBinding.Droid")]
			void OnDriveRouteSearched (global::Com.Amap.Api.Services.Route.DriveRouteResult p0, int p1);

			/// <summary>
			/// Walk callback with the same result-plus-int shape; its connector also lives on the
			/// invoker.
			/// </summary>
			[Register ("onWalkRouteSearched", "(Lcom/amap/api/services/route/WalkRouteResult;I)V", "GetOnWalkRouteSearched_Lcom_amap_api_services_route_WalkRouteResult_IHandler:Com.Amap.Api.Services.Route.RouteSearch/IOnRouteSearchListenerInvoker, GaodeBinding.Droid")]
			void OnWalkRouteSearched (global::Com.Amap.Api.Services.Route.WalkRouteResult p0, int p1);

		}
		
		/// <summary>
		/// Wraps a Java object that implements OnRouteSearchListener but has no managed peer, so C#
		/// code can use it as IOnRouteSearchListener. Its calls go straight to Java using method
		/// IDs tied to the wrapped object's own class.
		/// </summary>
		[global::Android.Runtime.Register ("com/amap/api/services/route/RouteSearch$OnRouteSearchListener", DoNotGenerateAcw=true)]
		internal class IOnRouteSearchListenerInvoker : global::Java.Lang.Object, IOnRouteSearchListener {
			/// <summary>
			/// Class reference for the Java interface, resolved when the invoker type is
			/// initialized. Validate checks incoming handles against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/amap/api/services/route/RouteSearch$OnRouteSearchListener");

			/// <summary>
			/// Global reference to the runtime class of the wrapped object rather than the
			/// interface. It is set in the constructor and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Resolves a handle to an IOnRouteSearchListener by asking the runtime for the
			/// matching wrapper, and passes transfer through unchanged.
			/// </summary>
			public static IOnRouteSearchListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnRouteSearchListener> (handle, transfer);
			}

			/// <summary>
			/// Runs as the argument to the base constructor, so a handle of the wrong type fails
			/// with an InvalidCastException naming both class names before any wrapper is bound to
			/// it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.amap.api.services.route.RouteSearch.OnRouteSearchListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before the base disposal. Zeroing it afterwards
			/// makes a second Dispose skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The object's own class is kept, because the method IDs below are looked up against
			/// it rather than against the interface.
			/// </summary>
			public IOnRouteSearchListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global one so it
				// outlives this call, and then the local one is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// The threshold class is held per instance here instead of in a static field, because
			/// each wrapped object can belong to a different implementing class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			/// <summary>
			/// None of the invoker's methods compare against this type; they always call virtually.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IOnRouteSearchListenerInvoker); }
			}

			/// <summary>
			/// Connector for onBusRouteSearched, named in the interface's Register attribute. It is
			/// used when a managed implementor must receive this call from Java.
			/// </summary>
			static Delegate cb_onBusRouteSearched_Lcom_amap_api_services_route_BusRouteResult_I;
#pragma warning disable 0169
			static Delegate GetOnBusRouteSearched_Lcom_amap_api_services_route_BusRouteResult_IHandler ()
			{
				if (cb_onBusRouteSearched_Lcom_amap_api_services_route_BusRouteResult_I == null)
					cb_onBusRouteSearched_Lcom_amap_api_services_route_BusRouteResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnBusRouteSearched_Lcom_amap_api_services_route_BusRouteResult_I);
				return cb_onBusRouteSearched_Lcom_amap_api_services_route_BusRouteResult_I;
			}

			/// <summary>
			/// Java calls this with the listener, the result and an int. The listener handle
			/// resolves to the managed implementor, whose OnBusRouteSearched receives the wrapped
			/// result and the int unchanged.
			/// </summary>
			static void n_OnBusRouteSearched_Lcom_amap_api_services_route_BusRouteResult_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListener __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Amap.Api.Services.Route.BusRouteResult p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusRouteResult> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnBusRouteSearched (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field, unlike the static ID caches elsewhere. The ID is looked up
			/// against this object's own class_ref, and different implementing classes can yield
			/// different IDs.
			/// </summary>
			IntPtr id_onBusRouteSearched_Lcom_amap_api_services_route_BusRouteResult_I;
			/// <summary>
			/// Used when C# code calls the listener. The ID is resolved on first use, and the
			/// virtual call runs the wrapped object's Java implementation, with p1 sent as a JNI
			/// int.
			/// </summary>
			public void OnBusRouteSearched (global::Com.Amap.Api.Services.Route.BusRouteResult p0, int p1)
			{
				if (id_onBusRouteSearched_Lcom_amap_api_services_route_BusRouteResult_I == IntPtr.Zero)
					id_onBusRouteSearched_Lcom_amap_api_services_route_BusRouteResult_I = JNIEnv.GetMethodID (class_ref, "onBusRouteSearched", "(Lcom/amap/api/services/route/BusRouteResult;I)V");
				JNIEnv.CallVoidMethod  (Handle, id_onBusRouteSearched_Lcom_amap_api_services_route_BusRouteResult_I, new JValue (p0), new JValue (p1));
			}

			/// <summary>
			/// Connector for onDriveRouteSearched, created once and shared by all invoker
			/// instances.
			/// </summary>
			static Delegate cb_onDriveRouteSearched_Lcom_amap_api_services_route_DriveRouteResult_I;
#pragma warning disable 0169
			static Delegate GetOnDriveRouteSearched_Lcom_amap_api_services_route_DriveRouteResult_IHandler ()
			{
				if (cb_onDriveRouteSearched_Lcom_amap_api_services_route_DriveRouteResult_I == null)
					cb_onDriveRouteSearched_Lcom_amap_api_services_route_DriveRouteResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnDriveRouteSearched_Lcom_amap_api_services_route_DriveRouteResult_I);
				return cb_onDriveRouteSearched_Lcom_amap_api_services_route_DriveRouteResult_I;
			}

			/// <summary>
			/// Wraps the drive result without taking ownership and passes it to the managed
			/// listener's OnDriveRouteSearched, together with the int.
			/// </summary>
			static void n_OnDriveRouteSearched_Lcom_amap_api_services_route_DriveRouteResult_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListener __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Amap.Api.Services.Route.DriveRouteResult p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DriveRouteResult> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnDriveRouteSearched (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID cache for onDriveRouteSearched, for the same reason as the bus ID.
			/// </summary>
			IntPtr id_onDriveRouteSearched_Lcom_amap_api_services_route_DriveRouteResult_I;
			/// <summary>
			/// Calls the wrapped Java listener's onDriveRouteSearched virtually with the result
			/// handle and the int.
			/// </summary>
			public void OnDriveRouteSearched (global::Com.Amap.Api.Services.Route.DriveRouteResult p0, int p1)
			{
				if (id_onDriveRouteSearched_Lcom_amap_api_services_route_DriveRouteResult_I == IntPtr.Zero)
					id_onDriveRouteSearched_Lcom_amap_api_services_route_DriveRouteResult_I = JNIEnv.GetMethodID (class_ref, "onDriveRouteSearched", "(Lcom/amap/api/services/route/DriveRouteResult;I)V");
				JNIEnv.CallVoidMethod  (Handle, id_onDriveRouteSearched_Lcom_amap_api_services_route_DriveRouteResult_I, new JValue (p0), new JValue (p1));
			}

			/// <summary>
			/// Connector for onWalkRouteSearched, the last of the three callbacks.
			/// </summary>
			static Delegate cb_onWalkRouteSearched_Lcom_amap_api_services_route_WalkRouteResult_I;
#pragma warning disable 0169
			static Delegate GetOnWalkRouteSearched_Lcom_amap_api_services_route_WalkRouteResult_IHandler ()
			{
				if (cb_onWalkRouteSearched_Lcom_amap_api_services_route_WalkRouteResult_I == null)
					cb_onWalkRouteSearched_Lcom_amap_api_services_route_WalkRouteResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnWalkRouteSearched_Lcom_amap_api_services_route_WalkRouteResult_I);
				return cb_onWalkRouteSearched_Lcom_amap_api_services_route_WalkRouteResult_I;
			}

			/// <summary>
			/// Forwards a Java onWalkRouteSearched call to the managed listener, with the result
			/// wrapped and the int unchanged.
			/// </summary>
			static void n_OnWalkRouteSearched_Lcom_amap_api_services_route_WalkRouteResult_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListener __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Amap.Api.Services.Route.WalkRouteResult p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.WalkRouteResult> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnWalkRouteSearched (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID cache for onWalkRouteSearched.
			/// </summary>
			IntPtr id_onWalkRouteSearched_Lcom_amap_api_services_route_WalkRouteResult_I;
			/// <summary>
			/// Calls onWalkRouteSearched on the wrapped object; the ID is resolved against that
			/// object's own class the first time.
			/// </summary>
			public void OnWalkRouteSearched (global::Com.Amap.Api.Services.Route.WalkRouteResult p0, int p1)
			{
				if (id_onWalkRouteSearched_Lcom_amap_api_services_route_WalkRouteResult_I == IntPtr.Zero)
					id_onWalkRouteSearched_Lcom_amap_api_services_route_WalkRouteResult_I = JNIEnv.GetMethodID (class_ref, "onWalkRouteSearched", "(Lcom/amap/api/services/route/WalkRouteResult;I)V");
				JNIEnv.CallVoidMethod  (Handle, id_onWalkRouteSearched_Lcom_amap_api_services_route_WalkRouteResult_I, new JValue (p0), new JValue (p1));
			}

		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.BusRouteQuery']"
		[global::Android.Runtime.Register ("com/amap/api/services/route/RouteSearch$BusRouteQuery", DoNotGenerateAcw=true)]
		public class BusRouteQuery : global::Java.Lang.Object {
			/// <summary>
			/// Handle cache for the nested BusRouteQuery Java class, filled on the first read of
			/// class_ref.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/amap/api/services/route/RouteSearch$BusRouteQuery", ref java_class_handle);
				}
			}

			/// <summary>
			/// As in RouteSearch, these two choose between virtual and non-virtual calls in the
			/// accessors below.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (BusRouteQuery); }
			}

			/// <summary>
			/// Wraps a Java query that already exists, for example one Java hands to the
			/// CalculateBusRoute callback.
			/// </summary>
			protected BusRouteQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID for &lt;init&gt;(FromAndTo, int, String, int), cached for the
			/// exact-type path.
			/// </summary>
			static IntPtr id_ctor_Lcom_amap_api_services_route_RouteSearch_FromAndTo_ILjava_lang_String_I;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.BusRouteQuery']/constructor[@name='RouteSearch.BusRouteQuery' and count(parameter)=4 and parameter[1][@type='com.amap.api.services.route.RouteSearch.FromAndTo'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int']]"
			[Register (".ctor", "(Lcom/amap/api/services/route/RouteSearch$FromAndTo;ILjava/lang/String;I)V", "")]
			public unsafe BusRouteQuery (global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo p0, int p1, string p2, int p3)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stops here when a Java object is already attached, so no second query object is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				// The string becomes a Java string local reference before either branch runs, and
				// each branch deletes it after the Java constructor has run. A null p2 gives a
				// null reference.
				IntPtr native_p2 = JNIEnv.NewString (p2);
				// A managed subclass of BusRouteQuery is built as an instance of its own Java
				// class, using the constructor signature instead of the cached ID.
				if (GetType () != typeof (BusRouteQuery)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/amap/api/services/route/RouteSearch$FromAndTo;ILjava/lang/String;I)V", new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (p3)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/amap/api/services/route/RouteSearch$FromAndTo;ILjava/lang/String;I)V", new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (p3));
					// Deleting the local reference only releases this JNI handle; any use the Java
					// constructor made of the string is unaffected.
					JNIEnv.DeleteLocalRef (native_p2);
					return;
				}

				// On the exact-type path, the constructor ID is looked up once and reused.
				if (id_ctor_Lcom_amap_api_services_route_RouteSearch_FromAndTo_ILjava_lang_String_I == IntPtr.Zero)
					id_ctor_Lcom_amap_api_services_route_RouteSearch_FromAndTo_ILjava_lang_String_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/amap/api/services/route/RouteSearch$FromAndTo;ILjava/lang/String;I)V");
				// Allocation, binding and the constructor run happen in the same order as in
				// RouteSearch, so the peer is attached before Java constructor code runs.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_amap_api_services_route_RouteSearch_FromAndTo_ILjava_lang_String_I, new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (p3)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_amap_api_services_route_RouteSearch_FromAndTo_ILjava_lang_String_I, new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (p3));
				JNIEnv.DeleteLocalRef (native_p2);
			}

			/// <summary>
			/// Connector for getCity, which lets a subclass override of City answer calls from
			/// Java.
			/// </summary>
			static Delegate cb_getCity;
#pragma warning disable 0169
			static Delegate GetGetCityHandler ()
			{
				if (cb_getCity == null)
					cb_getCity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCity);
				return cb_getCity;
			}

			/// <summary>
			/// Returns the managed City value to Java as a new Java string local reference, or a
			/// null reference when City is null.
			/// </summary>
			static IntPtr n_GetCity (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.City);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for getCity.
			/// </summary>
			static IntPtr id_getCity;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.BusRouteQuery']/method[@name='getCity' and count(parameter)=0]"
			[Register ("getCity", "()Ljava/lang/String;", "GetGetCityHandler")]
			public unsafe virtual string City {
				// The Java string comes back as a local reference. GetString reads it and releases
				// it through TransferLocalRef, and a null Java string gives null.
				get {
					if (id_getCity == IntPtr.Zero)
						id_getCity = JNIEnv.GetMethodID (class_ref, "getCity", "()Ljava/lang/String;");
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCity), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCity", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Connector for getFromAndTo on BusRouteQuery.
			/// </summary>
			static Delegate cb_getFromAndTo;
#pragma warning disable 0169
			static Delegate GetGetFromAndToHandler ()
			{
				if (cb_getFromAndTo == null)
					cb_getFromAndTo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFromAndTo);
				return cb_getFromAndTo;
			}

			/// <summary>
			/// Hands the managed FromAndTo back to Java as a new local reference, or IntPtr.Zero
			/// when it is null.
			/// </summary>
			static IntPtr n_GetFromAndTo (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.FromAndTo);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for getFromAndTo.
			/// </summary>
			static IntPtr id_getFromAndTo;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.BusRouteQuery']/method[@name='getFromAndTo' and count(parameter)=0]"
			[Register ("getFromAndTo", "()Lcom/amap/api/services/route/RouteSearch$FromAndTo;", "GetGetFromAndToHandler")]
			public unsafe virtual global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo FromAndTo {
				// Each read asks Java again and wraps the returned endpoint pair, whose local
				// reference that wrapper takes over.
				get {
					if (id_getFromAndTo == IntPtr.Zero)
						id_getFromAndTo = JNIEnv.GetMethodID (class_ref, "getFromAndTo", "()Lcom/amap/api/services/route/RouteSearch$FromAndTo;");
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo> (JNIEnv.CallObjectMethod  (Handle, id_getFromAndTo), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFromAndTo", "()Lcom/amap/api/services/route/RouteSearch$FromAndTo;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Connector for getMode; the Func returns an int directly because a primitive needs no
			/// handle conversion.
			/// </summary>
			static Delegate cb_getMode;
#pragma warning disable 0169
			static Delegate GetGetModeHandler ()
			{
				if (cb_getMode == null)
					cb_getMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMode);
				return cb_getMode;
			}

			/// <summary>
			/// Returns the managed Mode value to Java as a plain int.
			/// </summary>
			static int n_GetMode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Mode;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for getMode.
			/// </summary>
			static IntPtr id_getMode;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.BusRouteQuery']/method[@name='getMode' and count(parameter)=0]"
			[Register ("getMode", "()I", "GetGetModeHandler")]
			public unsafe virtual int Mode {
				// CallIntMethod returns the Java int directly, with no reference to release.
				get {
					if (id_getMode == IntPtr.Zero)
						id_getMode = JNIEnv.GetMethodID (class_ref, "getMode", "()I");
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getMode);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMode", "()I"));
				}
			}

			/// <summary>
			/// Connector for getNightFlag, of the same int-returning shape as getMode.
			/// </summary>
			static Delegate cb_getNightFlag;
#pragma warning disable 0169
			static Delegate GetGetNightFlagHandler ()
			{
				if (cb_getNightFlag == null)
					cb_getNightFlag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNightFlag);
				return cb_getNightFlag;
			}

			/// <summary>
			/// Passes the managed NightFlag value straight back to Java.
			/// </summary>
			static int n_GetNightFlag (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.NightFlag;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for getNightFlag.
			/// </summary>
			static IntPtr id_getNightFlag;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.BusRouteQuery']/method[@name='getNightFlag' and count(parameter)=0]"
			[Register ("getNightFlag", "()I", "GetGetNightFlagHandler")]
			public unsafe virtual int NightFlag {
				// Looked up once, then read through a virtual or non-virtual int call depending on
				// the runtime type.
				get {
					if (id_getNightFlag == IntPtr.Zero)
						id_getNightFlag = JNIEnv.GetMethodID (class_ref, "getNightFlag", "()I");
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getNightFlag);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNightFlag", "()I"));
				}
			}

			/// <summary>
			/// Connector for clone, letting a subclass override of Clone answer Java callers.
			/// </summary>
			static Delegate cb_clone;
#pragma warning disable 0169
			static Delegate GetCloneHandler ()
			{
				if (cb_clone == null)
					cb_clone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clone);
				return cb_clone;
			}

			/// <summary>
			/// Returns the managed Clone result to Java as a new local reference.
			/// </summary>
			static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Clone ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for clone.
			/// </summary>
			static IntPtr id_clone;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.BusRouteQuery']/method[@name='clone' and count(parameter)=0]"
			[Register ("clone", "()Lcom/amap/api/services/route/RouteSearch$BusRouteQuery;", "GetCloneHandler")]
			public unsafe virtual global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery Clone ()
			{
				// The object Java's clone returns comes back as a local reference, which the
				// resulting BusRouteQuery wrapper takes over; a null Java result gives null.
				if (id_clone == IntPtr.Zero)
					id_clone = JNIEnv.GetMethodID (class_ref, "clone", "()Lcom/amap/api/services/route/RouteSearch$BusRouteQuery;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery> (JNIEnv.CallObjectMethod  (Handle, id_clone), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clone", "()Lcom/amap/api/services/route/RouteSearch$BusRouteQuery;")), JniHandleOwnership.TransferLocalRef);
			}

		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.DriveRouteQuery']"
		[global::Android.Runtime.Register ("com/amap/api/services/route/RouteSearch$DriveRouteQuery", DoNotGenerateAcw=true)]
		public class DriveRouteQuery : global::Java.Lang.Object {
			/// <summary>
			/// Handle cache for the nested DriveRouteQuery Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/amap/api/services/route/RouteSearch$DriveRouteQuery", ref java_class_handle);
				}
			}

			/// <summary>
			/// These two feed the same virtual versus non-virtual choice used in BusRouteQuery.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DriveRouteQuery); }
			}

			/// <summary>
			/// Wraps a DriveRouteQuery object that already exists on the Java side, leaving
			/// ownership as transfer says.
			/// </summary>
			protected DriveRouteQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID for &lt;init&gt;(FromAndTo, int, List, List, String), cached for the
			/// exact-type path.
			/// </summary>
			static IntPtr id_ctor_Lcom_amap_api_services_route_RouteSearch_FromAndTo_ILjava_util_List_Ljava_util_List_Ljava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.DriveRouteQuery']/constructor[@name='RouteSearch.DriveRouteQuery' and count(parameter)=5 and parameter[1][@type='com.amap.api.services.route.RouteSearch.FromAndTo'] and parameter[2][@type='int'] and parameter[3][@type='java.util.List&lt;com.amap.api.services.core.LatLonPoint&gt;'] and parameter[4][@type='java.util.List&lt;java.util.List&lt;com.amap.api.services.core.LatLonPoint&gt;&gt;'] and parameter[5][@type='java.lang.String']]"
			[Register (".ctor", "(Lcom/amap/api/services/route/RouteSearch$FromAndTo;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V", "")]
			public unsafe DriveRouteQuery (global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo p0, int p1, IList<global::Com.Amap.Api.Services.Core.LatLonPoint> p2, IList<IList<global::Com.Amap.Api.Services.Core.LatLonPoint>> p3, string p4)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips Java creation when a handle is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// Both lists are turned into Java list handles before the call. p2 holds points,
				// and p3 holds lists whose elements are themselves point lists, so its inner lists
				// need converting too. A null list gives a null handle.
				global::System.IntPtr native_p2 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.ToLocalJniHandle (p2);
				global::System.IntPtr native_p3 = global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Core.LatLonPoint>>.ToLocalJniHandle (p3);
				// A Java string for p4, or a null reference when p4 is null.
				IntPtr native_p4 = JNIEnv.NewString (p4);
				// A managed subclass is built through its own Java class by constructor signature,
				// with all five converted arguments.
				if (GetType () != typeof (DriveRouteQuery)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/amap/api/services/route/RouteSearch$FromAndTo;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V", new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (native_p3), new JValue (native_p4)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/amap/api/services/route/RouteSearch$FromAndTo;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V", new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (native_p3), new JValue (native_p4));
					// All three local handles are released on this path before returning, just as
					// at the end of the exact-type path, so neither branch keeps them.
					JNIEnv.DeleteLocalRef (native_p2);
					JNIEnv.DeleteLocalRef (native_p3);
					JNIEnv.DeleteLocalRef (native_p4);
					return;
				}

				// On the exact-type path, the constructor ID is looked up once against class_ref.
				if (id_ctor_Lcom_amap_api_services_route_RouteSearch_FromAndTo_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Lcom_amap_api_services_route_RouteSearch_FromAndTo_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/amap/api/services/route/RouteSearch$FromAndTo;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V");
				// The wrapper is bound to the new object before FinishCreateInstance runs the Java
				// constructor with the same five arguments.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_amap_api_services_route_RouteSearch_FromAndTo_ILjava_util_List_Ljava_util_List_Ljava_lang_String_, new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (native_p3), new JValue (native_p4)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_amap_api_services_route_RouteSearch_FromAndTo_ILjava_util_List_Ljava_util_List_Ljava_lang_String_, new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (native_p3), new JValue (native_p4));
				// The list and string handles are freed only after the constructor has run, since
				// it reads them during the call.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}

			/// <summary>
			/// Connector for getAvoidRoad.
			/// </summary>
			static Delegate cb_getAvoidRoad;
#pragma warning disable 0169
			static Delegate GetGetAvoidRoadHandler ()
			{
				if (cb_getAvoidRoad == null)
					cb_getAvoidRoad = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvoidRoad);
				return cb_getAvoidRoad;
			}

			/// <summary>
			/// Returns the managed AvoidRoad value to Java as a new string local reference.
			/// </summary>
			static IntPtr n_GetAvoidRoad (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.AvoidRoad);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for getAvoidRoad.
			/// </summary>
			static IntPtr id_getAvoidRoad;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.DriveRouteQuery']/method[@name='getAvoidRoad' and count(parameter)=0]"
			[Register ("getAvoidRoad", "()Ljava/lang/String;", "GetGetAvoidRoadHandler")]
			public unsafe virtual string AvoidRoad {
				// The returned Java string is read into a .NET string and its local reference is
				// released; null stays null.
				get {
					if (id_getAvoidRoad == IntPtr.Zero)
						id_getAvoidRoad = JNIEnv.GetMethodID (class_ref, "getAvoidRoad", "()Ljava/lang/String;");
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAvoidRoad), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAvoidRoad", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Connector for getAvoidpolygons.
			/// </summary>
			static Delegate cb_getAvoidpolygons;
#pragma warning disable 0169
			static Delegate GetGetAvoidpolygonsHandler ()
			{
				if (cb_getAvoidpolygons == null)
					cb_getAvoidpolygons = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvoidpolygons);
				return cb_getAvoidpolygons;
			}

			/// <summary>
			/// Turns the managed list of point lists back into a Java list handle, the reverse of
			/// the conversion in the constructor.
			/// </summary>
			static IntPtr n_GetAvoidpolygons (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Core.LatLonPoint>>.ToLocalJniHandle (__this.Avoidpolygons);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for getAvoidpolygons.
			/// </summary>
			static IntPtr id_getAvoidpolygons;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.DriveRouteQuery']/method[@name='getAvoidpolygons' and count(parameter)=0]"
			[Register ("getAvoidpolygons", "()Ljava/util/List;", "GetGetAvoidpolygonsHandler")]
			public unsafe virtual IList<IList<global::Com.Amap.Api.Services.Core.LatLonPoint>> Avoidpolygons {
				// The Java list is wrapped as an IList of ILists through JavaList, which takes
				// over the returned local reference.
				get {
					if (id_getAvoidpolygons == IntPtr.Zero)
						id_getAvoidpolygons = JNIEnv.GetMethodID (class_ref, "getAvoidpolygons", "()Ljava/util/List;");
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Core.LatLonPoint>>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAvoidpolygons), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Core.LatLonPoint>>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAvoidpolygons", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Connector for getFromAndTo on DriveRouteQuery. It has its own static field because
			/// each nested class keeps its own connectors.
			/// </summary>
			static Delegate cb_getFromAndTo;
#pragma warning disable 0169
			static Delegate GetGetFromAndToHandler ()
			{
				if (cb_getFromAndTo == null)
					cb_getFromAndTo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFromAndTo);
				return cb_getFromAndTo;
			}

			/// <summary>
			/// Returns the managed FromAndTo to Java as a new local reference.
			/// </summary>
			static IntPtr n_GetFromAndTo (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.FromAndTo);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for DriveRouteQuery.getFromAndTo, looked up against this class's
			/// handle and not BusRouteQuery's.
			/// </summary>
			static IntPtr id_getFromAndTo;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.DriveRouteQuery']/method[@name='getFromAndTo' and count(parameter)=0]"
			[Register ("getFromAndTo", "()Lcom/amap/api/services/route/RouteSearch$FromAndTo;", "GetGetFromAndToHandler")]
			public unsafe virtual global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo FromAndTo {
				// Wraps the endpoint pair returned by Java and lets that wrapper own the local
				// reference.
				get {
					if (id_getFromAndTo == IntPtr.Zero)
						id_getFromAndTo = JNIEnv.GetMethodID (class_ref, "getFromAndTo", "()Lcom/amap/api/services/route/RouteSearch$FromAndTo;");
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo> (JNIEnv.CallObjectMethod  (Handle, id_getFromAndTo), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFromAndTo", "()Lcom/amap/api/services/route/RouteSearch$FromAndTo;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Connector for getMode on DriveRouteQuery.
			/// </summary>
			static Delegate cb_getMode;
#pragma warning disable 0169
			static Delegate GetGetModeHandler ()
			{
				if (cb_getMode == null)
					cb_getMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMode);
				return cb_getMode;
			}

			/// <summary>
			/// Returns the managed Mode as an int, with no handle conversion.
			/// </summary>
			static int n_GetMode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Mode;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for DriveRouteQuery.getMode.
			/// </summary>
			static IntPtr id_getMode;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.DriveRouteQuery']/method[@name='getMode' and count(parameter)=0]"
			[Register ("getMode", "()I", "GetGetModeHandler")]
			public unsafe virtual int Mode {
				// Reads the mode through an int call, choosing the virtual or non-virtual path by
				// runtime type.
				get {
					if (id_getMode == IntPtr.Zero)
						id_getMode = JNIEnv.GetMethodID (class_ref, "getMode", "()I");
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getMode);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMode", "()I"));
				}
			}

			/// <summary>
			/// Connector for getPassedByPoints.
			/// </summary>
			static Delegate cb_getPassedByPoints;
#pragma warning disable 0169
			static Delegate GetGetPassedByPointsHandler ()
			{
				if (cb_getPassedByPoints == null)
					cb_getPassedByPoints = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPassedByPoints);
				return cb_getPassedByPoints;
			}

			/// <summary>
			/// Converts the managed point list into a Java list handle for the caller in Java; a
			/// null list gives a null handle.
			/// </summary>
			static IntPtr n_GetPassedByPoints (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.ToLocalJniHandle (__this.PassedByPoints);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for getPassedByPoints.
			/// </summary>
			static IntPtr id_getPassedByPoints;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.DriveRouteQuery']/method[@name='getPassedByPoints' and count(parameter)=0]"
			[Register ("getPassedByPoints", "()Ljava/util/List;", "GetGetPassedByPointsHandler")]
			public unsafe virtual IList<global::Com.Amap.Api.Services.Core.LatLonPoint> PassedByPoints {
				// Wraps the returned Java list as IList of LatLonPoint and hands it the local
				// reference.
				get {
					if (id_getPassedByPoints == IntPtr.Zero)
						id_getPassedByPoints = JNIEnv.GetMethodID (class_ref, "getPassedByPoints", "()Ljava/util/List;");
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getPassedByPoints), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPassedByPoints", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Connector for clone on DriveRouteQuery.
			/// </summary>
			static Delegate cb_clone;
#pragma warning disable 0169
			static Delegate GetCloneHandler ()
			{
				if (cb_clone == null)
					cb_clone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clone);
				return cb_clone;
			}

			/// <summary>
			/// Returns the managed Clone result to Java as a new local reference.
			/// </summary>
			static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Clone ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for DriveRouteQuery.clone.
			/// </summary>
			static IntPtr id_clone;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.DriveRouteQuery']/method[@name='clone' and count(parameter)=0]"
			[Register ("clone", "()Lcom/amap/api/services/route/RouteSearch$DriveRouteQuery;", "GetCloneHandler")]
			public unsafe virtual global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery Clone ()
			{
				// The result is wrapped as a DriveRouteQuery that owns the returned local
				// reference.
				if (id_clone == IntPtr.Zero)
					id_clone = JNIEnv.GetMethodID (class_ref, "clone", "()Lcom/amap/api/services/route/RouteSearch$DriveRouteQuery;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery> (JNIEnv.CallObjectMethod  (Handle, id_clone), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clone", "()Lcom/amap/api/services/route/RouteSearch$DriveRouteQuery;")), JniHandleOwnership.TransferLocalRef);
			}

		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.FromAndTo']"
		[global::Android.Runtime.Register ("com/amap/api/services/route/RouteSearch$FromAndTo", DoNotGenerateAcw=true)]
		public class FromAndTo : global::Java.Lang.Object {
			/// <summary>
			/// Handle cache for the nested FromAndTo Java class, which the query constructors take
			/// as their first argument.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/amap/api/services/route/RouteSearch$FromAndTo", ref java_class_handle);
				}
			}

			/// <summary>
			/// These two decide the call path in the FromAndTo accessors, as in the other nested
			/// classes.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (FromAndTo); }
			}

			/// <summary>
			/// Wraps a FromAndTo object that already exists, such as one returned by a query's
			/// FromAndTo getter.
			/// </summary>
			protected FromAndTo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID for &lt;init&gt;(LatLonPoint, LatLonPoint), cached for the exact-type
			/// path.
			/// </summary>
			static IntPtr id_ctor_Lcom_amap_api_services_core_LatLonPoint_Lcom_amap_api_services_core_LatLonPoint_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.FromAndTo']/constructor[@name='RouteSearch.FromAndTo' and count(parameter)=2 and parameter[1][@type='com.amap.api.services.core.LatLonPoint'] and parameter[2][@type='com.amap.api.services.core.LatLonPoint']]"
			[Register (".ctor", "(Lcom/amap/api/services/core/LatLonPoint;Lcom/amap/api/services/core/LatLonPoint;)V", "")]
			public unsafe FromAndTo (global::Com.Amap.Api.Services.Core.LatLonPoint p0, global::Com.Amap.Api.Services.Core.LatLonPoint p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java object is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// A managed subclass is created through its own Java class by constructor
				// signature. The two point wrappers are passed by handle, and a null point becomes
				// a null reference.
				if (GetType () != typeof (FromAndTo)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/amap/api/services/core/LatLonPoint;Lcom/amap/api/services/core/LatLonPoint;)V", new JValue (p0), new JValue (p1)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/amap/api/services/core/LatLonPoint;Lcom/amap/api/services/core/LatLonPoint;)V", new JValue (p0), new JValue (p1));
					return;
				}

				// On the exact-type path, the constructor ID is looked up once.
				if (id_ctor_Lcom_amap_api_services_core_LatLonPoint_Lcom_amap_api_services_core_LatLonPoint_ == IntPtr.Zero)
					id_ctor_Lcom_amap_api_services_core_LatLonPoint_Lcom_amap_api_services_core_LatLonPoint_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/amap/api/services/core/LatLonPoint;Lcom/amap/api/services/core/LatLonPoint;)V");
				// The peer is bound before the Java constructor runs, in the same order as the
				// other constructors.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_amap_api_services_core_LatLonPoint_Lcom_amap_api_services_core_LatLonPoint_, new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_amap_api_services_core_LatLonPoint_Lcom_amap_api_services_core_LatLonPoint_, new JValue (p0), new JValue (p1));
			}

			/// <summary>
			/// Connector for getDestinationPoiID, the getter half of the DestinationPoiID property.
			/// </summary>
			static Delegate cb_getDestinationPoiID;
#pragma warning disable 0169
			static Delegate GetGetDestinationPoiIDHandler ()
			{
				if (cb_getDestinationPoiID == null)
					cb_getDestinationPoiID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDestinationPoiID);
				return cb_getDestinationPoiID;
			}

			/// <summary>
			/// Returns the managed DestinationPoiID to Java as a new string local reference.
			/// </summary>
			static IntPtr n_GetDestinationPoiID (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.DestinationPoiID);
			}
#pragma warning restore 0169

			/// <summary>
			/// The property needs a separate setter connector, because Java sees two methods,
			/// getDestinationPoiID and setDestinationPoiID, behind the one C# property.
			/// </summary>
			static Delegate cb_setDestinationPoiID_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetDestinationPoiID_Ljava_lang_String_Handler ()
			{
				if (cb_setDestinationPoiID_Ljava_lang_String_ == null)
					cb_setDestinationPoiID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDestinationPoiID_Ljava_lang_String_);
				return cb_setDestinationPoiID_Ljava_lang_String_;
			}

			/// <summary>
			/// Java passes the string as a handle it still owns, so GetString reads it with
			/// DoNotTransfer before the managed setter receives the text.
			/// </summary>
			static void n_SetDestinationPoiID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.DestinationPoiID = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// One ID per accessor; each is looked up on the first get or the first set.
			/// </summary>
			static IntPtr id_getDestinationPoiID;
			static IntPtr id_setDestinationPoiID_Ljava_lang_String_;
			/// <summary>
			/// Unlike the read-only properties in this file, each accessor carries its own Register
			/// attribute, mapping the getter and setter to their separate Java methods.
			/// </summary>
			public unsafe virtual string DestinationPoiID {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.FromAndTo']/method[@name='getDestinationPoiID' and count(parameter)=0]"
				[Register ("getDestinationPoiID", "()Ljava/lang/String;", "GetGetDestinationPoiIDHandler")]
				get {
					// Resolved on the first get and reused by later exact-type reads.
					if (id_getDestinationPoiID == IntPtr.Zero)
						id_getDestinationPoiID = JNIEnv.GetMethodID (class_ref, "getDestinationPoiID", "()Ljava/lang/String;");
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDestinationPoiID), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDestinationPoiID", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.FromAndTo']/method[@name='setDestinationPoiID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setDestinationPoiID", "(Ljava/lang/String;)V", "GetSetDestinationPoiID_Ljava_lang_String_Handler")]
				set {
					// Resolved on the first set, independently of the getter's ID.
					if (id_setDestinationPoiID_Ljava_lang_String_ == IntPtr.Zero)
						id_setDestinationPoiID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDestinationPoiID", "(Ljava/lang/String;)V");
					// The value becomes a Java string local reference that lives only for this
					// call and is deleted after either branch. Setting null sends a null
					// reference.
					IntPtr native_value = JNIEnv.NewString (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDestinationPoiID_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDestinationPoiID", "(Ljava/lang/String;)V"), new JValue (native_value));
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Connector for getFrom.
			/// </summary>
			static Delegate cb_getFrom;
#pragma warning disable 0169
			static Delegate GetGetFromHandler ()
			{
				if (cb_getFrom == null)
					cb_getFrom = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFrom);
				return cb_getFrom;
			}

			/// <summary>
			/// Returns the managed From point to Java as a new local reference.
			/// </summary>
			static IntPtr n_GetFrom (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.From);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for getFrom.
			/// </summary>
			static IntPtr id_getFrom;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.FromAndTo']/method[@name='getFrom' and count(parameter)=0]"
			[Register ("getFrom", "()Lcom/amap/api/services/core/LatLonPoint;", "GetGetFromHandler")]
			public unsafe virtual global::Com.Amap.Api.Services.Core.LatLonPoint From {
				// Each read asks Java for the start point and wraps it; the wrapper owns the
				// returned local reference.
				get {
					if (id_getFrom == IntPtr.Zero)
						id_getFrom = JNIEnv.GetMethodID (class_ref, "getFrom", "()Lcom/amap/api/services/core/LatLonPoint;");
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (JNIEnv.CallObjectMethod  (Handle, id_getFrom), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFrom", "()Lcom/amap/api/services/core/LatLonPoint;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Connector for getStartPoiID, the getter half of StartPoiID.
			/// </summary>
			static Delegate cb_getStartPoiID;
#pragma warning disable 0169
			static Delegate GetGetStartPoiIDHandler ()
			{
				if (cb_getStartPoiID == null)
					cb_getStartPoiID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStartPoiID);
				return cb_getStartPoiID;
			}

			/// <summary>
			/// Returns the managed StartPoiID value to Java as a new string local reference.
			/// </summary>
			static IntPtr n_GetStartPoiID (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.StartPoiID);
			}
#pragma warning restore 0169

			/// <summary>
			/// Setter connector for StartPoiID, kept apart from the getter's for the same reason as
			/// for DestinationPoiID.
			/// </summary>
			static Delegate cb_setStartPoiID_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetStartPoiID_Ljava_lang_String_Handler ()
			{
				if (cb_setStartPoiID_Ljava_lang_String_ == null)
					cb_setStartPoiID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStartPoiID_Ljava_lang_String_);
				return cb_setStartPoiID_Ljava_lang_String_;
			}

			/// <summary>
			/// Reads the incoming Java string without taking ownership and assigns it through the
			/// managed setter.
			/// </summary>
			static void n_SetStartPoiID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.StartPoiID = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Separate ID caches for the getter and setter of StartPoiID.
			/// </summary>
			static IntPtr id_getStartPoiID;
			static IntPtr id_setStartPoiID_Ljava_lang_String_;
			/// <summary>
			/// Read-write property whose accessors map to the Java getStartPoiID and setStartPoiID
			/// methods.
			/// </summary>
			public unsafe virtual string StartPoiID {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.FromAndTo']/method[@name='getStartPoiID' and count(parameter)=0]"
				[Register ("getStartPoiID", "()Ljava/lang/String;", "GetGetStartPoiIDHandler")]
				get {
					// Resolved on the first read of StartPoiID.
					if (id_getStartPoiID == IntPtr.Zero)
						id_getStartPoiID = JNIEnv.GetMethodID (class_ref, "getStartPoiID", "()Ljava/lang/String;");
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getStartPoiID), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStartPoiID", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.FromAndTo']/method[@name='setStartPoiID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setStartPoiID", "(Ljava/lang/String;)V", "GetSetStartPoiID_Ljava_lang_String_Handler")]
				set {
					// Resolved on the first write of StartPoiID.
					if (id_setStartPoiID_Ljava_lang_String_ == IntPtr.Zero)
						id_setStartPoiID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setStartPoiID", "(Ljava/lang/String;)V");
					// A temporary Java string holds the new value for the duration of the call and
					// is deleted afterwards on either path.
					IntPtr native_value = JNIEnv.NewString (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setStartPoiID_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStartPoiID", "(Ljava/lang/String;)V"), new JValue (native_value));
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Connector for getTo.
			/// </summary>
			static Delegate cb_getTo;
#pragma warning disable 0169
			static Delegate GetGetToHandler ()
			{
				if (cb_getTo == null)
					cb_getTo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTo);
				return cb_getTo;
			}

			/// <summary>
			/// Returns the managed To point to Java as a new local reference.
			/// </summary>
			static IntPtr n_GetTo (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.To);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for getTo.
			/// </summary>
			static IntPtr id_getTo;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.FromAndTo']/method[@name='getTo' and count(parameter)=0]"
			[Register ("getTo", "()Lcom/amap/api/services/core/LatLonPoint;", "GetGetToHandler")]
			public unsafe virtual global::Com.Amap.Api.Services.Core.LatLonPoint To {
				// Wraps the end point returned by Java, with the local reference taken over by the
				// wrapper.
				get {
					if (id_getTo == IntPtr.Zero)
						id_getTo = JNIEnv.GetMethodID (class_ref, "getTo", "()Lcom/amap/api/services/core/LatLonPoint;");
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (JNIEnv.CallObjectMethod  (Handle, id_getTo), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTo", "()Lcom/amap/api/services/core/LatLonPoint;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Connector for clone on FromAndTo.
			/// </summary>
			static Delegate cb_clone;
#pragma warning disable 0169
			static Delegate GetCloneHandler ()
			{
				if (cb_clone == null)
					cb_clone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clone);
				return cb_clone;
			}

			/// <summary>
			/// Returns the managed Clone result to Java as a new local reference.
			/// </summary>
			static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Clone ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for FromAndTo.clone.
			/// </summary>
			static IntPtr id_clone;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.FromAndTo']/method[@name='clone' and count(parameter)=0]"
			[Register ("clone", "()Lcom/amap/api/services/route/RouteSearch$FromAndTo;", "GetCloneHandler")]
			public unsafe virtual global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo Clone ()
			{
				// The result is wrapped as a FromAndTo that owns the returned local reference; a
				// null Java result gives null.
				if (id_clone == IntPtr.Zero)
					id_clone = JNIEnv.GetMethodID (class_ref, "clone", "()Lcom/amap/api/services/route/RouteSearch$FromAndTo;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo> (JNIEnv.CallObjectMethod  (Handle, id_clone), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clone", "()Lcom/amap/api/services/route/RouteSearch$FromAndTo;")), JniHandleOwnership.TransferLocalRef);
			}

		}
		
		/// <summary>
		/// Carries the arguments of one onBusRouteSearched callback to BusRouteSearched handlers:
		/// the result wrapper as P0 and the int as P1. Both are fixed at construction.
		/// </summary>
		public class BusRouteSearchedEventArgs : global::System.EventArgs {

			/// <summary>
			/// Stores the values exactly as the implementor received them from Java, with no
			/// checks.
			/// </summary>
			public BusRouteSearchedEventArgs (global::Com.Amap.Api.Services.Route.BusRouteResult p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
			
			/// <summary>
			/// Backing field for P0; it can hold null if the callback delivered a null result.
			/// </summary>
			global::Com.Amap.Api.Services.Route.BusRouteResult p0;
			public global::Com.Amap.Api.Services.Route.BusRouteResult P0 {
				get { return p0; }
			}
			
			/// <summary>
			/// Backing field for P1; the int is kept exactly as Java passed it.
			/// </summary>
			int p1;
			public int P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Event data for DriveRouteSearched, with a result wrapper as P0 and the callback's int as
		/// P1.
		/// </summary>
		public class DriveRouteSearchedEventArgs : global::System.EventArgs {

			public DriveRouteSearchedEventArgs (global::Com.Amap.Api.Services.Route.DriveRouteResult p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
			
			global::Com.Amap.Api.Services.Route.DriveRouteResult p0;
			public global::Com.Amap.Api.Services.Route.DriveRouteResult P0 {
				get { return p0; }
			}
			
			int p1;
			public int P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Event data for WalkRouteSearched, shaped like the bus and drive versions.
		/// </summary>
		public class WalkRouteSearchedEventArgs : global::System.EventArgs {

			public WalkRouteSearchedEventArgs (global::Com.Amap.Api.Services.Route.WalkRouteResult p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
			
			global::Com.Amap.Api.Services.Route.WalkRouteResult p0;
			public global::Com.Amap.Api.Services.Route.WalkRouteResult P0 {
				get { return p0; }
			}
			
			int p1;
			public int P1 {
				get { return p1; }
			}
		}
		
		/// <summary>
		/// Managed listener backed by its own Java class under the registered name. Java holds it
		/// as the OnRouteSearchListener, and each Java callback lands in the matching method below,
		/// which raises the delegate for that event.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/amap/api/services/route/RouteSearch_OnRouteSearchListenerImplementor")]
		internal sealed class IOnRouteSearchListenerImplementor
			: global::Java.Lang.Object, IOnRouteSearchListener {
			
			/// <summary>
			/// The RouteSearch given at creation, passed as sender to every handler.
			/// </summary>
			object sender;
			
			/// <summary>
			/// The three delegate fields are public so the event accessors on RouteSearch can add
			/// and remove handlers directly. __IsEmpty reads them to decide when the listener can
			/// be unregistered.
			/// </summary>
			public EventHandler<BusRouteSearchedEventArgs> OnBusRouteSearchedHandler;
			public EventHandler<DriveRouteSearchedEventArgs> OnDriveRouteSearchedHandler;
			public EventHandler<WalkRouteSearchedEventArgs> OnWalkRouteSearchedHandler;

			/// <summary>
			/// The Java object is created by class name through its no-argument constructor before
			/// the body runs. FinishCreateInstance then runs that constructor on the handle the
			/// base took over.
			/// </summary>
			public IOnRouteSearchListenerImplementor (object sender)
				: base (
					JNIEnv.StartCreateInstance ("mono/com/amap/api/services/route/RouteSearch_OnRouteSearchListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}
			
			/// <summary>
			/// Copying the delegate into a local before the null check keeps a handler removed
			/// between the check and the call from turning the call into a null invocation. With no
			/// handler attached, the callback is ignored.
			/// </summary>
			public void OnBusRouteSearched (global::Com.Amap.Api.Services.Route.BusRouteResult p0, int p1)
			{
				var __h = OnBusRouteSearchedHandler;
				if (__h != null)
					__h (sender, new BusRouteSearchedEventArgs (p0, p1));
			}
			
			/// <summary>
			/// Raises DriveRouteSearched handlers with the same local-copy guard; a new event-data
			/// object is built for each callback.
			/// </summary>
			public void OnDriveRouteSearched (global::Com.Amap.Api.Services.Route.DriveRouteResult p0, int p1)
			{
				var __h = OnDriveRouteSearchedHandler;
				if (__h != null)
					__h (sender, new DriveRouteSearchedEventArgs (p0, p1));
			}
			
			/// <summary>
			/// Raises WalkRouteSearched handlers; without a handler the walk result is ignored.
			/// </summary>
			public void OnWalkRouteSearched (global::Com.Amap.Api.Services.Route.WalkRouteResult p0, int p1)
			{
				var __h = OnWalkRouteSearchedHandler;
				if (__h != null)
					__h (sender, new WalkRouteSearchedEventArgs (p0, p1));
			}
			
			/// <summary>
			/// True only when all three delegate fields are null, for example after the last of one
			/// bus handler and one walk handler has been removed. RemoveEventHandler then clears
			/// the Java listener.
			/// </summary>
			internal static bool __IsEmpty (IOnRouteSearchListenerImplementor value)
			{
				return value.OnBusRouteSearchedHandler == null && value.OnDriveRouteSearchedHandler == null && value.OnWalkRouteSearchedHandler == null;
			}
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.WalkRouteQuery']"
		[global::Android.Runtime.Register ("com/amap/api/services/route/RouteSearch$WalkRouteQuery", DoNotGenerateAcw=true)]
		public class WalkRouteQuery : global::Java.Lang.Object {
			/// <summary>
			/// Handle cache for the nested WalkRouteQuery Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/amap/api/services/route/RouteSearch$WalkRouteQuery", ref java_class_handle);
				}
			}

			/// <summary>
			/// These two choose the call path in the WalkRouteQuery accessors, as in the other
			/// query classes.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (WalkRouteQuery); }
			}

			/// <summary>
			/// Wraps a walk query that already exists on the Java side.
			/// </summary>
			protected WalkRouteQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID for &lt;init&gt;(FromAndTo, int), cached for the exact-type path.
			/// </summary>
			static IntPtr id_ctor_Lcom_amap_api_services_route_RouteSearch_FromAndTo_I;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.WalkRouteQuery']/constructor[@name='RouteSearch.WalkRouteQuery' and count(parameter)=2 and parameter[1][@type='com.amap.api.services.route.RouteSearch.FromAndTo'] and parameter[2][@type='int']]"
			[Register (".ctor", "(Lcom/amap/api/services/route/RouteSearch$FromAndTo;I)V", "")]
			public unsafe WalkRouteQuery (global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo p0, int p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// A managed subclass is created through its own Java class, passing the endpoint
				// pair by handle and the mode as a JNI int.
				if (GetType () != typeof (WalkRouteQuery)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/amap/api/services/route/RouteSearch$FromAndTo;I)V", new JValue (p0), new JValue (p1)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/amap/api/services/route/RouteSearch$FromAndTo;I)V", new JValue (p0), new JValue (p1));
					return;
				}

				// On the exact-type path, the constructor ID is looked up once.
				if (id_ctor_Lcom_amap_api_services_route_RouteSearch_FromAndTo_I == IntPtr.Zero)
					id_ctor_Lcom_amap_api_services_route_RouteSearch_FromAndTo_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/amap/api/services/route/RouteSearch$FromAndTo;I)V");
				// As in the other constructors, the peer is bound first and the Java constructor
				// runs afterwards. No local references are created here, so none need freeing.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_amap_api_services_route_RouteSearch_FromAndTo_I, new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_amap_api_services_route_RouteSearch_FromAndTo_I, new JValue (p0), new JValue (p1));
			}

			/// <summary>
			/// Connector for getFromAndTo on WalkRouteQuery.
			/// </summary>
			static Delegate cb_getFromAndTo;
#pragma warning disable 0169
			static Delegate GetGetFromAndToHandler ()
			{
				if (cb_getFromAndTo == null)
					cb_getFromAndTo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFromAndTo);
				return cb_getFromAndTo;
			}

			/// <summary>
			/// Returns the managed FromAndTo to Java as a new local reference.
			/// </summary>
			static IntPtr n_GetFromAndTo (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.WalkRouteQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.WalkRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.FromAndTo);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for WalkRouteQuery.getFromAndTo.
			/// </summary>
			static IntPtr id_getFromAndTo;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.WalkRouteQuery']/method[@name='getFromAndTo' and count(parameter)=0]"
			[Register ("getFromAndTo", "()Lcom/amap/api/services/route/RouteSearch$FromAndTo;", "GetGetFromAndToHandler")]
			public unsafe virtual global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo FromAndTo {
				// Wraps the returned endpoint pair, letting that wrapper own the local reference.
				get {
					if (id_getFromAndTo == IntPtr.Zero)
						id_getFromAndTo = JNIEnv.GetMethodID (class_ref, "getFromAndTo", "()Lcom/amap/api/services/route/RouteSearch$FromAndTo;");
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo> (JNIEnv.CallObjectMethod  (Handle, id_getFromAndTo), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFromAndTo", "()Lcom/amap/api/services/route/RouteSearch$FromAndTo;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Connector for getMode on WalkRouteQuery.
			/// </summary>
			static Delegate cb_getMode;
#pragma warning disable 0169
			static Delegate GetGetModeHandler ()
			{
				if (cb_getMode == null)
					cb_getMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMode);
				return cb_getMode;
			}

			/// <summary>
			/// Returns the managed Mode straight to Java as an int.
			/// </summary>
			static int n_GetMode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.WalkRouteQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.WalkRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Mode;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for WalkRouteQuery.getMode.
			/// </summary>
			static IntPtr id_getMode;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.WalkRouteQuery']/method[@name='getMode' and count(parameter)=0]"
			[Register ("getMode", "()I", "GetGetModeHandler")]
			public unsafe virtual int Mode {
				// Reads the walk mode through an int call on whichever path the runtime type
				// selects.
				get {
					if (id_getMode == IntPtr.Zero)
						id_getMode = JNIEnv.GetMethodID (class_ref, "getMode", "()I");
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getMode);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMode", "()I"));
				}
			}

			/// <summary>
			/// Connector for clone on WalkRouteQuery.
			/// </summary>
			static Delegate cb_clone;
#pragma warning disable 0169
			static Delegate GetCloneHandler ()
			{
				if (cb_clone == null)
					cb_clone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clone);
				return cb_clone;
			}

			/// <summary>
			/// Returns the managed Clone result to Java as a new local reference.
			/// </summary>
			static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.WalkRouteQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.WalkRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Clone ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for WalkRouteQuery.clone.
			/// </summary>
			static IntPtr id_clone;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.WalkRouteQuery']/method[@name='clone' and count(parameter)=0]"
			[Register ("clone", "()Lcom/amap/api/services/route/RouteSearch$WalkRouteQuery;", "GetCloneHandler")]
			public unsafe virtual global::Com.Amap.Api.Services.Route.RouteSearch.WalkRouteQuery Clone ()
			{
				// The object Java's clone returns is wrapped as a WalkRouteQuery that takes over
				// the local reference; a null Java result gives null.
				if (id_clone == IntPtr.Zero)
					id_clone = JNIEnv.GetMethodID (class_ref, "clone", "()Lcom/amap/api/services/route/RouteSearch$WalkRouteQuery;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.WalkRouteQuery> (JNIEnv.CallObjectMethod  (Handle, id_clone), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.WalkRouteQuery> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clone", "()Lcom/amap/api/services/route/RouteSearch$WalkRouteQuery;")), JniHandleOwnership.TransferLocalRef);
			}

		}
		
	}
}
