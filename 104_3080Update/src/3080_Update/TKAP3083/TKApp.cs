/*
 * Main window hosting one KgiMain screen. It keeps its settings (bounds, symbol code, top-most) in
 * TFDoc under TKAP3083/Common. On load prepare, the launch parameters are parsed, and a named
 * per-user XML file is merged into TFDoc. On load complete, a one-second timer waits for TFDoc
 * data and a symbol code, then pushes the top-most state and reports the symbol. A
 * BuildClientDocData notice merges another source and resizes the window, and closing saves the
 * settings.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Windows.Forms;
using RenraNo;
using TorneNex;

namespace TKAP3083
{
    public class TKApp : KGIApp
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Enabled in Main_onLoadedComplete and disabled by its own tick after the first successful
        /// check.
        /// </summary>
        private Timer timerWork;
        private KgiMain Main;

        public TKApp()
        {
            InitializeComponent();
            // Adds one progress step; the only SetProgress call here is SetProgress(1) in
            // timerWork_Tick.
            ProgressMaximumIncrease(1);
        }

        #region Custom
        /// <summary>
        /// Parameters holds '|'-separated key=value items. For example,
        /// "From=A|Symbol=B|TopMost=true" gives source "A", commodity "B" and sets TopMost. Unknown
        /// keys are ignored, and a repeated key overwrites the earlier one.
        /// </summary>
        private void ParseParameters(out string source, out string commodity)
        {
            source = commodity = string.Empty;

            if (!string.IsNullOrEmpty(Parameters))
            {
                string[] paramAry = Parameters.Split('|');
                if (paramAry != null)
                {
                    for (int i = 0; i < paramAry.Count(); i++)
                    {
                        string param = paramAry[i];
                        string key = TAxUtility.Parser(ref param, '=');
                        if (key.Equals("From"))
                        {
                            source = param;
                            continue;
                        }
                        if (key.Equals("Symbol"))
                        {
                            commodity = param;
                            continue;
                        }
                        if (key.Equals("TopMost"))
                        {
                            // Only the exact lowercase "true" enables top-most; any other value
                            // sets it to false.
                            TopMost = "true".Equals(param);
                        }
                    }
                }
            }
        }

        private bool BuildTFDoc(string source, string commodity = "")
        {
            if (string.IsNullOrEmpty(source) || IDalviRel == null || IDalviRel.TFDoc == null)
            {
                return false;
            }
            string titleX = AxisWinixMessage(variantDLL.Title);
            string userID = AxisWinixMessage(variantDLL.UserID);
            string fromFlash = string.Format("{0}\\user\\{1}\\ini\\{2}.xml", titleX, userID, source);

            if (!File.Exists(fromFlash))
            {
                return false;
            }

            try
            {
                XmlDocument flashDoc = new XmlDocument();
                flashDoc.Load(fromFlash);

                bool saveDoc = false;
                // TryCopyDocNode returns true whenever the Setting root exists, even if neither
                // section was found, so a present root always triggers a save.
                if (TryCopyDocNode(flashDoc, flashDoc.SelectSingleNode("Setting")))
                {
                    saveDoc = true;
                }
                if (!string.IsNullOrEmpty(commodity) && IDalviRel.TFDoc.SetValue("TKAP3083", "Common", "Code", commodity, false))
                {
                    saveDoc = true;
                }
                if (saveDoc)
                {
                    IDalviRel.TFDoc.SaveDoc();
                }

                flashDoc = null;
                // True means the file was read and merged, whether or not anything needed saving.
                return true;
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Copy important nodes from another flash ini.xml to self doc
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="root"></param>
        /// <returns></returns>
        private bool TryCopyDocNode(XmlDocument doc, XmlNode root)
        {
            if (doc == null || root == null)
            {
                return false;
            }
            XmlNode node;

            // FlashRef (COPY MODE)
            if ((node = TAxUtility.TrySelectXmlNode(doc, root, "StockFlash", false)) != null)
            {
                // StockFlash is replaced wholesale: the local section is removed, fetched again
                // with the create flag, and filled recursively from the source.
                IDalviRel.TFDoc.RemoveNode("StockFlash", "", "", false);
                XmlNode root2 = IDalviRel.TFDoc.TryGetSectionNode("StockFlash", "", true);
                if (root2 != null)
                {
                    TryCopyDocNode(node, root2);
                }
            }

            // TopMost
            if ((node = TAxUtility.TrySelectXmlNode(doc, root, "TKAP3083", false)) != null)
            {
                // The whole local TKAP3083 section is removed, including stored bounds and code,
                // and only Common/TopMost is copied back. Code is rewritten afterwards only when
                // BuildTFDoc receives a commodity.
                IDalviRel.TFDoc.RemoveNode("TKAP3083", "", "", false);
                XmlNode tnode = TAxUtility.TrySelectXmlNode(doc, node, "Common", false);
                if (tnode != null)
                {
                    string tval = null;
                    if (TAxUtility.TryGetXmlNodeAttr(tnode, "TopMost", out tval))
                    {
                        IDalviRel.TFDoc.SetValue("TKAP3083", "Common", "TopMost", tval, false);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Copy from XXX.xml to self doc
        /// </summary>
        /// <param name="from"></param>
        /// <param name="to"></param>
        private void TryCopyDocNode(XmlNode from, XmlNode to)
        {
            // Every attribute of from is set on to. Each child is then copied into a same-named
            // node under to, fetched with the create flag true, so repeated child names land on
            // the same target node.
            if (from != null && to != null)
            {
                // Copy all attributes
                foreach (XmlAttribute att in from.Attributes)
                {
                    TAxUtility.TrySetXmlNodeAttr((XmlDocument)IDalviRel.TFDoc, to, att.Name, att.Value);
                }

                // Copy all sub node
                foreach (XmlNode child in from.ChildNodes)
                {
                    TryCopyDocNode(child, TAxUtility.TrySelectXmlNode((XmlDocument)IDalviRel.TFDoc, to, child.Name, true));
                }
            }
        }

        private void SaveSettings()
        {
            // Writes bounds, the screen's current code and TopMost, then saves once. It is called
            // only from the closing handler.
            if (IDalviRel != null && IDalviRel.TFDoc != null)
            {
                string nodeName = "TKAP3083";
                IDalviRel.TFDoc.SetValue(nodeName, "Common", "Top", Top.ToString(), false);
                IDalviRel.TFDoc.SetValue(nodeName, "Common", "Left", Left.ToString(), false);
                IDalviRel.TFDoc.SetValue(nodeName, "Common", "Width", Width.ToString(), false);
                IDalviRel.TFDoc.SetValue(nodeName, "Common", "Height", Height.ToString(), false);
                IDalviRel.TFDoc.SetValue(nodeName, "Common", "Code", Main.SymbSyncCode, false);
                IDalviRel.TFDoc.SetValue(nodeName, "Common", "TopMost", TopMost.ToString(), false);
                IDalviRel.TFDoc.SaveDoc();
            }
        }

        private void LoadSettings()
        {
            if (IDalviRel != null && IDalviRel.TFDoc != null)
            {
                string nodeName = "TKAP3083";
                // If the screen has no inner form yet, KgiMain's setter drops this code.
                Main.SymbSyncCode = IDalviRel.TFDoc.GetValue(nodeName, "Common", "Code", "");
                // A TopMost already set by a launch parameter wins; the stored value can only turn
                // it on.
                if (!TopMost)
                {
                    TopMost = IDalviRel.TFDoc.GetValue(nodeName, "Common", "TopMost", false);
                }
            }
        }

        private void LoadTopMostSettings()
        {
            if (IDalviRel != null && IDalviRel.TFDoc != null)
            {
                string nodeName = "TKAP3083";
                // Unlike LoadSettings, this overwrites TopMost unconditionally and tells the
                // screen to refresh its top-most button.
                TopMost = IDalviRel.TFDoc.GetValue(nodeName, "Common", "TopMost", false);
                Main?.NoticeTxMessageRecursive("KGIAPP.TOP.MOST.BUTTON", TopMost);
            }
        }

        /// <summary>
        /// Expects "source|width|height", for example "A|600|400", which merges A.xml and resizes
        /// to 600×400. The reload notice is sent only after a successful merge, but the resize is
        /// tried regardless. No commodity is passed, so the stored Code is left as merged.
        /// </summary>
        private void CopyFrom(string msg)
        {
            if (!string.IsNullOrEmpty(msg))
            {
                string[] param = msg.Split('|');
                if (param != null && param.Count() >= 3)
                {
                    if (BuildTFDoc(param[0]))
                    {
                        LoadTopMostSettings();

                        // To reload all nodes
                        Main?.NoticeTxMessageRecursive("KGIAPP.RELOAD.ALL.SETTINGS", null);
                    }

                    try
                    {
                        int width = Convert.ToInt32(param[1]);
                        int height = Convert.ToInt32(param[2]);
                        if (width > 0 && height > 0)
                        {
                            // Zero, negative or non-numeric sizes are skipped, and conversion
                            // errors are swallowed.
                            SetBounds(0, 0, width, height, BoundsSpecified.Size);
                        }
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Reached from KgiMain's KGIAPP.TOP.MOST notice. It passes true as the last SetValue
        /// argument, where every other call here passes false.
        /// </summary>
        public void SetTopMost(bool enable)
        {
            TopMost = enable;
            if (IDalviRel != null && IDalviRel.TFDoc != null)
            {
                IDalviRel.TFDoc.SetValue("TKAP3083", "Common", "TopMost", TopMost.ToString(), true);
            }
        }
        #endregion

        #region Kgi Event Handler
        private void TKApp_onUserBackgroundDLLParameters(ref string axcode, ref string rts, ref string order, ref string rpt)
        {
            // A '|' separator is added only when axcode already has content, so "X" becomes
            // "X|FlashDoc=<Passport>". The rts, order and rpt values are untouched.
            axcode += string.Format("{0}FlashDoc={1}", (axcode.Length > 0) ? "|" : "", Passport);
        }

        private void TKApp_onUserRegisterParameters(ref string parameter)
        {
            parameter += string.Format("{0}Exec=TKAP3083", (parameter.Length > 0) ? "|" : "");
        }

        private void TKApp_onUserUnregisterParameters(ref string parameter)
        {
            // Names the Passport-based XML file, the same name given as FlashDoc in the background
            // parameters.
            parameter += string.Format("{0}DelINIFile={1}.xml", (parameter.Length > 0) ? "|" : "", Passport);
        }

        private void TKApp_onUserClosingSaveData()
        {
            SaveSettings();
        }
        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Private Components

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerWork = new System.Windows.Forms.Timer(this.components);
            this.Main = new TKAP3083.KgiMain();
            this.SuspendLayout();
            // 
            // timerWork
            // 
            this.timerWork.Interval = 1000;
            this.timerWork.Tick += new System.EventHandler(this.timerWork_Tick);
            // 
            // Main
            // 
            this.Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Main.AutoZoom = TorneNex.HtsZoomApplyMode.NoApply;
            this.Main.AxPopupMenuSetting = ((ulong)(0ul));
            this.Main.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Main.BackColorIndex = TorneNex.HTSColorIndex.sys_back;
            this.Main.DLL = "";
            this.Main.DLLInitialLoad = true;
            this.Main.FocusFrameMode = false;
            this.Main.ForeColorIndex = TorneNex.HTSColorIndex.sys_notSet;
            this.Main.IsBackgroundJob = false;
            this.Main.Location = new System.Drawing.Point(2, 1);
            this.Main.Margin = new System.Windows.Forms.Padding(0);
            this.Main.Name = "Main";
            this.Main.OptionParams = "";
            this.Main.ProxyProp = 0;
            this.Main.RTSSelfDispatch = false;
            this.Main.RTSUpdateInterval = 50;
            this.Main.ScreenTitle = "";
            this.Main.Size = new System.Drawing.Size(540, 700);
            this.Main.SuffixDocName = "";
            this.Main.SymbSync = TorneNex.modeSymbSync.NotSymbSync;
            this.Main.SymbSyncCode = "";
            this.Main.SymbSyncId = "";
            this.Main.SymbSyncMarket = TorneNex.SymbMarket.NullMarket;
            this.Main.SymbSyncMarketEx = TorneNex.SymbMarket.MiscMarket;
            this.Main.SysPalette = true;
            this.Main.TabIndex = 0;
            this.Main.TriggerMode = TorneNex.TriMode.syncLinkage;
            this.Main.TxCode = "";
            this.Main.TxPath = TorneNex.HTSTxPath.UseSysTxPath;
            this.Main.TxState = ((byte)(2));
            this.Main.onLoadedPrepare += Main_onLoadedPrepare;
            this.Main.onLoadedComplete += Main_onLoadedComplete;
            //
            // TKApp
            //
            this.AppName = "TKAP3083";
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(544, 701);
            this.Controls.Add(this.Main);
            this.Name = "TKApp";
            this.Text = "[3083] 證券閃電下單";
            this.onUserBackgroundDLLParameters += TKApp_onUserBackgroundDLLParameters;
            this.onUserRegisterParameters += TKApp_onUserRegisterParameters;
            this.onUserUnregisterParameters += TKApp_onUserUnregisterParameters;
            this.onUserClosingSaveData += TKApp_onUserClosingSaveData;
            this.onSysNoticeMessage += TKApp_onSysNoticeMessage;
            this.ResumeLayout(false);
        }
        #endregion

        private void Main_onLoadedPrepare()
        {
            // Merges the launch source into TFDoc, so a later LoadSettings reads the merged Code
            // and TopMost.
            ParseParameters(out string source, out string commodity);
            BuildTFDoc(source, commodity);
        }

        private void Main_onLoadedComplete()
        {
            // The timer starts before LoadSettings sets the code, which is fine because each tick
            // rechecks for a code.
            timerWork.Enabled = true;
            LoadSettings();
        }

        private void timerWork_Tick(object sender, EventArgs e)
        {
            // Keeps ticking each second until the TFDoc data flag is set and the screen has a
            // code; if no code ever appears, it never stops.
            if (IDalviRel != null && IDalviRel.IsDataReady.HasFlag(AxDataFlag.TFDocData)
                && Main != null && !string.IsNullOrEmpty(Main.SymbSyncCode))
            {
                // Disabled before the lookup, so a null NrmCode ends the polling without calling
                // SetProgress and without a retry.
                timerWork.Enabled = false;

                Main.NoticeTxMessageRecursive("KGIAPP.TOP.MOST.BUTTON", TopMost);
                NrmCode nrmCode = IDalviRel.CommNrmCode(Main.SymbSyncCode, SymbMarket.MiscMarket);
                if (nrmCode != null)
                {
                    KgiAppNotice($"Misc={nrmCode.Name}({nrmCode.Code})");
                    SetProgress(1);
                }
            }
        }

        private void TKApp_onSysNoticeMessage(KASysNotice notice, string msg)
        {
            // This flag is checked first and returns, so a notice that carries both flags never
            // sets top-most.
            if (notice.HasFlag(KASysNotice.BuildClientDocData))
            {
                CopyFrom(msg);
                return;
            }
            if (notice.HasFlag(KASysNotice.TopMost))
            {
                // This notice only ever enables top-most, and persists it through SetTopMost.
                SetTopMost(true);
                Main?.NoticeTxMessageRecursive("KGIAPP.TOP.MOST.BUTTON", TopMost);
            }
        }
    }
}
