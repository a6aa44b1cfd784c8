/*
 * Static helpers that each load an XML file from a path, pick nodes with an XPath expression, and
 * read or change either a node's inner text or a named attribute; an empty attribute string
 * selects the inner text. Every call reloads the file, and the writing methods save the whole
 * document back to the same path, so nothing is cached between calls. Setting XmlResolver to null
 * stops the loader from resolving external resources such as DTDs. Read, Insert, Update and Delete
 * swallow every exception, while ReadAll and DelNode let exceptions propagate.
 */
using System;
using System.Xml;

namespace SEOTools_YC.AppCode
{
    public class XmlHelper
    {
        public XmlHelper()
        { }

        /// <summary>
        /// 返回指定值
        /// </summary>
        /// <param name="path"></param> 路径
        /// <param name="node"></param> 节点
        /// <param name="attribute"></param> 属性
        public static string Read(string path, string node, string attribute)
        {
            string value = "";
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(path);
                XmlNode xn = doc.SelectSingleNode(node);
                // A missing node or attribute throws NullReferenceException, which the empty catch
                // turns into a return of "".
                value = attribute.Equals("") ? xn.InnerText : xn.Attributes[attribute].Value;
            }
            catch
            { }
            return value;
        }

        /// <summary>
        /// 返回全部值
        /// </summary>
        /// <param name="path"></param> 路径
        /// <param name="node"></param> 节点
        /// <param name="attribute"></param> 属性
        public static string ReadAll(string path, string node, string attribute)
        {
            string value = "";
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(path);
            XmlNodeList xnl = doc.SelectNodes(node);
            // Each value is followed by "|", so nodes "a" and "b" give "a|b|" and no match gives
            // "". Any node without the attribute throws.
            foreach (XmlNode xn in xnl)
                value += (attribute.Equals("") ? xn.InnerText : xn.Attributes[attribute].Value)
                    + "|";
            return value;
        }
        /// <summary>
        /// 插入新节点，请设置路径
        /// </summary>
        /// <param name="path"></param> 路径
        /// <param name="node"></param> 节点
        /// <param name="element"></param> 元素
        /// <param name="attribute"></param> 属性
        /// <param name="value"></param> 值
        public static void Insert(string path, string node, string element, string attribute
            , string value)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(path);
                XmlNode xn = doc.SelectSingleNode(node);
                // With an empty element, the attribute is set on the selected node itself. If the
                // attribute is empty too, nothing changes, but the file is still saved.
                if (element.Equals(""))
                {
                    if (!attribute.Equals(""))
                    {
                        XmlElement xe1 = (XmlElement)xn;
                        xe1.SetAttribute(attribute, value);
                    }
                }
                else
                {
                    // The new child is appended after any existing children and carries either the
                    // value as text or the named attribute.
                    XmlElement xe1 = doc.CreateElement(element);
                    if (attribute.Equals(""))
                        xe1.InnerText = value;
                    else
                        xe1.SetAttribute(attribute, value);
                    xn.AppendChild(xe1);
                }
                doc.Save(path);
            }
            catch
            { }
        }
        /// <summary>
        /// 修改节点，清设置路径
        /// </summary>
        /// <param name="path"></param> 路径
        /// <param name="node"></param> 节点
        /// <param name="attribute"></param> 属性
        /// <param name="value"></param> 值
        public static void Update(string path, string node, string attribute, string value)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(path);
                XmlNode xn = doc.SelectSingleNode(node);
                XmlElement xe = (XmlElement)xn;
                if (attribute.Equals(""))
                    xe.InnerText = value;
                else
                    xe.SetAttribute(attribute, value);
                doc.Save(path);
            }
            catch
            { }
        }
        /// <summary>
        /// 删除节点，请设置路径
        /// </summary>
        /// <param name="path"></param> 路径
        /// <param name="node"></param> 节点
        /// <param name="attribute"></param> 属性
        public static void Delete(string path, string node, string attribute)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(path);
                XmlNode xn = doc.SelectSingleNode(node);
                XmlElement xe = (XmlElement)xn;
                // An empty attribute removes the whole node from its parent; otherwise only that
                // attribute is removed and the node stays.
                if (attribute.Equals(""))
                    xn.ParentNode.RemoveChild(xn);
                else
                    xe.RemoveAttribute(attribute);
                doc.Save(path);
            }
            catch
            { }
        }

        /// <summary>
        /// 根据属性值查找相应的xml节点，并删除这个节点
        /// </summary>
        /// <param name="path">xml文件的path</param>
        /// <param name="node">查找的节点</param>
        /// <param name="attributeValue">节点属性值</param>
        public static void DelNode(string path, string node, string attributeValue)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(path);
            XmlNodeList nodeList = xmlDoc.SelectNodes(node);
            if (nodeList.Count > 0)
                foreach (XmlNode xn in nodeList)
                    if (attributeValue.Equals(xn.Attributes["u"].Value))
                    {
                        xn.ParentNode.RemoveChild(xn);
                        break;
                    }
            xmlDoc.Save(path);
        }
    }
}
