/*
 * Drives MainForm end to end, with TestServer as a search engine that returns a full-highlight
 * page for the copied segment and the no-results page for anything else. Checks the rows, the
 * summary label, the blank-input message and the preview page kept on a double-clicked row.
 */
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using EXControls;
using SEOTools_YC.AppCode;
using Xunit;

namespace SEOTools_YC.Tests
{
    public class MainFormTests
    {
        private static readonly string Copied = new string('抄', 38);
        private static readonly string Original = new string('原', 38);
        private const string Short = "最后五个字";

        /// <summary>
        /// Answers the copied segment with a page that highlights it whole, and every other query
        /// with the no-results page.
        /// </summary>
        private static TestServer SearchEngine()
        {
            // The 38-character highlight is replaced by the copied text, so that whole segment
            // comes back red.
            return new TestServer(line => Encoding.UTF8.GetBytes(line.ToLowerInvariant().Contains(HttpHelper.UrlEncode(Copied))
                ? CheckRuleTests.ResultPage(new[] { 38 }).Replace(new string('红', 38), Copied)
                : CheckRuleTests.NoResultPage));
        }

        private static MainForm Check(string article)
        {
            MainForm form = new MainForm();
            form.Show();
            FormDriver.Find<TextBox>(form, "tb_article").Text = article;
            // Null means no message box appeared, so the article was not rejected as blank.
            Assert.Null(FormDriver.ShowsMessage(() => FormDriver.Find<Button>(form, "btn_check").PerformClick()));
            return form;
        }

        [Fact]
        public void CheckFillsARowASegmentAndLeavesAShortLastSegmentOutOfTheCount()
        {
            using (SearchEngine())
            using (MainForm form = Check(Copied + Original + Short))
            {
                ListView rows = FormDriver.Find<ListView>(form, "lv_result");
                // The article splits into 38-character segments plus the short rest. The copied
                // one gets one red block, one max highlight and one result, and the others find
                // nothing.
                Assert.Equal(new[]
                {
                    Copied + "|1|max|1|1",
                    Original + "|0|max|0|0",
                    Short + "|0|max|0|0",
                }, rows.Items.Cast<ListViewItem>().Select(r => string.Join("|", r.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))));
                Assert.IsType<EXMultipleImagesListViewItem>(rows.Items[0]);
                // 162 = 76 + 76 + 10 units, with no title because the first line is far over 41
                // units. The 10-unit last segment is under 20 * 2, so two segments count, one of
                // them original: 50%.
                Assert.Equal("文章字数：162  标题字数：0  正文字数：162  原创度：50%", FormDriver.Find<Label>(form, "lb_result").Text);

                FormDriver.Find<TextBox>(form, "tb_article").Text = " ";
                Assert.Equal("请输入文章内容！", FormDriver.ShowsMessage(() => FormDriver.Find<Button>(form, "btn_check").PerformClick()));
                // The blank check returns before Clear, so the three earlier rows remain.
                Assert.Equal(3, rows.Items.Count);
            }
        }

        [Fact]
        public void DoubleClickedRowKeepsTheFilledResultPage()
        {
            using (SearchEngine())
            using (MainForm form = Check(Copied + Original))
            {
                ListView rows = FormDriver.Find<ListView>(form, "lv_result");
                rows.Items[0].Selected = true;
                // OnDoubleClick is protected, so it is invoked by reflection to raise the
                // DoubleClick handler.
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rows, new object[] { System.EventArgs.Empty });
                string page = ((EXMultipleImagesListViewItem)rows.Items[0]).MyValue;
                // The template's {SEO_TITLE} is followed by a suffix and </title>. The fetched
                // block comes back inside its h3 and </table> marks, without the table opening
                // before the h3.
                Assert.StartsWith(SoftInfo.Baidu.Substring(0, SoftInfo.Baidu.IndexOf("{SEO_TITLE}")) + Copied + "_百度搜索</title>", page);
                Assert.Contains("<div id='content_left'><h3 class=\"t\"><a href=\"#\">标题</a></h3><div>文字<em>" + Copied + "</em>，</div></td></tr></table></div>", page);
                // Only the double-clicked row gets a page.
                Assert.Null(((EXMultipleImagesListViewItem)rows.Items[1]).MyValue);
            }
        }
    }
}
