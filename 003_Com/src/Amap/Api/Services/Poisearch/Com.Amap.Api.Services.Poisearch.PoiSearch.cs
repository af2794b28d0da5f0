/*
 * Exposes a Java POI search class and its nested listener, search-bound and query classes to
 * managed code over JNI. Each managed member looks up and caches a Java method ID, turns its
 * arguments into JValue or Java string references, and calls into Java. It chooses a virtual or a
 * nonvirtual call depending on whether the instance is a managed subclass. The static n_ methods
 * carry calls the other way: Java reaches them through delegates built by the Get...Handler
 * methods, and they find the managed peer and call its overridable member. Search callbacks reach
 * managed events through one shared listener implementor, which is registered when the first
 * handler is added and detached once neither event has a handler.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

using Java.Interop;

namespace Com.Amap.Api.Services.Poisearch {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch']"
	[global::Android.Runtime.Register("com/amap/api/services/poisearch/PoiSearch", DoNotGenerateAcw=true)]
	public partial class PoiSearch : global::Java.Lang.Object
	{
		/// <summary>
		/// Cached handle of the Java class, shared by all PoiSearch instances. It stays zero until
		/// class_ref first calls FindClass, which fills it through the ref argument so later reads
		/// skip the lookup.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and direct constructor call on PoiSearch resolves the Java class
		/// through this property. Declaring it new hides the inherited member, so lookups in this
		/// class name this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
						return JNIEnv.FindClass ("com/amap/api/services/poisearch/PoiSearch",
				                         ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class that the nonvirtual branch of each member dispatches to. It works together
		/// with ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {return class_ref;}
		}

		/// <summary>
		/// Members compare GetType() with this value. A plain PoiSearch gives typeof(PoiSearch), so
		/// the values are equal and the virtual Call*Method path runs. An instance of a managed
		/// subclass gives the subclass type, so CallNonvirtual*Method forces this Java class's
		/// implementation. Without that split, a subclass calling base would reach its own Java
		/// override and loop back into managed code.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {return typeof (PoiSearch);}
		}

		/// <summary>
		/// Wraps an existing Java reference when the runtime needs a managed peer for a Java
		/// object. transfer says whether this wrapper takes over the reference (TransferLocalRef)
		/// or leaves it with the caller (DoNotTransfer).
		/// </summary>
		protected PoiSearch (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID for the (Context, Query) signature, looked up once on the first
		/// direct construction and reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_amap_api_services_poisearch_PoiSearch_Query_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch']/constructor[@name='PoiSearch' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.amap.api.services.poisearch.PoiSearch.Query']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/amap/api/services/poisearch/PoiSearch$Query;)V", "")]
		public unsafe PoiSearch (global::Android.Content.Context p0, global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and this managed peer is
			// being attached to it, so a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is created by its managed type, so the Java class standing for
			// that subclass is instantiated and its overrides can call back into managed code. The
			// cached constructor ID belongs to the base Java class only, so it is not used here.
			if (GetType () != typeof (PoiSearch)) {
				// StartCreateInstance allocates the Java object, and SetHandle binds it to this
				// peer before the Java constructor runs in FinishCreateInstance. Callbacks made
				// during construction therefore already find the managed object. The local
				// reference passes to the wrapper.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/amap/api/services/poisearch/PoiSearch$Query;)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and arguments as the
				// allocation step. The early return keeps the base-type path below from creating a
				// second object.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/amap/api/services/poisearch/PoiSearch$Query;)V", new JValue (p0), new JValue (p1));
				return;
			}

			// Base-type path: the <init> ID for this signature is fetched on first use and kept in
			// the static field.
			if (id_ctor_Landroid_content_Context_Lcom_amap_api_services_poisearch_PoiSearch_Query_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcom_amap_api_services_poisearch_PoiSearch_Query_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/amap/api/services/poisearch/PoiSearch$Query;)V");
			// Uses the same two-step create as the subclass branch, but against the exact Java
			// class and the cached constructor ID.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_amap_api_services_poisearch_PoiSearch_Query_, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
			// Only after this call has the Java constructor run with the Context and Query, so the
			// object is fully built when the managed constructor returns.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_amap_api_services_poisearch_PoiSearch_Query_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Delegate that Java calls for getBound when a managed subclass overrides Bound. It is
		/// held in a static field so it is built once and stays reachable while Java may call it.
		/// </summary>
		static Delegate cb_getBound;
		/// <summary>
		/// Named in the Register attribute on Bound's getter; the runtime calls it to get the
		/// native callback for getBound. JNINativeWrapper.CreateDelegate wraps n_GetBound so it can
		/// serve as a JNI native method.
		/// </summary>
		static Delegate GetGetBoundHandler ()
		{
			// Built only on the first request; later requests return the same delegate.
			if (cb_getBound == null)
				cb_getBound = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBound);
			return cb_getBound;
		}

		/// <summary>
		/// Entry point from Java with the raw environment and receiver pointers. It returns the
		/// result as a JNI handle rather than a managed object.
		/// </summary>
		static IntPtr n_GetBound (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer of native__this without taking ownership, because the
			// reference belongs to the calling JNI frame.
			global::Com.Amap.Api.Services.Poisearch.PoiSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads Bound, which may be a managed override, and hands Java a fresh local reference
			// to the result.
			return JNIEnv.ToLocalJniHandle (__this.Bound);
		}

		/// <summary>
		/// Callback delegate for setBound, created by the handler method below on first request.
		/// </summary>
		static Delegate cb_setBound_Lcom_amap_api_services_poisearch_PoiSearch_SearchBound_;
		#pragma warning disable 0169
		/// <summary>
		/// Connector named by the setter's Register attribute. Java calls the delegate it returns
		/// when a managed subclass overrides the Bound setter.
		/// </summary>
		static Delegate GetSetBound_Lcom_amap_api_services_poisearch_PoiSearch_SearchBound_Handler ()
		{
			// Lazy creation keeps a single delegate per process for this callback.
			if (cb_setBound_Lcom_amap_api_services_poisearch_PoiSearch_SearchBound_ == null)
				cb_setBound_Lcom_amap_api_services_poisearch_PoiSearch_SearchBound_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBound_Lcom_amap_api_services_poisearch_PoiSearch_SearchBound_);
			return cb_setBound_Lcom_amap_api_services_poisearch_PoiSearch_SearchBound_;
		}

		/// <summary>
		/// Java-to-managed setter. Both the receiver and the SearchBound argument arrive as
		/// borrowed references owned by the JNI frame.
		/// </summary>
		static void n_SetBound_Lcom_amap_api_services_poisearch_PoiSearch_SearchBound_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Poisearch.PoiSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the argument reference with Java; the managed wrapper only
			// borrows it.
			global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning Bound runs the managed setter, whether it is this class's own or a
			// subclass override.
			__this.Bound = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getBound, cached on the first read.
		/// </summary>
		static IntPtr id_getBound;
		/// <summary>
		/// Method ID for setBound, kept apart from the getter's and filled on the first write.
		/// </summary>
		static IntPtr id_setBound_Lcom_amap_api_services_poisearch_PoiSearch_SearchBound_;
		/// <summary>
		/// Reads and writes go straight through to the Java object's getBound and setBound. No
		/// value is stored on the managed side, so each read asks Java again.
		/// </summary>
		public virtual unsafe global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound Bound {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch']/method[@name='getBound' and count(parameter)=0]"
			[Register ("getBound", "()Lcom/amap/api/services/poisearch/PoiSearch$SearchBound;", "GetGetBoundHandler")]
			get {
				// The cached ID serves only the virtual path; the nonvirtual path looks up the ID
				// on ThresholdClass on every call.
				if (id_getBound == IntPtr.Zero)
					id_getBound = JNIEnv.GetMethodID (class_ref, "getBound", "()Lcom/amap/api/services/poisearch/PoiSearch$SearchBound;");
				// TransferLocalRef lets GetObject release the local reference Java returned after
				// wrapping it, so repeated reads don't pile up references in the JNI frame.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound> (JNIEnv.CallObjectMethod  (Handle, id_getBound), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBound", "()Lcom/amap/api/services/poisearch/PoiSearch$SearchBound;")), JniHandleOwnership.TransferLocalRef);
			}
			
			// The connector named here ties Java's setBound calls on a managed subclass back to
			// this setter.
			[Register ("setBound", "(Lcom/amap/api/services/poisearch/PoiSearch$SearchBound;)V", "GetSetBound_Lcom_amap_api_services_poisearch_PoiSearch_SearchBound_Handler")]
			set {
				// A write before any read still does its own lookup, because the setter's ID field
				// is separate from the getter's.
				if (id_setBound_Lcom_amap_api_services_poisearch_PoiSearch_SearchBound_ == IntPtr.Zero)
					id_setBound_Lcom_amap_api_services_poisearch_PoiSearch_SearchBound_ = JNIEnv.GetMethodID (class_ref, "setBound", "(Lcom/amap/api/services/poisearch/PoiSearch$SearchBound;)V");

				// value travels as a JValue built from the wrapper's Java handle; the same
				// dispatch rule as the getter picks between the virtual and nonvirtual call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBound_Lcom_amap_api_services_poisearch_PoiSearch_SearchBound_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBound", "(Lcom/amap/api/services/poisearch/PoiSearch$SearchBound;)V"), new JValue (value));
			}
		}

		/// <summary>
		/// Method ID for getPageLocal(int), looked up lazily on the first call.
		/// </summary>
		static IntPtr id_getPageLocal_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch']/method[@name='getPageLocal' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPageLocal", "(I)Lcom/amap/api/services/poisearch/PoiResult;", "GetGetPageLocal_IHandler")]
		protected virtual unsafe global::Com.Amap.Api.Services.Poisearch.PoiResult GetPageLocal (int p0)
		{
			// The method is protected, so only PoiSearch and its subclasses can call it. p0 is
			// passed unchanged as a Java int.
			if (id_getPageLocal_I == IntPtr.Zero)
				id_getPageLocal_I = JNIEnv.GetMethodID (class_ref, "getPageLocal", "(I)Lcom/amap/api/services/poisearch/PoiResult;");
			// Both branches wrap the returned PoiResult with TransferLocalRef, so the local
			// reference is consumed by the wrapper.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiResult> (JNIEnv.CallObjectMethod  (Handle, id_getPageLocal_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPageLocal", "(I)Lcom/amap/api/services/poisearch/PoiResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for getPageLocal. It is reached only through the connector named in
		/// the Register attribute above.
		/// </summary>
		static Delegate cb_getPageLocal_I;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate with an int parameter, matching the (I) signature that Java uses for
		/// the callback.
		/// </summary>
		static Delegate GetGetPageLocal_IHandler ()
		{
			if (cb_getPageLocal_I == null)
				cb_getPageLocal_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetPageLocal_I);
			return cb_getPageLocal_I;
		}

		/// <summary>
		/// The int arrives as a plain value with no reference to manage. The PoiResult goes back to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_GetPageLocal_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Amap.Api.Services.Poisearch.PoiSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the protected method on the peer, so a subclass override supplies the result.
			return JNIEnv.ToLocalJniHandle (__this.GetPageLocal (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getQuery.
		/// </summary>
		static IntPtr id_getQuery;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch']/method[@name='getQuery' and count(parameter)=0]"
		[Register ("getQuery", "()Lcom/amap/api/services/poisearch/PoiSearch$Query;", "GetGetQueryHandler")]
		public virtual unsafe global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query GetQuery ()
		{
			// Asks the Java object for its query through getQuery on every call; no copy is kept
			// in managed code.
			if (id_getQuery == IntPtr.Zero)
				id_getQuery = JNIEnv.GetMethodID (class_ref, "getQuery", "()Lcom/amap/api/services/poisearch/PoiSearch$Query;");
			// For an exact PoiSearch the cached ID and a virtual call are used; otherwise the Java
			// base implementation is called directly.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (JNIEnv.CallObjectMethod  (Handle, id_getQuery), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getQuery", "()Lcom/amap/api/services/poisearch/PoiSearch$Query;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java's getQuery callback, cached after the first request.
		/// </summary>
		static Delegate cb_getQuery;
		static Delegate GetGetQueryHandler ()
		{
			if (cb_getQuery == null)
				cb_getQuery = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQuery);
			return cb_getQuery;
		}

		/// <summary>
		/// Java-to-managed entry for getQuery. It returns the managed GetQuery result as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetQuery (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Poisearch.PoiSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetQuery ());
		}

		/// <summary>
		/// Method ID for searchPOI.
		/// </summary>
		static IntPtr id_searchPOI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch']/method[@name='searchPOI' and count(parameter)=0]"
		[Register ("searchPOI", "()Lcom/amap/api/services/poisearch/PoiResult;", "GetSearchPOIHandler")]
		public virtual unsafe global::Com.Amap.Api.Services.Poisearch.PoiResult SearchPOI ()
		{
			// searchPOI takes no arguments, so only the receiver handle is passed.
			if (id_searchPOI == IntPtr.Zero)
				id_searchPOI = JNIEnv.GetMethodID (class_ref, "searchPOI", "()Lcom/amap/api/services/poisearch/PoiResult;");
			// The PoiResult is returned directly from this call; the wrapper takes over the
			// returned local reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiResult> (JNIEnv.CallObjectMethod  (Handle, id_searchPOI), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "searchPOI", "()Lcom/amap/api/services/poisearch/PoiResult;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for the searchPOI callback, created once.
		/// </summary>
		static Delegate cb_searchPOI;
		static Delegate GetSearchPOIHandler ()
		{
			if (cb_searchPOI == null)
				cb_searchPOI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_SearchPOI);
			return cb_searchPOI;
		}

		/// <summary>
		/// Lets Java code that calls searchPOI on a managed subclass run the managed SearchPOI
		/// override and receive its result as a local reference.
		/// </summary>
		static IntPtr n_SearchPOI (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Poisearch.PoiSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SearchPOI ());
		}

		/// <summary>
		/// Method ID for searchPOIAsyn.
		/// </summary>
		static IntPtr id_searchPOIAsyn;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch']/method[@name='searchPOIAsyn' and count(parameter)=0]"
		[Register ("searchPOIAsyn", "()V", "GetSearchPOIAsynHandler")]
		public virtual unsafe void SearchPOIAsyn ()
		{
			// This is a void call, so nothing comes back on this path. Compare SearchPOI, which
			// returns the PoiResult directly.
			if (id_searchPOIAsyn == IntPtr.Zero)
				id_searchPOIAsyn = JNIEnv.GetMethodID (class_ref, "searchPOIAsyn", "()V");
			// Dispatch rule as elsewhere: a virtual call for an exact PoiSearch, a nonvirtual one
			// for managed subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_searchPOIAsyn);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "searchPOIAsyn", "()V"));
		}

		/// <summary>
		/// Delegate for the searchPOIAsyn callback, shaped as an Action because the Java method
		/// returns void.
		/// </summary>
		static Delegate cb_searchPOIAsyn;
		static Delegate GetSearchPOIAsynHandler ()
		{
			if (cb_searchPOIAsyn == null)
				cb_searchPOIAsyn = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SearchPOIAsyn);
			return cb_searchPOIAsyn;
		}

		/// <summary>
		/// Runs the managed SearchPOIAsyn, which may be overridden, when Java calls searchPOIAsyn
		/// on a subclass instance.
		/// </summary>
		static void n_SearchPOIAsyn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Poisearch.PoiSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SearchPOIAsyn ();
		}

		/// <summary>
		/// Method ID for searchPOIDetail(String).
		/// </summary>
		static IntPtr id_searchPOIDetail_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch']/method[@name='searchPOIDetail' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("searchPOIDetail", "(Ljava/lang/String;)Lcom/amap/api/services/poisearch/PoiItemDetail;", "GetSearchPOIDetail_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Amap.Api.Services.Poisearch.PoiItemDetail SearchPOIDetail (string p0)
		{
			// The string signature is part of the lookup key, so this ID matches only the
			// single-String overload.
			if (id_searchPOIDetail_Ljava_lang_String_ == IntPtr.Zero)
				id_searchPOIDetail_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "searchPOIDetail", "(Ljava/lang/String;)Lcom/amap/api/services/poisearch/PoiItemDetail;");
			// Converts p0 into a new Java string local reference. This wrapper owns it, not the
			// callee, so it is released below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The result is held in a local so that the string reference can be deleted before
			// returning.
			global::Com.Amap.Api.Services.Poisearch.PoiItemDetail __ret;
			// The string handle goes to Java inside a JValue; the returned detail object is
			// wrapped with TransferLocalRef.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiItemDetail> (JNIEnv.CallObjectMethod  (Handle, id_searchPOIDetail_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiItemDetail> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "searchPOIDetail", "(Ljava/lang/String;)Lcom/amap/api/services/poisearch/PoiItemDetail;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Frees the argument string only after the Java call has finished with it.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_searchPOIDetail_Ljava_lang_String_;
		static Delegate GetSearchPOIDetail_Ljava_lang_String_Handler ()
		{
			if (cb_searchPOIDetail_Ljava_lang_String_ == null)
				cb_searchPOIDetail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SearchPOIDetail_Ljava_lang_String_);
			return cb_searchPOIDetail_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for searchPOIDetail when a managed subclass overrides it.
		/// </summary>
		static IntPtr n_SearchPOIDetail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Poisearch.PoiSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without taking ownership of the
			// incoming reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new local reference for Java to use.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SearchPOIDetail (p0));
			return __ret;
		}

		/// <summary>
		/// Method ID for searchPOIDetailAsyn(String).
		/// </summary>
		static IntPtr id_searchPOIDetailAsyn_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch']/method[@name='searchPOIDetailAsyn' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("searchPOIDetailAsyn", "(Ljava/lang/String;)V", "GetSearchPOIDetailAsyn_Ljava_lang_String_Handler")]
		public virtual unsafe void SearchPOIDetailAsyn (string p0)
		{
			// Looked up once; the void return in the signature matches the Action-shaped callback
			// further down.
			if (id_searchPOIDetailAsyn_Ljava_lang_String_ == IntPtr.Zero)
				id_searchPOIDetailAsyn_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "searchPOIDetailAsyn", "(Ljava/lang/String;)V");
			// A new Java string is created for the call and released right after it, as in
			// SearchPOIDetail.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_searchPOIDetailAsyn_Ljava_lang_String_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "searchPOIDetailAsyn", "(Ljava/lang/String;)V"), new JValue (native_p0));
			// Releases the string reference after the void call returns.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_searchPOIDetailAsyn_Ljava_lang_String_;
		static Delegate GetSearchPOIDetailAsyn_Ljava_lang_String_Handler ()
		{
			if (cb_searchPOIDetailAsyn_Ljava_lang_String_ == null)
				cb_searchPOIDetailAsyn_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SearchPOIDetailAsyn_Ljava_lang_String_);
			return cb_searchPOIDetailAsyn_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string is borrowed from Java and converted before the managed method runs.
		/// </summary>
		static void n_SearchPOIDetailAsyn_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Poisearch.PoiSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer leaves the Java reference for the JNI frame to clean
			// up.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SearchPOIDetailAsyn (p0);
		}

		/// <summary>
		/// Method ID for setOnPoiSearchListener.
		/// </summary>
		static IntPtr id_setOnPoiSearchListener_Lcom_amap_api_services_poisearch_PoiSearch_OnPoiSearchListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch']/method[@name='setOnPoiSearchListener' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.poisearch.PoiSearch.OnPoiSearchListener']]"
		[Register ("setOnPoiSearchListener", "(Lcom/amap/api/services/poisearch/PoiSearch$OnPoiSearchListener;)V", "GetSetOnPoiSearchListener_Lcom_amap_api_services_poisearch_PoiSearch_OnPoiSearchListener_Handler")]
		public virtual unsafe void SetOnPoiSearchListener (global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListener p0)
		{
			// p0 can be the implementor built by the events below or any other implementation of
			// the interface. The event accessors pass null through this method to detach the
			// listener.
			if (id_setOnPoiSearchListener_Lcom_amap_api_services_poisearch_PoiSearch_OnPoiSearchListener_ == IntPtr.Zero)
				id_setOnPoiSearchListener_Lcom_amap_api_services_poisearch_PoiSearch_OnPoiSearchListener_ = JNIEnv.GetMethodID (class_ref, "setOnPoiSearchListener", "(Lcom/amap/api/services/poisearch/PoiSearch$OnPoiSearchListener;)V");
			// The listener goes to Java as its handle. A managed implementation is represented on
			// the Java side by its own Java peer.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setOnPoiSearchListener_Lcom_amap_api_services_poisearch_PoiSearch_OnPoiSearchListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnPoiSearchListener", "(Lcom/amap/api/services/poisearch/PoiSearch$OnPoiSearchListener;)V"), new JValue (p0));
		}

		/// <summary>
		/// Delegate for the setOnPoiSearchListener callback, created on first request.
		/// </summary>
		static Delegate cb_setOnPoiSearchListener_Lcom_amap_api_services_poisearch_PoiSearch_OnPoiSearchListener_;
		static Delegate GetSetOnPoiSearchListener_Lcom_amap_api_services_poisearch_PoiSearch_OnPoiSearchListener_Handler ()
		{
			if (cb_setOnPoiSearchListener_Lcom_amap_api_services_poisearch_PoiSearch_OnPoiSearchListener_ == null)
				cb_setOnPoiSearchListener_Lcom_amap_api_services_poisearch_PoiSearch_OnPoiSearchListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnPoiSearchListener_Lcom_amap_api_services_poisearch_PoiSearch_OnPoiSearchListener_);
			return cb_setOnPoiSearchListener_Lcom_amap_api_services_poisearch_PoiSearch_OnPoiSearchListener_;
		}

		/// <summary>
		/// Java-to-managed entry used when Java calls setOnPoiSearchListener on a managed subclass.
		/// </summary>
		static void n_SetOnPoiSearchListener_Lcom_amap_api_services_poisearch_PoiSearch_OnPoiSearchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Poisearch.PoiSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// For the interface type, GetObject returns the managed implementation that owns the
			// handle, or an IOnPoiSearchListenerInvoker wrapping a listener that exists only in
			// Java.
			global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnPoiSearchListener (p0);
		}

		/// <summary>
		/// Weak link to the implementor shared by the PoiItemDetailSearched and PoiSearched events,
		/// so one Java listener serves both. Because it is weak, this field does not keep the
		/// implementor alive on its own.
		/// </summary>
		WeakReference weak_implementor_SetOnPoiSearchListener;

		/// <summary>
		/// Factory handed to EventHelper. The implementor's sender is this PoiSearch, so event
		/// handlers receive it as their sender argument.
		/// </summary>
		global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListenerImplementor __CreateIOnPoiSearchListenerImplementor ()
		{
			// A new implementor also creates its Java object; it is registered only when
			// EventHelper passes it to SetOnPoiSearchListener.
			return new global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListenerImplementor (this);
		}
		[global::Android.Runtime.Register ("mono/com/amap/api/services/poisearch/PoiSearch_OnPoiSearchListenerImplementor")]
		internal sealed partial class IOnPoiSearchListenerImplementor : global::Java.Lang.Object, global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListener {
			/// <summary>
			/// Object passed as the sender to every handler. It is set once in the constructor.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java side by class name with a no-argument constructor, then stores the
			/// sender. No method ID is cached here because creation goes by name.
			/// </summary>
			public IOnPoiSearchListenerImplementor (object sender) : 
					base (
				JNIEnv.StartCreateInstance ("mono/com/amap/api/services/poisearch/PoiSearch_OnPoiSearchListenerImplementor", "()V"),
						JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java constructor after the handle has been handed to the base wrapper.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				// The sender is stored last and is read by both callback methods.
				this.sender = sender;
			}

			#pragma warning disable 0169
			/// <summary>
			/// Java listener callback for a detail result. p0 and p1 are wrapped unchanged into the
			/// event arguments.
			/// </summary>
			public void OnPoiItemDetailSearched (global::Com.Amap.Api.Services.Poisearch.PoiItemDetail p0, int p1)
			{
				// The handler field is copied to a local first, so a concurrent removal between
				// the null check and the call cannot lead to a null invocation.
				var __h = OnPoiItemDetailSearchedHandler;
				if (__h != null)
					__h (sender, new global::Com.Amap.Api.Services.Poisearch.PoiSearch.PoiItemDetailSearchedEventArgs (p0, p1));
			}
			#pragma warning restore 0169

			#pragma warning disable 0169
			/// <summary>
			/// Java listener callback for a search result; the same forwarding as the detail
			/// callback, into a separate handler field.
			/// </summary>
			public void OnPoiSearched (global::Com.Amap.Api.Services.Poisearch.PoiResult p0, int p1)
			{
				// Reading the field once gives a stable snapshot. With no handlers attached the
				// callback simply does nothing.
				var __h = OnPoiSearchedHandler;
				if (__h != null)
					__h (sender, new global::Com.Amap.Api.Services.Poisearch.PoiSearch.PoiSearchedEventArgs (p0, p1));
			}
			#pragma warning restore 0169

#pragma warning disable 0414
			/// <summary>
			/// Multicast delegate behind PoiItemDetailSearched. The event accessors on PoiSearch
			/// combine and remove handlers here.
			/// </summary>
			public EventHandler<global::Com.Amap.Api.Services.Poisearch.PoiSearch.PoiItemDetailSearchedEventArgs> OnPoiItemDetailSearchedHandler;
#pragma warning restore 0414

#pragma warning disable 0414
			/// <summary>
			/// Multicast delegate behind PoiSearched, kept separately so each event can be emptied
			/// on its own.
			/// </summary>
			public EventHandler<global::Com.Amap.Api.Services.Poisearch.PoiSearch.PoiSearchedEventArgs> OnPoiSearchedHandler;
#pragma warning restore 0414

			/// <summary>
			/// True only when both handler fields are null; EventHelper uses it after a removal to
			/// decide whether to detach the Java listener.
			/// </summary>
			internal static bool __IsEmpty (global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListenerImplementor value)
			{
				// With one handler on each event, removing the PoiSearched handler leaves
				// OnPoiItemDetailSearchedHandler set, so this returns false and the listener stays
				// registered.
				return value.OnPoiItemDetailSearchedHandler == null && value.OnPoiSearchedHandler == null;
			}
		}

		[global::Android.Runtime.Register ("com/amap/api/services/poisearch/PoiSearch$OnPoiSearchListener", "", "Com.Amap.Api.Services.Poisearch.PoiSearch/IOnPoiSearchListenerInvoker")]
		public partial interface IOnPoiSearchListener : global::Android.Runtime.IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.OnPoiSearchListener']/method[@name='onPoiItemDetailSearched' and count(parameter)=2 and parameter[1][@type='com.amap.api.services.poisearch.PoiItemDetail'] and parameter[2][@type='int']]"
			[Register ("onPoiItemDetailSearched", "(Lcom/amap/api/services/poisearch/PoiItemDetail;I)V", "GetOnPoiItemDetailSearched_Lcom_amap_api_services_poisearch_PoiItemDetail_IHandler:Com.Amap.Api.Services.Poisearch.PoiSearch/IOnPoiSearchListenerInvoker, GaodeBinding.Droid")]
			void OnPoiItemDetailSearched (global::Com.Amap.Api.Services.Poisearch.PoiItemDetail p0, int p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.OnPoiSearchListener']/method[@name='onPoiSearched' and count(parameter)=2 and parameter[1][@type='com.amap.api.services.poisearch.PoiResult'] and parameter[2][@type='int']]"
			[Register ("onPoiSearched", "(Lcom/amap/api/services/poisearch/PoiResult;I)V", "GetOnPoiSearched_Lcom_amap_api_services_poisearch_PoiResult_IHandler:Com.Amap.Api.Services.Poisearch.PoiSearch/IOnPoiSearchListenerInvoker, GaodeBinding.Droid")]
			void OnPoiSearched (global::Com.Amap.Api.Services.Poisearch.PoiResult p0, int p1);

		}

		[global::Android.Runtime.Register ("com/amap/api/services/poisearch/PoiSearch$OnPoiSearchListener", DoNotGenerateAcw=true)]
		internal class IOnPoiSearchListenerInvoker : global::Java.Lang.Object, IOnPoiSearchListener {
			/// <summary>
			/// Global reference to the wrapped object's actual runtime class, one per invoker. It
			/// hides the outer class_ref, so method lookups here resolve against the implementing
			/// class.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Hides the inherited GetObject so callers receive the interface type. It defers to
			/// the generic lookup.
			/// </summary>
			public static new IOnPoiSearchListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnPoiSearchListener> (handle, transfer);
			}

			/// <summary>
			/// Handle of the interface class, found once during static initialization and used only
			/// by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/amap/api/services/poisearch/PoiSearch$OnPoiSearchListener");

			/// <summary>
			/// Returns the per-instance runtime class rather than the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The invoker type itself; its methods always make virtual calls, whatever this
			/// returns.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IOnPoiSearchListenerInvoker); }
			}

			/// <summary>
			/// Validate runs before the base constructor takes the handle, so a handle of the wrong
			/// type throws before any wrapper is made.
			/// </summary>
			public IOnPoiSearchListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference that is valid only in the current JNI
				// frame.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// Promoting it to a global reference keeps the class usable across later calls
				// from any frame.
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local copy is freed at once; the global reference now owns the class.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Returns the handle unchanged when it passes the check, so it can feed the base
			/// constructor inline.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// A handle to an object that does not implement the listener interface fails
				// IsInstanceOf and produces an InvalidCastException naming its actual class.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.amap.api.services.poisearch.PoiSearch.OnPoiSearchListener"));
				// Reached only when the instance check succeeds.
				return handle;
			}

			/// <summary>
			/// Releases the global class reference taken in the constructor before the base wrapper
			/// is disposed.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// Guards against deleting twice: the field is zeroed right after, so a second
				// Dispose skips DeleteGlobalRef.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				// After this, method-ID lookups on this invoker no longer have a class to use.
				class_ref = IntPtr.Zero;
				// The base wrapper releases the object reference itself.
				base.Dispose (disposing);
			}

			/// <summary>
			/// Connector named in the interface's Register attribute. It is how Java reaches a
			/// managed implementation of onPoiItemDetailSearched, including
			/// IOnPoiSearchListenerImplementor.
			/// </summary>
			static Delegate cb_onPoiItemDetailSearched_Lcom_amap_api_services_poisearch_PoiItemDetail_I;
			#pragma warning disable 0169
			static Delegate GetOnPoiItemDetailSearched_Lcom_amap_api_services_poisearch_PoiItemDetail_IHandler ()
			{
				if (cb_onPoiItemDetailSearched_Lcom_amap_api_services_poisearch_PoiItemDetail_I == null)
					cb_onPoiItemDetailSearched_Lcom_amap_api_services_poisearch_PoiItemDetail_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnPoiItemDetailSearched_Lcom_amap_api_services_poisearch_PoiItemDetail_I);
				return cb_onPoiItemDetailSearched_Lcom_amap_api_services_poisearch_PoiItemDetail_I;
			}

			/// <summary>
			/// The receiver and the PoiItemDetail are borrowed references. p1 arrives as a plain
			/// int and is passed on unchanged.
			/// </summary>
			static void n_OnPoiItemDetailSearched_Lcom_amap_api_services_poisearch_PoiItemDetail_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				// Resolves the managed object behind the Java listener, for example the
				// implementor created for the events.
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListener __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the detail without owning its reference; it becomes null when Java passed
				// null.
				global::Com.Amap.Api.Services.Poisearch.PoiItemDetail p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiItemDetail> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnPoiItemDetailSearched (p0, p1);
			}
			#pragma warning restore 0169

			/// <summary>
			/// An instance ID rather than a static one, because it belongs to this invoker's
			/// class_ref, which can differ between invokers that wrap different implementing
			/// classes.
			/// </summary>
			IntPtr id_onPoiItemDetailSearched_Lcom_amap_api_services_poisearch_PoiItemDetail_I;
			/// <summary>
			/// Forwards the call to the wrapped Java listener.
			/// </summary>
			public void OnPoiItemDetailSearched (global::Com.Amap.Api.Services.Poisearch.PoiItemDetail p0, int p1)
			{
				if (id_onPoiItemDetailSearched_Lcom_amap_api_services_poisearch_PoiItemDetail_I == IntPtr.Zero)
					id_onPoiItemDetailSearched_Lcom_amap_api_services_poisearch_PoiItemDetail_I = JNIEnv.GetMethodID (class_ref, "onPoiItemDetailSearched", "(Lcom/amap/api/services/poisearch/PoiItemDetail;I)V");
				// Always a virtual call, so the Java implementation's own method runs.
				JNIEnv.CallVoidMethod  (Handle, id_onPoiItemDetailSearched_Lcom_amap_api_services_poisearch_PoiItemDetail_I, new JValue (p0), new JValue (p1));
			}

			/// <summary>
			/// Connector delegate for onPoiSearched, paired with the one for
			/// onPoiItemDetailSearched above.
			/// </summary>
			static Delegate cb_onPoiSearched_Lcom_amap_api_services_poisearch_PoiResult_I;
			#pragma warning disable 0169
			static Delegate GetOnPoiSearched_Lcom_amap_api_services_poisearch_PoiResult_IHandler ()
			{
				if (cb_onPoiSearched_Lcom_amap_api_services_poisearch_PoiResult_I == null)
					cb_onPoiSearched_Lcom_amap_api_services_poisearch_PoiResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnPoiSearched_Lcom_amap_api_services_poisearch_PoiResult_I);
				return cb_onPoiSearched_Lcom_amap_api_services_poisearch_PoiResult_I;
			}

			/// <summary>
			/// Java-to-managed entry for onPoiSearched on any managed listener. It unwraps the
			/// receiver and the PoiResult and calls the managed method.
			/// </summary>
			static void n_OnPoiSearched_Lcom_amap_api_services_poisearch_PoiResult_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListener __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Amap.Api.Services.Poisearch.PoiResult p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiResult> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnPoiSearched (p0, p1);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Lazily filled ID tied to this instance's runtime class, like the detail callback's.
			/// </summary>
			IntPtr id_onPoiSearched_Lcom_amap_api_services_poisearch_PoiResult_I;
			/// <summary>
			/// Lets managed code call onPoiSearched on a listener that exists only in Java.
			/// </summary>
			public void OnPoiSearched (global::Com.Amap.Api.Services.Poisearch.PoiResult p0, int p1)
			{
				if (id_onPoiSearched_Lcom_amap_api_services_poisearch_PoiResult_I == IntPtr.Zero)
					id_onPoiSearched_Lcom_amap_api_services_poisearch_PoiResult_I = JNIEnv.GetMethodID (class_ref, "onPoiSearched", "(Lcom/amap/api/services/poisearch/PoiResult;I)V");
				// Both arguments are packed as JValues in the order of the (PoiResult, int)
				// signature.
				JNIEnv.CallVoidMethod  (Handle, id_onPoiSearched_Lcom_amap_api_services_poisearch_PoiResult_I, new JValue (p0), new JValue (p1));
			}

		}

		public partial class PoiItemDetailSearchedEventArgs : global::System.EventArgs {

			/// <summary>
			/// Holds the two arguments of onPoiItemDetailSearched exactly as the implementor
			/// received them.
			/// </summary>
			public PoiItemDetailSearchedEventArgs (global::Com.Amap.Api.Services.Poisearch.PoiItemDetail p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			/// <summary>
			/// Detail object delivered by the Java callback; null when Java passed null.
			/// </summary>
			global::Com.Amap.Api.Services.Poisearch.PoiItemDetail p0;
			/// <summary>
			/// Read-only; the value is fixed when the event is raised.
			/// </summary>
			public global::Com.Amap.Api.Services.Poisearch.PoiItemDetail P0 {
				get { return p0; }
			}

			/// <summary>
			/// Second callback argument, copied without interpretation.
			/// </summary>
			int p1;
			public int P1 {
				get { return p1; }
			}
		}

		public partial class PoiSearchedEventArgs : global::System.EventArgs {

			/// <summary>
			/// Holds the two arguments of onPoiSearched for PoiSearched handlers.
			/// </summary>
			public PoiSearchedEventArgs (global::Com.Amap.Api.Services.Poisearch.PoiResult p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			/// <summary>
			/// Search result from the Java callback, stored as received.
			/// </summary>
			global::Com.Amap.Api.Services.Poisearch.PoiResult p0;
			public global::Com.Amap.Api.Services.Poisearch.PoiResult P0 {
				get { return p0; }
			}

			/// <summary>
			/// Integer passed alongside the result, exposed unchanged as P1.
			/// </summary>
			int p1;
			public int P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Subscribing attaches a Java listener on demand; removing the last handler of both events
		/// detaches it.
		/// </summary>
		public event EventHandler<global::Com.Amap.Api.Services.Poisearch.PoiSearch.PoiItemDetailSearchedEventArgs> PoiItemDetailSearched {
			add {
				// EventHelper reuses the implementor in the weak reference while it is alive.
				// Otherwise it builds one with the factory, registers it with
				// SetOnPoiSearchListener and stores it. The last lambda then appends value to the
				// detail handler field.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListener, global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListenerImplementor>  (
						ref weak_implementor_SetOnPoiSearchListener,
						__CreateIOnPoiSearchListenerImplementor,
						SetOnPoiSearchListener,
						(__h) => __h.OnPoiItemDetailSearchedHandler += value);
			}
			// Removing a handler that was never added leaves the fields unchanged, as delegate
			// subtraction does.
			remove {
				// Removes value from the detail field. When __IsEmpty then reports no handlers on
				// either event, the listener is detached by passing null to
				// SetOnPoiSearchListener.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListener, global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListenerImplementor> (
						ref weak_implementor_SetOnPoiSearchListener,
						global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListenerImplementor.__IsEmpty,
						(__v) => SetOnPoiSearchListener (null),
						(__h) => __h.OnPoiItemDetailSearchedHandler -= value);
			}
		}

		/// <summary>
		/// Shares weak_implementor_SetOnPoiSearchListener with PoiItemDetailSearched, so
		/// subscribing here reuses a listener that is already registered.
		/// </summary>
		public event EventHandler<global::Com.Amap.Api.Services.Poisearch.PoiSearch.PoiSearchedEventArgs> PoiSearched {
			add {
				// Same registration path as the detail event, but the lambda adds value to
				// OnPoiSearchedHandler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListener, global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListenerImplementor>  (
						ref weak_implementor_SetOnPoiSearchListener,
						__CreateIOnPoiSearchListenerImplementor,
						SetOnPoiSearchListener,
						(__h) => __h.OnPoiSearchedHandler += value);
			}
			// Detaching happens only once both handler fields are empty, not when this event alone
			// runs out of handlers.
			remove {
				// Subtracts value from the search handler field, then applies the __IsEmpty check
				// before calling SetOnPoiSearchListener(null).
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListener, global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListenerImplementor> (
						ref weak_implementor_SetOnPoiSearchListener,
						global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListenerImplementor.__IsEmpty,
						(__v) => SetOnPoiSearchListener (null),
						(__h) => __h.OnPoiSearchedHandler -= value);
			}
		}

		/// <summary>
		/// Method ID for setQuery.
		/// </summary>
		static IntPtr id_setQuery_Lcom_amap_api_services_poisearch_PoiSearch_Query_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch']/method[@name='setQuery' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.poisearch.PoiSearch.Query']]"
		[Register ("setQuery", "(Lcom/amap/api/services/poisearch/PoiSearch$Query;)V", "GetSetQuery_Lcom_amap_api_services_poisearch_PoiSearch_Query_Handler")]
		public virtual unsafe void SetQuery (global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query p0)
		{
			// Looked up once for the (Query)V signature.
			if (id_setQuery_Lcom_amap_api_services_poisearch_PoiSearch_Query_ == IntPtr.Zero)
				id_setQuery_Lcom_amap_api_services_poisearch_PoiSearch_Query_ = JNIEnv.GetMethodID (class_ref, "setQuery", "(Lcom/amap/api/services/poisearch/PoiSearch$Query;)V");
			// The new query goes to Java as its handle under the usual virtual or nonvirtual
			// dispatch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setQuery_Lcom_amap_api_services_poisearch_PoiSearch_Query_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setQuery", "(Lcom/amap/api/services/poisearch/PoiSearch$Query;)V"), new JValue (p0));
		}

		/// <summary>
		/// Callback delegate for setQuery, built on first request.
		/// </summary>
		static Delegate cb_setQuery_Lcom_amap_api_services_poisearch_PoiSearch_Query_;
		static Delegate GetSetQuery_Lcom_amap_api_services_poisearch_PoiSearch_Query_Handler ()
		{
			if (cb_setQuery_Lcom_amap_api_services_poisearch_PoiSearch_Query_ == null)
				cb_setQuery_Lcom_amap_api_services_poisearch_PoiSearch_Query_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetQuery_Lcom_amap_api_services_poisearch_PoiSearch_Query_);
			return cb_setQuery_Lcom_amap_api_services_poisearch_PoiSearch_Query_;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides SetQuery.
		/// </summary>
		static void n_SetQuery_Lcom_amap_api_services_poisearch_PoiSearch_Query_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Poisearch.PoiSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Query argument is borrowed from the JNI frame and wrapped without ownership.
			global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetQuery (p0);
		}

		[global::Android.Runtime.Register ("com/amap/api/services/poisearch/PoiSearch$SearchBound", DoNotGenerateAcw=true)]
		public partial class SearchBound : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.SearchBound']/field[@name='BOUND_SHAPE']"
			[Register ("BOUND_SHAPE")]
			public const string BoundShape = "Bound";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.SearchBound']/field[@name='ELLIPSE_SHAPE']"
			[Register ("ELLIPSE_SHAPE")]
			public const string EllipseShape = "Ellipse";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.SearchBound']/field[@name='POLYGON_SHAPE']"
			[Register ("POLYGON_SHAPE")]
			public const string PolygonShape = "Polygon";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.SearchBound']/field[@name='RECTANGLE_SHAPE']"
			[Register ("RECTANGLE_SHAPE")]
			public const string RectangleShape = "Rectangle";

			/// <summary>
			/// SearchBound's own cached class handle. Nested classes keep their own static fields,
			/// so this does not share state with PoiSearch's.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Declared again inside the nested class so that within SearchBound class_ref resolves
			/// to the SearchBound Java class, not to PoiSearch's.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
							return JNIEnv.FindClass ("com/amap/api/services/poisearch/PoiSearch$SearchBound",
					                         ref java_class_handle);
				}
			}

			/// <summary>
			/// Nonvirtual calls from subclasses of SearchBound go to this class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get {return class_ref;}
			}

			/// <summary>
			/// Compared with GetType() in every SearchBound member to pick the dispatch path.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get {return typeof (SearchBound);}
			}

			/// <summary>
			/// Used when the runtime wraps a SearchBound that Java created, for example one
			/// returned by Bound or Clone.
			/// </summary>
			protected SearchBound (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Constructor ID for the (LatLonPoint, int, boolean) signature.
			/// </summary>
			static IntPtr id_ctor_Lcom_amap_api_services_core_LatLonPoint_IZ;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.SearchBound']/constructor[@name='PoiSearch.SearchBound' and count(parameter)=3 and parameter[1][@type='com.amap.api.services.core.LatLonPoint'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
			[Register (".ctor", "(Lcom/amap/api/services/core/LatLonPoint;IZ)V", "")]
			public unsafe SearchBound (global::Com.Amap.Api.Services.Core.LatLonPoint p0, int p1, bool p2)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Attaching to an existing Java object needs no new instance.
				if (Handle != IntPtr.Zero)
					return;

				// A managed subclass is instantiated through its own Java class so that overrides
				// are reachable from Java.
				if (GetType () != typeof (SearchBound)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lcom/amap/api/services/core/LatLonPoint;IZ)V", new JValue (p0), new JValue (p1), new JValue (p2)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/amap/api/services/core/LatLonPoint;IZ)V", new JValue (p0), new JValue (p1), new JValue (p2));
					return;
				}

				// Base-type path with the cached ID; the int and the bool are passed as Java int
				// and boolean values.
				if (id_ctor_Lcom_amap_api_services_core_LatLonPoint_IZ == IntPtr.Zero)
					id_ctor_Lcom_amap_api_services_core_LatLonPoint_IZ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/amap/api/services/core/LatLonPoint;IZ)V");
				// The object is allocated and bound before its constructor runs, as in PoiSearch's
				// constructor.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_amap_api_services_core_LatLonPoint_IZ, new JValue (p0), new JValue (p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_amap_api_services_core_LatLonPoint_IZ, new JValue (p0), new JValue (p1), new JValue (p2));
			}

			/// <summary>
			/// Constructor ID for the signature that takes two LatLonPoint arguments.
			/// </summary>
			static IntPtr id_ctor_Lcom_amap_api_services_core_LatLonPoint_Lcom_amap_api_services_core_LatLonPoint_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.SearchBound']/constructor[@name='PoiSearch.SearchBound' and count(parameter)=2 and parameter[1][@type='com.amap.api.services.core.LatLonPoint'] and parameter[2][@type='com.amap.api.services.core.LatLonPoint']]"
			[Register (".ctor", "(Lcom/amap/api/services/core/LatLonPoint;Lcom/amap/api/services/core/LatLonPoint;)V", "")]
			public unsafe SearchBound (global::Com.Amap.Api.Services.Core.LatLonPoint p0, global::Com.Amap.Api.Services.Core.LatLonPoint p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return for peers whose handle was already set.
				if (Handle != IntPtr.Zero)
					return;

				// p0 and p1 keep their order in both branches; the Java constructor receives them
				// positionally.
				if (GetType () != typeof (SearchBound)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lcom/amap/api/services/core/LatLonPoint;Lcom/amap/api/services/core/LatLonPoint;)V", new JValue (p0), new JValue (p1)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/amap/api/services/core/LatLonPoint;Lcom/amap/api/services/core/LatLonPoint;)V", new JValue (p0), new JValue (p1));
					return;
				}

				// The ID for the two-point constructor is cached apart from the others, since each
				// signature has its own method ID.
				if (id_ctor_Lcom_amap_api_services_core_LatLonPoint_Lcom_amap_api_services_core_LatLonPoint_ == IntPtr.Zero)
					id_ctor_Lcom_amap_api_services_core_LatLonPoint_Lcom_amap_api_services_core_LatLonPoint_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/amap/api/services/core/LatLonPoint;Lcom/amap/api/services/core/LatLonPoint;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_amap_api_services_core_LatLonPoint_Lcom_amap_api_services_core_LatLonPoint_, new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_amap_api_services_core_LatLonPoint_Lcom_amap_api_services_core_LatLonPoint_, new JValue (p0), new JValue (p1));
			}

			/// <summary>
			/// Constructor ID for the java.util.List signature.
			/// </summary>
			static IntPtr id_ctor_Ljava_util_List_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.SearchBound']/constructor[@name='PoiSearch.SearchBound' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.amap.api.services.core.LatLonPoint&gt;']]"
			[Register (".ctor", "(Ljava/util/List;)V", "")]
			public unsafe SearchBound (global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Core.LatLonPoint> p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns before the list conversion, so no Java list is created when the handle
				// already exists.
				if (Handle != IntPtr.Zero)
					return;

				// Builds a Java list from the managed IList as a local reference before branching;
				// both branches delete it after the constructor has run.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.ToLocalJniHandle (p0);
				// The subclass branch must free native_p0 itself because it returns early.
				if (GetType () != typeof (SearchBound)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/List;)V", new JValue (native_p0)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/List;)V", new JValue (native_p0));
					// Deleted only after FinishCreateInstance, since the Java constructor receives
					// the list during that call.
					JNIEnv.DeleteLocalRef (native_p0);
					return;
				}

				// The base-type path reuses the cached <init> ID for (List).
				if (id_ctor_Ljava_util_List_ == IntPtr.Zero)
					id_ctor_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/List;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_List_, new JValue (native_p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_List_, new JValue (native_p0));
				// Frees the temporary Java list on the base-type path as well.
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Constructor ID for the (LatLonPoint, int) signature.
			/// </summary>
			static IntPtr id_ctor_Lcom_amap_api_services_core_LatLonPoint_I;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.SearchBound']/constructor[@name='PoiSearch.SearchBound' and count(parameter)=2 and parameter[1][@type='com.amap.api.services.core.LatLonPoint'] and parameter[2][@type='int']]"
			[Register (".ctor", "(Lcom/amap/api/services/core/LatLonPoint;I)V", "")]
			public unsafe SearchBound (global::Com.Amap.Api.Services.Core.LatLonPoint p0, int p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Peers attached to existing Java objects skip creation.
				if (Handle != IntPtr.Zero)
					return;

				// Subclass creation by managed type, matching the other three constructors.
				if (GetType () != typeof (SearchBound)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lcom/amap/api/services/core/LatLonPoint;I)V", new JValue (p0), new JValue (p1)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/amap/api/services/core/LatLonPoint;I)V", new JValue (p0), new JValue (p1));
					return;
				}

				// Cached on first use; distinct from the three-argument constructor's ID even
				// though the first two parameters match.
				if (id_ctor_Lcom_amap_api_services_core_LatLonPoint_I == IntPtr.Zero)
					id_ctor_Lcom_amap_api_services_core_LatLonPoint_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/amap/api/services/core/LatLonPoint;I)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_amap_api_services_core_LatLonPoint_I, new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_amap_api_services_core_LatLonPoint_I, new JValue (p0), new JValue (p1));
			}

			/// <summary>
			/// Method ID for getCenter.
			/// </summary>
			static IntPtr id_getCenter;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.SearchBound']/method[@name='getCenter' and count(parameter)=0]"
			public virtual unsafe global::Com.Amap.Api.Services.Core.LatLonPoint Center {
				// The connector name ties Java's getCenter calls on a subclass to
				// GetGetCenterHandler.
				[Register ("getCenter", "()Lcom/amap/api/services/core/LatLonPoint;", "GetGetCenterHandler")]
				get {
					// Filled once; later reads go straight to the call.
					if (id_getCenter == IntPtr.Zero)
						id_getCenter = JNIEnv.GetMethodID (class_ref, "getCenter", "()Lcom/amap/api/services/core/LatLonPoint;");
					// Each read returns a wrapper for the point Java reports at that moment.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (JNIEnv.CallObjectMethod  (Handle, id_getCenter), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCenter", "()Lcom/amap/api/services/core/LatLonPoint;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Kept apart from Query's id_clone: each nested class has its own static fields, and
			/// the IDs belong to different Java classes.
			/// </summary>
			static IntPtr id_clone;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.SearchBound']/method[@name='clone' and count(parameter)=0]"
			[Register ("clone", "()Lcom/amap/api/services/poisearch/PoiSearch$SearchBound;", "GetCloneHandler")]
			public virtual unsafe global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound Clone ()
			{
				// Looks up clone with a SearchBound return type, the signature this Java class
				// declares.
				if (id_clone == IntPtr.Zero)
					id_clone = JNIEnv.GetMethodID (class_ref, "clone", "()Lcom/amap/api/services/poisearch/PoiSearch$SearchBound;");
				// The copy is produced on the Java side, and the new object is wrapped with
				// TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound> (JNIEnv.CallObjectMethod  (Handle, id_clone), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clone", "()Lcom/amap/api/services/poisearch/PoiSearch$SearchBound;")), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Method ID for isDistanceSort.
			/// </summary>
			static IntPtr id_isDistanceSort;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.SearchBound']/method[@name='isDistanceSort' and count(parameter)=0]"
			public virtual unsafe bool IsDistanceSort {
				[Register ("isDistanceSort", "()Z", "GetIsDistanceSortHandler")]
				get {
					if (id_isDistanceSort == IntPtr.Zero)
						id_isDistanceSort = JNIEnv.GetMethodID (class_ref, "isDistanceSort", "()Z");
					// Booleans come back through CallBooleanMethod directly, so there is no
					// reference to release.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isDistanceSort);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDistanceSort", "()Z"));
				}
			}

			/// <summary>
			/// Method ID for getLatSpanInMeter, which returns a Java double.
			/// </summary>
			static IntPtr id_getLatSpanInMeter;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.SearchBound']/method[@name='getLatSpanInMeter' and count(parameter)=0]"
			public virtual unsafe double LatSpanInMeter {
				[Register ("getLatSpanInMeter", "()D", "GetGetLatSpanInMeterHandler")]
				get {
					if (id_getLatSpanInMeter == IntPtr.Zero)
						id_getLatSpanInMeter = JNIEnv.GetMethodID (class_ref, "getLatSpanInMeter", "()D");
					// The double is returned as is; no conversion or caching takes place here.
					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod  (Handle, id_getLatSpanInMeter);
					else
						return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLatSpanInMeter", "()D"));
				}
			}

			/// <summary>
			/// Method ID for getLonSpanInMeter, the longitude counterpart of the value above.
			/// </summary>
			static IntPtr id_getLonSpanInMeter;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.SearchBound']/method[@name='getLonSpanInMeter' and count(parameter)=0]"
			public virtual unsafe double LonSpanInMeter {
				[Register ("getLonSpanInMeter", "()D", "GetGetLonSpanInMeterHandler")]
				get {
					if (id_getLonSpanInMeter == IntPtr.Zero)
						id_getLonSpanInMeter = JNIEnv.GetMethodID (class_ref, "getLonSpanInMeter", "()D");
					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod  (Handle, id_getLonSpanInMeter);
					else
						return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLonSpanInMeter", "()D"));
				}
			}

			/// <summary>
			/// Method ID for getLowerLeft.
			/// </summary>
			static IntPtr id_getLowerLeft;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.SearchBound']/method[@name='getLowerLeft' and count(parameter)=0]"
			public virtual unsafe global::Com.Amap.Api.Services.Core.LatLonPoint LowerLeft {
				[Register ("getLowerLeft", "()Lcom/amap/api/services/core/LatLonPoint;", "GetGetLowerLeftHandler")]
				get {
					if (id_getLowerLeft == IntPtr.Zero)
						id_getLowerLeft = JNIEnv.GetMethodID (class_ref, "getLowerLeft", "()Lcom/amap/api/services/core/LatLonPoint;");
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (JNIEnv.CallObjectMethod  (Handle, id_getLowerLeft), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLowerLeft", "()Lcom/amap/api/services/core/LatLonPoint;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Method ID for getPolyGonList.
			/// </summary>
			static IntPtr id_getPolyGonList;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.SearchBound']/method[@name='getPolyGonList' and count(parameter)=0]"
			public virtual unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Core.LatLonPoint> PolyGonList {
				[Register ("getPolyGonList", "()Ljava/util/List;", "GetGetPolyGonListHandler")]
				get {
					if (id_getPolyGonList == IntPtr.Zero)
						id_getPolyGonList = JNIEnv.GetMethodID (class_ref, "getPolyGonList", "()Ljava/util/List;");
					// JavaList.FromJniHandle wraps the list that getPolyGonList returns and, with
					// TransferLocalRef, takes over the returned reference.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getPolyGonList), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPolyGonList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Method ID for getRange; the property is protected, so only SearchBound and its
			/// subclasses read it.
			/// </summary>
			static IntPtr id_getRange;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.SearchBound']/method[@name='getRange' and count(parameter)=0]"
			protected virtual unsafe int Range {
				// Connector for Java calls to getRange on subclasses that override Range.
				[Register ("getRange", "()I", "GetGetRangeHandler")]
				get {
					if (id_getRange == IntPtr.Zero)
						id_getRange = JNIEnv.GetMethodID (class_ref, "getRange", "()I");
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getRange);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRange", "()I"));
				}
			}

			/// <summary>
			/// Method ID for getShape.
			/// </summary>
			static IntPtr id_getShape;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.SearchBound']/method[@name='getShape' and count(parameter)=0]"
			public virtual unsafe string Shape {
				[Register ("getShape", "()Ljava/lang/String;", "GetGetShapeHandler")]
				get {
					if (id_getShape == IntPtr.Zero)
						id_getShape = JNIEnv.GetMethodID (class_ref, "getShape", "()Ljava/lang/String;");
					// GetString converts the Java string and, with TransferLocalRef, frees the
					// local reference; a null Java string gives null.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getShape), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShape", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Method ID for getUpperRight.
			/// </summary>
			static IntPtr id_getUpperRight;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.SearchBound']/method[@name='getUpperRight' and count(parameter)=0]"
			public virtual unsafe global::Com.Amap.Api.Services.Core.LatLonPoint UpperRight {
				[Register ("getUpperRight", "()Lcom/amap/api/services/core/LatLonPoint;", "GetGetUpperRightHandler")]
				get {
					if (id_getUpperRight == IntPtr.Zero)
						id_getUpperRight = JNIEnv.GetMethodID (class_ref, "getUpperRight", "()Lcom/amap/api/services/core/LatLonPoint;");
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (JNIEnv.CallObjectMethod  (Handle, id_getUpperRight), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUpperRight", "()Lcom/amap/api/services/core/LatLonPoint;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate for the getCenter callback, created once.
			/// </summary>
			static Delegate cb_getCenter;
			static Delegate GetGetCenterHandler ()
			{
				if (cb_getCenter == null)
					cb_getCenter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCenter);
				return cb_getCenter;
			}

			/// <summary>
			/// Java-to-managed entry for getCenter on subclasses that override Center.
			/// </summary>
			static IntPtr n_GetCenter (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The returned point goes to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.Center);
			}

			static Delegate cb_isDistanceSort;
			static Delegate GetIsDistanceSortHandler ()
			{
				if (cb_isDistanceSort == null)
					cb_isDistanceSort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDistanceSort);
				return cb_isDistanceSort;
			}

			/// <summary>
			/// Boolean callback: the managed value is returned to Java without any reference
			/// handling.
			/// </summary>
			static bool n_IsDistanceSort (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reads the possibly overridden IsDistanceSort on the peer.
				return __this.IsDistanceSort;
			}

			static Delegate cb_getLatSpanInMeter;
			static Delegate GetGetLatSpanInMeterHandler ()
			{
				if (cb_getLatSpanInMeter == null)
					cb_getLatSpanInMeter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetLatSpanInMeter);
				return cb_getLatSpanInMeter;
			}

			/// <summary>
			/// Double callback for getLatSpanInMeter; returns the managed property value directly.
			/// </summary>
			static double n_GetLatSpanInMeter (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.LatSpanInMeter;
			}

			static Delegate cb_getLonSpanInMeter;
			static Delegate GetGetLonSpanInMeterHandler ()
			{
				if (cb_getLonSpanInMeter == null)
					cb_getLonSpanInMeter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetLonSpanInMeter);
				return cb_getLonSpanInMeter;
			}

			static double n_GetLonSpanInMeter (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.LonSpanInMeter;
			}

			static Delegate cb_getLowerLeft;
			static Delegate GetGetLowerLeftHandler ()
			{
				if (cb_getLowerLeft == null)
					cb_getLowerLeft = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLowerLeft);
				return cb_getLowerLeft;
			}

			static IntPtr n_GetLowerLeft (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.LowerLeft);
			}

			static Delegate cb_getPolyGonList;
			static Delegate GetGetPolyGonListHandler ()
			{
				if (cb_getPolyGonList == null)
					cb_getPolyGonList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPolyGonList);
				return cb_getPolyGonList;
			}

			/// <summary>
			/// Callback for getPolyGonList; the managed list may be any IList implementation.
			/// </summary>
			static IntPtr n_GetPolyGonList (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// JavaList.ToLocalJniHandle turns the managed list into a Java list local
				// reference for Java to receive.
				return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.ToLocalJniHandle (__this.PolyGonList);
			}

			static Delegate cb_getRange;
			#pragma warning disable 0169
			/// <summary>
			/// Connector for the protected Range getter; it is reached only through the Register
			/// attribute on Range.
			/// </summary>
			static Delegate GetGetRangeHandler ()
			{
				if (cb_getRange == null)
					cb_getRange = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRange);
				return cb_getRange;
			}

			/// <summary>
			/// Returns the managed Range as a plain Java int.
			/// </summary>
			static int n_GetRange (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Range;
			}
#pragma warning restore 0169

			static Delegate cb_getShape;
			static Delegate GetGetShapeHandler ()
			{
				if (cb_getShape == null)
					cb_getShape = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShape);
				return cb_getShape;
			}

			/// <summary>
			/// Callback for getShape.
			/// </summary>
			static IntPtr n_GetShape (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewString creates a new local reference, which Java receives as the return
				// value.
				return JNIEnv.NewString (__this.Shape);
			}

			static Delegate cb_getUpperRight;
			static Delegate GetGetUpperRightHandler ()
			{
				if (cb_getUpperRight == null)
					cb_getUpperRight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUpperRight);
				return cb_getUpperRight;
			}

			/// <summary>
			/// Returns the managed UpperRight to Java as a new local reference.
			/// </summary>
			static IntPtr n_GetUpperRight (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.UpperRight);
			}

			/// <summary>
			/// Delegate for SearchBound's clone callback, separate from Query's cb_clone.
			/// </summary>
			static Delegate cb_clone;
			static Delegate GetCloneHandler ()
			{
				if (cb_clone == null)
					cb_clone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clone);
				return cb_clone;
			}

			/// <summary>
			/// Runs the managed Clone, which may be overridden, and returns its result to Java as a
			/// local reference.
			/// </summary>
			static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Clone ());
			}

		}

		[global::Android.Runtime.Register ("com/amap/api/services/poisearch/PoiSearch$Query", DoNotGenerateAcw=true)]
		public partial class Query : global::Java.Lang.Object {

			/// <summary>
			/// Query's own cached class handle, separate from PoiSearch's and SearchBound's.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Declared in Query so that every lookup inside this class targets the Query Java
			/// class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
							return JNIEnv.FindClass ("com/amap/api/services/poisearch/PoiSearch$Query",
					                         ref java_class_handle);
				}
			}

			/// <summary>
			/// Target class for nonvirtual calls from Query subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get {return class_ref;}
			}

			protected override global::System.Type ThresholdType {
				get {return typeof (Query);}
			}

			/// <summary>
			/// Wraps Query objects that Java creates, such as those returned by GetQuery or Clone.
			/// </summary>
			protected Query (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Constructor ID for the three-String signature.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.Query']/constructor[@name='PoiSearch.Query' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe Query (string p0, string p1, string p2)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// When the handle is already set, no Java strings are created at all.
				if (Handle != IntPtr.Zero)
					return;

				// All three strings are converted before branching so both paths can pass them.
				// Each branch frees all three after FinishCreateInstance.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				// A subclass is built through its own Java class, with the same three string
				// arguments.
				if (GetType () != typeof (Query)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", new JValue (native_p0), new JValue (native_p1), new JValue (native_p2)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
					// The subclass path returns early, so it releases its string references here.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
					JNIEnv.DeleteLocalRef (native_p2);
					return;
				}

				// Base-type path: the cached ID for the three-String <init>.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
				// Frees the three argument strings once the Java constructor has run.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}

			/// <summary>
			/// Constructor ID for the two-String signature.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.Query']/constructor[@name='PoiSearch.Query' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe Query (string p0, string p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Both strings become Java local references before the branch and are deleted on
				// whichever path runs.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				// Subclass creation by managed type, then cleanup of both strings before
				// returning.
				if (GetType () != typeof (Query)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;)V", new JValue (native_p0), new JValue (native_p1)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;)V", new JValue (native_p0), new JValue (native_p1));
					// Deleted after the constructor has finished, since the Java constructor
					// receives the strings during that call.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
					return;
				}

				if (id_ctor_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}

			/// <summary>
			/// Method ID for getCategory.
			/// </summary>
			static IntPtr id_getCategory;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.Query']/method[@name='getCategory' and count(parameter)=0]"
			public virtual unsafe string Category {
				[Register ("getCategory", "()Ljava/lang/String;", "GetGetCategoryHandler")]
				get {
					if (id_getCategory == IntPtr.Zero)
						id_getCategory = JNIEnv.GetMethodID (class_ref, "getCategory", "()Ljava/lang/String;");
					// The string result is converted and its local reference freed in one step.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCategory), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCategory", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate for the getCategory callback, built once.
			/// </summary>
			static Delegate cb_getCategory;
			static Delegate GetGetCategoryHandler ()
			{
				if (cb_getCategory == null)
					cb_getCategory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCategory);
				return cb_getCategory;
			}

			/// <summary>
			/// Callback for getCategory on subclasses that override Category.
			/// </summary>
			static IntPtr n_GetCategory (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed string goes back as a new Java string local reference.
				return JNIEnv.NewString (__this.Category);
			}

			/// <summary>
			/// Method ID for getCity.
			/// </summary>
			static IntPtr id_getCity;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.Query']/method[@name='getCity' and count(parameter)=0]"
			public virtual unsafe string City {
				[Register ("getCity", "()Ljava/lang/String;", "GetGetCityHandler")]
				get {
					if (id_getCity == IntPtr.Zero)
						id_getCity = JNIEnv.GetMethodID (class_ref, "getCity", "()Ljava/lang/String;");
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCity), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCity", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getCity;
			static Delegate GetGetCityHandler ()
			{
				if (cb_getCity == null)
					cb_getCity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCity);
				return cb_getCity;
			}

			/// <summary>
			/// Returns the managed City value to Java as a new Java string.
			/// </summary>
			static IntPtr n_GetCity (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.City);
			}

			/// <summary>
			/// Query's clone ID; it names a Query return type and does not share storage with
			/// SearchBound's field of the same name.
			/// </summary>
			static IntPtr id_clone;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.Query']/method[@name='clone' and count(parameter)=0]"
			[Register ("clone", "()Lcom/amap/api/services/poisearch/PoiSearch$Query;", "GetCloneHandler")]
			public virtual unsafe global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query Clone ()
			{
				if (id_clone == IntPtr.Zero)
					id_clone = JNIEnv.GetMethodID (class_ref, "clone", "()Lcom/amap/api/services/poisearch/PoiSearch$Query;");
				// The copy is made by the Java clone method; only the wrapping happens here.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (JNIEnv.CallObjectMethod  (Handle, id_clone), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clone", "()Lcom/amap/api/services/poisearch/PoiSearch$Query;")), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate for Query's clone callback.
			/// </summary>
			static Delegate cb_clone;
			static Delegate GetCloneHandler ()
			{
				if (cb_clone == null)
					cb_clone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clone);
				return cb_clone;
			}

			/// <summary>
			/// Lets Java get a clone from a managed subclass's Clone override.
			/// </summary>
			static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Clone ());
			}

			/// <summary>
			/// Method ID for queryEquals.
			/// </summary>
			static IntPtr id_queryEquals_Lcom_amap_api_services_poisearch_PoiSearch_Query_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.Query']/method[@name='queryEquals' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.poisearch.PoiSearch.Query']]"
			[Register ("queryEquals", "(Lcom/amap/api/services/poisearch/PoiSearch$Query;)Z", "GetQueryEquals_Lcom_amap_api_services_poisearch_PoiSearch_Query_Handler")]
			public virtual unsafe bool QueryEquals (global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query p0)
			{
				if (id_queryEquals_Lcom_amap_api_services_poisearch_PoiSearch_Query_ == IntPtr.Zero)
					id_queryEquals_Lcom_amap_api_services_poisearch_PoiSearch_Query_ = JNIEnv.GetMethodID (class_ref, "queryEquals", "(Lcom/amap/api/services/poisearch/PoiSearch$Query;)Z");
				// p0 goes to Java as its handle; the comparison itself runs in Java's queryEquals.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_queryEquals_Lcom_amap_api_services_poisearch_PoiSearch_Query_, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queryEquals", "(Lcom/amap/api/services/poisearch/PoiSearch$Query;)Z"), new JValue (p0));
			}

			static Delegate cb_queryEquals_Lcom_amap_api_services_poisearch_PoiSearch_Query_;
			static Delegate GetQueryEquals_Lcom_amap_api_services_poisearch_PoiSearch_Query_Handler ()
			{
				if (cb_queryEquals_Lcom_amap_api_services_poisearch_PoiSearch_Query_ == null)
					cb_queryEquals_Lcom_amap_api_services_poisearch_PoiSearch_Query_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_QueryEquals_Lcom_amap_api_services_poisearch_PoiSearch_Query_);
				return cb_queryEquals_Lcom_amap_api_services_poisearch_PoiSearch_Query_;
			}

			/// <summary>
			/// Callback for queryEquals: unwraps both the receiver and the Query argument as
			/// borrowed references.
			/// </summary>
			static bool n_QueryEquals_Lcom_amap_api_services_poisearch_PoiSearch_Query_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The result of the managed QueryEquals, which may be an override, goes back to
				// Java as a boolean.
				bool __ret = __this.QueryEquals (p0);
				return __ret;
			}

			/// <summary>
			/// Method ID for getPageNum, cached apart from the setter's.
			/// </summary>
			static IntPtr id_getPageNum;
			static IntPtr id_setPageNum_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.Query']/method[@name='getPageNum' and count(parameter)=0]"
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.Query']/method[@name='setPageNum' and count(parameter)=1 and parameter[1][@type='int']]"
			public virtual unsafe int PageNum {
				[Register ("getPageNum", "()I", "GetGetPageNumHandler")]
				get {
					// Setting PageNum to 2 sends setPageNum(2); a later read calls getPageNum and
					// returns whatever Java now reports, since no value is kept here.
					if (id_getPageNum == IntPtr.Zero)
						id_getPageNum = JNIEnv.GetMethodID (class_ref, "getPageNum", "()I");
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getPageNum);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPageNum", "()I"));
				}
				// The connector name lets Java's setPageNum reach a managed override of the
				// setter.
				[Register ("setPageNum", "(I)V", "GetSetPageNum_IHandler")]
				set {
					// The setter does its own lookup on the first write, independent of any
					// earlier read.
					if (id_setPageNum_I == IntPtr.Zero)
						id_setPageNum_I = JNIEnv.GetMethodID (class_ref, "setPageNum", "(I)V");

					// The int goes to Java unchanged; no range check is done on this side.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPageNum_I, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPageNum", "(I)V"), new JValue (value));
				}
			}

			static Delegate cb_getPageNum;
			static Delegate GetGetPageNumHandler ()
			{
				if (cb_getPageNum == null)
					cb_getPageNum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPageNum);
				return cb_getPageNum;
			}

			/// <summary>
			/// Java-to-managed getter for the page number.
			/// </summary>
			static int n_GetPageNum (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.PageNum;
			}

			static Delegate cb_setPageNum_I;
			static Delegate GetSetPageNum_IHandler ()
			{
				if (cb_setPageNum_I == null)
					cb_setPageNum_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPageNum_I);
				return cb_setPageNum_I;
			}

			/// <summary>
			/// Java-to-managed setter: the int from Java is assigned to the possibly overridden
			/// PageNum.
			/// </summary>
			static void n_SetPageNum_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.PageNum = p0;
			}

			/// <summary>
			/// Method ID for getPageSize; setPageSize has its own field on the next line.
			/// </summary>
			static IntPtr id_getPageSize;
			static IntPtr id_setPageSize_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.Query']/method[@name='getPageSize' and count(parameter)=0]"
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.Query']/method[@name='setPageSize' and count(parameter)=1 and parameter[1][@type='int']]"
			public virtual unsafe int PageSize {
				[Register ("getPageSize", "()I", "GetGetPageSizeHandler")]
				get {
					if (id_getPageSize == IntPtr.Zero)
						id_getPageSize = JNIEnv.GetMethodID (class_ref, "getPageSize", "()I");
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getPageSize);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPageSize", "()I"));
				}
				// Connector for Java calls to setPageSize on subclasses.
				[Register ("setPageSize", "(I)V", "GetSetPageSize_IHandler")]
				set {
					if (id_setPageSize_I == IntPtr.Zero)
						id_setPageSize_I = JNIEnv.GetMethodID (class_ref, "setPageSize", "(I)V");

					// Passes value to setPageSize as a Java int with the usual dispatch choice.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPageSize_I, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPageSize", "(I)V"), new JValue (value));
				}
			}

			static Delegate cb_getPageSize;
			static Delegate GetGetPageSizeHandler ()
			{
				if (cb_getPageSize == null)
					cb_getPageSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPageSize);
				return cb_getPageSize;
			}

			/// <summary>
			/// Returns the managed PageSize to Java as a plain int.
			/// </summary>
			static int n_GetPageSize (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.PageSize;
			}

			static Delegate cb_setPageSize_I;
			static Delegate GetSetPageSize_IHandler ()
			{
				if (cb_setPageSize_I == null)
					cb_setPageSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPageSize_I);
				return cb_setPageSize_I;
			}

			/// <summary>
			/// Assigns the int from Java to PageSize on the managed peer.
			/// </summary>
			static void n_SetPageSize_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.PageSize = p0;
			}

			/// <summary>
			/// Method ID for getQueryString.
			/// </summary>
			static IntPtr id_getQueryString;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.Query']/method[@name='getQueryString' and count(parameter)=0]"
			public virtual unsafe string QueryString {
				[Register ("getQueryString", "()Ljava/lang/String;", "GetGetQueryStringHandler")]
				get {
					if (id_getQueryString == IntPtr.Zero)
						id_getQueryString = JNIEnv.GetMethodID (class_ref, "getQueryString", "()Ljava/lang/String;");
					// Each read converts a fresh Java string and frees its local reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getQueryString), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getQueryString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getQueryString;
			static Delegate GetGetQueryStringHandler ()
			{
				if (cb_getQueryString == null)
					cb_getQueryString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQueryString);
				return cb_getQueryString;
			}

			/// <summary>
			/// Callback for getQueryString on subclasses.
			/// </summary>
			static IntPtr n_GetQueryString (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Java receives a new string local reference built from the managed value.
				return JNIEnv.NewString (__this.QueryString);
			}

			/// <summary>
			/// Method ID for hasDiscountLimit. The property has no setter; SetLimitDiscount below
			/// is a separate method that calls setLimitDiscount.
			/// </summary>
			static IntPtr id_hasDiscountLimit;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.Query']/method[@name='hasDiscountLimit' and count(parameter)=0]"
			public virtual unsafe bool HasDiscountLimit {
				[Register ("hasDiscountLimit", "()Z", "GetHasDiscountLimitHandler")]
				get {
					if (id_hasDiscountLimit == IntPtr.Zero)
						id_hasDiscountLimit = JNIEnv.GetMethodID (class_ref, "hasDiscountLimit", "()Z");
					// The boolean comes straight from Java with no reference to manage.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_hasDiscountLimit);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasDiscountLimit", "()Z"));
				}
			}

			static Delegate cb_hasDiscountLimit;
			static Delegate GetHasDiscountLimitHandler ()
			{
				if (cb_hasDiscountLimit == null)
					cb_hasDiscountLimit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasDiscountLimit);
				return cb_hasDiscountLimit;
			}

			/// <summary>
			/// Boolean callback for hasDiscountLimit on subclasses.
			/// </summary>
			static bool n_HasDiscountLimit (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.HasDiscountLimit;
			}

			/// <summary>
			/// Method ID for hasGroupBuyLimit, read-only on the managed side like HasDiscountLimit.
			/// </summary>
			static IntPtr id_hasGroupBuyLimit;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.Query']/method[@name='hasGroupBuyLimit' and count(parameter)=0]"
			public virtual unsafe bool HasGroupBuyLimit {
				[Register ("hasGroupBuyLimit", "()Z", "GetHasGroupBuyLimitHandler")]
				get {
					if (id_hasGroupBuyLimit == IntPtr.Zero)
						id_hasGroupBuyLimit = JNIEnv.GetMethodID (class_ref, "hasGroupBuyLimit", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_hasGroupBuyLimit);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasGroupBuyLimit", "()Z"));
				}
			}

			static Delegate cb_hasGroupBuyLimit;
			static Delegate GetHasGroupBuyLimitHandler ()
			{
				if (cb_hasGroupBuyLimit == null)
					cb_hasGroupBuyLimit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasGroupBuyLimit);
				return cb_hasGroupBuyLimit;
			}

			static bool n_HasGroupBuyLimit (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.HasGroupBuyLimit;
			}

			/// <summary>
			/// Method ID for setLimitDiscount(boolean).
			/// </summary>
			static IntPtr id_setLimitDiscount_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.Query']/method[@name='setLimitDiscount' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setLimitDiscount", "(Z)V", "GetSetLimitDiscount_ZHandler")]
			public virtual unsafe void SetLimitDiscount (bool p0)
			{
				if (id_setLimitDiscount_Z == IntPtr.Zero)
					id_setLimitDiscount_Z = JNIEnv.GetMethodID (class_ref, "setLimitDiscount", "(Z)V");
				// p0 is sent as a Java boolean under the usual virtual or nonvirtual dispatch.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLimitDiscount_Z, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLimitDiscount", "(Z)V"), new JValue (p0));
			}

			static Delegate cb_setLimitDiscount_Z;
			static Delegate GetSetLimitDiscount_ZHandler ()
			{
				if (cb_setLimitDiscount_Z == null)
					cb_setLimitDiscount_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLimitDiscount_Z);
				return cb_setLimitDiscount_Z;
			}

			/// <summary>
			/// Callback that runs the managed SetLimitDiscount, which may be overridden, when Java
			/// calls setLimitDiscount.
			/// </summary>
			static void n_SetLimitDiscount_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetLimitDiscount (p0);
			}

			/// <summary>
			/// Method ID for setLimitGroupbuy(boolean).
			/// </summary>
			static IntPtr id_setLimitGroupbuy_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.poisearch']/class[@name='PoiSearch.Query']/method[@name='setLimitGroupbuy' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setLimitGroupbuy", "(Z)V", "GetSetLimitGroupbuy_ZHandler")]
			public virtual unsafe void SetLimitGroupbuy (bool p0)
			{
				if (id_setLimitGroupbuy_Z == IntPtr.Zero)
					id_setLimitGroupbuy_Z = JNIEnv.GetMethodID (class_ref, "setLimitGroupbuy", "(Z)V");
				// The flag passes to Java unchanged; nothing is recorded in managed code.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLimitGroupbuy_Z, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLimitGroupbuy", "(Z)V"), new JValue (p0));
			}

			static Delegate cb_setLimitGroupbuy_Z;
			static Delegate GetSetLimitGroupbuy_ZHandler ()
			{
				if (cb_setLimitGroupbuy_Z == null)
					cb_setLimitGroupbuy_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLimitGroupbuy_Z);
				return cb_setLimitGroupbuy_Z;
			}

			/// <summary>
			/// Callback that forwards Java's setLimitGroupbuy to the managed method.
			/// </summary>
			static void n_SetLimitGroupbuy_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetLimitGroupbuy (p0);
			}

		}
	}
}
