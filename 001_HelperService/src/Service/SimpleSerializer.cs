/*
 * Converts objects to and from XML text with XmlSerializer, working in memory through string
 * writers and readers.
 */
using System;
using System.Xml.Serialization;
using System.IO;
//添加XML的命名空间

namespace HelperService.Service
{
    public class SimpleSerializer
    {
        /// <summary>
        /// 序列化
        /// </summary>
        public static string Serialize<T>(T t)
        {
            using (StringWriter sw = new StringWriter())
            {
                // Uses the runtime type of t rather than T, so t must not be null, and an object
                // of a derived type is written as that type.
                XmlSerializer xz = new XmlSerializer(t.GetType());
                xz.Serialize(sw, t);
                return sw.ToString();
            }
        }

        /// <summary>
        /// 生成对象
        /// </summary>
        /// <param name="type">对象的类型</param>
        /// <param name="s">序列化的字符串</param>
        public static object Deserialize(Type type, string s)
        {
            using (StringReader reader = new StringReader(s))
            {
                XmlSerializer serializer = new XmlSerializer(type);
                return serializer.Deserialize(reader);
            }
        }
    }

}
