/*
 * Stores string settings by key in an XML file under GlobalVars.ApplicationPath. Each call reads,
 * and for writes rewrites, the whole file, so no state is kept between calls. Keys become element
 * names directly under the root.
 */
using System;
using System.IO;
using System.Xml;

namespace Liabrary
{
    /// <summary>
    /// Values the program keeps on this computer, in Settings.xml beside the program: one element
    /// a key under the root element Settings.
    /// </summary>
    public static class FileManagement
    {
        private static string SettingsFile
        {
            get { return Path.Combine(GlobalVars.ApplicationPath, "Settings.xml"); }
        }

        public static string GetXMLValue(string Key)
        {
            try
            {
                if (!File.Exists(SettingsFile))
                {
                    return "";
                }
                XmlDocument doc = new XmlDocument();
                // With no resolver, external resources named by a DOCTYPE are not fetched while
                // loading.
                doc.XmlResolver = null;
                doc.Load(SettingsFile);
                // A missing file, root or key and any read error all give "", so callers can't
                // tell an unset key from an empty one.
                XmlNode node = doc.DocumentElement == null ? null : doc.DocumentElement[Key];
                return node == null ? "" : node.InnerText;
            }
            catch (Exception)
            {
                return "";
            }
        }

        public static void SetXMLValue(string Key, string Value)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            if (File.Exists(SettingsFile))
            {
                try
                {
                    doc.Load(SettingsFile);
                }
                catch (XmlException)
                {
                    // A file that isn't readable XML is replaced with a fresh document, so every
                    // other key it held is lost on save.
                    doc = new XmlDocument();
                }
            }
            if (doc.DocumentElement == null)
            {
                doc.AppendChild(doc.CreateElement("Settings"));
            }
            XmlElement node = doc.DocumentElement[Key];
            if (node == null)
            {
                // CreateElement throws for a key that isn't a valid XML name, and save errors also
                // reach the caller; only XmlException on load is caught.
                node = doc.CreateElement(Key);
                doc.DocumentElement.AppendChild(node);
            }
            node.InnerText = Extension.Tostring(Value);
            doc.Save(SettingsFile);
        }
    }
}
