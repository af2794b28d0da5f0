/*
 * Exposes a Java thread class to .NET through JNI, with each managed member forwarding to the Java
 * method of the same name on the wrapped object. Calls run both ways: managed code reaches Java
 * through the two property getters and the two task methods, and Java reaches managed overrides
 * through the n_ callbacks, which the Register attributes point to by their handler getters. The
 * class reference, method IDs and callback delegates are static, so every instance shares them,
 * and each is filled on first use. No task state is kept here; every call is forwarded.
 */
using System;
using Android.Runtime;

namespace Com.Autonavi.Amap.Mapcore {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='ConnectionManager']"
	[global::Android.Runtime.Register ("com/autonavi/amap/mapcore/ConnectionManager", DoNotGenerateAcw=true)]
	public unsafe class ConnectionManager : global::Java.Lang.Thread {
		/// <summary>
		/// Holds the Java class reference; it stays zero until class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				// FindClass resolves the class only while java_class_handle is zero and afterwards
				// returns the stored handle, so the lookup happens once.
				return JNIEnv.FindClass ("com/autonavi/amap/mapcore/ConnectionManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// The members compare against ThresholdClass and ThresholdType to choose between a virtual
		/// call and a nonvirtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConnectionManager); }
		}

		/// <summary>
		/// Used when an existing Java object gets a managed wrapper; transfer says whether this
		/// wrapper takes ownership of javaReference.
		/// </summary>
		protected ConnectionManager (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='ConnectionManager']/constructor[@name='ConnectionManager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ConnectionManager ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object already backs this wrapper, so creating a
			// second one would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the instance is created from the subclass type, so its
				// Java peer is the subclass's callable wrapper and Java-side calls can reach
				// managed overrides.
				if (GetType () != typeof (ConnectionManager)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Only the exact type reaches this point; it looks up the no-argument constructor
				// ID once and builds a plain Java instance.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// The delegate is cached so the same instance is handed out on every request and stays
		/// referenced.
		/// </summary>
		static Delegate cb_isEmptyTask;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on IsEmptyTask names this getter, and the runtime calls it when
		/// binding the Java method to a managed override.
		/// </summary>
		static Delegate GetIsEmptyTaskHandler ()
		{
			if (cb_isEmptyTask == null)
				cb_isEmptyTask = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEmptyTask);
			return cb_isEmptyTask;
		}

		/// <summary>
		/// Entry point from Java: it wraps native__this without taking ownership and reads the
		/// managed property, so a subclass override supplies the answer to Java.
		/// </summary>
		static bool n_IsEmptyTask (IntPtr jnienv, IntPtr native__this)
		{
			ConnectionManager __this = global::Java.Lang.Object.GetObject<ConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEmptyTask;
		}
#pragma warning restore 0169

		static IntPtr id_isEmptyTask;
		public virtual bool IsEmptyTask {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='ConnectionManager']/method[@name='isEmptyTask' and count(parameter)=0]"
			[Register ("isEmptyTask", "()Z", "GetIsEmptyTaskHandler")]
			get {
				if (id_isEmptyTask == IntPtr.Zero)
					id_isEmptyTask = JNIEnv.GetMethodID (class_ref, "isEmptyTask", "()Z");
				// A subclass takes the nonvirtual path to run the Java ConnectionManager code
				// directly. For example, an override that calls base.IsEmptyTask would otherwise
				// dispatch virtually, come back through n_IsEmptyTask into itself, and recurse.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isEmptyTask);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEmptyTask", "()Z"));
			}
		}

		static Delegate cb_getTaskCount;
#pragma warning disable 0169
		static Delegate GetGetTaskCountHandler ()
		{
			if (cb_getTaskCount == null)
				cb_getTaskCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTaskCount);
			return cb_getTaskCount;
		}

		/// <summary>
		/// Java-to-managed bridge for getTaskCount, which returns whatever the possibly overridden
		/// TaskCount reports.
		/// </summary>
		static int n_GetTaskCount (IntPtr jnienv, IntPtr native__this)
		{
			ConnectionManager __this = global::Java.Lang.Object.GetObject<ConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TaskCount;
		}
#pragma warning restore 0169

		static IntPtr id_getTaskCount;
		public virtual int TaskCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='ConnectionManager']/method[@name='getTaskCount' and count(parameter)=0]"
			[Register ("getTaskCount", "()I", "GetGetTaskCountHandler")]
			get {
				if (id_getTaskCount == IntPtr.Zero)
					id_getTaskCount = JNIEnv.GetMethodID (class_ref, "getTaskCount", "()I");
				// This uses the same virtual or nonvirtual split as IsEmptyTask. The nonvirtual
				// branch looks up the method ID again on every call instead of caching it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getTaskCount);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTaskCount", "()I"));
			}
		}

		static Delegate cb_addConntionTask_Lcom_autonavi_amap_mapcore_MapLoader_;
#pragma warning disable 0169
		static Delegate GetAddConntionTask_Lcom_autonavi_amap_mapcore_MapLoader_Handler ()
		{
			if (cb_addConntionTask_Lcom_autonavi_amap_mapcore_MapLoader_ == null)
				cb_addConntionTask_Lcom_autonavi_amap_mapcore_MapLoader_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddConntionTask_Lcom_autonavi_amap_mapcore_MapLoader_);
			return cb_addConntionTask_Lcom_autonavi_amap_mapcore_MapLoader_;
		}

		/// <summary>
		/// Both the receiver and the MapLoader argument are wrapped with DoNotTransfer, because the
		/// JNI references still belong to the caller.
		/// </summary>
		static void n_AddConntionTask_Lcom_autonavi_amap_mapcore_MapLoader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ConnectionManager __this = global::Java.Lang.Object.GetObject<ConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Autonavi.Amap.Mapcore.MapLoader p0 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapLoader> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddConntionTask (p0);
		}
#pragma warning restore 0169

		static IntPtr id_addConntionTask_Lcom_autonavi_amap_mapcore_MapLoader_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='ConnectionManager']/method[@name='addConntionTask' and count(parameter)=1 and parameter[1][@type='com.autonavi.amap.mapcore.MapLoader']]"
		[Register ("addConntionTask", "(Lcom/autonavi/amap/mapcore/MapLoader;)V", "GetAddConntionTask_Lcom_autonavi_amap_mapcore_MapLoader_Handler")]
		public virtual void AddConntionTask (global::Com.Autonavi.Amap.Mapcore.MapLoader p0)
		{
			if (id_addConntionTask_Lcom_autonavi_amap_mapcore_MapLoader_ == IntPtr.Zero)
				id_addConntionTask_Lcom_autonavi_amap_mapcore_MapLoader_ = JNIEnv.GetMethodID (class_ref, "addConntionTask", "(Lcom/autonavi/amap/mapcore/MapLoader;)V");
			// The JValue carries p0's handle to Java. The cached ID serves the exact type, and a
			// subclass again calls the base Java method nonvirtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addConntionTask_Lcom_autonavi_amap_mapcore_MapLoader_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addConntionTask", "(Lcom/autonavi/amap/mapcore/MapLoader;)V"), new JValue (p0));
		}

		static Delegate cb_insertConntionTask_Lcom_autonavi_amap_mapcore_MapLoader_;
#pragma warning disable 0169
		static Delegate GetInsertConntionTask_Lcom_autonavi_amap_mapcore_MapLoader_Handler ()
		{
			if (cb_insertConntionTask_Lcom_autonavi_amap_mapcore_MapLoader_ == null)
				cb_insertConntionTask_Lcom_autonavi_amap_mapcore_MapLoader_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InsertConntionTask_Lcom_autonavi_amap_mapcore_MapLoader_);
			return cb_insertConntionTask_Lcom_autonavi_amap_mapcore_MapLoader_;
		}

		/// <summary>
		/// Mirrors the AddConntionTask callback; only the managed method it forwards to differs.
		/// </summary>
		static void n_InsertConntionTask_Lcom_autonavi_amap_mapcore_MapLoader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ConnectionManager __this = global::Java.Lang.Object.GetObject<ConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Autonavi.Amap.Mapcore.MapLoader p0 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapLoader> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InsertConntionTask (p0);
		}
#pragma warning restore 0169

		static IntPtr id_insertConntionTask_Lcom_autonavi_amap_mapcore_MapLoader_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='ConnectionManager']/method[@name='insertConntionTask' and count(parameter)=1 and parameter[1][@type='com.autonavi.amap.mapcore.MapLoader']]"
		[Register ("insertConntionTask", "(Lcom/autonavi/amap/mapcore/MapLoader;)V", "GetInsertConntionTask_Lcom_autonavi_amap_mapcore_MapLoader_Handler")]
		public virtual void InsertConntionTask (global::Com.Autonavi.Amap.Mapcore.MapLoader p0)
		{
			if (id_insertConntionTask_Lcom_autonavi_amap_mapcore_MapLoader_ == IntPtr.Zero)
				id_insertConntionTask_Lcom_autonavi_amap_mapcore_MapLoader_ = JNIEnv.GetMethodID (class_ref, "insertConntionTask", "(Lcom/autonavi/amap/mapcore/MapLoader;)V");
			// The dispatch matches AddConntionTask and differs only in the Java method name
			// "insertConntionTask".
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_insertConntionTask_Lcom_autonavi_amap_mapcore_MapLoader_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "insertConntionTask", "(Lcom/autonavi/amap/mapcore/MapLoader;)V"), new JValue (p0));
		}

	}
}
