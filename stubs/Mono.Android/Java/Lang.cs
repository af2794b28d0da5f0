// Stand-in for Xamarin's Java.Lang (Mono.Android): java.lang.Object peers and the few java.lang classes the code names.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IDisposable
	{
		IntPtr handle;

		/// A managed subclass made in C# gets its own peer handle, as Xamarin makes its Java twin.
		public Object () { SetHandle (JNIEnv.NewHandle (), JniHandleOwnership.TransferLocalRef); }
		public Object (IntPtr handle, JniHandleOwnership transfer) { SetHandle (handle, transfer); }

		public IntPtr Handle => handle;
		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual Type ThresholdType => GetType ();

		/// <summary>
		/// Only stores and registers the handle; transfer is ignored, whereas Xamarin makes a
		/// global reference from it and deletes a passed local one.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			JNIEnv.Register (value, this);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => Peers.Get<T> (handle, transfer);
		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => Peers.Get<T> (handle, transfer);

		/// <summary>
		/// Releases nothing: Handle keeps its value and the peer stays in JNIEnv's table, whereas
		/// Xamarin's Dispose deletes the global reference and leaves Handle zero.
		/// </summary>
		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}
		protected virtual void Dispose (bool disposing) { }

		/// <summary>
		/// Managed type name plus handle, unlike Xamarin, which calls the Java object's toString().
		/// </summary>
		public override string ToString () => GetType ().FullName + "@" + handle.ToString ("x");

		public static implicit operator Object (int value) => new Integer (value);
		public static implicit operator Object (bool value) => new Boolean (value);
		public static implicit operator Object (string value) => value == null ? null : new String (value);
		public static explicit operator int (Object value) => Convert.ToInt32 (value);
		public static explicit operator bool (Object value) => Convert.ToBoolean (value);
		public static explicit operator string (Object value) => value?.ToString ();
	}

	/// Finds or makes the managed peer of a handle; an interface or abstract type gets its Invoker ("<Type>Invoker").
	static class Peers
	{
		internal static T Get<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			if (JNIEnv.Lookup (handle) is T peer)
				return peer;
			// A new peer is of T or its Invoker only, whereas Xamarin picks the most derived bound
			// type from the instance's Java class.
			var t = typeof (T);
			if (t.IsInterface || t.IsAbstract)
				t = t.Assembly.GetType (t.FullName + "Invoker");
			if (t == null || t.IsAbstract)
				return null;
			return (T) Activator.CreateInstance (t, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic,
				null, new object [] { handle, transfer }, null);
		}
	}

	/// Boxed values: what view.Tag = 1 / true / "x" holds, convertible back as in Xamarin.
	public abstract class Boxed<TValue> : Object, IConvertible where TValue : IConvertible
	{
		protected Boxed (TValue value) { Value = value; }
		public TValue Value { get; }
		public override string ToString () => Convert.ToString (Value, System.Globalization.CultureInfo.InvariantCulture);
		public override bool Equals (object obj) => obj is Boxed<TValue> b && Equals (b.Value, Value);
		public override int GetHashCode () => Value.GetHashCode ();
		TypeCode IConvertible.GetTypeCode () => Value.GetTypeCode ();
		bool IConvertible.ToBoolean (IFormatProvider p) => Value.ToBoolean (p);
		byte IConvertible.ToByte (IFormatProvider p) => Value.ToByte (p);
		char IConvertible.ToChar (IFormatProvider p) => Value.ToChar (p);
		DateTime IConvertible.ToDateTime (IFormatProvider p) => Value.ToDateTime (p);
		decimal IConvertible.ToDecimal (IFormatProvider p) => Value.ToDecimal (p);
		double IConvertible.ToDouble (IFormatProvider p) => Value.ToDouble (p);
		short IConvertible.ToInt16 (IFormatProvider p) => Value.ToInt16 (p);
		int IConvertible.ToInt32 (IFormatProvider p) => Value.ToInt32 (p);
		long IConvertible.ToInt64 (IFormatProvider p) => Value.ToInt64 (p);
		sbyte IConvertible.ToSByte (IFormatProvider p) => Value.ToSByte (p);
		float IConvertible.ToSingle (IFormatProvider p) => Value.ToSingle (p);
		string IConvertible.ToString (IFormatProvider p) => Value.ToString (p);
		object IConvertible.ToType (Type t, IFormatProvider p) => Value.ToType (t, p);
		ushort IConvertible.ToUInt16 (IFormatProvider p) => Value.ToUInt16 (p);
		uint IConvertible.ToUInt32 (IFormatProvider p) => Value.ToUInt32 (p);
		ulong IConvertible.ToUInt64 (IFormatProvider p) => Value.ToUInt64 (p);
	}

	public sealed class Integer : Boxed<int> { public Integer (int value) : base (value) { } }
	public sealed class Boolean : Boxed<bool> { public Boolean (bool value) : base (value) { } }
	public sealed class String : Boxed<string> { public String (string value) : base (value) { } }

	public interface IRunnable : IJavaObject { void Run (); }
	public interface IIterable : IJavaObject { }

	public sealed class Class : Object
	{
		Class () { }
		/// <summary>
		/// Ignores type and makes a new Class each call, unlike Xamarin, which returns the Java
		/// class registered for it.
		/// </summary>
		public static Class FromType (Type type) => new Class ();
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject
	{
		IntPtr handle;
		public Throwable () { handle = JNIEnv.NewHandle (); }
		public Throwable (string message) : base (message) { handle = JNIEnv.NewHandle (); }
		public Throwable (string message, Throwable cause) : base (message, cause) { handle = JNIEnv.NewHandle (); }
		public Throwable (IntPtr handle, JniHandleOwnership transfer) { SetHandle (handle, transfer); }
		public IntPtr Handle => handle;
		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual Type ThresholdType => GetType ();
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) { handle = value; JNIEnv.Register (value, this); }
		public virtual string LocalizedMessage => Message;
		public void Dispose () { Dispose (true); GC.SuppressFinalize (this); }
		protected virtual void Dispose (bool disposing) { }
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable
	{
		public Exception () { }
		public Exception (string message) : base (message) { }
		protected Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public class RuntimeException : Exception
	{
		public RuntimeException () { }
		public RuntimeException (string message) : base (message) { }
		protected RuntimeException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/InterruptedException", DoNotGenerateAcw = true)]
	public class InterruptedException : Exception
	{
		public InterruptedException () { }
		public InterruptedException (string message) : base (message) { }
		protected InterruptedException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Thread", DoNotGenerateAcw = true)]
	public class Thread : Object
	{
		public Thread () { }
		protected Thread (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>
		/// Only stored; nothing calls it, unlike Xamarin, which sets Java's default
		/// uncaught-exception handler.
		/// </summary>
		public static IUncaughtExceptionHandler DefaultUncaughtExceptionHandler { get; set; }
		public static void Sleep (long millis) => System.Threading.Thread.Sleep ((int) millis);

		[Register ("java/lang/Thread$UncaughtExceptionHandler", "", "Java.Lang.Thread/IUncaughtExceptionHandlerInvoker")]
		public interface IUncaughtExceptionHandler : IJavaObject
		{
			void UncaughtException (Thread thread, Throwable ex);
		}
	}
}
