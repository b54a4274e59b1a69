/*
 * Tests three TorneNex helpers: the string value attached to an enum member, reading an INI file
 * by section and key, and a per-user XML settings document that is saved and then read back by a
 * fresh instance. The INI and XML tests each create a uniquely named directory under the temp
 * path. Each deletes that directory recursively in finally, so a failing assertion leaves no files
 * behind.
 */
using System;
using System.IO;
using System.Text;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TorneNex 的記錄與輔助型別: 字串列舉、INI 讀取、XML 設定檔
    public class TorneNexTypesTests
    {
        [Fact]
        public void StringEnumReadsTheStringValueOfAMemberAndOfItsAlias()
        {
            // Offset and Cover both give "1", so an alias shares its member's string value, while
            // Auto's value is a single space.
            Assert.Equal("1", StringEnum.GetStringValue(FutOrdKind.Offset));
            Assert.Equal("1", StringEnum.GetStringValue(FutOrdKind.Cover));
            Assert.Equal(" ", StringEnum.GetStringValue(FutOrdKind.Auto));
        }

        [Fact]
        public void IniFileReadsKeysBySectionAndFallsBackToTheDefault()
        {
            var dir = Path.Combine(Path.GetTempPath(), "tn_ini_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                var path = Path.Combine(dir, "order.ini");
                // The file has a ";" comment line, spaces around one "=", and the key OCOD1 in two
                // sections. The assertions therefore show that comments are skipped, keys and
                // values are trimmed, and lookups stay within one section.
                File.WriteAllText(path, "; comment\r\n[1]\r\nOCOD1=TXFF5\r\nOCOD2 = TXFG5\r\n[2]\r\nOCOD1=MXFF5\r\n", Encoding.Default);
                using (var ini = new IniFile(path))
                {
                    Assert.Equal("TXFF5", ini.getKeyValue("1", "OCOD1"));
                    Assert.Equal("TXFG5", ini.getKeyValue("1", "OCOD2"));
                    Assert.Equal("MXFF5", ini.getKeyValue("2", "OCOD1"));
                    // A key that its section lacks returns the default that is passed in.
                    Assert.Equal("none", ini.getKeyValue("2", "OCOD2", "none"));
                    Assert.Equal(new[] { "1", "2" }, ini.getAllSectionNamesInFile());
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void XmlDocKeepsAValueThroughSaveAndLoad()
        {
            var dir = Path.Combine(Path.GetTempPath(), "tn_xml_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var home = Path.Combine(dir, "home");
            Directory.CreateDirectory(home);
            try
            {
                var doc = new TAxXmlDoc();
                doc.LoadDoc(home, "u01", "TX_Test");
                Assert.Equal("def", doc.GetValue("G1", "Layout", "Rows", "def"));
                doc.SetValue("G1", "Layout", "Rows", "12", true);

                var again = new TAxXmlDoc();
                again.LoadDoc(home, "u01", "TX_Test");
                Assert.Equal("12", again.GetValue("G1", "Layout", "Rows", "def"));
                Assert.Equal(12, again.GetValue("G1", "Layout", "Rows", 0));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
