/*
 * Pairs a title with the list of Profile entries under it.
 */
using System.Collections.Generic;

using Welbelix.BL.Contracts;
using Welbelix.SAL;

namespace Welbelix.BL
{
    public class ProfileGroup
    { 
        public string Title { get; set; }

        public List<Profile> Profiles { get; set; } 
    }
}
