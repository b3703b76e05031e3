/*
 * Finds banned words from the shared trie in chat text and masks them. Replace first strips some
 * emoji. ReplaceSymbol then walks the text left to right, asking QueryLen at each position
 * how long a banned word starts there while skipping characters listed in sym. Each match becomes
 * one star, and the text it covered is consumed. Query only reports whether the text starts with a
 * match. The class also turns the native keyboard height into a fraction of the screen.
 */
using System.Text;
using System.Text.RegularExpressions;
using LitJson;
using Soldevio.SDK;
using UnityEngine;

namespace Soldevio.Core
{
    public class PelviLioKeyWordTools : PelviLioSingleton<PelviLioKeyWordTools>
    {
        public KeyWordTreeB keyTreeB;

        /// <summary>
        /// Separator characters that are skipped inside a match, so that spaces or punctuation
        /// placed between letters do not hide a banned word. They are counted apart from the
        /// matched length.
        /// </summary>
        private const string sym = " /\\!@#$%^&*￥…（）！()-=_+—~·`';:,<>?？，。：；、'‘’“”【】[]{}|\"";

        /// <summary>
        /// Checks only for a match beginning at the first character, after any leading separators,
        /// not anywhere in the text.
        /// </summary>
        public bool Query(string word)
        {
            byte symbol;
            return 0 < QueryLen(word, out symbol, keyTreeB);
        }

        public string Replace(string word)
        {
            return ReplaceSymbol(FilterEmoji(word));
        }

        public string FilterEmoji(string word)
        {
			// Matches surrogate pairs D83C+DF00..DFFF and D83D+DC00..DE4F, which are code points
			// U+1F300 to U+1F64F; other emoji ranges are kept. The regex is built on every call.
			string emojiStr = @"\ud83c[\udf00-\udfff]|\ud83d[\udc00-\ude4f]";
			Regex rEmoji = new Regex(emojiStr);
			return rEmoji.Replace(word, string.Empty);
		}

        private KeyWordTreeB GetDataByKey(char key, KeyWordTreeB parent)
        {
            foreach (var data in parent.listData)
            {
                if (key == data.charKey)
                {
                    return data;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the btDepth of the deepest word-end node reached by following word's characters
        /// from parent's children, or 0 if none is reached; symbol receives the number of
        /// separators skipped. Example with the root at depth 0, banned word "ab" and input "a.bc":
        /// 'a' matches but is not an end, '.' is skipped so symbolNum becomes 1, 'b' is an end, and
        /// the recursion on "c" finds nothing. The result is 2 with symbol 1, so the caller drops 3
        /// characters.
        /// </summary>
        private int QueryLen(string word, out byte symbol, KeyWordTreeB parent, byte symbolNum = 0)
        {
            if (null == parent)
            {
                symbol = symbolNum;
                return 0;
            }

            if (string.IsNullOrEmpty(word))
            {
                symbol = symbolNum;
                return 0; 
            }

            var key = word[0];
            for (int i = 0; i < sym.Length; i++)
            {
                char symKey = sym[i];
                if (key == symKey)
                {
                    symbolNum++;
                    symbol = symbolNum;
                    return QueryLen(word.Substring(1), out symbol, parent, symbolNum);
                }
            }
            var data = GetDataByKey(key, parent);
            if (null != data)
            {
                symbol = symbolNum;
                if (true == data.isTheEnd)
                {
                    var num = QueryLen(word.Substring(1), out symbol, data, symbolNum);
                    if (0 == num)
                    {
                        symbol = symbolNum;
                    }
                    // Prefers the longest word: a deeper word end found further on wins, otherwise
                    // this node's own depth is the match length.
                    return 0 < num ? num : data.btDepth;
                }
                else
                {
                    // A partial path that runs out of text, or later meets a character with no
                    // child, yields 0. So "abx" reports nothing when only "abc" is banned.
                    return 1 < word.Length ? QueryLen(word.Substring(1), out symbol, data, symbolNum) : 0;
                }
            }
            symbol = symbolNum;
            return 0;
        }

        /// <summary>
        /// Each pass either copies one character or replaces a whole match, including its skipped
        /// separators, with a single star. With "ab" banned, "xaby" becomes "x*y". Every pass
        /// shortens word, so the loop ends.
        /// </summary>
        private string ReplaceSymbol(string word)
        {
            if (string.IsNullOrEmpty(word))
            {
                return string.Empty;
            }
            var sb = new StringBuilder();
            while (0 < word.Length)
            {
                var num = 0;
                byte symbol;
                num = QueryLen(word, out symbol, keyTreeB);
                if (0 == num)
                {
                    sb.Append(word[0]);
                    word = word.Substring(1);
				}
                else
                {
                    sb.Append("*");
                    word = word.Substring(num + symbol);
                }
            }
            return sb.ToString();
        }

        /* 获得键盘高度 百分百 */
        public float GetKeyBoardHeight()
        {
            // Reads the "height" field from the SDK's JSON reply (an integer, or a number such as the
            // desktop SDK's 0.5) and returns the share of the screen not covered by it. A height of
            // 600 on a 2400-pixel screen gives (2400-600)/2400 = 0.75.
            string jsonS = PelviLioSDKInterface.Instance.SDKCallWithReturn("getKeyboardHeight");
            JsonData keyboardJD = JsonMapper.ToObject(jsonS);
            float keyboardInt = keyboardJD["height"].IsDouble ? (float)(double)keyboardJD["height"] : (int)keyboardJD["height"] * 1f;
            return (Screen.height - keyboardInt) / Screen.height;

        }
    }
}
