using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Content;
using Android.Text;
using Android.Text.Style;

namespace Welbelix
{
	/// <summary>
	/// Emoticons in chat text: each key ee_N stands in the text as "[ee_N]" and is drawn with the
	/// drawable of the same name. TalkToolBar reads the fields by reflection, so they stay public
	/// static strings named after the drawables.
	/// </summary>
	public static class SmileUtils
	{
		public static string ee_1 = "[ee_1]", ee_2 = "[ee_2]", ee_3 = "[ee_3]", ee_4 = "[ee_4]", ee_5 = "[ee_5]";
		public static string ee_6 = "[ee_6]", ee_7 = "[ee_7]", ee_8 = "[ee_8]", ee_9 = "[ee_9]", ee_10 = "[ee_10]";
		public static string ee_11 = "[ee_11]", ee_12 = "[ee_12]", ee_13 = "[ee_13]", ee_14 = "[ee_14]", ee_15 = "[ee_15]";
		public static string ee_16 = "[ee_16]", ee_17 = "[ee_17]", ee_18 = "[ee_18]", ee_19 = "[ee_19]", ee_20 = "[ee_20]";
		public static string ee_21 = "[ee_21]", ee_22 = "[ee_22]", ee_23 = "[ee_23]", ee_24 = "[ee_24]", ee_25 = "[ee_25]";
		public static string ee_26 = "[ee_26]", ee_27 = "[ee_27]", ee_28 = "[ee_28]", ee_29 = "[ee_29]", ee_30 = "[ee_30]";
		public static string ee_31 = "[ee_31]", ee_32 = "[ee_32]", ee_33 = "[ee_33]", ee_34 = "[ee_34]", ee_35 = "[ee_35]";

		static Dictionary<string, int> emoticons;

		static Dictionary<string, int> Emoticons {
			get {
				if (emoticons == null) {
					var map = new Dictionary<string, int> ();
					foreach (var member in typeof(SmileUtils).GetFields (BindingFlags.Public | BindingFlags.Static)) {
						var drawable = typeof(Resource.Drawable).GetField (member.Name);
						if (drawable != null)
							map [(string)member.GetValue (null)] = (int)drawable.GetValue (null);
					}
					emoticons = map;
				}
				return emoticons;
			}
		}

		/// <summary>
		/// The text with an image span over every emoticon key it contains.
		/// </summary>
		public static ISpannable getSmiledText (Context context, string text)
		{
			var spannable = new SpannableString (text ?? string.Empty);
			var body = text ?? string.Empty;
			foreach (var item in Emoticons) {
				for (int i = body.IndexOf (item.Key, StringComparison.Ordinal); i >= 0; i = body.IndexOf (item.Key, i + item.Key.Length, StringComparison.Ordinal))
					spannable.SetSpan (new ImageSpan (context, item.Value), i, i + item.Key.Length, SpanTypes.ExclusiveExclusive);
			}
			return spannable;
		}

		public static bool containsKey (string key)
		{
			return key != null && Emoticons.ContainsKey (key);
		}
	}
}
