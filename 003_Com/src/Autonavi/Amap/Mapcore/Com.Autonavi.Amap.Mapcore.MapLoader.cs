/*
 * Exposes a Java map-loading class to managed code through JNI and lets managed subclasses
 * override its Java methods. Members look up JNI field and method IDs on first use and keep them
 * in static fields that all instances share. Each virtual member calls Java virtually when the
 * object is exactly MapLoader, and otherwise calls MapLoader's own Java implementation
 * nonvirtually. Each overridable method also has a static Get...Handler that builds and caches a
 * delegate to an n_ method. That n_ method turns the raw JNI handles Java passes in into managed
 * objects and calls the virtual member, so calls made from Java reach managed overrides.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Autonavi.Amap.Mapcore;
namespace Com.Autonavi.Amap.Mapcore {
        /// <summary>
        /// Binds this type to the existing Java class named in the attribute. DoNotGenerateAcw
        /// means no Java wrapper class is generated for this binding type itself.
        /// </summary>
        [global::Android.Runtime.Register ("com/autonavi/amap/mapcore/MapLoader", DoNotGenerateAcw=true)]
	public class MapLoader : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='MapLoader']/field[@name='mapTiles']"
		[Register ("mapTiles")]
		public global::System.Collections.IList MapTiles {
			get {
				// The field ID is looked up once and cached in mapTiles_jfieldId, so later reads
				// and writes skip the lookup by name and signature.
				if (mapTiles_jfieldId == IntPtr.Zero)
					mapTiles_jfieldId = JNIEnv.GetFieldID (class_ref, "mapTiles", "Ljava/util/ArrayList;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mapTiles_jfieldId);
				// GetObjectField returns a local reference. TransferLocalRef gives ownership of
				// that reference to the JavaList wrapper, so it is not released here.
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				// This uses the same cached ID as the getter, so whichever accessor runs first
				// fills it.
				if (mapTiles_jfieldId == IntPtr.Zero)
					mapTiles_jfieldId = JNIEnv.GetFieldID (class_ref, "mapTiles", "Ljava/util/ArrayList;");
				// ToLocalJniHandle yields a local reference to a Java list. Once SetField has
				// stored it in the Java field, the field holds the object, so the local reference
				// can be deleted immediately afterwards.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, mapTiles_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		/// <summary>
		/// JNI field ID for mapTiles, shared by all instances. IntPtr.Zero means it has not been
		/// looked up yet.
		/// </summary>
		static IntPtr mapTiles_jfieldId;
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle through ref on its first call. Later reads of
		/// class_ref reuse that handle instead of searching for the class by name again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/autonavi/amap/mapcore/MapLoader", ref java_class_handle);
			}
		}
		/// <summary>
		/// ThresholdClass and ThresholdType drive the dispatch in each method and getter after the
		/// constructor. If the runtime type equals ThresholdType, the Java method is called
		/// virtually. Otherwise the object is a managed subclass, and the call goes nonvirtually to
		/// ThresholdClass's implementation, so a managed override that calls the base member does
		/// not dispatch back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (MapLoader); }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer tells the base class how to treat ownership of
		/// javaReference.
		/// </summary>
		protected MapLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the three-argument Java constructor, cached the first time an exact
		/// MapLoader is created.
		/// </summary>
		static IntPtr id_ctor_Lcom_autonavi_amap_mapcore_BaseMapCallImplement_Lcom_autonavi_amap_mapcore_MapCore_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='MapLoader']/constructor[@name='MapLoader' and count(parameter)=3 and parameter[1][@type='com.autonavi.amap.mapcore.BaseMapCallImplement'] and parameter[2][@type='com.autonavi.amap.mapcore.MapCore'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Lcom/autonavi/amap/mapcore/BaseMapCallImplement;Lcom/autonavi/amap/mapcore/MapCore;I)V", "")]
		public unsafe MapLoader (global::Com.Autonavi.Amap.Mapcore.BaseMapCallImplement p0, global::Com.Autonavi.Amap.Mapcore.MapCore p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java object existed first and this managed peer is
			// being attached to it. In that case no second Java object may be created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance is created from the subclass's own Java
			// class, found through GetType(), with the same constructor signature. That way Java
			// calls on the instance can reach managed overrides.
			if (GetType () != typeof (MapLoader)) {
				// Creation happens in two steps. StartCreateInstance yields a local reference that
				// SetHandle takes over, and FinishCreateInstance then runs the Java constructor
				// with the same three arguments. Because the handle is bound first, calls back
				// into managed code during construction find this object.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/autonavi/amap/mapcore/BaseMapCallImplement;Lcom/autonavi/amap/mapcore/MapCore;I)V", new JValue (p0), new JValue (p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/autonavi/amap/mapcore/BaseMapCallImplement;Lcom/autonavi/amap/mapcore/MapCore;I)V", new JValue (p0), new JValue (p1), new JValue (p2));
				return;
			}

			// For an exact MapLoader, the MapLoader class and its cached <init> ID are used
			// instead of a subclass lookup.
			if (id_ctor_Lcom_autonavi_amap_mapcore_BaseMapCallImplement_Lcom_autonavi_amap_mapcore_MapCore_I == IntPtr.Zero)
				id_ctor_Lcom_autonavi_amap_mapcore_BaseMapCallImplement_Lcom_autonavi_amap_mapcore_MapCore_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/autonavi/amap/mapcore/BaseMapCallImplement;Lcom/autonavi/amap/mapcore/MapCore;I)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_autonavi_amap_mapcore_BaseMapCallImplement_Lcom_autonavi_amap_mapcore_MapCore_I, new JValue (p0), new JValue (p1), new JValue (p2)),
					JniHandleOwnership.TransferLocalRef);

			// This keeps the same order as the subclass path: SetHandle must run before
			// FinishCreateInstance, because FinishCreateInstance is given Handle.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_autonavi_amap_mapcore_BaseMapCallImplement_Lcom_autonavi_amap_mapcore_MapCore_I, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getGridParma, built on first request.
		/// </summary>
		static Delegate cb_getGridParma;
		/// <summary>
		/// Method ID for getGridParma, filled on the first read of GridParma.
		/// </summary>
		static IntPtr id_getGridParma;
		public virtual unsafe string GridParma {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='MapLoader']/method[@name='getGridParma' and count(parameter)=0]"
			[Register ("getGridParma", "()Ljava/lang/String;", "GetGetGridParmaHandler")]
			get {
				if (id_getGridParma == IntPtr.Zero)
					id_getGridParma = JNIEnv.GetMethodID (class_ref, "getGridParma", "()Ljava/lang/String;");
				// GetString converts the returned Java string to a managed string, and
				// TransferLocalRef releases the local reference the call returned.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getGridParma), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGridParma", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This method is named in the Register attribute above, and the runtime calls it to obtain
		/// the native callback when a managed subclass overrides GridParma. The delegate is created
		/// once and then reused from cb_getGridParma.
		/// </summary>
		static Delegate GetGetGridParmaHandler ()
		{
			if (cb_getGridParma == null)
				cb_getGridParma = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGridParma);
			return cb_getGridParma;
		}

		/// <summary>
		/// Java reaches this entry point through that delegate. native__this is resolved to its
		/// managed MapLoader with DoNotTransfer, because references passed into a native call stay
		/// owned by the caller. The managed result then goes back to Java as a new Java string
		/// reference.
		/// </summary>
		static IntPtr n_GetGridParma (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Autonavi.Amap.Mapcore.MapLoader __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GridParma);
		}

		static Delegate cb_isRequestValid;
		static IntPtr id_isRequestValid;
		public virtual unsafe bool IsRequestValid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='MapLoader']/method[@name='isRequestValid' and count(parameter)=0]"
			[Register ("isRequestValid", "()Z", "GetIsRequestValidHandler")]
			get {
				// Dispatch works as in GridParma. A boolean result needs no reference conversion
				// or cleanup.
				if (id_isRequestValid == IntPtr.Zero)
					id_isRequestValid = JNIEnv.GetMethodID (class_ref, "isRequestValid", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isRequestValid);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRequestValid", "()Z"));
			}
		}

		/// <summary>
		/// Supplies the cached delegate for isRequestValid, so a Java call reaches a managed
		/// override of IsRequestValid.
		/// </summary>
		static Delegate GetIsRequestValidHandler ()
		{
			if (cb_isRequestValid == null)
				cb_isRequestValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRequestValid);
			return cb_isRequestValid;
		}

		/// <summary>
		/// Resolves the Java receiver to its managed peer and returns the virtual property's value
		/// as the JNI boolean.
		/// </summary>
		static bool n_IsRequestValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Autonavi.Amap.Mapcore.MapLoader __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRequestValid;
		}

		static Delegate cb_OnException_I;
		static IntPtr id_OnException_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='MapLoader']/method[@name='OnException' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("OnException", "(I)V", "GetOnException_IHandler")]
		public virtual unsafe void OnException (int p0)
		{
			// p0 is passed to Java as a plain int through JValue, so no reference has to be
			// created or freed.
			if (id_OnException_I == IntPtr.Zero)
				id_OnException_I = JNIEnv.GetMethodID (class_ref, "OnException", "(I)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_OnException_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "OnException", "(I)V"), new JValue (p0));
		}

		/// <summary>
		/// Builds the OnException callback delegate on first request and keeps it for every later
		/// request.
		/// </summary>
		static Delegate GetOnException_IHandler ()
		{
			if (cb_OnException_I == null)
				cb_OnException_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnException_I);
			return cb_OnException_I;
		}

		/// <summary>
		/// The int argument arrives unconverted and is passed straight to the virtual OnException,
		/// which runs a managed override if one exists.
		/// </summary>
		static void n_OnException_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Autonavi.Amap.Mapcore.MapLoader __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnException (p0);
		}

		static Delegate cb_addReuqestTiles_Lcom_autonavi_amap_mapcore_MapSourceGridData_;
		static IntPtr id_addReuqestTiles_Lcom_autonavi_amap_mapcore_MapSourceGridData_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='MapLoader']/method[@name='addReuqestTiles' and count(parameter)=1 and parameter[1][@type='com.autonavi.amap.mapcore.MapSourceGridData']]"
		[Register ("addReuqestTiles", "(Lcom/autonavi/amap/mapcore/MapSourceGridData;)V", "GetAddReuqestTiles_Lcom_autonavi_amap_mapcore_MapSourceGridData_Handler")]
		public virtual unsafe void AddReuqestTiles (global::Com.Autonavi.Amap.Mapcore.MapSourceGridData p0)
		{
			// p0 is handed to Java through a JValue built from the managed object, so the Java
			// method receives the Java object that p0 wraps.
			if (id_addReuqestTiles_Lcom_autonavi_amap_mapcore_MapSourceGridData_ == IntPtr.Zero)
				id_addReuqestTiles_Lcom_autonavi_amap_mapcore_MapSourceGridData_ = JNIEnv.GetMethodID (class_ref, "addReuqestTiles", "(Lcom/autonavi/amap/mapcore/MapSourceGridData;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_addReuqestTiles_Lcom_autonavi_amap_mapcore_MapSourceGridData_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addReuqestTiles", "(Lcom/autonavi/amap/mapcore/MapSourceGridData;)V"), new JValue (p0));
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of addReuqestTiles, created once and cached in its
		/// static field.
		/// </summary>
		static Delegate GetAddReuqestTiles_Lcom_autonavi_amap_mapcore_MapSourceGridData_Handler ()
		{
			if (cb_addReuqestTiles_Lcom_autonavi_amap_mapcore_MapSourceGridData_ == null)
				cb_addReuqestTiles_Lcom_autonavi_amap_mapcore_MapSourceGridData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddReuqestTiles_Lcom_autonavi_amap_mapcore_MapSourceGridData_);
			return cb_addReuqestTiles_Lcom_autonavi_amap_mapcore_MapSourceGridData_;
		}

		/// <summary>
		/// Both the receiver and the grid-data argument are looked up as existing managed peers
		/// with DoNotTransfer, leaving the JNI references owned by the caller.
		/// </summary>
		static void n_AddReuqestTiles_Lcom_autonavi_amap_mapcore_MapSourceGridData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Autonavi.Amap.Mapcore.MapLoader __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Autonavi.Amap.Mapcore.MapSourceGridData p0 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapSourceGridData> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddReuqestTiles (p0);
		}

		static Delegate cb_destory;
		static IntPtr id_destory;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='MapLoader']/method[@name='destory' and count(parameter)=0]"
		[Register ("destory", "()V", "GetDestoryHandler")]
		public virtual unsafe void Destory ()
		{
			// This method takes no arguments, so only the cached method ID and the dispatch choice
			// matter.
			if (id_destory == IntPtr.Zero)
				id_destory = JNIEnv.GetMethodID (class_ref, "destory", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_destory);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destory", "()V"));
		}

		/// <summary>
		/// Supplies the delegate that routes Java calls of destory into managed code.
		/// </summary>
		static Delegate GetDestoryHandler ()
		{
			if (cb_destory == null)
				cb_destory = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destory);
			return cb_destory;
		}

		/// <summary>
		/// Resolves the receiver and calls the virtual Destory, so a managed override runs in place
		/// of the Java body.
		/// </summary>
		static void n_Destory (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Autonavi.Amap.Mapcore.MapLoader __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destory ();
		}

		static Delegate cb_doRequest;
		static IntPtr id_doRequest;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='MapLoader']/method[@name='doRequest' and count(parameter)=0]"
		[Register ("doRequest", "()V", "GetDoRequestHandler")]
		public virtual unsafe void DoRequest ()
		{
			// The ID is cached on first call. The virtual or nonvirtual choice follows the same
			// ThresholdType test used throughout.
			if (id_doRequest == IntPtr.Zero)
				id_doRequest = JNIEnv.GetMethodID (class_ref, "doRequest", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_doRequest);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doRequest", "()V"));
		}

		/// <summary>
		/// Supplies the cached delegate that routes Java calls of doRequest into managed code.
		/// </summary>
		static Delegate GetDoRequestHandler ()
		{
			if (cb_doRequest == null)
				cb_doRequest = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoRequest);
			return cb_doRequest;
		}

		/// <summary>
		/// Resolves the receiver without taking ownership and calls the virtual DoRequest.
		/// </summary>
		static void n_DoRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Autonavi.Amap.Mapcore.MapLoader __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoRequest ();
		}

		static Delegate cb_onConnectionError_Lcom_autonavi_amap_mapcore_MapLoader_ILjava_lang_String_;
		static IntPtr id_onConnectionError_Lcom_autonavi_amap_mapcore_MapLoader_ILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='MapLoader']/method[@name='onConnectionError' and count(parameter)=3 and parameter[1][@type='com.autonavi.amap.mapcore.MapLoader'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("onConnectionError", "(Lcom/autonavi/amap/mapcore/MapLoader;ILjava/lang/String;)V", "GetOnConnectionError_Lcom_autonavi_amap_mapcore_MapLoader_ILjava_lang_String_Handler")]
		public virtual unsafe void OnConnectionError (global::Com.Autonavi.Amap.Mapcore.MapLoader p0, int p1, string p2)
		{
			// The first parameter is typed as another MapLoader, so a loader instance is passed to
			// Java alongside the int and string.
			if (id_onConnectionError_Lcom_autonavi_amap_mapcore_MapLoader_ILjava_lang_String_ == IntPtr.Zero)
				id_onConnectionError_Lcom_autonavi_amap_mapcore_MapLoader_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onConnectionError", "(Lcom/autonavi/amap/mapcore/MapLoader;ILjava/lang/String;)V");
			// The managed string becomes a Java local reference before dispatch, because JNI calls
			// take Java string handles rather than managed strings.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onConnectionError_Lcom_autonavi_amap_mapcore_MapLoader_ILjava_lang_String_, new JValue (p0), new JValue (p1), new JValue (native_p2));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onConnectionError", "(Lcom/autonavi/amap/mapcore/MapLoader;ILjava/lang/String;)V"), new JValue (p0), new JValue (p1), new JValue (native_p2));
			// The reference is deleted only after whichever branch ran has returned, since the
			// Java method reads the string during the call.
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of onConnectionError. Its signature takes two object
		/// handles, the int, and the string handle.
		/// </summary>
		static Delegate GetOnConnectionError_Lcom_autonavi_amap_mapcore_MapLoader_ILjava_lang_String_Handler ()
		{
			if (cb_onConnectionError_Lcom_autonavi_amap_mapcore_MapLoader_ILjava_lang_String_ == null)
				cb_onConnectionError_Lcom_autonavi_amap_mapcore_MapLoader_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_OnConnectionError_Lcom_autonavi_amap_mapcore_MapLoader_ILjava_lang_String_);
			return cb_onConnectionError_Lcom_autonavi_amap_mapcore_MapLoader_ILjava_lang_String_;
		}

		/// <summary>
		/// Each handle is converted without taking ownership: the loader argument through
		/// GetObject, and the string through GetString with DoNotTransfer.
		/// </summary>
		static void n_OnConnectionError_Lcom_autonavi_amap_mapcore_MapLoader_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::Com.Autonavi.Amap.Mapcore.MapLoader __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Autonavi.Amap.Mapcore.MapLoader p0 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapLoader> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnConnectionError (p0, p1, p2);
		}

		static Delegate cb_onConnectionOpened_Lcom_autonavi_amap_mapcore_MapLoader_;
		static IntPtr id_onConnectionOpened_Lcom_autonavi_amap_mapcore_MapLoader_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='MapLoader']/method[@name='onConnectionOpened' and count(parameter)=1 and parameter[1][@type='com.autonavi.amap.mapcore.MapLoader']]"
		[Register ("onConnectionOpened", "(Lcom/autonavi/amap/mapcore/MapLoader;)V", "GetOnConnectionOpened_Lcom_autonavi_amap_mapcore_MapLoader_Handler")]
		public virtual unsafe void OnConnectionOpened (global::Com.Autonavi.Amap.Mapcore.MapLoader p0)
		{
			// The loader argument goes to Java as its JValue handle. Nothing is allocated here, so
			// there is nothing to release.
			if (id_onConnectionOpened_Lcom_autonavi_amap_mapcore_MapLoader_ == IntPtr.Zero)
				id_onConnectionOpened_Lcom_autonavi_amap_mapcore_MapLoader_ = JNIEnv.GetMethodID (class_ref, "onConnectionOpened", "(Lcom/autonavi/amap/mapcore/MapLoader;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onConnectionOpened_Lcom_autonavi_amap_mapcore_MapLoader_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onConnectionOpened", "(Lcom/autonavi/amap/mapcore/MapLoader;)V"), new JValue (p0));
		}

		/// <summary>
		/// Supplies the cached delegate that routes Java calls of onConnectionOpened into managed
		/// code.
		/// </summary>
		static Delegate GetOnConnectionOpened_Lcom_autonavi_amap_mapcore_MapLoader_Handler ()
		{
			if (cb_onConnectionOpened_Lcom_autonavi_amap_mapcore_MapLoader_ == null)
				cb_onConnectionOpened_Lcom_autonavi_amap_mapcore_MapLoader_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConnectionOpened_Lcom_autonavi_amap_mapcore_MapLoader_);
			return cb_onConnectionOpened_Lcom_autonavi_amap_mapcore_MapLoader_;
		}

		/// <summary>
		/// Resolves the receiver and the loader argument to managed peers, then calls the virtual
		/// OnConnectionOpened.
		/// </summary>
		static void n_OnConnectionOpened_Lcom_autonavi_amap_mapcore_MapLoader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Autonavi.Amap.Mapcore.MapLoader __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Autonavi.Amap.Mapcore.MapLoader p0 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapLoader> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnConnectionOpened (p0);
		}

		static Delegate cb_onConnectionOver_Lcom_autonavi_amap_mapcore_MapLoader_;
		static IntPtr id_onConnectionOver_Lcom_autonavi_amap_mapcore_MapLoader_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='MapLoader']/method[@name='onConnectionOver' and count(parameter)=1 and parameter[1][@type='com.autonavi.amap.mapcore.MapLoader']]"
		[Register ("onConnectionOver", "(Lcom/autonavi/amap/mapcore/MapLoader;)V", "GetOnConnectionOver_Lcom_autonavi_amap_mapcore_MapLoader_Handler")]
		public virtual unsafe void OnConnectionOver (global::Com.Autonavi.Amap.Mapcore.MapLoader p0)
		{
			// Has the same shape as OnConnectionOpened but targets onConnectionOver, with its own
			// cached ID.
			if (id_onConnectionOver_Lcom_autonavi_amap_mapcore_MapLoader_ == IntPtr.Zero)
				id_onConnectionOver_Lcom_autonavi_amap_mapcore_MapLoader_ = JNIEnv.GetMethodID (class_ref, "onConnectionOver", "(Lcom/autonavi/amap/mapcore/MapLoader;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onConnectionOver_Lcom_autonavi_amap_mapcore_MapLoader_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onConnectionOver", "(Lcom/autonavi/amap/mapcore/MapLoader;)V"), new JValue (p0));
		}

		/// <summary>
		/// Supplies the cached delegate that routes Java calls of onConnectionOver into managed
		/// code.
		/// </summary>
		static Delegate GetOnConnectionOver_Lcom_autonavi_amap_mapcore_MapLoader_Handler ()
		{
			if (cb_onConnectionOver_Lcom_autonavi_amap_mapcore_MapLoader_ == null)
				cb_onConnectionOver_Lcom_autonavi_amap_mapcore_MapLoader_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConnectionOver_Lcom_autonavi_amap_mapcore_MapLoader_);
			return cb_onConnectionOver_Lcom_autonavi_amap_mapcore_MapLoader_;
		}

		/// <summary>
		/// Resolves the receiver and the loader argument, then calls the virtual OnConnectionOver.
		/// </summary>
		static void n_OnConnectionOver_Lcom_autonavi_amap_mapcore_MapLoader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Autonavi.Amap.Mapcore.MapLoader __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Autonavi.Amap.Mapcore.MapLoader p0 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapLoader> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnConnectionOver (p0);
		}

		static Delegate cb_onConnectionRecieveData_Lcom_autonavi_amap_mapcore_MapLoader_IarrayBI;
		static IntPtr id_onConnectionRecieveData_Lcom_autonavi_amap_mapcore_MapLoader_IarrayBI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='MapLoader']/method[@name='onConnectionRecieveData' and count(parameter)=4 and parameter[1][@type='com.autonavi.amap.mapcore.MapLoader'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int']]"
		[Register ("onConnectionRecieveData", "(Lcom/autonavi/amap/mapcore/MapLoader;I[BI)V", "GetOnConnectionRecieveData_Lcom_autonavi_amap_mapcore_MapLoader_IarrayBIHandler")]
		public virtual unsafe void OnConnectionRecieveData (global::Com.Autonavi.Amap.Mapcore.MapLoader p0, int p1, byte[] p2, int p3)
		{
			if (id_onConnectionRecieveData_Lcom_autonavi_amap_mapcore_MapLoader_IarrayBI == IntPtr.Zero)
				id_onConnectionRecieveData_Lcom_autonavi_amap_mapcore_MapLoader_IarrayBI = JNIEnv.GetMethodID (class_ref, "onConnectionRecieveData", "(Lcom/autonavi/amap/mapcore/MapLoader;I[BI)V");
			// NewArray creates a Java byte array holding the contents of p2 for the duration of
			// the call.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onConnectionRecieveData_Lcom_autonavi_amap_mapcore_MapLoader_IarrayBI, new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (p3));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onConnectionRecieveData", "(Lcom/autonavi/amap/mapcore/MapLoader;I[BI)V"), new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (p3));
			// After the call, the Java array is copied back into p2, so writes the Java method
			// makes reach the caller's managed array. For example, if the Java side sets element 0
			// to 7, p2[0] is 7 afterwards. The local reference is then deleted.
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of onConnectionRecieveData. The byte array arrives as
		/// a handle between the two ints.
		/// </summary>
		static Delegate GetOnConnectionRecieveData_Lcom_autonavi_amap_mapcore_MapLoader_IarrayBIHandler ()
		{
			if (cb_onConnectionRecieveData_Lcom_autonavi_amap_mapcore_MapLoader_IarrayBI == null)
				cb_onConnectionRecieveData_Lcom_autonavi_amap_mapcore_MapLoader_IarrayBI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, int>) n_OnConnectionRecieveData_Lcom_autonavi_amap_mapcore_MapLoader_IarrayBI);
			return cb_onConnectionRecieveData_Lcom_autonavi_amap_mapcore_MapLoader_IarrayBI;
		}

		/// <summary>
		/// The receiver and the loader argument become managed peers, and GetArray copies the Java
		/// bytes into a new managed byte array.
		/// </summary>
		static void n_OnConnectionRecieveData_Lcom_autonavi_amap_mapcore_MapLoader_IarrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, int p3)
		{
			global::Com.Autonavi.Amap.Mapcore.MapLoader __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Autonavi.Amap.Mapcore.MapLoader p0 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapLoader> (native_p0, JniHandleOwnership.DoNotTransfer);
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnConnectionRecieveData (p0, p1, p2, p3);
			// After the override has run, the managed array is copied back into the Java array, so
			// changes an override makes to p2 are visible to the Java caller.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}

	}
}
