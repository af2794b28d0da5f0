/*
 * Declares a .NET interface bound to the Java interface
 * com/autonavi/amap/mapcore/IBaseMapCallback, through which Java code can report a map loader
 * error code and read a context, a string and a flag. Each Register attribute pairs a member with
 * its Java name and JNI signature, and names a handler on IBaseMapCallbackInvoker.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Autonavi.Amap.Mapcore {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.autonavi.amap.mapcore']/interface[@name='IBaseMapCallback']"
	[Register ("com/autonavi/amap/mapcore/IBaseMapCallback", "", "Com.Autonavi.Amap.Mapcore.IBaseMapCallbackInvoker")]
	public interface IBaseMapCallback : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/interface[@name='IBaseMapCallback']/method[@name='OnMapLoaderError' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("OnMapLoaderError", "(I)V", "GetOnMapLoaderError_IHandler:Com.Autonavi.Amap.Mapcore.IBaseMapCallbackInvoker, GaodeBinding.Droid")]
		void OnMapLoaderError (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/interface[@name='IBaseMapCallback']/method[@name='getContext' and count(parameter)=0]"
		Android.Content.Context Context {
			// The Register attribute sits on the getter, so the Java method getContext becomes
			// this property's getter; its signature takes no arguments and returns an
			// android.content.Context.
			[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler:Com.Autonavi.Amap.Mapcore.IBaseMapCallbackInvoker, GaodeBinding.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/interface[@name='IBaseMapCallback']/method[@name='getMapSvrAddress' and count(parameter)=0]"
		string MapSvrAddress {
			// The signature "()Ljava/lang/String;" returns a Java String, which the binding
			// exposes as a .NET string.
			[Register ("getMapSvrAddress", "()Ljava/lang/String;", "GetGetMapSvrAddressHandler:Com.Autonavi.Amap.Mapcore.IBaseMapCallbackInvoker, GaodeBinding.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/interface[@name='IBaseMapCallback']/method[@name='isMapEngineValid' and count(parameter)=0]"
		bool IsMapEngineValid {
			// The "()Z" signature returns a JNI boolean, which is surfaced as a .NET bool.
			[Register ("isMapEngineValid", "()Z", "GetIsMapEngineValidHandler:Com.Autonavi.Amap.Mapcore.IBaseMapCallbackInvoker, GaodeBinding.Droid")]
			get;
		}

	}
}
