/*
 * Serialises an XDocument to a string through a StringWriter subclass that reports UTF-8, so the
 * saved XML declaration names utf-8 rather than the writer's default UTF-16.
 */
using System.IO;
using System.Xml.Linq;

namespace Jalmebex.USI
{
    public static class XDocumentExtensions
    {
        public static string SaveToText(this XDocument document)
        {
            using (UTF8StringWriter writer = new UTF8StringWriter())
            {
                document.Save(writer);
                writer.Flush();
                return writer.ToString();
            }
        }
    }

    class UTF8StringWriter : StringWriter
    {
        public override System.Text.Encoding Encoding
        {
            get { return System.Text.Encoding.UTF8; }
        }
    }
}
