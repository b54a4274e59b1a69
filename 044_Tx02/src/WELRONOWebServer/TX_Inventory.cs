/*
 * Shows a stock inventory grid for one account and can place an order from a clicked quantity
 * cell. onLoadBasicSettings first parses the option string into Mode, then sets up the grid
 * columns, note table, status table, merged headers, label values and TxCode for that mode, and
 * only then lets the base class load its settings. onFire marks the form as fired and, unless
 * IntraQuery is set, reads an account name and a font size from broadcast messages, which leads to
 * a send. onDllOub sends the first reply that holds CCOD to the two combo boxes and passes other
 * replies for TxKey to the base handler. After firing, a zoom that changes the grid font size is
 * broadcast.
 */
using System;
using System.Xml;
using System.Drawing;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;
using QuaraNo;

namespace TX_Inventory
{
    public partial class TX_Inventory : TAxForm
    {
        /// <summary>
        /// Display variant flags. The constructor sets NoOdd, ParseOptionParams may replace it, and
        /// InitializeDisplayColumns, onDllOub and onFire branch on it.
        /// </summary>
        private OptionMode Mode;
        /// <summary>
        /// False until onFire runs. onNoticeZoom ignores zoom changes until then, so font
        /// broadcasts only start after the first fire.
        /// </summary>
        private bool m_bIsOnfire;
        /// <summary>
        /// Last grid font size that was broadcast. It starts at 11.25 and onNoticeZoom compares
        /// against it so that only real changes are sent.
        /// </summary>
        private float m_font_size;
        private System.ComponentModel.IContainer components;
        private TAxGrid InvGrid;
        private TAxComboBox comboAcno;
        private TAxButton btnExcel;
        private TAxButton btnRefresh;
        private TAxComboBox comboSymb;
        private TAxButton btnSelSymb;
        /// <summary>
        /// The Text of this label, with ftype and atype, is set per mode in
        /// InitializeDisplayColumns together with TxCode.
        /// </summary>
        private TAxLabel mcod;
        private TAxLabel ACCNA_V;
        private TAxLabel Check;
        private TAxCheckBox tAxCheckEnableSymb;
        private TAxLabel ftype;
        private TAxLabel atype;
        private TAxComboBox CmbCCOD;
        private TAxComboBox CmbASSET;
        /// <summary>
        /// Counts replies that held CCOD and were taken as combo data. Because it is never reset in
        /// this class, only the first such reply fills the combos, and later replies go to the base
        /// handler.
        /// </summary>
        private int m_iCount;
        private ContextMenuStrip MenuInventory;
        private ToolStripMenuItem ExcelToolStripMenuItem;
        private TAxSymbol axSymbol;
        private TAxIDAcno tAxIDAcno1;
        private TAxLabel ACCNA_;
        private TAxTable tbStatus;
        private TAxTable tAxTable1;
        private TAxGridTextBoxColumn ColATYPE;
        private TAxGridTextBoxColumn ColIDNO;
        private TAxGridTextBoxColumn ColBHNO;
        private TAxGridTextBoxColumn ColACNO;
        private TAxGridTextBoxColumn ColACCNA_V;
        private TAxGridTextBoxColumn ColSTOCK;
        private TAxGridTextBoxColumn ColSNAME;
        private TAxGridTextBoxColumn ColSNAME_A;
        private TAxGridTextBoxColumn ColDEPOSIT;
        private TAxGridTextBoxColumn ColDEPOSIT_V;
        private TAxGridTextBoxColumn ColORDQUAN_DE_B;
        private TAxGridTextBoxColumn ColMATCHQUAN_DE_B;
        private TAxGridTextBoxColumn ColORDQUAN_DE_S;
        private TAxGridTextBoxColumn ColMATCHQUAN_DE_S;
        private TAxGridTextBoxColumn ColORDQUAN_DE_B_V;
        private TAxGridTextBoxColumn ColMATCHQUAN_DE_B_V;
        private TAxGridTextBoxColumn ColORDQUAN_DE_S_V;
        private TAxGridTextBoxColumn ColMATCHQUAN_DE_S_V;
        private TAxGridTextBoxColumn ColDEPOSIT1;
        private TAxGridTextBoxColumn ColDEPOSIT2;
        private TAxGridTextBoxColumn ColDEPOSIT3;
        private TAxGridTextBoxColumn ColDEPOSIT1_V;
        private TAxGridTextBoxColumn ColD_CQTY;
        private TAxGridTextBoxColumn ColCREDIT;
        private TAxGridTextBoxColumn ColCREDIT_V;
        private TAxGridTextBoxColumn ColORDQUAN_CR_B;
        private TAxGridTextBoxColumn ColMATCHQUAN_CR_B;
        private TAxGridTextBoxColumn ColORDQUAN_CR_S;
        private TAxGridTextBoxColumn ColMATCHQUAN_CR_S;
        private TAxGridTextBoxColumn ColORDQUAN_CR_B_V;
        private TAxGridTextBoxColumn ColMATCHQUAN_CR_B_V;
        private TAxGridTextBoxColumn ColORDQUAN_CR_S_V;
        private TAxGridTextBoxColumn ColMATCHQUAN_CR_S_V;
        private TAxGridTextBoxColumn ColCREDIT1;
        private TAxGridTextBoxColumn ColCREDIT2;
        private TAxGridTextBoxColumn ColCREDIT1_V;
        private TAxGridTextBoxColumn ColC_CQTY;
        private TAxGridTextBoxColumn CoLEND;
        private TAxGridTextBoxColumn ColLEND_V;
        private TAxGridTextBoxColumn ColORDQUAN_LE_B;
        private TAxGridTextBoxColumn ColMATCHQUAN_LE_B;
        private TAxGridTextBoxColumn ColORDQUAN_LE_S;
        private TAxGridTextBoxColumn ColMATCHQUAN_LE_S;
        private TAxGridTextBoxColumn ColORDQUAN_LE_B_V;
        private TAxGridTextBoxColumn ColMATCHQUAN_LE_B_V;
        private TAxGridTextBoxColumn ColORDQUAN_LE_S_V;
        private TAxGridTextBoxColumn ColMATCHQUAN_LE_S_V;
        private TAxGridTextBoxColumn ColLEND1;
        private TAxGridTextBoxColumn ColLEND2;
        private TAxGridTextBoxColumn ColLEND1_V;
        private TAxGridTextBoxColumn ColL_CQTY_V;
        private TAxGridTextBoxColumn ColDEPOSIT_ODD;
        private TAxGridTextBoxColumn ColORDQUAN_DEODD_B;
        private TAxGridTextBoxColumn ColMATCHQUAN_DEODD_B;
        private TAxGridTextBoxColumn ColORDQUAN_DEODD_S;
        private TAxGridTextBoxColumn ColMATCHQUAN_DEODD_S;
        private TAxGridTextBoxColumn ColDEPOSIT_ODD1;
        private TAxGridTextBoxColumn ColDEPOSIT_ODD2;
        private TAxGridTextBoxColumn ColDEPOSIT_ODD3;
        private TAxGridTextBoxColumn ColDEPOSIT_ODD_V;
        private TAxGridTextBoxColumn ColO_CQTY_V;
        private TAxGridTextBoxColumn ColREMIT_QUAN;
        private TAxGridTextBoxColumn ColRESTRICTED_QUAN;
        private TAxGridTextBoxColumn ColMARGIN_SELLOUT_QUAN;
        private TAxGridTextBoxColumn ColMARGIN_REDEEM_QUAN;
        private TAxGridTextBoxColumn ColSHORT_SELLOUT_QUAN;
        private TAxGridTextBoxColumn ColSHORT_REDEEM_QUAN;
        private TAxGridTextBoxColumn ColMARKET_TYPE;
        private TAxGridTextBoxColumn ColQUNIT;
        private TAxGridTextBoxColumn ColEDN_QTY;
        private TAxGridTextBoxColumn ColLSML04001;
        private TAxGridTextBoxColumn ColLSML04003;
        private TAxGridTextBoxColumn ColI_RQTY0;
        private TAxGridTextBoxColumn ColB_RQTY;
        private TAxGridTextBoxColumn ColO_RQTY0;
        private TAxGridTextBoxColumn ColS_RQTY0;
        private TAxGridTextBoxColumn ColO_ORDQTY5;
        private TAxGridTextBoxColumn ColO_MATQTY5;
        private TAxGridTextBoxColumn ColAORDQTY5;
        private TAxGridTextBoxColumn ColSALEQTY5;
        private TAxGridTextBoxColumn ColLSSL0400;
        private TAxGridTextBoxColumn ColCURRENCY;
        private TAxGridTextBoxColumn ColCURR_NAME;
        private TAxGridTextBoxColumn ColDTCHECK0;
        private TAxGridTextBoxColumn ColRLPRICE;

        /// <summary>
        /// Sets the defaults that apply until option parsing runs: NoOdd mode, not yet fired, and
        /// an 11.25 font size baseline for zoom comparison.
        /// </summary>
        public TX_Inventory()
        {
            InitializeComponent();
            Mode = OptionMode.NoOdd;
            m_bIsOnfire = false;
            m_font_size = 11.25f;
        }
        /// <summary>
        /// Merges the context menu into the host popup, loads the three button images from the home
        /// path and hooks axSymbol's market sync callbacks to this form's handlers.
        /// </summary>
        public override void onInitialize()
        {
            base.onInitialize();
            PopupMenuMergeTo(ref MenuInventory);
            btnSelSymb.Image = TAxUtility.StreamTSImage(GetHome, "selsymb.png");
            btnExcel.Image = TAxUtility.StreamTSImage(GetHome, "EXCEL.PNG");
            btnRefresh.Image = TAxUtility.StreamTSImage(GetHome, "REFRESH.PNG");
            axSymbol.SymbSyncMarket = SymbSyncMarket;
            axSymbol.SymbSyncMarketEx = SymbSyncMarketEx;
        }
        /// <summary>
        /// ParseOptionParams must run before InitializeDisplayColumns, because every column, header
        /// and TxCode choice there reads Mode. The base settings load after both steps.
        /// </summary>
        public override void onLoadBasicSettings(String nodeParent, XmlDocument xmlDoc)
        {
            ParseOptionParams();
            InitializeDisplayColumns();
            base.onLoadBasicSettings(nodeParent, xmlDoc);
        }
        /// <summary>
        /// Handles a reply from the loader. Nothing is done when running under the DLL loader, and
        /// replies whose key is not this form's TxKey are dropped.
        /// </summary>
        public override void onDllOub(Byte Key, AxData Data)
        {
            if (IsDLLLoader())
                return;

            if (Key == this.TxKey)
            {
                // 即時帳號庫存查詢
                // 先行處理，避免 Send Fire 發生順序錯誤
                if (m_iCount == 0 && 0 <= Data.ToString().IndexOf("CCOD"))
                {
                    // The same local ptr and len pair is passed by reference to both combos in
                    // turn, so any change CmbCCOD makes to them carries into the CmbASSET call.
                    IntPtr ptr = Data.ptr;
                    int len = Data.len;
                    // In DayNoTrade mode the combos are not filled, because CmbCCOD is hidden in
                    // that mode. The counter still increments, so this reply is still consumed.
                    if (!this.Mode.HasFlag(OptionMode.DayNoTrade))
                    {
                        bool isfml = this.IsFMLReq(TxCode.ToLower());
                        CmbCCOD.OubUpdate(ref ptr, ref len, isfml);
                        CmbASSET.OubUpdate(ref ptr, ref len, isfml);
                        if (CmbCCOD.Items.Count > 0)
                        {
                            // Selects the first entry once items exist, so the combo never sits
                            // unselected after the first load.
                            this.CmbCCOD.SelectedIndex = 0;
                        }
                    }
                    m_iCount++;
                }
                // 現股庫存查詢
                else
                {
                    // 由於 tAxIDAcno1 已經將帳號處理完畢
                    // 故直接呼叫父類別的 onDllOub() 處理交易回覆
                    base.onDllOub(Key, Data);
                }
            }
        }
        /// <summary>
        /// Runs the base fire, then records that the form has fired. For non-IntraQuery forms it
        /// asks through broadcasts for a preferred account name and font size and applies them;
        /// SetAccnCombo decides whether a send happens.
        /// </summary>
        public override void onFire()
        {
            base.onFire();
            m_bIsOnfire = true;
            if (!Mode.HasFlag(OptionMode.IntraQuery))
            {
                // The broadcast result is cast with as, so a non-string answer becomes null.
                // SetAccnCombo treats null or empty as "no account chosen" and calls callTxSend.
                string acc = TxMessageBroadcast("STOCK.INVENTORY.WHERE.ACC", "") as string;
                SetAccnCombo(acc);
                string size = TxMessageBroadcast("STOCK.INVENTORY.WHERE.FONTSIZE", "") as string;
                SetGridFontSize(size);
            }            
        }
        /// <summary>
        /// Only acts after onFire. It reads the grid's font size after the base zoom handling; for
        /// example, a zoom from 11.25 to 12 stores 12 and broadcasts "12", and a zoom that leaves
        /// the size at 11.25 sends nothing.
        /// </summary>
        public override void onNoticeZoom(HTSZoomMode mode)
        {
            base.onNoticeZoom(mode);
            if (!m_bIsOnfire)
                return;

            float fsize = InvGrid.Font.Size;
            if (m_font_size != fsize)
            {
                m_font_size = fsize;
                TxMessageBroadcast("STOCK.INVENTORY.GET.FONTSIZE", m_font_size.ToString());
            }
        }
        #region private function
        /// <summary>
        /// Reads '|'-separated key=value pairs from the base OptionParams; for example,
        /// "mode=NoMargin|custom=true" gives NoMargin plus IntraQuery. Keys and the mode value are
        /// matched without regard to case, and pieces without '=' are skipped.
        /// </summary>
        private void ParseOptionParams()
        {
            string OptionParams = base.OptionParams;
            while (!string.IsNullOrEmpty(OptionParams))
            {
                // Parser takes OptionParams by ref and consumes it piece by piece, so the loop
                // ends once the string is null or empty.
                string ss = TAxUtility.Parser(ref OptionParams, '|');
                int iPos = ss.IndexOf('=');
                if (iPos >= 0)
                {
                    string szKey = ss.Substring(0, iPos).Trim().ToLower();
                    string szValue = ss.Substring(iPos + 1).Trim();
                    if (szKey.Equals("mode"))
                    {
                        // A mode key replaces Mode outright instead of OR-ing into it. If
                        // custom=true comes before mode in the string, the IntraQuery flag set
                        // earlier is dropped. An unknown mode value leaves Mode unchanged.
                        if (szValue.ToLower().Equals("noodd"))
                            Mode = OptionMode.NoOdd;
                        else if (szValue.ToLower().Equals("nomargin"))
                            Mode = OptionMode.NoMargin;
                        else if (szValue.ToLower().Equals("daynotrade"))
                            Mode = OptionMode.DayNoTrade;
                    }

                    // custom=true adds IntraQuery on top of whatever mode is set. Any other value
                    // of custom is ignored.
                    if (szKey.Equals("custom") && szValue.ToLower().Equals("true"))
                        Mode |= OptionMode.IntraQuery;
                }
            }
        }       // end of ParseOptionParams
        /// <summary>
        /// Builds the column layout for the current Mode. Common styling comes first, then exactly
        /// one of the NoOdd, NoMargin and DayNoTrade branches, checked in that order, and finally
        /// AutoFit and a choice of which account control to show.
        /// </summary>
        private void InitializeDisplayColumns()
        {
            InvGrid.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            foreach (DataGridViewColumn col in ColumnDisplayCollect(InvGrid))
            {
                col.DividerWidth = 2;
            }
            tbStatus.Rebuild();
            // When Mode lacks NoOdd, every _V column and ColAORDQTY5 is hidden before the mode
            // branch runs. The NoMargin branch then turns ColAORDQTY5 back on.
            if (!Mode.HasFlag(OptionMode.NoOdd))
            {
                ColDEPOSIT_V.Visible = false;
                ColORDQUAN_DE_B_V.Visible = false;
                ColMATCHQUAN_DE_B_V.Visible = false;
                ColORDQUAN_DE_S_V.Visible = false;
                ColMATCHQUAN_DE_S_V.Visible = false;
                ColDEPOSIT1_V.Visible = false;
                ColCREDIT_V.Visible = false;
                ColORDQUAN_CR_B_V.Visible = false;
                ColMATCHQUAN_CR_B_V.Visible = false;
                ColORDQUAN_CR_S_V.Visible = false;
                ColMATCHQUAN_CR_S_V.Visible = false;
                ColCREDIT1_V.Visible = false;
                ColLEND_V.Visible = false;
                ColORDQUAN_LE_B_V.Visible = false;
                ColMATCHQUAN_LE_B_V.Visible = false;
                ColORDQUAN_LE_S_V.Visible = false;
                ColMATCHQUAN_LE_S_V.Visible = false;
                ColLEND1_V.Visible = false;
                ColAORDQTY5.Visible = false;
            }

            if (this.Mode.HasFlag(OptionMode.NoOdd))
            {
                this.ColSNAME_A.ExcelHeaderText = "現股不含零股股票名稱";
                this.ColSNAME_A.HeaderText = "股票名稱";
                this.InvGrid.MergeHeader.Merge.Add(new MergeHeader { BackColorIndex = unchecked((HTSColorIndex)(-1)), ForeColorIndex = unchecked((HTSColorIndex)(-1)), Range = new Rectangle(77, 0, 5, 0), Text = "借入" });
                this.mcod.Text = "0";
                this.ftype.Text = "A";
                this.atype.Text = "A";
                // All three branches set the same TxCode. Only the mcod, ftype and atype label
                // values differ between modes.
                TxCode = "ah051031";
            }
            else if (this.Mode.HasFlag(OptionMode.NoMargin))
            {
                // Clears every cell of the note table before writing the mode-specific note lines,
                // so that no text from the designer defaults is left behind.
                foreach (DataGridViewRow r in tAxTable1.Rows)
                {
                    foreach (DataGridViewColumn c in tAxTable1.Columns)
                    {
                        tAxTable1.ClearCell(r.Index, c.Index);
                    }
                }

                this.tAxTable1.Rows[0].Cells[0].Value = "備註：";
                this.tAxTable1.Rows[0].Cells[1].Value = "1.本功能為即時庫存。(按重新查詢鈕更新資料) ";
                this.tAxTable1.Rows[1].Cells[1].Value = "2.若因不可抗之因素導致系統資料異常，請洽本公司客服中心或您所屬營業員查詢。";
                this.tAxTable1.Rows[2].Cells[1].Value = "3.本系統提供之資料僅供參考，如有問題請洽您所屬營業員查詢。";
                this.tAxTable1.Rows[0].Cells[2].Value = "4.欄位說明：「券差」：現賣未沖銷券差借券；「出借」：出借股票給券商；";
                this.tAxTable1.Rows[1].Cells[2].Value = "  「可賣出借」：券商還券(可賣出)。(單位：張)";

                ColDEPOSIT_ODD.Visible = true;
                ColORDQUAN_DEODD_B.Visible = true;
                ColMATCHQUAN_DEODD_B.Visible = true;
                ColORDQUAN_DEODD_S.Visible = true;
                ColMATCHQUAN_DEODD_S.Visible = true;
                ColDEPOSIT_ODD_V.Visible = true;
                ColREMIT_QUAN.Visible = true;
                ColRESTRICTED_QUAN.Visible = true;
                // The Skip flag is cleared along with making the column visible. Setting Visible
                // alone would leave Skip as it was.
                this.ColEDN_QTY.Skip = false;
                ColEDN_QTY.Visible = true;
                ColLSML04001.Visible = true;
                ColLSML04003.Visible = true;
                ColI_RQTY0.Visible = true;// "借入券數",
                ColB_RQTY.Visible = true;
                ColS_RQTY0.Visible = true;// "借出券數:賣出付息借券+出借",
                ColAORDQTY5.Visible = true;
                // The mode-specific foreground and background colour indexes of these columns are
                // set after they are made visible.
                ColAORDQTY5.BackColorIndex = HTSColorIndex.NoPositive;
                ColAORDQTY5.ExcelHeaderText = "現股借入數量";
                ColAORDQTY5.HeaderText = "借入\r\n數量";
                this.ColSNAME_A.ExcelHeaderText = "現股含零股股票名稱";
                this.ColSNAME_A.HeaderText = "股票名稱";
                this.ColI_RQTY0.ForeColorIndex = HTSColorIndex.NoData;
                this.ColS_RQTY0.ForeColorIndex = HTSColorIndex.NoData;
                this.ColI_RQTY0.BackColorIndex = HTSColorIndex.NoPositive;
                this.ColS_RQTY0.BackColorIndex = HTSColorIndex.NoPositive;
                // The merged-header entries added here use ranges given as Rectangles in the
                // grid's column and header-row coordinates. Their column positions depend on the
                // designer column order, so that order must not change without updating these
                // numbers.
                this.InvGrid.MergeHeader.Merge.Add(new MergeHeader { BackColorIndex = unchecked((HTSColorIndex)(-1)), ForeColorIndex = unchecked((HTSColorIndex)(-1)), Range = new Rectangle(69, 0, 15, 0), Text = "現股(單位：張)" });
                this.InvGrid.MergeHeader.Merge.Add(new MergeHeader { BackColorIndex = unchecked((HTSColorIndex)(-1)), ForeColorIndex = unchecked((HTSColorIndex)(-1)), Range = new Rectangle(50, 0, 18, 0), Text = "現股含零股(單位：股)" });
                this.InvGrid.MergeHeader.Merge.Add(new MergeHeader { BackColorIndex = unchecked((HTSColorIndex)(-1)), ForeColorIndex = unchecked((HTSColorIndex)(-1)), Range = new Rectangle(70, 1, 1, 0), Text = "出借" });
                this.InvGrid.MergeHeader.Merge.Add(new MergeHeader { BackColorIndex = unchecked((HTSColorIndex)(-1)), ForeColorIndex = unchecked((HTSColorIndex)(-1)), Range = new Rectangle(72, 1, 4, 0), Text = "當沖借券" });

                mcod.Text = "2";
                ftype.Text = "B";
                atype.Text = "B";
                TxCode = "ah051031";
            }
            else if (Mode.HasFlag(OptionMode.DayNoTrade))
            {
                foreach (DataGridViewRow r in tAxTable1.Rows)
                {
                    foreach (DataGridViewColumn c in tAxTable1.Columns)
                    {
                        tAxTable1.ClearCell(r.Index, c.Index);
                    }
                }

                this.tAxTable1.Rows[0].Cells[0].Value = "備註：";
                this.tAxTable1.Rows[0].Cells[1].Value = "1.若因不可抗之因素導致系統資料異常，請洽本公司客服中心或您所屬營業員查詢。";
                this.tAxTable1.Rows[1].Cells[1].Value = "2.本系統提供之資料僅供參考，如有問題請洽您所屬營業員查詢。";

                // FindTCell may return null, so the gradient is only reset when the cell exists.
                FTbCell tc = this.tbStatus.FindTCell(0, 4);
                if (tc != null)
                    tc.Gradient = 0;
                // Status columns 4 and 5 are hidden and blanked. Column 5 is where SyncCCODtoASSET
                // writes the asset value, which has no use in this mode because CmbCCOD is hidden
                // below.
                tbStatus.TSettings.Cols[4].Visible = false;
                tbStatus.TSettings.Cols[5].Visible = false;

                tbStatus.Rows[0].Cells[4].Value = "";
                tbStatus.Rows[0].Cells[5].Value = "";
                // Stretches the status table to the form's width before AutoFit, keeping its left,
                // top and height.
                tbStatus.SetBounds(tbStatus.Left, tbStatus.Top, Width, tbStatus.Height);
                tbStatus.AutoFit();

                ColREMIT_QUAN.Visible = true;
                ColRESTRICTED_QUAN.Visible = true;
                ColMARGIN_SELLOUT_QUAN.Visible = true;
                ColMARGIN_REDEEM_QUAN.Visible = true;
                ColSHORT_SELLOUT_QUAN.Visible = true;
                ColSHORT_REDEEM_QUAN.Visible = true;
                ColQUNIT.Visible = true;
                ColI_RQTY0.Visible = true;
                ColO_RQTY0.Visible = true;
                ColS_RQTY0.Visible = true;

                this.ColSNAME_A.ExcelHeaderText = "名稱";
                this.ColSNAME_A.HeaderText = "名稱";
                ColREMIT_QUAN.ExcelHeaderText = "現股匯撥股數";
                ColREMIT_QUAN.HeaderText = "匯撥股數";
                ColRESTRICTED_QUAN.ExcelHeaderText = "現股扣押股數";
                ColRESTRICTED_QUAN.HeaderText = "扣押股數";

                MergeHeader mh_stock = new MergeHeader { BackColorIndex = unchecked((HTSColorIndex)(-1)), ForeColorIndex = unchecked((HTSColorIndex)(-1)), Range = new Rectangle(61, 0, 1, 0), Text = "現股" };
                this.InvGrid.MergeHeader.Merge.Add(mh_stock);
                // 融資
                MergeHeader mh_loan = new MergeHeader { BackColorIndex = unchecked((HTSColorIndex)(-1)), ForeColorIndex = unchecked((HTSColorIndex)(-1)), Range = new Rectangle(63, 0, 1, 0), Text = "融資" };
                this.InvGrid.MergeHeader.Merge.Add(mh_loan);
                // 融券
                MergeHeader mh_short = new MergeHeader { BackColorIndex = unchecked((HTSColorIndex)(-1)), ForeColorIndex = unchecked((HTSColorIndex)(-1)), Range = new Rectangle(65, 0, 1, 0), Text = "融券" };
                this.InvGrid.MergeHeader.Merge.Add(mh_short);

                // DayNoTrade uses two merged header rows and a 70-pixel header height to fit the
                // stacked headers added above.
                this.InvGrid.MergeHeader.RowCount = 2;
                InvGrid.ColumnHeadersHeight = 70;
                mcod.Text = "1";
                ftype.Text = "A";
                atype.Text = "C";
                TxCode = "ah051031";
                CmbCCOD.Visible = false;
            }
            InvGrid.AutoFit();
            // IntraQuery forms show the ID/account entry control, and all other forms show the
            // account combo. The two are never visible together.
            this.tAxIDAcno1.Visible = Mode.HasFlag(OptionMode.IntraQuery);
            this.comboAcno.Visible = !this.tAxIDAcno1.Visible;
        }
        /// <summary>
        /// Mirrors the CmbCCOD selection onto CmbASSET by index, but only when both lists are
        /// non-empty and have equal counts, so index positions pair up one to one. The selected
        /// asset text is trimmed, formatted with MakeCommaValue and shown in status cell 5.
        /// </summary>
        private void SyncCCODtoASSET()
        {
            if (CmbCCOD.Items.Count > 0 && CmbASSET.Items.Count > 0 &&
                CmbCCOD.Items.Count == CmbASSET.Items.Count)
            {
                CmbASSET.SelectedIndex = CmbCCOD.SelectedIndex;
                string Str = CmbASSET.SelectedItem.ToString();
                Str = Str.Trim();
                TAxUtility.MakeCommaValue(HTSAttribute.Avg, ref Str);
                tbStatus.Rows[0].Cells[5].Value = Str;
            }
        }
        /// <summary>
        /// Turns a click on one of four quantity columns into an order through TxOrder. Clicks on a
        /// header row (negative index) or on any other column do nothing.
        /// </summary>
        private void DoOrderTrigger(int RowIndex, int ColumnIndex)
        {
            int ColumnDepositIndex = ColDEPOSIT1_V.Index;
            int ColumnCreditIndex = ColCREDIT1_V.Index;
            int ColumnLendIndex = ColLEND1_V.Index;
            int ColumnOrderQtyIndex = ColAORDQTY5.Index;
            if (RowIndex >= 0)
            {
                if (ColumnDepositIndex == ColumnIndex || ColumnCreditIndex == ColumnIndex ||
                    ColumnLendIndex == ColumnIndex || ColumnOrderQtyIndex == ColumnIndex)
                {
                    DataGridViewRow r = InvGrid.Rows[RowIndex];
                    if (r != null)
                    {
                        // A null cell converts to 0, so empty cells, like zero quantities, place
                        // no order.
                        int qty = Convert.ToInt32(r.Cells[ColumnIndex].Value);
                        if (qty == 0)
                            return;
                        string srt = "B", qt = "", pt = "0", otp = "R", acc = "";
                        string qty_type = "";
                        // qty_type codes "0", "1", "2" and "6" follow the column. For the deposit
                        // and credit columns a positive quantity sells ("S"); for the lend and
                        // order-quantity columns a negative quantity sells. For example, a deposit
                        // cell of -3 gives side "B" and quantity "3".
                        if (ColumnIndex == ColumnDepositIndex)
                        {
                            qty_type = "0";
                            srt = qty > 0 ? "S" : "B";
                        }
                        else if (ColumnIndex == ColumnCreditIndex)
                        {
                            qty_type = "1";
                            srt = qty > 0 ? "S" : "B";
                        }
                        else if (ColumnIndex == ColumnLendIndex)
                        {
                            qty_type = "2";
                            srt = qty < 0 ? "S" : "B";
                        }
                        else if (ColumnIndex == ColumnOrderQtyIndex)
                        {
                            qty_type = "6";
                            srt = qty < 0 ? "S" : "B";
                        }
                        string stock = r.Cells[ColSTOCK.Index].Value as string;
                        SymbMarket market;
                        // A MARKET_TYPE of "6" routes the order to NGTF; every other value routes
                        // it to ESB.
                        if ((r.Cells[ColMARKET_TYPE.Index].Value as string).Equals("6"))
                            market = SymbMarket.NGTF;
                        else
                            market = SymbMarket.ESB;
                        // The side was already taken from the sign, so only the absolute quantity
                        // is sent.
                        if (qty < 0)
                            qty *= -1;
                        qt = qty.ToString();
                        // The account code comes from the combo's current selection. With nothing
                        // selected it stays empty, and the order is still passed to TxOrder.
                        TAxComboItem item = (TAxComboItem)comboAcno.SelectedItem;
                        if (item != null)
                            acc = item.code;
                        // The price is fixed at "0" and the order type at "R". The remaining blank
                        // arguments are passed as empty strings.
                        base.TxOrder(
                            market,
                            stock,
                            srt,
                            "",
                            qt,
                            pt,
                            qty_type,
                            otp,
                            acc,
                            "",
                            "",
                            "");
                    }
                }
            }
        }       // end of DoOrderTrigger
        /// <summary>
        /// Sends "&lt;ESB sync id&gt;\t&lt;symbol text&gt;" through axSymbol's sync id, so the
        /// symbol typed in comboSymb is announced for the ESB market.
        /// </summary>
        void SetSymbolName()
        {
            string str = string.Format("{0}\t{1}", TAxUtility.MarketToSyncId(SymbMarket.ESB), comboSymb.Text);
            this.axSymbol.NoticeTxMessageRecursive(axSymbol.SymbSyncId, str);
        }       // end of SetSymbolName
        /// <summary>
        /// Chooses the account and triggers a query. An empty name goes to callTxSend. A name that
        /// matches the selected item sends at once. A name that matches another item only changes
        /// SelectedIndex, and TxSend is not called here in that case.
        /// </summary>
        void SetAccnCombo(string accnstr)
        {
            if (string.IsNullOrEmpty(accnstr))
            {
                callTxSend();
                return;
            }
            foreach (TAxAccountItem p in this.comboAcno.Items)
            {
                if (accnstr == p.name)
                {
                    int index = this.comboAcno.Items.IndexOf(p);
                    if (this.comboAcno.SelectedIndex == index)
                        TxSend();
                    else
                        this.comboAcno.SelectedIndex = index;
                    return;
                }
            }
            // If no combo entry matches the name, the current selection is queried, but only when
            // the combo has at least one item; with an empty combo nothing is sent.
            if (this.comboAcno.Items.Count > 0)
                TxSend();
        }       // end of SetAccnCombo

        #endregion
    }
}
