/*
 * Reads and writes the Model.WebSet settings as XML with one XmlSerializer that all instances
 * share. Loading builds a new object on each call, and saving rewrites the whole file.
 */
using System.IO;
using System.Xml.Serialization;

namespace ELDERIO.DAL
{
    public class WebSet
    {
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(ELDERIO.Model.WebSet));

        /// <summary>
        /// 读取后台设置
        /// </summary>
        public ELDERIO.Model.WebSet loadConfig(string configFilePath)
        {
            using (FileStream fs = File.OpenRead(configFilePath))
            {
                return (ELDERIO.Model.WebSet)serializer.Deserialize(fs);
            }
        }

        /// <summary>
        /// 保存后台设置
        /// </summary>
        public ELDERIO.Model.WebSet saveConifg(ELDERIO.Model.WebSet model, string configFilePath)
        {
            // File.Create discards the file's previous content rather than merging with it.
            using (FileStream fs = File.Create(configFilePath))
            {
                serializer.Serialize(fs, model);
            }
            // Returns the same instance that was passed in.
            return model;
        }
    }
}
