using System.IO;
using System.Xml.Serialization;

namespace eFÜ_Modern.Klassen
{
    public class XMLHandler
    {
        // serializa y deserializa un específico value type o class.
        // T is our specified value OR class
        public static T Deserialize<T>(string xml) // xml is the source to deserialize, deserialize an XML STRING
        {
            if (string.IsNullOrEmpty(xml)) return default(T); // T for string NULL, for int "0", etc...
            XmlSerializer xs = new XmlSerializer(typeof(T)); // Deserialize XmlSerializer object to the source XML into an object 
                                                             // typem nos trae un objecto instance para pasar al metodo
                                                             // now we know the Type

            // XmlReaderSettings = Used to specify the conformance level of an object 
            // that returns System.Xml.XmlReader objects. 

            // we know now that it is XML, we read an XML,  the serializer to XML, 
            // when we want to read an XML we need a readerSettings
            var readerSettings = new System.Xml.XmlReaderSettings();

            // we need to specify our source xml, which is string xml
            // the var xs knows T
            using (var textReader = new StringReader(xml))
            {
                using (var reader = System.Xml.XmlReader.Create(textReader, readerSettings))
                {
                    // Malformed XML, or a root element that does not match T, throws
                    // InvalidOperationException.
                    return (T)xs.Deserialize(reader); // paso el xml y lo mete dentro de xs
                }
            }
        }

        public static string Serialize<T>(T value)
        {
            // A null value yields null, which Deserialize maps back to default(T).
            if (value == null) return null;
            XmlSerializer xs = new XmlSerializer(typeof(T));
            // The result is a string, so this Encoding writes no bytes; the declaration names the
            // StringWriter's UTF-16.
            var xmlWriterSettings = new System.Xml.XmlWriterSettings()
            {
                Encoding = new System.Text.UnicodeEncoding(false, false),
                Indent = false,
                OmitXmlDeclaration = false
            };

            using (var textWriter = new StringWriter())
            {
                // The XmlWriter must be disposed before ToString, so its buffered output reaches
                // the StringWriter.
                using (var xmlWriter = System.Xml.XmlWriter.Create(textWriter, xmlWriterSettings))
                {
                    xs.Serialize(xmlWriter, value); // serializa el value y lo mete dentro del xmlWriter
                }
                return textWriter.ToString();
            }
        }
    }
}
