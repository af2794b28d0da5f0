/*
 * Exposes a Java bus-line search result to .NET through JNI as read-only properties. Each getter
 * looks up its Java method ID the first time it is read and keeps it in a static field. It then
 * calls that method on the wrapped instance's Handle and turns the returned reference into a
 * managed object, list or int. The Java class reference is also looked up once and cached. The
 * only constructor takes an existing Java reference, so instances wrap objects that already exist
 * on the Java side.
 */
using System;
using Android.Runtime;

namespace Com.Amap.Api.Services.Busline {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineResult']"
	[global::Android.Runtime.Register ("com/amap/api/services/busline/BusLineResult", DoNotGenerateAcw=true)]
	public sealed class BusLineResult : global::Java.Lang.Object {

		/// <summary>
		/// Holds the class handle that FindClass fills on the first read of class_ref; passing it
		/// by ref lets later reads reuse it instead of searching again.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/amap/api/services/busline/BusLineResult", ref java_class_handle);
			}
		}
	
		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// .NET type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return BusLineResult.class_ref;
			}
		}
	
		protected override global::System.Type ThresholdType {
			get {
				return typeof (BusLineResult);
			}
		}

		/// <summary>
		/// The transfer value decides how the wrapper treats the incoming JNI reference it adopts.
		/// </summary>
		internal BusLineResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Stays zero until BusLines is first read; every getter below uses this same
		/// cache-on-first-use pattern.
		/// </summary>
		static IntPtr id_getBusLines;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineResult']/method[@name='getBusLines' and count(parameter)=0]"
		unsafe public global::System.Collections.Generic.IList<BusLineItem> BusLines {
			[global::Android.Runtime.Register ("getBusLines", "()Ljava/util/List;", "GetGetBusLinesHandler")]
			get {
				// The method is found by name plus JNI signature; "()Ljava/util/List;" means no
				// arguments and a java.util.List return.
				if (id_getBusLines == IntPtr.Zero)
					id_getBusLines = JNIEnv.GetMethodID (class_ref, "getBusLines", "()Ljava/util/List;");
				// TransferLocalRef hands the local reference returned by the call to the wrapper,
				// which takes over its release.
				return global::Android.Runtime.JavaList<BusLineItem>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getBusLines), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getPageCount;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineResult']/method[@name='getPageCount' and count(parameter)=0]"
		public int PageCount {
			[global::Android.Runtime.Register ("getPageCount", "()I", "GetGetPageCountHandler")]
			get {
				if (id_getPageCount == IntPtr.Zero)
					id_getPageCount = JNIEnv.GetMethodID (class_ref, "getPageCount", "()I");
				// The "()I" signature returns a Java int, which maps straight to a C# int with no
				// reference to release.
				return JNIEnv.CallIntMethod (Handle, id_getPageCount);
			}
		}

		static IntPtr id_getQuery;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineResult']/method[@name='getQuery' and count(parameter)=0]"
		public BusLineQuery Query {
			[global::Android.Runtime.Register ("getQuery", "()Lcom/amap/api/services/busline/BusLineQuery;", "GetGetQueryHandler")]
			get {
				if (id_getQuery == IntPtr.Zero)
					id_getQuery = JNIEnv.GetMethodID (class_ref, "getQuery", "()Lcom/amap/api/services/busline/BusLineQuery;");
				// GetObject yields a managed BusLineQuery for the returned reference, again taking
				// ownership of the local reference.
				return global::Java.Lang.Object.GetObject<BusLineQuery> (JNIEnv.CallObjectMethod  (Handle, id_getQuery), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getSearchSuggestionCities;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineResult']/method[@name='getSearchSuggestionCities' and count(parameter)=0]"
		unsafe public global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Core.SuggestionCity> SearchSuggestionCities {
			[global::Android.Runtime.Register ("getSearchSuggestionCities", "()Ljava/util/List;", "GetGetSearchSuggestionCitiesHandler")]
			get {
				if (id_getSearchSuggestionCities == IntPtr.Zero)
					id_getSearchSuggestionCities = JNIEnv.GetMethodID (class_ref, "getSearchSuggestionCities", "()Ljava/util/List;");
				// Converted like BusLines, with elements typed as SuggestionCity.
				return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.SuggestionCity>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getSearchSuggestionCities), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getSearchSuggestionKeywords;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineResult']/method[@name='getSearchSuggestionKeywords' and count(parameter)=0]"
		unsafe public global::System.Collections.Generic.IList<string> SearchSuggestionKeywords {
			[global::Android.Runtime.Register ("getSearchSuggestionKeywords", "()Ljava/util/List;", "GetGetSearchSuggestionKeywordsHandler")]
			get {
				if (id_getSearchSuggestionKeywords == IntPtr.Zero)
					id_getSearchSuggestionKeywords = JNIEnv.GetMethodID (class_ref, "getSearchSuggestionKeywords", "()Ljava/util/List;");
				// Elements of the returned Java list are read as .NET strings.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getSearchSuggestionKeywords), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
