/*
 * Keeps the list of recently opened files in memory and in recent.set, an XML file in the
 * application base directory. Add appends to both, first creating the file with an empty
 * RecentFiles root if it is missing. Load reads every child of the root back into the list. Load
 * uses base.Add, so loading never writes entries back to the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace ffEditor
{
    public class RecentFile : List<RecentFileItem>
    {
        static string recentFile = AppDomain.CurrentDomain.BaseDirectory + "\\recent.set";
        /// <summary>
        /// There is no duplicate check: adding the same file twice stores it twice, in the list and
        /// on disk.
        /// </summary>
        public new void Add(RecentFileItem item)
        {
            base.Add(item);
            if (!File.Exists(recentFile))
            {
                string fileContent = @"<?xml version=""1.0"" encoding=""utf-8"" ?>
<RecentFiles>
</RecentFiles>";
                File.WriteAllText(recentFile, fileContent);
            }

            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(recentFile);

            XmlElement xmlRoot = doc.DocumentElement;

            XmlNode nodeOption = doc.CreateElement("RecentFile");
            nodeOption.InnerText = item.FileName;
            XmlAttribute attrRecentFileType = doc.CreateAttribute("Type");
            attrRecentFileType.Value = ((int)item.FileType).ToString();
            nodeOption.Attributes.Append(attrRecentFileType);
            // Inserting after the last child appends the element at the end, and the whole
            // document is saved on every Add.
            xmlRoot.InsertAfter(nodeOption, xmlRoot.LastChild);
            doc.Save(recentFile);

            
        }

        /// <summary>
        /// 读出 recent.set 中记录的文件
        /// </summary>
        public void Load()
        {
            if (!File.Exists(recentFile))
                return;
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(recentFile);
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
            {
                RecentFileItem item = new RecentFileItem();
                item.FileName = node.InnerText;
                // Every child must have a Type attribute holding an integer; Load appends to
                // whatever the list already holds instead of replacing it.
                item.FileType = (SourceFileType)Convert.ToInt32(node.Attributes["Type"].Value);
                base.Add(item);
            }
        }
    }

    public class RecentFileItem
    {
        private string _filename;

        public string FileName
        {
            get { return _filename; }
            set { _filename = value; }
        }
        private SourceFileType _type;

        public SourceFileType FileType
        {
            get { return _type; }
            set { _type = value; }
        }
    }
}
