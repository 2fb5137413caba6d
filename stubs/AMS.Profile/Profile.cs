/*
 * Stand-in for the AMS.Profile library (settings kept in XML files). Only what the add-in calls:
 * Profile.GetValue / SetValue and the Xml profile. The file looks like
 * <profile><section name="..."><entry name="...">value</entry></section></profile>;
 * numbers are written culture-invariant, bools as True/False. The file (and its folder) is
 * created on the first SetValue and read again on every GetValue.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml;

namespace AMS.Profile
{
    public abstract class Profile
    {
        /// <summary>The stored text of the entry, or null when the file, section or entry is absent.</summary>
        public abstract object GetValue(string section, string entry);

        /// <summary>Stores value as text; a null value removes the entry.</summary>
        public abstract void SetValue(string section, string entry, object value);
    }

    public class Xml : Profile
    {
        private readonly string m_fileName;

        public Xml(string fileName)
        {
            // Callers join paths with backslashes; make them real folders where '/' is the separator.
            m_fileName = fileName.Replace('\\', Path.DirectorySeparatorChar);
        }

        public override object GetValue(string section, string entry)
        {
            if (!File.Exists(m_fileName))
            {
                return null;
            }
            XmlDocument doc = new XmlDocument { PreserveWhitespace = true };
            doc.Load(m_fileName);
            XmlElement e = FindEntry(doc, section, entry, false);
            return e?.InnerText;
        }

        public override void SetValue(string section, string entry, object value)
        {
            // Whitespace is kept so that values such as a " " text prefix read back unchanged.
            XmlDocument doc = new XmlDocument { PreserveWhitespace = true };
            if (File.Exists(m_fileName))
            {
                doc.Load(m_fileName);
            }
            else
            {
                string dir = Path.GetDirectoryName(Path.GetFullPath(m_fileName));
                Directory.CreateDirectory(dir);
                doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
                doc.AppendChild(doc.CreateElement("profile"));
            }
            if (value == null)
            {
                XmlElement old = FindEntry(doc, section, entry, false);
                old?.ParentNode.RemoveChild(old);
            }
            else
            {
                FindEntry(doc, section, entry, true).InnerText = Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            doc.Save(m_fileName);
        }

        private static XmlElement FindEntry(XmlDocument doc, string section, string entry, bool create)
        {
            XmlElement root = doc.DocumentElement;
            if (root == null)
            {
                return null;
            }
            XmlElement sec = FindChild(root, "section", section, create);
            return sec == null ? null : FindChild(sec, "entry", entry, create);
        }

        private static XmlElement FindChild(XmlElement parent, string tag, string name, bool create)
        {
            foreach (XmlNode n in parent.ChildNodes)
            {
                if (n is XmlElement e && e.Name == tag && e.GetAttribute("name") == name)
                {
                    return e;
                }
            }
            if (!create)
            {
                return null;
            }
            XmlElement c = parent.OwnerDocument.CreateElement(tag);
            c.SetAttribute("name", name);
            parent.AppendChild(c);
            return c;
        }
    }
}
