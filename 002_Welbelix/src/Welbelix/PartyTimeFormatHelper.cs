/*
 * Formats a nullable date as yyyy-MM-dd HH:mm, or returns an empty string for null or
 * default(DateTime).
 */
using System;
namespace Welbelix
{
	public static class PartyTimeFormatHelper
	{
		public static string ToPartyTimeFormat (this DateTime? time)
		{
			if (time.HasValue && time.Value != default(DateTime))
				return time.Value.ToString ("yyyy-MM-dd HH:mm");

			return string.Empty;
		}
	}
}
