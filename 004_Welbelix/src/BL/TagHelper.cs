/*
 * Merges two tag arrays into one, keeping the first array's order and appending tags from the
 * second that are not already present.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welbelix.BL
{
    public static class TagHelper
    {
        public static string[] CombineTags(string[] tags1, string[] tags2)
        {
            // A null side returns the other array itself, so a result may be one of the inputs.
            if (tags2 == null)
            {
                return tags1;
            }
            if (tags1 == null)
            {
                return tags2;
            }

            var list = new List<string>();
            list.AddRange(tags1);

            foreach (var tag2 in tags2)
            {
                // Only tags2 is deduplicated: {a,a} plus {a,b} gives {a,a,b}.
                if (!list.Contains(tag2))
                {
                    list.Add(tag2);
                }
            }

            return list.ToArray();
            
        }
    }
}
