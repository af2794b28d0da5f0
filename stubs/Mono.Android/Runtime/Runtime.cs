// Stand-in for Xamarin's Android.Runtime (Mono.Android): the JNI layer the Java bindings call.
// No JVM is behind it. Handles are numbers from a table: a created instance or an object result gets a fresh
// handle, so GetObject<T> gives a live peer; strings, arrays and lists handed in come back out; a void method that an SDK
// stand-in answers (JNIEnv.Answer) runs its answer; other calls return defaults.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo ("GaodeBinding.Droid")]

namespace Android.Runtime
{
	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method |
		AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute { }

	/// An argument of a JNI call: the value handed in, for an SDK stand-in that answers the call.
	public struct JValue
	{
		internal readonly object Value;
		public JValue (IJavaObject value) { Value = value; }
		public JValue (IntPtr value) { Value = value; }
		public JValue (int value) { Value = value; }
		public JValue (long value) { Value = value; }
		public JValue (float value) { Value = value; }
		public JValue (double value) { Value = value; }
		public JValue (bool value) { Value = value; }
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// Returns the delegate unwrapped, so an exception thrown by it is not passed to
		/// AndroidEnvironment as Xamarin's wrapper does.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class JNIEnv
	{
		static long last;
		static readonly Dictionary<IntPtr, object> table = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<IntPtr, IntPtr> statics = new Dictionary<IntPtr, IntPtr> ();
		static readonly Dictionary<string, Action<IntPtr, object []>> answers = new Dictionary<string, Action<IntPtr, object []>> ();

		/// What the Java side does for a void method of a class ("com/amap/...", "name", "(...)V"): it gets the object's handle and the arguments.
		internal static void Answer (string className, string name, string signature, Action<IntPtr, object []> body)
		{
			lock (answers) answers [className + "." + name + signature] = body;
		}

		static void Call (IntPtr jobject, IntPtr jmethod, JValue [] args)
		{
			Action<IntPtr, object []> body;
			lock (answers)
				if (!(Lookup (jmethod) is string name) || !answers.TryGetValue (name, out body))
					return;
			body (jobject, Array.ConvertAll (args, a => a.Value));
		}

		/// A fresh non-zero handle; value (if any) is what the handle refers to.
		internal static IntPtr NewHandle (object value = null)
		{
			lock (table) {
				var h = new IntPtr (++last);
				if (value != null)
					table [h] = value;
				return h;
			}
		}

		internal static object Lookup (IntPtr handle)
		{
			lock (table)
				return table.TryGetValue (handle, out var v) ? (v is WeakReference w ? w.Target : v) : null;
		}

		internal static void Register (IntPtr handle, IJavaObject peer)
		{
			if (handle != IntPtr.Zero)
				lock (table) table [handle] = new WeakReference (peer);
		}

		public static IntPtr FindClass (string classname) => NewHandle (classname);
		public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle)
			=> cachedJniClassHandle != IntPtr.Zero ? cachedJniClassHandle : (cachedJniClassHandle = FindClass (className));
		/// A method id names its method ("class.name(signature)"), so an answered call can be found.
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => NewHandle (Lookup (kls) + "." + name + signature);
		/// <summary>
		/// A fresh id naming nothing, unlike JNI, which gives the same id on each lookup of a
		/// method; static calls here are never answered.
		/// </summary>
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => NewHandle ();
		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => NewHandle ();
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => NewHandle ();

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue [] args) => NewHandle ();
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue [] args) => NewHandle ();
		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue [] args) => NewHandle ();
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue [] args) { }
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue [] args) { }

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] args) => NewHandle ();
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] args) => NewHandle ();
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue [] args) => NewHandle ();
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] args) => Call (jobject, jmethod, args);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] args) => Call (jobject, jmethod, args);
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue [] args) { }
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue [] args) => false;
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] args) => false;
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue [] args) => false;
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue [] args) => 0;
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] args) => 0;
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, params JValue [] args) => 0;
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, params JValue [] args) => 0;
		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] args) => 0;
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, params JValue [] args) => 0;
		public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] args) => 0;

		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => NewHandle ();
		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) => 0;
		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) { }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) { }
		/// A static field (a Java enum constant) keeps one handle, so its peer stays the same object.
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID)
		{
			lock (statics)
				return statics.TryGetValue (jfieldID, out var h) ? h : (statics [jfieldID] = NewHandle ());
		}
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val) { lock (statics) statics [jfieldID] = val; }

		/// <summary>
		/// Removes only what NewHandle stored, leaving a peer's handle found by Lookup, whereas JNI
		/// frees the local reference whatever it refers to.
		/// </summary>
		public static void DeleteLocalRef (IntPtr handle)
		{
			lock (table)
				if (table.TryGetValue (handle, out var v) && !(v is WeakReference))
					table.Remove (handle);
		}
		/// <summary>
		/// Hands back the same handle, and DeleteGlobalRef does nothing, unlike JNI, which makes a
		/// new reference that must be deleted.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr handle) => handle;
		public static void DeleteGlobalRef (IntPtr handle) { }
		/// <summary>
		/// A fresh handle with no name, unlike JNI, which returns the object's class; a method id
		/// got from it starts with "." and so matches no answer.
		/// </summary>
		public static IntPtr GetObjectClass (IntPtr handle) => NewHandle ();
		/// <summary>
		/// Always true, unlike JNI, which checks the object's class.
		/// </summary>
		public static bool IsInstanceOf (IntPtr handle, IntPtr klass) => true;
		/// <summary>
		/// Fixed name, unlike Xamarin, which gives the instance's real Java class.
		/// </summary>
		public static string GetClassNameFromInstance (IntPtr handle) => "java/lang/Object";

		public static IntPtr NewString (string text) => text == null ? IntPtr.Zero : NewHandle (text);
		public static string GetString (IntPtr handle, JniHandleOwnership transfer) => Lookup (handle) as string;
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

		public static Array GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType)
		{
			if (handle == IntPtr.Zero)
				return null;
			var a = Lookup (handle) as Array;
			return a != null ? (Array) a.Clone () : Array.CreateInstance (elementType, 0);
		}
		public static IntPtr NewArray<T> (T [] array) => array == null ? IntPtr.Zero : NewHandle (array.Clone ());
		public static void CopyArray<T> (IntPtr src, T [] dest)
		{
			if (Lookup (src) is T [] a)
				Array.Copy (a, dest, Math.Min (a.Length, dest.Length));
		}
		public static void CopyArray<T> (T [] src, IntPtr dest)
		{
			if (Lookup (dest) is T [] a)
				Array.Copy (src, a, Math.Min (a.Length, src.Length));
		}
	}

	public class JavaList : ArrayList
	{
		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : JNIEnv.Lookup (handle) as IList ?? new JavaList ();
		public static IntPtr ToLocalJniHandle (IList items) => items == null ? IntPtr.Zero : JNIEnv.NewHandle (items);
	}

	public class JavaList<T> : List<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : JNIEnv.Lookup (handle) as IList<T> ?? new JavaList<T> ();
		public static IntPtr ToLocalJniHandle (IList<T> items) => items == null ? IntPtr.Zero : JNIEnv.NewHandle (items);
	}

	public static class JavaArray<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : (IList<T>) (JNIEnv.Lookup (handle) as T []) ?? new T [0];
		public static IntPtr ToLocalJniHandle (IList<T> value) => value == null ? IntPtr.Zero : JNIEnv.NewHandle (new List<T> (value).ToArray ());
	}

	public static class InputStreamAdapter
	{
		public static IntPtr ToLocalJniHandle (System.IO.Stream value) => value == null ? IntPtr.Zero : JNIEnv.NewHandle (value);
	}

	/// Called from the app's Resource class; the ids are already final here.
	public static class ResourceIdManager
	{
		public static void UpdateIdValues () { }
	}

	public class RaiseThrowableEventArgs : EventArgs
	{
		public RaiseThrowableEventArgs (Exception e) { Exception = e; }
		public Exception Exception { get; }
		public bool Handled { get; set; }
	}

	public static class AndroidEnvironment
	{
		public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

		/// What the runtime does with an unhandled exception: offer it to the handlers; true when one handled it.
		public static bool RaiseThrowable (Exception e)
		{
			var args = new RaiseThrowableEventArgs (e);
			UnhandledExceptionRaiser?.Invoke (null, args);
			return args.Handled;
		}
	}
}
