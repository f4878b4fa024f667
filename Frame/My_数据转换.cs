/*
 * Turns decimal amounts into text built from digit and unit tables, maps characters through paired
 * lookup tables, switches text between full-width and half-width forms, builds short letter codes
 * for text, and counts characters with 255 counting as the cut-off for two units. Every string
 * constant comes from LoadString by integer id, so the tables are rebuilt from ids on each call
 * rather than written inline. The letter-code path runs ShuRuMa → GetPinYin → GetChineseSMSpell,
 * then GetPinYin_B, then GetPinYin_A, each tried only when the previous one gives an empty string.
 * The only shared state is strChineseCharList, which the static constructor fills before any
 * member runs; nothing writes it afterwards.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;


namespace Frame
{
    public class My_数据转换
    {
        /// <summary>
        /// Lookup table read by GetChineseSMSpell: each entry's first character is the code it
        /// yields, and the characters after it are the ones it covers. An entry whose first
        /// character is the searched character does not match that character at position 0.
        /// </summary>
        private static string[] strChineseCharList;

        /// <summary>
        /// Runs once before first use of the class and fills strChineseCharList from consecutive
        /// LoadString ids. Entry order matters because GetChineseSMSpell stops at the first entry
        /// containing a character.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static My_数据转换()
        {
            // 汉字拼音首字母对照表
            strChineseCharList = new string[]
            {
            LoadString(22126), LoadString(22294), LoadString(22462), LoadString(22630), LoadString(22798), LoadString(22966), LoadString(23134), LoadString(23302), LoadString(23470), LoadString(23638),
            LoadString(23806), LoadString(23974), LoadString(24064), LoadString(24232), LoadString(24400), LoadString(24568), LoadString(24736), LoadString(24904), LoadString(25072), LoadString(25240),
            LoadString(25408), LoadString(25576), LoadString(25744), LoadString(25912), LoadString(26080), LoadString(26248), LoadString(26370), LoadString(26538), LoadString(26706), LoadString(26874),
            LoadString(27042), LoadString(27210), LoadString(27378), LoadString(27546), LoadString(27714), LoadString(27882), LoadString(28050), LoadString(28190), LoadString(28358), LoadString(28516),
            LoadString(28684), LoadString(28852), LoadString(29020), LoadString(29188), LoadString(29356), LoadString(29524), LoadString(29692), LoadString(29756), LoadString(29924), LoadString(30092),
            LoadString(30260), LoadString(30428), LoadString(30596), LoadString(30764), LoadString(30932), LoadString(31100), LoadString(31240), LoadString(31408), LoadString(31576), LoadString(31744),
            LoadString(31912), LoadString(32080), LoadString(32248), LoadString(32416), LoadString(32584), LoadString(32752), LoadString(32920), LoadString(33088), LoadString(33256), LoadString(33288),
            LoadString(33456), LoadString(33624), LoadString(33792), LoadString(33960), LoadString(34128), LoadString(34296), LoadString(34464), LoadString(34632), LoadString(34800), LoadString(34968),
            LoadString(35136), LoadString(35304), LoadString(35472), LoadString(35640), LoadString(35808), LoadString(35976), LoadString(36144), LoadString(36274), LoadString(36442), LoadString(36610),
            LoadString(36778), LoadString(36946), LoadString(37114), LoadString(37282), LoadString(37450), LoadString(37468), LoadString(37636), LoadString(37804), LoadString(37972), LoadString(38140),
            LoadString(38308), LoadString(38476), LoadString(38644), LoadString(38812), LoadString(38980), LoadString(39148), LoadString(39316), LoadString(39484), LoadString(39652), LoadString(39820),
            LoadString(39988), LoadString(40156), LoadString(40324), LoadString(40492), LoadString(40660), LoadString(40684), LoadString(40852), LoadString(41020), LoadString(41188), LoadString(41356),
            LoadString(41524), LoadString(41692), LoadString(41860), LoadString(42028), LoadString(42196), LoadString(42340), LoadString(42508), LoadString(42676), LoadString(42844), LoadString(43012),
            LoadString(43180), LoadString(43302), LoadString(43376), LoadString(43544), LoadString(43712), LoadString(43880), LoadString(44048), LoadString(44216), LoadString(44384), LoadString(44552),
            LoadString(44720), LoadString(44854), LoadString(45022), LoadString(45190), LoadString(45358), LoadString(45526), LoadString(45694), LoadString(45862), LoadString(46030), LoadString(46198),
            LoadString(46366), LoadString(46534), LoadString(46702), LoadString(46870), LoadString(47038), LoadString(47104), LoadString(47272), LoadString(47440), LoadString(47608), LoadString(47776),
            LoadString(47798), LoadString(47966), LoadString(48134), LoadString(48302), LoadString(48470), LoadString(48638), LoadString(48806), LoadString(48974), LoadString(49142), LoadString(49310),
            LoadString(49478), LoadString(49646), LoadString(49814), LoadString(49982), LoadString(50150), LoadString(50318), LoadString(50486), LoadString(50532), LoadString(50700), LoadString(50868),
            LoadString(51036), LoadString(51204), LoadString(51372), LoadString(51540), LoadString(51708), LoadString(51876), LoadString(52044), LoadString(52212), LoadString(52380), LoadString(52486),
            LoadString(52570), LoadString(52738), LoadString(52906), LoadString(53074), LoadString(53242), LoadString(53410), LoadString(53578), LoadString(53746), LoadString(53914), LoadString(53936),
            LoadString(54104), LoadString(54272), LoadString(54440), LoadString(54608), LoadString(54776), LoadString(54944), LoadString(55112), LoadString(55280), LoadString(55448), LoadString(55616),
            LoadString(55784), LoadString(55952), LoadString(56120), LoadString(56288), LoadString(56456), LoadString(56624), LoadString(56792), LoadString(56960), LoadString(56984), LoadString(57152),
            LoadString(57320), LoadString(57488), LoadString(57656), LoadString(57824), LoadString(57992), LoadString(58160), LoadString(58328), LoadString(58496), LoadString(58664), LoadString(58832),
            LoadString(59000), LoadString(59168), LoadString(59336), LoadString(59504), LoadString(59672), LoadString(59840), LoadString(60008), LoadString(60176), LoadString(60344), LoadString(60512),
            LoadString(60680), LoadString(60848), LoadString(61016), LoadString(61184), LoadString(61352), LoadString(61466), LoadString(61634), LoadString(61802), LoadString(61970), LoadString(62138),
            LoadString(62306), LoadString(62474), LoadString(62642), LoadString(62810), LoadString(62978), LoadString(63146), LoadString(63314), LoadString(63482), LoadString(63650), LoadString(63818),
            LoadString(63986), LoadString(64154), LoadString(64322), LoadString(64490), LoadString(64658), LoadString(64826), LoadString(64994), LoadString(65162), LoadString(65330), LoadString(65498)
            };
        }

        /// <summary>
        /// All other members are static, so an instance carries no state and this constructor does
        /// nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public My_数据转换()
        {
            // 构造函数
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LoadString(int id)
        {
            // Every string in the class passes through here. The cast succeeds for a string or
            // null, and throws InvalidCastException if the call returns any other object for an
            // id.
            return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

        /// <summary>
        /// DisplayZero true returns the raw digit-and-unit sequence; false runs the collapsing
        /// replacements below. Both tables are rebuilt from LoadString on every call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ToChineseMoney(decimal DataInput, bool DisplayZero)
        {
            // 中文单位，从最低位开始
            string[] unitDefine = new string[]
            {
            LoadString(12796), LoadString(12802), LoadString(3532), LoadString(21132), LoadString(21138), LoadString(21144),
            LoadString(21150), LoadString(21132), LoadString(21138), LoadString(21144), LoadString(21156), LoadString(21132),
            LoadString(21138), LoadString(21144), LoadString(21162), LoadString(21132), LoadString(21138), LoadString(21144)
            };

            // 中文数字定义，从0到9
            string[] numDefine = new string[]
            {
            LoadString(21168),
            LoadString(21174),
            LoadString(21180),
            LoadString(21186),
            LoadString(21192),
            LoadString(21198),
            LoadString(21204),
            LoadString(21210),
            LoadString(21216),
            LoadString(21222)
            };

            string money = DataInput.ToString(LoadString(10614));
            int decimalOffset;      // 小数位数偏移

            if (money.IndexOf(LoadString(12216)) != -1)
            {
                // The result equals 2 minus the count of characters after the separator. For
                // "123.45" (length 6, separator at index 3) it is 3+3-6 = 0; for "123.4" it is
                // 3+3-5 = 1.
                decimalOffset = money.IndexOf(LoadString(12216)) + 3 - money.Length;
            }
            else
            {
                // With no separator the string is treated as having zero decimal digits, so the
                // last integer digit gets unitDefine[2].
                decimalOffset = 2;
            }
            // A negative offset means more than two characters follow the separator; no unit index
            // exists for them, so the string loaded by id 21228 is returned.
            if (decimalOffset < 0)
            {
                return LoadString(21228);
            }

            // Drops the separator so digits and unit positions line up as one run, ending with the
            // lowest place.
            string digits = money.Replace(LoadString(12216), "");
            string chineseStr = "";    // 返回值
            // For a negative amount the formatted string starts with a sign character. It is
            // replaced by the prefix from id 21298, and removing it keeps every remaining
            // character a digit.
            if (DataInput < 0)
            {
                chineseStr = LoadString(21298);
                digits = digits.Remove(0, 1);
            }

            // r counts down from the highest place; the digit at index Length-r gets
            // unitDefine[r-1+offset]. For digits "12345" with offset 0, '1' gets unitDefine[4] and
            // '5' gets unitDefine[0]. The largest index is Length-1+offset, which must stay at
            // most 17, so at most 16 integer digits are allowed before IndexOutOfRangeException.
            for (int r = digits.Length; r > 0; r--)
            {
                // 找出该数值代表的汉字
                chineseStr = string.Concat(chineseStr, numDefine[Convert.ToInt16(digits[digits.Length - r].ToString())]);
                // 将对应的单位添加到最后
                chineseStr = string.Concat(chineseStr, unitDefine[r - 1 + decimalOffset]);
            }

            // Early return skips all replacements, so every zero digit and its unit stay in the
            // output.
            if (DisplayZero)
            {
                return chineseStr;
            }

            // 替换一些特殊的汉字
            chineseStr = chineseStr.Replace(LoadString(21304), LoadString(21168));
            // The replacements run in sequence, each on the previous output, so changing the order
            // changes the results. Targets 21168 and 3532 are numDefine[0] and unitDefine[2], and
            // 21150, 21156 and 21162 are unitDefine[6], [10] and [14].
            chineseStr = chineseStr.Replace(LoadString(21312), LoadString(21168));
            chineseStr = chineseStr.Replace(LoadString(21320), LoadString(21168));
            chineseStr = chineseStr.Replace(LoadString(21328), LoadString(3532));
            chineseStr = chineseStr.Replace(LoadString(21342), "");
            chineseStr = chineseStr.Replace(LoadString(21356), "");
            chineseStr = chineseStr.Replace(LoadString(21370), "");
            chineseStr = chineseStr.Replace(LoadString(21384), LoadString(21168));
            chineseStr = chineseStr.Replace(LoadString(21394), LoadString(21168));
            chineseStr = chineseStr.Replace(LoadString(21402), LoadString(3532));
            chineseStr = chineseStr.Replace(LoadString(21410), LoadString(21150));
            chineseStr = chineseStr.Replace(LoadString(21418), LoadString(21156));
            chineseStr = chineseStr.Replace(LoadString(21426), LoadString(21162));

            // If the collapsed text begins with the unitDefine[2] string, only its first character
            // is removed.
            if (chineseStr.StartsWith(LoadString(3532)))
            {
                chineseStr = chineseStr.Remove(0, 1);
            }

            return chineseStr;
        }

        /// <summary>
        /// Same as the two-argument overload with DisplayZero false, so zeros are collapsed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ToChineseMoney(decimal DataInput)
        {
            // 把金额换算成中文描述的过程
            return ToChineseMoney(DataInput, false);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string getNum(string val)
        {
            // For a string argument ToString returns the same text, so a null val throws
            // NullReferenceException here.
            string str = val.ToString();
            string result = "";
            // numbers and sourceNumbers are parallel: a character equal to sourceNumbers[j]
            // becomes numbers[j]. numbers[9] uses id 21168, the same string as numDefine[0] in
            // ToChineseMoney.
            string[] numbers = new string[] { LoadString(21434), LoadString(21440), LoadString(21446), LoadString(21452), LoadString(21458), LoadString(21464), LoadString(21470), LoadString(21476), LoadString(21482), LoadString(21168) };
            string[] sourceNumbers = new string[] { LoadString(21488), LoadString(6326), LoadString(21494), LoadString(21500), LoadString(9000), LoadString(21506), LoadString(21512), LoadString(21518), LoadString(21524), LoadString(10760) };
            for (int i = 0; i < str.Length; i++)
            {
                // Each piece is a one-character string compared with Equals, so a table entry
                // longer than one character can never match.
                string ch = str.Substring(i, 1);
                for (int j = 0; j < sourceNumbers.Length; j++)
                {
                    // The first matching index wins, and characters that match nothing are
                    // dropped. Input with no matches, or empty input, returns "".
                    if (ch.Equals(sourceNumbers[j]))
                    {
                        result += numbers[j];
                        break;
                    }
                }
            }
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string str_转换全角为半角(string source)
        {
            // Capacity and maximum capacity are both the input length. Each input character
            // appends one output piece.
            StringBuilder stringBuilder = new StringBuilder(source.Length, source.Length);
            if (source == "")
            {
                return "";
            }
            for (int i = 0; i < source.Length; i++)
            {
                if (source[i] < '！' || source[i] > '｝')
                {
                    if (source[i] == '　')
                    {
                        stringBuilder.Append(LoadString(340));
                        continue;
                    }
                    stringBuilder.Append(source[i]);
                    continue;
                }
                // Example: U+FF21 minus 65248 gives U+0041 'A'.
                stringBuilder.Append((char)(source[i] - 65248));
            }
            return stringBuilder.ToString();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string str_转换半角为全角(string input)
        {
            // Works on a copy of the characters, so input of any length maps one character to one
            // character.
            char[] array = input.ToCharArray();
            for (int i = 0; i < array.Length; i++)
            {
                // The ASCII space is handled before the general shift because adding 65248 to it
                // would not give U+3000.
                if (array[i] == ' ')
                {
                    array[i] = '　';
                }
                else if (array[i] < '\u007f')
                {
                    // Each character below U+007F is raised by 65248; 'A' (0x41) becomes U+FF21.
                    // Characters at or above U+007F are left unchanged.
                    array[i] = (char)(array[i] + 65248);
                }
            }
            return new string(array);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ShuRuMa(string TextStr)
        {
            // Trim throws on null. Removing the strings for ids 340 and 21530 before the empty
            // check means input made only of them returns "".
            TextStr = TextStr.Trim();
            TextStr = TextStr.Replace(LoadString(340), "");
            TextStr = TextStr.Replace(LoadString(21530), "");
            if (TextStr == "")
            {
                return "";
            }
            // The twelve replacements run in order on the trimmed text, so a later pattern also
            // sees what earlier ones produced. Several share a target (21576 twice, 21590 twice).
            TextStr = TextStr.Replace(LoadString(21536), LoadString(21544));
            TextStr = TextStr.Replace(LoadString(21552), LoadString(21560));
            TextStr = TextStr.Replace(LoadString(21568), LoadString(21576));
            TextStr = TextStr.Replace(LoadString(21584), LoadString(21590));
            TextStr = TextStr.Replace(LoadString(21596), LoadString(21576));
            TextStr = TextStr.Replace(LoadString(21604), LoadString(21612));
            TextStr = TextStr.Replace(LoadString(21620), LoadString(21628));
            TextStr = TextStr.Replace(LoadString(21636), LoadString(21644));
            TextStr = TextStr.Replace(LoadString(21434), LoadString(21652));
            TextStr = TextStr.Replace(LoadString(21658), LoadString(21590));
            TextStr = TextStr.Replace(LoadString(21664), LoadString(21670));
            TextStr = TextStr.Replace(LoadString(21676), LoadString(21684));
            int length = TextStr.Length;
            string text = "";
            string[] array = new string[length];
            for (int i = 0; i < length; i++)
            {
                array[i] = TextStr.Substring(i, 1);
                // Characters matching either pattern from ids 21692 or 21732 add nothing to the
                // code; the rest go one at a time to GetPinYin.
                if (System.Text.RegularExpressions.Regex.IsMatch(array[i], LoadString(21692)))
                {
                    continue;
                }
                if (System.Text.RegularExpressions.Regex.IsMatch(array[i], LoadString(21732)))
                {
                    continue;
                }
                // GetPinYin receives a one-character string, which meets its need for a non-empty
                // argument.
                text += GetPinYin(array[i]);
            }
            // The concatenated codes are then stripped of the two strings that To_过滤特殊字符 removes.
            return To_过滤特殊字符(text);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string To_过滤特殊字符(string TextStr)
        {
            // Both strings are removed wherever they occur, including inside longer runs. A null
            // TextStr throws NullReferenceException.
            TextStr = TextStr.Replace(LoadString(16), "");
            TextStr = TextStr.Replace(LoadString(15286), "");
            return TextStr;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string GetPinYin(object str)
        {
            // 将汉字转化为小写拼音首字母
            string text = GetChineseSMSpell((string)str, true);
            if (text != "")
            {
                return text.ToLower();
            }
            // Only the first character is examined, so str must be a non-empty string or indexing
            // throws.
            text = GetPinYin_B(((string)str)[0]);
            if (text != "")
            {
                return text;
            }
            // Last fallback; it may return str itself when no threshold applies.
            return GetPinYin_A(str);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string GetPinYin_A(object str)
        {
            // string.CompareTo is culture-sensitive, so the chain depends on the current culture.
            // Each threshold returns the result paired with it, which only partitions the input if
            // the thresholds sort ascending under that comparison. Below the first threshold (id
            // 21772) or at or above the last (id 22012), the input comes back unchanged. The 23
            // results are the same ids, in the same order, as in GetPinYin_B.
            string text = (string)str;
            if (text.CompareTo(LoadString(21772)) < 0) return text;
            if (text.CompareTo(LoadString(21476)) < 0) return LoadString(21778);
            if (text.CompareTo(LoadString(21784)) < 0) return LoadString(21790);
            if (text.CompareTo(LoadString(21796)) < 0) return LoadString(21802);
            if (text.CompareTo(LoadString(21808)) < 0) return LoadString(21814);
            if (text.CompareTo(LoadString(21820)) < 0) return LoadString(21826);
            if (text.CompareTo(LoadString(21832)) < 0) return LoadString(21670);
            if (text.CompareTo(LoadString(21838)) < 0) return LoadString(21844);
            if (text.CompareTo(LoadString(21850)) < 0) return LoadString(21856);
            if (text.CompareTo(LoadString(21862)) < 0) return LoadString(21868);
            if (text.CompareTo(LoadString(21874)) < 0) return LoadString(21880);
            if (text.CompareTo(LoadString(21886)) < 0) return LoadString(21892);
            if (text.CompareTo(LoadString(21898)) < 0) return LoadString(21904);
            if (text.CompareTo(LoadString(21910)) < 0) return LoadString(21916);
            if (text.CompareTo(LoadString(21922)) < 0) return LoadString(21928);
            if (text.CompareTo(LoadString(21470)) < 0) return LoadString(21934);
            if (text.CompareTo(LoadString(21940)) < 0) return LoadString(21946);
            if (text.CompareTo(LoadString(21952)) < 0) return LoadString(21958);
            if (text.CompareTo(LoadString(21964)) < 0) return LoadString(21590);
            if (text.CompareTo(LoadString(21970)) < 0) return LoadString(21976);
            if (text.CompareTo(LoadString(21982)) < 0) return LoadString(21988);
            if (text.CompareTo(LoadString(21994)) < 0) return LoadString(22000);
            if (text.CompareTo(LoadString(22006)) < 0) return LoadString(21652);
            if (text.CompareTo(LoadString(22012)) < 0) return LoadString(22018);
            return text;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string GetPinYin_B(char chinese)
        {
            try
            {
                // The encoding is found by the name loaded from id 22024. A failure here or in the
                // conversion is caught below and gives "".
                Encoding encoding = Encoding.GetEncoding(LoadString(22024));
                byte[] bytes = Encoding.Unicode.GetBytes(new char[]
                {
                chinese
                });
                byte[] array = Encoding.Convert(Encoding.Unicode, encoding, bytes);
                string result = "";
                // A single-byte result means the character has no two-byte form in that encoding,
                // so the character itself is returned.
                if (array.Length < 2)
                {
                    result = chinese.ToString();
                }
                else
                {
                    // The two bytes are combined big-endian: bytes 0xB0, 0xA1 give 176*256 + 161 =
                    // 45217, the lower bound of the first range.
                    int num = (int)array[0] << 8;
                    num += (int)array[1];
                    // Ranges are inclusive and tried in ascending order. Values in the gaps
                    // 52209–52217 and 53641–53688, or outside 45217–55289, give "".
                    if (isIn(45217, 45252, num))
                    {
                        result = LoadString(21778);
                    }
                    else if (isIn(45253, 45760, num))
                    {
                        result = LoadString(21790);
                    }
                    else if (isIn(45761, 46317, num))
                    {
                        result = LoadString(21802);
                    }
                    else if (isIn(46318, 46825, num))
                    {
                        result = LoadString(21814);
                    }
                    else if (isIn(46826, 47009, num))
                    {
                        result = LoadString(21826);
                    }
                    else if (isIn(47010, 47296, num))
                    {
                        result = LoadString(21670);
                    }
                    else if (isIn(47297, 47613, num))
                    {
                        result = LoadString(21844);
                    }
                    else if (isIn(47614, 48118, num))
                    {
                        result = LoadString(21856);
                    }
                    else if (isIn(48119, 49061, num))
                    {
                        result = LoadString(21868);
                    }
                    else if (isIn(49062, 49323, num))
                    {
                        result = LoadString(21880);
                    }
                    else if (isIn(49324, 49895, num))
                    {
                        result = LoadString(21892);
                    }
                    else if (isIn(49896, 50370, num))
                    {
                        result = LoadString(21904);
                    }
                    else if (isIn(50371, 50613, num))
                    {
                        result = LoadString(21916);
                    }
                    else if (isIn(50614, 50621, num))
                    {
                        result = LoadString(21928);
                    }
                    else if (isIn(50622, 50905, num))
                    {
                        result = LoadString(21934);
                    }
                    else if (isIn(50906, 51386, num))
                    {
                        result = LoadString(21946);
                    }
                    else if (isIn(51387, 51445, num))
                    {
                        result = LoadString(21958);
                    }
                    else if (isIn(51446, 52208, num))
                    {
                        result = LoadString(21590);
                    }
                    else if (isIn(52218, 52697, num))
                    {
                        result = LoadString(21976);
                    }
                    else if (isIn(52698, 52979, num))
                    {
                        result = LoadString(21988);
                    }
                    else if (isIn(52980, 53640, num))
                    {
                        result = LoadString(22000);
                    }
                    else if (isIn(53689, 54480, num))
                    {
                        result = LoadString(21652);
                    }
                    else if (isIn(54481, 55289, num))
                    {
                        result = LoadString(22018);
                    }
                    else
                    {
                        result = "";
                    }
                }
                return result;
            }
            catch
            {
            }
            // Reached only when an exception was swallowed; callers then move on to the next
            // fallback.
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool isIn(int Lp, int Hp, int Value)
        {
            // 所有检查是包含上下限的，所以用!(小于下限||大于上限)来判断
            return !(Value < Lp || Value > Hp);
        }

        /// <summary>
        /// 获取汉字拼音首字母（字母原样转为大写）。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetChineseSMSpell(string chineseString, bool isReturnFirst)
        {
            StringBuilder stringBuilder = new StringBuilder();
            // 汉语拼音首字母对照表
            string[] array = strChineseCharList;
            // Null or empty input returns "" without scanning the table.
            if (chineseString == null)
            {
                return "";
            }
            if (chineseString.Length == 0)
            {
                return "";
            }
            stringBuilder = new StringBuilder();
            for (int i = 0; i < chineseString.Length; i++)
            {
                char c = chineseString[i];
                // Only ASCII letters and characters from U+4E00 to U+9FA5 contribute; digits,
                // punctuation and other characters are skipped.
                if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '一' && c <= '龥'))
                {
                    if (c >= 'a' && c <= 'z')
                    {
                        stringBuilder.Append(char.ToUpper(c));
                    }
                    else if (c >= 'A' && c <= 'Z')
                    {
                        stringBuilder.Append(c);
                    }
                    else
                    {
                        for (int j = 0; j < array.Length; j++)
                        {
                            // IndexOf > 0 skips position 0, which holds the entry's code. A
                            // character found in no entry adds nothing, and one found in several
                            // takes the earliest entry's code.
                            if (array[j].IndexOf(c) > 0)
                            {
                                stringBuilder.Append(array[j][0]);
                                break;
                            }
                        }
                    }
                }
            }
            // An empty builder here means no character contributed, so "" is returned and
            // Substring never sees an empty string.
            if (stringBuilder.Length < 1)
            {
                return "";
            }
            // With isReturnFirst only the code of the first contributing character is kept; for
            // "aB" that is "A".
            if (isReturnFirst)
            {
                return stringBuilder.ToString().Substring(0, 1);
            }
            return stringBuilder.ToString();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ShuRuMa(string TextStr, int maxLength)
        {
            // Trim throws on null.
            TextStr = TextStr.Trim();
            if (TextStr == "")
            {
                return "";
            }
            // Only codes whose lowercase form is a substring of this string (id 22040) are
            // appended. An unmapped character that GetPinYin_FirstNumber returns unchanged is kept
            // only if it also occurs there.
            string letters = LoadString(22040);
            string text = "";
            int length = TextStr.Length;
            string[] array = new string[length];
            for (int i = 0; i < length; i++)
            {
                array[i] = TextStr.Substring(i, 1);
                string text2 = GetPinYin_FirstNumber(array[i]);
                text2 = text2.ToLower();
                if (letters.Contains(text2))
                {
                    text += text2;
                }
                // The length check runs after each append, so a piece longer than one character
                // can push the result past maxLength. With maxLength 0 or less, the loop stops
                // after the first character.
                if (text.Length >= maxLength)
                {
                    break;
                }
            }
            return text;
        }

        // 数据输入码处理
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetPinYin_FirstNumber(string str)
        {
            // One exact match (id 22120) is checked before the threshold chain and returns the
            // same result as the thirteenth range. The chain itself copies GetPinYin_A, so the
            // same culture-dependent ordering rule applies.
            if (str == LoadString(22120)) return LoadString(21904);
            if (str.CompareTo(LoadString(21772)) < 0) return str;
            if (str.CompareTo(LoadString(21476)) < 0) return LoadString(21778);
            if (str.CompareTo(LoadString(21784)) < 0) return LoadString(21790);
            if (str.CompareTo(LoadString(21796)) < 0) return LoadString(21802);
            if (str.CompareTo(LoadString(21808)) < 0) return LoadString(21814);
            if (str.CompareTo(LoadString(21820)) < 0) return LoadString(21826);
            if (str.CompareTo(LoadString(21832)) < 0) return LoadString(21670);
            if (str.CompareTo(LoadString(21838)) < 0) return LoadString(21844);
            if (str.CompareTo(LoadString(21850)) < 0) return LoadString(21856);
            if (str.CompareTo(LoadString(21862)) < 0) return LoadString(21868);
            if (str.CompareTo(LoadString(21874)) < 0) return LoadString(21880);
            if (str.CompareTo(LoadString(21886)) < 0) return LoadString(21892);
            if (str.CompareTo(LoadString(21898)) < 0) return LoadString(21904);
            if (str.CompareTo(LoadString(21910)) < 0) return LoadString(21916);
            if (str.CompareTo(LoadString(21922)) < 0) return LoadString(21928);
            if (str.CompareTo(LoadString(21470)) < 0) return LoadString(21934);
            if (str.CompareTo(LoadString(21940)) < 0) return LoadString(21946);
            if (str.CompareTo(LoadString(21952)) < 0) return LoadString(21958);
            if (str.CompareTo(LoadString(21964)) < 0) return LoadString(21590);
            if (str.CompareTo(LoadString(21970)) < 0) return LoadString(21976);
            if (str.CompareTo(LoadString(21982)) < 0) return LoadString(21988);
            if (str.CompareTo(LoadString(21994)) < 0) return LoadString(22000);
            if (str.CompareTo(LoadString(22006)) < 0) return LoadString(21652);
            if (str.CompareTo(LoadString(22012)) < 0) return LoadString(22018);
            return str;
        }

        #region // 获取字节数
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int Get_BytesCount(string words)
        {
            // 判断字符个数   
            int new_len = 0; ;
            // Counts UTF-16 code units, not text elements: "a中" gives 1 + 2 = 3, and a surrogate
            // pair counts 4. Null words throws NullReferenceException.
            char[] chars = words.ToCharArray();
            for (int i = 0; i < words.Length; i++)
            {
                if ((int)chars[i] > 255)
                    new_len += 2;//如果是汉字则占2个字节
                else
                    new_len += 1;//.[0-9] or 其他ansi字符占用一个字节
            }
            return new_len;
        }
        #endregion
    }
}
