/*
 * Wraps a Java map overlay class so C# code can build it from a context, a map, a bus path and two
 * points, read its line width, add it to the map and draw an arrow between two coordinates. Each
 * member looks up its Java method ID once, caches it in a static field, and forwards the call
 * through JNI to the Java object held in Handle. Each Java-callable member also has a handler that
 * the runtime uses to route calls from Java back into the C# member, so overrides in C# subclasses
 * run when Java invokes them. The constructor must finish creating the Java object before any
 * other member is used, because every call goes through Handle.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Amap.Api.Maps.Overlay {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.maps.overlay']/class[@name='BusRouteOverlay']"
	[global::Android.Runtime.Register ("com/amap/api/maps/overlay/BusRouteOverlay", DoNotGenerateAcw=true)]
	public class BusRouteOverlay : global::Com.Amap.Api.Maps.Overlay.RouteOverlay {
		/// <summary>
		/// Cached JNI class reference; zero until class_ref first runs, after which FindClass
		/// reuses it through the ref argument.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/amap/api/maps/overlay/BusRouteOverlay", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell each member whether it is running on this exact
		/// type or on a C# subclass. In the subclass case, calls go nonvirtually to this Java
		/// class, so a C# override that calls the base member does not loop back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BusRouteOverlay); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes ownership of that reference.
		/// </summary>
		protected BusRouteOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_Lcom_amap_api_maps_AMap_Lcom_amap_api_services_route_BusPath_Lcom_amap_api_services_core_LatLonPoint_Lcom_amap_api_services_core_LatLonPoint_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.maps.overlay']/class[@name='BusRouteOverlay']/constructor[@name='BusRouteOverlay' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.amap.api.maps.AMap'] and parameter[3][@type='com.amap.api.services.route.BusPath'] and parameter[4][@type='com.amap.api.services.core.LatLonPoint'] and parameter[5][@type='com.amap.api.services.core.LatLonPoint']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/amap/api/maps/AMap;Lcom/amap/api/services/route/BusPath;Lcom/amap/api/services/core/LatLonPoint;Lcom/amap/api/services/core/LatLonPoint;)V", "")]
		public BusRouteOverlay (global::Android.Content.Context p0, global::Com.Amap.Api.Maps.AMap p1, global::Com.Amap.Api.Services.Route.BusPath p2, global::Com.Amap.Api.Services.Core.LatLonPoint p3, global::Com.Amap.Api.Services.Core.LatLonPoint p4)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set when this body runs, the Java object exists and no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			// A C# subclass needs a Java object of its own generated peer type, so creation goes
			// by the managed type and the constructor signature instead of the cached constructor
			// ID for this Java class.
			if (GetType () != typeof (BusRouteOverlay)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/amap/api/maps/AMap;Lcom/amap/api/services/route/BusPath;Lcom/amap/api/services/core/LatLonPoint;Lcom/amap/api/services/core/LatLonPoint;)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4)),
						JniHandleOwnership.TransferLocalRef);
				// Creation runs in two steps. StartCreateInstance allocates the Java object and
				// SetHandle takes over its local reference; FinishCreateInstance then runs the
				// constructor with the same five arguments. This way Handle is valid before Java
				// constructor code can call back into C#.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/amap/api/maps/AMap;Lcom/amap/api/services/route/BusPath;Lcom/amap/api/services/core/LatLonPoint;Lcom/amap/api/services/core/LatLonPoint;)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
				return;
			}

			// The constructor ID is fetched only on first use; zero means it has not been looked
			// up yet.
			if (id_ctor_Landroid_content_Context_Lcom_amap_api_maps_AMap_Lcom_amap_api_services_route_BusPath_Lcom_amap_api_services_core_LatLonPoint_Lcom_amap_api_services_core_LatLonPoint_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcom_amap_api_maps_AMap_Lcom_amap_api_services_route_BusPath_Lcom_amap_api_services_core_LatLonPoint_Lcom_amap_api_services_core_LatLonPoint_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/amap/api/maps/AMap;Lcom/amap/api/services/route/BusPath;Lcom/amap/api/services/core/LatLonPoint;Lcom/amap/api/services/core/LatLonPoint;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_amap_api_maps_AMap_Lcom_amap_api_services_route_BusPath_Lcom_amap_api_services_core_LatLonPoint_Lcom_amap_api_services_core_LatLonPoint_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_amap_api_maps_AMap_Lcom_amap_api_services_route_BusPath_Lcom_amap_api_services_core_LatLonPoint_Lcom_amap_api_services_core_LatLonPoint_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
		}

		/// <summary>
		/// Method ID cache for getBuslineWidth, filled on the first read of BuslineWidth.
		/// </summary>
		static IntPtr id_getBuslineWidth;
		protected virtual unsafe float BuslineWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.overlay']/class[@name='BusRouteOverlay']/method[@name='getBuslineWidth' and count(parameter)=0]"
			[Register ("getBuslineWidth", "()F", "GetGetBuslineWidthHandler")]
			get {
				if (id_getBuslineWidth == IntPtr.Zero)
					id_getBuslineWidth = JNIEnv.GetMethodID (class_ref, "getBuslineWidth", "()F");
				// For example, reading BuslineWidth on a C# subclass instance takes the else
				// branch. That branch resolves the ID on ThresholdClass on every call instead of
				// using the cached one.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getBuslineWidth);
				else
					return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBuslineWidth", "()F"));
			}
		}

		/// <summary>
		/// Delegate cache for the handler below, so JNINativeWrapper.CreateDelegate runs only once.
		/// </summary>
		static Delegate cb_getBuslineWidth;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on BuslineWidth. The runtime calls it to get the
		/// delegate it binds to the Java method, so when Java calls getBuslineWidth on a C#
		/// subclass, the C# getter answers.
		/// </summary>
		static Delegate GetGetBuslineWidthHandler ()
		{
			if (cb_getBuslineWidth == null)
				cb_getBuslineWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetBuslineWidth);
			return cb_getBuslineWidth;
		}

		static float n_GetBuslineWidth (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of the incoming reference with the caller; GetObject
			// only finds or makes the C# wrapper for it.
			global::Com.Amap.Api.Maps.Overlay.BusRouteOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Overlay.BusRouteOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BuslineWidth;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same caching and virtual-or-nonvirtual dispatch as BuslineWidth, applied to the
		/// no-argument addToMap call.
		/// </summary>
		static IntPtr id_addToMap;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.overlay']/class[@name='BusRouteOverlay']/method[@name='addToMap' and count(parameter)=0]"
		[Register ("addToMap", "()V", "GetAddToMapHandler")]
		public virtual unsafe void AddToMap ()
		{
			if (id_addToMap == IntPtr.Zero)
				id_addToMap = JNIEnv.GetMethodID (class_ref, "addToMap", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_addToMap);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addToMap", "()V"));
		}

		static Delegate cb_addToMap;
#pragma warning disable 0169
		static Delegate GetAddToMapHandler ()
		{
			if (cb_addToMap == null)
				cb_addToMap = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddToMap);
			return cb_addToMap;
		}

		/// <summary>
		/// Entry point from Java for addToMap. It resolves the C# wrapper and calls AddToMap, so a
		/// C# override runs in place of the Java method.
		/// </summary>
		static void n_AddToMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Maps.Overlay.BusRouteOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Overlay.BusRouteOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddToMap ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for drawLineArrow; both LatLng arguments travel as JValue wrappers of
		/// their Java handles.
		/// </summary>
		static IntPtr id_drawLineArrow_Lcom_amap_api_maps_model_LatLng_Lcom_amap_api_maps_model_LatLng_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.overlay']/class[@name='BusRouteOverlay']/method[@name='drawLineArrow' and count(parameter)=2 and parameter[1][@type='com.amap.api.maps.model.LatLng'] and parameter[2][@type='com.amap.api.maps.model.LatLng']]"
		[Register ("drawLineArrow", "(Lcom/amap/api/maps/model/LatLng;Lcom/amap/api/maps/model/LatLng;)V", "GetDrawLineArrow_Lcom_amap_api_maps_model_LatLng_Lcom_amap_api_maps_model_LatLng_Handler")]
		public virtual unsafe void DrawLineArrow (global::Com.Amap.Api.Maps.Model.LatLng p0, global::Com.Amap.Api.Maps.Model.LatLng p1)
		{
			if (id_drawLineArrow_Lcom_amap_api_maps_model_LatLng_Lcom_amap_api_maps_model_LatLng_ == IntPtr.Zero)
				id_drawLineArrow_Lcom_amap_api_maps_model_LatLng_Lcom_amap_api_maps_model_LatLng_ = JNIEnv.GetMethodID (class_ref, "drawLineArrow", "(Lcom/amap/api/maps/model/LatLng;Lcom/amap/api/maps/model/LatLng;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_drawLineArrow_Lcom_amap_api_maps_model_LatLng_Lcom_amap_api_maps_model_LatLng_, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "drawLineArrow", "(Lcom/amap/api/maps/model/LatLng;Lcom/amap/api/maps/model/LatLng;)V"), new JValue (p0), new JValue (p1));
		}

		static Delegate cb_drawLineArrow_Lcom_amap_api_maps_model_LatLng_Lcom_amap_api_maps_model_LatLng_;
#pragma warning disable 0169
		static Delegate GetDrawLineArrow_Lcom_amap_api_maps_model_LatLng_Lcom_amap_api_maps_model_LatLng_Handler ()
		{
			if (cb_drawLineArrow_Lcom_amap_api_maps_model_LatLng_Lcom_amap_api_maps_model_LatLng_ == null)
				cb_drawLineArrow_Lcom_amap_api_maps_model_LatLng_Lcom_amap_api_maps_model_LatLng_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DrawLineArrow_Lcom_amap_api_maps_model_LatLng_Lcom_amap_api_maps_model_LatLng_);
			return cb_drawLineArrow_Lcom_amap_api_maps_model_LatLng_Lcom_amap_api_maps_model_LatLng_;
		}

		/// <summary>
		/// Java passes the instance and both coordinates as raw references. Each one is wrapped
		/// without taking ownership before the virtual DrawLineArrow is called.
		/// </summary>
		static void n_DrawLineArrow_Lcom_amap_api_maps_model_LatLng_Lcom_amap_api_maps_model_LatLng_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Amap.Api.Maps.Overlay.BusRouteOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Overlay.BusRouteOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Maps.Model.LatLng p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.LatLng> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Maps.Model.LatLng p1 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.LatLng> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DrawLineArrow (p0, p1);
		}
#pragma warning restore 0169
	}
}
