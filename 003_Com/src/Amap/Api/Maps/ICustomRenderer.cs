using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.maps']/interface[@name='CustomRenderer']"
	[Register ("com/amap/api/maps/CustomRenderer", "", "Com.Amap.Api.Maps.ICustomRendererInvoker")]
	public interface ICustomRenderer : global::Android.Opengl.GLSurfaceView.IRenderer, IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps']/interface[@name='CustomRenderer']/method[@name='OnMapReferencechanged' and count(parameter)=0]"
		[Register ("OnMapReferencechanged", "()V", "GetOnMapReferencechangedHandler:Com.Amap.Api.Maps.ICustomRendererInvoker, GaodeBinding.Droid")]
		void OnMapReferencechanged ();

	}
}
