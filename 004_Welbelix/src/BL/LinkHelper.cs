/*
 * Builds and reads the share links used for party invitations and friend requests. The Party and
 * Profile extension methods produce the title, body text, link and image link for an invite.
 * GetPartyId and GetPassportId read the id back out of such a link by parsing its query string
 * with ParseUrl. The readers swallow every parsing error and return null, so a malformed URL looks
 * the same as one that lacks the parameter. Images are chosen per party type, with a fallback name
 * for anything unmatched.
 */
using System;
using System.Collections.Specialized;
using System.Text.RegularExpressions;

namespace Welbelix.BL
{
    public static class LinkHelper
    {
        /// <summary>
        /// 从URL中解析出聚会ID
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static string GetPartyId(string url)
        {
            if (!String.IsNullOrEmpty(url))
            {
                // Any exception raised while parsing is caught and ignored, and control falls
                // through to the final return null.
                try
                {
                    NameValueCollection nvc;
                    string baseUrl;
                    ParseUrl(url, out baseUrl, out nvc);
                    if (nvc.HasKeys())
                    {
                        foreach (var key in nvc.Keys)
                        {
                            // The loop finds the key by an exact, case-sensitive comparison,
                            // unlike the NameValueCollection indexer, which ignores case. If the
                            // key occurs more than once, the indexer returns all values joined by
                            // commas, so party_id=1&party_id=2 gives "1,2".
                            if (key.Equals("party_id"))
                                return nvc["party_id"];
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            return null;
        }

        /// <summary>
        /// 从URL中解析出通行证ID
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static string GetPassportId(string url)
        {
            if (!String.IsNullOrEmpty(url))
            {
                try
                {
                    NameValueCollection nvc;
                    string baseUrl;
                    ParseUrl(url, out baseUrl, out nvc);
                    if (nvc.HasKeys())
                    {
                        foreach (var key in nvc.Keys)
                        {
                            // Uses the same lookup as GetPartyId, keyed on passport_id.
                            if (key.Equals("passport_id"))
                                return nvc["passport_id"];
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            return null;
        }

        /// <summary>
        /// Splits url at its first '?' into baseUrl and a collection of query parameters. An empty
        /// url gives an empty baseUrl. With no '?' the whole url becomes the base. A trailing '?'
        /// leaves the collection empty.
        /// </summary>
        private static void ParseUrl(string url, out string baseUrl, out NameValueCollection nvc)
        {
            if (url == null)
            {
                throw new ArgumentNullException("url");
            }
            nvc = new NameValueCollection();
            baseUrl = string.Empty;
            if (url == string.Empty)
            {
                return;
            }
            int queryIndex = url.IndexOf('?');
            if (queryIndex == -1)
            {
                baseUrl = url;
                return;
            }
            baseUrl = url.Substring(0, queryIndex);
            if (queryIndex == url.Length - 1)
            {
                return;
            }
            string queryString = url.Substring(queryIndex + 1);
            // Each match takes a run of word characters as the name and everything up to the next
            // '&' as the value, with no URL decoding. Pairs without '=' or with an empty value are
            // skipped, so for a=1&b=&c=3 only a and c are added. A '#' and anything after it stay
            // inside the last value.
            var re = new Regex(@"(^|&)?(\w+)=([^&]+)(&|$)?", RegexOptions.Compiled);
            var matchs = re.Matches(queryString);
            foreach (Match match in matchs)
            {
                nvc.Add(match.Result("$2"), match.Result("$3"));
            }
        }

        /// <summary>
        /// 获取邀请标题
        /// </summary>
        /// <param name="party"></param>
        /// <returns></returns>
        public static string GetInviteTitle(this Party party)
        {
            if (party != null)
            {
                return String.Format("邀请：{0}", party.Name);
            }
            return null;
        }

        /// <summary>
        /// 获取聚会的链接
        /// </summary>
        /// <param name="party"></param>
        /// <returns></returns>
        public static string GetInviteUrl(this Party party)
        {
            if (party != null)
            {
                // The id goes in the "party_id" parameter, the one GetPartyId reads.
                string url = "http://s.party-links.example/web/party?party_id=" + party.PartyId.ToString();
                return url;
            }
            return null;
        }

        /// <summary>
        /// 获取邀请图片链接
        /// </summary>
        /// <param name="party"></param>
        /// <returns></returns>
        public static string GetInviteImageUrl(this Party party)
        {
            string format = @"http://s.party-links.example/web/content/images/{0}.png";
            // GetImageName handles a null party, so this always returns a URL, ending in logo.png
            // when no type matches.
            return String.Format(format, GetImageName(party));
        }

        /// <summary>
        /// Both sides are lower-cased, so case differences between the stored type and the text of
        /// each PartyType member do not matter. A null party, an empty type or a value matching
        /// none of the nine members gives "logo".
        /// </summary>
        public static string GetImageName(Party party)
        {
            if (party != null && !string.IsNullOrEmpty(party.PartyType))
            {
                string partyType = party.PartyType.ToLower();
                if (partyType == PartyType.Type1.ToString().ToLower())
                    return "type_01";
                if (partyType == PartyType.Type2.ToString().ToLower())
                    return "type_02";
                if (partyType == PartyType.Type3.ToString().ToLower())
                    return "type_03";
                if (partyType == PartyType.Type4.ToString().ToLower())
                    return "type_04";
                if (partyType == PartyType.Type5.ToString().ToLower())
                    return "type_05";
                if (partyType == PartyType.Type6.ToString().ToLower())
                    return "type_06";
                if (partyType == PartyType.Type7.ToString().ToLower())
                    return "type_07";
                if (partyType == PartyType.Type8.ToString().ToLower())
                    return "type_08";
                if (partyType == PartyType.Type9.ToString().ToLower())
                    return "type_09";
            }
            return "logo";
        }

        /// <summary>
        /// 获取邀请内容
        /// </summary>
        /// <param name="party"></param>
        /// <returns></returns>
        public static string GetInviteContent(this Party party)
        {
            if (party != null)
            {
                // A missing BeginTime and an empty Location are each replaced by the placeholder
                // on their own, so a party with only a location still gets a full sentence.
                return string.Format("时间：{0}, 地点：{1}, 请点击查看详细内容。",
                    !party.BeginTime.HasValue ? "<待定>" : PartyTimeFormatHelper.ToPartyTimeFormat(party.BeginTime),
                    string.IsNullOrEmpty(party.Location) ? "<待定>" : party.Location);
            }
            return null;
        }

        /// <summary>
        /// 获取通行证的链接
        /// </summary>
        /// <param name="profile"></param>
        /// <returns></returns>
        public static string GetInviteUrl(this Profile profile)
        {
            if (profile != null)
            {
                // Uses "passport_id", the parameter GetPassportId reads.
                string url = "http://s.party-links.example/web/addfriend?passport_id=" + profile.PassportId.ToString();
                return url;
            }
            return null;
        }

        /// <summary>
        /// 获取加好友邀请内容
        /// </summary>
        /// <param name="profile"></param>
        /// <returns></returns>
        public static string GetInviteContent(this Profile profile)
        {
            if (profile != null)
            {
                return string.Format("{0}想要在[微聚会]中添加你为好友，点击查看详细内容。",profile.Nickname);
            }
            return null;
        }

        /// <summary>
        /// 获取加好友邀请标题
        /// </summary>
        /// <param name="profile"></param>
        /// <returns></returns>
        public static string GetInviteTitle(this Profile profile)
        {
            if (profile != null)
            {
                return string.Format("{0}想要添加你为好友", profile.Nickname);
            }
            return null;
        }
    }
}
