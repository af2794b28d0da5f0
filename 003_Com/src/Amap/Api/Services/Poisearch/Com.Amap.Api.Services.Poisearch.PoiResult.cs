/*
 * Exposes a Java search-result object to C# through JNI. Each property getter resolves its Java
 * method ID on first use, keeps it in a static field, calls the method on the wrapped handle and
 * turns the returned local reference into a managed wrapper, list or int. Every getter depends on
 * class_ref, which looks up the Java class and keeps the handle in java_class_handle for later
 * calls. The one constructor shown wraps an existing Java handle rather than creating a new Java
 * object.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Amap.Api.Services.Poisearch {
	/// <summary>
	/// <para>POI 搜索结果类。该类包含了搜索的一些基本结果信息，比如搜索到的PoiItem，搜索结果的关键词。 </para>
	/// </summary>
	/// <java-name>
	/// com/amap/api/services/poisearch/PoiResult
	/// </java-name>
	[global::Android.Runtime.Register ("com/amap/api/services/poisearch/PoiResult", DoNotGenerateAcw=true)]
	public sealed partial class PoiResult : global::Java.Lang.Object {
		/// <summary>
		/// Filled by FindClass through the ref argument, so the class lookup result is reused by
		/// later accesses to class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/amap/api/services/poisearch/PoiResult", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports this binding's Java class to the base Java.Lang.Object; it resolves through
		/// class_ref like the getters do.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PoiResult); }
		}

		/// <summary>
		/// The ownership flag tells the base class whether it takes over the given reference or
		/// must make its own.
		/// </summary>
		internal PoiResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getBound;
		/// <summary>
		/// <para>返回搜索的边界。 </para>
		/// </summary>
		/// <java-name>
		/// getBound
		/// </java-name>
		public unsafe global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound Bound {
			[global::Android.Runtime.Register ("getBound", "()Lcom/amap/api/services/poisearch/PoiSearch$SearchBound;", "GetGetBoundHandler")]
			get {
				// A zero ID means the method has not been resolved yet; the name and signature
				// string must match the Java method exactly or the lookup fails.
				if (id_getBound == IntPtr.Zero)
					id_getBound = JNIEnv.GetMethodID (class_ref, "getBound", "()Lcom/amap/api/services/poisearch/PoiSearch$SearchBound;");
				// TransferLocalRef hands the call's local reference to the new wrapper, so the
				// local reference is not left to build up across repeated reads.
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getBound), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getPageCount;
		/// <summary>
		/// <para>返回页数。 </para>
		/// </summary>
		/// <java-name>
		/// getPageCount
		/// </java-name>
		public unsafe int PageCount {
			[global::Android.Runtime.Register ("getPageCount", "()I", "GetGetPageCountHandler")]
			get {
				if (id_getPageCount == IntPtr.Zero)
					id_getPageCount = JNIEnv.GetMethodID (class_ref, "getPageCount", "()I");
				// An int comes back as a plain value, so there is no reference to convert or
				// release here.
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getPageCount);
			}
		}

		static IntPtr id_getPois;
		/// <summary>
		/// <para>返回当前查询的结果列表。 </para>
		/// </summary>
		/// <java-name>
		/// getPois
		/// </java-name>
		public unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Core.PoiItem> Pois {
			[global::Android.Runtime.Register ("getPois", "()Ljava/util/ArrayList;", "GetGetPoisHandler")]
			get {
				if (id_getPois == IntPtr.Zero)
					id_getPois = JNIEnv.GetMethodID (class_ref, "getPois", "()Ljava/util/ArrayList;");
				// The Java method is looked up as returning ArrayList, and JavaList wraps that
				// handle as a managed IList of PoiItem.
				return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.PoiItem>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPois), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getQuery;
		/// <summary>
		/// <para>返回当前查询的参数。 </para>
		/// </summary>
		/// <java-name>
		/// getQuery
		/// </java-name>
		public unsafe global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query Query {
			[global::Android.Runtime.Register ("getQuery", "()Lcom/amap/api/services/poisearch/PoiSearch$Query;", "GetGetQueryHandler")]
			get {
				if (id_getQuery == IntPtr.Zero)
					id_getQuery = JNIEnv.GetMethodID (class_ref, "getQuery", "()Lcom/amap/api/services/poisearch/PoiSearch$Query;");
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getQuery), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getSearchSuggestionCitys;
		/// <summary>
		/// Unlike Pois, the Java signature declares java.util.List, so the lookup string differs
		/// while the wrapping step stays the same.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Core.SuggestionCity> SearchSuggestionCitys {
			[global::Android.Runtime.Register ("getSearchSuggestionCitys", "()Ljava/util/List;", "GetGetSearchSuggestionCitysHandler")]
			get {
				if (id_getSearchSuggestionCitys == IntPtr.Zero)
					id_getSearchSuggestionCitys = JNIEnv.GetMethodID (class_ref, "getSearchSuggestionCitys", "()Ljava/util/List;");
				return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.SuggestionCity>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSearchSuggestionCitys), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getSearchSuggestionKeywords;
		public unsafe global::System.Collections.Generic.IList<string> SearchSuggestionKeywords {
			[global::Android.Runtime.Register ("getSearchSuggestionKeywords", "()Ljava/util/List;", "GetGetSearchSuggestionKeywordsHandler")]
			get {
				if (id_getSearchSuggestionKeywords == IntPtr.Zero)
					id_getSearchSuggestionKeywords = JNIEnv.GetMethodID (class_ref, "getSearchSuggestionKeywords", "()Ljava/util/List;");
				// The same list wrapping is used with string elements, so each Java string is read
				// as a managed string.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSearchSuggestionKeywords), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
