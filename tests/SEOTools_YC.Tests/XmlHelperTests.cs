/*
 * Checks XmlHelper's XPath-based reads and edits. xUnit creates a new instance per test, whose
 * constructor writes a fresh temporary file that Dispose deletes.
 */
using System;
using System.IO;
using SEOTools_YC.AppCode;
using Xunit;

namespace SEOTools_YC.Tests
{
    public class XmlHelperTests : IDisposable
    {
        private readonly string path = Path.GetTempFileName();

        public XmlHelperTests()
        {
            File.WriteAllText(path, "<root><site u=\"a\" name=\"A\">first</site><site u=\"b\" name=\"B\">second</site></root>");
        }

        public void Dispose()
        {
            File.Delete(path);
        }

        [Fact]
        public void ReadAndReadAllGiveAttributesOrText()
        {
            // A named attribute gives its value, an empty name gives the node's text, and no match
            // gives an empty string. ReadAll ends every value with '|'.
            Assert.Equal("A", XmlHelper.Read(path, "//site[@u='a']", "name"));
            Assert.Equal("second", XmlHelper.Read(path, "//site[@u='b']", ""));
            Assert.Equal("", XmlHelper.Read(path, "//site[@u='z']", "name"));
            Assert.Equal("A|B|", XmlHelper.ReadAll(path, "//site", "name"));
            Assert.Equal("first|second|", XmlHelper.ReadAll(path, "//site", ""));
            Assert.Throws<FileNotFoundException>(() => XmlHelper.ReadAll(path + ".none", "//site", ""));
        }

        [Fact]
        public void InsertUpdateDeleteAndDelNodeRewriteTheFile()
        {
            // With an element name, Insert appends that element carrying the attribute. With no
            // element name it sets the attribute on the found node. With no attribute name it
            // appends a child element holding the text.
            XmlHelper.Insert(path, "/root", "site", "u", "c");
            XmlHelper.Insert(path, "//site[@u='c']", "", "name", "C");
            XmlHelper.Insert(path, "//site[@u='c']", "note", "", "新");
            Assert.Equal("C|新", XmlHelper.Read(path, "//site[@u='c']", "name") + "|" + XmlHelper.Read(path, "//site[@u='c']/note", ""));

            XmlHelper.Update(path, "//site[@u='a']", "name", "AA");
            XmlHelper.Update(path, "//site[@u='b']", "", "changed");
            Assert.Equal("AA|B|C|", XmlHelper.ReadAll(path, "//site", "name"));
            // Site c's text is its note child's text, 新.
            Assert.Equal("first|changed|新|", XmlHelper.ReadAll(path, "//site", ""));

            XmlHelper.Delete(path, "//site[@u='a']", "name");
            XmlHelper.Delete(path, "//site[@u='c']", "");
            XmlHelper.DelNode(path, "//site", "b");
            // Delete with an attribute name drops only that attribute; with an empty name it drops
            // the node. DelNode removed the b site, leaving the first site, now without a name.
            Assert.Equal("first|", XmlHelper.ReadAll(path, "//site", ""));
            Assert.Equal("", XmlHelper.Read(path, "//site", "name"));
        }
    }
}
