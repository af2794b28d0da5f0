using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Welbelix
{
	/// <summary>
	/// One emoticon page: each item is a drawable name (ee_N or delete_expression) shown in a
	/// row_expression cell.
	/// </summary>
	public class ExpressionAdapter : ArrayAdapter<string>
	{
		public ExpressionAdapter (Context context, int textViewResourceId, List<string> objects)
			: base (context, textViewResourceId, objects)
		{
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			if (convertView == null)
				convertView = LayoutInflater.From (Context).Inflate (Resource.Layout.row_expression, null);
			var image = convertView.FindViewById<ImageView> (Resource.Id.iv_expression);
			var field = typeof(Resource.Drawable).GetField (GetItem (position));
			if (field != null)
				image.SetImageResource ((int)field.GetValue (null));
			return convertView;
		}
	}
}
