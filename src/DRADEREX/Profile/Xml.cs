/*
 * Reads and writes string, int and bool settings in an XML file of profile, section and entry
 * elements, matched by their name attributes. No document is kept between calls: every GetValue
 * loads the file again, and every SetValue loads, edits and saves it at once. Reads never create
 * the file, and a missing file, section or entry yields the caller's default.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml;

namespace DRADEREX.Profile
{
	/// <summary>
	/// A profile kept in an XML file of sections holding named entries:
	/// &lt;profile&gt;&lt;section name="..."&gt;&lt;entry name="..."&gt;value&lt;/entry&gt;&lt;/section&gt;&lt;/profile&gt;.
	/// Values are stored as element text, so multi-line texts survive.
	/// </summary>
	public class Xml
	{
		private readonly string _fileName;

		public Xml(string fileName)
		{
			_fileName = fileName;
		}

		public string GetValue(string section, string entry, string defaultValue)
		{
			XmlElement element = FindEntry(Load(), section, entry);
			return element == null ? defaultValue : element.InnerText;
		}

		public int GetValue(string section, string entry, int defaultValue)
		{
			int value;
			// The string read passes null as its default, so a missing entry fails the parse and
			// returns defaultValue. The invariant culture matches how SetValue wrote the number:
			// 700 is stored as "700" and reads back as 700, while "yirmi" gives the default.
			return int.TryParse(GetValue(section, entry, (string)null), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
		}

		public bool GetValue(string section, string entry, bool defaultValue)
		{
			bool value;
			// bool.TryParse ignores case and accepts the "True" or "False" text that SetValue
			// writes for bools; any other text gives defaultValue.
			return bool.TryParse(GetValue(section, entry, (string)null), out value) ? value : defaultValue;
		}

		/// <summary>Stores the value's text at once, creating the file, the section and the entry as needed.</summary>
		public void SetValue(string section, string entry, object value)
		{
			// Sections and entries that already exist are reused, so setting the same entry twice
			// overwrites it instead of adding a second one.
			XmlDocument document = Load() ?? new XmlDocument();
			if (document.DocumentElement == null)
				document.AppendChild(document.CreateElement("profile"));

			XmlElement sectionElement = FindNamed(document.DocumentElement, "section", section);
			if (sectionElement == null)
				sectionElement = AppendNamed(document.DocumentElement, "section", section);

			XmlElement entryElement = FindNamed(sectionElement, "entry", entry);
			if (entryElement == null)
				entryElement = AppendNamed(sectionElement, "entry", entry);

			entryElement.InnerText = Convert.ToString(value, CultureInfo.InvariantCulture);
			document.Save(_fileName);
		}

		private XmlDocument Load()
		{
			// A missing file is the only case turned into null; XmlDocument.Load throws on a file
			// that is not well-formed XML.
			if (!File.Exists(_fileName)) return null;
			XmlDocument document = new XmlDocument();
			document.Load(_fileName);
			return document;
		}

		private static XmlElement FindEntry(XmlDocument document, string section, string entry)
		{
			if (document == null || document.DocumentElement == null) return null;
			XmlElement sectionElement = FindNamed(document.DocumentElement, "section", section);
			return sectionElement == null ? null : FindNamed(sectionElement, "entry", entry);
		}

		/// <summary>
		/// Only direct child elements are searched, and text and comment nodes are skipped. The
		/// first element whose tag and name attribute both match is returned, so later duplicates
		/// are never read or written.
		/// </summary>
		private static XmlElement FindNamed(XmlElement parent, string elementName, string name)
		{
			foreach (XmlNode node in parent.ChildNodes)
			{
				XmlElement element = node as XmlElement;
				if (element != null && element.Name == elementName && element.GetAttribute("name") == name)
					return element;
			}
			return null;
		}

		private static XmlElement AppendNamed(XmlElement parent, string elementName, string name)
		{
			XmlElement element = parent.OwnerDocument.CreateElement(elementName);
			element.SetAttribute("name", name);
			parent.AppendChild(element);
			return element;
		}
	}
}
