using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.maps']/interface[@name='LocationSource']"
	[Register ("com/amap/api/maps/LocationSource", "", "Com.Amap.Api.Maps.ILocationSourceInvoker")]
	public interface ILocationSource : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps']/interface[@name='LocationSource']/method[@name='activate' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.LocationSource.OnLocationChangedListener']]"
		[Register ("activate", "(Lcom/amap/api/maps/LocationSource$OnLocationChangedListener;)V", "GetActivate_Lcom_amap_api_maps_LocationSource_OnLocationChangedListener_Handler:Com.Amap.Api.Maps.ILocationSourceInvoker, GaodeBinding.Droid")]
		void Activate (global::Com.Amap.Api.Maps.ILocationSourceOnLocationChangedListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps']/interface[@name='LocationSource']/method[@name='deactivate' and count(parameter)=0]"
		[Register ("deactivate", "()V", "GetDeactivateHandler:Com.Amap.Api.Maps.ILocationSourceInvoker, GaodeBinding.Droid")]
		void Deactivate ();

	}
}
