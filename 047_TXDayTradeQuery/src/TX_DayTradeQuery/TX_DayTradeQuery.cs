/*
 * A day-trade query screen for stock accounts. Before each query it fills hidden send fields from
 * the chosen account and optional symbol. After the reply it works out unfilled and uncovered
 * quantities for each grid row and copies summary fields into the message table. Proxy notices go
 * through a chain of checks, and each one that passes restarts a one-second timer whose tick sends
 * the query again, so a burst of notices causes one refresh. Init, refresh, account change and
 * toggling the symbol checkbox all call TxSend directly.
 */
using System;
using System.Collections.Generic;
using TorneNex;
using RalvoTia;

namespace TX_DayTradeQuery
{
    public class TX_DayTradeQuery : TAxForm
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this form; it serializes
        /// NoticeUpdate's checks and timer restart.
        /// </summary>
        private static readonly Object _critical_locked = new object();

        public TX_DayTradeQuery()
        {
            InitializeComponent();
        }

        public override void onInitialize()
        {
            base.onInitialize();

            //按鈕圖形載入
            btnExcel.Image = TAxUtility.StreamTSImage(GetHome, "EXCEL.PNG");
            btnRefresh.Image = TAxUtility.StreamTSImage(GetHome, "REFRESH.PNG");
            btnSelSymb.Image = TAxUtility.StreamTSImage(GetHome, "selsymb.png");
            btnField.Image = TAxUtility.StreamTSImage(GetHome, "FIELD.PNG");
            // The handler registered for onBeforeTxSend fills the request fields from comboAcc and
            // comboSymb, so the selected account decides what this first query asks for.
            TxSend();
            PopupMenuMergeTo(ref menuDayTrade, PopupMenuMergeInfo.Top, 0);
        }

        public override void onProxyNotice(Dictionary<string, string> notice)
        {
            base.onProxyEagleNotice(notice);
            NoticeUpdate(notice);
        }

        private void btnField_Click(object sender, EventArgs e)
        {
            gridDayTrade.ShowColumnEditor();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            TxSend();
        }

        private void comboSymb_SelectedIndexChanged(object sender, EventArgs e)
        {
            string name;
            byte cm = 0;

            // An empty name leaves labSymbName showing the previous symbol's name rather than
            // clearing it.
            name = GetCodeName(comboSymb.Text, out cm);
            if (!string.IsNullOrEmpty(name))
            {
                labSymbName.Text = name;
            }

        }

        private void btnSelSymb_Click(object sender, EventArgs e)
        {
            if (AxisCode != null)
            {
                string code = AxisCode.GetCodeByDlg(PointToScreen(new System.Drawing.Point(btnSelSymb.Left, btnSelSymb.Top)), SymbMarket.Stock, CodeDataKind.ALL, GetMainScreen().AxisMainWindow);   //047: 代碼小視窗 (DALVIREL FormSelCode) 不列 ALL 市場, 清單空白; 本畫面查國內證券
                if (!string.IsNullOrEmpty(code))
                {
                    // Parser moves the text before the first tab into symb and leaves the rest in
                    // code through ref. The item text left-pads symb to six characters, so "2330"
                    // shows as "2330  " followed by the remainder.
                    string symb = TAxUtility.Parser(ref code, '\t');
                    comboSymb.AddItem(new TAxComboItem(symb, $"{symb, -6}    {code}", TAxUtility.MemberType(comboSymb.TxId)), true);
                }
            }
        }

        private void cbSymb_CheckedChanged(object sender, EventArgs e)
        {
            comboSymb.Enabled = cbSymb.Checked;
            comboSymb.AutoTrigger = cbSymb.Checked;
            btnSelSymb.Enabled = cbSymb.Checked;
            labSymbName.Enabled = cbSymb.Checked;
            // A new query is needed because the stock send field is filled only while cbSymb is
            // checked.
            TxSend();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            gridDayTrade.ExcelExport("沖銷統計");
        }

        private void btn_0802_Click(object sender, EventArgs e)
        {
            string param = $@"/t/s/p0";

            CreateView(userWHtype.Child, "TS080200", param);
        }

        /// <summary>
        /// Writes only when the text differs from the current cell value, and ignores a null cell
        /// or value. A value that is not a string never equals the text, so it is always
        /// overwritten.
        /// </summary>
        private void CellUpdate(System.Windows.Forms.DataGridViewCell cell, string value)
        {
            if (cell != null && value != null &&
                !value.Equals(cell.Value))
            {
                cell.Value = value;
            }
        }
        /// <summary>
        /// Recomputes the derived columns from the received order and deal counts, then copies the
        /// reply summary labels into the message table. Example: buy order 5, buy deal 3, sell
        /// order 2, sell deal 1 gives unfilled buy 2, unfilled sell 1, B_S 2, S_B -2, uncovered buy
        /// "2", uncovered sell blank, and B_S_UDeal 2-(-2)=4.
        /// </summary>
        private void Dispatch_DayTradeGrid()
        {
            int B_Order, B_Deal, S_Order, S_Deal, B_S, S_B;
            int B_S_UDeal;

            foreach (System.Windows.Forms.DataGridViewRow row in gridDayTrade.Rows)
            {
                // Rows with a blank symbol are skipped; inside a row an empty count is read as
                // zero.
                if (!String.IsNullOrEmpty(row.Cells[Col_symb.Name].Value.ToString()))
                {
                    B_Order = (String.IsNullOrEmpty(row.Cells[Col_BOrder.Name].Value.ToString()) ? 0 : Int32.Parse(row.Cells[Col_BOrder.Name].Value.ToString()));
                    B_Deal = (String.IsNullOrEmpty(row.Cells[Col_BDeal.Name].Value.ToString()) ? 0 : Int32.Parse(row.Cells[Col_BDeal.Name].Value.ToString()));
                    S_Order = (String.IsNullOrEmpty(row.Cells[Col_SOrder.Name].Value.ToString()) ? 0 : Int32.Parse(row.Cells[Col_SOrder.Name].Value.ToString()));
                    S_Deal = (String.IsNullOrEmpty(row.Cells[Col_SDeal.Name].Value.ToString()) ? 0 : Int32.Parse(row.Cells[Col_SDeal.Name].Value.ToString()));
                    B_S = B_Deal - S_Deal;
                    S_B = S_Deal - B_Deal;
                    B_S_UDeal = B_S - S_B;

                    // A difference of zero is shown as a blank cell, not "0".
                    CellUpdate(row.Cells[Col_BUDeal.Name], (B_Order - B_Deal == 0 ? "" : (B_Order - B_Deal).ToString()));
                    CellUpdate(row.Cells[Col_SUDeal.Name], (S_Order - S_Deal == 0 ? "" : (S_Order - S_Deal).ToString()));
                    // Only one side can be positive, so at most one of the buy and sell uncovered
                    // cells holds a number. Equal deals leave both blank.
                    CellUpdate(row.Cells[Col_DUTrade_B.Name], (B_S <= 0 ? "" : Math.Abs(B_S).ToString()));
                    CellUpdate(row.Cells[Col_DUTrade_S.Name], (S_B <= 0 ? "" : Math.Abs(S_B).ToString()));
                    CellUpdate(row.Cells[Col_DUTrade.Name], (B_S_UDeal == 0 ? "" : B_S_UDeal.ToString()));

                }

            }

            // The values go into columns 0, 2, 4 and 6 of row 0; the columns between them hold the
            // fixed captions set up in InitializeComponent.
            tAxTable_msg.DataUpdate(0, 0, emsg.Text, false);
            tAxTable_msg.DataUpdate(0, 2, t_time.Text, false);
            tAxTable_msg.DataUpdate(0, 4, a_pnl_x.Text, false);
            tAxTable_msg.DataUpdate(0, 6, a_pnl_nx.Text, false);

        }

        /// <summary>
        /// Each check returns early, so only a notice that passes every check restarts the timer;
        /// the refresh itself happens in NoticeTimer_Tick.
        /// </summary>
        private void NoticeUpdate(Dictionary<string, string> notice)
        {
            lock (_critical_locked)
            {
                string tmp;
                string acno;  //帳號
                string bhno;  //分行
                string symb;  //商品
                string state;

                //序號內容判定
                if (!notice.TryGetValue("990", out tmp) || tmp.IndexOf("RPT") != 0)
                {
                    return;
                }

                //批次作業判定
                if (!notice.TryGetValue("991", out tmp) || !tmp.Equals("#"))
                {
                    return;
                }

                //取得委託書號
                if (!notice.TryGetValue("904", out acno) ||
                    !notice.TryGetValue("905", out bhno))
                {
                    return;
                }

                //取得委託狀況判定
                if (!notice.TryGetValue("900", out state) ||
                    !notice.TryGetValue("901", out tmp) ||
                    state.Equals("O") ||
                    state.Equals("M") ||
                    state.Equals("C"))
                {
                    return;
                }

                //取得商品代碼
                if (!notice.TryGetValue("920", out symb) ||
                    !notice.TryGetValue("985", out tmp))
                {
                    return;
                }

                //非當沖判定
                if (notice.TryGetValue("950", out tmp) && tmp.Equals("X"))
                {
                    return;
                }

                //是否可當沖標指
                if (notice.TryGetValue("907", out tmp) && tmp.Equals("1"))
                {
                    return;
                }

                //帳號過濾
                if (!IsFilterAcno(acno))
                {
                    return;
                }

                //代碼過濾
                if (!IsFilterMatch(symb))
                {
                    return;
                }

                //市場類型過濾(T)
                if (!IsFilterMarket(bhno))
                {
                    return;
                }

                // WinForms does not restart the countdown of a timer that is already running, so
                // Stop then Start resets the full 1000 ms wait after each qualifying notice.
                if (NoticeTimer.Enabled)
                {
                    NoticeTimer.Stop();
                }

                NoticeTimer.Start();
            }
        }

        /// <summary>
        /// The symbol check applies only while cbSymb is visible, enabled and checked, and empty
        /// combo text accepts every symbol.
        /// </summary>
        private bool IsFilterMatch(string symb)
        {
            //商品不正確
            if (cbSymb.Visible && cbSymb.Enabled && cbSymb.Checked)
            {
                if (!string.IsNullOrEmpty(comboSymb.Text) &&
                    !comboSymb.Text.Equals(symb))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Index 0 accepts any account; otherwise acno must appear as a substring of the combo
        /// text.
        /// </summary>
        private bool IsFilterAcno(string acno)
        {
            if (comboAcc.SelectedIndex != 0 && !comboAcc.Text.Contains(acno))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Only "T" is accepted; every other value, including an empty one, is rejected.
        /// </summary>
        private bool IsFilterMarket(string mkt)
        {
            //先只支援T證券市場
            if (mkt.Equals("T"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns false when no TAxAccountItem is selected. Otherwise it writes the send fields,
        /// whose TxIOSeqNo values 0 to 7 (mcod, accn, trno, dtype, dtype1, dtype2, aptype, stock)
        /// set their order in the request.
        /// </summary>
        private bool TX_DayTradeQuery_onBeforeTxSend()
        {
            TAxAccountItem item = comboAcc.SelectedItem as TAxAccountItem;
            if (item == null)
            {
                return false;
            }

            mcod.Text = "A";//分公司別
            accn.Text = item.bhno + "-" + item.acno;//帳號

            if (item.bhno.Equals("*"))//*-為線上交易追帳用，主機回傳-9為錯誤時電文，涉及帳戶權限，需輸入完整書面編號。
            {
                trno.Text = item.acno;
            }
            else //一般廳側
            {
                trno.Text = "000000";
            }

            dtype.Text = "A";//資料類別
            dtype1.Text = " ";//商品類別
            dtype2.Text = "N";//當沖註記,Y:只有當沖註記的，N:所有
            aptype.Text = "M";//商品類別,MT:國內證券
            if (cbSymb.Checked)
            {
                stock.Text = comboSymb.Text; //證券代碼
            }
            else
            {
                stock.Text = "";
            }
            
            // Clearing the rows before the send keeps old rows from mixing with the new reply.
            gridDayTrade.Rows.Clear();
            return true;
        }

        private bool TX_DayTradeQuery_onAfterTxReceive()
        {

            // Runs after the grid and the reply labels (err, emsg, t_time, a_pnl_x, a_pnl_nx) have
            // received data, so the derived columns and summary reflect the new reply.
            Dispatch_DayTradeGrid();

            return true;
        }

        /// <summary>
        /// Stops itself after sending, so each restart from NoticeUpdate leads to exactly one
        /// query.
        /// </summary>
        private void NoticeTimer_Tick(object sender, EventArgs e)
        {
            TxSend();
            NoticeTimer.Stop();
        }

        private void comboAcc_SelectedIndexChanged(object sender, EventArgs e)
        {
            TxSend();
        }

        /// <summary>
        /// Owns menuDayTrade and NoticeTimer, which Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Receive labels take reply positions 6 to 11 and the grid 12. The merge
        /// headers span columns starting at 4 (width 3), 8 (width 3) and 12 (width 2). Columns with
        /// TxLength 0 and Skip set get their values only from Dispatch_DayTradeGrid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            RalvoTia.MergeHeader mergeHeader1 = new RalvoTia.MergeHeader();
            RalvoTia.MergeHeader mergeHeader2 = new RalvoTia.MergeHeader();
            RalvoTia.MergeHeader mergeHeader3 = new RalvoTia.MergeHeader();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            RalvoTia.FTbCell fTbCell1 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell2 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell3 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell4 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell5 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell6 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell7 = new RalvoTia.FTbCell();
            RalvoTia.FTbColumn fTbColumn1 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn2 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn3 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn4 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn5 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn6 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn7 = new RalvoTia.FTbColumn();
            RalvoTia.FTbRow fTbRow1 = new RalvoTia.FTbRow();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo1 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo2 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo3 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo4 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo5 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo6 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo7 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo8 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo9 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo10 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo11 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo12 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo13 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo14 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo15 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo16 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo17 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo18 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo19 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo20 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo21 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo22 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo23 = new TorneNex.HTSZoomBase.BaseFontInfo();
            this.a_repeat = new RalvoTia.TAxLabel();
            this.err = new RalvoTia.TAxLabel();
            this.accn = new RalvoTia.TAxLabel();
            this.dtype2 = new RalvoTia.TAxLabel();
            this.mcod = new RalvoTia.TAxLabel();
            this.dtype1 = new RalvoTia.TAxLabel();
            this.trno = new RalvoTia.TAxLabel();
            this.dtype = new RalvoTia.TAxLabel();
            this.gridDayTrade = new RalvoTia.TAxGrid();
            this.tAxTable_msg = new RalvoTia.TAxTable();
            this.tAxLabel_MSG2 = new RalvoTia.TAxLabel();
            this.tAxLabel_MSG1 = new RalvoTia.TAxLabel();
            this.btnRefresh = new RalvoTia.TAxButton();
            this.btnExcel = new RalvoTia.TAxButton();
            this.btnSelSymb = new RalvoTia.TAxButton();
            this.comboSymb = new RalvoTia.TAxComboBox();
            this.tAxLabel_ACCN = new RalvoTia.TAxLabel();
            this.comboAcc = new RalvoTia.TAxComboBox();
            this.menuDayTrade = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_0802 = new RalvoTia.TAxButton();
            this.btnField = new RalvoTia.TAxButton();   //047: btnField_Click 的按鈕 (設計碼缺)
            this.a_pnl_nx = new RalvoTia.TAxLabel();
            this.a_pnl_x = new RalvoTia.TAxLabel();
            this.t_time = new RalvoTia.TAxLabel();
            this.emsg = new RalvoTia.TAxLabel();
            this.labSymbName = new RalvoTia.TAxLabel();
            this.cbSymb = new RalvoTia.TAxCheckBox();
            this.NoticeTimer = new System.Windows.Forms.Timer(this.components);
            this.stock = new RalvoTia.TAxLabel();
            this.aptype = new RalvoTia.TAxLabel();
            this.Col_symb = new RalvoTia.TAxGridTextBoxColumn();
            this.Col_Name = new RalvoTia.TAxGridTextBoxColumn();
            this.Col_Type = new RalvoTia.TAxGridTextBoxColumn();
            this.Col_Dtype = new RalvoTia.TAxGridTextBoxColumn();
            this.Col_BOrder = new RalvoTia.TAxGridTextBoxColumn();
            this.Col_BDeal = new RalvoTia.TAxGridTextBoxColumn();
            this.Col_MBPrice = new RalvoTia.TAxGridTextBoxColumn();
            this.Col_BUDeal = new RalvoTia.TAxGridTextBoxColumn();
            this.Col_SOrder = new RalvoTia.TAxGridTextBoxColumn();
            this.Col_SDeal = new RalvoTia.TAxGridTextBoxColumn();
            this.Col_MSPrice = new RalvoTia.TAxGridTextBoxColumn();
            this.Col_SUDeal = new RalvoTia.TAxGridTextBoxColumn();
            this.Col_DUTrade_B = new RalvoTia.TAxGridTextBoxColumn();
            this.Col_DUTrade_S = new RalvoTia.TAxGridTextBoxColumn();
            this.Col_DUTrade = new RalvoTia.TAxGridTextBoxColumn();
            this.Col_OCRQty = new RalvoTia.TAxGridTextBoxColumn();
            this.Col_ODBQty = new RalvoTia.TAxGridTextBoxColumn();
            this.Col_DTradeMoney = new RalvoTia.TAxGridTextBoxColumn();
            this.Col_UDTradeMoney = new RalvoTia.TAxGridTextBoxColumn();
            this.Col_TryPrice = new RalvoTia.TAxGridTextBoxColumn();
            this.Col_QUnit = new RalvoTia.TAxGridTextBoxColumn();
            this.Col_Currency = new RalvoTia.TAxGridTextBoxColumn();
            this.Col_CurrencyName = new RalvoTia.TAxGridTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridDayTrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tAxTable_msg)).BeginInit();
            this.menuDayTrade.SuspendLayout();
            this.SuspendLayout();
            // 
            // a_repeat
            // 
            this.a_repeat.Angle = 0F;
            this.a_repeat.Attributes = 0UL;
            this.a_repeat.AutoSize = true;
            this.a_repeat.AutoZoom = false;
            this.a_repeat.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.a_repeat.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.a_repeat.ForeColorIndex = TorneNex.HTSColorIndex.Text;
            this.a_repeat.Gradient = 0;
            this.a_repeat.Location = new System.Drawing.Point(892, 291);
            this.a_repeat.Margin = new System.Windows.Forms.Padding(0);
            this.a_repeat.Name = "a_repeat";
            this.a_repeat.RawData = "";
            this.a_repeat.RtsShowyMode = TorneNex.HTSRtsShowyMode.Normal;
            this.a_repeat.Size = new System.Drawing.Size(44, 12);
            this.a_repeat.Skip = false;
            this.a_repeat.TabIndex = 61;
            this.a_repeat.Text = "a_repeat";
            this.a_repeat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.a_repeat.TxId = "";
            this.a_repeat.TxIOSeqNo = 11;
            this.a_repeat.TxLength = 1;
            this.a_repeat.TxMode = TorneNex.HTSTxMode.Receive;   //047: 回覆欄位
            this.a_repeat.UnitFormat = "";
            this.a_repeat.Visible = false;
            // 
            // err
            // 
            this.err.Angle = 0F;
            this.err.Attributes = 0UL;
            this.err.AutoSize = true;
            this.err.AutoZoom = false;
            this.err.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.err.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.err.ForeColorIndex = TorneNex.HTSColorIndex.Text;
            this.err.Gradient = 0;
            this.err.Location = new System.Drawing.Point(810, 250);
            this.err.Margin = new System.Windows.Forms.Padding(0);
            this.err.Name = "err";
            this.err.RawData = "";
            this.err.RtsShowyMode = TorneNex.HTSRtsShowyMode.Normal;
            this.err.Size = new System.Drawing.Size(23, 12);
            this.err.Skip = false;
            this.err.TabIndex = 56;
            this.err.Text = "errc";
            this.err.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.err.TxId = "";
            this.err.TxIOSeqNo = 6;
            this.err.TxLength = 4;
            this.err.TxMode = TorneNex.HTSTxMode.Receive;   //047: 回覆欄位
            this.err.UnitFormat = "";
            this.err.Visible = false;
            // 
            // accn
            // 
            this.accn.Angle = 0F;
            this.accn.Attributes = 0UL;
            this.accn.AutoZoom = false;
            this.accn.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.accn.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.accn.ForeColorIndex = TorneNex.HTSColorIndex.Text;
            this.accn.Gradient = 0;
            this.accn.Location = new System.Drawing.Point(863, 90);
            this.accn.Margin = new System.Windows.Forms.Padding(0);
            this.accn.Name = "accn";
            this.accn.RawData = "";
            this.accn.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            this.accn.Size = new System.Drawing.Size(101, 23);
            this.accn.Skip = false;
            this.accn.TabIndex = 50;
            this.accn.Text = "accn";
            this.accn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.accn.TxId = "";
            this.accn.TxIOSeqNo = 1;
            this.accn.TxLength = 12;
            this.accn.TxMode = TorneNex.HTSTxMode.Send;
            this.accn.UnitFormat = "";
            this.accn.Visible = false;
            // 
            // dtype2
            // 
            this.dtype2.Angle = 0F;
            this.dtype2.Attributes = 0UL;
            this.dtype2.AutoSize = true;
            this.dtype2.AutoZoom = false;
            this.dtype2.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.dtype2.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dtype2.ForeColorIndex = TorneNex.HTSColorIndex.Text;
            this.dtype2.Gradient = 0;
            this.dtype2.Location = new System.Drawing.Point(863, 172);
            this.dtype2.Margin = new System.Windows.Forms.Padding(0);
            this.dtype2.Name = "dtype2";
            this.dtype2.RawData = "";
            this.dtype2.RtsShowyMode = TorneNex.HTSRtsShowyMode.Normal;
            this.dtype2.Size = new System.Drawing.Size(37, 12);
            this.dtype2.Skip = false;
            this.dtype2.TabIndex = 54;
            this.dtype2.Text = "dtype2";
            this.dtype2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtype2.TxId = "";
            this.dtype2.TxIOSeqNo = 5;
            this.dtype2.TxLength = 1;
            this.dtype2.TxMode = TorneNex.HTSTxMode.Send;
            this.dtype2.UnitFormat = "";
            this.dtype2.Visible = false;
            // 
            // mcod
            // 
            this.mcod.Angle = 0F;
            this.mcod.Attributes = 0UL;
            this.mcod.AutoSize = true;
            this.mcod.AutoZoom = false;
            this.mcod.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.mcod.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.mcod.ForeColorIndex = TorneNex.HTSColorIndex.Text;
            this.mcod.Gradient = 0;
            this.mcod.Location = new System.Drawing.Point(863, 78);
            this.mcod.Margin = new System.Windows.Forms.Padding(0);
            this.mcod.Name = "mcod";
            this.mcod.RawData = "";
            this.mcod.RtsShowyMode = TorneNex.HTSRtsShowyMode.Normal;
            this.mcod.Size = new System.Drawing.Size(31, 12);
            this.mcod.Skip = false;
            this.mcod.TabIndex = 49;
            this.mcod.Text = "mcod";
            this.mcod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mcod.TxId = "";
            this.mcod.TxIOSeqNo = 0;
            this.mcod.TxLength = 1;
            this.mcod.TxMode = TorneNex.HTSTxMode.Send;
            this.mcod.UnitFormat = "";
            this.mcod.Visible = false;
            // 
            // dtype1
            // 
            this.dtype1.Angle = 0F;
            this.dtype1.Attributes = 0UL;
            this.dtype1.AutoSize = true;
            this.dtype1.AutoZoom = false;
            this.dtype1.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.dtype1.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dtype1.ForeColorIndex = TorneNex.HTSColorIndex.Text;
            this.dtype1.Gradient = 0;
            this.dtype1.Location = new System.Drawing.Point(863, 160);
            this.dtype1.Margin = new System.Windows.Forms.Padding(0);
            this.dtype1.Name = "dtype1";
            this.dtype1.RawData = "";
            this.dtype1.RtsShowyMode = TorneNex.HTSRtsShowyMode.Normal;
            this.dtype1.Size = new System.Drawing.Size(37, 12);
            this.dtype1.Skip = false;
            this.dtype1.TabIndex = 53;
            this.dtype1.Text = "dtype1";
            this.dtype1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtype1.TxId = "";
            this.dtype1.TxIOSeqNo = 4;
            this.dtype1.TxLength = 1;
            this.dtype1.TxMode = TorneNex.HTSTxMode.Send;
            this.dtype1.UnitFormat = "";
            this.dtype1.Visible = false;
            // 
            // trno
            // 
            this.trno.Angle = 0F;
            this.trno.Attributes = 0UL;
            this.trno.AutoZoom = false;
            this.trno.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.trno.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.trno.ForeColorIndex = TorneNex.HTSColorIndex.Text;
            this.trno.Gradient = 0;
            this.trno.Location = new System.Drawing.Point(863, 113);
            this.trno.Margin = new System.Windows.Forms.Padding(0);
            this.trno.Name = "trno";
            this.trno.RawData = "";
            this.trno.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            this.trno.Size = new System.Drawing.Size(101, 23);
            this.trno.Skip = false;
            this.trno.TabIndex = 51;
            this.trno.Text = "trno";
            this.trno.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.trno.TxId = "";
            this.trno.TxIOSeqNo = 2;
            this.trno.TxLength = 6;
            this.trno.TxMode = TorneNex.HTSTxMode.Send;
            this.trno.UnitFormat = "";
            this.trno.Visible = false;
            // 
            // dtype
            // 
            this.dtype.Angle = 0F;
            this.dtype.Attributes = 0UL;
            this.dtype.AutoSize = true;
            this.dtype.AutoZoom = false;
            this.dtype.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.dtype.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dtype.ForeColorIndex = TorneNex.HTSColorIndex.Text;
            this.dtype.Gradient = 0;
            this.dtype.Location = new System.Drawing.Point(863, 136);
            this.dtype.Margin = new System.Windows.Forms.Padding(0);
            this.dtype.Name = "dtype";
            this.dtype.RawData = "";
            this.dtype.RtsShowyMode = TorneNex.HTSRtsShowyMode.Normal;
            this.dtype.Size = new System.Drawing.Size(31, 12);
            this.dtype.Skip = false;
            this.dtype.TabIndex = 52;
            this.dtype.Text = "dtype";
            this.dtype.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtype.TxId = "";
            this.dtype.TxIOSeqNo = 3;
            this.dtype.TxLength = 1;
            this.dtype.TxMode = TorneNex.HTSTxMode.Send;
            this.dtype.UnitFormat = "";
            this.dtype.Visible = false;
            // 
            // gridDayTrade
            // 
            this.gridDayTrade.AllowUserToAddRows = false;
            this.gridDayTrade.AllowUserToDeleteRows = false;
            this.gridDayTrade.AllowUserToOrderColumns = true;
            this.gridDayTrade.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.gridDayTrade.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridDayTrade.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDayTrade.AutoZoom = true;
            this.gridDayTrade.BackColorIndex = TorneNex.HTSColorIndex.GridBackground;
            this.gridDayTrade.BackgroundColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.gridDayTrade.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridDayTrade.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridDayTrade.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.gridDayTrade.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(0, 0, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridDayTrade.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridDayTrade.ColumnHeadersHeight = 48;
            this.gridDayTrade.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_symb,
            this.Col_Name,
            this.Col_Type,
            this.Col_Dtype,
            this.Col_BOrder,
            this.Col_BDeal,
            this.Col_MBPrice,
            this.Col_BUDeal,
            this.Col_SOrder,
            this.Col_SDeal,
            this.Col_MSPrice,
            this.Col_SUDeal,
            this.Col_DUTrade_B,
            this.Col_DUTrade_S,
            this.Col_DUTrade,
            this.Col_OCRQty,
            this.Col_ODBQty,
            this.Col_DTradeMoney,
            this.Col_UDTradeMoney,
            this.Col_TryPrice,
            this.Col_QUnit,
            this.Col_Currency,
            this.Col_CurrencyName});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(0, 0, 128);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridDayTrade.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridDayTrade.EnableHeadersVisualStyles = false;
            this.gridDayTrade.EvenRowBackColorIndex = TorneNex.HTSColorIndex.GridEvenRow;
            this.gridDayTrade.FieldSettingExtName = "";
            this.gridDayTrade.FillColumnsSize = true;
            this.gridDayTrade.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.gridDayTrade.GridColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.gridDayTrade.HeadBackColorIndex = TorneNex.HTSColorIndex.GridHeader;
            this.gridDayTrade.HeadForeColorIndex = TorneNex.HTSColorIndex.Text;
            this.gridDayTrade.KeepPrevPage = false;
            this.gridDayTrade.Location = new System.Drawing.Point(0, 23);
            this.gridDayTrade.Margin = new System.Windows.Forms.Padding(0);
            this.gridDayTrade.MaxRows = 30;
            mergeHeader1.BackColorIndex = TorneNex.HTSColorIndex.Buy;
            mergeHeader1.ForeColorIndex = TorneNex.HTSColorIndex.Auto;
            mergeHeader1.Range = new System.Drawing.Rectangle(4, 0, 3, 0);
            mergeHeader1.Text = "買進";
            mergeHeader2.BackColorIndex = TorneNex.HTSColorIndex.Sell;
            mergeHeader2.ForeColorIndex = TorneNex.HTSColorIndex.Auto;
            mergeHeader2.Range = new System.Drawing.Rectangle(8, 0, 3, 0);
            mergeHeader2.Text = "賣出";
            mergeHeader3.BackColorIndex = TorneNex.HTSColorIndex.Neutral;
            mergeHeader3.ForeColorIndex = TorneNex.HTSColorIndex.Auto;
            mergeHeader3.Range = new System.Drawing.Rectangle(12, 0, 2, 0);
            mergeHeader3.Text = "未沖銷";
            this.gridDayTrade.MergeHeader.Merge.Add(mergeHeader1);
            this.gridDayTrade.MergeHeader.Merge.Add(mergeHeader2);
            this.gridDayTrade.MergeHeader.Merge.Add(mergeHeader3);
            this.gridDayTrade.MergeHeader.RowCount = 2;
            this.gridDayTrade.MultiSelect = false;
            this.gridDayTrade.Name = "gridDayTrade";
            this.gridDayTrade.OddRowBackColorIndex = TorneNex.HTSColorIndex.GridOddRow;
            this.gridDayTrade.PageScroll = false;
            this.gridDayTrade.PageUpReSend = true;
            this.gridDayTrade.RowHeadersVisible = false;
            this.gridDayTrade.RowTemplate.Height = 24;
            this.gridDayTrade.RtsShowyMode = TorneNex.HTSRtsShowyMode.Normal;
            this.gridDayTrade.RtsSymbolCode = "";
            this.gridDayTrade.RtsUpdateMode = RalvoTia.HTSRtsMode.Update;
            this.gridDayTrade.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridDayTrade.SelectionStyle = TorneNex.HTSSelectionStyle.FullRow;
            this.gridDayTrade.Size = new System.Drawing.Size(1244, 304);
            this.gridDayTrade.SortColName = "";
            this.gridDayTrade.SortDir = 0;
            this.gridDayTrade.TabIndex = 47;
            this.gridDayTrade.TxId = "";
            this.gridDayTrade.TxIOSeqNo = 12;
            this.gridDayTrade.TxMode = TorneNex.HTSTxMode.Receive;   //047: 回覆欄位 (本檔 Send 為送出, Request 為回覆; 框架 Request = TX_IN 為 035 所用)
            this.gridDayTrade.VisibleRows = 30;
            // 
            // tAxTable_msg
            // 
            this.tAxTable_msg.AllowUserToAddRows = false;
            this.tAxTable_msg.AllowUserToDeleteRows = false;
            this.tAxTable_msg.AllowUserToResizeColumns = false;
            this.tAxTable_msg.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(0, 0, 128);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tAxTable_msg.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.tAxTable_msg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tAxTable_msg.AutoZoom = false;
            this.tAxTable_msg.BackColorIndex = TorneNex.HTSColorIndex.GridBackground;
            this.tAxTable_msg.BackgroundColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tAxTable_msg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tAxTable_msg.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.tAxTable_msg.ColumnHeadersVisible = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(0, 0, 128);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tAxTable_msg.DefaultCellStyle = dataGridViewCellStyle5;
            this.tAxTable_msg.EnableHeadersVisualStyles = false;
            this.tAxTable_msg.EvenRowBackColorIndex = TorneNex.HTSColorIndex.GridEvenRow;
            this.tAxTable_msg.FillColumnsSize = true;
            this.tAxTable_msg.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.tAxTable_msg.GridColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.tAxTable_msg.IsModeDesigner = false;
            this.tAxTable_msg.Location = new System.Drawing.Point(0, 327);
            this.tAxTable_msg.Margin = new System.Windows.Forms.Padding(0);
            this.tAxTable_msg.MultiSelect = false;
            this.tAxTable_msg.Name = "tAxTable_msg";
            this.tAxTable_msg.OddRowBackColorIndex = TorneNex.HTSColorIndex.GridOddRow;
            this.tAxTable_msg.ReadOnly = true;
            this.tAxTable_msg.RowHeadersVisible = false;
            this.tAxTable_msg.RowTemplate.Height = 24;
            this.tAxTable_msg.RtsShowyMode = TorneNex.HTSRtsShowyMode.Normal;
            this.tAxTable_msg.Size = new System.Drawing.Size(1244, 23);
            this.tAxTable_msg.TabIndex = 48;
            fTbCell1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            fTbCell1.Angle = 0F;
            fTbCell1.Attributes = 0UL;
            fTbCell1.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell1.Border = true;
            fTbCell1.ColIndex = 0;
            fTbCell1.Font = new System.Drawing.Font("微軟正黑體", 11.25F);
            fTbCell1.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell1.Gradient = 0;
            fTbCell1.Raw = "";
            fTbCell1.RowIndex = 0;
            fTbCell1.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell1.RtsTime = 0L;
            fTbCell1.Skip = true;
            fTbCell1.Text = "                               ";
            fTbCell1.TxId = "";
            fTbCell1.TxLength = 60;
            fTbCell1.TxMode = TorneNex.HTSTxMode.Request;
            fTbCell1.TxSeqNo = 7;
            fTbCell2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell2.Angle = 0F;
            fTbCell2.Attributes = 0UL;
            fTbCell2.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell2.Border = true;
            fTbCell2.ColIndex = 1;
            fTbCell2.Font = new System.Drawing.Font("微軟正黑體", 11.25F);
            fTbCell2.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell2.Gradient = 0;
            fTbCell2.Raw = "";
            fTbCell2.RowIndex = 0;
            fTbCell2.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell2.RtsTime = 0L;
            fTbCell2.Skip = true;
            fTbCell2.Text = "查詢時間";
            fTbCell2.TxId = "";
            fTbCell2.TxLength = 0;
            fTbCell2.TxMode = TorneNex.HTSTxMode.None;
            fTbCell2.TxSeqNo = 0;
            fTbCell3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            fTbCell3.Angle = 0F;
            fTbCell3.Attributes = 256UL;
            fTbCell3.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell3.Border = true;
            fTbCell3.ColIndex = 2;
            fTbCell3.Font = new System.Drawing.Font("微軟正黑體", 11.25F);
            fTbCell3.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell3.Gradient = 0;
            fTbCell3.Raw = "";
            fTbCell3.RowIndex = 0;
            fTbCell3.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell3.RtsTime = 0L;
            fTbCell3.Skip = true;
            fTbCell3.Text = "";
            fTbCell3.TxId = "";
            fTbCell3.TxLength = 6;
            fTbCell3.TxMode = TorneNex.HTSTxMode.Request;
            fTbCell3.TxSeqNo = 8;
            fTbCell4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell4.Angle = 0F;
            fTbCell4.Attributes = 0UL;
            fTbCell4.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell4.Border = true;
            fTbCell4.ColIndex = 3;
            fTbCell4.Font = new System.Drawing.Font("微軟正黑體", 11.25F);
            fTbCell4.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell4.Gradient = 0;
            fTbCell4.Raw = "";
            fTbCell4.RowIndex = 0;
            fTbCell4.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell4.RtsTime = 0L;
            fTbCell4.Skip = true;
            fTbCell4.Text = "當沖賺賠";
            fTbCell4.TxId = "";
            fTbCell4.TxLength = 0;
            fTbCell4.TxMode = TorneNex.HTSTxMode.None;
            fTbCell4.TxSeqNo = 0;
            fTbCell5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell5.Angle = 0F;
            fTbCell5.Attributes = 0UL;
            fTbCell5.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell5.Border = true;
            fTbCell5.ColIndex = 4;
            fTbCell5.Font = new System.Drawing.Font("微軟正黑體", 11.25F);
            fTbCell5.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell5.Gradient = 0;
            fTbCell5.Raw = "";
            fTbCell5.RowIndex = 0;
            fTbCell5.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell5.RtsTime = 0L;
            fTbCell5.Skip = true;
            fTbCell5.Text = "";
            fTbCell5.TxId = "";
            fTbCell5.TxLength = 10;
            fTbCell5.TxMode = TorneNex.HTSTxMode.Request;
            fTbCell5.TxSeqNo = 9;
            fTbCell6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell6.Angle = 0F;
            fTbCell6.Attributes = 0UL;
            fTbCell6.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell6.Border = true;
            fTbCell6.ColIndex = 5;
            fTbCell6.Font = new System.Drawing.Font("微軟正黑體", 11.25F);
            fTbCell6.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell6.Gradient = 0;
            fTbCell6.Raw = "";
            fTbCell6.RowIndex = 0;
            fTbCell6.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell6.RtsTime = 0L;
            fTbCell6.Skip = true;
            fTbCell6.Text = "未沖銷賺賠";
            fTbCell6.TxId = "";
            fTbCell6.TxLength = 0;
            fTbCell6.TxMode = TorneNex.HTSTxMode.None;
            fTbCell6.TxSeqNo = 10;
            fTbCell7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell7.Angle = 0F;
            fTbCell7.Attributes = 0UL;
            fTbCell7.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell7.Border = true;
            fTbCell7.ColIndex = 6;
            fTbCell7.Font = new System.Drawing.Font("微軟正黑體", 11.25F);
            fTbCell7.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell7.Gradient = 0;
            fTbCell7.Raw = "";
            fTbCell7.RowIndex = 0;
            fTbCell7.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell7.RtsTime = 0L;
            fTbCell7.Skip = true;
            fTbCell7.Text = "";
            fTbCell7.TxId = "";
            fTbCell7.TxLength = 10;
            fTbCell7.TxMode = TorneNex.HTSTxMode.Request;
            fTbCell7.TxSeqNo = 10;
            this.tAxTable_msg.TSettings.Cells.Add(fTbCell1);
            this.tAxTable_msg.TSettings.Cells.Add(fTbCell2);
            this.tAxTable_msg.TSettings.Cells.Add(fTbCell3);
            this.tAxTable_msg.TSettings.Cells.Add(fTbCell4);
            this.tAxTable_msg.TSettings.Cells.Add(fTbCell5);
            this.tAxTable_msg.TSettings.Cells.Add(fTbCell6);
            this.tAxTable_msg.TSettings.Cells.Add(fTbCell7);
            fTbColumn1.Adjustment = RalvoTia.modeColumnWidthAdjustment.Ratio;
            fTbColumn1.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn1.Font = null;
            fTbColumn1.Visible = true;
            fTbColumn1.Width = 2;
            fTbColumn2.Adjustment = RalvoTia.modeColumnWidthAdjustment.Ratio;
            fTbColumn2.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn2.Font = null;
            fTbColumn2.Visible = true;
            fTbColumn2.Width = 2;
            fTbColumn3.Adjustment = RalvoTia.modeColumnWidthAdjustment.Ratio;
            fTbColumn3.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn3.Font = null;
            fTbColumn3.Visible = true;
            fTbColumn3.Width = 2;
            fTbColumn4.Adjustment = RalvoTia.modeColumnWidthAdjustment.Ratio;
            fTbColumn4.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn4.Font = null;
            fTbColumn4.Visible = true;
            fTbColumn4.Width = 2;
            fTbColumn5.Adjustment = RalvoTia.modeColumnWidthAdjustment.Ratio;
            fTbColumn5.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn5.Font = null;
            fTbColumn5.Visible = true;
            fTbColumn5.Width = 2;
            fTbColumn6.Adjustment = RalvoTia.modeColumnWidthAdjustment.Ratio;
            fTbColumn6.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn6.Font = null;
            fTbColumn6.Visible = true;
            fTbColumn6.Width = 2;
            fTbColumn7.Adjustment = RalvoTia.modeColumnWidthAdjustment.Ratio;
            fTbColumn7.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn7.Font = null;
            fTbColumn7.Visible = true;
            fTbColumn7.Width = 2;
            this.tAxTable_msg.TSettings.Cols.Add(fTbColumn1);
            this.tAxTable_msg.TSettings.Cols.Add(fTbColumn2);
            this.tAxTable_msg.TSettings.Cols.Add(fTbColumn3);
            this.tAxTable_msg.TSettings.Cols.Add(fTbColumn4);
            this.tAxTable_msg.TSettings.Cols.Add(fTbColumn5);
            this.tAxTable_msg.TSettings.Cols.Add(fTbColumn6);
            this.tAxTable_msg.TSettings.Cols.Add(fTbColumn7);
            fTbRow1.Adjustment = RalvoTia.modeRowHeightAdjustment.Ratio;
            fTbRow1.Appearance = RalvoTia.styleAppearance.Normal;
            fTbRow1.Height = 2;
            fTbRow1.Visible = true;
            this.tAxTable_msg.TSettings.Rows.Add(fTbRow1);
            this.tAxTable_msg.TxId = "";
            this.tAxTable_msg.TxIdValue = "";
            this.tAxTable_msg.TxIOSeqNo = 0;
            this.tAxTable_msg.TxMode = TorneNex.HTSTxMode.None;
            // 
            // tAxLabel_MSG2
            // 
            this.tAxLabel_MSG2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tAxLabel_MSG2.Angle = 0F;
            this.tAxLabel_MSG2.Attributes = 0UL;
            this.tAxLabel_MSG2.AutoZoom = false;
            this.tAxLabel_MSG2.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxLabel_MSG2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.tAxLabel_MSG2.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tAxLabel_MSG2.ForeColorIndex = TorneNex.HTSColorIndex.Text;
            this.tAxLabel_MSG2.Gradient = 0;
            this.tAxLabel_MSG2.Location = new System.Drawing.Point(1, 369);
            this.tAxLabel_MSG2.Margin = new System.Windows.Forms.Padding(0);
            this.tAxLabel_MSG2.Name = "tAxLabel_MSG2";
            this.tAxLabel_MSG2.RawData = "";
            this.tAxLabel_MSG2.RtsShowyMode = TorneNex.HTSRtsShowyMode.Normal;
            this.tAxLabel_MSG2.Size = new System.Drawing.Size(1243, 19);
            this.tAxLabel_MSG2.Skip = false;
            this.tAxLabel_MSG2.TabIndex = 46;
            this.tAxLabel_MSG2.Text = "            2.若因不可抗之因素導致系統資訊異常，請洽本公司客服中心或您所屬營業員查詢。";
            this.tAxLabel_MSG2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tAxLabel_MSG2.TxId = "";
            this.tAxLabel_MSG2.TxIOSeqNo = 0;
            this.tAxLabel_MSG2.TxLength = 0;
            this.tAxLabel_MSG2.TxMode = TorneNex.HTSTxMode.None;
            this.tAxLabel_MSG2.UnitFormat = "";
            // 
            // tAxLabel_MSG1
            // 
            this.tAxLabel_MSG1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tAxLabel_MSG1.Angle = 0F;
            this.tAxLabel_MSG1.Attributes = 0UL;
            this.tAxLabel_MSG1.AutoZoom = false;
            this.tAxLabel_MSG1.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxLabel_MSG1.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.tAxLabel_MSG1.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tAxLabel_MSG1.ForeColorIndex = TorneNex.HTSColorIndex.Text;
            this.tAxLabel_MSG1.Gradient = 0;
            this.tAxLabel_MSG1.Location = new System.Drawing.Point(0, 350);
            this.tAxLabel_MSG1.Margin = new System.Windows.Forms.Padding(0);
            this.tAxLabel_MSG1.Name = "tAxLabel_MSG1";
            this.tAxLabel_MSG1.RawData = "";
            this.tAxLabel_MSG1.RtsShowyMode = TorneNex.HTSRtsShowyMode.Normal;
            this.tAxLabel_MSG1.Size = new System.Drawing.Size(1244, 19);
            this.tAxLabel_MSG1.Skip = false;
            this.tAxLabel_MSG1.TabIndex = 45;
            this.tAxLabel_MSG1.Text = "備註:    1.可當沖委託僅對當日已成交的買進/買出部位進行反向沖銷。";
            this.tAxLabel_MSG1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tAxLabel_MSG1.TxId = "";
            this.tAxLabel_MSG1.TxIOSeqNo = 0;
            this.tAxLabel_MSG1.TxLength = 0;
            this.tAxLabel_MSG1.TxMode = TorneNex.HTSTxMode.None;
            this.tAxLabel_MSG1.UnitFormat = "";
            // 
            // btnRefresh
            // 
            this.btnRefresh.AutoEllipsisEx = false;
            this.btnRefresh.AutoZoom = false;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.CustomBackgroundColor = false;
            this.btnRefresh.FocusedWithoutFrame = true;
            this.btnRefresh.Location = new System.Drawing.Point(313, 0);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.SelectedBackColor = System.Drawing.Color.FromArgb(242, 189, 97);
            this.btnRefresh.SelectedEx = false;
            this.btnRefresh.Size = new System.Drawing.Size(26, 24);
            this.btnRefresh.TabIndex = 37;
            this.btnRefresh.Text = "重新查詢";
            this.btnRefresh.TextAlignEx = RalvoTia.AxButtonTextAlignment.Default;
            this.btnRefresh.ToolTipText = "";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.AutoEllipsisEx = false;
            this.btnExcel.AutoZoom = false;
            this.btnExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExcel.CustomBackgroundColor = false;
            this.btnExcel.FocusedWithoutFrame = true;
            this.btnExcel.Location = new System.Drawing.Point(288, 0);
            this.btnExcel.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.SelectedBackColor = System.Drawing.Color.FromArgb(242, 189, 97);
            this.btnExcel.SelectedEx = false;
            this.btnExcel.Size = new System.Drawing.Size(26, 24);
            this.btnExcel.TabIndex = 38;
            this.btnExcel.Text = "匯出Excel";
            this.btnExcel.TextAlignEx = RalvoTia.AxButtonTextAlignment.Default;
            this.btnExcel.ToolTipText = "";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnSelSymb
            // 
            this.btnSelSymb.AutoEllipsisEx = false;
            this.btnSelSymb.AutoZoom = false;
            this.btnSelSymb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelSymb.CustomBackgroundColor = false;
            this.btnSelSymb.Enabled = false;
            this.btnSelSymb.FocusedWithoutFrame = true;
            this.btnSelSymb.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnSelSymb.Location = new System.Drawing.Point(502, 0);
            this.btnSelSymb.Margin = new System.Windows.Forms.Padding(0);
            this.btnSelSymb.Name = "btnSelSymb";
            this.btnSelSymb.SelectedBackColor = System.Drawing.Color.FromArgb(242, 189, 97);
            this.btnSelSymb.SelectedEx = false;
            this.btnSelSymb.Size = new System.Drawing.Size(26, 24);
            this.btnSelSymb.TabIndex = 32;
            this.btnSelSymb.Text = "選擇商品";
            this.btnSelSymb.TextAlignEx = RalvoTia.AxButtonTextAlignment.Default;
            this.btnSelSymb.ToolTipText = "";
            this.btnSelSymb.UseVisualStyleBackColor = true;
            this.btnSelSymb.Click += new System.EventHandler(this.btnSelSymb_Click);
            // 
            // comboSymb
            // 
            this.comboSymb.Attributes = 0UL;
            this.comboSymb.AutoTrigger = false;
            this.comboSymb.AutoZoom = false;
            this.comboSymb.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.comboSymb.CustomBackgroundColor = false;
            this.comboSymb.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboSymb.DropDownHeight = 184;
            this.comboSymb.Enabled = false;
            this.comboSymb.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.comboSymb.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.comboSymb.FormattingEnabled = true;
            this.comboSymb.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.comboSymb.IntegralHeight = false;
            this.comboSymb.ItemHeight = 18;
            this.comboSymb.Location = new System.Drawing.Point(402, 0);
            this.comboSymb.Margin = new System.Windows.Forms.Padding(0);
            this.comboSymb.Name = "comboSymb";
            this.comboSymb.Size = new System.Drawing.Size(100, 24);
            this.comboSymb.Skip = false;
            this.comboSymb.TabIndex = 31;
            this.comboSymb.ToUpper = true;
            this.comboSymb.TxId = "1011";
            this.comboSymb.TxIOSeqNo = 0;
            this.comboSymb.TxLength = 0;
            this.comboSymb.TxMode = TorneNex.HTSTxMode.None;
            this.comboSymb.SelectedIndexChanged += new System.EventHandler(this.comboSymb_SelectedIndexChanged);
            // 
            // tAxLabel_ACCN
            // 
            this.tAxLabel_ACCN.Angle = 0F;
            this.tAxLabel_ACCN.Attributes = 0UL;
            this.tAxLabel_ACCN.AutoSize = true;
            this.tAxLabel_ACCN.AutoZoom = false;
            this.tAxLabel_ACCN.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxLabel_ACCN.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.tAxLabel_ACCN.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tAxLabel_ACCN.ForeColorIndex = TorneNex.HTSColorIndex.Text;
            this.tAxLabel_ACCN.Gradient = 0;
            this.tAxLabel_ACCN.Location = new System.Drawing.Point(1, 0);
            this.tAxLabel_ACCN.Margin = new System.Windows.Forms.Padding(0);
            this.tAxLabel_ACCN.Name = "tAxLabel_ACCN";
            this.tAxLabel_ACCN.RawData = "";
            this.tAxLabel_ACCN.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            this.tAxLabel_ACCN.Size = new System.Drawing.Size(42, 19);
            this.tAxLabel_ACCN.Skip = false;
            this.tAxLabel_ACCN.TabIndex = 28;
            this.tAxLabel_ACCN.Text = "帳號:";
            this.tAxLabel_ACCN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tAxLabel_ACCN.TxId = "";
            this.tAxLabel_ACCN.TxIOSeqNo = 0;
            this.tAxLabel_ACCN.TxLength = 0;
            this.tAxLabel_ACCN.TxMode = TorneNex.HTSTxMode.None;
            this.tAxLabel_ACCN.UnitFormat = "";
            // 
            // comboAcc
            // 
            this.comboAcc.Attributes = 0UL;
            this.comboAcc.AutoTrigger = false;
            this.comboAcc.AutoZoom = false;
            this.comboAcc.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.comboAcc.CustomBackgroundColor = false;
            this.comboAcc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAcc.DropDownHeight = 184;
            this.comboAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAcc.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.comboAcc.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.comboAcc.FormattingEnabled = true;
            this.comboAcc.IntegralHeight = false;
            this.comboAcc.ItemHeight = 18;
            this.comboAcc.Location = new System.Drawing.Point(47, 0);
            this.comboAcc.Margin = new System.Windows.Forms.Padding(0);
            this.comboAcc.Name = "comboAcc";
            this.comboAcc.Size = new System.Drawing.Size(240, 24);
            this.comboAcc.Skip = false;
            this.comboAcc.TabIndex = 27;
            this.comboAcc.ToUpper = true;
            this.comboAcc.TxId = "ACCNS";
            this.comboAcc.TxIOSeqNo = 0;
            this.comboAcc.TxLength = 0;
            this.comboAcc.TxMode = TorneNex.HTSTxMode.None;
            this.comboAcc.SelectedIndexChanged += new System.EventHandler(this.comboAcc_SelectedIndexChanged);
            // 
            // menuDayTrade
            // 
            this.menuDayTrade.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.menuDayTrade.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ExcelToolStripMenuItem});
            this.menuDayTrade.Name = "menuFutOptInventory";
            this.menuDayTrade.Size = new System.Drawing.Size(143, 28);
            // 
            // ExcelToolStripMenuItem
            // 
            this.ExcelToolStripMenuItem.Name = "ExcelToolStripMenuItem";
            this.ExcelToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            this.ExcelToolStripMenuItem.Text = "匯出Excel";
            this.ExcelToolStripMenuItem.Click += new System.EventHandler(this.btnExcel_Click);   //047: 選單匯出
            // 
            // btn_0802
            // 
            this.btn_0802.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_0802.AutoEllipsisEx = false;
            this.btn_0802.AutoZoom = false;
            this.btn_0802.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_0802.CustomBackgroundColor = false;
            this.btn_0802.FocusedWithoutFrame = true;
            this.btn_0802.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.btn_0802.Location = new System.Drawing.Point(1151, 0);
            this.btn_0802.Margin = new System.Windows.Forms.Padding(0);
            this.btn_0802.Name = "btn_0802";
            this.btn_0802.SelectedBackColor = System.Drawing.Color.FromArgb(242, 189, 97);
            this.btn_0802.SelectedEx = false;
            this.btn_0802.Size = new System.Drawing.Size(93, 24);
            this.btn_0802.TabIndex = 63;
            this.btn_0802.Text = "可用額度";
            this.btn_0802.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btn_0802.ToolTipText = "";
            this.btn_0802.UseVisualStyleBackColor = true;
            this.btn_0802.Click += new System.EventHandler(this.btn_0802_Click);
            // 
            // btnField
            // 
            this.btnField.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnField.Location = new System.Drawing.Point(1125, 0);
            this.btnField.Name = "btnField";
            this.btnField.Size = new System.Drawing.Size(26, 24);
            this.btnField.Text = "欄位設定";
            this.btnField.Click += new System.EventHandler(this.btnField_Click);
            // 
            // a_pnl_nx
            // 
            this.a_pnl_nx.Angle = 0F;
            this.a_pnl_nx.Attributes = 0UL;
            this.a_pnl_nx.AutoSize = true;
            this.a_pnl_nx.AutoZoom = false;
            this.a_pnl_nx.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.a_pnl_nx.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.a_pnl_nx.ForeColorIndex = TorneNex.HTSColorIndex.Text;
            this.a_pnl_nx.Gradient = 0;
            this.a_pnl_nx.Location = new System.Drawing.Point(892, 268);
            this.a_pnl_nx.Margin = new System.Windows.Forms.Padding(0);
            this.a_pnl_nx.Name = "a_pnl_nx";
            this.a_pnl_nx.RawData = "";
            this.a_pnl_nx.RtsShowyMode = TorneNex.HTSRtsShowyMode.Normal;
            this.a_pnl_nx.Size = new System.Drawing.Size(49, 12);
            this.a_pnl_nx.Skip = false;
            this.a_pnl_nx.TabIndex = 67;
            this.a_pnl_nx.Text = "a_pnl_nx";
            this.a_pnl_nx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.a_pnl_nx.TxId = "";
            this.a_pnl_nx.TxIOSeqNo = 10;
            this.a_pnl_nx.TxLength = 14;
            this.a_pnl_nx.TxMode = TorneNex.HTSTxMode.Receive;   //047: 回覆欄位
            this.a_pnl_nx.UnitFormat = "";
            this.a_pnl_nx.Visible = false;
            // 
            // a_pnl_x
            // 
            this.a_pnl_x.Angle = 0F;
            this.a_pnl_x.Attributes = 0UL;
            this.a_pnl_x.AutoSize = true;
            this.a_pnl_x.AutoZoom = false;
            this.a_pnl_x.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.a_pnl_x.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.a_pnl_x.ForeColorIndex = TorneNex.HTSColorIndex.Text;
            this.a_pnl_x.Gradient = 0;
            this.a_pnl_x.Location = new System.Drawing.Point(892, 245);
            this.a_pnl_x.Margin = new System.Windows.Forms.Padding(0);
            this.a_pnl_x.Name = "a_pnl_x";
            this.a_pnl_x.RawData = "";
            this.a_pnl_x.RtsShowyMode = TorneNex.HTSRtsShowyMode.Normal;
            this.a_pnl_x.Size = new System.Drawing.Size(43, 12);
            this.a_pnl_x.Skip = false;
            this.a_pnl_x.TabIndex = 66;
            this.a_pnl_x.Text = "a_pnl_x";
            this.a_pnl_x.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.a_pnl_x.TxId = "";
            this.a_pnl_x.TxIOSeqNo = 9;
            this.a_pnl_x.TxLength = 14;
            this.a_pnl_x.TxMode = TorneNex.HTSTxMode.Receive;   //047: 回覆欄位
            this.a_pnl_x.UnitFormat = "";
            this.a_pnl_x.Visible = false;
            // 
            // t_time
            // 
            this.t_time.Angle = 0F;
            this.t_time.Attributes = 0UL;
            this.t_time.AutoSize = true;
            this.t_time.AutoZoom = false;
            this.t_time.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.t_time.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.t_time.ForeColorIndex = TorneNex.HTSColorIndex.Text;
            this.t_time.Gradient = 0;
            this.t_time.Location = new System.Drawing.Point(810, 286);
            this.t_time.Margin = new System.Windows.Forms.Padding(0);
            this.t_time.Name = "t_time";
            this.t_time.RawData = "";
            this.t_time.RtsShowyMode = TorneNex.HTSRtsShowyMode.Normal;
            this.t_time.Size = new System.Drawing.Size(34, 12);
            this.t_time.Skip = false;
            this.t_time.TabIndex = 65;
            this.t_time.Text = "t_time";
            this.t_time.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.t_time.TxId = "";
            this.t_time.TxIOSeqNo = 8;
            this.t_time.TxLength = 6;
            this.t_time.TxMode = TorneNex.HTSTxMode.Receive;   //047: 回覆欄位
            this.t_time.UnitFormat = "";
            this.t_time.Visible = false;
            // 
            // emsg
            // 
            this.emsg.Angle = 0F;
            this.emsg.Attributes = 0UL;
            this.emsg.AutoSize = true;
            this.emsg.AutoZoom = false;
            this.emsg.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.emsg.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.emsg.ForeColorIndex = TorneNex.HTSColorIndex.Text;
            this.emsg.Gradient = 0;
            this.emsg.Location = new System.Drawing.Point(810, 268);
            this.emsg.Margin = new System.Windows.Forms.Padding(0);
            this.emsg.Name = "emsg";
            this.emsg.RawData = "";
            this.emsg.RtsShowyMode = TorneNex.HTSRtsShowyMode.Normal;
            this.emsg.Size = new System.Drawing.Size(29, 12);
            this.emsg.Skip = false;
            this.emsg.TabIndex = 64;
            this.emsg.Text = "emsg";
            this.emsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.emsg.TxId = "";
            this.emsg.TxIOSeqNo = 7;
            this.emsg.TxLength = 60;
            this.emsg.TxMode = TorneNex.HTSTxMode.Receive;   //047: 回覆欄位
            this.emsg.UnitFormat = "";
            this.emsg.Visible = false;
            // 
            // labSymbName
            // 
            this.labSymbName.Angle = 0F;
            this.labSymbName.Attributes = 0UL;
            this.labSymbName.AutoZoom = false;
            this.labSymbName.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.labSymbName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labSymbName.Enabled = false;
            this.labSymbName.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labSymbName.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labSymbName.ForeColorIndex = TorneNex.HTSColorIndex.Text;
            this.labSymbName.Gradient = 0;
            this.labSymbName.Location = new System.Drawing.Point(528, 2);
            this.labSymbName.Margin = new System.Windows.Forms.Padding(0);
            this.labSymbName.Name = "labSymbName";
            this.labSymbName.RawData = "";
            this.labSymbName.RtsShowyMode = TorneNex.HTSRtsShowyMode.Normal;
            this.labSymbName.Size = new System.Drawing.Size(150, 22);
            this.labSymbName.Skip = false;
            this.labSymbName.TabIndex = 68;
            this.labSymbName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labSymbName.TxId = "";
            this.labSymbName.TxIOSeqNo = 0;
            this.labSymbName.TxLength = 0;
            this.labSymbName.TxMode = TorneNex.HTSTxMode.None;
            this.labSymbName.UnitFormat = "";
            // 
            // cbSymb
            // 
            this.cbSymb.AutoSize = true;
            this.cbSymb.AutoZoom = false;
            this.cbSymb.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.cbSymb.Font = new System.Drawing.Font("微軟正黑體", 11.25F);
            this.cbSymb.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cbSymb.ForeColorIndex = TorneNex.HTSColorIndex.Text;
            this.cbSymb.Location = new System.Drawing.Point(347, 2);
            this.cbSymb.Margin = new System.Windows.Forms.Padding(0);
            this.cbSymb.Name = "cbSymb";
            this.cbSymb.Size = new System.Drawing.Size(58, 23);
            this.cbSymb.TabIndex = 69;
            this.cbSymb.Text = "代碼";
            this.cbSymb.UseVisualStyleBackColor = true;
            this.cbSymb.CheckedChanged += new System.EventHandler(this.cbSymb_CheckedChanged);
            // 
            // NoticeTimer
            // 
            this.NoticeTimer.Interval = 1000;
            this.NoticeTimer.Tick += new System.EventHandler(this.NoticeTimer_Tick);
            // 
            // stock
            // 
            this.stock.Angle = 0F;
            this.stock.Attributes = 0UL;
            this.stock.AutoSize = true;
            this.stock.AutoZoom = false;
            this.stock.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.stock.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.stock.ForeColorIndex = TorneNex.HTSColorIndex.Text;
            this.stock.Gradient = 0;
            this.stock.Location = new System.Drawing.Point(863, 201);
            this.stock.Margin = new System.Windows.Forms.Padding(0);
            this.stock.Name = "stock";
            this.stock.RawData = "";
            this.stock.RtsShowyMode = TorneNex.HTSRtsShowyMode.Normal;
            this.stock.Size = new System.Drawing.Size(29, 12);
            this.stock.Skip = false;
            this.stock.TabIndex = 70;
            this.stock.Text = "stock";
            this.stock.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.stock.TxId = "";
            this.stock.TxIOSeqNo = 7;
            this.stock.TxLength = 16;
            this.stock.TxMode = TorneNex.HTSTxMode.Send;
            this.stock.UnitFormat = "";
            this.stock.Visible = false;
            // 
            // aptype
            // 
            this.aptype.Angle = 0F;
            this.aptype.Attributes = 0UL;
            this.aptype.AutoSize = true;
            this.aptype.AutoZoom = false;
            this.aptype.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.aptype.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.aptype.ForeColorIndex = TorneNex.HTSColorIndex.Text;
            this.aptype.Gradient = 0;
            this.aptype.Location = new System.Drawing.Point(863, 184);
            this.aptype.Margin = new System.Windows.Forms.Padding(0);
            this.aptype.Name = "aptype";
            this.aptype.RawData = "";
            this.aptype.RtsShowyMode = TorneNex.HTSRtsShowyMode.Normal;
            this.aptype.Size = new System.Drawing.Size(36, 12);
            this.aptype.Skip = false;
            this.aptype.TabIndex = 71;
            this.aptype.Text = "aptype";
            this.aptype.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.aptype.TxId = "";
            this.aptype.TxIOSeqNo = 6;
            this.aptype.TxLength = 1;
            this.aptype.TxMode = TorneNex.HTSTxMode.Send;
            this.aptype.UnitFormat = "";
            this.aptype.Visible = false;
            // 
            // Col_symb
            // 
            this.Col_symb.Adjustment = RalvoTia.modeColumnWidthAdjustment.Ratio;
            this.Col_symb.Attributes = 0UL;
            this.Col_symb.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_symb.BaseFont = baseFontInfo1;
            this.Col_symb.EditAttribute = 0;
            this.Col_symb.ExcelHeaderText = "";
            this.Col_symb.Filter = "";
            this.Col_symb.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_symb.HeaderImage = null;
            this.Col_symb.HeaderText = "商品代碼";
            this.Col_symb.Name = "Col_symb";
            this.Col_symb.ReadOnly = true;
            this.Col_symb.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col_symb.RtsCode = false;
            this.Col_symb.Skip = false;
            this.Col_symb.TxId = "";
            this.Col_symb.TxIdMulti = "";
            this.Col_symb.TxLength = 8;
            this.Col_symb.Visible = false;
            this.Col_symb.Width = 86;
            // 
            // Col_Name
            // 
            this.Col_Name.Adjustment = RalvoTia.modeColumnWidthAdjustment.Ratio;
            this.Col_Name.Attributes = 0UL;
            this.Col_Name.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_Name.BaseFont = baseFontInfo2;
            this.Col_Name.EditAttribute = 0;
            this.Col_Name.ExcelHeaderText = "";
            this.Col_Name.Filter = "";
            this.Col_Name.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_Name.HeaderImage = null;
            this.Col_Name.HeaderText = "商品名稱";
            this.Col_Name.Name = "Col_Name";
            this.Col_Name.ReadOnly = true;
            this.Col_Name.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col_Name.RtsCode = false;
            this.Col_Name.Skip = false;
            this.Col_Name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col_Name.TxId = "";
            this.Col_Name.TxIdMulti = "";
            this.Col_Name.TxLength = 41;
            this.Col_Name.Width = 107;
            // 
            // Col_Type
            // 
            this.Col_Type.Adjustment = RalvoTia.modeColumnWidthAdjustment.Ratio;
            this.Col_Type.Attributes = 0UL;
            this.Col_Type.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_Type.BaseFont = baseFontInfo3;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Col_Type.DefaultCellStyle = dataGridViewCellStyle6;
            this.Col_Type.EditAttribute = 0;
            this.Col_Type.ExcelHeaderText = "";
            this.Col_Type.Filter = "";
            this.Col_Type.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_Type.HeaderImage = null;
            this.Col_Type.HeaderText = "類別";
            this.Col_Type.Name = "Col_Type";
            this.Col_Type.ReadOnly = true;
            this.Col_Type.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col_Type.RtsCode = false;
            this.Col_Type.Skip = false;
            this.Col_Type.TxId = "";
            this.Col_Type.TxIdMulti = "";
            this.Col_Type.TxLength = 6;
            this.Col_Type.Width = 87;
            // 
            // Col_Dtype
            // 
            this.Col_Dtype.Adjustment = RalvoTia.modeColumnWidthAdjustment.Ratio;
            this.Col_Dtype.Attributes = 0UL;
            this.Col_Dtype.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_Dtype.BaseFont = baseFontInfo4;
            this.Col_Dtype.EditAttribute = 0;
            this.Col_Dtype.ExcelHeaderText = "";
            this.Col_Dtype.Filter = "";
            this.Col_Dtype.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_Dtype.HeaderImage = null;
            this.Col_Dtype.HeaderText = "當沖";
            this.Col_Dtype.Name = "Col_Dtype";
            this.Col_Dtype.ReadOnly = true;
            this.Col_Dtype.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col_Dtype.RtsCode = false;
            this.Col_Dtype.Skip = false;
            this.Col_Dtype.TxId = "";
            this.Col_Dtype.TxIdMulti = "";
            this.Col_Dtype.TxLength = 6;
            this.Col_Dtype.Visible = false;
            this.Col_Dtype.Width = 55;
            // 
            // Col_BOrder
            // 
            this.Col_BOrder.Adjustment = RalvoTia.modeColumnWidthAdjustment.Ratio;
            this.Col_BOrder.Attributes = 1024UL;
            this.Col_BOrder.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_BOrder.BaseFont = baseFontInfo5;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Col_BOrder.DefaultCellStyle = dataGridViewCellStyle7;
            this.Col_BOrder.EditAttribute = 0;
            this.Col_BOrder.ExcelHeaderText = "";
            this.Col_BOrder.Filter = "";
            this.Col_BOrder.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_BOrder.HeaderImage = null;
            this.Col_BOrder.HeaderText = "委託";
            this.Col_BOrder.Name = "Col_BOrder";
            this.Col_BOrder.ReadOnly = true;
            this.Col_BOrder.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col_BOrder.RtsCode = false;
            this.Col_BOrder.Skip = false;
            this.Col_BOrder.TxId = "";
            this.Col_BOrder.TxIdMulti = "";
            this.Col_BOrder.TxLength = 8;
            this.Col_BOrder.Width = 87;
            // 
            // Col_BDeal
            // 
            this.Col_BDeal.Adjustment = RalvoTia.modeColumnWidthAdjustment.Ratio;
            this.Col_BDeal.Attributes = 1024UL;
            this.Col_BDeal.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_BDeal.BaseFont = baseFontInfo6;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Col_BDeal.DefaultCellStyle = dataGridViewCellStyle8;
            this.Col_BDeal.EditAttribute = 0;
            this.Col_BDeal.ExcelHeaderText = "";
            this.Col_BDeal.Filter = "";
            this.Col_BDeal.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_BDeal.HeaderImage = null;
            this.Col_BDeal.HeaderText = "成交";
            this.Col_BDeal.Name = "Col_BDeal";
            this.Col_BDeal.ReadOnly = true;
            this.Col_BDeal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col_BDeal.RtsCode = false;
            this.Col_BDeal.Skip = false;
            this.Col_BDeal.TxId = "";
            this.Col_BDeal.TxIdMulti = "";
            this.Col_BDeal.TxLength = 8;
            this.Col_BDeal.Width = 87;
            // 
            // Col_MBPrice
            // 
            this.Col_MBPrice.Adjustment = RalvoTia.modeColumnWidthAdjustment.Ratio;
            this.Col_MBPrice.Attributes = 0UL;
            this.Col_MBPrice.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_MBPrice.BaseFont = baseFontInfo7;
            this.Col_MBPrice.EditAttribute = 0;
            this.Col_MBPrice.ExcelHeaderText = "";
            this.Col_MBPrice.Filter = "";
            this.Col_MBPrice.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_MBPrice.HeaderImage = null;
            this.Col_MBPrice.HeaderText = "成交均價";
            this.Col_MBPrice.Name = "Col_MBPrice";
            this.Col_MBPrice.ReadOnly = true;
            this.Col_MBPrice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col_MBPrice.RtsCode = false;
            this.Col_MBPrice.Skip = false;
            this.Col_MBPrice.TxId = "";
            this.Col_MBPrice.TxIdMulti = "";
            this.Col_MBPrice.TxLength = 8;
            this.Col_MBPrice.Visible = false;
            this.Col_MBPrice.Width = 86;
            // 
            // Col_BUDeal
            // 
            this.Col_BUDeal.Adjustment = RalvoTia.modeColumnWidthAdjustment.Ratio;
            this.Col_BUDeal.Attributes = 1024UL;
            this.Col_BUDeal.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_BUDeal.BaseFont = baseFontInfo8;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Col_BUDeal.DefaultCellStyle = dataGridViewCellStyle9;
            this.Col_BUDeal.EditAttribute = 0;
            this.Col_BUDeal.ExcelHeaderText = "";
            this.Col_BUDeal.Filter = "";
            this.Col_BUDeal.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_BUDeal.HeaderImage = null;
            this.Col_BUDeal.HeaderText = "未成交";
            this.Col_BUDeal.Name = "Col_BUDeal";
            this.Col_BUDeal.ReadOnly = true;
            this.Col_BUDeal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col_BUDeal.RtsCode = false;
            this.Col_BUDeal.Skip = true;
            this.Col_BUDeal.TxId = "";
            this.Col_BUDeal.TxIdMulti = "";
            this.Col_BUDeal.TxLength = 0;
            this.Col_BUDeal.Width = 103;
            // 
            // Col_SOrder
            // 
            this.Col_SOrder.Adjustment = RalvoTia.modeColumnWidthAdjustment.Ratio;
            this.Col_SOrder.Attributes = 1024UL;
            this.Col_SOrder.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_SOrder.BaseFont = baseFontInfo9;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Col_SOrder.DefaultCellStyle = dataGridViewCellStyle10;
            this.Col_SOrder.EditAttribute = 0;
            this.Col_SOrder.ExcelHeaderText = "";
            this.Col_SOrder.Filter = "";
            this.Col_SOrder.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_SOrder.HeaderImage = null;
            this.Col_SOrder.HeaderText = "委託";
            this.Col_SOrder.Name = "Col_SOrder";
            this.Col_SOrder.ReadOnly = true;
            this.Col_SOrder.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col_SOrder.RtsCode = false;
            this.Col_SOrder.Skip = false;
            this.Col_SOrder.TxId = "";
            this.Col_SOrder.TxIdMulti = "";
            this.Col_SOrder.TxLength = 8;
            this.Col_SOrder.Width = 87;
            // 
            // Col_SDeal
            // 
            this.Col_SDeal.Adjustment = RalvoTia.modeColumnWidthAdjustment.Ratio;
            this.Col_SDeal.Attributes = 1024UL;
            this.Col_SDeal.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_SDeal.BaseFont = baseFontInfo10;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Col_SDeal.DefaultCellStyle = dataGridViewCellStyle11;
            this.Col_SDeal.EditAttribute = 0;
            this.Col_SDeal.ExcelHeaderText = "";
            this.Col_SDeal.Filter = "";
            this.Col_SDeal.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_SDeal.HeaderImage = null;
            this.Col_SDeal.HeaderText = "成交";
            this.Col_SDeal.Name = "Col_SDeal";
            this.Col_SDeal.ReadOnly = true;
            this.Col_SDeal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col_SDeal.RtsCode = false;
            this.Col_SDeal.Skip = false;
            this.Col_SDeal.TxId = "";
            this.Col_SDeal.TxIdMulti = "";
            this.Col_SDeal.TxLength = 8;
            this.Col_SDeal.Width = 86;
            // 
            // Col_MSPrice
            // 
            this.Col_MSPrice.Adjustment = RalvoTia.modeColumnWidthAdjustment.Ratio;
            this.Col_MSPrice.Attributes = 0UL;
            this.Col_MSPrice.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_MSPrice.BaseFont = baseFontInfo11;
            this.Col_MSPrice.EditAttribute = 0;
            this.Col_MSPrice.ExcelHeaderText = "";
            this.Col_MSPrice.Filter = "";
            this.Col_MSPrice.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_MSPrice.HeaderImage = null;
            this.Col_MSPrice.HeaderText = "成交均價";
            this.Col_MSPrice.Name = "Col_MSPrice";
            this.Col_MSPrice.ReadOnly = true;
            this.Col_MSPrice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col_MSPrice.RtsCode = false;
            this.Col_MSPrice.Skip = false;
            this.Col_MSPrice.TxId = "";
            this.Col_MSPrice.TxIdMulti = "";
            this.Col_MSPrice.TxLength = 8;
            this.Col_MSPrice.Visible = false;
            this.Col_MSPrice.Width = 86;
            // 
            // Col_SUDeal
            // 
            this.Col_SUDeal.Adjustment = RalvoTia.modeColumnWidthAdjustment.Ratio;
            this.Col_SUDeal.Attributes = 1024UL;
            this.Col_SUDeal.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_SUDeal.BaseFont = baseFontInfo12;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Col_SUDeal.DefaultCellStyle = dataGridViewCellStyle12;
            this.Col_SUDeal.EditAttribute = 0;
            this.Col_SUDeal.ExcelHeaderText = "";
            this.Col_SUDeal.Filter = "";
            this.Col_SUDeal.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_SUDeal.HeaderImage = null;
            this.Col_SUDeal.HeaderText = "未成交";
            this.Col_SUDeal.Name = "Col_SUDeal";
            this.Col_SUDeal.ReadOnly = true;
            this.Col_SUDeal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col_SUDeal.RtsCode = false;
            this.Col_SUDeal.Skip = true;
            this.Col_SUDeal.TxId = "";
            this.Col_SUDeal.TxIdMulti = "";
            this.Col_SUDeal.TxLength = 0;
            this.Col_SUDeal.Width = 102;
            // 
            // Col_DUTrade_B
            // 
            this.Col_DUTrade_B.Adjustment = RalvoTia.modeColumnWidthAdjustment.Ratio;
            this.Col_DUTrade_B.Attributes = 0UL;
            this.Col_DUTrade_B.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_DUTrade_B.BaseFont = baseFontInfo13;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Col_DUTrade_B.DefaultCellStyle = dataGridViewCellStyle13;
            this.Col_DUTrade_B.EditAttribute = 0;
            this.Col_DUTrade_B.ExcelHeaderText = "";
            this.Col_DUTrade_B.Filter = "";
            this.Col_DUTrade_B.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_DUTrade_B.HeaderImage = null;
            this.Col_DUTrade_B.HeaderText = "買";
            this.Col_DUTrade_B.Name = "Col_DUTrade_B";
            this.Col_DUTrade_B.ReadOnly = true;
            this.Col_DUTrade_B.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col_DUTrade_B.RtsCode = false;
            this.Col_DUTrade_B.Skip = true;
            this.Col_DUTrade_B.TxId = "";
            this.Col_DUTrade_B.TxIdMulti = "";
            this.Col_DUTrade_B.TxLength = 0;
            this.Col_DUTrade_B.Width = 71;
            // 
            // Col_DUTrade_S
            // 
            this.Col_DUTrade_S.Adjustment = RalvoTia.modeColumnWidthAdjustment.Ratio;
            this.Col_DUTrade_S.Attributes = 0UL;
            this.Col_DUTrade_S.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_DUTrade_S.BaseFont = baseFontInfo14;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Col_DUTrade_S.DefaultCellStyle = dataGridViewCellStyle14;
            this.Col_DUTrade_S.EditAttribute = 0;
            this.Col_DUTrade_S.ExcelHeaderText = "";
            this.Col_DUTrade_S.Filter = "";
            this.Col_DUTrade_S.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_DUTrade_S.HeaderImage = null;
            this.Col_DUTrade_S.HeaderText = "賣";
            this.Col_DUTrade_S.Name = "Col_DUTrade_S";
            this.Col_DUTrade_S.ReadOnly = true;
            this.Col_DUTrade_S.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col_DUTrade_S.RtsCode = false;
            this.Col_DUTrade_S.Skip = true;
            this.Col_DUTrade_S.TxId = "";
            this.Col_DUTrade_S.TxIdMulti = "";
            this.Col_DUTrade_S.TxLength = 0;
            this.Col_DUTrade_S.Width = 71;
            // 
            // Col_DUTrade
            // 
            this.Col_DUTrade.Adjustment = RalvoTia.modeColumnWidthAdjustment.Ratio;
            this.Col_DUTrade.Attributes = 1024UL;
            this.Col_DUTrade.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_DUTrade.BaseFont = baseFontInfo15;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Col_DUTrade.DefaultCellStyle = dataGridViewCellStyle15;
            this.Col_DUTrade.EditAttribute = 0;
            this.Col_DUTrade.ExcelHeaderText = "";
            this.Col_DUTrade.Filter = "";
            this.Col_DUTrade.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_DUTrade.HeaderImage = null;
            this.Col_DUTrade.HeaderText = "未沖銷合計";
            this.Col_DUTrade.Name = "Col_DUTrade";
            this.Col_DUTrade.ReadOnly = true;
            this.Col_DUTrade.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col_DUTrade.RtsCode = false;
            this.Col_DUTrade.Skip = true;
            this.Col_DUTrade.TxId = "";
            this.Col_DUTrade.TxIdMulti = "";
            this.Col_DUTrade.TxLength = 0;
            this.Col_DUTrade.Visible = false;
            this.Col_DUTrade.Width = 102;
            // 
            // Col_OCRQty
            // 
            this.Col_OCRQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.Ratio;
            this.Col_OCRQty.Attributes = 0UL;
            this.Col_OCRQty.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_OCRQty.BaseFont = baseFontInfo16;
            this.Col_OCRQty.EditAttribute = 0;
            this.Col_OCRQty.ExcelHeaderText = "";
            this.Col_OCRQty.Filter = "";
            this.Col_OCRQty.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_OCRQty.HeaderImage = null;
            this.Col_OCRQty.HeaderText = "可當沖委託張數";
            this.Col_OCRQty.Name = "Col_OCRQty";
            this.Col_OCRQty.ReadOnly = true;
            this.Col_OCRQty.RtsCode = false;
            this.Col_OCRQty.Skip = false;
            this.Col_OCRQty.TxId = "";
            this.Col_OCRQty.TxIdMulti = "";
            this.Col_OCRQty.TxLength = 8;
            this.Col_OCRQty.Visible = false;
            this.Col_OCRQty.Width = 133;
            // 
            // Col_ODBQty
            // 
            this.Col_ODBQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.Ratio;
            this.Col_ODBQty.Attributes = 0UL;
            this.Col_ODBQty.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_ODBQty.BaseFont = baseFontInfo17;
            this.Col_ODBQty.EditAttribute = 0;
            this.Col_ODBQty.ExcelHeaderText = "";
            this.Col_ODBQty.Filter = "";
            this.Col_ODBQty.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_ODBQty.HeaderImage = null;
            this.Col_ODBQty.HeaderText = "可當沖委託張數(券賣)";
            this.Col_ODBQty.Name = "Col_ODBQty";
            this.Col_ODBQty.ReadOnly = true;
            this.Col_ODBQty.RtsCode = false;
            this.Col_ODBQty.Skip = false;
            this.Col_ODBQty.TxId = "";
            this.Col_ODBQty.TxIdMulti = "";
            this.Col_ODBQty.TxLength = 8;
            this.Col_ODBQty.Visible = false;
            this.Col_ODBQty.Width = 173;
            // 
            // Col_DTradeMoney
            // 
            this.Col_DTradeMoney.Adjustment = RalvoTia.modeColumnWidthAdjustment.Ratio;
            this.Col_DTradeMoney.Attributes = 1025UL;
            this.Col_DTradeMoney.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_DTradeMoney.BaseFont = baseFontInfo18;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Col_DTradeMoney.DefaultCellStyle = dataGridViewCellStyle16;
            this.Col_DTradeMoney.EditAttribute = 0;
            this.Col_DTradeMoney.ExcelHeaderText = "";
            this.Col_DTradeMoney.Filter = "";
            this.Col_DTradeMoney.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_DTradeMoney.HeaderImage = null;
            this.Col_DTradeMoney.HeaderText = "當沖賺賠";
            this.Col_DTradeMoney.Name = "Col_DTradeMoney";
            this.Col_DTradeMoney.ReadOnly = true;
            this.Col_DTradeMoney.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col_DTradeMoney.RtsCode = false;
            this.Col_DTradeMoney.Skip = false;
            this.Col_DTradeMoney.TxId = "";
            this.Col_DTradeMoney.TxIdMulti = "";
            this.Col_DTradeMoney.TxLength = 14;
            this.Col_DTradeMoney.Width = 117;
            // 
            // Col_UDTradeMoney
            // 
            this.Col_UDTradeMoney.Adjustment = RalvoTia.modeColumnWidthAdjustment.Ratio;
            this.Col_UDTradeMoney.Attributes = 1025UL;
            this.Col_UDTradeMoney.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_UDTradeMoney.BaseFont = baseFontInfo19;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Col_UDTradeMoney.DefaultCellStyle = dataGridViewCellStyle17;
            this.Col_UDTradeMoney.EditAttribute = 0;
            this.Col_UDTradeMoney.ExcelHeaderText = "";
            this.Col_UDTradeMoney.Filter = "";
            this.Col_UDTradeMoney.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_UDTradeMoney.HeaderImage = null;
            this.Col_UDTradeMoney.HeaderText = "未沖銷賺賠";
            this.Col_UDTradeMoney.Name = "Col_UDTradeMoney";
            this.Col_UDTradeMoney.ReadOnly = true;
            this.Col_UDTradeMoney.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col_UDTradeMoney.RtsCode = false;
            this.Col_UDTradeMoney.Skip = false;
            this.Col_UDTradeMoney.TxId = "";
            this.Col_UDTradeMoney.TxIdMulti = "";
            this.Col_UDTradeMoney.TxLength = 14;
            this.Col_UDTradeMoney.Width = 133;
            // 
            // Col_TryPrice
            // 
            this.Col_TryPrice.Adjustment = RalvoTia.modeColumnWidthAdjustment.Ratio;
            this.Col_TryPrice.Attributes = 0UL;
            this.Col_TryPrice.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_TryPrice.BaseFont = baseFontInfo20;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Col_TryPrice.DefaultCellStyle = dataGridViewCellStyle18;
            this.Col_TryPrice.EditAttribute = 0;
            this.Col_TryPrice.ExcelHeaderText = "";
            this.Col_TryPrice.Filter = "";
            this.Col_TryPrice.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_TryPrice.HeaderImage = null;
            this.Col_TryPrice.HeaderText = "試算價";
            this.Col_TryPrice.Name = "Col_TryPrice";
            this.Col_TryPrice.ReadOnly = true;
            this.Col_TryPrice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col_TryPrice.RtsCode = false;
            this.Col_TryPrice.Skip = false;
            this.Col_TryPrice.TxId = "";
            this.Col_TryPrice.TxIdMulti = "";
            this.Col_TryPrice.TxLength = 8;
            this.Col_TryPrice.Width = 102;
            // 
            // Col_QUnit
            // 
            this.Col_QUnit.Adjustment = RalvoTia.modeColumnWidthAdjustment.Ratio;
            this.Col_QUnit.Attributes = 0UL;
            this.Col_QUnit.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_QUnit.BaseFont = baseFontInfo21;
            this.Col_QUnit.EditAttribute = 0;
            this.Col_QUnit.ExcelHeaderText = "";
            this.Col_QUnit.Filter = "";
            this.Col_QUnit.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_QUnit.HeaderImage = null;
            this.Col_QUnit.HeaderText = "交易單位";
            this.Col_QUnit.Name = "Col_QUnit";
            this.Col_QUnit.ReadOnly = true;
            this.Col_QUnit.RtsCode = false;
            this.Col_QUnit.Skip = false;
            this.Col_QUnit.TxId = "";
            this.Col_QUnit.TxIdMulti = "";
            this.Col_QUnit.TxLength = 8;
            this.Col_QUnit.Visible = false;
            this.Col_QUnit.Width = 86;
            // 
            // Col_Currency
            // 
            this.Col_Currency.Adjustment = RalvoTia.modeColumnWidthAdjustment.Ratio;
            this.Col_Currency.Attributes = 0UL;
            this.Col_Currency.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_Currency.BaseFont = baseFontInfo22;
            this.Col_Currency.EditAttribute = 0;
            this.Col_Currency.ExcelHeaderText = "";
            this.Col_Currency.Filter = "";
            this.Col_Currency.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_Currency.HeaderImage = null;
            this.Col_Currency.HeaderText = "幣別";
            this.Col_Currency.Name = "Col_Currency";
            this.Col_Currency.ReadOnly = true;
            this.Col_Currency.RtsCode = false;
            this.Col_Currency.Skip = false;
            this.Col_Currency.TxId = "";
            this.Col_Currency.TxIdMulti = "";
            this.Col_Currency.TxLength = 6;
            this.Col_Currency.Visible = false;
            this.Col_Currency.Width = 55;
            // 
            // Col_CurrencyName
            // 
            this.Col_CurrencyName.Adjustment = RalvoTia.modeColumnWidthAdjustment.Ratio;
            this.Col_CurrencyName.Attributes = 0UL;
            this.Col_CurrencyName.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_CurrencyName.BaseFont = baseFontInfo23;
            this.Col_CurrencyName.EditAttribute = 0;
            this.Col_CurrencyName.ExcelHeaderText = "";
            this.Col_CurrencyName.Filter = "";
            this.Col_CurrencyName.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.Col_CurrencyName.HeaderImage = null;
            this.Col_CurrencyName.HeaderText = "幣別中文";
            this.Col_CurrencyName.Name = "Col_CurrencyName";
            this.Col_CurrencyName.ReadOnly = true;
            this.Col_CurrencyName.RtsCode = false;
            this.Col_CurrencyName.Skip = false;
            this.Col_CurrencyName.TxId = "";
            this.Col_CurrencyName.TxIdMulti = "";
            this.Col_CurrencyName.TxLength = 20;
            this.Col_CurrencyName.Visible = false;
            this.Col_CurrencyName.Width = 86;
            // 
            // TX_DayTradeQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.AutoZoom = TorneNex.HtsZoomApplyMode.All;
            this.AxPopupMenuSetting = 3UL;
            this.ContextMenuStrip = this.menuDayTrade;
            this.Controls.Add(this.aptype);
            this.Controls.Add(this.stock);
            this.Controls.Add(this.labSymbName);
            this.Controls.Add(this.a_pnl_nx);
            this.Controls.Add(this.a_pnl_x);
            this.Controls.Add(this.t_time);
            this.Controls.Add(this.emsg);
            this.Controls.Add(this.btn_0802);
            this.Controls.Add(this.btnField);
            this.Controls.Add(this.a_repeat);
            this.Controls.Add(this.err);
            this.Controls.Add(this.tAxTable_msg);
            this.Controls.Add(this.accn);
            this.Controls.Add(this.tAxLabel_MSG2);
            this.Controls.Add(this.dtype2);
            this.Controls.Add(this.tAxLabel_MSG1);
            this.Controls.Add(this.mcod);
            this.Controls.Add(this.dtype1);
            this.Controls.Add(this.trno);
            this.Controls.Add(this.dtype);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.btnSelSymb);
            this.Controls.Add(this.comboSymb);
            this.Controls.Add(this.comboAcc);
            this.Controls.Add(this.gridDayTrade);
            this.Controls.Add(this.tAxLabel_ACCN);
            this.Controls.Add(this.cbSymb);
            this.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.Name = "TX_DayTradeQuery";
            this.ProxyProp = 5;
            this.Size = new System.Drawing.Size(1244, 388);
            this.SymbSyncMarket = TorneNex.SymbMarket.ALL;
            this.TxCode = "ah051027";
            this.TxPath = TorneNex.HTSTxPath.Default;
            this.onBeforeTxSend += new TorneNex.eventTxTransaction(this.TX_DayTradeQuery_onBeforeTxSend);
            this.onAfterTxReceive += new TorneNex.eventTxTransaction(this.TX_DayTradeQuery_onAfterTxReceive);
            ((System.ComponentModel.ISupportInitialize)(this.gridDayTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tAxTable_msg)).EndInit();
            this.menuDayTrade.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RalvoTia.TAxLabel tAxLabel_ACCN;
        private RalvoTia.TAxComboBox comboAcc;
        private RalvoTia.TAxButton btnSelSymb;
        private RalvoTia.TAxComboBox comboSymb;
        private RalvoTia.TAxButton btnRefresh;
        private RalvoTia.TAxButton btnExcel;
        private RalvoTia.TAxLabel tAxLabel_MSG1;
        private RalvoTia.TAxLabel tAxLabel_MSG2;
        /// <summary>
        /// Dispatch_DayTradeGrid looks up its cells through the Col_* column names, so renaming a
        /// column changes which cell is read.
        /// </summary>
        private RalvoTia.TAxGrid gridDayTrade;
        private RalvoTia.TAxTable tAxTable_msg;
        private RalvoTia.TAxLabel mcod;
        private RalvoTia.TAxLabel accn;
        private RalvoTia.TAxLabel trno;
        private RalvoTia.TAxLabel dtype;
        private RalvoTia.TAxLabel dtype1;
        private RalvoTia.TAxLabel dtype2;
        private System.Windows.Forms.ContextMenuStrip menuDayTrade;
        private System.Windows.Forms.ToolStripMenuItem ExcelToolStripMenuItem;
        private RalvoTia.TAxLabel a_repeat;
        private RalvoTia.TAxLabel err;
        private RalvoTia.TAxButton btn_0802;
        private RalvoTia.TAxButton btnField;
        private RalvoTia.TAxLabel a_pnl_nx;
        private RalvoTia.TAxLabel a_pnl_x;
        private RalvoTia.TAxLabel t_time;
        private RalvoTia.TAxLabel emsg;
        private RalvoTia.TAxLabel labSymbName;
        private RalvoTia.TAxCheckBox cbSymb;
        /// <summary>
        /// One-shot debounce timer: NoticeUpdate restarts it and NoticeTimer_Tick stops it.
        /// </summary>
        private System.Windows.Forms.Timer NoticeTimer;
        /// <summary>
        /// Send field that is empty unless cbSymb is checked.
        /// </summary>
        private RalvoTia.TAxLabel stock;
        private RalvoTia.TAxLabel aptype;
        private RalvoTia.TAxGridTextBoxColumn Col_symb;
        private RalvoTia.TAxGridTextBoxColumn Col_Name;
        private RalvoTia.TAxGridTextBoxColumn Col_Type;
        private RalvoTia.TAxGridTextBoxColumn Col_Dtype;
        private RalvoTia.TAxGridTextBoxColumn Col_BOrder;
        private RalvoTia.TAxGridTextBoxColumn Col_BDeal;
        private RalvoTia.TAxGridTextBoxColumn Col_MBPrice;
        private RalvoTia.TAxGridTextBoxColumn Col_BUDeal;
        private RalvoTia.TAxGridTextBoxColumn Col_SOrder;
        private RalvoTia.TAxGridTextBoxColumn Col_SDeal;
        private RalvoTia.TAxGridTextBoxColumn Col_MSPrice;
        private RalvoTia.TAxGridTextBoxColumn Col_SUDeal;
        /// <summary>
        /// Uncovered buy and sell columns, filled only by computation, never by the reply.
        /// </summary>
        private RalvoTia.TAxGridTextBoxColumn Col_DUTrade_B;
        private RalvoTia.TAxGridTextBoxColumn Col_DUTrade_S;
        private RalvoTia.TAxGridTextBoxColumn Col_DUTrade;
        private RalvoTia.TAxGridTextBoxColumn Col_OCRQty;
        private RalvoTia.TAxGridTextBoxColumn Col_ODBQty;
        private RalvoTia.TAxGridTextBoxColumn Col_DTradeMoney;
        private RalvoTia.TAxGridTextBoxColumn Col_UDTradeMoney;
        private RalvoTia.TAxGridTextBoxColumn Col_TryPrice;
        private RalvoTia.TAxGridTextBoxColumn Col_QUnit;
        private RalvoTia.TAxGridTextBoxColumn Col_Currency;
        private RalvoTia.TAxGridTextBoxColumn Col_CurrencyName;
    }
}
