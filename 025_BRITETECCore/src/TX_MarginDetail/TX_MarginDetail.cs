/*
 * Shows an account's margin and short detail in a pair of grids, in one of two layouts chosen from
 * the form's option string. MarginDetail uses MarginGrid and ShortGrid; SecurityDetail shows
 * SecurityMarginGrid and SecurityShortGrid and reworks the request labels and table cells. Startup
 * has a fixed order: onLoadBasicSettings parses the options into Mode and builds the layout before
 * the base loads its settings. onFire then marks the form live and, unless IntraQuery is set,
 * fetches the shared account and font size by broadcast. Account, symbol, checkbox and refresh
 * events lead to MarginPanel.TxSend, and the m_bIsOnfire flag holds back account-driven sends and
 * zoom broadcasts until onFire has run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using QuaraNo;
using RalvoTia;
using TorneNex;
using MainScreen = TorneNex.TAxScreen;     //GetMainScreen() 的主畫面 (TorneNex.TAxScreen)

namespace TX_MarginDetail
{
    public partial class TX_MarginDetail : TAxForm
    {

        /// <summary>
        /// Flag set that picks the layout. It is MarginDetail until ParseOptionParams replaces it,
        /// and it may carry IntraQuery on top. Every layout, export and zoom branch is chosen with
        /// HasFlag on this value.
        /// </summary>
        private OptionMode Mode;

        private bool m_bIsOnfire; //防止在 onFire 之前收到 onNoticeZoom 檢查放大還原印上

        private IContainer components;
        private TAxComboBox comboAcno;
        private TAxButton btnExcel;
        private TAxButton btnRefresh;
        private TAxComboBox comboSymb;
        private TAxButton btnSelSymb;
        private TAxCheckBox tAxCheckEnableSymb;
        private ToolStripMenuItem ExcelToolStripMenuItem;
        private ToolStripMenuItem ExcelToolStripMenuItem2;
        private ToolStripMenuItem ExcelToolStripMenuItem3;
        private ToolStripMenuItem ExcelToolStripMenuItem4;
        private ContextMenuStrip MenuInventory;
        private ContextMenuStrip MenuInventory2;
        private ContextMenuStrip MenuSecurity;
        private ContextMenuStrip MenuSecurity2;
        private TAxSymbol axSymbol;
        private TAxIDAcno tAxIDAcno1;
        private TAxLabel ACCNA_;
        private TAxGrid MarginGrid;
        private TAxGrid ShortGrid;
        private TAxLabel tAxLabel1;
        private TAxTable tbStatus2;
        private TAxLabel stock_s;
        private TAxLabel account_s;
        private TAxLabel usesymb_s;
        private TAxLabel refresh_s;
        private TAxLabel dtype_s;
        private TAxLabel aptype2_s;
        private TAxLabel aptype_s;

        private TAxLabel mcod_s;
        private TAxLabel refresh;
        private TAxLabel dtype;
        private TAxLabel aptype2;
        private TAxLabel aptype;
        private TAxLabel mcod;
        private TAxLabel usesymb;
        private TAxTable tbStatus;
        private TAxLabel tAxLabel2;
        private TAxGrid SecurityMarginGrid;
        private TAxGrid SecurityShortGrid;
        private TAxPanel MarginPanel;
        private TAxPanel ShortPanel;
        private TAxGridTextBoxColumn ColSEQ_7;
        private TAxGridTextBoxColumn ColACCOUNT_7;
        private TAxGridTextBoxColumn ColSTOCK_7;
        private TAxGridTextBoxColumn CoSNAME_7;
        private TAxGridTextBoxColumn ColSNAME_A_7;
        private TAxGridTextBoxColumn ColOTYPE_7;
        private TAxGridTextBoxColumn ColTDATE_7;
        private TAxGridTextBoxColumn ColTERMSEQNO_7;
        private TAxGridTextBoxColumn ColSTOCK_RT_7;
        private TAxGridTextBoxColumn ColSNAME_RT_7;
        private TAxGridTextBoxColumn ColSNAME_RT_A;
        private TAxGridTextBoxColumn ColQTY_7;
        private TAxGridTextBoxColumn ColDISCOUNT;
        private TAxGridTextBoxColumn ColRPRICE;
        private TAxGridTextBoxColumn ColRTAMT_7;
        private TAxGridTextBoxColumn ColSEQ_8;
        private TAxGridTextBoxColumn ColACCOUNT_8;
        private TAxGridTextBoxColumn ColSTOCK_8;
        private TAxGridTextBoxColumn ColSNAME_8;
        private TAxGridTextBoxColumn ColSNAME_A_8;
        private TAxGridTextBoxColumn ColOTYPE_8;
        private TAxGridTextBoxColumn ColTDATE_8;
        private TAxGridTextBoxColumn ColTERMSEQNO_8;
        private TAxGridTextBoxColumn ColSTOCK_RT_8;
        private TAxGridTextBoxColumn ColSNAME_RT_8;
        private TAxGridTextBoxColumn ColSNAME_RT_A_8;
        private TAxGridTextBoxColumn ColQTY_8;
        private TAxGridTextBoxColumn ColDISCOUNT_8;
        private TAxGridTextBoxColumn ColRPRICE_8;
        private TAxGridTextBoxColumn ColRTAMT_8;
        private TAxButton btnExcel2;
        private TAxGridTextBoxColumn ColSEQ2;
        private TAxGridTextBoxColumn ColSTOCK2;
        private TAxGridTextBoxColumn ColSNAME2;
        private TAxGridTextBoxColumn ColSNAME_A2;
        private TAxGridTextBoxColumn ColTDATE2;
        private TAxGridTextBoxColumn ColEDATE2;
        private TAxGridTextBoxColumn ColTERMSEQNO2;
        private TAxGridTextBoxColumn ColQTY02;
        private TAxGridTextBoxColumn ColRQTY2;
        private TAxGridTextBoxColumn ColORI_PRICE2;
        private TAxGridTextBoxColumn ColCRDBAMT02;
        private TAxGridTextBoxColumn ColCRDBAMT2;
        private TAxGridTextBoxColumn ColCRSFAMT02;
        private TAxGridTextBoxColumn ColCRSFAMT2;
        private TAxGridTextBoxColumn ColRTAMT2;
        private TAxGridTextBoxColumn ColCRDBINT2;
        private TAxGridTextBoxColumn ColBFINT2;
        private TAxGridTextBoxColumn ColSUTRATE2;
        private TAxGridTextBoxColumn ColADDAMTCODE2;
        private TAxGridTextBoxColumn ColSEQ;
        private TAxGridTextBoxColumn ColSTOCK;
        private TAxGridTextBoxColumn ColSNAME;
        private TAxGridTextBoxColumn ColSNAME_A;
        private TAxGridTextBoxColumn ColTDATE;
        private TAxGridTextBoxColumn ColEDATE;
        private TAxGridTextBoxColumn ColTERMSEQNO;
        private TAxGridTextBoxColumn ColQTY0;
        private TAxGridTextBoxColumn ColRQTY;
        private TAxGridTextBoxColumn ColORI_PRICE;
        private TAxGridTextBoxColumn ColCRDBAMT0;
        private TAxGridTextBoxColumn ColCRDBAMT;
        private TAxGridTextBoxColumn ColCRSFAMT0;
        private TAxGridTextBoxColumn ColCRSFAMT;
        private TAxGridTextBoxColumn ColRTAMT;
        private TAxGridTextBoxColumn ColCRDBINT;
        private TAxGridTextBoxColumn ColBFINT;
        private TAxGridTextBoxColumn ColSUTRATE;
        private TAxGridTextBoxColumn ColADDAMTCODE;
        private TAxLabel stock;
        /// <summary>
        /// Last grid font size that this form applied or broadcast. onNoticeZoom compares it with
        /// the live grid font so it broadcasts only on a real change.
        /// </summary>
        private float m_font_size;

        private decimal m_sutrate_a1;
        private decimal m_sutrate_b1;

        public TX_MarginDetail()
        {
            InitializeComponent();

            // Default layout, used when the option string has no recognised mode value.
            Mode = OptionMode.MarginDetail;

            m_bIsOnfire = false;
            // Starting point for the zoom comparison in onNoticeZoom until a real font size is
            // applied or read.
            m_font_size = 11.25f;
            m_sutrate_a1 = m_sutrate_b1 = 0;
        }

        public override void onInitialize()
        {
            base.onInitialize();

            // Each of the four context menus is merged in at position 0, ahead of the menu items
            // the base form supplies.
            PopupMenuMergeTo(ref MenuInventory, PopupMenuMergeInfo.PopupMenuMergeInfo_PopupMenu_InsertBeforePosition, 0);
            PopupMenuMergeTo(ref MenuInventory2, PopupMenuMergeInfo.PopupMenuMergeInfo_PopupMenu_InsertBeforePosition, 0);
            PopupMenuMergeTo(ref MenuSecurity, PopupMenuMergeInfo.PopupMenuMergeInfo_PopupMenu_InsertBeforePosition, 0);
            PopupMenuMergeTo(ref MenuSecurity2, PopupMenuMergeInfo.PopupMenuMergeInfo_PopupMenu_InsertBeforePosition, 0);
            btnSelSymb.Image = TAxUtility.StreamTSImage(GetHome, "selsymb.png");
            btnExcel.Image = TAxUtility.StreamTSImage(GetHome, "EXCEL.PNG");
            btnExcel2.Image = TAxUtility.StreamTSImage(GetHome, "EXCEL.PNG");
            btnRefresh.Image = TAxUtility.StreamTSImage(GetHome, "REFRESH.PNG");

            // Routes the symbol control's market-sync queries to this form's SymbSyncMarket
            // handlers.
            axSymbol.SymbSyncMarket = SymbSyncMarket;
            axSymbol.SymbSyncMarketEx = SymbSyncMarketEx;
        }

        public override void onLoadBasicSettings(string nodeParent, XmlDocument xmlDoc)
        {
            // Mode must be parsed before InitializeDisplayColumns, because the layout, TxCode and
            // field settings are all chosen from it. Both steps run before the base settings load.
            ParseOptionParams();
            InitializeDisplayColumns();

            base.onLoadBasicSettings(nodeParent, xmlDoc);
        }

        public override void onFire()
        {
            base.onFire();

            // Moves the form to y = 1 and makes it one pixel taller, keeping its current width.
            SetBounds(0, 1, this.Width, this.Height + 1, BoundsSpecified.All);

            // From here on callTxSend sends requests and onNoticeZoom broadcasts font changes. Any
            // earlier calls to either are dropped.
            m_bIsOnfire = true;

            // In IntraQuery mode the account comes from tAxIDAcno1 and not from the shared
            // broadcast. In that case the account combo and font size are not pulled.
            if (!Mode.HasFlag(OptionMode.IntraQuery))
            {
                SetAccnCombo(TxMessageBroadcast("STOCK.INVENTORY.WHERE.ACC", "") as string);
                // The account is set before the font, so the query goes out first and the zoom
                // steps follow it.
                SetGridFontSize(TxMessageBroadcast("STOCK.INVENTORY.WHERE.FONTSIZE", "") as string);
            }

        }

        public override void onNoticeZoom(HTSZoomMode mode)
        {
            base.onNoticeZoom(mode);

            if (!m_bIsOnfire)
            {
                // why? 放大還原時會有一開始時觸發一次的 Behavior , 所以這邊先過濾
                return;
            }
            // Only the grid that the current mode shows is checked. With MarginDetail set, the
            // SecurityDetail branch is never reached.
            if (Mode.HasFlag(OptionMode.MarginDetail))
            {
                float font_size = MarginGrid.Font.Size;
                if (m_font_size != font_size)
                {
                    m_font_size = font_size;
                    // Sends the new size as text so other listeners can take up the same zoom.
                    // SetGridFontSize parses the same format on the receiving side.
                    TxMessageBroadcast("STOCK.INVENTORY.GET.FONTSIZE", m_font_size.ToString());
                }
            }
            else if (Mode.HasFlag(OptionMode.SecurityDetail))
            {
                float font_size = SecurityMarginGrid.Font.Size;
                if (m_font_size != font_size)
                {
                    m_font_size = font_size;
                    TxMessageBroadcast("STOCK.INVENTORY.GET.FONTSIZE", m_font_size.ToString());
                }
            }

        }

        /// <summary>
        /// Reads entries of the form key=value separated by '|'. Keys are trimmed and lower-cased,
        /// and values are compared case-insensitively. Entries without '=' and unknown keys or
        /// values are ignored, leaving Mode as it was. The entries are handled in order. For
        /// example, "custom=true|mode=rtamtdetail" ends as SecurityDetail alone, because the mode
        /// assignment replaces the IntraQuery flag added before it. "mode=rtamtdetail|custom=true"
        /// ends as SecurityDetail | IntraQuery.
        /// </summary>
        private void ParseOptionParams()
        {
            string parama = this.OptionParams;
            while (!string.IsNullOrEmpty(parama))
            {
                // Removes the text up to the next '|' from parama. The loop ends once parama is
                // empty.
                string sInfo = TAxUtility.Parser(ref parama, '|');
                int position = sInfo.IndexOf('=');
                if (position >= 0)
                {
                    string sKey = sInfo.Substring(0, position).Trim().ToLower();
                    string sValue = sInfo.Substring(position + 1).Trim();

                    if (sKey.Equals("mode"))
                    {
                        // A plain assignment, so it clears any IntraQuery flag set by an earlier
                        // entry.
                        if (sValue.ToLower().Equals("margindetail"))
                        {
                            Mode = OptionMode.MarginDetail;
                        }
                        else if (sValue.ToLower().Equals("rtamtdetail"))
                        {
                            Mode = OptionMode.SecurityDetail;
                        }
                    }

                    if (sKey.Equals("custom"))
                    {
                        if (sValue.ToLower().Equals("true"))
                        {
                            // ORed onto the current mode so the layout flag is kept.
                            Mode |= OptionMode.IntraQuery;
                        }
                    }
                }
            }
        }

        private void InitializeDisplayColumns()
        {
            // Set Border
            this.MarginGrid.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            this.ShortGrid.CellBorderStyle = DataGridViewCellBorderStyle.Single;

            // Columns are visited in on-screen order, as given by ColumnDisplayCollect, and each
            // gets a 2-pixel divider.
            foreach (DataGridViewColumn item in ColumnDisplayCollect(this.MarginGrid))
            {
                item.DividerWidth = 2;
            }
            foreach (DataGridViewColumn item in ColumnDisplayCollect(this.ShortGrid))
            {
                item.DividerWidth = 2;
            }

            this.tbStatus.Rebuild();
            this.tbStatus2.Rebuild();

            // MarginDetail is tested first, so a Mode carrying both flags gets the margin TxCode
            // and layout.
            if (Mode.HasFlag(OptionMode.MarginDetail))
            {
                TxCode = "ah051021";
            }
            else if (Mode.HasFlag(OptionMode.SecurityDetail))
            {
                // The SecurityDetail request differs from the default one. Fixed values are set
                // for mcod, "B", and dtype, "C" for the first table and "D" for the second. The
                // aptype, aptype2 and refresh fields are switched to Skip with Attribute mode.
                TxCode = "ah051022";
                //mcod
                this.mcod.Text = "B";
                this.aptype.Skip = true;
                this.aptype.TxMode = HTSTxMode.Attribute;
                this.aptype.Skip = true;
                this.aptype.TxMode = HTSTxMode.Attribute;
                this.aptype2.Skip = true;
                this.aptype2.TxMode = HTSTxMode.Attribute;
                //dtype
                this.dtype.Text = "C";
                this.dtype.TxIOSeqNo = 5;
                //refresh
                this.refresh.Skip = true;
                this.refresh.TxMode = HTSTxMode.Attribute;
                //mcod
                this.mcod_s.Text = "B";
                this.aptype_s.Skip = true;
                this.aptype_s.TxMode = HTSTxMode.Attribute;
                this.aptype_s.Skip = true;
                this.aptype_s.TxMode = HTSTxMode.Attribute;
                this.aptype2_s.Skip = true;
                this.aptype2_s.TxMode = HTSTxMode.Attribute;
                //dtype
                this.dtype_s.Text = "D";
                this.dtype_s.TxIOSeqNo = 5;
                //refresh
                this.refresh_s.Skip = true;
                this.refresh_s.TxMode = HTSTxMode.Attribute;
                //呈現
                this.SecurityMarginGrid.Visible = true;
                this.SecurityMarginGrid.TxMode = HTSTxMode.Input;
                this.SecurityShortGrid.Visible = true;
                this.SecurityShortGrid.TxMode = HTSTxMode.Input;
                //STOCK
                FTbCell cell = tbStatus.FindTCell(0, 6);
                if (cell != null)
                {
                    //股票碼改成14碼 : 2019/10/21
                    cell.TxLength = 14;
                    cell.TxMode = HTSTxMode.Input;
                }
                //INCLUDE
                cell = tbStatus.FindTCell(0, 7);
                if (cell != null)
                {
                    cell.Skip = true;
                    cell.TxMode = HTSTxMode.Attribute;
                }
                //KEY
                cell = tbStatus.FindTCell(0, 8);
                if (cell != null)
                {
                    cell.Skip = true;
                    cell.TxMode = HTSTxMode.Attribute;
                }
                // Unlike the cell lookups above, this indexes row 0, cell 4 directly with no null
                // check, so tbStatus must already have that cell.
                this.tbStatus.Rows[0].Cells[4].Value = "";
                //STOCK
                cell = tbStatus2.FindTCell(0, 3);
                if (cell != null)
                {
                    //股票碼改成14碼 : 2019/10/21
                    cell.TxLength = 14;

                    cell.TxMode = HTSTxMode.Input;
                }
                //INCLUDE
                cell = tbStatus2.FindTCell(0, 4);
                if (cell != null)
                {
                    cell.Skip = true;
                    cell.TxMode = HTSTxMode.Attribute;
                }
                //KEY
                cell = tbStatus2.FindTCell(0, 5);
                if (cell != null)
                {
                    cell.Skip = true;
                    cell.TxMode = HTSTxMode.Attribute;
                }
                //清空
                this.MarginPanel.TxCollection();
                this.ShortPanel.TxCollection();
                this.tAxLabel1.Text = "融資保證品明細";
                this.tAxLabel2.Text = "融券保證品明細";
                // The default margin grids are hidden, and the security grids made visible above
                // take their place.
                this.MarginGrid.Visible = false;
                this.ShortGrid.Visible = false;
            }
            // Exactly one account picker is shown: tAxIDAcno1 in IntraQuery mode, comboAcno
            // otherwise.
            tAxIDAcno1.Visible = Mode.HasFlag(OptionMode.IntraQuery);
            comboAcno.Visible = !tAxIDAcno1.Visible;
        }

        private void SetSymbolName()
        {
            // Builds "syncId<TAB>symbol" from the TWFinanceRealTime market id and the combo's
            // current text. The result is pushed to the symbol control and its children.
            string symbName = string.Format("{0}\t{1}", TAxUtility.MarketToSyncId(SymbMarket.TWFinanceRealTime), comboSymb.Text);
            axSymbol.NoticeTxMessageRecursive(axSymbol.SymbSyncId, symbName);
        }

        /// <summary>
        /// Returns defval when Convert.ToDecimal throws on badly formatted or out-of-range text,
        /// for example "abc" gives defval. A null string does not throw: Convert.ToDecimal returns
        /// 0 for it, not defval. Parsing follows the current culture.
        /// </summary>
        private decimal StringToDecimal(string value, decimal defval = 0)
        {
            decimal result;
            try
            {
                result = Convert.ToDecimal(value);
            }
            catch
            {
                result = defval;
            }
            return result;
        }

        /// <summary>
        /// Appends one summary row at the end of ShortGrid. The title goes into the cell at
        /// ColSEQ's column index. Each number is written through DataUpdate with its column's
        /// attributes, so it is shown the same way as data-bound values. It always returns true.
        /// </summary>
        private bool ShortGrid_AppendFormatRow(
                                        string title,
                                        Int32 QTY02,
                                        Int32 RQTY2,
                                        Int32 CRDBAMT02,
                                        Int32 CRDBAMT2,
                                        Int32 CRSFAMT02,
                                        Int32 CRSFAMT2,
                                        Int32 RTAMT2
                                        )
        {
            // The row is inserted at index RowCount and then read back at RowCount - 1, so it is
            // always the last row.
            ShortGrid.InsertRows(ShortGrid.RowCount, 1);
            var pRow = ShortGrid.Rows[ShortGrid.RowCount - 1];
            pRow.Cells[ColSEQ.Index].Value = title;
            ShortGrid.DataUpdate(pRow.Index, ColQTY02.Index, (HTSAttribute)ColQTY02.Attributes, QTY02.ToString(), false);
            ShortGrid.DataUpdate(pRow.Index, ColRQTY2.Index, (HTSAttribute)ColRQTY2.Attributes, RQTY2.ToString(), false);
            ShortGrid.DataUpdate(pRow.Index, ColCRDBAMT02.Index, (HTSAttribute)ColCRDBAMT02.Attributes, CRDBAMT02.ToString(), false);
            ShortGrid.DataUpdate(pRow.Index, ColCRDBAMT2.Index, (HTSAttribute)ColCRDBAMT2.Attributes, CRDBAMT2.ToString(), false);
            ShortGrid.DataUpdate(pRow.Index, ColCRSFAMT02.Index, (HTSAttribute)ColCRSFAMT02.Attributes, CRSFAMT02.ToString(), false);
            ShortGrid.DataUpdate(pRow.Index, ColCRSFAMT2.Index, (HTSAttribute)ColCRSFAMT2.Attributes, CRSFAMT2.ToString(), false);
            ShortGrid.DataUpdate(pRow.Index, ColRTAMT2.Index, (HTSAttribute)ColRTAMT2.Attributes, RTAMT2.ToString(), false);
            return true;
        }

        /// <summary>
        /// Margin counterpart of ShortGrid_AppendFormatRow. It appends one titled row at the end of
        /// MarginGrid, formats each value through DataUpdate with its column's attributes, and
        /// always returns true.
        /// </summary>
        private bool MarginGrid_AppendFormatRow(string title,
                                            Int32 QTY0,
                                            Int32 RQTY,
                                            Int32 CRDBAMT0,
                                            Int32 CRDBAMT,
                                            Int32 CRSFAMT,
                                            Int32 RTAMT,
                                            Int32 CRDBINT)
        {
            MarginGrid.InsertRows(MarginGrid.RowCount, 1);
            var pRow = MarginGrid.Rows[MarginGrid.RowCount - 1];
            pRow.Cells[ColSEQ.Index].Value = title;
            MarginGrid.DataUpdate(pRow.Index, ColQTY0.Index, (HTSAttribute)ColQTY0.Attributes, QTY0.ToString(), false);
            MarginGrid.DataUpdate(pRow.Index, ColRQTY.Index, (HTSAttribute)ColRQTY.Attributes, RQTY.ToString(), false);
            MarginGrid.DataUpdate(pRow.Index, ColCRDBAMT0.Index, (HTSAttribute)ColCRDBAMT0.Attributes, CRDBAMT0.ToString(), false);
            MarginGrid.DataUpdate(pRow.Index, ColCRDBAMT.Index, (HTSAttribute)ColCRDBAMT.Attributes, CRDBAMT.ToString(), false);
            MarginGrid.DataUpdate(pRow.Index, ColCRSFAMT.Index, (HTSAttribute)ColCRSFAMT.Attributes, CRSFAMT.ToString(), false);
            MarginGrid.DataUpdate(pRow.Index, ColRTAMT.Index, (HTSAttribute)ColRTAMT.Attributes, RTAMT.ToString(), false);
            MarginGrid.DataUpdate(pRow.Index, ColCRDBINT.Index, (HTSAttribute)ColCRDBINT.Attributes, CRDBINT.ToString(), false);
            return true;
        }

        /// <summary>
        /// Brings the visible grid to a target font size by replaying zoom steps of one point each,
        /// not by setting the font directly.
        /// </summary>
        private void SetGridFontSize(string fontsizestr)
        {
            float fontsize = 11f;
            // TryParse sets fontsize to 0 when parsing fails, so the 11 default is lost. An empty
            // or invalid string therefore hits the guard below and nothing changes.
            float.TryParse(fontsizestr, out fontsize);

            if (fontsize <= 0)
            {
                // 不合理字型大小;
                return;
            }

            float nowfontsize = 0;
            if (Mode.HasFlag(OptionMode.MarginDetail))
            {
                nowfontsize = MarginGrid.DefaultCellStyle.Font.Size;
            }
            else if (Mode.HasFlag(OptionMode.SecurityDetail))
            {
                nowfontsize = SecurityMarginGrid.DefaultCellStyle.Font.Size;
            }
            // The difference is truncated toward zero. For example, a target of 14 with a current
            // size of 11.25 gives (int)2.75 = 2, so there are two Enlarge steps. A target of 10
            // gives (int)-1.25 = -1, so there is one Reduce step. Gaps over 50 steps are ignored.
            int zoomcnt = (int)(fontsize - nowfontsize);
            if (Math.Abs(zoomcnt) > 50)
            {
                return;
            }

            if (zoomcnt > 0)
            {
                // MagnifyGlass
                while (zoomcnt-- > 0)
                    onNoticeZoom(HTSZoomMode.Enlarge);
            }
            else
            {
                // CorrectGlass
                while (zoomcnt++ < 0)
                    onNoticeZoom(HTSZoomMode.Reduce);
            }

            // Records the requested size, not the resulting grid font, as the new reference for
            // onNoticeZoom.
            m_font_size = fontsize;
        }

        /// <summary>
        /// Does nothing before onFire, so a combo selection made while loading sends no request.
        /// Afterwards it queries and then broadcasts the selected account's name for other screens.
        /// </summary>
        private void callTxSend()
        {
            if (m_bIsOnfire)
            {
                MarginPanel.TxSend();
                TAxComboItem accnitem = this.comboAcno.SelectedItem as TAxComboItem;
                if (accnitem != null)
                {
                    TxMessageBroadcast("STOCK.INVENTORY.GET.ACC", accnitem.name);
                }
            }
        }

        /// <summary>
        /// Selects the broadcast account in comboAcno and makes sure exactly one query goes out.
        /// With no account given, callTxSend decides. If the account is already selected,
        /// SelectedIndexChanged would not fire, so the form sends directly. Otherwise, changing
        /// SelectedIndex fires comboAcno_SelectedIndexChanged, which sends through callTxSend. If
        /// the account is not found, the current selection is queried as long as the combo has
        /// items. An empty combo sends nothing.
        /// </summary>
        private void SetAccnCombo(string accnstr)
        {
            if (string.IsNullOrEmpty(accnstr))
            {
                callTxSend();
                return;
            }
            foreach (TAxAccountItem item in this.comboAcno.Items)
            {
                if (accnstr == item.name)
                {
                    int index = this.comboAcno.Items.IndexOf(item);
                    if (this.comboAcno.SelectedIndex == index)
                    {
                        MarginPanel.TxSend();
                    }
                    else
                    {
                        this.comboAcno.SelectedIndex = index;
                    }
                    return;
                }
            }

            if (this.comboAcno.Items.Count > 0)
            {
                MarginPanel.TxSend();
            }
        }

        /// <summary>
        /// Returns a new list of the grid's columns ordered by DisplayIndex, the on-screen order,
        /// not the collection order. Subtracting the indices is enough for the comparison because
        /// DisplayIndex values are small non-negative integers.
        /// </summary>
        private List<DataGridViewColumn> ColumnDisplayCollect(DataGridView DGridView)
        {
            List<DataGridViewColumn> dict = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn column in DGridView.Columns)
            {
                dict.Add(column);
            }
            dict.Sort(delegate (DataGridViewColumn x, DataGridViewColumn y)
            {
                return x.DisplayIndex - y.DisplayIndex;
            });
            return dict;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Always sends, even before onFire, unlike the account path through callTxSend.
            MarginPanel.TxSend();
        }

        private void comboAcno_SelectedIndexChanged(object sender, EventArgs e)
        {
            callTxSend();
        }

        private void tAxCheckEnableSymb_CheckedChanged(object sender, EventArgs e)
        {
            var chked = tAxCheckEnableSymb.Checked;
            // The symbol combo, picker button and symbol control are enabled or disabled together
            // with the checkbox. The panel is then queried again under the new setting.
            comboSymb.Enabled = btnSelSymb.Enabled = axSymbol.Enabled = chked;
            MarginPanel.TxSend();
        }

        private void btnSelSymb_Click(object sender, EventArgs e)
        {
            // Without an AxisCode service the button does nothing.
            if (AxisCode != null)
            {
                string outString = AxisCode.GetCodeByDlg(PointToScreen(new Point(btnSelSymb.Left, btnSelSymb.Top)),
                    SyncMarketActually(), CodeDataKind.FinanceStock, ((MainScreen)GetMainScreen()).AxisMainWindow);

                if (!string.IsNullOrEmpty(outString))
                {
                    // The dialog returns "code<TAB>name". Parser removes the code, leaving the
                    // name in outString. For example, "1234\tName" gives the item text "1234
                    // Name": the code is padded to 6 characters and followed by one space.
                    string scode = TAxUtility.Parser(ref outString, '\t');
                    comboSymb.AddItem(new TAxComboItem(scode, string.Format("{0,-6} {1}", scode, outString), TAxUtility.MemberType(comboSymb.TxId)), true);
                }
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            // The two checks are independent and not else-if. A Mode holding both flags exports
            // both grids, and an empty grid is skipped.
            if (Mode.HasFlag(OptionMode.MarginDetail) && MarginGrid.RowCount > 0)
            {
                MarginGrid.ExcelExportXLSX("融資庫存明細");
            }
            if (Mode.HasFlag(OptionMode.SecurityDetail) && SecurityMarginGrid.RowCount > 0)
            {
                SecurityMarginGrid.ExcelExportXLSX("融資保證品明細");
            }
        }

        private void btnExcel2_Click(object sender, EventArgs e)
        {
            // Short-side export for the Excel button. It follows the same independent flag and
            // empty-grid checks as btnExcel_Click.
            if (Mode.HasFlag(OptionMode.MarginDetail) && ShortGrid.RowCount > 0)
            {
                ShortGrid.ExcelExportXLSX("融券庫存明細");
            }
            if (Mode.HasFlag(OptionMode.SecurityDetail) && SecurityShortGrid.RowCount > 0)
            {
                SecurityShortGrid.ExcelExportXLSX("融券保證品明細");
            }
        }

        /// <summary>
        /// Context-menu copy of btnExcel_Click, with the same checks and sheet titles.
        /// </summary>
        private void ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Mode.HasFlag(OptionMode.MarginDetail) && MarginGrid.RowCount > 0)
            {
                MarginGrid.ExcelExportXLSX("融資庫存明細");
            }
            if (Mode.HasFlag(OptionMode.SecurityDetail) && SecurityMarginGrid.RowCount > 0)
            {
                SecurityMarginGrid.ExcelExportXLSX("融資保證品明細");
            }
        }

        /// <summary>
        /// Context-menu copy of btnExcel2_Click, with the same checks and sheet titles.
        /// </summary>
        private void ExcelToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (Mode.HasFlag(OptionMode.MarginDetail) && ShortGrid.RowCount > 0)
            {
                ShortGrid.ExcelExportXLSX("融券庫存明細");
            }
            if (Mode.HasFlag(OptionMode.SecurityDetail) && SecurityShortGrid.RowCount > 0)
            {
                SecurityShortGrid.ExcelExportXLSX("融券保證品明細");
            }
        }

        private void comboSymb_SelectedValueChanged(object sender, EventArgs e)
        {
            var si = (TAxComboItem)comboSymb.SelectedItem;
            // A cleared selection sends nothing, so the symbol control and the last results stay
            // as they were.
            if (si == null)
            {
                return;
            }
            SetSymbolName();
            MarginPanel.TxSend();
        }

        private void tAxIDAcno1_onAccSelIdxChanged(string CurSel)
        {
            // A non-empty account shows its name and queries at once. This path is not held back
            // by m_bIsOnfire.
            if (!string.IsNullOrEmpty(CurSel))
            {
                ACCNA_.Text = CurSel;
                MarginPanel.TxSend();
            }
            else
            {
                // With no account selected, the rows and sort arrows are cleared only in the grids
                // the current mode shows. No request is sent.
                ACCNA_.Text = "";
                if (Mode.HasFlag(OptionMode.MarginDetail))
                {
                    // clean_Margin_Grid
                    MarginGrid.DisposeRows(true);
                    MarginGrid.EraseSortGlyphDirection();
                    // clean_Short_Grid
                    ShortGrid.DisposeRows(true);
                    ShortGrid.EraseSortGlyphDirection();
                }
                else if (Mode.HasFlag(OptionMode.SecurityDetail))
                {
                    // clean_Security_Margin_Grid
                    SecurityMarginGrid.DisposeRows(true);
                    SecurityMarginGrid.EraseSortGlyphDirection();
                    // clean_Security_Short_Grid
                    SecurityShortGrid.DisposeRows(true);
                    SecurityShortGrid.EraseSortGlyphDirection();
                }
            }
        }
    }
}
