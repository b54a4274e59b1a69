/*
 * Routes a function code from the host to one of the six tab pages and keeps the screen title in
 * step with the selected page. onDllSelect stores the code in TabControl.Tag, and onFire later
 * reads it back to select the tab and title, so a code takes effect only after both calls in that
 * order. The screen also holds an account name and a font size. Both are set and queried through
 * TX message ids, and both persist as attributes in the settings XML. Each tab change broadcasts
 * the stored account name.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using TorneNex;
using RalvoTia;

namespace TS0560AA
{
    public partial class AxScreen : TAxScreen
    {
        /// <summary>
        /// Account name from STOCK.INVENTORY.GET.ACC or from loaded settings; empty until then.
        /// </summary>
        private string m_strAccName;
        private string m_strFontSize;

        public AxScreen()
        {
            InitializeComponent();

            // An empty Tag means onFire selects no tab until onDllSelect supplies a code.
            TabControl.Tag = ""; // 0560,0561,0562,0563,0565,0566
            m_strAccName = "";
            m_strFontSize = "";
        }

        public override void onDllSelect(string maps)
        {
            base.onDllSelect(maps);
            TabControl.Tag = maps; // 0560,0561,0562,0563,0565,0566
        }

        public override void onFire()
        {
            base.onFire();
            // A non-string Tag becomes null here, and null or an unknown code leaves the tab and
            // title unchanged.
            ChangeFunction(TabControl.Tag as string);
        }

        /// <summary>
        /// Codes map to tab indices in page order with no 0564 entry, so "0565" selects index 4,
        /// the fifth page.
        /// </summary>
        private void ChangeFunction(string maps)
        {
            if (maps == "0560")
            {
                ScreenTitle = "[0560] 證券庫存查詢";
                TabControl.SelectTabPage(0);
            }
            else if (maps == "0561")
            {
                ScreenTitle = "[0561] 未實現損益試算";
                TabControl.SelectTabPage(1);
            }
            else if (maps == "0562")
            {
                ScreenTitle = "[0562] 維持率試算";
                TabControl.SelectTabPage(2);
            }
            else if (maps == "0563")
            {
                ScreenTitle = "[0563] 當日交割金額試算";
                TabControl.SelectTabPage(3);
            }
            else if (maps == "0565")
            {
                ScreenTitle = "[0565] 交割憑單查詢";
                TabControl.SelectTabPage(4);
            }
            else if (maps == "0566")
            {
                ScreenTitle = "[0566] 歷史已實現損益";
                TabControl.SelectTabPage(5);
            }
        }

        /// <summary>
        /// An index outside 0 to 5 keeps the current title but still broadcasts below.
        /// </summary>
        private void TabControl_onTabPageSelected(object sender, int no)
        {
            if (no == 0)
            {
                ScreenTitle = "[0560] 證券庫存查詢";
            }
            else if (no == 1)
            {
                ScreenTitle = "[0561] 未實現損益試算";
            }
            else if (no == 2)
            {
                ScreenTitle = "[0562] 維持率試算";
            }
            else if (no == 3)
            {
                ScreenTitle = "[0563] 當日交割金額試算";
            }
            else if (no == 4)
            {
                ScreenTitle = "[0565] 交割憑單查詢";
            }
            else if (no == 5)
            {
                ScreenTitle = "[0566] 歷史已實現損益";
            }

            // Sent after every selection, even when the stored account name is still empty.
            TxMessageBroadcast("STOCK.INVENTORY.SET.ACC", m_strAccName);
        }

        // 響應查詢帳號與字體大小
        public override object onNoticeTxMessage(string id, object message)
        {
            // GET ids store the message (null if it is not a string) and then fall through to the
            // base handler. WHERE ids return the stored value without reaching the base.
            if (id.Equals("STOCK.INVENTORY.GET.ACC"))
            {
                m_strAccName = message as string;
            }
            else if (id.Equals("STOCK.INVENTORY.WHERE.ACC"))
            {
                return m_strAccName;
            }
            else if (id.Equals("STOCK.INVENTORY.GET.FONTSIZE"))
            {
                m_strFontSize = message as string;
            }
            else if (id.Equals("STOCK.INVENTORY.WHERE.FONTSIZE"))
            {
                return m_strFontSize;
            }

            return base.onNoticeTxMessage(id, message);
        }

        protected override void SaveMiscSettings(XmlDocument xmlDoc, XmlNode nodeParent, Control obj)
        {
            base.SaveMiscSettings(xmlDoc, nodeParent, obj);

            // Base settings are saved first. Only this screen's own node receives the two
            // attributes.
            if (obj != this || xmlDoc == null || nodeParent == null)
                return;

            XmlNode node = TAxUtility.TrySelectXmlNode(xmlDoc, nodeParent, obj.Name, true);
            if (node != null)
            {
                TAxUtility.TrySetXmlNodeAttr(xmlDoc, node,
                    "defaultAccountName", m_strAccName);
                TAxUtility.TrySetXmlNodeAttr(xmlDoc, node,
                    "defaultFontSize", m_strFontSize);
            }
        }

        protected override void LoadMiscSettings(XmlDocument xmlDoc, string nodeParent, Control obj)
        {
            base.LoadMiscSettings(xmlDoc, nodeParent, obj);

            if (xmlDoc == null || string.IsNullOrEmpty(nodeParent) || obj != this)
                return;

            // Load uses an absolute path, while save selects under the parent node. For example,
            // nodeParent "Main" and name "AxScreen" give "Setting/Main/AxScreen".
            string xmlPath = string.Format("Setting/{0}/{1}", nodeParent, obj.Name);
            XmlNode node = TAxUtility.TrySelectXmlNode(xmlDoc, xmlDoc, xmlPath, false);
            if (node != null)
            {
                string strValue;
                // A missing attribute leaves the current value, which is empty if nothing set it
                // earlier.
                if (TAxUtility.TryGetXmlNodeAttr(node, "defaultAccountName", out strValue))
                {
                    m_strAccName = strValue;
                }

                if (TAxUtility.TryGetXmlNodeAttr(node, "defaultFontSize", out strValue))
                {
                    m_strFontSize = strValue;
                }
            }
        }
    }
}
