/*
 * Declares the managed side of a Java callback interface so .NET code can implement it or call it
 * through JNI. The interface's Register attribute binds it to its Java type and to
 * IMapCallbackInvoker, which wraps Java instances passed to managed code. Each member's Register
 * attribute holds the Java method name, its JNI signature, and a connector that names a static
 * handler getter in that invoker type. Every member receives a MapCore, and the four surface
 * callbacks also receive an IGL10 context.
 */
using System;
using Android.Runtime;
using Javax.Microedition.Khronos.Opengles;

namespace Com.Autonavi.Amap.Mapcore {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.autonavi.amap.mapcore']/interface[@name='IMapCallback']"
	[Register ("com/autonavi/amap/mapcore/IMapCallback", "", "Com.Autonavi.Amap.Mapcore.IMapCallbackInvoker")]
	public interface IMapCallback : IJavaObject, IDisposable {

		/// <summary>
		/// In the JNI signature, [III)[B after the MapCore means the Java method takes an int array
		/// and two ints and returns a byte array, which marshals to the managed byte[].
		/// </summary>
		[Register ("OnMapCharsWidthsRequired", "(Lcom/autonavi/amap/mapcore/MapCore;[III)[B", "GetOnMapCharsWidthsRequired_Lcom_autonavi_amap_mapcore_MapCore_arrayIIIHandler:Com.Autonavi.Amap.Mapcore.IMapCallbackInvoker, GaodeBinding.Droid")]
		byte[] OnMapCharsWidthsRequired (MapCore p0, int[] p1, int p2, int p3);

		/// <summary>
		/// The signature I[Ljava/lang/String;)V means an int and then a Java String array,
		/// marshalled as string[], with no return value.
		/// </summary>
		[Register ("OnMapDataRequired", "(Lcom/autonavi/amap/mapcore/MapCore;I[Ljava/lang/String;)V", "GetOnMapDataRequired_Lcom_autonavi_amap_mapcore_MapCore_IarrayLjava_lang_String_Handler:Com.Autonavi.Amap.Mapcore.IMapCallbackInvoker, GaodeBinding.Droid")]
		void OnMapDataRequired (MapCore p0, int p1, string[] p2);

		/// <summary>
		/// The registered Java name must match the Java method exactly, spelling included, or JNI
		/// lookup of the handler fails.
		/// </summary>
		[Register ("OnMapDestory", "(Ljavax/microedition/khronos/opengles/GL10;Lcom/autonavi/amap/mapcore/MapCore;)V", "GetOnMapDestory_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_Handler:Com.Autonavi.Amap.Mapcore.IMapCallbackInvoker, GaodeBinding.Droid")]
		void OnMapDestory (IGL10 p0, MapCore p1);

		[Register ("OnMapLabelsRequired", "(Lcom/autonavi/amap/mapcore/MapCore;[II)V", "GetOnMapLabelsRequired_Lcom_autonavi_amap_mapcore_MapCore_arrayIIHandler:Com.Autonavi.Amap.Mapcore.IMapCallbackInvoker, GaodeBinding.Droid")]
		void OnMapLabelsRequired (MapCore p0, int[] p1, int p2);

		[Register ("OnMapProcessEvent", "(Lcom/autonavi/amap/mapcore/MapCore;)V", "GetOnMapProcessEvent_Lcom_autonavi_amap_mapcore_MapCore_Handler:Com.Autonavi.Amap.Mapcore.IMapCallbackInvoker, GaodeBinding.Droid")]
		void OnMapProcessEvent (MapCore p0);

		[Register ("OnMapReferencechanged", "(Lcom/autonavi/amap/mapcore/MapCore;Ljava/lang/String;Ljava/lang/String;)V", "GetOnMapReferencechanged_Lcom_autonavi_amap_mapcore_MapCore_Ljava_lang_String_Ljava_lang_String_Handler:Com.Autonavi.Amap.Mapcore.IMapCallbackInvoker, GaodeBinding.Droid")]
		void OnMapReferencechanged (MapCore p0, string p1, string p2);

		[Register ("OnMapSufaceChanged", "(Ljavax/microedition/khronos/opengles/GL10;Lcom/autonavi/amap/mapcore/MapCore;II)V", "GetOnMapSufaceChanged_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_IIHandler:Com.Autonavi.Amap.Mapcore.IMapCallbackInvoker, GaodeBinding.Droid")]
		void OnMapSufaceChanged (IGL10 p0, MapCore p1, int p2, int p3);

		[Register ("OnMapSurfaceCreate", "(Ljavax/microedition/khronos/opengles/GL10;Lcom/autonavi/amap/mapcore/MapCore;)V", "GetOnMapSurfaceCreate_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_Handler:Com.Autonavi.Amap.Mapcore.IMapCallbackInvoker, GaodeBinding.Droid")]
		void OnMapSurfaceCreate (IGL10 p0, MapCore p1);

		[Register ("OnMapSurfaceRenderer", "(Ljavax/microedition/khronos/opengles/GL10;Lcom/autonavi/amap/mapcore/MapCore;I)V", "GetOnMapSurfaceRenderer_Ljavax_microedition_khronos_opengles_GL10_Lcom_autonavi_amap_mapcore_MapCore_IHandler:Com.Autonavi.Amap.Mapcore.IMapCallbackInvoker, GaodeBinding.Droid")]
		void OnMapSurfaceRenderer (IGL10 p0, MapCore p1, int p2);

		/// <summary>
		/// The Java name here is lowercase onSetParameter while the managed name is capitalized;
		/// JNI binds through the Register string, not the C# name.
		/// </summary>
		[Register ("onSetParameter", "(Lcom/autonavi/amap/mapcore/MapCore;)V", "GetOnSetParameter_Lcom_autonavi_amap_mapcore_MapCore_Handler:Com.Autonavi.Amap.Mapcore.IMapCallbackInvoker, GaodeBinding.Droid")]
		void OnSetParameter (MapCore p0);
	}
}
