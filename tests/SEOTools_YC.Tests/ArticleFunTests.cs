/*
 * Checks ArticleFun's unit counting, where a wide character is two units and an ASCII character
 * one. Covered are GetArticleP's title/content lengths, its cutting into segments of PCount * 2
 * units, and GetSubString, getStr2 and Len.
 */
using System.Collections.Generic;
using System.Linq;
using SEOTools_YC.AppCode;
using Xunit;

namespace SEOTools_YC.Tests
{
    public class ArticleFunTests
    {
        private static int[] Lengths(string article)
        {
            int articleLength, titleLength, contentLength;
            ArticleFun.GetArticleP(article, out articleLength, out titleLength, out contentLength);
            return new[] { articleLength, titleLength, contentLength };
        }

        [Fact]
        public void GetArticlePCountsTheTitleOnlyWhenTheFirstLineIsShort()
        {
            string body = new string('文', 30);
            // 'SEO标题' is 3 + 4 = 7 units and the body 60. The article adds 1 for the newline (68),
            // and content is article minus title (61). A 41-unit first line still counts as a
            // title, but a 42-unit one goes wholly into content.
            Assert.Equal(new[] { 68, 7, 61 }, Lengths("SEO标题\n" + body));
            Assert.Equal(new[] { 60, 0, 60 }, Lengths(body));
            Assert.Equal(new[] { 60, 0, 60 }, Lengths("\n" + body));
            Assert.Equal(new[] { 102, 41, 61 }, Lengths(new string('标', 20) + "a\n" + body));
            Assert.Equal(new[] { 103, 0, 103 }, Lengths(new string('标', 21) + "\n" + body));
        }

        [Fact]
        public void GetArticlePCutsSegmentsOfPCountTimesTwoUnits()
        {
            int a, t, c;
            string chinese = string.Concat(Enumerable.Range(0, 100).Select(i => (char)('一' + i)));
            List<string> segments = ArticleFun.GetArticleP(chinese, out a, out t, out c);
            // With the default PCount of 38, a segment holds 76 units, i.e. 38 Chinese characters.
            // So 100 characters give 38, 38 and 24, and joined they give back the input.
            Assert.Equal(new[] { 76, 76, 48 }, segments.Select(ArticleFun.Len));
            Assert.Equal(chinese, string.Concat(segments));

            segments = ArticleFun.GetArticleP(chinese.Substring(0, 39), out a, out t, out c);
            Assert.Equal(new[] { chinese.Substring(0, 38), chinese.Substring(38, 1) }, segments);
            // Leading spaces are dropped, not counted into the first segment.
            segments = ArticleFun.GetArticleP("  " + chinese.Substring(0, 39), out a, out t, out c);
            Assert.Equal(new[] { chinese.Substring(0, 38), chinese.Substring(38, 1) }, segments);

            int pCount = SoftInfo.PCount;
            // PCount is process-wide, so it is restored in finally. With PCount 6, segments hold
            // 12 units: 2+4+2+4, then 3+8+1, then the 6-unit rest.
            SoftInfo.PCount = 6;
            try
            {
                segments = ArticleFun.GetArticleP("ab中文cd工具SEO优化软件xef检测", out a, out t, out c);
                Assert.Equal(new[] { "ab中文cd工具", "SEO优化软件x", "ef检测" }, segments);
            }
            finally
            {
                SoftInfo.PCount = pCount;
            }
        }

        [Fact]
        public void GetSubStringGetStr2AndLenCountWideCharsAsTwo()
        {
            Assert.Equal(4, ArticleFun.Len(" ab中 "));
            Assert.Equal(1, ArticleFun.Len("ÿ"));

            Assert.Equal("中文", ArticleFun.GetSubString("中文abc", 0, 4));
            Assert.Equal("abc", ArticleFun.GetSubString("中文abc", 4, 3));
            Assert.Equal("ab", ArticleFun.GetSubString("abc", 0, 2));
            // A wide character that would cross the limit is left out. A start past the 7-unit end
            // gives back the whole string.
            Assert.Equal("a", ArticleFun.GetSubString("a中", 0, 2));
            Assert.Equal("中文abc", ArticleFun.GetSubString("中文abc", 9, 2));

            Assert.Equal("ab", ArticleFun.getStr2("ab", 5));
            Assert.Equal("中文a", ArticleFun.getStr2("中文ab", 5));
            Assert.Equal("中", ArticleFun.getStr2("中文ab", 3));
            // A literal question mark is measured as two units, so only 'a' fits in 2.
            Assert.Equal("a", ArticleFun.getStr2("a?b", 2));
        }
    }
}
