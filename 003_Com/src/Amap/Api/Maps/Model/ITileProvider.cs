using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.maps.model']/interface[@name='TileProvider']"
	[Register ("com/amap/api/maps/model/TileProvider", "", "Com.Amap.Api.Maps.Model.ITileProviderInvoker")]
	public interface ITileProvider : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/interface[@name='TileProvider']/method[@name='getTile' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("getTile", "(III)Lcom/amap/api/maps/model/Tile;", "GetGetTile_IIIHandler:Com.Amap.Api.Maps.Model.ITileProviderInvoker, GaodeBinding.Droid")]
		global::Com.Amap.Api.Maps.Model.Tile GetTile (int p0, int p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/interface[@name='TileProvider']/method[@name='getTileHeight' and count(parameter)=0]"
		int TileHeight {
			// Each getter maps to its own Java method and must name its own handler on the invoker
			// type.
			[Register ("getTileHeight", "()I", "GetGetTileHeightHandler:Com.Amap.Api.Maps.Model.ITileProviderInvoker, GaodeBinding.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/interface[@name='TileProvider']/method[@name='getTileWidth' and count(parameter)=0]"
		int TileWidth {
			// Width and height are separate Java calls. A renamed handler here breaks only the
			// width callback, not the height.
			[Register ("getTileWidth", "()I", "GetGetTileWidthHandler:Com.Amap.Api.Maps.Model.ITileProviderInvoker, GaodeBinding.Droid")]
			get;
		}

	}
}
