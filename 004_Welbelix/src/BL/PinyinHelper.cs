using System;
using System.Text;

namespace Welbelix.BL
{
    /// <summary>
    /// Pinyin initials of Chinese characters, from the GB2312 level-1 area, which is ordered by pinyin.
    /// </summary>
    public static class PinyinHelper
    {
        // The first level-1 character of each initial, in GB2312 order; none start with i, u or v.
        private const string FIRSTS = "啊芭擦搭蛾发噶哈击喀垃妈拿哦啪期然撒塌挖昔压匝";
        private const string INITIALS = "abcdefghjklmnopqrstwxyz";
        private static readonly Encoding gb2312;

        static PinyinHelper()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            gb2312 = Encoding.GetEncoding("GB2312");
        }

        private static int GetCode(char c)
        {
            var bytes = gb2312.GetBytes(c.ToString());
            return bytes.Length == 2 ? bytes[0] * 256 + bytes[1] : 0;
        }

        /// <summary>
        /// True when the first character is a CJK unified ideograph.
        /// </summary>
        public static bool IsHanZi(string text)
        {
            return !string.IsNullOrEmpty(text) && text[0] >= '\u4e00' && text[0] <= '\u9fa5';
        }

        /// <summary>
        /// The lower-case pinyin initial of the first character, or "*" when it is not a level-1 GB2312 character.
        /// </summary>
        public static string GetPYChar(string text)
        {
            if (!IsHanZi(text))
            {
                return "*";
            }
            int code = GetCode(text[0]);
            if (code < GetCode(FIRSTS[0]) || code > 0xD7F9)
            {
                return "*";
            }
            int i = FIRSTS.Length - 1;
            while (code < GetCode(FIRSTS[i]))
            {
                i--;
            }
            return INITIALS[i].ToString();
        }
    }
}
