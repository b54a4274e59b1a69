/*
 * Keeps an INI file in memory as an ordered list of sections, each holding an ordered list of
 * key/value pairs. The constructor reads the file once. After that, every setKeyValue or
 * setAllKeysInSection call rewrites the whole file through Flush. Section and key lookups ignore
 * case, and the written file keeps the order in which entries were first seen. Comments, blank
 * lines and keys that appear before the first section header are not kept, so they disappear on
 * the first write. Reads never go back to disk, so edits made to the file by anyone else after
 * construction are not seen.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace TorneNex
{
    /// <summary>
    /// INI 檔存取 (同 Get/WritePrivateProfileString 的規則: 寫入即存檔,
    /// key 為 null 刪除整段, value 為 null 刪除該鍵)
    /// </summary>
    public class IniFile : IDisposable
    {
        private readonly string FilePath;
        /// <summary>
        /// Lists are used instead of dictionaries so that Flush writes entries in their original
        /// order. A key that appears twice in the file is stored twice, and lookups return the
        /// first copy.
        /// </summary>
        private readonly List<KeyValuePair<string, List<KeyValuePair<string, string>>>> Sections = new List<KeyValuePair<string, List<KeyValuePair<string, string>>>>();

        public IniFile(string path)
        {
            FilePath = path;
            if (!File.Exists(FilePath))
                return;
            List<KeyValuePair<string, string>> keys = null;
            // Reading and Flush both use Encoding.Default, so text written here reads back the
            // same way.
            foreach (string raw in File.ReadAllLines(FilePath, Encoding.Default))
            {
                string line = raw.Trim();
                // Skipped lines are not stored anywhere, so the next Flush drops them from the
                // file.
                if (line.Length == 0 || line.StartsWith(";"))
                    continue;
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    // A repeated header such as a second "[Main]" finds the existing section, so
                    // its keys merge into the first one rather than creating a duplicate section.
                    keys = FindSection(line.Substring(1, line.Length - 2).Trim(), true);
                    continue;
                }
                int idx = line.IndexOf('=');
                // idx > 0 requires a non-empty key, so a line such as "=x" is dropped. Lines
                // before any header are also dropped because keys is still null. Example: "Color =
                // Red " becomes key "Color" with value "Red".
                if (keys != null && idx > 0)
                    keys.Add(new KeyValuePair<string, string>(line.Substring(0, idx).Trim(), line.Substring(idx + 1).Trim()));
            }
        }

        /// <summary>
        /// Linear, case-insensitive scan. With create false, a missing section gives null, so
        /// readers can look up a section without adding an empty one.
        /// </summary>
        private List<KeyValuePair<string, string>> FindSection(string section, bool create)
        {
            foreach (var sec in Sections)
                if (sec.Key.Equals(section, StringComparison.OrdinalIgnoreCase))
                    return sec.Value;
            if (!create)
                return null;
            var keys = new List<KeyValuePair<string, string>>();
            Sections.Add(new KeyValuePair<string, List<KeyValuePair<string, string>>>(section, keys));
            return keys;
        }

        /// <summary>
        /// Rebuilds the entire file text with CRLF line endings and creates the directory if it is
        /// missing. Exceptions are caught and discarded, so the in-memory data stays changed even
        /// when the write does not happen.
        /// </summary>
        private void Flush()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                foreach (var sec in Sections)
                {
                    sb.AppendFormat("[{0}]\r\n", sec.Key);
                    foreach (var kv in sec.Value)
                        sb.AppendFormat("{0}={1}\r\n", kv.Key, kv.Value);
                }
                string dir = Path.GetDirectoryName(FilePath);
                if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
                    Directory.CreateDirectory(dir);
                File.WriteAllText(FilePath, sb.ToString(), Encoding.Default);
            }
            catch { }
        }

        /// <summary>
        /// Returns the first matching key's value. defaultValue is returned only when the section
        /// or key is missing; a key present with an empty value returns "".
        /// </summary>
        public string getKeyValue(string section, string key, string defaultValue = "")
        {
            var keys = FindSection(section, false);
            if (keys != null)
                foreach (var kv in keys)
                    if (kv.Key.Equals(key, StringComparison.OrdinalIgnoreCase))
                        return kv.Value;
            return defaultValue;
        }

        public void setKeyValue(string section, string key, string value)
        {
            // A null key removes every section with that name, matched without regard to case,
            // together with all its keys.
            if (key == null)
            {
                Sections.RemoveAll(sec => sec.Key.Equals(section, StringComparison.OrdinalIgnoreCase));
            }
            else
            {
                // The section is created only when there is a value to store, so deleting a key
                // from a missing section does not add an empty section.
                var keys = FindSection(section, value != null);
                if (keys != null)
                {
                    // Replacing a value keeps the key's existing spelling; for example, setting
                    // "color" on a stored "Color" leaves the written key as "Color".
                    int idx = keys.FindIndex(kv => kv.Key.Equals(key, StringComparison.OrdinalIgnoreCase));
                    if (value == null)
                    {
                        if (idx >= 0) keys.RemoveAt(idx);
                    }
                    else if (idx >= 0)
                        keys[idx] = new KeyValuePair<string, string>(keys[idx].Key, value);
                    else
                        keys.Add(new KeyValuePair<string, string>(key, value));
                }
            }
            // Flush runs on every call, even when nothing changed, such as when deleting a key
            // that does not exist.
            Flush();
        }

        /// <summary>
        /// 取得整段內容, 每筆為 "key=value"
        /// </summary>
        public string[] getAllKeysInSection(string section)
        {
            var keys = FindSection(section, false);
            // A missing section gives an empty array, not null.
            return keys == null ? new string[0] : keys.Select(kv => string.Format("{0}={1}", kv.Key, kv.Value)).ToArray();
        }

        /// <summary>
        /// 以 "key=value\0key=value\0\0" 取代整段內容
        /// </summary>
        public void setAllKeysInSection(string section, string text)
        {
            // The section is created even when text is null or empty, so the next Flush writes it
            // as a bare header with no keys.
            var keys = FindSection(section, true);
            keys.Clear();
            // Example: "a=1\0b=2\0\0" splits into "a=1", "b=2" and two empty pieces; the idx > 0
            // check skips the empty pieces.
            foreach (string line in (text ?? string.Empty).Split('\0'))
            {
                int idx = line.IndexOf('=');
                if (idx > 0)
                    keys.Add(new KeyValuePair<string, string>(line.Substring(0, idx).Trim(), line.Substring(idx + 1).Trim()));
            }
            Flush();
        }

        public string[] getAllSectionNamesInFile()
        {
            // Names come back in load-then-creation order, with their original spelling.
            return Sections.Select(sec => sec.Key).ToArray();
        }

        public void Dispose()
        {
            Sections.Clear();
        }
    }
}
