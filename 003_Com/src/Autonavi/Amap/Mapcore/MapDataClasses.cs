/*
 * Binds three Java classes from com/autonavi/amap/mapcore to .NET peers that forward calls over
 * JNI. Each class resolves its Java class through class_ref and caches each JNI method ID in a
 * static field on first use. Instance members make a virtual call when the object is exactly the
 * bound type, and a nonvirtual call on ThresholdClass when it is a managed subclass. Members with
 * a connector name also get a Get…Handler that caches a delegate, plus an n_ method that Java
 * invokes; it finds the managed peer and calls the virtual member, so .NET overrides answer Java
 * callers.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Autonavi.Amap.Mapcore {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='MapSourceGridData']"
	[global::Android.Runtime.Register ("com/autonavi/amap/mapcore/MapSourceGridData", DoNotGenerateAcw=true)]
	public class MapSourceGridData : global::Java.Lang.Object {

		/// <summary>
		/// Filled in by JNIEnv.FindClass on the first read of class_ref, then reused so the class
		/// is not looked up again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/autonavi/amap/mapcore/MapSourceGridData", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the bound Java class and .NET type. The getters
		/// below compare GetType() with ThresholdType to choose between virtual and nonvirtual
		/// dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MapSourceGridData); }
		}

		/// <summary>
		/// This constructor wraps an existing Java reference, and transfer says whether this peer
		/// takes ownership of it.
		/// </summary>
		protected MapSourceGridData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI ID for the (String, int) constructor. It stays IntPtr.Zero until the first
		/// construction of exactly MapSourceGridData.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='MapSourceGridData']/constructor[@name='MapSourceGridData' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;I)V", "")]
		public unsafe MapSourceGridData (string p0, int p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer already exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The managed string becomes a JNI local reference here, and it is released on both
			// return paths below once the Java constructor has run.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// For a managed subclass, the object is created from the runtime type and signature
			// rather than the cached ID, so the Java object matches the subclass.
			if (GetType () != typeof (MapSourceGridData)) {
				// StartCreateInstance creates the object and SetHandle takes ownership of its
				// local reference. FinishCreateInstance then runs the Java constructor with the
				// same two arguments, so these calls must stay in this order.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;I)V",
							new JValue (native_p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;I)V",
						new JValue (native_p0), new JValue (p1));
				JNIEnv.DeleteLocalRef (native_p0);
				return;
			}

			// For the exact type, the constructor ID is looked up once and cached, then the same
			// two-step creation follows.
			if (id_ctor_Ljava_lang_String_I == IntPtr.Zero)
				id_ctor_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;I)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_I,
						new JValue (native_p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_I,
					new JValue (native_p0), new JValue (p1));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Stores the delegate handed to Java for getGridName. Holding it in a static field keeps
		/// it from being collected while Java may still call it.
		/// </summary>
		static Delegate cb_getGridName;
		static IntPtr id_getGridName;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='MapSourceGridData']/method[@name='getGridName' and count(parameter)=0]"
		public virtual string GridName {
			[Register ("getGridName", "()Ljava/lang/String;", "GetGetGridNameHandler")]
			get {
				if (id_getGridName == IntPtr.Zero)
					id_getGridName = JNIEnv.GetMethodID (class_ref, "getGridName", "()Ljava/lang/String;");
				// For exactly MapSourceGridData, a plain virtual call is enough. For a subclass, a
				// virtual Java call could route back into the managed override and loop, so the
				// Java implementation is called nonvirtually. That method ID is looked up on every
				// call and not cached. GetString converts the result and frees its local
				// reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGridName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGridName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Creates the delegate around n_GetGridName only on the first call, and returns that same
		/// instance on every later call.
		/// </summary>
		private static Delegate GetGetGridNameHandler ()
		{
			if (cb_getGridName == null)
				cb_getGridName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGridName);
			return cb_getGridName;
		}

		/// <summary>
		/// Java calls this for getGridName. It finds the managed peer without taking ownership of
		/// the this reference, reads the virtual GridName and returns it as a new Java string.
		/// </summary>
		private static IntPtr n_GetGridName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Autonavi.Amap.Mapcore.MapSourceGridData __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapSourceGridData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GridName);
		}

		static Delegate cb_getKeyGridName;
		static IntPtr id_getKeyGridName;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='MapSourceGridData']/method[@name='getKeyGridName' and count(parameter)=0]"
		public virtual string KeyGridName {
			[Register ("getKeyGridName", "()Ljava/lang/String;", "GetGetKeyGridNameHandler")]
			get {
				// This uses the same caching and dispatch as GridName, applied to getKeyGridName.
				if (id_getKeyGridName == IntPtr.Zero)
					id_getKeyGridName = JNIEnv.GetMethodID (class_ref, "getKeyGridName", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getKeyGridName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getKeyGridName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate GetGetKeyGridNameHandler ()
		{
			if (cb_getKeyGridName == null)
				cb_getKeyGridName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeyGridName);
			return cb_getKeyGridName;
		}

		private static IntPtr n_GetKeyGridName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Autonavi.Amap.Mapcore.MapSourceGridData __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapSourceGridData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result from a possibly overridden KeyGridName is returned to Java as a new
			// string local reference.
			return JNIEnv.NewString (__this.KeyGridName);
		}

		static Delegate cb_getSourceType;
		static IntPtr id_getSourceType;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='MapSourceGridData']/method[@name='getSourceType' and count(parameter)=0]"
		public virtual int SourceType {
			[Register ("getSourceType", "()I", "GetGetSourceTypeHandler")]
			get {
				if (id_getSourceType == IntPtr.Zero)
					id_getSourceType = JNIEnv.GetMethodID (class_ref, "getSourceType", "()I");
				// A JNI int comes back directly, so unlike the string getters there is no
				// conversion or reference release.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getSourceType);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSourceType", "()I"));
			}
		}

		private static Delegate GetGetSourceTypeHandler ()
		{
			if (cb_getSourceType == null)
				cb_getSourceType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSourceType);
			return cb_getSourceType;
		}

		private static int n_GetSourceType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Autonavi.Amap.Mapcore.MapSourceGridData __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MapSourceGridData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int from the virtual SourceType goes straight back to Java with no marshalling.
			return __this.SourceType;
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='TextTextureGenerator']"
	[global::Android.Runtime.Register ("com/autonavi/amap/mapcore/TextTextureGenerator", DoNotGenerateAcw=true)]
	public class TextTextureGenerator : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/autonavi/amap/mapcore/TextTextureGenerator", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TextTextureGenerator); }
		}

		protected TextTextureGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID for the no-argument constructor, set on the first construction of exactly
		/// TextTextureGenerator.
		/// </summary>
		static IntPtr id_ctor;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='TextTextureGenerator']/constructor[@name='TextTextureGenerator' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TextTextureGenerator ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// As in MapSourceGridData, a subclass is created from its runtime type and returns
				// before the cached-ID path is used.
				if (GetType () != typeof (TextTextureGenerator)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_GetNearstSize2N_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='TextTextureGenerator']/method[@name='GetNearstSize2N' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("GetNearstSize2N", "(I)I", "")]
		public static unsafe int GetNearstSize2N (int p0)
		{
			// Static calls have no managed override to route around, so there is no threshold
			// check. Only the method ID is cached.
			if (id_GetNearstSize2N_I == IntPtr.Zero)
				id_GetNearstSize2N_I = JNIEnv.GetStaticMethodID (class_ref, "GetNearstSize2N", "(I)I");
			try {
				// The int argument is passed in a JValue, and the int result is returned
				// unchanged.
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_GetNearstSize2N_I, new JValue (p0));
				return __ret;
			} finally {
			}
		}

		static IntPtr id_generaAsccIITexturePng;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='TextTextureGenerator']/method[@name='generaAsccIITexturePng' and count(parameter)=0]"
		[Register ("generaAsccIITexturePng", "()V", "")]
		public static unsafe void GeneraAsccIITexturePng ()
		{
			if (id_generaAsccIITexturePng == IntPtr.Zero)
				id_generaAsccIITexturePng = JNIEnv.GetStaticMethodID (class_ref, "generaAsccIITexturePng", "()V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_generaAsccIITexturePng);
			} finally {
			}
		}

		static IntPtr id_getCharWidths;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='TextTextureGenerator']/method[@name='getCharWidths' and count(parameter)=0]"
		[Register ("getCharWidths", "()[B", "")]
		public static unsafe byte[] GetCharWidths ()
		{
			if (id_getCharWidths == IntPtr.Zero)
				id_getCharWidths = JNIEnv.GetStaticMethodID (class_ref, "getCharWidths", "()[B");
			try {
				// GetArray copies the returned Java byte array into a new managed byte[] and frees
				// the local reference.
				byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCharWidths), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __ret;
			} finally {
			}
		}

		static IntPtr id_getCharsWidths_arrayI;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='TextTextureGenerator']/method[@name='getCharsWidths' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[Register ("getCharsWidths", "([I)[B", "")]
		public static unsafe byte[] GetCharsWidths (int[] p0)
		{
			if (id_getCharsWidths_arrayI == IntPtr.Zero)
				id_getCharsWidths_arrayI = JNIEnv.GetStaticMethodID (class_ref, "getCharsWidths", "([I)[B");
			// NewArray copies p0 into a new Java int array held as a local reference.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCharsWidths_arrayI, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
				// After the call, any writes Java made to the array are copied back into p0 and
				// the local reference is released. Both steps are skipped when p0 is null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				return __ret;
			} finally {
			}
		}

		static Delegate cb_getTextPixelBuffer_I;
		static IntPtr id_getTextPixelBuffer_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='TextTextureGenerator']/method[@name='getTextPixelBuffer' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getTextPixelBuffer", "(I)[B", "GetGetTextPixelBuffer_IHandler")]
		public virtual unsafe byte[] GetTextPixelBuffer (int p0)
		{
			if (id_getTextPixelBuffer_I == IntPtr.Zero)
				id_getTextPixelBuffer_I = JNIEnv.GetMethodID (class_ref, "getTextPixelBuffer", "(I)[B");
			try {
				// This dispatch follows the same rule as the getters: a virtual call for the exact
				// type, and a nonvirtual call for subclasses to avoid re-entering a managed
				// override.
				if (GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getTextPixelBuffer_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTextPixelBuffer", "(I)[B"), new JValue (p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		private static Delegate GetGetTextPixelBuffer_IHandler ()
		{
			if (cb_getTextPixelBuffer_I == null)
				cb_getTextPixelBuffer_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetTextPixelBuffer_I);
			return cb_getTextPixelBuffer_I;
		}

		/// <summary>
		/// Java calls this for getTextPixelBuffer. It calls the managed method and copies the
		/// resulting byte[] into a new Java array that is returned to the caller.
		/// </summary>
		private static IntPtr n_GetTextPixelBuffer_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Autonavi.Amap.Mapcore.TextTextureGenerator __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.TextTextureGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetTextPixelBuffer (p0));
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='VTMCDataCache']"
	[global::Android.Runtime.Register ("com/autonavi/amap/mapcore/VTMCDataCache", DoNotGenerateAcw=true)]
	public class VTMCDataCache : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='VTMCDataCache']/field[@name='MAXSIZE']"
		[Register ("MAXSIZE")]
		public const int Maxsize = 500;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='VTMCDataCache']/field[@name='MAX_EXPIREDTIME']"
		[Register ("MAX_EXPIREDTIME")]
		public const int MaxExpiredtime = 10;

		/// <summary>
		/// Holds the class reference that class_ref fills in on first read, as in the other
		/// classes.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/autonavi/amap/mapcore/VTMCDataCache", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VTMCDataCache); }
		}

		protected VTMCDataCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='VTMCDataCache']/constructor[@name='VTMCDataCache' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VTMCDataCache ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (VTMCDataCache)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_getInstance;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='VTMCDataCache']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Autonavi.Amap.Mapcore.VTMCDataCache Instance {
			[Register ("getInstance", "()Lcom/autonavi/amap/mapcore/VTMCDataCache;", "GetGetInstanceHandler")]
			get {
				// Each read calls the static Java getInstance. GetObject with TransferLocalRef
				// returns the managed peer for that object and takes ownership of the local
				// reference.
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/autonavi/amap/mapcore/VTMCDataCache;");
				try {
					return Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.VTMCDataCache> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_putData_Ljava_lang_String_arrayB;
		static IntPtr id_putData_Ljava_lang_String_arrayB;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='VTMCDataCache']/method[@name='putData' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
		[Register ("putData", "(Ljava/lang/String;[B)V", "GetPutData_Ljava_lang_String_arrayBHandler")]
		public virtual unsafe void PutData (string p0, byte[] p1)
		{
			if (id_putData_Ljava_lang_String_arrayB == IntPtr.Zero)
				id_putData_Ljava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "putData", "(Ljava/lang/String;[B)V");
			// Both arguments become local references before dispatch and are released afterwards.
			// The string reference is always deleted, but the array reference only when p1 is
			// non-null, after Java-side writes have been copied back into p1.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			// A subclass gets a nonvirtual call so a managed PutData override is not re-entered
			// from Java.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_putData_Ljava_lang_String_arrayB, new JValue (native_p0), new JValue (native_p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "putData", "(Ljava/lang/String;[B)V"), new JValue (native_p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p0);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		private static Delegate GetPutData_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_putData_Ljava_lang_String_arrayB == null)
				cb_putData_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PutData_Ljava_lang_String_arrayB);
			return cb_putData_Ljava_lang_String_arrayB;
		}

		/// <summary>
		/// Java calls this for putData. It wraps both arguments without taking ownership, because
		/// Java still holds them, and calls the virtual PutData. It then copies p1 back into the
		/// Java array so changes made by a managed override reach the Java caller.
		/// </summary>
		private static void n_PutData_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Autonavi.Amap.Mapcore.VTMCDataCache __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.VTMCDataCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PutData (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		static Delegate cb_reset;
		static IntPtr id_reset;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='VTMCDataCache']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			try {
				// Same dispatch as PutData, with no arguments to marshal or release.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_reset);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reset", "()V"));
			} finally {
			}
		}

		private static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		/// <summary>
		/// Java calls this for reset. It resolves the managed peer and calls the possibly
		/// overridden Reset.
		/// </summary>
		private static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Autonavi.Amap.Mapcore.VTMCDataCache __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.VTMCDataCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}
	}
}
