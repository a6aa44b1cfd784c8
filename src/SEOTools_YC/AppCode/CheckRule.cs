/*
 * Measures how much of a passage Baidu highlights in its results. CheckRed fetches one results
 * page for the passage, splits it into result blocks and counts the blocks whose highlighted runs
 * reach the SoftInfo thresholds. It reads those thresholds on every call, so a RedCount saved
 * through SetForm applies to the next check.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace SEOTools_YC.AppCode
{
    public class CheckRule
    {
        /// <summary>
        /// 验证搜索引擎飘红个数
        /// </summary>
        /// <param name="str">验证内容</param>
        /// <param name="YCCount">飘红个数</param>
        /// <param name="YCType">高亮显示模式</param>
        /// <param name="SearchCount">搜索统计</param>
        public static int CheckRed(string str, out int YCCount, out string YCType, out int SearchCount)
        {
            int redResultCount = 0;
            int ycMaxCount = 0;
            int ycMinCount = 0;
            YCType = "max";
            YCCount = 0;
            SearchCount = 0;

            // The passage goes URL-encoded into wd, and rn=20 asks for 20 results. Only this one
            // page is examined, so every count comes from it.
            string url = "http://www.baidu.com/s?wd=" + HttpHelper.UrlEncode(str) + "&rn=20&lm=0";
            string htmStr = HttpHelper.GetWebPageContent(url, Encoding.UTF8);
            // On the no-results notice the method returns 0, leaving YCCount and SearchCount at 0
            // and YCType at "max".
            if (htmStr.Contains("抱歉，没有找到与"))
                return 0;

            MatchCollection searchMatchCollection = HttpHelper.GetMidValue("<h3 class=\"t\">", "</table>", htmStr);
            SearchCount = searchMatchCollection.Count;
            foreach (Match searchMatch in searchMatchCollection)
            {
                string searchMatchValue = searchMatch.Value;
                MatchCollection searchResultMatchCollection = HttpHelper.GetMidValue("<em>", "</em>", searchMatchValue);
                for (int i = 0; i < searchResultMatchCollection.Count; i++)
                {
                    // A block counts at most once: the break stops at the first highlight of
                    // RedCount or more. With RedCount 10, highlights of 12 and 30 add 1.
                    if (searchResultMatchCollection[i].Length >= SoftInfo.RedCount)
                    {
                        redResultCount++;
                        break;
                    }
                }

                // Only the first highlight of YCDefaultCount or more decides: with 15 and 8, a
                // block whose highlights run 9 then 20 adds to ycMinCount only.
                for (int i = 0; i < searchResultMatchCollection.Count; i++)
                {
                    if (searchResultMatchCollection[i].Length >= SoftInfo.YCRedCount)
                    {
                        ycMaxCount++;
                        break;
                    }
                    else if (searchResultMatchCollection[i].Length >= SoftInfo.YCDefaultCount)
                    {
                        ycMinCount++;
                        break;
                    }
                }
            }
            // Any block reaching YCRedCount makes the result "max" and drops the min tally. Thus 1
            // max block and 5 min blocks give YCCount 1, "max", while 0 and 5 give 5, "min".
            if (ycMaxCount > 0)
            {
                YCCount = ycMaxCount;
                YCType = "max";
            }
            else
            {
                YCCount = ycMinCount;
                YCType = "min";
            }

            return redResultCount;
        }
    }
}
