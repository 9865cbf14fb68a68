/*
 * Reads an XML file into a Hashtable that maps each url element's name attribute to its page
 * attribute.
 */
using System.Collections;
using System.Xml;

namespace ELDERIO.DAL
{
    public class SiteUrl
    {
        /// <summary>
        /// 读取网址配置
        /// </summary>
        public Hashtable loadConfig(string urlFilePath)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(urlFilePath);
            Hashtable ht = new Hashtable();
            foreach (XmlElement url in doc.DocumentElement.SelectNodes("url"))
            {
                // Only url children of the root are read. A repeated name keeps the last page, and
                // a missing attribute gives an empty string.
                ht[url.GetAttribute("name")] = url.GetAttribute("page");
            }
            return ht;
        }
    }
}
