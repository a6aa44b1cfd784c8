/*
 * Checks HttpHelper against TestServer. Page reads give the body, or null on a failing status, and
 * posts send either an encoded form body or a multipart image. HEAD status checks throw on error
 * codes, bitmap downloads decode or give null, and the two mark-based extractors pull out text.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using SEOTools_YC.AppCode;
using Xunit;

namespace SEOTools_YC.Tests
{
    public class HttpHelperTests
    {
        [Fact]
        public void GetWebPageContentReadsThePageAndGivesNullWhenTheRequestFails()
        {
            using (TestServer server = new TestServer(line => Encoding.UTF8.GetBytes("<p>页面 " + line + "</p>")))
            {
                // The server echoes the request line, showing that the path and query arrive as
                // given.
                Assert.Equal("<p>页面 GET /a?b=1 HTTP/1.1</p>", HttpHelper.GetUTF8WebPageContent(server.Url + "a?b=1"));
                // The last argument becomes the Host header, which the next line checks.
                Assert.NotNull(HttpHelper.GetWebPageContent(server.Url, null, "", Encoding.UTF8, "", "www.baidu.com"));
                Assert.Contains("Host: www.baidu.com", server.LastHead);
                // A 500 answer makes the read give null rather than throw.
                server.Status = 500;
                Assert.Null(HttpHelper.GetUTF8WebPageContent(server.Url));
            }
        }

        [Fact]
        public void PostDataSendsTheEncodedBytesAndReadsTheAnswer()
        {
            using (TestServer server = new TestServer(line => Encoding.UTF8.GetBytes("已收到")))
            {
                // The string is sent as its UTF-8 bytes under a form content type, and the answer
                // is decoded back.
                Assert.Equal("已收到", HttpHelper.PostDataWithUTF8Encode(server.Url + "post", "name=中文&x=1"));
                Assert.StartsWith("POST /post ", server.LastHead);
                Assert.Contains("Content-Type: application/x-www-form-urlencoded", server.LastHead);
                Assert.Equal(Encoding.UTF8.GetBytes("name=中文&x=1"), server.LastBody);
                Assert.Equal("已收到", HttpHelper.PostData(server.Url, "x=1", null, "", Encoding.UTF8, "", "www.baidu.com"));
                Assert.Contains("Host: www.baidu.com", server.LastHead);
            }
        }

        [Fact]
        public void PostImageSendsTheHeadersTheBitmapAndTheClosingBoundary()
        {
            using (TestServer server = new TestServer(line => Encoding.UTF8.GetBytes("ok")))
            using (Bitmap image = new Bitmap(2, 2))
            {
                string headers = "--XyZ\r\nContent-Disposition: form-data; name=\"pic\"; filename=\"a.bmp\"\r\nContent-Type: image/bmp\r\n\r\n";
                // The body is the given part headers, then the bitmap as BMP bytes (hence the 'BM'
                // start), then CRLF, '--', the boundary, '--' and CRLF.
                Assert.Equal("ok", HttpHelper.PostImage(server.Url + "upload", "XyZ", headers, image, null, "multipart/form-data; boundary=XyZ", Encoding.UTF8));
                Assert.Contains("Content-Type: multipart/form-data; boundary=XyZ", server.LastHead);
                string body = Encoding.ASCII.GetString(server.LastBody);
                Assert.StartsWith(headers + "BM", body);
                Assert.EndsWith("\r\n--XyZ--\r\n", body);
                // The closing \r\n--XyZ--\r\n is 2+2+3+2+2 = 11 bytes. The image is what lies
                // between the headers and those bytes, and it must decode to 2x2.
                using (Bitmap sent = new Bitmap(new MemoryStream(server.LastBody, headers.Length, server.LastBody.Length - headers.Length - 11)))
                    Assert.Equal(new Size(2, 2), sent.Size);
            }
        }

        [Fact]
        public void GetUrlRequestStatusAsksHeadAndThrowsForAnErrorCode()
        {
            using (TestServer server = new TestServer(line => new byte[0]))
            {
                Assert.Equal(200, HttpHelper.GetUrlRequestStatus(server.Url + "page"));
                Assert.StartsWith("HEAD /page ", server.LastHead);
                server.Status = 404;
                // An error status surfaces as a WebException, not as a returned code.
                Assert.Throws<WebException>(() => HttpHelper.GetUrlRequestStatus(server.Url + "page"));
            }
        }

        [Fact]
        public void GetBitMapReadsTheImageAndGivesNullForANonOkAnswer()
        {
            MemoryStream png = new MemoryStream();
            using (Bitmap image = new Bitmap(3, 2))
                image.Save(png, ImageFormat.Png);
            using (TestServer server = new TestServer(line => png.ToArray()))
            {
                using (Bitmap bitmap = HttpHelper.GetBitMap(server.Url + "code.png"))
                    Assert.Equal(new Size(3, 2), bitmap.Size);
                using (Bitmap bitmap = HttpHelper.GetBitMap(server.Url + "code.png", null, "", "www.baidu.com"))
                    Assert.Equal(new Size(3, 2), bitmap.Size);
                // The server sends no body for 204, and GetBitMap gives null for this non-200
                // answer.
                server.Status = 204;
                Assert.Null(HttpHelper.GetBitMap(server.Url + "code.png"));
            }
        }

        [Fact]
        public void GetvalueAndGetMidValueTakeTheTextBetweenTwoMarks()
        {
            Assert.Equal("x", HttpHelper.getvalue("<b>x</b><b>y</b>", "<b>", "</b>"));
            // Only the first pair is taken, and missing marks give an empty string.
            Assert.Equal("", HttpHelper.getvalue("<b>x</b>", "<i>", "</i>"));

            // GetMidValue yields every match without its marks. The inner ')' does not end the
            // second match, since only ')?' does.
            Assert.Equal(new[] { "a", "b（1）" }, HttpHelper.GetMidValue("f(", ")?", "f(a)? f(b(1))?").Cast<System.Text.RegularExpressions.Match>().Select(m => m.Value));
        }
    }
}
