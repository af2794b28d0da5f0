using Android.Content;
using Android.Util;
using Android.Widget;

namespace Welbelix
{
	/// <summary>
	/// The chat input box: pasted text is inserted at the cursor with its emoticons drawn.
	/// </summary>
	public class PasteEditText : EditText
	{
		public PasteEditText (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public override bool OnTextContextMenuItem (int id)
		{
			if (id == Android.Resource.Id.Paste) {
				var clipboard = (ClipboardManager)Context.GetSystemService (Context.ClipboardService);
				var text = clipboard.Text;
				if (!string.IsNullOrEmpty (text)) {
					EditableText.Insert (System.Math.Max (SelectionStart, 0), SmileUtils.getSmiledText (Context, text));
					return true;
				}
			}
			return base.OnTextContextMenuItem (id);
		}
	}
}
