/*
 * Wraps a Java bus route object so .NET code can read and write its bus distance, cost, night-bus
 * flag, list of bus steps and walking distance through JNI. Each property accessor looks up a Java
 * method ID once, caches it in a static field, and then calls the Java method on this instance's
 * Handle. When the .NET object is a subclass, the accessor makes a non-virtual call against
 * ThresholdClass instead. Calls that start in Java reach .NET through pairs of static handler
 * factories and n_ callbacks, which the Register attributes name. Each callback finds the .NET
 * wrapper for the incoming handle and forwards to the matching virtual property.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Amap.Api.Services.Route
{
	/// <summary>
	/// <para>站点间乘车路线</para>
	/// </summary>
	/// <remarks>
	/// <para>站点间乘车路线 </para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/amap/api/services/route/BusPath", DoNotGenerateAcw=true)]
	public class BusPath : global::Com.Amap.Api.Services.Route.Path, global::Android.OS.IParcelable {
		/// <summary>
		/// JNI field ID for the Java static CREATOR field. It stays zero until Creator is first
		/// read or written, and every later access reuses it.
		/// </summary>
		static IntPtr CREATOR_jfieldId;

		/// <summary>
		/// <para>The Parcelable creator field.</para>
		/// </summary>
		/// <remarks>
		/// <para>The Parcelable creator field.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// The descriptor must match the Java field type exactly, or GetStaticFieldID
				// fails. The getter and the setter share the same lazy lookup.
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				// TransferLocalRef hands the local reference from GetStaticObjectField to the
				// returned wrapper, which then owns it.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// The value becomes a local JNI reference only for the store. It is deleted
				// straight after, because the Java static field holds its own reference once
				// SetStaticField returns.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CREATOR_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Class handle that FindClass fills on the first read of class_ref and reuses afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Hides the base Path class_ref, so every ID lookup in this class resolves against the
		/// BusPath Java class rather than its parent.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/amap/api/services/route/BusPath", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are compared with GetType() in every property accessor
		/// to choose between a virtual and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BusPath); }
		}

		/// <summary>
		/// Used when a wrapper is needed for a Java object that already exists; transfer states
		/// whether this wrapper takes ownership of javaReference.
		/// </summary>
		protected BusPath (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusPath']/constructor[@name='BusPath' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public BusPath () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer was already attached during base construction,
			// so creating another would leave a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// For a .NET subclass, the Java instance is created from the subclass type and the
			// "()V" signature, so the Java peer belongs to the subclass and can call its
			// overrides.
			if (GetType () != typeof (BusPath)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Exact BusPath: the "<init>" method ID is looked up once and cached for later
			// constructions.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// The handle must be set before FinishCreateInstance, which runs the Java constructor
			// on the object that StartCreateInstance allocated.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached method ID for the Java constructor that takes an android.os.Parcel. It is used
		/// only when the object being built is exactly BusPath.
		/// </summary>
		static IntPtr id_ctor_Landroid_os_Parcel_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusPath']/constructor[@name='BusPath' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public BusPath (global::Android.OS.Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same three-way flow as the parameterless constructor, but the Parcel is passed as a
			// JValue to both the start call and the finish call.
			if (GetType () != typeof (BusPath)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/os/Parcel;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/os/Parcel;)V", new JValue (p0));
				return;
			}

			if (id_ctor_Landroid_os_Parcel_ == IntPtr.Zero)
				id_ctor_Landroid_os_Parcel_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/os/Parcel;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_os_Parcel_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_os_Parcel_, new JValue (p0));
		}

		/// <summary>
		/// Delegate created once by GetGetBusDistanceHandler and then reused for every Java call to
		/// getBusDistance on a .NET peer.
		/// </summary>
		static Delegate cb_getBusDistance;
#pragma warning disable 0169
		static Delegate GetGetBusDistanceHandler ()
		{
			if (cb_getBusDistance == null)
				cb_getBusDistance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetBusDistance);
			return cb_getBusDistance;
		}

		/// <summary>
		/// DoNotTransfer is used because native__this belongs to the Java caller. The read goes
		/// through the virtual BusDistance, so an override in a .NET subclass is the one that
		/// answers Java.
		/// </summary>
		static float n_GetBusDistance (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.BusPath __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BusDistance;
		}
#pragma warning restore 0169

		static Delegate cb_setBusDistance_F;
#pragma warning disable 0169
		static Delegate GetSetBusDistance_FHandler ()
		{
			if (cb_setBusDistance_F == null)
				cb_setBusDistance_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetBusDistance_F);
			return cb_setBusDistance_F;
		}

		/// <summary>
		/// Setter callback from Java. It finds the wrapper without taking ownership and assigns
		/// through the virtual property, so .NET overrides see the value.
		/// </summary>
		static void n_SetBusDistance_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Amap.Api.Services.Route.BusPath __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BusDistance = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the Java getter and setter, each filled on first use of the matching
		/// accessor.
		/// </summary>
		static IntPtr id_getBusDistance;
		static IntPtr id_setBusDistance_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusPath']/method[@name='getBusDistance' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusPath']/method[@name='setBusDistance' and count(parameter)=1 and parameter[1][@type='float']]"
		public virtual float BusDistance {
			[Register ("getBusDistance", "()F", "GetGetBusDistanceHandler")]
			get {
				if (id_getBusDistance == IntPtr.Zero)
					id_getBusDistance = JNIEnv.GetMethodID (class_ref, "getBusDistance", "()F");
				// For example, for a .NET subclass of BusPath, GetType() differs from
				// ThresholdType. The call then goes non-virtually to the Java BusPath method, so
				// it does not dispatch back into the subclass override and recurse. Only the
				// exact-type path uses the cached ID; the subclass path looks its ID up again on
				// every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getBusDistance);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBusDistance", "()F"));
			}
			[Register ("setBusDistance", "(F)V", "GetSetBusDistance_FHandler")]
			set {
				if (id_setBusDistance_F == IntPtr.Zero)
					id_setBusDistance_F = JNIEnv.GetMethodID (class_ref, "setBusDistance", "(F)V");
				// "(F)V" takes one float and returns nothing. The value is boxed in a JValue on
				// both branches.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (  Handle, id_setBusDistance_F, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBusDistance", "(F)V"), new JValue (value));
			}
		}

		/// <summary>
		/// Handler delegate for Java calls to getCost, created once by GetGetCostHandler.
		/// </summary>
		static Delegate cb_getCost;
#pragma warning disable 0169
		static Delegate GetGetCostHandler ()
		{
			if (cb_getCost == null)
				cb_getCost = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetCost);
			return cb_getCost;
		}

		/// <summary>
		/// Returns the Cost of the .NET wrapper, so a subclass override decides what Java receives.
		/// </summary>
		static float n_GetCost (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.BusPath __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Cost;
		}
#pragma warning restore 0169

		static Delegate cb_setCost_F;
#pragma warning disable 0169
		static Delegate GetSetCost_FHandler ()
		{
			if (cb_setCost_F == null)
				cb_setCost_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetCost_F);
			return cb_setCost_F;
		}

		/// <summary>
		/// Forwards a cost written from Java into the virtual Cost setter.
		/// </summary>
		static void n_SetCost_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Amap.Api.Services.Route.BusPath __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cost = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCost;
		static IntPtr id_setCost_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusPath']/method[@name='getCost' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusPath']/method[@name='setCost' and count(parameter)=1 and parameter[1][@type='float']]"
		public virtual float Cost {
			[Register ("getCost", "()F", "GetGetCostHandler")]
			get {
				if (id_getCost == IntPtr.Zero)
					id_getCost = JNIEnv.GetMethodID (class_ref, "getCost", "()F");
				// Same dispatch rule as BusDistance: a virtual Java call for exact BusPath
				// instances, and a non-virtual call on ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getCost);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCost", "()F"));
			}
			[Register ("setCost", "(F)V", "GetSetCost_FHandler")]
			set {
				if (id_setCost_F == IntPtr.Zero)
					id_setCost_F = JNIEnv.GetMethodID (class_ref, "setCost", "(F)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (  Handle, id_setCost_F, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCost", "(F)V"), new JValue (value));
			}
		}

		/// <summary>
		/// Handler delegate for Java calls to isNightBus; the Java method name and the .NET
		/// property name NightBus differ.
		/// </summary>
		static Delegate cb_isNightBus;
#pragma warning disable 0169
		static Delegate GetIsNightBusHandler ()
		{
			if (cb_isNightBus == null)
				cb_isNightBus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsNightBus);
			return cb_isNightBus;
		}

		/// <summary>
		/// The Java boolean reaches this method as a .NET bool through the Func&lt;IntPtr, IntPtr,
		/// bool&gt; delegate type used to create the handler.
		/// </summary>
		static bool n_IsNightBus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.BusPath __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NightBus;
		}
#pragma warning restore 0169

		static Delegate cb_setNightBus_Z;
#pragma warning disable 0169
		static Delegate GetSetNightBus_ZHandler ()
		{
			if (cb_setNightBus_Z == null)
				cb_setNightBus_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetNightBus_Z);
			return cb_setNightBus_Z;
		}

		static void n_SetNightBus_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Amap.Api.Services.Route.BusPath __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NightBus = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isNightBus;
		static IntPtr id_setNightBus_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusPath']/method[@name='isNightBus' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusPath']/method[@name='setNightBus' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public virtual bool NightBus {
			// "()Z" is the JNI descriptor of a method that takes no arguments and returns a
			// boolean.
			[Register ("isNightBus", "()Z", "GetIsNightBusHandler")]
			get {
				if (id_isNightBus == IntPtr.Zero)
					id_isNightBus = JNIEnv.GetMethodID (class_ref, "isNightBus", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isNightBus);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isNightBus", "()Z"));
			}
			[Register ("setNightBus", "(Z)V", "GetSetNightBus_ZHandler")]
			set {
				if (id_setNightBus_Z == IntPtr.Zero)
					id_setNightBus_Z = JNIEnv.GetMethodID (class_ref, "setNightBus", "(Z)V");
				// Same choice between a virtual and a non-virtual call, passing the bool in a
				// JValue.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (  Handle, id_setNightBus_Z, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNightBus", "(Z)V"), new JValue (value));
			}
		}

		/// <summary>
		/// Handler delegate for Java calls to getSteps on a .NET peer.
		/// </summary>
		static Delegate cb_getSteps;
#pragma warning disable 0169
		static Delegate GetGetStepsHandler ()
		{
			if (cb_getSteps == null)
				cb_getSteps = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSteps);
			return cb_getSteps;
		}

		/// <summary>
		/// The .NET list is turned into a new local JNI reference, which is returned to Java as the
		/// result of getSteps.
		/// </summary>
		static IntPtr n_GetSteps (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.BusPath __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Com.Amap.Api.Services.Route.BusStep>.ToLocalJniHandle (__this.Steps);
		}
#pragma warning restore 0169

		static Delegate cb_setSteps_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetSteps_Ljava_util_List_Handler ()
		{
			if (cb_setSteps_Ljava_util_List_ == null)
				cb_setSteps_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSteps_Ljava_util_List_);
			return cb_setSteps_Ljava_util_List_;
		}

		static void n_SetSteps_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.BusPath __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java list is wrapped with DoNotTransfer, because the reference belongs
			// to the Java caller and must not be released here.
			global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.BusStep> p0 = JavaList<global::Com.Amap.Api.Services.Route.BusStep>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Steps = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getSteps;
		static IntPtr id_setSteps_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusPath']/method[@name='getSteps' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusPath']/method[@name='setSteps' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.amap.api.services.route.BusStep&gt;']]"
		public virtual global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.BusStep> Steps {
			[Register ("getSteps", "()Ljava/util/List;", "GetGetStepsHandler")]
			get {
				if (id_getSteps == IntPtr.Zero)
					id_getSteps = JNIEnv.GetMethodID (class_ref, "getSteps", "()Ljava/util/List;");
				// The local reference returned by getSteps is handed to the JavaList wrapper
				// through TransferLocalRef. Each read of Steps therefore wraps whatever list Java
				// returns at that moment.
				if (GetType () == ThresholdType)
					return JavaList<global::Com.Amap.Api.Services.Route.BusStep>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getSteps), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<global::Com.Amap.Api.Services.Route.BusStep>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSteps", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSteps", "(Ljava/util/List;)V", "GetSetSteps_Ljava_util_List_Handler")]
			set {
				if (id_setSteps_Ljava_util_List_ == IntPtr.Zero)
					id_setSteps_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setSteps", "(Ljava/util/List;)V");
				// The conversion happens once, before the branch, so both call paths pass the same
				// handle and one DeleteLocalRef covers them.
				IntPtr native_value = JavaList<global::Com.Amap.Api.Services.Route.BusStep>.ToLocalJniHandle (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (  Handle, id_setSteps_Ljava_util_List_, new JValue (native_value));
				else
					JNIEnv.CallNonvirtualVoidMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSteps", "(Ljava/util/List;)V"), new JValue (native_value));
				// Releases the local reference made for the argument. Without this, repeated
				// assignments from native-attached threads would keep filling the JNI local
				// reference table.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Handler delegate for Java calls to getWalkDistance, created once and cached.
		/// </summary>
		static Delegate cb_getWalkDistance;
#pragma warning disable 0169
		static Delegate GetGetWalkDistanceHandler ()
		{
			if (cb_getWalkDistance == null)
				cb_getWalkDistance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetWalkDistance);
			return cb_getWalkDistance;
		}

		static float n_GetWalkDistance (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.BusPath __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WalkDistance;
		}
#pragma warning restore 0169

		static Delegate cb_setWalkDistance_F;
#pragma warning disable 0169
		static Delegate GetSetWalkDistance_FHandler ()
		{
			if (cb_setWalkDistance_F == null)
				cb_setWalkDistance_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetWalkDistance_F);
			return cb_setWalkDistance_F;
		}

		/// <summary>
		/// Forwards a walking distance written from Java into the virtual WalkDistance setter.
		/// </summary>
		static void n_SetWalkDistance_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Amap.Api.Services.Route.BusPath __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WalkDistance = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getWalkDistance and setWalkDistance. Each stays zero until the matching
		/// accessor first runs.
		/// </summary>
		static IntPtr id_getWalkDistance;
		static IntPtr id_setWalkDistance_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusPath']/method[@name='getWalkDistance' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusPath']/method[@name='setWalkDistance' and count(parameter)=1 and parameter[1][@type='float']]"
		public virtual float WalkDistance {
			[Register ("getWalkDistance", "()F", "GetGetWalkDistanceHandler")]
			get {
				if (id_getWalkDistance == IntPtr.Zero)
					id_getWalkDistance = JNIEnv.GetMethodID (class_ref, "getWalkDistance", "()F");
				// Same dispatch rule as the other float properties; a subclass looks up its method
				// ID again on every read.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getWalkDistance);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWalkDistance", "()F"));
			}
			[Register ("setWalkDistance", "(F)V", "GetSetWalkDistance_FHandler")]
			set {
				if (id_setWalkDistance_F == IntPtr.Zero)
					id_setWalkDistance_F = JNIEnv.GetMethodID (class_ref, "setWalkDistance", "(F)V");
				// Exact BusPath instances use the cached setter ID; subclasses call the Java
				// BusPath setter non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (  Handle, id_setWalkDistance_F, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWalkDistance", "(F)V"), new JValue (value));
			}
		}
	}
}
