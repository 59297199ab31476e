/*
 * Generic helpers that save any object to an XML file and load it back with XmlSerializer. The
 * new() constraint matches the serializer's need for a public parameterless constructor.
 */
using System.IO;
using System.Xml.Serialization;

namespace NummorumSoftware
{
    public static class XmlSerialization
    {

        /// <summary>
        /// Serializálás XML fájlba.
        /// </summary>
        public static void WriteToXmlFile<T>(string filePath, T objectToWrite, bool append = false) where T : new()
        {
            TextWriter writer = null;
            // The finally block closes the writer even if Serialize throws. The null check covers
            // a failure before the writer was opened. With append true, the XML is added after the
            // existing content instead of replacing it.
            try
            {
                var serializer = new XmlSerializer(typeof(T));
                writer = new StreamWriter(filePath, append);
                serializer.Serialize(writer, objectToWrite);
            }
            finally
            {
                if (writer != null)
                    writer.Close();
            }
        }

           
        /// <summary>
        /// Deserializálás XML az igény szerinti típusba. 
        /// </summary>
        public static T ReadFromXmlFile<T>(string filePath) where T : new()
        {
            TextReader reader = null;
            // The return value is computed before finally runs, so the reader is closed after
            // deserializing and before the object reaches the caller.
            try
            {
                var serializer = new XmlSerializer(typeof(T));
                reader = new StreamReader(filePath);
                return (T)serializer.Deserialize(reader);
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
        }

    }
}
