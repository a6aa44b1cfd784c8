/*
 * Sends HTTP requests and measures or cuts text by a width in which wide chars such as Chinese
 * count two units. In HttpHelper the short GET and POST overloads forward to full ones. These set
 * only the headers given as non-empty, decode with a caller-chosen encoding and return null on any
 * exception, while GetUrlRequestStatus lets exceptions through. Two regex helpers pull out the
 * text between two markers. ArticleFun takes a short first line as the title and cuts the trimmed
 * article into equal-width segments through the recursive GetP, which shares a static list and
 * cursor with GetArticleP, so one run must finish before the next starts.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Net;
using System.IO;
using System.Web;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;
using System.Windows.Forms;

namespace SEOTools_YC.AppCode
{
    public static class HttpHelper
    {
        /// <summary>
        /// 获取指定url状态码
        /// </summary>
        /// <param name="url">URL</param>
        public static int GetUrlRequestStatus(string url)
        {
            HttpWebRequest webReq = (HttpWebRequest)WebRequest.CreateDefault(new Uri(url));
            webReq.AllowAutoRedirect = true;
            // HEAD asks for headers only, and since redirects are followed the code returned is
            // the final target's, e.g. 200 for a page reached through a 301.
            webReq.Method = "HEAD";
            webReq.Timeout = 20000;
            // Nothing is caught here, so an error status (which GetResponse throws as a
            // WebException) or a timeout after 20 seconds reaches the caller instead of a code.
            HttpWebResponse response = (HttpWebResponse)webReq.GetResponse();
            int statusCode = (int)response.StatusCode;
            response.Close();
            return statusCode;
        }
        /// <summary>
        /// 获取一个页面的内容并返回一个字符串
        /// </summary>
        /// <param name="url">地址</param>
        /// <returns>返回页面的内容</returns>
        public static string GetGB2312WebPageContent(string url)
        {
            return GetWebPageContent(url, Encoding.GetEncoding("gb2312"));
        }
        /// <summary>
        /// 获取一个页面的内容并返回一个字符串
        /// </summary>
        /// <param name="url">地址</param>
        /// <param name="cookie">获取指定cookie</param>
        /// <param name="contentType">一般为："application/x-www-form-urlencoded"</param>
        /// <param name="encoding">编码</param>
        /// <param name="referer">引用值</param>
        /// <param name="host">主机地址值</param>
        /// <returns>返回页面的内容</returns>
        public static string GetWebPageContent(string url, CookieContainer cookie, string contentType, Encoding encoding, string referer, string host)
        {
            // Any failure lands in the catch, from a malformed url to a timeout or an error status
            // thrown by GetResponse, so null is the only failure signal.
            try
            {
                HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
                request.Method = "GET";

                // Null and empty arguments leave the request's own defaults, which is what lets
                // the short overloads pass "" and null to mean not set.
                if (!string.IsNullOrEmpty(contentType))
                {
                    request.ContentType = contentType;
                }
                if (!string.IsNullOrEmpty(referer))
                {
                    request.Referer = referer;
                }
                if (!string.IsNullOrEmpty(host))
                {
                    request.Host = host;
                }
                if (cookie != null)
                {
                    request.CookieContainer = cookie;
                }
                request.Accept = "text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8";
                request.UserAgent = "Mozilla/5.0 (Windows; U; Windows NT 6.1; zh-CN; rv:1.9.2.26) Gecko/20120128 Firefox/3.6.26";
                request.KeepAlive = true;
                request.ContentType = request.ContentType ?? "application/xml; charset=utf-8";

                HttpWebResponse response = request.GetResponse() as HttpWebResponse;

                Stream responseStream = response.GetResponseStream();

                // The body is decoded with the caller's encoding whatever charset the server
                // declares; a wrong choice gives garbled text, not an error.
                StreamReader sRead = new StreamReader(responseStream, encoding);
                string pageContent = sRead.ReadToEnd();
                sRead.Close();

                responseStream.Close();
                response.Close();

                return pageContent;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 获取一个页面的内容并返回一个字符串
        /// </summary>
        /// <param name="url">地址</param>
        /// <param name="encoding">编码</param>
        /// <returns>返回页面的内容</returns>
        public static string GetWebPageContent(string url, Encoding encoding)
        {
            return GetWebPageContent(url, null, "", encoding, "", "");
        }
        /// <summary>
        /// 获取一个页面的内容并返回一个字符串
        /// </summary>
        /// <param name="url">地址</param>
        /// <returns>返回页面的内容</returns>
        public static string GetUTF8WebPageContent(string url)
        {
            return GetWebPageContent(url, Encoding.UTF8);
        }
        /// <summary>
        /// 获取一个页面的内容，返回一个BItmap图片
        /// </summary>
        public static Bitmap GetBitMap(string url)
        {
            return GetBitMap(url, null, "", "");
        }
        /// <summary>
        /// 获取一个页面的内容，返回一个BItmap图片
        /// </summary>
        public static Bitmap GetBitMap(string url, CookieContainer cookie, string referer, string host)
        {
            try
            {
                HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
                request.Method = "GET";

                if (cookie != null)
                {
                    request.CookieContainer = cookie;
                }
                if (!string.IsNullOrEmpty(referer))
                {
                    request.Referer = referer;
                }
                if (!string.IsNullOrEmpty(host))
                {
                    request.Host = host;
                }
                request.Accept = "image/png,image/*;q=0.8,*/*;q=0.5";
                request.ContentType = "image/png";
                request.KeepAlive = true;
                HttpWebResponse response = request.GetResponse() as HttpWebResponse;
                // Only 200 yields an image. Other success codes such as 204 return null here, and
                // error codes throw inside GetResponse and also end as null.
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    response.Close();
                    return null;
                }
                Stream responseStream = response.GetResponseStream();
                // The bitmap is built from a copy of the body that stays open for its lifetime, as
                // GDI+ reads its source stream again later.
                MemoryStream ms = new MemoryStream();
                responseStream.CopyTo(ms);
                // The constructor throws on bytes that are not a readable image, which the catch
                // turns into null.
                Bitmap bmp = new Bitmap(ms);
                responseStream.Close();
                response.Close();
                return bmp;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// POST提交
        /// </summary>
        /// <param name="url">URL</param>
        /// <param name="data">数据</param>
        /// <param name="cookie">Cookie</param>
        /// <param name="contentType">内容类型</param>
        /// <param name="encoding">编码</param>
        /// <param name="referer">Referer</param>
        /// <param name="host">Host</param>
        public static string PostData(string url, string data, CookieContainer cookie, string contentType, Encoding encoding, string referer, string host)
        {
            try
            {
                HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
                request.Method = "POST";

                if (cookie != null)
                {
                    request.CookieContainer = cookie;
                }
                if (!string.IsNullOrEmpty(contentType))
                {
                    request.ContentType = contentType;
                }
                if (!string.IsNullOrEmpty(referer))
                {
                    request.Referer = referer;
                }
                if (!string.IsNullOrEmpty(host))
                {
                    request.Host = host;
                }
                // One encoding both makes the body bytes and later decodes the response.
                // ContentLength is the byte count, not data.Length: "a=中" is 3 chars but 5 bytes
                // in UTF-8 and 4 in GB2312.
                byte[] bData = encoding.GetBytes(data);
                request.ContentLength = bData.Length;
                request.Accept = "text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8";
                request.UserAgent = "Mozilla/5.0 (Windows; U; Windows NT 6.1; zh-CN; rv:1.9.2.26) Gecko/20120128 Firefox/3.6.26";
                request.KeepAlive = true;

                // Headers and ContentLength are all set before this call because they can't change
                // once the request stream is open; exactly bData.Length bytes are then written.
                Stream postData = request.GetRequestStream();
                postData.Write(bData, 0, bData.Length);
                postData.Close();

                HttpWebResponse response = request.GetResponse() as HttpWebResponse;
                StreamReader sRead = new StreamReader(response.GetResponseStream(), encoding);
                string postContent = sRead.ReadToEnd();
                sRead.Close();
                response.Close();

                return postContent;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 推送Post图片形式
        /// </summary>
        public static string PostImage(string url, string boundary, string headers, Bitmap image, CookieContainer cookie, string contentType, Encoding encoding)
        {
            try
            {
                HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
                request.Method = "POST";

                if (cookie != null)
                {
                    request.CookieContainer = cookie;
                }
                if (!string.IsNullOrEmpty(contentType))
                {
                    request.ContentType = contentType;
                }

                // The image is re-encoded as BMP whatever format it was loaded in, and these bytes
                // go into the body unchanged.
                MemoryStream ms = new MemoryStream();
                image.Save(ms, ImageFormat.Bmp);
                byte[] bits = ms.ToArray();
                ms.Close();

                // Everything ahead of the image bytes, boundary line and part headers included,
                // comes from the caller's headers string; only the closing delimiter is built
                // here. With boundary "abc" it is "\r\n--abc--\r\n", 11 bytes in UTF-8.
                byte[] dataHeaders = encoding.GetBytes(headers);
                byte[] dataBoundary = encoding.GetBytes("\r\n--" + boundary + "--\r\n");
                // The length is the sum of the three arrays, which are written below in full in
                // the order headers, image, closing delimiter.
                request.ContentLength = bits.Length + dataHeaders.Length + dataBoundary.Length;

                Stream postConnect = request.GetRequestStream();
                postConnect.Write(dataHeaders, 0, dataHeaders.Length);
                postConnect.Write(bits, 0, bits.Length);
                postConnect.Write(dataBoundary, 0, dataBoundary.Length);
                postConnect.Close();

                HttpWebResponse response = request.GetResponse() as HttpWebResponse;
                StreamReader sRead = new StreamReader(response.GetResponseStream(), encoding);
                string postContent = sRead.ReadToEnd();
                sRead.Close();
                response.Close();
                return postContent;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// UTF8方式POST提交
        /// </summary>
        public static string PostDataWithUTF8Encode(string url, string data, CookieContainer cookie, string contentType)
        {
            return PostData(url, data, cookie, contentType, Encoding.UTF8, "", "");
        }
        /// <summary>
        /// UTF8方式POST提交
        /// </summary>
        public static string PostDataWithUTF8Encode(string url, string data)
        {
            // Sends a form body with no cookies; data is written as given, and no URL encoding
            // happens here.
            return PostDataWithUTF8Encode(url, data, null, "application/x-www-form-urlencoded");
        }
        /// <summary>
        /// GB2312方式POST提交
        /// </summary>
        public static string PostDataWithGB2312Encode(string url, string data, CookieContainer cookie, string contentType)
        {
            return PostData(url, data, cookie, contentType, Encoding.GetEncoding("gb2312"), "", "");
        }
        /// <summary>
        /// GB2312方式POST提交
        /// </summary>
        public static string PostDataWithGB2312Encode(string url, string data)
        {
            return PostDataWithGB2312Encode(url, data, null, "application/x-www-form-urlencoded");
        }
        /// <summary>
        /// Url编码
        /// </summary>
        /// <param name="data">string类型数据</param>
        public static string UrlEncode(string data)
        {
            return HttpUtility.UrlEncode(data);
        }
        /// <summary>
        /// Url解码
        /// </summary>
        /// <param name="data">string类型数据</param>
        public static string UrlDecode(string data)
        {
            return HttpUtility.UrlDecode(data);
        }
        /// <summary>
        /// 根据两个标签获取返回中间值
        /// </summary>
        public static string getvalue(string str, string start, string end)
        {
            // The lookbehind and lookahead keep both markers out of the result, and the lazy
            // any-char run stops at the first end after the first start:
            // getvalue("<b>x</b><b>y</b>", "<b>", "</b>") gives "x". Both markers are regex
            // patterns, not literal text, and no match gives the empty string.
            Regex rs = new Regex("(?<=(" + start + "))[.\\s\\S]*?(?=(" + end + "))", RegexOptions.Multiline | RegexOptions.Singleline);
            return rs.Match(str).Value;
        }
        /// <summary>
        /// 根据两个标签获取返回中间值
        /// </summary>
        public static MatchCollection GetMidValue(string begin, string end, string html)
        {
            // Swapping ASCII ( ) ? for their full-width forms in all three strings lets those
            // characters match literally instead of acting as regex syntax, so the returned
            // matches show the full-width forms. Unlike getvalue it returns every match:
            // "<b>x</b><b>y</b>" gives "x" and "y".
            begin = begin.Replace("(", "（").Replace(")", "）").Replace("?", "？");
            end = end.Replace("(", "（").Replace(")", "）").Replace("?", "？");
            html = html.Replace("(", "（").Replace(")", "）").Replace("?", "？");
            Regex rs = new Regex("(?<=(" + begin + "))[.\\s\\S]*?(?=(" + end + "))", RegexOptions.Multiline | RegexOptions.Singleline);
            return rs.Matches(html);
        }
    }//Class End
    /// <summary>
    /// Works in display units: Len and GetSubString count a char above 255 as two, so a Chinese
    /// char weighs as much as two ASCII letters.
    /// </summary>
    public class ArticleFun
    {
        /// <summary>
        /// strList and StartIndex are shared by every caller; GetArticleP resets both, then GetP
        /// appends to the list and advances the cursor.
        /// </summary>
        private static List<string> strList;
        private static int StartIndex;
        /// <summary>
        /// 获取文章分段
        /// </summary>
        public static List<string> GetArticleP(string article, out int ArticleLength, out int TitleLength, out int ContentLength)
        {
            ArticleLength = 0;
            TitleLength = 0;
            ContentLength = 0;
            strList = new List<string>();
            StartIndex = 0;
            ArticleLength = Len(article);
            string title;
            // An index above 0 is required, so an article with no newline, or one that starts with
            // a newline, gets no title and TitleLength stays 0.
            if (article.IndexOf("\n") > 0)
            {
                title = article.Substring(0, article.IndexOf("\n"));
                // Integer division lets a title through up to Len 41. 20 Chinese chars give 40 and
                // count; 21 give 42, and 42/2 = 21 > 20, so that line stays in the body.
                if (Len(title) / 2 <= 20)
                {
                    TitleLength = Len(title);
                }
            }
            // A counted title of Len 10 in an article of Len 110 gives ContentLength 100, which
            // includes the newline between them, as only the ends are trimmed.
            ContentLength = ArticleLength - TitleLength;

            // Segments are cut from the whole article trimmed as Len counts it, title included, so
            // the first segment starts with the title.
            GetP(article.Trim());

            return strList;
        }
        /// <summary>
        /// 分段文章
        /// </summary>
        private static void GetP(string art)
        {
            // art is already trimmed, so aLen agrees with GetSubString's unit positions. Each call
            // cuts one segment of PCount * 2 units at StartIndex and recurses, so depth equals the
            // segment count; only a positive PCount moves StartIndex forward.
            int aLen = Len(art);
            string artStr = "";
            if (StartIndex >= aLen)
            {
                return;
            }
            // A shorter remainder becomes the last segment. aLen 25 and PCount 5 give width 10,
            // segments at 0 and 10 and a 5-unit tail at 20; with aLen 20 the next call returns at
            // once.
            if (aLen - StartIndex < SoftInfo.PCount * 2)
            {
                artStr = GetSubString(art, StartIndex, aLen - StartIndex);

                strList.Add(artStr);
            }
            else
            {
                artStr = GetSubString(art, StartIndex, SoftInfo.PCount * 2);
                strList.Add(artStr);
                StartIndex = StartIndex + SoftInfo.PCount * 2;
                GetP(art);
            }
        }
        /// <summary>
        /// 截取字符串，根据字符串长度截取
        /// </summary>
        /// <param name="strSub">被截取的字符串</param>
        /// <param name="start">截取起始位置</param>
        /// <param name="length">截取的长度</param>
        public static string GetSubString(string strSub, int start, int length)
        {
            string strRes = strSub;
            int len = 0, f = 0, b = 0;
            // f counts the chars that fall before start and b counts the chars inside the window;
            // the result is Substring(f, b), or one char more when the window takes in the last
            // char, where the running total reaches the whole string's Len.
            foreach (char c in strSub)
            {
                // len is the running unit total through this char. A two-unit char that starts
                // before start but ends after it falls inside the window, while one that would
                // cross start + length ends it.
                len += c > 0 && c < 255 ? 1 : 2;
                if (len <= start)
                {
                    f++;
                }
                else if (len == Len(strSub) && len <= length + start)
                {
                    // A window reaching the end never overflows, so without this branch the loop
                    // would finish and return the whole string. "ab中文c" (running units 1,2,4,6,7)
                    // with start 4 and length 3 skips three chars and gives Substring(3, 2) =
                    // "文c".
                    strRes = strRes.Substring(f, b + 1);
                    break;
                }
                else if (len <= length + start)
                {
                    b++;
                }
                else
                {
                    // The first char past start + length ends the window: "ab中文c" with start 2 and
                    // length 4 gives Substring(2, 2) = "中文", as c would reach 7.
                    strRes = strRes.Substring(f, b);
                    break;
                }
            }
            // If the loop ends without a break, e.g. start at or past the total, the input comes
            // back unchanged.
            return strRes;
        }
        /// <summary>
        /// 截取指定长度的字符串(中英文混合的情况)
        /// </summary>
        /// <param name="s">字符串</param>
        /// <param name="l">截取长度</param>
        public static string getStr2(string s, int l)
        {
            // At most l + 1 chars are needed, since each weighs at least one unit and the (l+1)th
            // would exceed l.
            string tmpstr = s.Substring(0, (s.Length < (l + 1) ? s.Length : l + 1));
            // Encoding.ASCII replaces each non-ASCII char with byte 63 ('?'), so 63 marks a
            // two-unit char; a real ? also gives 63 and counts two.
            byte[] sarr = System.Text.Encoding.ASCII.GetBytes(tmpstr);
            string tmpResult = "";
            int j = 0;
            for (int i = 0; i < tmpstr.Length; i++)
            {
                if (sarr[i] == 63)
                    j += 2;
                else
                    j += 1;
                // Chars are kept until the first that would exceed l: getStr2("中文ab", 3) keeps 中
                // at 2 units and stops at 文, which would make 4.
                if (j <= l)
                    tmpResult += tmpstr.Substring(i, 1);
                else
                    break;
            }
            // j <= l here means every taken char fit, so the whole taken prefix is returned;
            // getStr2("ab", 5) gives "ab".
            if (j <= l)
            {
                tmpResult = tmpstr;
            }
            return tmpResult;
        }
        /// <summary>
        /// 获取string字符串所占的字符数
        /// </summary>
        public static int Len(string strSource)
        {
            int i;
            // Trimming first means surrounding whitespace adds nothing: " 中a " measures 3, 2 for 中
            // and 1 for a.
            char[] cArray = strSource.Trim().ToCharArray();
            i = 0;
            foreach (char c in cArray)
            {
                if (c > 255)
                    i += 2;
                else
                    i += 1;
            }
            return i;
        }
    }//End Class
}
