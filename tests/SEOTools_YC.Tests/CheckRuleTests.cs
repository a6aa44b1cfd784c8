/*
 * Checks CheckRule.CheckRed against fake result pages served by TestServer. Because TestServer
 * stands as the proxy, the request line carries the full search URL.
 */
using System.Linq;
using SEOTools_YC.AppCode;
using Xunit;

namespace SEOTools_YC.Tests
{
    public class CheckRuleTests
    {
        /// <summary>
        /// A result page as the search engine gives it: one block a result, each holding
        /// highlights of the given lengths.
        /// </summary>
        public static string ResultPage(params int[][] blocks)
        {
            return "<html><body><div id=\"content_left\">" + string.Concat(blocks.Select(ems =>
                "<table class=\"result\"><tr><td><h3 class=\"t\"><a href=\"#\">标题</a></h3><div>文字"
                + string.Concat(ems.Select(n => "<em>" + new string('红', n) + "</em>，")) + "</div></td></tr></table>"))
                + "</div></body></html>";
        }

        public const string NoResultPage = "<html><body><p>抱歉，没有找到与<em>查询</em>相关的网页。</p></body></html>";

        private static object[] Check(string page)
        {
            using (TestServer server = new TestServer(line => System.Text.Encoding.UTF8.GetBytes(page)))
            {
                int ycCount, searchCount;
                string ycType;
                int redCount = CheckRule.CheckRed("查询 文字", out ycCount, out ycType, out searchCount);
                // The comparison ignores case, so the percent-escapes may be in either case. The
                // rn=20 and lm=0 parameters must follow the query.
                Assert.StartsWith("GET http://www.baidu.com/s?wd=" + HttpHelper.UrlEncode("查询 文字") + "&rn=20&lm=0 ", server.LastHead, System.StringComparison.OrdinalIgnoreCase);
                return new object[] { redCount, ycType, ycCount, searchCount };
            }
        }

        [Fact]
        public void CheckRedCountsBlocksWithALongHighlightOnceAndTalliesMax()
        {
            // The second block holds two long highlights but adds one red, not two. searchCount is
            // the three result blocks.
            Assert.Equal(new object[] { 2, "max", 1, 3 }, Check(ResultPage(new[] { 3, 16 }, new[] { 10, 12 }, new[] { 3, 7 })));
        }

        [Fact]
        public void CheckRedTalliesMinWhenNoHighlightReachesTheMaxLength()
        {
            Assert.Equal(new object[] { 2, "min", 2, 3 }, Check(ResultPage(new[] { 9, 20 }, new[] { 12 }, new int[0])));
        }

        [Fact]
        public void CheckRedGivesZeroForTheNoResultsPage()
        {
            // The no-results page's highlight lies outside any result block and counts nothing,
            // while the type is still 'max'.
            Assert.Equal(new object[] { 0, "max", 0, 0 }, Check(NoResultPage));
        }
    }
}
