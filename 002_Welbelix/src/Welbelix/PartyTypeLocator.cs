namespace Welbelix
{
	/// <summary>
	/// Maps a party type "type1".."type9" to its drawable type_01..type_09; anything else gives
	/// type_01.
	/// </summary>
	public static class PartyTypeLocator
	{
		static readonly int[] images = {
			Resource.Drawable.type_01, Resource.Drawable.type_02, Resource.Drawable.type_03,
			Resource.Drawable.type_04, Resource.Drawable.type_05, Resource.Drawable.type_06,
			Resource.Drawable.type_07, Resource.Drawable.type_08, Resource.Drawable.type_09
		};

		public static int GetImage (string partyType)
		{
			int n;
			if (partyType != null && partyType.StartsWith ("type") && int.TryParse (partyType.Substring (4), out n) && n >= 1 && n <= 9)
				return images [n - 1];
			return images [0];
		}
	}
}
