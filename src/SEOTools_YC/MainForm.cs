/*
 * Runs the originality check on the typed article. The article is cut into segments, and each
 * segment goes through CheckRule.CheckRed and becomes a five-column row in lv_result. The label
 * then gets the lengths and an originality percentage. Double-clicking a row fetches that
 * segment's search results, fills them into the SoftInfo.Baidu template, keeps the page on the
 * row's MyValue and shows it in wb_preview.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using EXControls;
using SEOTools_YC.AppCode;

namespace SEOTools_YC
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
            this.Text = SoftInfo.SoftName + " " + SoftInfo.VerCode;
        }

        /// <summary>
        /// 检测文章：每段一行，最后一段不足 LastCount 个汉字时不计入原创度
        /// </summary>
        private void btn_check_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only article returns before the list is cleared, so the rows
            // from the previous check stay.
            if (tb_article.Text.Trim() == "")
            {
                MessageBox.Show("请输入文章内容！");
                return;
            }
            int articleLength, titleLength, contentLength;
            List<string> pList = ArticleFun.GetArticleP(tb_article.Text, out articleLength, out titleLength, out contentLength);
            lv_result.Items.Clear();
            int pCount = 0;
            int ycPCount = 0;
            for (int i = 0; i < pList.Count; i++)
            {
                int ycCount, searchCount;
                string ycType;
                int redCount = CheckRule.CheckRed(pList[i], out ycCount, out ycType, out searchCount);
                EXMultipleImagesListViewItem item = new EXMultipleImagesListViewItem(pList[i]);
                item.SubItems.Add(redCount.ToString());
                item.SubItems.Add(ycType);
                item.SubItems.Add(ycCount.ToString());
                item.SubItems.Add(searchCount.ToString());
                lv_result.Items.Add(item);
                // The row is added first; only the count skips the last segment. Len counts a
                // Chinese character as two units, hence LastCount * 2. With LastCount 20, a
                // 5-character last segment (10 units, under 40) is shown but not counted.
                if (i == pList.Count - 1 && ArticleFun.Len(pList[i]) < SoftInfo.LastCount * 2)
                    continue;
                pCount++;
                if (redCount == 0)
                    ycPCount++;
            }
            // Integer division rounds down: 1 original segment out of 2 counted gives 50. With no
            // counted segment, 0 is shown instead of dividing by zero.
            lb_result.Text = "文章字数：" + articleLength + "  标题字数：" + titleLength + "  正文字数：" + contentLength
                + "  原创度：" + (pCount == 0 ? 0 : ycPCount * 100 / pCount) + "%";
        }

        private void btn_set_Click(object sender, EventArgs e)
        {
            new SetForm().ShowDialog(this);
        }

        /// <summary>
        /// 预览段落的百度结果页
        /// </summary>
        private void lv_result_DoubleClick(object sender, EventArgs e)
        {
            if (lv_result.SelectedItems.Count == 0)
                return;
            EXMultipleImagesListViewItem item = (EXMultipleImagesListViewItem)lv_result.SelectedItems[0];
            string url = "http://www.baidu.com/s?wd=" + HttpHelper.UrlEncode(item.Text) + "&rn=20&lm=0";
            string content = "";
            // GetMidValue's matches exclude the two marks, so each match is wrapped in them again
            // to rebuild the result block.
            foreach (Match searchMatch in HttpHelper.GetMidValue("<h3 class=\"t\">", "</table>", HttpHelper.GetUTF8WebPageContent(url)))
                content += "<h3 class=\"t\">" + searchMatch.Value + "</table>";
            item.MyValue = SoftInfo.Baidu.Replace("{SEO_TITLE}", item.Text).Replace("{SEO_CONTENT}", content);
            wb_preview.DocumentText = item.MyValue;
        }
    }
}
