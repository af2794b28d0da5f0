/*
 * Picks a time-of-day drawable for a DateTime from its hour alone; the date and minutes play no
 * part.
 */
using System;

namespace Welbelix
{
    public class PartyTimeLocator
    {
        public PartyTimeLocator()
        {
        }

        /// <summary>
        /// Ranges are half-open on the hour: 0-5 dawn, 6-10 forenoon, 11-13 noon, 14-17 afternoon
        /// and 18-20 dusk, with the else branch covering 21-23 as night. For example, 13:59 gives
        /// noon and 14:00 gives afternoon.
        /// </summary>
        public static int GetImageResource(DateTime value)
        {

            var hour = value.Hour;

            if (0 <= hour && hour < 6)
            {
                return Resource.Drawable.dawn;
            }
            else if (6 <= hour && hour < 11)
            {
                return Resource.Drawable.forenoon;
            }
            else if (11 <= hour && hour < 14)
            {
                return Resource.Drawable.noon;
            }
            else if (14 <= hour && hour < 18)
            {
                return Resource.Drawable.afternoon;
            }
            else if (18 <= hour && hour < 21)
            {
                return Resource.Drawable.dusk;
            }
            else
            {
                return Resource.Drawable.night;
            }
        }
    }
}
