// Stand-in for Xamarin's Java.Util, Java.IO and Javax.Microedition.Khronos.Opengles (Mono.Android): the types the code names.
using System;
using Android.Runtime;

namespace Java.Util
{
	/// <summary>
	/// Declares none of Iterator's methods, unlike Xamarin's IIterator.
	/// </summary>
	[Register ("java/util/Iterator", "", "Java.Util.IIteratorInvoker")]
	public interface IIterator : IJavaObject { }
}

namespace Java.IO
{
	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public class IOException : Java.Lang.Exception
	{
		public IOException () { }
		public IOException (string message) : base (message) { }
		protected IOException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Javax.Microedition.Khronos.Opengles
{
	[Register ("javax/microedition/khronos/opengles/GL10", "", "Javax.Microedition.Khronos.Opengles.IGL10Invoker")]
	public interface IGL10 : IJavaObject { }
}
