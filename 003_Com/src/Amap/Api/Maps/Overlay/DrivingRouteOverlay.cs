/*
 * Exposes a Java overlay class to C# so it can be built from a context, a map, a driving path and
 * two points, and so its line width and add-to-map call can be used. Class and method IDs are
 * resolved once and cached in static fields, and each call is sent through JNI to the Java object
 * in Handle. Handlers named in the Register attributes let Java calls reach C# overrides of
 * BuslineWidth and AddToMap.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Amap.Api.Maps.Overlay {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.maps.overlay']/class[@name='DrivingRouteOverlay']"
	[global::Android.Runtime.Register ("com/amap/api/maps/overlay/DrivingRouteOverlay", DoNotGenerateAcw=true)]
	public class DrivingRouteOverlay : global::Com.Amap.Api.Maps.Overlay.RouteOverlay {
		/// <summary>
		/// Holds the JNI class reference found by class_ref; zero means it has not been looked up
		/// yet.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/amap/api/maps/overlay/DrivingRouteOverlay", ref java_class_handle);
			}
		}

		/// <summary>
		/// Returned by ThresholdClass so that a C# subclass instance calls this Java class's own
		/// method nonvirtually instead of dispatching back to its override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DrivingRouteOverlay); }
		}

		/// <summary>
		/// Lets the runtime wrap a Java reference it already has; transfer decides whether this
		/// wrapper takes ownership of that reference.
		/// </summary>
		protected DrivingRouteOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_Lcom_amap_api_maps_AMap_Lcom_amap_api_services_route_DrivePath_Lcom_amap_api_services_core_LatLonPoint_Lcom_amap_api_services_core_LatLonPoint_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.maps.overlay']/class[@name='DrivingRouteOverlay']/constructor[@name='DrivingRouteOverlay' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.amap.api.maps.AMap'] and parameter[3][@type='com.amap.api.services.route.DrivePath'] and parameter[4][@type='com.amap.api.services.core.LatLonPoint'] and parameter[5][@type='com.amap.api.services.core.LatLonPoint']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/amap/api/maps/AMap;Lcom/amap/api/services/route/DrivePath;Lcom/amap/api/services/core/LatLonPoint;Lcom/amap/api/services/core/LatLonPoint;)V", "")]
		public DrivingRouteOverlay (global::Android.Content.Context p0, global::Com.Amap.Api.Maps.AMap p1, global::Com.Amap.Api.Services.Route.DrivePath p2, global::Com.Amap.Api.Services.Core.LatLonPoint p3, global::Com.Amap.Api.Services.Core.LatLonPoint p4)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already present, so a wrapper that already has its
			// Java object does not make another.
			if (Handle != IntPtr.Zero)
				return;

			// A C# subclass is built through its own generated Java type, found from GetType(),
			// rather than through this class's constructor ID.
			if (GetType () != typeof (DrivingRouteOverlay)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/amap/api/maps/AMap;Lcom/amap/api/services/route/DrivePath;Lcom/amap/api/services/core/LatLonPoint;Lcom/amap/api/services/core/LatLonPoint;)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/amap/api/maps/AMap;Lcom/amap/api/services/route/DrivePath;Lcom/amap/api/services/core/LatLonPoint;Lcom/amap/api/services/core/LatLonPoint;)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
				return;
			}

			if (id_ctor_Landroid_content_Context_Lcom_amap_api_maps_AMap_Lcom_amap_api_services_route_DrivePath_Lcom_amap_api_services_core_LatLonPoint_Lcom_amap_api_services_core_LatLonPoint_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcom_amap_api_maps_AMap_Lcom_amap_api_services_route_DrivePath_Lcom_amap_api_services_core_LatLonPoint_Lcom_amap_api_services_core_LatLonPoint_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/amap/api/maps/AMap;Lcom/amap/api/services/route/DrivePath;Lcom/amap/api/services/core/LatLonPoint;Lcom/amap/api/services/core/LatLonPoint;)V");
			// SetHandle with TransferLocalRef makes this wrapper own the new local reference.
			// FinishCreateInstance then runs the Java constructor, so the handle exists before
			// that constructor can call back into C#.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_amap_api_maps_AMap_Lcom_amap_api_services_route_DrivePath_Lcom_amap_api_services_core_LatLonPoint_Lcom_amap_api_services_core_LatLonPoint_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_amap_api_maps_AMap_Lcom_amap_api_services_route_DrivePath_Lcom_amap_api_services_core_LatLonPoint_Lcom_amap_api_services_core_LatLonPoint_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
		}

		/// <summary>
		/// Filled on the first read of BuslineWidth and reused after that; only the exact-type path
		/// uses it.
		/// </summary>
		static IntPtr id_getBuslineWidth;
		protected virtual unsafe float BuslineWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.overlay']/class[@name='DrivingRouteOverlay']/method[@name='getBuslineWidth' and count(parameter)=0]"
			[Register ("getBuslineWidth", "()F", "GetGetBuslineWidthHandler")]
			get {
				if (id_getBuslineWidth == IntPtr.Zero)
					id_getBuslineWidth = JNIEnv.GetMethodID (class_ref, "getBuslineWidth", "()F");
				// When the instance is a C# subclass, the method ID is fetched from ThresholdClass
				// again on each call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getBuslineWidth);
				else
					return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBuslineWidth", "()F"));
			}
		}

		static Delegate cb_getBuslineWidth;
#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI delegate once and keeps it in cb_getBuslineWidth; the runtime finds this
		/// method by the name given in the Register attribute.
		/// </summary>
		static Delegate GetGetBuslineWidthHandler ()
		{
			if (cb_getBuslineWidth == null)
				cb_getBuslineWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetBuslineWidth);
			return cb_getBuslineWidth;
		}

		static float n_GetBuslineWidth (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the C# wrapper for the Java instance without taking ownership, then reads the
			// virtual property so that an override's value goes back to Java.
			global::Com.Amap.Api.Maps.Overlay.DrivingRouteOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Overlay.DrivingRouteOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BuslineWidth;
		}
#pragma warning restore 0169

		static IntPtr id_addToMap;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.overlay']/class[@name='DrivingRouteOverlay']/method[@name='addToMap' and count(parameter)=0]"
		[Register ("addToMap", "()V", "GetAddToMapHandler")]
		public virtual unsafe void AddToMap ()
		{
			// Looked up once and then shared by every instance, since the field is static.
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
		/// Java-to-C# entry for addToMap. It dispatches to the virtual AddToMap, so an override
		/// replaces the Java behavior for that instance.
		/// </summary>
		static void n_AddToMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Maps.Overlay.DrivingRouteOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Overlay.DrivingRouteOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddToMap ();
		}
#pragma warning restore 0169
	}
}
