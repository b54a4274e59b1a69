/*
 * XmlDocument that stores settings as attributes on element paths under a Setting root: guid, then
 * section or category, then an optional sub-category. LoadDoc fixes the file path and loads the
 * file, or resets to an empty root. Setters create missing nodes and can save right away. Getters
 * fall back from the category node to the guid node. Node and value access takes _locked, and
 * SaveDoc takes the same lock separately after a change is done. Until LoadDoc runs, DocPath is
 * empty and SaveDoc does nothing.
 */
using System;
using System.IO;
using System.Xml;

namespace TorneNex
{
    /// <summary>
    /// 共用設定檔 {home}\user\{name}\ini\{doc}.xml
    /// &lt;Setting&gt;&lt;Passport&gt;&lt;Section [Sub]&gt; 屬性 = 設定值
    /// </summary>
    public class TAxXmlDoc : XmlDocument
    {
        private const string RootName = "Setting";
        private readonly object _locked = new object();
        private string DocPath = string.Empty;

        public TAxXmlDoc()
        {
            // Starting with an empty root means DocumentElement is never null, even before any
            // file is loaded.
            LoadXml(string.Format("<?xml version=\"1.0\"?><{0}></{0}>", RootName));
        }

        #region 載入/儲存
        public void LoadDoc(string home, string name, string doc)
        {
            lock (_locked)
            {
                DocPath = string.Format("{0}\\user\\{1}\\ini\\{2}.xml", home, name, doc);
                try
                {
                    // Load errors are ignored; the root check below decides whether the document
                    // has to be reset.
                    if (File.Exists(DocPath))
                        Load(DocPath);
                }
                catch { }
                // A missing root, or a file whose root is not "Setting", is replaced by an empty
                // root in memory only. The file on disk changes only at the next SaveDoc.
                if (DocumentElement == null || !DocumentElement.Name.Equals(RootName))
                    LoadXml(string.Format("<?xml version=\"1.0\"?><{0}></{0}>", RootName));
            }
        }

        public void SaveDoc()
        {
            lock (_locked)
            {
                // Before LoadDoc there is no path, so saving does nothing.
                if (string.IsNullOrEmpty(DocPath))
                    return;
                try
                {
                    string dir = Path.GetDirectoryName(DocPath);
                    if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
                        Directory.CreateDirectory(dir);
                    Save(DocPath);
                }
                catch { }
            }
        }

        /// <summary>
        /// Saves first, then resets. DocPath is kept, so a later SaveDoc writes an empty Setting
        /// root over the file.
        /// </summary>
        public void Clear(bool save)
        {
            if (save)
                SaveDoc();
            lock (_locked)
                LoadXml(string.Format("<?xml version=\"1.0\"?><{0}></{0}>", RootName));
        }
        #endregion

        #region 節點
        /// <summary>
        /// Walks down from the root one name at a time. Names are passed through
        /// XmlConvert.EncodeLocalName so that a guid with braces or a leading digit becomes a valid
        /// element name. Empty names are skipped, so ("g", "", "") ends at node g, and all-empty
        /// input returns the root itself. A null from any step stops the walk and is returned.
        /// </summary>
        private XmlNode TryGetNode(bool create, params string[] xpath)
        {
            XmlNode node = DocumentElement;
            foreach (string name in xpath)
            {
                if (node == null)
                    break;
                if (string.IsNullOrEmpty(name))
                    continue;
                node = TAxUtility.TrySelectXmlNode(this, node, XmlConvert.EncodeLocalName(name), create);
            }
            return node;
        }

        public XmlNode TryGetSectionNode(string guid, string section, bool create)
        {
            lock (_locked)
                return TryGetNode(create, guid, section);
        }

        public void RemoveNode(string guid, string section, string name, bool save)
        {
            lock (_locked)
            {
                XmlNode node = TryGetNode(false, guid, section);
                // Empty guid and section resolve to the root, and this guard stops the root from
                // being removed.
                if (node == null || node == DocumentElement)
                    return;
                // An empty name removes the whole node and its children; otherwise only that one
                // attribute is removed.
                if (string.IsNullOrEmpty(name))
                    node.ParentNode.RemoveChild(node);
                else if (node.Attributes[name] != null)
                    node.Attributes.Remove(node.Attributes[name]);
            }
            if (save)
                SaveDoc();
        }

        /// <summary>
        /// Copies a top-level guid node, with its attributes and a deep copy of its children, to a
        /// new top-level node named to. Any existing node with that name is replaced. Nothing is
        /// saved here.
        /// </summary>
        public void CopyNode(string from, string to)
        {
            lock (_locked)
            {
                XmlNode src = TryGetNode(false, from);
                // A null or empty from resolves to the root and is rejected, and so is copying a
                // node onto itself.
                if (src == null || src == DocumentElement || string.IsNullOrEmpty(to) || from.Equals(to))
                    return;
                XmlNode dst = TryGetNode(false, to);
                if (dst != null && dst != DocumentElement)
                    DocumentElement.RemoveChild(dst);
                XmlNode copy = CreateElement(XmlConvert.EncodeLocalName(to));
                foreach (XmlAttribute attr in src.Attributes)
                    copy.Attributes.Append((XmlAttribute)attr.Clone());
                foreach (XmlNode child in src.ChildNodes)
                    copy.AppendChild(child.CloneNode(true));
                DocumentElement.AppendChild(copy);
            }
        }

        public void PassportInUse(string guid, bool inuse)
        {
            lock (_locked)
            {
                // InUse true creates the guid node if needed. InUse false only marks a node that
                // already exists and never creates one.
                XmlNode node = TryGetNode(inuse, guid);
                if (node != null && node != DocumentElement)
                    TAxUtility.TrySetXmlNodeAttr(this, node, "InUse", inuse.ToString());
            }
        }
        #endregion

        #region 設定值
        private string GetAttr(string def, params string[] xpath)
        {
            lock (_locked)
            {
                // xpath must hold exactly four entries, in this order: guid, category,
                // sub-category and attribute name.
                XmlNode node = TryGetNode(false, xpath[0], xpath[1], xpath[2]);
                XmlAttribute attr;
                if (node != null && node != DocumentElement && (attr = node.Attributes[xpath[3]]) != null)
                    return attr.Value;
                //同一設定各畫面以不同類別名稱讀寫 (閃電容器寫在身分節點, 閃電元件讀其類別下): 類別下沒有時取身分節點上的同名設定
                if ((node = TryGetNode(false, xpath[0])) != null && node != DocumentElement && (attr = node.Attributes[xpath[3]]) != null)
                    return attr.Value;
            }
            // def is returned only when neither the category node nor the guid node has the
            // attribute.
            return def;
        }

        private bool SetAttr(string value, bool save, params string[] xpath)
        {
            bool ret;
            lock (_locked)
            {
                XmlNode node = TryGetNode(true, xpath[0], xpath[1], xpath[2]);
                // A null value is stored as an empty string. Success depends on the node existing
                // and not being the root, and on TrySetXmlNodeAttr returning true.
                ret = node != null && node != DocumentElement && TAxUtility.TrySetXmlNodeAttr(this, node, xpath[3], value ?? string.Empty);
            }
            if (ret && save)
                SaveDoc();
            return ret;
        }

        private static bool ToBool(string value, bool def)
        {
            bool ret;
            // bool.TryParse accepts "True" or "false" in any case. Anything else, including null,
            // gives def.
            return bool.TryParse(value, out ret) ? ret : def;
        }

        private static int ToInt(string value, int def)
        {
            int ret;
            return int.TryParse(value, out ret) ? ret : def;
        }

        public string GetValue(string guid, string section, string name, string defaultValue)
        {
            // An empty sub-category makes the section node, directly under guid, the node that
            // holds the attribute.
            return GetAttr(defaultValue, guid, section, string.Empty, name);
        }

        public bool GetValue(string guid, string section, string name, bool defaultValue)
        {
            // null is passed as the fallback so that ToBool can tell a missing attribute apart
            // from a stored value and return defaultValue.
            return ToBool(GetAttr(null, guid, section, string.Empty, name), defaultValue);
        }

        public int GetValue(string guid, string section, string name, int defaultValue)
        {
            return ToInt(GetAttr(null, guid, section, string.Empty, name), defaultValue);
        }

        public bool SetValue(string guid, string section, string name, string value, bool save = true)
        {
            return SetAttr(value, save, guid, section, string.Empty, name);
        }

        public string GetNodeValue(string guid, string category, string sub_cate, string name, string defaultValue)
        {
            return GetAttr(defaultValue, guid, category, sub_cate, name);
        }

        public bool GetNodeValue(string guid, string category, string sub_cate, string name, bool defaultValue)
        {
            return ToBool(GetAttr(null, guid, category, sub_cate, name), defaultValue);
        }

        public int GetNodeValue(string guid, string category, string sub_cate, string name, int defaultValue)
        {
            return ToInt(GetAttr(null, guid, category, sub_cate, name), defaultValue);
        }

        public bool SetNodeValue(string guid, string category, string sub_cate, string name, string value, bool save = true)
        {
            return SetAttr(value, save, guid, category, sub_cate, name);
        }
        #endregion
    }
}
