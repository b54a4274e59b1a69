/*
 * A quote screen on a TAxForm that fills a category drop-down, sends the chosen category's code as
 * the query input and shows the returned symbols in gridEgmQuotes with realtime updates. onFire
 * sends the pl_piboegid panel's transaction, and per the designer comment its reply fills
 * comboEgm. Picking a category or pressing Reload calls TxSend. The onBeforeTxSend handler first
 * copies the selected item's code into the hidden lbSendInput label. Each row's hidden colCooling
 * value decides the colour of its name cell; this is rechecked after every reply keyed to this
 * form and after every realtime update of that field. A click links the row's symbol, a
 * double-click links an order, and the custom button passes every listed code to the host.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace TX_EgmQuotes
{
    /// <summary>
    /// TX_EgmQuotes 的摘要描述。
    /// </summary>
    public class TX_EgmQuotes : TAxForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// ColCode, ColName and colCooling are looked up by name in the handlers below, so renaming
        /// them in the designer breaks those lookups.
        /// </summary>
        private TAxGrid gridEgmQuotes;
        private TAxButton btnReload;
        private TAxPanel pl_piboegid;
        private TAxLabel lbInput;
        private TAxComboBox comboEgm;
        private TAxButton btnCust;
        private TAxLabel lbSendInput;
        private ContextMenuStrip menuEgmQuotes;
        private ToolStripMenuItem miFieldEditor;
        private ToolStripMenuItem ExcelToolStripMenuItem;
        private TAxGridTextBoxColumn ColRts;
        private TAxGridTextBoxColumn ColKind;
        private TAxGridTextBoxColumn ColMask;
        private TAxGridTextBoxColumn ColCode;
        private TAxGridTextBoxColumn ColName;
        private TAxGridTextBoxColumn ColBuy;
        private TAxGridTextBoxColumn ColSell;
        private TAxGridTextBoxColumn ColDeal;
        private TAxGridTextBoxColumn ColUpdn;
        private TAxGridTextBoxColumn ColVol;
        private TAxGridTextBoxColumn ColAllVol;
        private TAxGridTextBoxColumn ColVolBS;
        private TAxGridTextBoxColumn ColDif;
        private TAxGridTextBoxColumn ColOpen;
        private TAxGridTextBoxColumn ColHigh;
        private TAxGridTextBoxColumn ColLow;
        private TAxGridTextBoxColumn ColBid;
        private TAxGridTextBoxColumn ColAsk;
        /// <summary>
        /// colCoolMechanism and colCooling are hidden columns; only colCooling is read by code, as
        /// the source of the cooling flag.
        /// </summary>
        private TAxGridTextBoxColumn colCoolMechanism;
        private TAxGridTextBoxColumn colCooling;

        public TX_EgmQuotes()
        {
            // This call is required by the Windows Forms Designer.
            InitializeComponent();
        }

        #region override Function
        public override void onInitialize()
        {
            // The base runs first, then the grid's context menu is merged into the bottom of the
            // host popup menu.
            base.onInitialize();
            // 下掛動態報價快顯功能表
            base.PopupMenuMergeTo(ref menuEgmQuotes, PopupMenuMergeInfo.MergePopupMenuToBottom);
        }

        public override void onFire()
        {
            base.onFire();
            // This sends the panel's own transaction, whose reply fills comboEgm; the grid query
            // itself starts later through TxSend.
            pl_piboegid.TxSend();
        }

        public override void onDllOub(byte Key, AxData Data)
        {
            base.onDllOub(Key, Data);
            // Only replies keyed to this form's TxKey recolour rows, after the base has handled
            // the data; replies for other keys pass through untouched.
            if (Key == TxKey)
            {
                for (int i = 0; i < gridEgmQuotes.RowCount; i++)
                {
                    if (i >= 0 && gridEgmQuotes.Rows[i] != null)
                    {
                        // Every row present now is repainted, because UpdateEmgCooling reads
                        // colCooling from the rows as they stand after the reply.
                        UpdateEmgCooling(i);
                    }
                }
            }
        }
        #endregion

        #region private Function
        // 進行個股連動
        private void DoSymbolTrigger(int RowIndex)
        {
            if (RowIndex >= 0)
            {
                DataGridViewRow dgvRow = gridEgmQuotes.Rows[RowIndex];

                if (dgvRow != null)
                {
                    // The code string is passed on as read; a cell holding a non-string value
                    // yields null here.
                    string strSymbolCode = dgvRow.Cells[ColCode.Name].Value as string;

                    TxSymbTrigger(SymbMarket.Emg, strSymbolCode);
                }
            }
        }

        // 進行下單連動
        private void DoOrderTrigger(int RowIndex, int ColumnIndex)
        {
            if (RowIndex >= 0)
            {
                DataGridViewRow dgvRow = gridEgmQuotes.Rows[RowIndex];
                if (dgvRow != null)
                {
                    string strSymbolCode = dgvRow.Cells[ColCode.Name].Value as string;
                    OrderTriggerMode orderMode = OrderTriggerMode.None;

                    // Column decides the mode: Buy, Sell and Deal map to their own modes and Name
                    // maps to Cancel; any other column leaves None, yet the trigger still fires
                    // with price "0".
                    if (ColumnIndex == ColBuy.Index)
                        orderMode = OrderTriggerMode.Buy;
                    else if (ColumnIndex == ColSell.Index)
                        orderMode = OrderTriggerMode.Sell;
                    else if (ColumnIndex == ColDeal.Index)
                        orderMode = OrderTriggerMode.Deal;
                    else if (ColumnIndex == ColName.Index)
                        orderMode = OrderTriggerMode.Cancel;

                    // 觸發下單連動
                    TxOrderTrigger(SymbMarket.Emg, strSymbolCode, orderMode, "0");
                }
            }
        }
        #endregion

        #region event Function
        private void comboEgm_SelectedIndexChanged(object sender, EventArgs e)
        {
            TxSend();
        }

        private void btnReload_Click(object sender, EventArgs e)
        {
            TxSend();
        }

        private bool TX_EgmQuotes_onBeforeTxSend()
        {

            // With an empty drop-down the handler returns false before SelectedItem is touched.
            if (comboEgm.Items.Count <= 0)
                return false;

            // lbSendInput is a hidden SendRecv field with TxId 280011 and length 3, so the
            // selected category code becomes the request input.
            lbSendInput.Text = ((TAxComboItem)comboEgm.SelectedItem).code;

            return true;
        }

        private void miFieldEditor_Click(object sender, EventArgs e)
        {
            gridEgmQuotes.ShowColumnEditor();
        }

        // 響應滑鼠單點事件
        // 進行個股連動
        private void gridEgmQuotes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DoSymbolTrigger(e.RowIndex);
        }

        // 響應滑鼠雙點事件
        // 進行下單連動
        private void gridEgmQuotes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DoOrderTrigger(e.RowIndex, e.ColumnIndex);
        }

        private void ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridEgmQuotes.ExcelExport("興櫃行情");
        }

        // 自選觸發: 記錄目前下拉的商品代碼,通知Host ExcutMode(AxisFunc) = 3)
        private void btnCust_Click(object sender, EventArgs e)
        {
            // 判認行情端HOST是否有實作建構AxisCode物件
            if (AxisCode != null)
            {
                // The codes are joined with a tab after each one, so rows A and B give "A\tB\t",
                // and an empty grid sends "".
                string strSymbCodes = "";

                // 收集目前下拉商品代碼, Tab隔開
                for (int row = 0; row < gridEgmQuotes.RowCount; row++)
                {
                    strSymbCodes += (gridEgmQuotes.Rows[row].Cells[ColCode.Name].Value as string) + "\t";
                }

                // 通知行情端HOST執行代碼功能(3)=自選
                AxisCode.AxisFuncRequest(this, AxisFunc.Custom, strSymbCodes);
            }
        }

        // 動態查詢罩 滑鼠指到商品名稱時,顯示商品代碼
        private void gridEgmQuotes_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int rowIndex = e.RowIndex;

            // Columns are found by name string. Only name cells with a value get a tooltip, which
            // is the same row's ColCode value.
            if (rowIndex >= 0 && e.ColumnIndex == gridEgmQuotes.Columns["ColName"].Index && e.Value != null)
            {
                DataGridViewCell cell = gridEgmQuotes.Rows[rowIndex].Cells[e.ColumnIndex];

                int colIndexCode = gridEgmQuotes.Columns["ColCode"].Index;
                string code = gridEgmQuotes.Rows[rowIndex].Cells[colIndexCode].Value as string;

                cell.ToolTipText = code;
            }
        }

        // 冷卻中處理(底色/字體更新)
        private void UpdateEmgCooling(int RowIndex)
        {
            if (RowIndex >= 0)
            {
                DataGridViewRow dgvRow = gridEgmQuotes.Rows[RowIndex];

                if (dgvRow != null)
                {
                    string strMask = dgvRow.Cells[colCooling.Name].Value as string;
                    string strCooling = "0";	// 預設未冷卻中

                    try
                    {
                        // The low bit of the integer value marks cooling: "3" gives 3 & 1 = 1,
                        // which means cooling, while "2" gives 0; null converts to 0.
                        strCooling = (Convert.ToInt32(strMask) & 1) == 1 ? "1" : "0";	// 奇數時為冷卻中
                    }
                    catch
                    {
                        // Text that is not a number makes Convert throw, and it is treated as not
                        // cooling.
                        strCooling = "0";
                    }

                    // 冷卻中
                    if (strCooling.Equals("1"))
                    {
                        // While cooling, the name cell gets the AxFieldery and AxBlue palette
                        // indexes; the other branch swaps AxBlue for AxUnset, clearing that colour
                        // when the flag drops.
                        gridEgmQuotes.UpdateCellPalette(dgvRow.Cells[ColName.Name],
                            HTSColorIndex.AxFieldery, // 黃色
                            HTSColorIndex.AxBlue,     // 藍色
                            false);
                    }
                    // 未冷卻中
                    else
                    {
                        gridEgmQuotes.UpdateCellPalette(dgvRow.Cells[ColName.Name],
                            HTSColorIndex.AxFieldery, // 黃色
                            HTSColorIndex.AxUnset,    // 無色
                            false);
                    }
                }
            }
        }

        private void gridEgmQuotes_onAfterRtsUpdateCell(object sender, string id, string value)
        {
            DataGridViewCell cell = sender as DataGridViewCell;

            // Only updates whose id equals colCooling's TxId (21301) recolour the row; updates to
            // other fields are ignored here.
            if (cell != null && id.Equals(colCooling.TxId))
            {
                UpdateEmgCooling(cell.RowIndex);
            }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Dispose any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer-created container is disposed only on an explicit dispose, before the
            // base releases the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo1 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo2 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo3 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo4 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo5 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo6 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo7 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo8 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo9 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo10 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo11 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo12 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo13 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo14 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo15 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo16 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo17 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo18 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo19 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo20 = new TorneNex.HTSZoomBase.BaseFontInfo();
            this.menuEgmQuotes = new ContextMenuStrip(this.components);
            this.miFieldEditor = new ToolStripMenuItem();
            this.ExcelToolStripMenuItem = new ToolStripMenuItem();
            this.pl_piboegid = new TAxPanel();
            this.comboEgm = new TAxComboBox();
            this.lbInput = new TAxLabel();
            this.gridEgmQuotes = new TAxGrid();
            this.lbSendInput = new TAxLabel();
            this.btnCust = new TAxButton();
            this.btnReload = new TAxButton();
            this.ColRts = new TAxGridTextBoxColumn();
            this.ColKind = new TAxGridTextBoxColumn();
            this.ColMask = new TAxGridTextBoxColumn();
            this.ColCode = new TAxGridTextBoxColumn();
            this.ColName = new TAxGridTextBoxColumn();
            this.ColBuy = new TAxGridTextBoxColumn();
            this.ColSell = new TAxGridTextBoxColumn();
            this.ColDeal = new TAxGridTextBoxColumn();
            this.ColUpdn = new TAxGridTextBoxColumn();
            this.ColVol = new TAxGridTextBoxColumn();
            this.ColAllVol = new TAxGridTextBoxColumn();
            this.ColVolBS = new TAxGridTextBoxColumn();
            this.ColDif = new TAxGridTextBoxColumn();
            this.ColOpen = new TAxGridTextBoxColumn();
            this.ColHigh = new TAxGridTextBoxColumn();
            this.ColLow = new TAxGridTextBoxColumn();
            this.ColBid = new TAxGridTextBoxColumn();
            this.ColAsk = new TAxGridTextBoxColumn();
            this.colCoolMechanism = new TAxGridTextBoxColumn();
            this.colCooling = new TAxGridTextBoxColumn();
            this.menuEgmQuotes.SuspendLayout();
            this.pl_piboegid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEgmQuotes)).BeginInit();
            this.SuspendLayout();
            // 
            // menuEgmQuotes
            // 
            this.menuEgmQuotes.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(136)); this.menuEgmQuotes.Items.AddRange(new ToolStripItem[] {
            this.miFieldEditor,
            this.ExcelToolStripMenuItem});
            this.menuEgmQuotes.Name = "menuPortfolio";
            this.menuEgmQuotes.Size = new Size(148, 52);
            // 
            // miFieldEditor
            // 
            this.miFieldEditor.Name = "miFieldEditor";
            this.miFieldEditor.Size = new Size(147, 24);
            this.miFieldEditor.Text = "欄位編輯...";
            this.miFieldEditor.Click += new EventHandler(this.miFieldEditor_Click);
            // 
            // ExcelToolStripMenuItem
            // 
            this.ExcelToolStripMenuItem.Name = "ExcelToolStripMenuItem";
            this.ExcelToolStripMenuItem.Size = new Size(147, 24);
            this.ExcelToolStripMenuItem.Text = "匯出Excel";
            this.ExcelToolStripMenuItem.Click += new EventHandler(this.ExcelToolStripMenuItem_Click);
            // 
            // pl_piboegid
            // 
            this.pl_piboegid.BackColorIndex = HTSColorIndex.AxUnset;
            this.pl_piboegid.Controls.Add(this.comboEgm);
            this.pl_piboegid.Controls.Add(this.lbInput);
            this.pl_piboegid.ForeColorIndex = HTSColorIndex.AxUnset;
            this.pl_piboegid.Location = new Point(0, 0);
            this.pl_piboegid.Margin = new Padding(0);
            this.pl_piboegid.Name = "pl_piboegid";
            this.pl_piboegid.ProxyProp = 0;
            this.pl_piboegid.Size = new Size(275, 24);
            this.pl_piboegid.SysPalette = true;
            this.pl_piboegid.TabIndex = 10;
            this.pl_piboegid.TxCode = "piboegid";
            this.pl_piboegid.TxKey = ((byte)(0));
            this.pl_piboegid.TxPath = TorneNex.HTSTxPath.UNIWEB;
            this.pl_piboegid.TxState = ((byte)(2));
            // 
            // comboEgm
            // 
            this.comboEgm.Attributes = ((uint)(0u));
            this.comboEgm.AutoTrigger = false;
            this.comboEgm.AutoZoom = false;
            this.comboEgm.BackColorIndex = HTSColorIndex.AxUnset;
            this.comboEgm.CustomBackgroundColor = false;
            this.comboEgm.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboEgm.DropDownHeight = 100;
            this.comboEgm.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboEgm.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(136));
            this.comboEgm.ForeColorIndex = HTSColorIndex.AxUnset;
            this.comboEgm.FormattingEnabled = true;
            this.comboEgm.ImeMode = ImeMode.Disable;
            this.comboEgm.IntegralHeight = false;
            this.comboEgm.ItemHeight = 18;
            this.comboEgm.Location = new Point(0, 0);
            this.comboEgm.Margin = new Padding(0);
            this.comboEgm.Name = "comboEgm";
            this.comboEgm.Size = new Size(159, 24);
            this.comboEgm.Skip = false;
            this.comboEgm.TabIndex = 9;
            this.comboEgm.ToUpper = true;
            this.comboEgm.TxId = "";
            this.comboEgm.TxIOSeqNo = 6;
            this.comboEgm.TxLength = 0;
            this.comboEgm.TxMode = TorneNex.HTSTxMode.Receive;   //由 piboegid 回覆填入類別清單
            this.comboEgm.SelectedIndexChanged += new EventHandler(this.comboEgm_SelectedIndexChanged);
            // 
            // lbInput
            // 
            this.lbInput.Angle = 0F;
            this.lbInput.Attributes = ((uint)(0u));
            this.lbInput.AutoZoom = false;
            this.lbInput.BackColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lbInput.BackColorIndex = HTSColorIndex.AxBluery;
            this.lbInput.ForeColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbInput.ForeColorIndex = HTSColorIndex.AxWhite;
            this.lbInput.Gradient = 0;
            this.lbInput.Location = new Point(159, 2);
            this.lbInput.Margin = new Padding(0);
            this.lbInput.Name = "lbInput";
            this.lbInput.RawData = "";
            this.lbInput.RtsShowyMode = TorneNex.HTSRtsShowyMode.ShowyOnly;
            this.lbInput.Size = new Size(66, 22);
            this.lbInput.Skip = false;
            this.lbInput.TabIndex = 10;
            this.lbInput.Text = " ";
            this.lbInput.TextAlign = ContentAlignment.MiddleLeft;
            this.lbInput.TxId = "";
            this.lbInput.TxIOSeqNo = 5;
            this.lbInput.TxLength = 1;
            this.lbInput.TxMode = TorneNex.HTSTxMode.SendRecv;
            this.lbInput.UnitFormat = "";
            this.lbInput.Visible = false;
            // 
            // gridEgmQuotes
            // 
            this.gridEgmQuotes.AllowUserToAddRows = false;
            this.gridEgmQuotes.AllowUserToDeleteRows = false;
            this.gridEgmQuotes.AllowUserToOrderColumns = true;
            this.gridEgmQuotes.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.gridEgmQuotes.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridEgmQuotes.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gridEgmQuotes.AutoZoom = true;
            this.gridEgmQuotes.BackColorIndex = HTSColorIndex.AxGrayly;
            this.gridEgmQuotes.BackgroundColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridEgmQuotes.BorderStyle = BorderStyle.None;
            this.gridEgmQuotes.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
            this.gridEgmQuotes.CellPaddingSize = new SizeF(8F, 0.0F);
            this.gridEgmQuotes.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(136));
            dataGridViewCellStyle2.ForeColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.gridEgmQuotes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridEgmQuotes.ColumnHeadersHeight = 24;
            this.gridEgmQuotes.Columns.AddRange(new DataGridViewColumn[] {
            this.ColRts,
            this.ColKind,
            this.ColMask,
            this.ColCode,
            this.ColName,
            this.ColBuy,
            this.ColSell,
            this.ColDeal,
            this.ColUpdn,
            this.ColVol,
            this.ColAllVol,
            this.ColVolBS,
            this.ColDif,
            this.ColOpen,
            this.ColHigh,
            this.ColLow,
            this.ColBid,
            this.ColAsk,
            this.colCoolMechanism,
            this.colCooling});
            this.gridEgmQuotes.ContextMenuStrip = this.menuEgmQuotes;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(136));
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.gridEgmQuotes.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridEgmQuotes.EnableHeadersVisualStyles = false;
            this.gridEgmQuotes.EvenRowBackColorIndex = HTSColorIndex.AxUnsetluery;
            this.gridEgmQuotes.FieldSettingExtName = "";
            this.gridEgmQuotes.FillColumnsSize = true;
            this.gridEgmQuotes.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(136));
            this.gridEgmQuotes.GridColor = Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridEgmQuotes.HeadBackColorIndex = HTSColorIndex.AxBluery;
            this.gridEgmQuotes.HeadForeColorIndex = HTSColorIndex.AxWhite;
            this.gridEgmQuotes.KeepPrevPage = false;
            this.gridEgmQuotes.Location = new Point(0, 23);
            this.gridEgmQuotes.Margin = new Padding(0);
            this.gridEgmQuotes.MaxRows = 100;
            this.gridEgmQuotes.MergeHeader.RowCount = 1;
            this.gridEgmQuotes.MultiSelect = false;
            this.gridEgmQuotes.Name = "gridEgmQuotes";
            this.gridEgmQuotes.OddRowBackColorIndex = HTSColorIndex.AxUnsetlery;
            this.gridEgmQuotes.PageScroll = true;
            this.gridEgmQuotes.PageUpReSend = true;
            this.gridEgmQuotes.ReadOnly = true;
            this.gridEgmQuotes.RowHeadersVisible = false;
            this.gridEgmQuotes.RowTemplate.Height = 24;
            this.gridEgmQuotes.RtsShowyMode = TorneNex.HTSRtsShowyMode.ShowyAndSound;
            this.gridEgmQuotes.RtsSymbolCode = "";
            this.gridEgmQuotes.RtsUpdateMode = RalvoTia.HTSRtsMode.All;
            this.gridEgmQuotes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridEgmQuotes.SelectionStyle = TorneNex.HTSSelectionStyle.UnderBar;
            this.gridEgmQuotes.Size = new Size(758, 390);
            this.gridEgmQuotes.SortColName = "";
            this.gridEgmQuotes.SortDir = ((byte)(0));
            this.gridEgmQuotes.TabIndex = 0;
            this.gridEgmQuotes.TxId = "280500";
            this.gridEgmQuotes.TxIOSeqNo = 3;
            this.gridEgmQuotes.TxMode = TorneNex.HTSTxMode.SendRecvAll;
            this.gridEgmQuotes.VisibleRows = 30;
            this.gridEgmQuotes.onAfterRtsUpdateCell += new TAxTable.eventRtsUpdateCell(this.gridEgmQuotes_onAfterRtsUpdateCell);
            this.gridEgmQuotes.CellClick += new DataGridViewCellEventHandler(this.gridEgmQuotes_CellClick);
            this.gridEgmQuotes.CellDoubleClick += new DataGridViewCellEventHandler(this.gridEgmQuotes_CellDoubleClick);
            this.gridEgmQuotes.CellFormatting += new DataGridViewCellFormattingEventHandler(this.gridEgmQuotes_CellFormatting);
            // 
            // lbSendInput
            // 
            this.lbSendInput.Angle = 0F;
            this.lbSendInput.Attributes = ((uint)(0u));
            this.lbSendInput.AutoZoom = false;
            this.lbSendInput.BackColorIndex = HTSColorIndex.AxUnset;
            this.lbSendInput.ForeColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbSendInput.ForeColorIndex = HTSColorIndex.AxWhite;
            this.lbSendInput.Gradient = 0;
            this.lbSendInput.Location = new Point(379, 190);
            this.lbSendInput.Margin = new Padding(0);
            this.lbSendInput.Name = "lbSendInput";
            this.lbSendInput.RawData = "";
            this.lbSendInput.RtsShowyMode = TorneNex.HTSRtsShowyMode.ShowyOnly;
            this.lbSendInput.Size = new Size(86, 33);
            this.lbSendInput.Skip = false;
            this.lbSendInput.TabIndex = 12;
            this.lbSendInput.Text = "?";
            this.lbSendInput.TextAlign = ContentAlignment.MiddleLeft;
            this.lbSendInput.TxId = "280011";
            this.lbSendInput.TxIOSeqNo = 0;
            this.lbSendInput.TxLength = 3;
            this.lbSendInput.TxMode = TorneNex.HTSTxMode.SendRecv;
            this.lbSendInput.UnitFormat = "";
            this.lbSendInput.Visible = false;
            // 
            // btnCust
            // 
            this.btnCust.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnCust.AutoEllipsisEx = false;
            this.btnCust.AutoZoom = false;
            this.btnCust.Cursor = Cursors.Hand;
            this.btnCust.CustomBackgroundColor = false;
            this.btnCust.FocusedWithoutFrame = true;
            this.btnCust.Location = new Point(713, 0);
            this.btnCust.Margin = new Padding(0);
            this.btnCust.Name = "btnCust";
            this.btnCust.SelectedBackColor = Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnCust.SelectedEx = false;
            this.btnCust.Size = new Size(45, 24);
            this.btnCust.TabIndex = 11;
            this.btnCust.Text = "自選";
            this.btnCust.TextAlignEx = RalvoTia.AxButtonTextAlignment.Middle;
            this.btnCust.ToolTipText = "重新查詢";
            this.btnCust.UseVisualStyleBackColor = true;
            this.btnCust.Click += new EventHandler(this.btnCust_Click);
            // 
            // btnReload
            // 
            this.btnReload.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnReload.AutoEllipsisEx = false;
            this.btnReload.AutoZoom = false;
            this.btnReload.Cursor = Cursors.Hand;
            this.btnReload.CustomBackgroundColor = false;
            this.btnReload.FocusedWithoutFrame = true;
            this.btnReload.Location = new Point(638, 0);
            this.btnReload.Margin = new Padding(0);
            this.btnReload.Name = "btnReload";
            this.btnReload.SelectedBackColor = Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnReload.SelectedEx = false;
            this.btnReload.Size = new Size(75, 24);
            this.btnReload.TabIndex = 2;
            this.btnReload.Text = "重新查詢";
            this.btnReload.TextAlignEx = RalvoTia.AxButtonTextAlignment.Middle;
            this.btnReload.ToolTipText = "重新查詢";
            this.btnReload.UseVisualStyleBackColor = true;
            this.btnReload.Click += new EventHandler(this.btnReload_Click);
            // 
            // ColRts
            // 
            this.ColRts.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.ColRts.Attributes = ((uint)(0u));
            this.ColRts.BackColorIndex = HTSColorIndex.AxUnset;
            this.ColRts.BaseFont = baseFontInfo1;
            this.ColRts.EditAttribute = 2;
            this.ColRts.Filter = "";
            this.ColRts.ForeColorIndex = HTSColorIndex.AxUnset;
            this.ColRts.HeaderImage = null;
            this.ColRts.HeaderText = "RTS";
            this.ColRts.Name = "ColRts";
            this.ColRts.ReadOnly = true;
            this.ColRts.RtsCode = false;
            this.ColRts.Skip = true;
            this.ColRts.TxId = "2400";
            this.ColRts.TxIdMulti = "";
            this.ColRts.TxLength = 0;
            this.ColRts.Visible = false;
            this.ColRts.Width = 52;
            // 
            // ColKind
            // 
            this.ColKind.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.ColKind.Attributes = ((uint)(0u));
            this.ColKind.BackColorIndex = HTSColorIndex.AxUnset;
            this.ColKind.BaseFont = baseFontInfo2;
            this.ColKind.EditAttribute = 2;
            this.ColKind.Filter = "";
            this.ColKind.ForeColorIndex = HTSColorIndex.AxUnset;
            this.ColKind.HeaderImage = null;
            this.ColKind.HeaderText = "RtsKind";
            this.ColKind.Name = "ColKind";
            this.ColKind.ReadOnly = true;
            this.ColKind.RtsCode = false;
            this.ColKind.Skip = true;
            this.ColKind.TxId = "2300";
            this.ColKind.TxIdMulti = "";
            this.ColKind.TxLength = 0;
            this.ColKind.Visible = false;
            this.ColKind.Width = 80;
            // 
            // ColMask
            // 
            this.ColMask.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.ColMask.Attributes = ((uint)(0u));
            this.ColMask.BackColorIndex = HTSColorIndex.AxUnset;
            this.ColMask.BaseFont = baseFontInfo3;
            this.ColMask.EditAttribute = 2;
            this.ColMask.Filter = "";
            this.ColMask.ForeColorIndex = HTSColorIndex.AxUnset;
            this.ColMask.HeaderImage = null;
            this.ColMask.HeaderText = "RtsMask";
            this.ColMask.Name = "ColMask";
            this.ColMask.ReadOnly = true;
            this.ColMask.RtsCode = false;
            this.ColMask.Skip = true;
            this.ColMask.TxId = "2301";
            this.ColMask.TxIdMulti = "";
            this.ColMask.TxLength = 0;
            this.ColMask.Visible = false;
            this.ColMask.Width = 86;
            // 
            // ColCode
            // 
            this.ColCode.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.ColCode.Attributes = ((uint)(0u));
            this.ColCode.BackColorIndex = HTSColorIndex.AxUnset;
            this.ColCode.BaseFont = baseFontInfo4;
            this.ColCode.EditAttribute = 0;
            this.ColCode.Filter = "";
            this.ColCode.ForeColorIndex = HTSColorIndex.AxUnset;
            this.ColCode.HeaderImage = null;
            this.ColCode.HeaderText = "代碼";
            this.ColCode.Name = "ColCode";
            this.ColCode.ReadOnly = true;
            this.ColCode.RtsCode = true;
            this.ColCode.Skip = false;
            this.ColCode.TxId = "1011";
            this.ColCode.TxIdMulti = "";
            this.ColCode.TxLength = 0;
            this.ColCode.Width = 55;
            // 
            // ColName
            // 
            this.ColName.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.ColName.Attributes = ((uint)(0u));
            this.ColName.BackColorIndex = HTSColorIndex.AxUnset;
            this.ColName.BaseFont = baseFontInfo5;
            this.ColName.EditAttribute = 4;
            this.ColName.Filter = "";
            this.ColName.ForeColorIndex = HTSColorIndex.AxUnset;
            this.ColName.HeaderImage = null;
            this.ColName.HeaderText = "股名";
            this.ColName.Name = "ColName";
            this.ColName.ReadOnly = true;
            this.ColName.RtsCode = false;
            this.ColName.Skip = false;
            this.ColName.TxId = "1402";
            this.ColName.TxIdMulti = "";
            this.ColName.TxLength = 0;
            this.ColName.Width = 55;
            // 
            // ColBuy
            // 
            this.ColBuy.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.ColBuy.Attributes = ((uint)(1029u));
            this.ColBuy.BackColorIndex = HTSColorIndex.AxUnset;
            this.ColBuy.BaseFont = baseFontInfo6;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.ColBuy.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColBuy.EditAttribute = 0;
            this.ColBuy.Filter = "";
            this.ColBuy.ForeColorIndex = HTSColorIndex.AxUnset;
            this.ColBuy.HeaderImage = null;
            this.ColBuy.HeaderText = "買進價";
            this.ColBuy.Name = "ColBuy";
            this.ColBuy.ReadOnly = true;
            this.ColBuy.RtsCode = false;
            this.ColBuy.Skip = false;
            this.ColBuy.TxId = "135";
            this.ColBuy.TxIdMulti = "";
            this.ColBuy.TxLength = 0;
            this.ColBuy.Width = 71;
            // 
            // ColSell
            // 
            this.ColSell.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.ColSell.Attributes = ((uint)(1029u));
            this.ColSell.BackColorIndex = HTSColorIndex.AxUnset;
            this.ColSell.BaseFont = baseFontInfo7;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.ColSell.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColSell.EditAttribute = 0;
            this.ColSell.Filter = "";
            this.ColSell.ForeColorIndex = HTSColorIndex.AxUnset;
            this.ColSell.HeaderImage = null;
            this.ColSell.HeaderText = "賣出價";
            this.ColSell.Name = "ColSell";
            this.ColSell.ReadOnly = true;
            this.ColSell.RtsCode = false;
            this.ColSell.Skip = false;
            this.ColSell.TxId = "136";
            this.ColSell.TxIdMulti = "";
            this.ColSell.TxLength = 0;
            this.ColSell.Width = 71;
            // 
            // ColDeal
            // 
            this.ColDeal.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.ColDeal.Attributes = ((uint)(1029u));
            this.ColDeal.BackColorIndex = HTSColorIndex.AxUnset;
            this.ColDeal.BaseFont = baseFontInfo8;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.ColDeal.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColDeal.EditAttribute = 0;
            this.ColDeal.Filter = "";
            this.ColDeal.ForeColorIndex = HTSColorIndex.AxUnset;
            this.ColDeal.HeaderImage = null;
            this.ColDeal.HeaderText = "成交價";
            this.ColDeal.Name = "ColDeal";
            this.ColDeal.ReadOnly = true;
            this.ColDeal.RtsCode = false;
            this.ColDeal.Skip = false;
            this.ColDeal.TxId = "124";
            this.ColDeal.TxIdMulti = "";
            this.ColDeal.TxLength = 0;
            this.ColDeal.Width = 71;
            // 
            // ColUpdn
            // 
            this.ColUpdn.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.ColUpdn.Attributes = ((uint)(7u));
            this.ColUpdn.BackColorIndex = HTSColorIndex.AxUnset;
            this.ColUpdn.BaseFont = baseFontInfo9;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.ColUpdn.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColUpdn.EditAttribute = 0;
            this.ColUpdn.Filter = "";
            this.ColUpdn.ForeColorIndex = HTSColorIndex.AxUnset;
            this.ColUpdn.HeaderImage = null;
            this.ColUpdn.HeaderText = "漲跌";
            this.ColUpdn.Name = "ColUpdn";
            this.ColUpdn.ReadOnly = true;
            this.ColUpdn.RtsCode = false;
            this.ColUpdn.Skip = false;
            this.ColUpdn.TxId = "125";
            this.ColUpdn.TxIdMulti = "";
            this.ColUpdn.TxLength = 0;
            this.ColUpdn.Width = 55;
            // 
            // ColVol
            // 
            this.ColVol.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.ColVol.Attributes = ((uint)(1033u));
            this.ColVol.BackColorIndex = HTSColorIndex.AxUnset;
            this.ColVol.BaseFont = baseFontInfo10;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.ColVol.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColVol.EditAttribute = 0;
            this.ColVol.Filter = "";
            this.ColVol.ForeColorIndex = HTSColorIndex.AxUnset;
            this.ColVol.HeaderImage = null;
            this.ColVol.HeaderText = "單量";
            this.ColVol.Name = "ColVol";
            this.ColVol.ReadOnly = true;
            this.ColVol.RtsCode = false;
            this.ColVol.Skip = false;
            this.ColVol.TxId = "128";
            this.ColVol.TxIdMulti = "";
            this.ColVol.TxLength = 0;
            this.ColVol.Width = 55;
            // 
            // ColAllVol
            // 
            this.ColAllVol.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.ColAllVol.Attributes = ((uint)(1u));
            this.ColAllVol.BackColorIndex = HTSColorIndex.AxUnset;
            this.ColAllVol.BaseFont = baseFontInfo11;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.ColAllVol.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColAllVol.EditAttribute = 0;
            this.ColAllVol.Filter = "";
            this.ColAllVol.ForeColorIndex = HTSColorIndex.AxUnset;
            this.ColAllVol.HeaderImage = null;
            this.ColAllVol.HeaderText = "成交量";
            this.ColAllVol.Name = "ColAllVol";
            this.ColAllVol.ReadOnly = true;
            this.ColAllVol.RtsCode = false;
            this.ColAllVol.Skip = false;
            this.ColAllVol.TxId = "133";
            this.ColAllVol.TxIdMulti = "";
            this.ColAllVol.TxLength = 0;
            this.ColAllVol.Width = 71;
            // 
            // ColVolBS
            // 
            this.ColVolBS.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.ColVolBS.Attributes = ((uint)(4u));
            this.ColVolBS.BackColorIndex = HTSColorIndex.AxUnset;
            this.ColVolBS.BaseFont = baseFontInfo12;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.ColVolBS.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColVolBS.EditAttribute = 0;
            this.ColVolBS.Filter = "";
            this.ColVolBS.ForeColorIndex = HTSColorIndex.AxUnset;
            this.ColVolBS.HeaderImage = null;
            this.ColVolBS.HeaderText = "成交量買賣別";
            this.ColVolBS.Name = "ColVolBS";
            this.ColVolBS.ReadOnly = true;
            this.ColVolBS.RtsCode = false;
            this.ColVolBS.Skip = false;
            this.ColVolBS.TxId = "119";
            this.ColVolBS.TxIdMulti = "";
            this.ColVolBS.TxLength = 0;
            this.ColVolBS.Width = 117;
            // 
            // ColDif
            // 
            this.ColDif.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.ColDif.Attributes = ((uint)(9u));
            this.ColDif.BackColorIndex = HTSColorIndex.AxUnset;
            this.ColDif.BaseFont = baseFontInfo13;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.ColDif.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColDif.EditAttribute = 1;
            this.ColDif.Filter = "";
            this.ColDif.ForeColorIndex = HTSColorIndex.AxUnset;
            this.ColDif.HeaderImage = null;
            this.ColDif.HeaderText = "漲跌幅";
            this.ColDif.Name = "ColDif";
            this.ColDif.ReadOnly = true;
            this.ColDif.RtsCode = false;
            this.ColDif.Skip = false;
            this.ColDif.TxId = "126";
            this.ColDif.TxIdMulti = "";
            this.ColDif.TxLength = 0;
            this.ColDif.Width = 71;
            // 
            // ColOpen
            // 
            this.ColOpen.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.ColOpen.Attributes = ((uint)(1029u));
            this.ColOpen.BackColorIndex = HTSColorIndex.AxUnset;
            this.ColOpen.BaseFont = baseFontInfo14;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.ColOpen.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColOpen.EditAttribute = 1;
            this.ColOpen.Filter = "";
            this.ColOpen.ForeColorIndex = HTSColorIndex.AxUnset;
            this.ColOpen.HeaderImage = null;
            this.ColOpen.HeaderText = "開盤價";
            this.ColOpen.Name = "ColOpen";
            this.ColOpen.ReadOnly = true;
            this.ColOpen.RtsCode = false;
            this.ColOpen.Skip = false;
            this.ColOpen.TxId = "130";
            this.ColOpen.TxIdMulti = "";
            this.ColOpen.TxLength = 0;
            this.ColOpen.Width = 71;
            // 
            // ColHigh
            // 
            this.ColHigh.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.ColHigh.Attributes = ((uint)(1029u));
            this.ColHigh.BackColorIndex = HTSColorIndex.AxUnset;
            this.ColHigh.BaseFont = baseFontInfo15;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.ColHigh.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColHigh.EditAttribute = 1;
            this.ColHigh.Filter = "";
            this.ColHigh.ForeColorIndex = HTSColorIndex.AxUnset;
            this.ColHigh.HeaderImage = null;
            this.ColHigh.HeaderText = "最高價";
            this.ColHigh.Name = "ColHigh";
            this.ColHigh.ReadOnly = true;
            this.ColHigh.RtsCode = false;
            this.ColHigh.Skip = false;
            this.ColHigh.TxId = "131";
            this.ColHigh.TxIdMulti = "";
            this.ColHigh.TxLength = 0;
            this.ColHigh.Width = 71;
            // 
            // ColLow
            // 
            this.ColLow.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.ColLow.Attributes = ((uint)(1029u));
            this.ColLow.BackColorIndex = HTSColorIndex.AxUnset;
            this.ColLow.BaseFont = baseFontInfo16;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.ColLow.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColLow.EditAttribute = 1;
            this.ColLow.Filter = "";
            this.ColLow.ForeColorIndex = HTSColorIndex.AxUnset;
            this.ColLow.HeaderImage = null;
            this.ColLow.HeaderText = "最低價";
            this.ColLow.Name = "ColLow";
            this.ColLow.ReadOnly = true;
            this.ColLow.RtsCode = false;
            this.ColLow.Skip = false;
            this.ColLow.TxId = "132";
            this.ColLow.TxIdMulti = "";
            this.ColLow.TxLength = 0;
            this.ColLow.Width = 71;
            // 
            // ColBid
            // 
            this.ColBid.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.ColBid.Attributes = ((uint)(1u));
            this.ColBid.BackColorIndex = HTSColorIndex.AxUnset;
            this.ColBid.BaseFont = baseFontInfo17;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.ColBid.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColBid.EditAttribute = 1;
            this.ColBid.Filter = "";
            this.ColBid.ForeColorIndex = HTSColorIndex.AxUnset;
            this.ColBid.HeaderImage = null;
            this.ColBid.HeaderText = "委買量";
            this.ColBid.Name = "ColBid";
            this.ColBid.ReadOnly = true;
            this.ColBid.RtsCode = false;
            this.ColBid.Skip = false;
            this.ColBid.TxId = "284";
            this.ColBid.TxIdMulti = "";
            this.ColBid.TxLength = 0;
            this.ColBid.Width = 71;
            // 
            // ColAsk
            // 
            this.ColAsk.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.ColAsk.Attributes = ((uint)(1u));
            this.ColAsk.BackColorIndex = HTSColorIndex.AxUnset;
            this.ColAsk.BaseFont = baseFontInfo18;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.ColAsk.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColAsk.EditAttribute = 1;
            this.ColAsk.Filter = "";
            this.ColAsk.ForeColorIndex = HTSColorIndex.AxUnset;
            this.ColAsk.HeaderImage = null;
            this.ColAsk.HeaderText = "委賣量";
            this.ColAsk.Name = "ColAsk";
            this.ColAsk.ReadOnly = true;
            this.ColAsk.RtsCode = false;
            this.ColAsk.Skip = false;
            this.ColAsk.TxId = "285";
            this.ColAsk.TxIdMulti = "";
            this.ColAsk.TxLength = 0;
            this.ColAsk.Width = 71;
            // 
            // colCoolMechanism
            // 
            this.colCoolMechanism.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.colCoolMechanism.Attributes = ((uint)(0u));
            this.colCoolMechanism.BackColorIndex = HTSColorIndex.AxUnset;
            this.colCoolMechanism.BaseFont = baseFontInfo19;
            this.colCoolMechanism.EditAttribute = 0;
            this.colCoolMechanism.Filter = "";
            this.colCoolMechanism.ForeColorIndex = HTSColorIndex.AxUnset;
            this.colCoolMechanism.HeaderImage = null;
            this.colCoolMechanism.HeaderText = "興櫃冷卻機制";
            this.colCoolMechanism.Name = "colCoolMechanism";
            this.colCoolMechanism.ReadOnly = true;
            this.colCoolMechanism.RtsCode = false;
            this.colCoolMechanism.Skip = false;
            this.colCoolMechanism.TxId = "21300";
            this.colCoolMechanism.TxIdMulti = "";
            this.colCoolMechanism.TxLength = 0;
            this.colCoolMechanism.Visible = false;
            this.colCoolMechanism.Width = 117;
            // 
            // colCooling
            // 
            this.colCooling.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.colCooling.Attributes = ((uint)(0u));
            this.colCooling.BackColorIndex = HTSColorIndex.AxUnset;
            this.colCooling.BaseFont = baseFontInfo20;
            this.colCooling.EditAttribute = 0;
            this.colCooling.Filter = "";
            this.colCooling.ForeColorIndex = HTSColorIndex.AxUnset;
            this.colCooling.HeaderImage = null;
            this.colCooling.HeaderText = "興櫃冷卻旗標";
            this.colCooling.Name = "colCooling";
            this.colCooling.ReadOnly = true;
            this.colCooling.RtsCode = false;
            this.colCooling.Skip = false;
            this.colCooling.TxId = "21301";
            this.colCooling.TxIdMulti = "";
            this.colCooling.TxLength = 0;
            this.colCooling.Visible = false;
            this.colCooling.Width = 117;
            // 
            // TX_EgmQuotes
            // 
            this.AutoScaleDimensions = new SizeF(9F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoZoom = TorneNex.HtsZoomApplyMode.Default;
            this.AxPopupMenuSetting = ((ulong)((PopupMenuMode.TabMenu | PopupMenuMode.MergeMenu)));
            this.Controls.Add(this.gridEgmQuotes);
            this.Controls.Add(this.lbSendInput);
            this.Controls.Add(this.btnCust);
            this.Controls.Add(this.btnReload);
            this.Controls.Add(this.pl_piboegid);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(136));
            this.Name = "TX_EgmQuotes";
            this.ProxyProp = 3;
            this.Size = new Size(758, 413);
            this.TxCode = "pibopoop";
            this.TxPath = TorneNex.HTSTxPath.UNIWEB;
            this.onBeforeTxSend += new eventTxTransaction(this.TX_EgmQuotes_onBeforeTxSend);
            this.menuEgmQuotes.ResumeLayout(false);
            this.pl_piboegid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEgmQuotes)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
