// Stand-in for Android.Text (+ .Method, .Style) and Android.Content.ClipboardManager (Mono.Android): spannable text as plain text,
// the editable text of a TextView, text-change event arguments.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Android.Text
{
	public interface ISpannable : IJavaObject { void SetSpan (Java.Lang.Object what, int start, int end, SpanTypes flags); }

	public interface IEditable : IJavaObject
	{
		IEditable Insert (int where, ISpannable text);
		IEditable Delete (int st, int en);
	}

	[Flags] public enum SpanTypes { ExclusiveExclusive = 33 }

	/// Text with spans; the spans (emoticon images) are kept but the text is what shows.
	public class SpannableString : Java.Lang.Object, ISpannable
	{
		readonly string text;
		public readonly List<(Java.Lang.Object what, int start, int end)> Spans = new List<(Java.Lang.Object, int, int)> ();
		public SpannableString (string text) { this.text = text ?? ""; }
		public void SetSpan (Java.Lang.Object what, int start, int end, SpanTypes flags) => Spans.Add ((what, start, end));
		public override string ToString () => text;
	}

	public class TextChangedEventArgs : EventArgs
	{
		public TextChangedEventArgs (IEnumerable<char> text, int start, int before, int after) { Text = text; Start = start; BeforeCount = before; AfterCount = after; }
		public IEnumerable<char> Text { get; }
		public int Start { get; }
		public int BeforeCount { get; }
		public int AfterCount { get; }
	}
}

namespace Android.Text.Method
{
	public class PasswordTransformationMethod : Java.Lang.Object { }
}

namespace Android.Text.Style
{
	public class ImageSpan : Java.Lang.Object
	{
		public ImageSpan (Context context, int resourceId) { ResourceId = resourceId; }
		public int ResourceId { get; }
	}
}

namespace Android.Content
{
	/// The clipboard: text the user copied.
	public class ClipboardManager : Java.Lang.Object
	{
		public static string Clip { get; set; }
		public string Text { get => Clip; set => Clip = value; }
	}
}
