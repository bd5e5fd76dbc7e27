using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Linq;

namespace Privovio.Base.Configuration
{
    /// <summary>
    /// A named set of string settings, kept as &lt;Data&gt;&lt;key&gt;value&lt;/key&gt;...&lt;/Data&gt; in an XML file or string.
    /// A key that holds no value reads as its default registered with <see cref="AddDefault"/>.
    /// </summary>
    public class Data
    {
        private const string ROOT = "Data";

        private static readonly Dictionary<string, string> s_defaults = new Dictionary<string, string>();

        private readonly Dictionary<string, string> m_values = new Dictionary<string, string>();
        private readonly object m_sync = new object();
        private readonly string m_name;
        private string m_fileName;

        public Data() : this(ROOT)
        {
        }

        public Data(string name)
        {
            m_name = name;
        }

        /// <summary>Registers the value that a key reads as while no value is set for it.</summary>
        public static void AddDefault(string key, string value)
        {
            lock (s_defaults)
            {
                s_defaults[key] = value;
            }
        }

        /// <summary>The value of the key, else its registered default, else null.</summary>
        public object Get(string key)
        {
            string value;
            lock (m_sync)
            {
                if (m_values.TryGetValue(key, out value))
                {
                    return value;
                }
            }
            lock (s_defaults)
            {
                return s_defaults.TryGetValue(key, out value) ? value : null;
            }
        }

        /// <summary>The value of the key, else its registered default, else <paramref name="defaultValue"/>.</summary>
        public string Get(string key, string defaultValue)
        {
            return (Get(key) as string) ?? defaultValue;
        }

        /// <summary>Sets the value of the key (null removes it); <see cref="Save"/> writes it to the file.</summary>
        public void Set(string key, string value)
        {
            lock (m_sync)
            {
                if (value == null)
                {
                    m_values.Remove(key);
                }
                else
                {
                    m_values[key] = value;
                }
            }
        }

        /// <summary>Reads the settings from the file (none if it doesn't exist yet); <see cref="Save"/> writes them back there.</summary>
        public void Load(string fileName)
        {
            XDocument document = File.Exists(fileName) ? XDocument.Load(fileName) : null;
            lock (m_sync)
            {
                m_fileName = fileName;
                Fill(document);
            }
        }

        /// <summary>Reads the settings from an XML string.</summary>
        public void LoadStr(string xml)
        {
            XDocument document = XDocument.Parse(xml);
            lock (m_sync)
            {
                Fill(document);
            }
        }

        /// <summary>Writes the settings to the file they were loaded from.</summary>
        public void Save()
        {
            lock (m_sync)
            {
                if (m_fileName == null)
                {
                    throw new InvalidOperationException("Data '" + m_name + "' has no file: Load it from a file first.");
                }
                XElement root = new XElement(ROOT, new XAttribute("name", m_name));
                foreach (KeyValuePair<string, string> pair in m_values)
                {
                    root.Add(new XElement(XmlConvert.EncodeLocalName(pair.Key), pair.Value));
                }
                string directory = Path.GetDirectoryName(Path.GetFullPath(m_fileName));
                Directory.CreateDirectory(directory);
                new XDocument(root).Save(m_fileName);
            }
        }

        private void Fill(XDocument document)
        {
            m_values.Clear();
            if (document == null || document.Root == null)
            {
                return;
            }
            foreach (XElement element in document.Root.Elements())
            {
                m_values[XmlConvert.DecodeName(element.Name.LocalName)] = element.Value;
            }
        }
    }
}
