/*
 * Checks the BL helpers against fixed inputs: party time text, great-circle distance and its
 * wording, contact compression, invite links, tag merging and the friend-list index letter.
 */
using System;
using System.Linq;
using Welbelix.BL;
using Xunit;

namespace Welbelix.Tests.Core
{
    /// <summary>
    /// The helpers the jobs use: time text, distance, contact upload compression, share links, tags, pinyin index.
    /// </summary>
    public class HelperTests
    {
        [Fact]
        public void PartyTimeFormat_GivesDateAndTimeOrEmpty()
        {
            // Seconds are dropped, not rounded, so 14:05:59 prints as 14:05.
            Assert.Equal("2000-03-07 14:05", new DateTime(2000, 3, 7, 14, 5, 59).ToPartyTimeFormat());
            Assert.Equal("2000-03-07 14:05", ((DateTime?)new DateTime(2000, 3, 7, 14, 5, 0)).ToPartyTimeFormat());
            Assert.Equal("", ((DateTime?)null).ToPartyTimeFormat());
            // An unset DateTime prints as empty text, as null does.
            Assert.Equal("", default(DateTime).ToPartyTimeFormat());
        }

        [Fact]
        public void Distance_IsGreatCircleKmAndDescribed()
        {
            // One degree of longitude on the equator must equal 111.3195 exactly as a double, and
            // the same point twice must give 0.
            Assert.Equal(111.3195, LocationHelper.GetDistance(0, 0, 0, 1));
            Assert.Equal(0, LocationHelper.GetDistance(39.9, 116.4, 39.9, 116.4));
            Assert.InRange(LocationHelper.GetDistance(39.9042, 116.4074, 31.2304, 121.4737), 1060, 1075); // Beijing - Shanghai
            // 0.5512 km is 551.2 m and is shown in whole tens of metres as 550, 2.34 km keeps one
            // decimal, and a zero distance has no description.
            Assert.Equal("约550米", LocationHelper.GetDistanceDesc(0.5512));
            Assert.Equal("2.3公里", LocationHelper.GetDistanceDesc(2.34));
            Assert.Null(LocationHelper.GetDistanceDesc(0));
        }

        [Fact]
        public void ContactCompression_RoundTrips()
        {
            var json = "{\"contacts\":[{\"mobile\":\"13800000000\",\"name\":\"张三\"}]}";
            var bytes = ContactCompressHelper.Compress(json);
            Assert.NotEqual(0x78, bytes[0]); // raw deflate, no zlib header
            Assert.Equal(json, ContactCompressHelper.Decompress(bytes));
            // An empty string compresses to null rather than to an empty array.
            Assert.Null(ContactCompressHelper.Compress(""));
        }

        [Fact]
        public void ShareLinks_RoundTripTheirIds()
        {
            var party = new Party { PartyId = "a1b2c3" };
            var profile = new Profile { PassportId = "u-42" };
            // Each invite URL carries its id, and the matching LinkHelper call reads it back.
            Assert.Equal("a1b2c3", LinkHelper.GetPartyId(party.GetInviteUrl()));
            Assert.Equal("u-42", LinkHelper.GetPassportId(profile.GetInviteUrl()));
            // A party link with no id in it gives null.
            Assert.Null(LinkHelper.GetPartyId("http://s.party-links.example/web/party"));
        }

        [Fact]
        public void CombineTags_AddsOnlyNewTags()
        {
            // Order is kept: the first list, then only the tags from the second that it lacks, and
            // a null list on either side counts as empty.
            Assert.Equal(new[] { "a", "b", "c" }, TagHelper.CombineTags(new[] { "a", "b" }, new[] { "b", "c" }));
            Assert.Equal(new[] { "x" }, TagHelper.CombineTags(null, new[] { "x" }));
            Assert.Equal(new[] { "y" }, TagHelper.CombineTags(new[] { "y" }, null));
        }

        [Fact]
        public void FriendIndex_UsesLetterOrPinyinInitial()
        {
            // A Chinese character maps to its pinyin initial, a Latin letter to itself, and a
            // digit or empty text to *.
            var cases = new[] { ("张", "z"), ("阿", "a"), ("王", "w"), ("李", "l"), ("陈", "c"), ("赵", "z"), ("欧", "o"), ("b", "b"), ("1", "*"), ("", "*") };
            Assert.All(cases, c => Assert.Equal(c.Item2, FriendManager.GetIndex(c.Item1)));
        }
    }
}
