/*
 * Lets managed code build and edit a Java bus-line query object through JNI. Each property or
 * method looks up its Java method or field ID on first use, caches it in a static field, and
 * forwards the call on the object's Java handle. Strings cross as Java string local references
 * that are created before a call and deleted after it, and object results are wrapped while taking
 * ownership of the returned local reference. The static n_ callbacks, reached through their
 * handler getters, carry calls the other way, so Java calls on a managed subclass reach its
 * overrides. The nested SearchType wraps the Java enum that the constructor and Category take.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Amap.Api.Services.Busline
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineQuery']"
	[global::Android.Runtime.Register ("com/amap/api/services/busline/BusLineQuery", DoNotGenerateAcw=true)]
	public class BusLineQuery : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class reference for the Java class, filled by the first read of class_ref;
		/// "new" hides the base class member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass looks the class up only while java_class_handle is still zero, then stores it
		/// through the ref argument, so later reads return the cached handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/amap/api/services/busline/BusLineQuery", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own implementations the nonvirtual call paths below invoke
		/// when the runtime type is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every member to choose between a virtual JNI call and a
		/// nonvirtual one.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BusLineQuery); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base class whether it takes over
		/// the reference or leaves it with the caller.
		/// </summary>
		protected BusLineQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_Lcom_amap_api_services_busline_BusLineQuery_SearchType_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineQuery']/constructor[@name='BusLineQuery' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.amap.api.services.busline.BusLineQuery.SearchType'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Lcom/amap/api/services/busline/BusLineQuery$SearchType;Ljava/lang/String;)V", "")]
		public unsafe BusLineQuery (string p0, global::Com.Amap.Api.Services.Busline.BusLineQuery.SearchType p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and is bound to this
			// wrapper, so creating a second Java instance here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become Java local references that must stay alive until
			// FinishCreateInstance has run, so they are deleted only after it, on both paths.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// For a managed subclass, the Java instance is created from the subclass's own
			// registered Java type, found through GetType(), rather than from class_ref, so Java
			// can call back into the subclass's overrides.
			if (GetType () != typeof (BusLineQuery)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Lcom/amap/api/services/busline/BusLineQuery$SearchType;Ljava/lang/String;)V", new JValue (native_p0), new JValue (p1), new JValue (native_p2)),
						JniHandleOwnership.TransferLocalRef);
				// Creation runs in two steps: the start call allocates the Java object and
				// SetHandle binds it to this wrapper, taking over the local reference; the finish
				// call then runs the Java constructor with the same three arguments.
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Lcom/amap/api/services/busline/BusLineQuery$SearchType;Ljava/lang/String;)V", new JValue (native_p0), new JValue (p1), new JValue (native_p2));
				// These local references are used only while the constructor runs and are not kept
				// by the wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
				return;
			}

			// The constructor ID is resolved only once and reused by every later construction of
			// the base type.
			if (id_ctor_Ljava_lang_String_Lcom_amap_api_services_busline_BusLineQuery_SearchType_Ljava_lang_String_ == IntPtr.Zero)
				id_ctor_Ljava_lang_String_Lcom_amap_api_services_busline_BusLineQuery_SearchType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Lcom/amap/api/services/busline/BusLineQuery$SearchType;Ljava/lang/String;)V");
			// Same two-step creation as above, but against class_ref and the cached constructor
			// ID, because the runtime type is exactly this class.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Lcom_amap_api_services_busline_BusLineQuery_SearchType_Ljava_lang_String_, new JValue (native_p0), new JValue (p1), new JValue (native_p2)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Lcom_amap_api_services_busline_BusLineQuery_SearchType_Ljava_lang_String_, new JValue (native_p0), new JValue (p1), new JValue (native_p2));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Cached Java method ID for getCategory, filled lazily by the Category getter.
		/// </summary>
		static IntPtr id_getCategory;
		static Delegate cb_getCategory;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Category getter, which is how the runtime finds
		/// this method; it builds the JNI callback delegate once and caches it in cb_getCategory.
		/// </summary>
		static Delegate GetGetCategoryHandler ()
		{
			if (cb_getCategory == null)
				cb_getCategory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCategory);
			return cb_getCategory;
		}

		/// <summary>
		/// Java calls this when getCategory runs on an object whose managed type overrides
		/// Category. The incoming handle is borrowed (DoNotTransfer), so the wrapper lookup does
		/// not take ownership of Java's reference.
		/// </summary>
		static IntPtr n_GetCategory (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Busline.BusLineQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the managed result's Java object, which Java
			// receives as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.Category);
		}
#pragma warning restore 0169

		static IntPtr id_setCategory_Lcom_amap_api_services_busline_BusLineQuery_SearchType_;
		static Delegate cb_setCategory_Lcom_amap_api_services_busline_BusLineQuery_SearchType_;
#pragma warning disable 0169
		static Delegate GetSetCategory_Lcom_amap_api_services_busline_BusLineQuery_SearchType_Handler ()
		{
			if (cb_setCategory_Lcom_amap_api_services_busline_BusLineQuery_SearchType_ == null)
				cb_setCategory_Lcom_amap_api_services_busline_BusLineQuery_SearchType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCategory_Lcom_amap_api_services_busline_BusLineQuery_SearchType_);
			return cb_setCategory_Lcom_amap_api_services_busline_BusLineQuery_SearchType_;
		}

		static void n_SetCategory_Lcom_amap_api_services_busline_BusLineQuery_SearchType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Busline.BusLineQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The enum argument is wrapped without taking ownership, because Java still owns the
			// reference it passed in.
			global::Com.Amap.Api.Services.Busline.BusLineQuery.SearchType p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineQuery.SearchType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Category = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read and written on the Java object; the value is not stored on the managed side, so
		/// every access is a JNI call.
		/// </summary>
		public virtual unsafe global::Com.Amap.Api.Services.Busline.BusLineQuery.SearchType Category {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineQuery']/method[@name='getCategory' and count(parameter)=0]"
			[Register ("getCategory", "()Lcom/amap/api/services/busline/BusLineQuery$SearchType;", "GetGetCategoryHandler")]
			get {
				// Both branches below rely on class_ref being resolvable, since the ID is looked
				// up against it before the type check.
				if (id_getCategory == IntPtr.Zero)
					id_getCategory = JNIEnv.GetMethodID (class_ref, "getCategory", "()Lcom/amap/api/services/busline/BusLineQuery$SearchType;");

				// Example: for a subclass MyQuery, GetType() is MyQuery and differs from
				// BusLineQuery, so the nonvirtual call runs this class's Java getCategory. That
				// keeps a managed override calling base from being dispatched back to itself
				// through Java. In that branch the method ID is looked up on every call instead of
				// using the cached one.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineQuery.SearchType> (JNIEnv.CallObjectMethod (Handle, id_getCategory), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineQuery.SearchType> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCategory", "()Lcom/amap/api/services/busline/BusLineQuery$SearchType;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineQuery']/method[@name='setCategory' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.busline.BusLineQuery.SearchType']]"
			[Register ("setCategory", "(Lcom/amap/api/services/busline/BusLineQuery$SearchType;)V", "GetSetCategory_Lcom_amap_api_services_busline_BusLineQuery_SearchType_Handler")]
			set {
				// The enum value is passed to Java as its own handle through JValue; no new
				// reference is created, so nothing is deleted afterwards.
				if (id_setCategory_Lcom_amap_api_services_busline_BusLineQuery_SearchType_ == IntPtr.Zero)
					id_setCategory_Lcom_amap_api_services_busline_BusLineQuery_SearchType_ = JNIEnv.GetMethodID (class_ref, "setCategory", "(Lcom/amap/api/services/busline/BusLineQuery$SearchType;)V");

				// Same virtual or nonvirtual choice as the getter: an exact BusLineQuery
				// dispatches virtually, and a subclass calls the base Java setCategory.
				if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setCategory_Lcom_amap_api_services_busline_BusLineQuery_SearchType_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCategory", "(Lcom/amap/api/services/busline/BusLineQuery$SearchType;)V"), new JValue (value));
			}
		}

		static IntPtr id_getCity;
		static Delegate cb_getCity;
#pragma warning disable 0169
		static Delegate GetGetCityHandler ()
		{
			if (cb_getCity == null)
				cb_getCity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCity);
			return cb_getCity;
		}

		/// <summary>
		/// Java entry point for getCity on a managed subclass that overrides City.
		/// </summary>
		static IntPtr n_GetCity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Busline.BusLineQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed string into a new Java string local reference that is handed
			// back to Java as the return value.
			return JNIEnv.NewString (__this.City);
		}
#pragma warning restore 0169

		static IntPtr id_setCity_Ljava_lang_String_;
		static Delegate cb_setCity_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCity_Ljava_lang_String_Handler ()
		{
			if (cb_setCity_Ljava_lang_String_ == null)
				cb_setCity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCity_Ljava_lang_String_);
			return cb_setCity_Ljava_lang_String_;
		}

		static void n_SetCity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Busline.BusLineQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the borrowed Java string into a managed string without freeing Java's
			// reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.City = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read creates a new managed string from the Java value, so two reads give equal
		/// strings but not necessarily the same instance.
		/// </summary>
		public virtual unsafe string City {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineQuery']/method[@name='getCity' and count(parameter)=0]"
			[Register ("getCity", "()Ljava/lang/String;", "GetGetCityHandler")]
			get {
				// Lazy, one-time lookup of the getCity method ID against class_ref.
				if (id_getCity == IntPtr.Zero)
					id_getCity = JNIEnv.GetMethodID (class_ref, "getCity", "()Ljava/lang/String;");

				// GetString takes ownership of the returned local reference (TransferLocalRef) and
				// releases it after copying the characters.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCity), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCity", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineQuery']/method[@name='setCity' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCity", "(Ljava/lang/String;)V", "GetSetCity_Ljava_lang_String_Handler")]
			set {
				if (id_setCity_Ljava_lang_String_ == IntPtr.Zero)
					id_setCity_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCity", "(Ljava/lang/String;)V");
				// Example: setting City to "A" creates one Java string local reference, passes it
				// to setCity, then deletes it. The Java side keeps its own reference to the string
				// if it stores it.
				IntPtr native_value = JNIEnv.NewString (value);
				if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setCity_Ljava_lang_String_, new JValue (native_value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCity", "(Ljava/lang/String;)V"), new JValue (native_value));
				// Runs after either branch, so the temporary string reference is released whether
				// the call was virtual or nonvirtual.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr id_getPageNumber;
		static Delegate cb_getPageNumber;
#pragma warning disable 0169
		static Delegate GetGetPageNumberHandler ()
		{
			if (cb_getPageNumber == null)
				cb_getPageNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPageNumber);
			return cb_getPageNumber;
		}

		/// <summary>
		/// Java entry point for getPageNumber on a managed subclass; the int crosses JNI unchanged.
		/// </summary>
		static int n_GetPageNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Busline.BusLineQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PageNumber;
		}
#pragma warning restore 0169

		static IntPtr id_setPageNumber_I;
		static Delegate cb_setPageNumber_I;
#pragma warning disable 0169
		static Delegate GetSetPageNumber_IHandler ()
		{
			if (cb_setPageNumber_I == null)
				cb_setPageNumber_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPageNumber_I);
			return cb_setPageNumber_I;
		}

		/// <summary>
		/// The int argument arrives directly from Java, with no reference to manage.
		/// </summary>
		static void n_SetPageNumber_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Amap.Api.Services.Busline.BusLineQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PageNumber = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Stored only on the Java object. Ints pass through JValue without conversion, so no range
		/// check happens on the managed side.
		/// </summary>
		public virtual unsafe int PageNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineQuery']/method[@name='getPageNumber' and count(parameter)=0]"
			[Register ("getPageNumber", "()I", "GetGetPageNumberHandler")]
			get {
				if (id_getPageNumber == IntPtr.Zero)
					id_getPageNumber = JNIEnv.GetMethodID (class_ref, "getPageNumber", "()I");

				// Uses the int-returning JNI call. There is no local reference to release, unlike
				// the string and object getters.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getPageNumber);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPageNumber", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineQuery']/method[@name='setPageNumber' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setPageNumber", "(I)V", "GetSetPageNumber_IHandler")]
			set {
				// Lazy lookup of setPageNumber with signature (I)V, matching the int-taking Java
				// method.
				if (id_setPageNumber_I == IntPtr.Zero)
					id_setPageNumber_I = JNIEnv.GetMethodID (class_ref, "setPageNumber", "(I)V");

				if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setPageNumber_I, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPageNumber", "(I)V"), new JValue (value));
			}
		}

		static IntPtr id_getPageSize;
		static Delegate cb_getPageSize;
#pragma warning disable 0169
		static Delegate GetGetPageSizeHandler ()
		{
			if (cb_getPageSize == null)
				cb_getPageSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPageSize);
			return cb_getPageSize;
		}

		/// <summary>
		/// Java entry point for getPageSize on a managed subclass; returns the managed override's
		/// value unchanged.
		/// </summary>
		static int n_GetPageSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Busline.BusLineQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PageSize;
		}
#pragma warning restore 0169

		static IntPtr id_setPageSize_I;
		static Delegate cb_setPageSize_I;
#pragma warning disable 0169
		static Delegate GetSetPageSize_IHandler ()
		{
			if (cb_setPageSize_I == null)
				cb_setPageSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPageSize_I);
			return cb_setPageSize_I;
		}

		static void n_SetPageSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Amap.Api.Services.Busline.BusLineQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PageSize = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same pattern as PageNumber, applied to getPageSize and setPageSize on the Java object.
		/// </summary>
		public virtual unsafe int PageSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineQuery']/method[@name='getPageSize' and count(parameter)=0]"
			[Register ("getPageSize", "()I", "GetGetPageSizeHandler")]
			get {
				if (id_getPageSize == IntPtr.Zero)
					id_getPageSize = JNIEnv.GetMethodID (class_ref, "getPageSize", "()I");

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getPageSize);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPageSize", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineQuery']/method[@name='setPageSize' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setPageSize", "(I)V", "GetSetPageSize_IHandler")]
			set {
				if (id_setPageSize_I == IntPtr.Zero)
					id_setPageSize_I = JNIEnv.GetMethodID (class_ref, "setPageSize", "(I)V");

				// A subclass path calls the base Java setPageSize nonvirtually, so an override
				// that calls base does not loop back into itself.
				if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setPageSize_I, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPageSize", "(I)V"), new JValue (value));
			}
		}

		static IntPtr id_getQueryString;
		static Delegate cb_getQueryString;
#pragma warning disable 0169
		static Delegate GetGetQueryStringHandler ()
		{
			if (cb_getQueryString == null)
				cb_getQueryString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQueryString);
			return cb_getQueryString;
		}

		/// <summary>
		/// Java entry point for getQueryString on a managed subclass; the managed string is
		/// returned as a new Java string local reference.
		/// </summary>
		static IntPtr n_GetQueryString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Busline.BusLineQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.QueryString);
		}
#pragma warning restore 0169

		static IntPtr id_setQueryString_Ljava_lang_String_;
		static Delegate cb_setQueryString_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetQueryString_Ljava_lang_String_Handler ()
		{
			if (cb_setQueryString_Ljava_lang_String_ == null)
				cb_setQueryString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetQueryString_Ljava_lang_String_);
			return cb_setQueryString_Ljava_lang_String_;
		}

		static void n_SetQueryString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both the object and the string handles are borrowed from Java for the length of this
			// callback.
			global::Com.Amap.Api.Services.Busline.BusLineQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.QueryString = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the query text on the Java object. Reads copy it into a new managed string, and
		/// writes pass a temporary Java string.
		/// </summary>
		public virtual unsafe string QueryString {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineQuery']/method[@name='getQueryString' and count(parameter)=0]"
			[Register ("getQueryString", "()Ljava/lang/String;", "GetGetQueryStringHandler")]
			get {
				if (id_getQueryString == IntPtr.Zero)
					id_getQueryString = JNIEnv.GetMethodID (class_ref, "getQueryString", "()Ljava/lang/String;");

				// The returned Java string is copied and its local reference is released through
				// TransferLocalRef.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getQueryString), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getQueryString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineQuery']/method[@name='setQueryString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setQueryString", "(Ljava/lang/String;)V", "GetSetQueryString_Ljava_lang_String_Handler")]
			set {
				if (id_setQueryString_Ljava_lang_String_ == IntPtr.Zero)
					id_setQueryString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setQueryString", "(Ljava/lang/String;)V");
				// A temporary Java string is made for the call and deleted after the chosen branch
				// runs.
				IntPtr native_value = JNIEnv.NewString (value);
				if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setQueryString_Ljava_lang_String_, new JValue (native_value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setQueryString", "(Ljava/lang/String;)V"), new JValue (native_value));
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached method ID and callback delegate for weakEquals, handled in the same lazy way as
		/// the property accessors.
		/// </summary>
		static IntPtr id_weakEquals_Lcom_amap_api_services_busline_BusLineQuery_;
		static Delegate cb_weakEquals_Lcom_amap_api_services_busline_BusLineQuery_;
#pragma warning disable 0169
		static Delegate GetWeakEquals_Lcom_amap_api_services_busline_BusLineQuery_Handler ()
		{
			if (cb_weakEquals_Lcom_amap_api_services_busline_BusLineQuery_ == null)
				cb_weakEquals_Lcom_amap_api_services_busline_BusLineQuery_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_WeakEquals_Lcom_amap_api_services_busline_BusLineQuery_);
			return cb_weakEquals_Lcom_amap_api_services_busline_BusLineQuery_;
		}

		/// <summary>
		/// Java entry point for weakEquals on a managed subclass. Both object handles are borrowed,
		/// and the override's bool result goes straight back to Java.
		/// </summary>
		static bool n_WeakEquals_Lcom_amap_api_services_busline_BusLineQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Busline.BusLineQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Busline.BusLineQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.WeakEquals (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineQuery']/method[@name='weakEquals' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.busline.BusLineQuery']]"
		[Register ("weakEquals", "(Lcom/amap/api/services/busline/BusLineQuery;)Z", "GetWeakEquals_Lcom_amap_api_services_busline_BusLineQuery_Handler")]
		protected virtual unsafe bool WeakEquals (global::Com.Amap.Api.Services.Busline.BusLineQuery p0)
		{
			// The method is protected virtual, so it is reachable only from this class and its
			// subclasses; the comparison itself is carried out by the Java side.
			if (id_weakEquals_Lcom_amap_api_services_busline_BusLineQuery_ == IntPtr.Zero)
				id_weakEquals_Lcom_amap_api_services_busline_BusLineQuery_ = JNIEnv.GetMethodID (class_ref, "weakEquals", "(Lcom/amap/api/services/busline/BusLineQuery;)Z");
			// The argument is passed as its Java handle through JValue, so the Java method
			// receives the same object the wrapper refers to.
			bool __ret;
			// Exact BusLineQuery dispatches virtually; a subclass calls the base Java weakEquals
			// so that a managed override calling base cannot recurse through Java.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_weakEquals_Lcom_amap_api_services_busline_BusLineQuery_, new JValue (p0));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "weakEquals", "(Lcom/amap/api/services/busline/BusLineQuery;)Z"), new JValue (p0));
			return __ret;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineQuery.SearchType']"
		[global::Android.Runtime.Register ("com/amap/api/services/busline/BusLineQuery$SearchType", DoNotGenerateAcw=true)]
		public sealed class SearchType : global::Java.Lang.Enum {

			/// <summary>
			/// Cached static field ID for the BY_LINE_ID constant, resolved against SearchType's
			/// own class_ref rather than the outer class.
			/// </summary>
			static IntPtr BY_LINE_ID_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineQuery.SearchType']/field[@name='BY_LINE_ID']"
			[Register ("BY_LINE_ID")]
			public static global::Com.Amap.Api.Services.Busline.BusLineQuery.SearchType ByLineId {
				// Each read fetches the static field again and wraps it, taking ownership of the
				// local reference that GetStaticObjectField returns.
				get {
					if (BY_LINE_ID_jfieldId == IntPtr.Zero)
						BY_LINE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BY_LINE_ID", "Lcom/amap/api/services/busline/BusLineQuery$SearchType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BY_LINE_ID_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineQuery.SearchType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The setter writes through JNI to the Java static field with the same cached
				// field ID that the getter uses.
				set {
					if (BY_LINE_ID_jfieldId == IntPtr.Zero)
						BY_LINE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BY_LINE_ID", "Lcom/amap/api/services/busline/BusLineQuery$SearchType;");
					// The value's handle becomes a temporary local reference that is released once
					// the field has been written.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, BY_LINE_ID_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Cached static field ID for the BY_LINE_NAME constant, filled lazily by either
			/// accessor.
			/// </summary>
			static IntPtr BY_LINE_NAME_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineQuery.SearchType']/field[@name='BY_LINE_NAME']"
			[Register ("BY_LINE_NAME")]
			public static global::Com.Amap.Api.Services.Busline.BusLineQuery.SearchType ByLineName {
				get {
					if (BY_LINE_NAME_jfieldId == IntPtr.Zero)
						BY_LINE_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BY_LINE_NAME", "Lcom/amap/api/services/busline/BusLineQuery$SearchType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BY_LINE_NAME_jfieldId);
					// Wrapping the reference hands it to the wrapper, so nothing needs to be
					// deleted here.
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineQuery.SearchType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (BY_LINE_NAME_jfieldId == IntPtr.Zero)
						BY_LINE_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BY_LINE_NAME", "Lcom/amap/api/services/busline/BusLineQuery$SearchType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, BY_LINE_NAME_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// The nested enum keeps its own class cache, separate from the outer class's handle,
			/// because it is a distinct Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/amap/api/services/busline/BusLineQuery$SearchType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Only static members appear in this enum wrapper, so this override serves the base
			/// class's dispatch machinery rather than code in this type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SearchType); }
			}

			/// <summary>
			/// Internal, so managed code gets instances only through the static constants, ValueOf,
			/// Values or members that return the enum.
			/// </summary>
			internal SearchType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached static method ID for the Java enum's valueOf.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineQuery.SearchType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/amap/api/services/busline/BusLineQuery$SearchType;", "")]
			public static unsafe global::Com.Amap.Api.Services.Busline.BusLineQuery.SearchType ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/amap/api/services/busline/BusLineQuery$SearchType;");
				// The name becomes a temporary Java string that is deleted after the call, once
				// the result has been wrapped.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// An unknown name makes the Java valueOf throw, and that surfaces in managed code
				// as a Java exception instead of a null result.
				global::Com.Amap.Api.Services.Busline.BusLineQuery.SearchType __ret = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineQuery.SearchType> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			/// <summary>
			/// Cached static method ID for the Java enum's values.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineQuery.SearchType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/amap/api/services/busline/BusLineQuery$SearchType;", "")]
			public static unsafe global::Com.Amap.Api.Services.Busline.BusLineQuery.SearchType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/amap/api/services/busline/BusLineQuery$SearchType;");
				// Java returns a new array of the constants in declaration order, and GetArray
				// converts it into a managed array of wrappers, taking ownership of the array's
				// local reference.
				return (global::Com.Amap.Api.Services.Busline.BusLineQuery.SearchType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Amap.Api.Services.Busline.BusLineQuery.SearchType));
			}
		}
	}
}
