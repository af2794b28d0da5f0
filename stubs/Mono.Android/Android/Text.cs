// Stand-in for Android.Text (+ .Method, .Style) and Android.Content.ClipboardManager (Mono.Android): spannable text as plain text,
// the editable text of a TextView, text-change event arguments, input types.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Android.Text
{
	public interface ISpanned : IJavaObject { int Length (); }
	public interface ISpannable : ISpanned { void SetSpan (Java.Lang.Object what, int start, int end, SpanTypes flags); }

	public interface IEditable : ISpannable
	{
		IEditable Insert (int where, string text);
		IEditable Insert (int where, ISpannable text);
		IEditable Append (string text);
		IEditable Append (ISpannable text);
		IEditable Delete (int st, int en);
		IEditable Replace (int st, int en, string text);
		void Clear ();
		char CharAt (int index);
		string SubSequence (int start, int end);
	}

	[Flags] public enum SpanTypes { ExclusiveExclusive = 33, ExclusiveInclusive = 34, InclusiveExclusive = 17, InclusiveInclusive = 18 }

	/// Text with spans; the spans (emoticon images, colours) are kept but the text is what shows.
	public class SpannableString : Java.Lang.Object, ISpannable
	{
		readonly string text;
		public readonly List<(Java.Lang.Object what, int start, int end)> Spans = new List<(Java.Lang.Object, int, int)> ();
		public SpannableString (string text) { this.text = text ?? ""; }
		public int Length () => text.Length;
		public void SetSpan (Java.Lang.Object what, int start, int end, SpanTypes flags) => Spans.Add ((what, start, end));
		public override string ToString () => text;
	}

	public class SpannableStringBuilder : SpannableString
	{
		public SpannableStringBuilder (string text) : base (text) { }
	}

	public class TextChangedEventArgs : EventArgs
	{
		public TextChangedEventArgs (IEnumerable<char> text, int start, int before, int after) { Text = text; Start = start; BeforeCount = before; AfterCount = after; }
		public IEnumerable<char> Text { get; }
		public int Start { get; }
		public int BeforeCount { get; }
		public int AfterCount { get; }
	}

	public class AfterTextChangedEventArgs : EventArgs
	{
		public AfterTextChangedEventArgs (IEditable editable) { Editable = editable; }
		public IEditable Editable { get; }
	}

	public interface ITextWatcher : IJavaObject
	{
		void AfterTextChanged (IEditable s);
	}

	[Flags]
	public enum InputTypes { Null = 0, ClassText = 1, ClassNumber = 2, ClassPhone = 3, ClassDatetime = 4, TextVariationPassword = 128, TextVariationEmailAddress = 32, NumberVariationPassword = 16, TextFlagMultiLine = 131072 }

	public static class TextUtils
	{
		public static bool IsEmpty (string s) => string.IsNullOrEmpty (s);
	}

	public static class Html
	{
		public static ISpanned FromHtml (string source) => new SpannableString (System.Text.RegularExpressions.Regex.Replace (source ?? "", "<[^>]*>", ""));
	}

	public interface IInputFilter : IJavaObject { }
}

namespace Android.Text.Method
{
	public interface ITransformationMethod : IJavaObject { }
	public interface IMovementMethod : IJavaObject { }
	public class PasswordTransformationMethod : Java.Lang.Object, ITransformationMethod { public static PasswordTransformationMethod Instance { get; } = new PasswordTransformationMethod (); }
	public class HideReturnsTransformationMethod : Java.Lang.Object, ITransformationMethod { public static HideReturnsTransformationMethod Instance { get; } = new HideReturnsTransformationMethod (); }
	public class ScrollingMovementMethod : Java.Lang.Object, IMovementMethod { public static ScrollingMovementMethod Instance { get; } = new ScrollingMovementMethod (); }
	public class LinkMovementMethod : Java.Lang.Object, IMovementMethod { public static LinkMovementMethod Instance { get; } = new LinkMovementMethod (); }
}

namespace Android.Text.Style
{
	public class ImageSpan : Java.Lang.Object
	{
		public ImageSpan (Context context, int resourceId) { ResourceId = resourceId; }
		public ImageSpan (Android.Graphics.Drawables.Drawable d) { ResourceId = d?.ResourceId ?? 0; }
		public int ResourceId { get; }
	}
	public class ForegroundColorSpan : Java.Lang.Object { public ForegroundColorSpan (Android.Graphics.Color color) { } }
}

namespace Android.Content
{
	/// The clipboard: text the user copied (the device may set it).
	public class ClipboardManager : Java.Lang.Object
	{
		public static string Clip { get; set; }
		public string Text { get => Clip; set => Clip = value; }
		public bool HasText => !string.IsNullOrEmpty (Clip);
	}
}
