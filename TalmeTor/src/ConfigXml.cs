using System.IO;
using System.Xml;

namespace garlevikConfigFile
{
    /// <summary>
    /// The XML settings file (mainSetting.cfg):
    /// &lt;configuration&gt;&lt;section name="main"&gt;&lt;entry name="registered" value="no" /&gt;&lt;/section&gt;&lt;/configuration&gt;.
    /// Values are read and set in memory; Save writes the file.
    /// </summary>
    public class ConfigXml
    {
        private readonly string fileName;
        private readonly XmlDocument doc = new XmlDocument();

        /// <summary>
        /// Reads the file. The paths are written with '\', which is turned into this system's
        /// separator. With createIfMissing a missing file starts empty and is made by Save.
        /// </summary>
        public ConfigXml(string fileName, bool createIfMissing)
        {
            if (Path.DirectorySeparatorChar != '\\')
                fileName = fileName.Replace('\\', Path.DirectorySeparatorChar);
            this.fileName = fileName;
            if (createIfMissing && !File.Exists(fileName))
                doc.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration />");
            else
                doc.Load(fileName);
        }

        /// <summary>
        /// The value of the entry, or "" when the section or entry is missing.
        /// </summary>
        public string GetValue(string section, string entry)
        {
            return GetValue(section, entry, "");
        }

        public string GetValue(string section, string entry, string defaultValue)
        {
            XmlElement e = FindEntry(section, entry, false);
            return e == null ? defaultValue : e.GetAttribute("value");
        }

        /// <summary>
        /// Sets the entry to the value's text, adding the section and entry when missing.
        /// </summary>
        public void SetValue(string section, string entry, object value)
        {
            FindEntry(section, entry, true).SetAttribute("value", value == null ? "" : value.ToString());
        }

        public void Save()
        {
            doc.Save(fileName);
        }

        private XmlElement FindEntry(string section, string entry, bool create)
        {
            XmlElement root = doc.DocumentElement;
            XmlElement sec = null;
            foreach (XmlNode n in root.ChildNodes)
                if (n is XmlElement && n.Name == "section" && ((XmlElement)n).GetAttribute("name") == section) { sec = (XmlElement)n; break; }
            if (sec == null)
            {
                if (!create) return null;
                sec = doc.CreateElement("section");
                sec.SetAttribute("name", section);
                root.AppendChild(sec);
            }
            foreach (XmlNode n in sec.ChildNodes)
                if (n is XmlElement && n.Name == "entry" && ((XmlElement)n).GetAttribute("name") == entry) return (XmlElement)n;
            if (!create) return null;
            XmlElement e = doc.CreateElement("entry");
            e.SetAttribute("name", entry);
            sec.AppendChild(e);
            return e;
        }
    }
}
