/*
 * Shows foreign cover data for the chosen account in CoverGrid and sums its profit per currency in
 * the hidden profitGrid, so a currency picked in currcomboBox can show its total. onFire picks the
 * first account, sets bIsOnFire and sends the request; onBeforeTxSend cancels it unless the
 * ForeignTrade value is "Y" and an account is chosen. After a reply,
 * TX_ForeignCover_onAfterTxReceive rebuilds profitGrid from CoverGrid's first two columns through
 * InsertData, then SetCurCombo refills the currency list. Changing the account or pressing refresh
 * clears the shown sums and sends again; the Excel button and menu item export CoverGrid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using TorneNex;

namespace TX_ForeignCoverSummary
{
    /// <summary>
    /// TX_ForeignCoverSummary
    /// </summary>
    public class TX_ForeignCoverSummary : TorneNex.TAxForm
    {
        /// <summary>
        /// Export file name, empty until the first export fills it from the main screen title;
        /// later exports reuse it.
        /// </summary>
        private string ExcelName;


        /// <summary>
        /// False until onFire finishes its setup, so account changes made before then do not send a
        /// request.
        /// </summary>
        bool bIsOnFire;

        #region  Windows 表單設計工具產生的程式碼 
        private System.ComponentModel.IContainer components;
        private RalvoTia.TAxLabel labAccn;
        private RalvoTia.TAxComboBox comboAcc;
        /// <summary>
        /// Its first two columns, col_TotalCur and col_TotalProfit, are hidden but are read at cell
        /// index 0 and 1 when the reply is summed, so the designer column order must stay.
        /// </summary>
        private RalvoTia.TAxGrid CoverGrid;
        private RalvoTia.TAxButton btnExcel;
        private RalvoTia.TAxButton btnRefresh;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label currlabel;
        private System.Windows.Forms.Label qtimeLabel;
        private RalvoTia.TAxLabel qtimeValue;
        private RalvoTia.TAxLabel emsg;
        private System.Windows.Forms.Label profitlabel;
        private System.Windows.Forms.ComboBox currcomboBox;
        private System.Windows.Forms.Label profitValue;
        private RalvoTia.TAxLabel userID;
        private RalvoTia.TAxLabel errc;
        /// <summary>
        /// Hidden three-column table used as the per-currency sum: currency, profit and net profit
        /// at cell indexes 0, 1 and 2.
        /// </summary>
        private RalvoTia.TAxGrid profitGrid;
        private RalvoTia.TAxGridTextBoxColumn col_pro_cur;
        private RalvoTia.TAxGridTextBoxColumn col_pro_profit;
        private RalvoTia.TAxGridTextBoxColumn col_pro_netprofit;
        private System.Windows.Forms.Label netprofitlabel;
        private System.Windows.Forms.Label netprofitValue;
        private System.Windows.Forms.ContextMenuStrip menuCover;
        private System.Windows.Forms.ToolStripMenuItem miFieldEditor;
        private System.Windows.Forms.ToolStripMenuItem miExcel;
        private RalvoTia.TAxGridTextBoxColumn col_TotalCur;
        private RalvoTia.TAxGridTextBoxColumn col_TotalProfit;
        private RalvoTia.TAxGridTextBoxColumn col_Accn;
        private RalvoTia.TAxGridTextBoxColumn col_CBank;
        private RalvoTia.TAxGridTextBoxColumn col_TBank;
        private RalvoTia.TAxGridTextBoxColumn col_Symb;
        private RalvoTia.TAxGridTextBoxColumn col_SName;
        private RalvoTia.TAxGridTextBoxColumn col_SDate;
        private RalvoTia.TAxGridTextBoxColumn col_StrikePrc;
        private RalvoTia.TAxGridTextBoxColumn col_BSOpt;
        private RalvoTia.TAxGridTextBoxColumn col_QuanB;
        private RalvoTia.TAxGridTextBoxColumn col_QuanS;
        private RalvoTia.TAxGridTextBoxColumn col_LaveQuanB;
        private RalvoTia.TAxGridTextBoxColumn col_LaveQuanS;
        private RalvoTia.TAxGridTextBoxColumn col_DealQuanB;
        private RalvoTia.TAxGridTextBoxColumn col_DealQuanS;
        private RalvoTia.TAxGridTextBoxColumn col_StlmentDate;
        private RalvoTia.TAxGridTextBoxColumn col_Cur;
        private RalvoTia.TAxGridTextBoxColumn col_APrc;
        private RalvoTia.TAxGridTextBoxColumn col_ImmedPrc;
        private RalvoTia.TAxGridTextBoxColumn col_OffsetProfit;
        public TX_ForeignCoverSummary()
            : base()
        {

            InitializeComponent();

            // Add any initialization after the InitializeComponent() call
            this.ExcelName = string.Empty;
            bIsOnFire = false;
        }

        /// <summary>
        /// Merges the shared Excel-export and column-editor items into menuCover and loads the two
        /// button images from GetHome.
        /// </summary>
        public override void onInitialize()
        {
            base.onInitialize();

            //套用 PopupMenu 至 Form 內的 Excel 匯出與欄位管理功能
            base.PopupMenuMergeTo(ref this.menuCover, PopupMenuMergeInfo.PopupMenuMerge_ScreenExcel_ColEditor, 0);

            btnExcel.Image = TorneNex.TAxUtility.StreamTSImage(GetHome, "EXCEL.PNG");
            btnRefresh.Image = TorneNex.TAxUtility.StreamTSImage(GetHome, "REFRESH.PNG");
        }

        public override void onFire()
        {
            base.onFire();

            // combo 切換到第一項
            if (comboAcc.Items.Count > 0)
            {
                // Setting the index can raise comboAcc_SelectedIndexChanged; bIsOnFire is still
                // false here, so that handler does not send and only the TxSend below does.
                comboAcc.SelectedIndex  = 0;
            }


            // When the ForeignTrade value is not "Y" a message is broadcast; the TxSend below
            // still runs, but onBeforeTxSend cancels it on the same test.
            if (!Pop("ForeignTrade").Equals("Y"))
            {                
                TxMessageBroadcast("FOREIGN.FUTURES.XXX", null);
            }

            bIsOnFire = true;

            TxSend();
        }        

        private void ExcelExport()
        {
            if (this.ExcelName == null || this.ExcelName == string.Empty)
            {
                TorneNex.TAxScreen tAxScreen = base.GetMainScreen();
                if (tAxScreen != null)
                {
                    int lastIndex;
                    // The name is the title text after the first ']', trimmed, so "[A1] Cover"
                    // gives "Cover"; with no ']' the whole trimmed title is used, and with no main
                    // screen the name stays empty.
                    if ((lastIndex = tAxScreen.ScreenTitle.IndexOf(']')) >= 0)
                    {
                        this.ExcelName = tAxScreen.ScreenTitle.Substring(lastIndex + 1).Trim();
                    }
                    else
                    {
                        this.ExcelName = tAxScreen.ScreenTitle.Trim();
                    }
                }
            }

            this.CoverGrid.ExcelExport(this.ExcelName);
        }

        //解析結算資料
        private void InsertData(string pCur, string pProfit,string pFee)
        {

            string strCur, strProfit, strNetProfit, strFee;
            bool bFlag;
            int i;
            double newprofit, oldprofit;
            double newNetProfit, oldNetProfit;
            double dNetProfit, dFee;
            double profit;
           

            if (pCur.Length == 0)
            {
                return;
            }

            strCur = pCur.Trim();
            strProfit = pProfit.Trim();
            strFee = pFee.Trim();

            if (string.IsNullOrEmpty(strProfit))
            {
                profit = 0;
            }
            else
            {
                profit = Convert.ToDouble(strProfit);
            }

            if (string.IsNullOrEmpty(strFee))
            {
                dFee = 0;
            }
            else
            {
                dFee = Convert.ToDouble(strFee);
            }
            
            // Profit 120 with fee 20 gives net 100; the only caller passes fee "0", so there net
            // equals profit.
            dNetProfit = profit - dFee;

            bFlag = false;

            i= 0;
            // The loop both counts non-empty currency rows into i and adds into the matching row;
            // it does not stop at a match.
            foreach (DataGridViewRow row in profitGrid.Rows)
            {
                string CurrValue= row.Cells[0].Value.ToString();


                if(CurrValue.Length !=0)
                {
                    i += 1;
                }
                
                if (CurrValue == strCur)
                {
                    strProfit = row.Cells[1].Value.ToString();
                    strNetProfit = row.Cells[2].Value.ToString();

                    if (string.IsNullOrEmpty(strProfit))
                    {
                        oldprofit = 0;
                    }
                    else
                    {
                        oldprofit = Convert.ToDouble(strProfit);
                    }

                    if (string.IsNullOrEmpty(strNetProfit))
                    {
                        oldNetProfit = 0;
                    }
                    else
                    {
                        oldNetProfit = Convert.ToDouble(strNetProfit);
                    }


                    // A USD row holding 150 and 150 plus an incoming USD profit of 50 with fee 0
                    // becomes 200 and 200.
                    newprofit = oldprofit + profit;
                    newNetProfit = oldNetProfit + dNetProfit;
                    row.Cells[1].Value = newprofit;
                    row.Cells[2].Value = newNetProfit;                    
                    bFlag = true;                    
                }
            }

            if (!bFlag)
            {
                // i is the count of filled rows, which equals the first empty row only while
                // filled rows stay packed at the top, as they do when profitGrid is cleared first
                // and rows are added only here; with USD and JPY filled, EUR goes to row 2.
                this.profitGrid.DataUpdate(i, 0, strCur, false);
                strProfit = Convert.ToString(profit);
                this.profitGrid.DataUpdate(i, 1, strProfit, false);
                strNetProfit = Convert.ToString(dNetProfit);
                this.profitGrid.DataUpdate(i, 2, strNetProfit, false);
            }
        }

        private void SetCurCombo()
        {
            string strCurr;

            this.currcomboBox.Items.Clear();

            // The blank first item lets the user pick no currency; selecting it makes QueryProfit
            // return and leaves the labels empty.
            this.currcomboBox.Items.Add("");

            foreach (DataGridViewRow row in profitGrid.Rows)
            {
                strCurr = row.Cells[0].Value.ToString();      

                if (strCurr.Length > 0)
                {                   
                    this.currcomboBox.Items.Add(strCurr);
                }                
            }

            if (this.currcomboBox.Items.Count > 0)
            {
                // Index 0 is always the blank item, so the sums start hidden after each reply.
                this.currcomboBox.SelectedIndex = 0;
            }

        }

        //查詢幣別損益
        private void QueryProfit (string curr)
        {
            string strCurr,strProfit,strNetprofit;

            curr = curr.Trim();


            // A blank currency shows nothing; otherwise the first profitGrid row whose currency
            // equals curr fills both labels in money format, and no match leaves them as the
            // caller cleared them.
            if (curr.Length == 0)
            {
                return;
            }

                      

            foreach (DataGridViewRow row in profitGrid.Rows)
            {
                strCurr = row.Cells[0].Value.ToString();
                strProfit = row.Cells[1].Value.ToString();
                strNetprofit = row.Cells[2].Value.ToString();

                strCurr.Trim();
                strProfit.Trim();
                strNetprofit.Trim();

                if (strCurr.Length > 0 & strCurr ==curr)
                {
                    TAxUtility.MakeCommaValue(HTSAttribute.ATTR_MONEY, ref strProfit);
                    TAxUtility.MakeCommaValue(HTSAttribute.ATTR_MONEY, ref strNetprofit);

                    this.profitValue.Text = strProfit;
                    this.netprofitValue.Text = strNetprofit;
                    return;
                }
            }


            
        }
        #region Control Event

        private void btnExcel_Click(object sender, System.EventArgs e)
        {
            ExcelExport();
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Clears the shown sums before a new request, since profitGrid is rebuilt when the
            // reply arrives.
            this.profitValue.Text = "";
            this.netprofitValue.Text = "";
            this.currcomboBox.Text = "";
            TxSend();
        }

        private void miFieldEditor_Click(object sender, EventArgs e)
        {
            this.CoverGrid.ShowColumnEditor();
        }

        private void miExcel_Click(object sender, EventArgs e)
        {
            ExcelExport();
        }

        private void comboAcc_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Each account change after onFire clears the sums and requests data for the new
            // account.
            if (bIsOnFire)
            {
                this.profitValue.Text = "";
                this.netprofitValue.Text = "";
                this.currcomboBox.Text = "";
                TxSend();
            }
        }

        private void currcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {            
            // Cleared first so a blank or unknown currency shows nothing rather than the previous
            // sums.
            this.profitValue.Text = "";
            this.netprofitValue.Text = "";

            QueryProfit(this.currcomboBox.Text);
        }

        #endregion

        private bool TX_ForeignCover_onAfterTxReceive()
        {
            string strCurr,strProfit,strFee;


            
            // Rebuilds the sums from scratch on each reply: all rows are dropped and 30 empty rows
            // inserted, so InsertData writes into existing rows by index.
            profitGrid.DisposeRows(true);
            profitGrid.InsertRows(0, 30);

            
            foreach (DataGridViewRow row in CoverGrid.Rows)
            {
                strCurr = row.Cells[0].Value.ToString();                
                strProfit = row.Cells[1].Value.ToString();                

                strCurr.Trim();
                strProfit.Trim();
                

                // Fee is fixed at "0", so the net column gets the same sum as profit.
                strFee = "0";

                if (strProfit.Length == 0)
                {
                    strProfit = "0";
                }

                //插入彙總資料,如果幣別相同會相加,不同則新增幣別                
                if (strCurr.Length > 0)
                {
                    InsertData(strCurr, strProfit, strFee);
                }
            }


            // With no CoverGrid rows the currency list keeps its earlier items.
            if (CoverGrid.RowCount > 0)
            {
                SetCurCombo();
            }            

                        

            return true;
        }

        private bool TX_ForeignCover_onBeforeTxSend()
        {

            // Returning false cancels the send, both when the ForeignTrade value is not "Y" and
            // when no account is chosen.
            if (!Pop("ForeignTrade").Equals("Y"))
            {                
                return false;
            }

            if (this.comboAcc.Text.Equals(""))
            {
                return false;
            }

            // userID, a hidden LOT-mode field like comboAcc, is set just before the send; emsg
            // shows a querying note until the reply changes it.
            userID.Text = GetUserID;
            emsg.Text = "查詢中";

            return true;
        }



        #endregion

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Designer Code
        /// <summary>
        /// Designer layout; it also sets TxCode "pifo2001" with the ECHO_AND_PUSH path and attaches
        /// the before-send and after-receive handlers. profitGrid, userID, errc and the net profit
        /// label and value are created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo1 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo2 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo3 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo4 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo5 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo6 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo7 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo8 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo9 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo10 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo11 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo12 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo13 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo14 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo15 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo16 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo17 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo18 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo19 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo20 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo21 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo22 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo23 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo24 = new TorneNex.HTSZoomBase.BaseFontInfo();
            this.labAccn = new RalvoTia.TAxLabel();
            this.comboAcc = new RalvoTia.TAxComboBox();
            this.CoverGrid = new RalvoTia.TAxGrid();
            this.col_TotalCur = new RalvoTia.TAxGridTextBoxColumn();
            this.col_TotalProfit = new RalvoTia.TAxGridTextBoxColumn();
            this.col_Accn = new RalvoTia.TAxGridTextBoxColumn();
            this.col_CBank = new RalvoTia.TAxGridTextBoxColumn();
            this.col_TBank = new RalvoTia.TAxGridTextBoxColumn();
            this.col_Symb = new RalvoTia.TAxGridTextBoxColumn();
            this.col_SName = new RalvoTia.TAxGridTextBoxColumn();
            this.col_SDate = new RalvoTia.TAxGridTextBoxColumn();
            this.col_StrikePrc = new RalvoTia.TAxGridTextBoxColumn();
            this.col_BSOpt = new RalvoTia.TAxGridTextBoxColumn();
            this.col_QuanB = new RalvoTia.TAxGridTextBoxColumn();
            this.col_QuanS = new RalvoTia.TAxGridTextBoxColumn();
            this.col_LaveQuanB = new RalvoTia.TAxGridTextBoxColumn();
            this.col_LaveQuanS = new RalvoTia.TAxGridTextBoxColumn();
            this.col_DealQuanB = new RalvoTia.TAxGridTextBoxColumn();
            this.col_DealQuanS = new RalvoTia.TAxGridTextBoxColumn();
            this.col_StlmentDate = new RalvoTia.TAxGridTextBoxColumn();
            this.col_Cur = new RalvoTia.TAxGridTextBoxColumn();
            this.col_APrc = new RalvoTia.TAxGridTextBoxColumn();
            this.col_ImmedPrc = new RalvoTia.TAxGridTextBoxColumn();
            this.col_OffsetProfit = new RalvoTia.TAxGridTextBoxColumn();
            this.menuCover = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miFieldEditor = new System.Windows.Forms.ToolStripMenuItem();
            this.miExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExcel = new RalvoTia.TAxButton();
            this.btnRefresh = new RalvoTia.TAxButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.netprofitValue = new System.Windows.Forms.Label();
            this.netprofitlabel = new System.Windows.Forms.Label();
            this.profitValue = new System.Windows.Forms.Label();
            this.profitlabel = new System.Windows.Forms.Label();
            this.currcomboBox = new System.Windows.Forms.ComboBox();
            this.currlabel = new System.Windows.Forms.Label();
            this.qtimeLabel = new System.Windows.Forms.Label();
            this.qtimeValue = new RalvoTia.TAxLabel();
            this.emsg = new RalvoTia.TAxLabel();
            this.userID = new RalvoTia.TAxLabel();
            this.errc = new RalvoTia.TAxLabel();
            this.profitGrid = new RalvoTia.TAxGrid();
            this.col_pro_cur = new RalvoTia.TAxGridTextBoxColumn();
            this.col_pro_profit = new RalvoTia.TAxGridTextBoxColumn();
            this.col_pro_netprofit = new RalvoTia.TAxGridTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.CoverGrid)).BeginInit();
            this.menuCover.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.profitGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // labAccn
            // 
            this.labAccn.Angle = 0F;
            this.labAccn.Attributes = ((ulong)(0ul));
            this.labAccn.AutoZoom = false;
            this.labAccn.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.labAccn.ForeColor = System.Drawing.Color.White;
            this.labAccn.ForeColorIndex = TorneNex.HTSColorIndex.COLOR005;
            this.labAccn.Gradient = TorneNex.HTSGradientStyle.NONE;
            this.labAccn.Location = new System.Drawing.Point(1, 1);
            this.labAccn.Margin = new System.Windows.Forms.Padding(0);
            this.labAccn.Name = "labAccn";
            this.labAccn.RawData = "";
            this.labAccn.RtsShowyMode = TorneNex.HTSRtsShowyMode.RTS_SHOWY_FORM;
            this.labAccn.Size = new System.Drawing.Size(42, 19);
            this.labAccn.Skip = false;
            this.labAccn.TabIndex = 54;
            this.labAccn.Text = "帳號:";
            this.labAccn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labAccn.TxId = "";
            this.labAccn.TxIOSeqNo = 0;
            this.labAccn.TxLength = 0;
            this.labAccn.TxMode = TorneNex.HTSTxMode.NONE;
            this.labAccn.UnitFormat = "";
            // 
            // comboAcc
            // 
            this.comboAcc.Attributes = ((ulong)(0ul));
            this.comboAcc.AutoTrigger = false;
            this.comboAcc.AutoZoom = false;
            this.comboAcc.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboAcc.CustomBackgroundColor = false;
            this.comboAcc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAcc.DropDownHeight = 184;
            this.comboAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAcc.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboAcc.FormattingEnabled = true;
            this.comboAcc.IntegralHeight = false;
            this.comboAcc.ItemHeight = 18;
            this.comboAcc.Location = new System.Drawing.Point(43, 0);
            this.comboAcc.Margin = new System.Windows.Forms.Padding(0);
            this.comboAcc.Name = "comboAcc";
            this.comboAcc.Size = new System.Drawing.Size(213, 24);
            this.comboAcc.Skip = false;
            this.comboAcc.TabIndex = 55;
            this.comboAcc.ToUpper = true;
            this.comboAcc.TxId = "ACCNAF";
            this.comboAcc.TxIOSeqNo = 0;
            this.comboAcc.TxLength = 12;
            this.comboAcc.TxMode = TorneNex.HTSTxMode.LOT;
            this.comboAcc.SelectedIndexChanged += new System.EventHandler(this.comboAcc_SelectedIndexChanged);
            // 
            // CoverGrid
            // 
            this.CoverGrid.AllowUserToAddRows = false;
            this.CoverGrid.AllowUserToDeleteRows = false;
            this.CoverGrid.AllowUserToOrderColumns = true;
            this.CoverGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.CoverGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.CoverGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CoverGrid.AutoZoom = true;
            this.CoverGrid.BackColorIndex = TorneNex.HTSColorIndex.COLOR031;
            this.CoverGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.CoverGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CoverGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.CoverGrid.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.CoverGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.CoverGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.CoverGrid.ColumnHeadersHeight = 24;
            this.CoverGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_TotalCur,
            this.col_TotalProfit,
            this.col_Accn,
            this.col_CBank,
            this.col_TBank,
            this.col_Symb,
            this.col_SName,
            this.col_SDate,
            this.col_StrikePrc,
            this.col_BSOpt,
            this.col_QuanB,
            this.col_QuanS,
            this.col_LaveQuanB,
            this.col_LaveQuanS,
            this.col_DealQuanB,
            this.col_DealQuanS,
            this.col_StlmentDate,
            this.col_Cur,
            this.col_APrc,
            this.col_ImmedPrc,
            this.col_OffsetProfit});
            this.CoverGrid.ContextMenuStrip = this.menuCover;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.CoverGrid.DefaultCellStyle = dataGridViewCellStyle7;
            this.CoverGrid.DisplayCellSize = 50;
            this.CoverGrid.EnableHeadersVisualStyles = false;
            this.CoverGrid.EvenRowBackColorIndex = TorneNex.HTSColorIndex.COLOR152;
            this.CoverGrid.FieldSettingExtName = "";
            this.CoverGrid.FillColumnsSize = true;
            this.CoverGrid.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.CoverGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.CoverGrid.HeadBackColorIndex = TorneNex.HTSColorIndex.COLOR146;
            this.CoverGrid.HeadForeColorIndex = TorneNex.HTSColorIndex.COLOR005;
            this.CoverGrid.KeepPrevPage = false;
            this.CoverGrid.Location = new System.Drawing.Point(1, 25);
            this.CoverGrid.Margin = new System.Windows.Forms.Padding(0);
            this.CoverGrid.MaxRows = 100;
            this.CoverGrid.MergeHeader.RowCount = 1;
            this.CoverGrid.MultiSelect = false;
            this.CoverGrid.Name = "CoverGrid";
            this.CoverGrid.OddRowBackColorIndex = TorneNex.HTSColorIndex.COLOR151;
            this.CoverGrid.PageScroll = false;
            this.CoverGrid.PageUpReSend = true;
            this.CoverGrid.ReadOnly = true;
            this.CoverGrid.RowHeadersVisible = false;
            this.CoverGrid.RowHeadersWidth = 51;
            this.CoverGrid.RowTemplate.Height = 24;
            this.CoverGrid.RtsShowyMode = TorneNex.HTSRtsShowyMode.RTS_SHOWY_FORM;
            this.CoverGrid.RtsSymbolCode = "";
            this.CoverGrid.RtsUpdateMode = RalvoTia.HTSRtsMode.RTS_DATA_UPDATE;
            this.CoverGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.CoverGrid.SelectionStyle = TorneNex.HTSSelectionStyle.SINGLE;
            this.CoverGrid.Size = new System.Drawing.Size(1001, 361);
            this.CoverGrid.SortColName = "";
            this.CoverGrid.SortDir = ((byte)(0));
            this.CoverGrid.TabIndex = 5;
            this.CoverGrid.TxId = "";
            this.CoverGrid.TxIOSeqNo = 7;
            this.CoverGrid.TxMode = TorneNex.HTSTxMode.CHANGE;
            this.CoverGrid.VisibleRows = 30;
            // 
            // col_TotalCur
            // 
            this.col_TotalCur.Adjustment = RalvoTia.modeColumnWidthAdjustment.ByHeader;
            this.col_TotalCur.Attributes = ((ulong)(0ul));
            this.col_TotalCur.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_TotalCur.BaseFont = baseFontInfo1;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_TotalCur.DefaultCellStyle = dataGridViewCellStyle8;
            this.col_TotalCur.EditAttribute = RalvoTia.modeEditMask.DEFAULT;
            this.col_TotalCur.ExcelHeaderText = "";
            this.col_TotalCur.Filter = "";
            this.col_TotalCur.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_TotalCur.HeaderImage = null;
            this.col_TotalCur.HeaderText = "總計用幣別";
            this.col_TotalCur.Name = "col_TotalCur";
            this.col_TotalCur.ReadOnly = true;
            this.col_TotalCur.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_TotalCur.RtsCode = false;
            this.col_TotalCur.Skip = false;
            this.col_TotalCur.TxId = "";
            this.col_TotalCur.TxIdMulti = "";
            this.col_TotalCur.TxLength = 3;
            this.col_TotalCur.Visible = false;
            this.col_TotalCur.Width = 102;
            // 
            // col_TotalProfit
            // 
            this.col_TotalProfit.Adjustment = RalvoTia.modeColumnWidthAdjustment.ByHeader;
            this.col_TotalProfit.Attributes = ((ulong)(1ul));
            this.col_TotalProfit.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_TotalProfit.BaseFont = baseFontInfo2;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_TotalProfit.DefaultCellStyle = dataGridViewCellStyle9;
            this.col_TotalProfit.EditAttribute = RalvoTia.modeEditMask.DEFAULT;
            this.col_TotalProfit.ExcelHeaderText = "";
            this.col_TotalProfit.Filter = "";
            this.col_TotalProfit.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_TotalProfit.HeaderImage = null;
            this.col_TotalProfit.HeaderText = "總計用損益";
            this.col_TotalProfit.Name = "col_TotalProfit";
            this.col_TotalProfit.ReadOnly = true;
            this.col_TotalProfit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_TotalProfit.RtsCode = false;
            this.col_TotalProfit.Skip = false;
            this.col_TotalProfit.TxId = "";
            this.col_TotalProfit.TxIdMulti = "";
            this.col_TotalProfit.TxLength = 14;
            this.col_TotalProfit.Visible = false;
            this.col_TotalProfit.Width = 102;
            // 
            // col_Accn
            // 
            this.col_Accn.Adjustment = RalvoTia.modeColumnWidthAdjustment.ByHeader;
            this.col_Accn.Attributes = ((ulong)(0ul));
            this.col_Accn.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_Accn.BaseFont = baseFontInfo3;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_Accn.DefaultCellStyle = dataGridViewCellStyle10;
            this.col_Accn.EditAttribute = RalvoTia.modeEditMask.NONE;
            this.col_Accn.ExcelHeaderText = "";
            this.col_Accn.Filter = "";
            this.col_Accn.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_Accn.HeaderImage = null;
            this.col_Accn.HeaderText = "帳號";
            this.col_Accn.Name = "col_Accn";
            this.col_Accn.ReadOnly = true;
            this.col_Accn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_Accn.RtsCode = false;
            this.col_Accn.Skip = false;
            this.col_Accn.TxId = "";
            this.col_Accn.TxIdMulti = "";
            this.col_Accn.TxLength = 11;
            this.col_Accn.Width = 71;
            // 
            // col_CBank
            // 
            this.col_CBank.Adjustment = RalvoTia.modeColumnWidthAdjustment.ByHeader;
            this.col_CBank.Attributes = ((ulong)(0ul));
            this.col_CBank.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_CBank.BaseFont = baseFontInfo4;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.col_CBank.DefaultCellStyle = dataGridViewCellStyle11;
            this.col_CBank.EditAttribute = RalvoTia.modeEditMask.NONE;
            this.col_CBank.ExcelHeaderText = "";
            this.col_CBank.Filter = "";
            this.col_CBank.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_CBank.HeaderImage = null;
            this.col_CBank.HeaderText = "交易所";
            this.col_CBank.Name = "col_CBank";
            this.col_CBank.ReadOnly = true;
            this.col_CBank.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_CBank.RtsCode = false;
            this.col_CBank.Skip = false;
            this.col_CBank.TxId = "";
            this.col_CBank.TxIdMulti = "";
            this.col_CBank.TxLength = 24;
            this.col_CBank.Width = 87;
            // 
            // col_TBank
            // 
            this.col_TBank.Adjustment = RalvoTia.modeColumnWidthAdjustment.ByHeader;
            this.col_TBank.Attributes = ((ulong)(0ul));
            this.col_TBank.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_TBank.BaseFont = baseFontInfo5;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_TBank.DefaultCellStyle = dataGridViewCellStyle12;
            this.col_TBank.EditAttribute = RalvoTia.modeEditMask.NONE;
            this.col_TBank.ExcelHeaderText = "";
            this.col_TBank.Filter = "";
            this.col_TBank.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_TBank.HeaderImage = null;
            this.col_TBank.HeaderText = "交易種類";
            this.col_TBank.Name = "col_TBank";
            this.col_TBank.ReadOnly = true;
            this.col_TBank.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_TBank.RtsCode = false;
            this.col_TBank.Skip = false;
            this.col_TBank.TxId = "";
            this.col_TBank.TxIdMulti = "";
            this.col_TBank.TxLength = 8;
            this.col_TBank.Width = 102;
            // 
            // col_Symb
            // 
            this.col_Symb.Adjustment = RalvoTia.modeColumnWidthAdjustment.ByHeader;
            this.col_Symb.Attributes = ((ulong)(0ul));
            this.col_Symb.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_Symb.BaseFont = baseFontInfo6;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_Symb.DefaultCellStyle = dataGridViewCellStyle13;
            this.col_Symb.EditAttribute = RalvoTia.modeEditMask.NONE;
            this.col_Symb.ExcelHeaderText = "";
            this.col_Symb.Filter = "";
            this.col_Symb.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_Symb.HeaderImage = null;
            this.col_Symb.HeaderText = "商品代碼";
            this.col_Symb.Name = "col_Symb";
            this.col_Symb.ReadOnly = true;
            this.col_Symb.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_Symb.RtsCode = false;
            this.col_Symb.Skip = false;
            this.col_Symb.TxId = "";
            this.col_Symb.TxIdMulti = "";
            this.col_Symb.TxLength = 10;
            this.col_Symb.Visible = false;
            this.col_Symb.Width = 86;
            // 
            // col_SName
            // 
            this.col_SName.Adjustment = RalvoTia.modeColumnWidthAdjustment.ByHeader;
            this.col_SName.Attributes = ((ulong)(0ul));
            this.col_SName.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_SName.BaseFont = baseFontInfo7;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.col_SName.DefaultCellStyle = dataGridViewCellStyle14;
            this.col_SName.EditAttribute = RalvoTia.modeEditMask.NONE;
            this.col_SName.ExcelHeaderText = "";
            this.col_SName.Filter = "";
            this.col_SName.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_SName.HeaderImage = null;
            this.col_SName.HeaderText = "商品名稱";
            this.col_SName.Name = "col_SName";
            this.col_SName.ReadOnly = true;
            this.col_SName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_SName.RtsCode = false;
            this.col_SName.Skip = false;
            this.col_SName.TxId = "";
            this.col_SName.TxIdMulti = "";
            this.col_SName.TxLength = 32;
            this.col_SName.Width = 102;
            // 
            // col_SDate
            // 
            this.col_SDate.Adjustment = RalvoTia.modeColumnWidthAdjustment.ByHeader;
            this.col_SDate.Attributes = ((ulong)(512ul));
            this.col_SDate.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_SDate.BaseFont = baseFontInfo8;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.col_SDate.DefaultCellStyle = dataGridViewCellStyle15;
            this.col_SDate.EditAttribute = RalvoTia.modeEditMask.NONE;
            this.col_SDate.ExcelHeaderText = "";
            this.col_SDate.Filter = "";
            this.col_SDate.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_SDate.HeaderImage = null;
            this.col_SDate.HeaderText = "商品年月";
            this.col_SDate.Name = "col_SDate";
            this.col_SDate.ReadOnly = true;
            this.col_SDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_SDate.RtsCode = false;
            this.col_SDate.Skip = false;
            this.col_SDate.TxId = "";
            this.col_SDate.TxIdMulti = "";
            this.col_SDate.TxLength = 6;
            this.col_SDate.Width = 102;
            // 
            // col_StrikePrc
            // 
            this.col_StrikePrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.ByHeader;
            this.col_StrikePrc.Attributes = ((ulong)(1025ul));
            this.col_StrikePrc.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_StrikePrc.BaseFont = baseFontInfo9;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_StrikePrc.DefaultCellStyle = dataGridViewCellStyle16;
            this.col_StrikePrc.EditAttribute = RalvoTia.modeEditMask.NONE;
            this.col_StrikePrc.ExcelHeaderText = "";
            this.col_StrikePrc.Filter = "";
            this.col_StrikePrc.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_StrikePrc.HeaderImage = null;
            this.col_StrikePrc.HeaderText = "履約價";
            this.col_StrikePrc.Name = "col_StrikePrc";
            this.col_StrikePrc.ReadOnly = true;
            this.col_StrikePrc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_StrikePrc.RtsCode = false;
            this.col_StrikePrc.Skip = false;
            this.col_StrikePrc.TxId = "";
            this.col_StrikePrc.TxIdMulti = "";
            this.col_StrikePrc.TxLength = 13;
            this.col_StrikePrc.Width = 87;
            // 
            // col_BSOpt
            // 
            this.col_BSOpt.Adjustment = RalvoTia.modeColumnWidthAdjustment.ByHeader;
            this.col_BSOpt.Attributes = ((ulong)(0ul));
            this.col_BSOpt.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_BSOpt.BaseFont = baseFontInfo10;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_BSOpt.DefaultCellStyle = dataGridViewCellStyle17;
            this.col_BSOpt.EditAttribute = RalvoTia.modeEditMask.NONE;
            this.col_BSOpt.ExcelHeaderText = "";
            this.col_BSOpt.Filter = "";
            this.col_BSOpt.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_BSOpt.HeaderImage = null;
            this.col_BSOpt.HeaderText = "買賣權";
            this.col_BSOpt.Name = "col_BSOpt";
            this.col_BSOpt.ReadOnly = true;
            this.col_BSOpt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_BSOpt.RtsCode = false;
            this.col_BSOpt.Skip = false;
            this.col_BSOpt.TxId = "";
            this.col_BSOpt.TxIdMulti = "";
            this.col_BSOpt.TxLength = 6;
            this.col_BSOpt.Width = 87;
            // 
            // col_QuanB
            // 
            this.col_QuanB.Adjustment = RalvoTia.modeColumnWidthAdjustment.ByHeader;
            this.col_QuanB.Attributes = ((ulong)(1025ul));
            this.col_QuanB.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_QuanB.BaseFont = baseFontInfo11;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_QuanB.DefaultCellStyle = dataGridViewCellStyle18;
            this.col_QuanB.EditAttribute = RalvoTia.modeEditMask.NONE;
            this.col_QuanB.ExcelHeaderText = "";
            this.col_QuanB.Filter = "";
            this.col_QuanB.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_QuanB.HeaderImage = null;
            this.col_QuanB.HeaderText = "淨買";
            this.col_QuanB.Name = "col_QuanB";
            this.col_QuanB.ReadOnly = true;
            this.col_QuanB.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_QuanB.RtsCode = false;
            this.col_QuanB.Skip = false;
            this.col_QuanB.TxId = "";
            this.col_QuanB.TxIdMulti = "";
            this.col_QuanB.TxLength = 5;
            this.col_QuanB.Width = 71;
            // 
            // col_QuanS
            // 
            this.col_QuanS.Adjustment = RalvoTia.modeColumnWidthAdjustment.ByHeader;
            this.col_QuanS.Attributes = ((ulong)(1025ul));
            this.col_QuanS.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_QuanS.BaseFont = baseFontInfo12;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            dataGridViewCellStyle19.NullValue = null;
            this.col_QuanS.DefaultCellStyle = dataGridViewCellStyle19;
            this.col_QuanS.EditAttribute = RalvoTia.modeEditMask.NONE;
            this.col_QuanS.ExcelHeaderText = "";
            this.col_QuanS.Filter = "";
            this.col_QuanS.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_QuanS.HeaderImage = null;
            this.col_QuanS.HeaderText = "淨賣";
            this.col_QuanS.Name = "col_QuanS";
            this.col_QuanS.ReadOnly = true;
            this.col_QuanS.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_QuanS.RtsCode = false;
            this.col_QuanS.Skip = false;
            this.col_QuanS.TxId = "";
            this.col_QuanS.TxIdMulti = "";
            this.col_QuanS.TxLength = 5;
            this.col_QuanS.Width = 70;
            // 
            // col_LaveQuanB
            // 
            this.col_LaveQuanB.Adjustment = RalvoTia.modeColumnWidthAdjustment.ByHeader;
            this.col_LaveQuanB.Attributes = ((ulong)(1025ul));
            this.col_LaveQuanB.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_LaveQuanB.BaseFont = baseFontInfo13;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_LaveQuanB.DefaultCellStyle = dataGridViewCellStyle20;
            this.col_LaveQuanB.EditAttribute = RalvoTia.modeEditMask.NONE;
            this.col_LaveQuanB.ExcelHeaderText = "";
            this.col_LaveQuanB.Filter = "";
            this.col_LaveQuanB.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_LaveQuanB.HeaderImage = null;
            this.col_LaveQuanB.HeaderText = "買方留倉";
            this.col_LaveQuanB.Name = "col_LaveQuanB";
            this.col_LaveQuanB.ReadOnly = true;
            this.col_LaveQuanB.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_LaveQuanB.RtsCode = false;
            this.col_LaveQuanB.Skip = false;
            this.col_LaveQuanB.TxId = "";
            this.col_LaveQuanB.TxIdMulti = "";
            this.col_LaveQuanB.TxLength = 5;
            this.col_LaveQuanB.Visible = false;
            this.col_LaveQuanB.Width = 86;
            // 
            // col_LaveQuanS
            // 
            this.col_LaveQuanS.Adjustment = RalvoTia.modeColumnWidthAdjustment.ByHeader;
            this.col_LaveQuanS.Attributes = ((ulong)(1025ul));
            this.col_LaveQuanS.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_LaveQuanS.BaseFont = baseFontInfo14;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_LaveQuanS.DefaultCellStyle = dataGridViewCellStyle21;
            this.col_LaveQuanS.EditAttribute = RalvoTia.modeEditMask.NONE;
            this.col_LaveQuanS.ExcelHeaderText = "";
            this.col_LaveQuanS.Filter = "";
            this.col_LaveQuanS.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_LaveQuanS.HeaderImage = null;
            this.col_LaveQuanS.HeaderText = "賣方留倉";
            this.col_LaveQuanS.Name = "col_LaveQuanS";
            this.col_LaveQuanS.ReadOnly = true;
            this.col_LaveQuanS.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_LaveQuanS.RtsCode = false;
            this.col_LaveQuanS.Skip = false;
            this.col_LaveQuanS.TxId = "";
            this.col_LaveQuanS.TxIdMulti = "";
            this.col_LaveQuanS.TxLength = 5;
            this.col_LaveQuanS.Visible = false;
            this.col_LaveQuanS.Width = 86;
            // 
            // col_DealQuanB
            // 
            this.col_DealQuanB.Adjustment = RalvoTia.modeColumnWidthAdjustment.ByHeader;
            this.col_DealQuanB.Attributes = ((ulong)(1025ul));
            this.col_DealQuanB.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_DealQuanB.BaseFont = baseFontInfo15;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_DealQuanB.DefaultCellStyle = dataGridViewCellStyle22;
            this.col_DealQuanB.EditAttribute = RalvoTia.modeEditMask.NONE;
            this.col_DealQuanB.ExcelHeaderText = "";
            this.col_DealQuanB.Filter = "";
            this.col_DealQuanB.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_DealQuanB.HeaderImage = null;
            this.col_DealQuanB.HeaderText = "買方成交";
            this.col_DealQuanB.Name = "col_DealQuanB";
            this.col_DealQuanB.ReadOnly = true;
            this.col_DealQuanB.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_DealQuanB.RtsCode = false;
            this.col_DealQuanB.Skip = false;
            this.col_DealQuanB.TxId = "";
            this.col_DealQuanB.TxIdMulti = "";
            this.col_DealQuanB.TxLength = 5;
            this.col_DealQuanB.Visible = false;
            this.col_DealQuanB.Width = 86;
            // 
            // col_DealQuanS
            // 
            this.col_DealQuanS.Adjustment = RalvoTia.modeColumnWidthAdjustment.ByHeader;
            this.col_DealQuanS.Attributes = ((ulong)(1025ul));
            this.col_DealQuanS.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_DealQuanS.BaseFont = baseFontInfo16;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_DealQuanS.DefaultCellStyle = dataGridViewCellStyle23;
            this.col_DealQuanS.EditAttribute = RalvoTia.modeEditMask.NONE;
            this.col_DealQuanS.ExcelHeaderText = "";
            this.col_DealQuanS.Filter = "";
            this.col_DealQuanS.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_DealQuanS.HeaderImage = null;
            this.col_DealQuanS.HeaderText = "賣方成交";
            this.col_DealQuanS.Name = "col_DealQuanS";
            this.col_DealQuanS.ReadOnly = true;
            this.col_DealQuanS.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_DealQuanS.RtsCode = false;
            this.col_DealQuanS.Skip = false;
            this.col_DealQuanS.TxId = "";
            this.col_DealQuanS.TxIdMulti = "";
            this.col_DealQuanS.TxLength = 5;
            this.col_DealQuanS.Visible = false;
            this.col_DealQuanS.Width = 86;
            // 
            // col_StlmentDate
            // 
            this.col_StlmentDate.Adjustment = RalvoTia.modeColumnWidthAdjustment.ByHeader;
            this.col_StlmentDate.Attributes = ((ulong)(512ul));
            this.col_StlmentDate.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_StlmentDate.BaseFont = baseFontInfo17;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_StlmentDate.DefaultCellStyle = dataGridViewCellStyle24;
            this.col_StlmentDate.EditAttribute = RalvoTia.modeEditMask.NONE;
            this.col_StlmentDate.ExcelHeaderText = "";
            this.col_StlmentDate.Filter = "";
            this.col_StlmentDate.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_StlmentDate.HeaderImage = null;
            this.col_StlmentDate.HeaderText = "交割日期";
            this.col_StlmentDate.Name = "col_StlmentDate";
            this.col_StlmentDate.ReadOnly = true;
            this.col_StlmentDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_StlmentDate.RtsCode = false;
            this.col_StlmentDate.Skip = false;
            this.col_StlmentDate.TxId = "";
            this.col_StlmentDate.TxIdMulti = "";
            this.col_StlmentDate.TxLength = 8;
            this.col_StlmentDate.Visible = false;
            this.col_StlmentDate.Width = 86;
            // 
            // col_Cur
            // 
            this.col_Cur.Adjustment = RalvoTia.modeColumnWidthAdjustment.ByHeader;
            this.col_Cur.Attributes = ((ulong)(0ul));
            this.col_Cur.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_Cur.BaseFont = baseFontInfo18;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_Cur.DefaultCellStyle = dataGridViewCellStyle25;
            this.col_Cur.EditAttribute = RalvoTia.modeEditMask.NONE;
            this.col_Cur.ExcelHeaderText = "";
            this.col_Cur.Filter = "";
            this.col_Cur.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_Cur.HeaderImage = null;
            this.col_Cur.HeaderText = "幣別";
            this.col_Cur.Name = "col_Cur";
            this.col_Cur.ReadOnly = true;
            this.col_Cur.RtsCode = false;
            this.col_Cur.Skip = false;
            this.col_Cur.TxId = "";
            this.col_Cur.TxIdMulti = "";
            this.col_Cur.TxLength = 3;
            this.col_Cur.Visible = false;
            this.col_Cur.Width = 55;
            // 
            // col_APrc
            // 
            this.col_APrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.ByHeader;
            this.col_APrc.Attributes = ((ulong)(1ul));
            this.col_APrc.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_APrc.BaseFont = baseFontInfo19;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.NullValue = null;
            this.col_APrc.DefaultCellStyle = dataGridViewCellStyle26;
            this.col_APrc.EditAttribute = RalvoTia.modeEditMask.NONE;
            this.col_APrc.ExcelHeaderText = "";
            this.col_APrc.Filter = "";
            this.col_APrc.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_APrc.HeaderImage = null;
            this.col_APrc.HeaderText = "留倉均價";
            this.col_APrc.Name = "col_APrc";
            this.col_APrc.ReadOnly = true;
            this.col_APrc.RtsCode = false;
            this.col_APrc.Skip = false;
            this.col_APrc.TxId = "";
            this.col_APrc.TxIdMulti = "";
            this.col_APrc.TxLength = 13;
            this.col_APrc.Width = 101;
            // 
            // col_ImmedPrc
            // 
            this.col_ImmedPrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.ByHeader;
            this.col_ImmedPrc.Attributes = ((ulong)(1ul));
            this.col_ImmedPrc.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_ImmedPrc.BaseFont = baseFontInfo20;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_ImmedPrc.DefaultCellStyle = dataGridViewCellStyle27;
            this.col_ImmedPrc.EditAttribute = RalvoTia.modeEditMask.NONE;
            this.col_ImmedPrc.ExcelHeaderText = "";
            this.col_ImmedPrc.Filter = "";
            this.col_ImmedPrc.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_ImmedPrc.HeaderImage = null;
            this.col_ImmedPrc.HeaderText = "即時價";
            this.col_ImmedPrc.Name = "col_ImmedPrc";
            this.col_ImmedPrc.ReadOnly = true;
            this.col_ImmedPrc.RtsCode = false;
            this.col_ImmedPrc.Skip = false;
            this.col_ImmedPrc.TxId = "";
            this.col_ImmedPrc.TxIdMulti = "";
            this.col_ImmedPrc.TxLength = 13;
            this.col_ImmedPrc.Visible = false;
            this.col_ImmedPrc.Width = 71;
            // 
            // col_OffsetProfit
            // 
            this.col_OffsetProfit.Adjustment = RalvoTia.modeColumnWidthAdjustment.ByHeader;
            this.col_OffsetProfit.Attributes = ((ulong)(1ul));
            this.col_OffsetProfit.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_OffsetProfit.BaseFont = baseFontInfo21;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.NullValue = null;
            this.col_OffsetProfit.DefaultCellStyle = dataGridViewCellStyle28;
            this.col_OffsetProfit.EditAttribute = RalvoTia.modeEditMask.NONE;
            this.col_OffsetProfit.ExcelHeaderText = "";
            this.col_OffsetProfit.Filter = "";
            this.col_OffsetProfit.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_OffsetProfit.HeaderImage = null;
            this.col_OffsetProfit.HeaderText = "未平倉損益";
            this.col_OffsetProfit.Name = "col_OffsetProfit";
            this.col_OffsetProfit.ReadOnly = true;
            this.col_OffsetProfit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_OffsetProfit.RtsCode = false;
            this.col_OffsetProfit.Skip = false;
            this.col_OffsetProfit.TxId = "";
            this.col_OffsetProfit.TxIdMulti = "";
            this.col_OffsetProfit.TxLength = 14;
            this.col_OffsetProfit.Width = 117;
            // 
            // menuCover
            // 
            this.menuCover.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.menuCover.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFieldEditor,
            this.miExcel});
            this.menuCover.Name = "menuPortfolio";
            this.menuCover.Size = new System.Drawing.Size(148, 52);
            this.menuCover.Text = "menuCover";
            // 
            // miFieldEditor
            // 
            this.miFieldEditor.Name = "miFieldEditor";
            this.miFieldEditor.Size = new System.Drawing.Size(147, 24);
            this.miFieldEditor.Text = "欄位編輯...";
            this.miFieldEditor.Click += new System.EventHandler(this.miFieldEditor_Click);
            // 
            // miExcel
            // 
            this.miExcel.Name = "miExcel";
            this.miExcel.Size = new System.Drawing.Size(147, 24);
            this.miExcel.Text = "匯出Excel";
            this.miExcel.Click += new System.EventHandler(this.miExcel_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.AutoEllipsisEx = false;
            this.btnExcel.AutoZoom = false;
            this.btnExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExcel.CustomBackgroundColor = false;
            this.btnExcel.FocusedWithoutFrame = true;
            this.btnExcel.Location = new System.Drawing.Point(256, 0);
            this.btnExcel.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnExcel.SelectedEx = false;
            this.btnExcel.Size = new System.Drawing.Size(26, 24);
            this.btnExcel.TabIndex = 56;
            this.btnExcel.Text = "Excel";
            this.btnExcel.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnExcel.ToolTipText = "";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.AutoEllipsisEx = false;
            this.btnRefresh.AutoZoom = false;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.CustomBackgroundColor = false;
            this.btnRefresh.FocusedWithoutFrame = true;
            this.btnRefresh.Location = new System.Drawing.Point(281, 0);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnRefresh.SelectedEx = false;
            this.btnRefresh.Size = new System.Drawing.Size(26, 24);
            this.btnRefresh.TabIndex = 57;
            this.btnRefresh.Text = "重新查詢";
            this.btnRefresh.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnRefresh.ToolTipText = "";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.netprofitValue);
            this.panel1.Controls.Add(this.netprofitlabel);
            this.panel1.Controls.Add(this.profitValue);
            this.panel1.Controls.Add(this.profitlabel);
            this.panel1.Controls.Add(this.currcomboBox);
            this.panel1.Controls.Add(this.currlabel);
            this.panel1.Controls.Add(this.qtimeLabel);
            this.panel1.Controls.Add(this.qtimeValue);
            this.panel1.Controls.Add(this.emsg);
            this.panel1.Location = new System.Drawing.Point(0, 387);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 28);
            this.panel1.TabIndex = 68;
            // 
            // netprofitValue
            // 
            this.netprofitValue.Location = new System.Drawing.Point(912, 3);
            this.netprofitValue.Name = "netprofitValue";
            this.netprofitValue.Size = new System.Drawing.Size(87, 19);
            this.netprofitValue.TabIndex = 46;
            this.netprofitValue.Visible = false;
            // 
            // netprofitlabel
            // 
            this.netprofitlabel.Location = new System.Drawing.Point(852, 3);
            this.netprofitlabel.Name = "netprofitlabel";
            this.netprofitlabel.Size = new System.Drawing.Size(54, 19);
            this.netprofitlabel.TabIndex = 45;
            this.netprofitlabel.Text = "淨損益";
            this.netprofitlabel.Visible = false;
            // 
            // profitValue
            // 
            this.profitValue.Location = new System.Drawing.Point(745, 3);
            this.profitValue.Name = "profitValue";
            this.profitValue.Size = new System.Drawing.Size(106, 19);
            this.profitValue.TabIndex = 44;
            // 
            // profitlabel
            // 
            this.profitlabel.AutoSize = true;
            this.profitlabel.Location = new System.Drawing.Point(700, 3);
            this.profitlabel.Name = "profitlabel";
            this.profitlabel.Size = new System.Drawing.Size(39, 19);
            this.profitlabel.TabIndex = 43;
            this.profitlabel.Text = "損益";
            // 
            // currcomboBox
            // 
            this.currcomboBox.FormattingEnabled = true;
            this.currcomboBox.Location = new System.Drawing.Point(588, -1);
            this.currcomboBox.Name = "currcomboBox";
            this.currcomboBox.Size = new System.Drawing.Size(86, 27);
            this.currcomboBox.TabIndex = 42;
            this.currcomboBox.SelectedIndexChanged += new System.EventHandler(this.currcomboBox_SelectedIndexChanged);
            // 
            // currlabel
            // 
            this.currlabel.AutoSize = true;
            this.currlabel.Location = new System.Drawing.Point(543, 1);
            this.currlabel.Name = "currlabel";
            this.currlabel.Size = new System.Drawing.Size(39, 19);
            this.currlabel.TabIndex = 41;
            this.currlabel.Text = "幣別";
            this.currlabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // qtimeLabel
            // 
            this.qtimeLabel.AutoSize = true;
            this.qtimeLabel.Location = new System.Drawing.Point(390, 1);
            this.qtimeLabel.Name = "qtimeLabel";
            this.qtimeLabel.Size = new System.Drawing.Size(69, 19);
            this.qtimeLabel.TabIndex = 25;
            this.qtimeLabel.Text = "查詢時間";
            this.qtimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // qtimeValue
            // 
            this.qtimeValue.Angle = 0F;
            this.qtimeValue.Attributes = ((ulong)(256ul));
            this.qtimeValue.AutoZoom = false;
            this.qtimeValue.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.qtimeValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.qtimeValue.ForeColorIndex = TorneNex.HTSColorIndex.COLOR094;
            this.qtimeValue.Gradient = TorneNex.HTSGradientStyle.NONE;
            this.qtimeValue.Location = new System.Drawing.Point(464, 4);
            this.qtimeValue.Margin = new System.Windows.Forms.Padding(0);
            this.qtimeValue.Name = "qtimeValue";
            this.qtimeValue.RawData = "";
            this.qtimeValue.RtsShowyMode = TorneNex.HTSRtsShowyMode.RTS_SHOWY_FORM;
            this.qtimeValue.Size = new System.Drawing.Size(85, 19);
            this.qtimeValue.Skip = false;
            this.qtimeValue.TabIndex = 2;
            this.qtimeValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.qtimeValue.TxId = "";
            this.qtimeValue.TxIOSeqNo = 6;
            this.qtimeValue.TxLength = 6;
            this.qtimeValue.TxMode = TorneNex.HTSTxMode.CHANGE;
            this.qtimeValue.UnitFormat = "";
            // 
            // emsg
            // 
            this.emsg.Angle = 0F;
            this.emsg.Attributes = ((ulong)(0ul));
            this.emsg.AutoZoom = false;
            this.emsg.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.emsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.emsg.ForeColorIndex = TorneNex.HTSColorIndex.COLOR094;
            this.emsg.Gradient = TorneNex.HTSGradientStyle.NONE;
            this.emsg.Location = new System.Drawing.Point(5, 4);
            this.emsg.Margin = new System.Windows.Forms.Padding(0);
            this.emsg.Name = "emsg";
            this.emsg.RawData = "";
            this.emsg.RtsShowyMode = TorneNex.HTSRtsShowyMode.RTS_SHOWY_FORM;
            this.emsg.Size = new System.Drawing.Size(350, 19);
            this.emsg.Skip = false;
            this.emsg.TabIndex = 39;
            this.emsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.emsg.TxId = "";
            this.emsg.TxIOSeqNo = 5;
            this.emsg.TxLength = 60;
            this.emsg.TxMode = TorneNex.HTSTxMode.CHANGE;
            this.emsg.UnitFormat = "";
            // 
            // userID
            // 
            this.userID.Angle = 0F;
            this.userID.Attributes = ((ulong)(0ul));
            this.userID.AutoSize = true;
            this.userID.AutoZoom = false;
            this.userID.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.userID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.userID.ForeColorIndex = TorneNex.HTSColorIndex.COLOR005;
            this.userID.Gradient = TorneNex.HTSGradientStyle.NONE;
            this.userID.Location = new System.Drawing.Point(800, 163);
            this.userID.Margin = new System.Windows.Forms.Padding(0);
            this.userID.Name = "userID";
            this.userID.RawData = "";
            this.userID.RtsShowyMode = TorneNex.HTSRtsShowyMode.RTS_SHOWY_FORM;
            this.userID.Size = new System.Drawing.Size(54, 19);
            this.userID.Skip = false;
            this.userID.TabIndex = 69;
            this.userID.Text = "userID";
            this.userID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.userID.TxId = "";
            this.userID.TxIOSeqNo = 3;
            this.userID.TxLength = 10;
            this.userID.TxMode = TorneNex.HTSTxMode.LOT;
            this.userID.UnitFormat = "";
            this.userID.Visible = false;
            // 
            // errc
            // 
            this.errc.Angle = 0F;
            this.errc.Attributes = ((ulong)(0ul));
            this.errc.AutoSize = true;
            this.errc.AutoZoom = false;
            this.errc.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.errc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.errc.ForeColorIndex = TorneNex.HTSColorIndex.COLOR005;
            this.errc.Gradient = TorneNex.HTSGradientStyle.NONE;
            this.errc.Location = new System.Drawing.Point(800, 191);
            this.errc.Margin = new System.Windows.Forms.Padding(0);
            this.errc.Name = "errc";
            this.errc.RawData = "";
            this.errc.RtsShowyMode = TorneNex.HTSRtsShowyMode.RTS_SHOWY_FORM;
            this.errc.Size = new System.Drawing.Size(36, 19);
            this.errc.Skip = false;
            this.errc.TabIndex = 70;
            this.errc.Text = "errc";
            this.errc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.errc.TxId = "";
            this.errc.TxIOSeqNo = 4;
            this.errc.TxLength = 4;
            this.errc.TxMode = TorneNex.HTSTxMode.CHANGE;
            this.errc.UnitFormat = "";
            this.errc.Visible = false;
            // 
            // profitGrid
            // 
            this.profitGrid.AllowUserToAddRows = false;
            this.profitGrid.AllowUserToDeleteRows = false;
            this.profitGrid.AllowUserToOrderColumns = true;
            this.profitGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.profitGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.profitGrid.AutoZoom = true;
            this.profitGrid.BackColorIndex = TorneNex.HTSColorIndex.COLOR031;
            this.profitGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.profitGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.profitGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.profitGrid.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.profitGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.profitGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.profitGrid.ColumnHeadersHeight = 24;
            this.profitGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_pro_cur,
            this.col_pro_profit,
            this.col_pro_netprofit});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.profitGrid.DefaultCellStyle = dataGridViewCellStyle6;
            this.profitGrid.DisplayCellSize = 50;
            this.profitGrid.EnableHeadersVisualStyles = false;
            this.profitGrid.EvenRowBackColorIndex = TorneNex.HTSColorIndex.COLOR152;
            this.profitGrid.FieldSettingExtName = "";
            this.profitGrid.FillColumnsSize = true;
            this.profitGrid.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.profitGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.profitGrid.HeadBackColorIndex = TorneNex.HTSColorIndex.COLOR146;
            this.profitGrid.HeadForeColorIndex = TorneNex.HTSColorIndex.COLOR005;
            this.profitGrid.KeepPrevPage = false;
            this.profitGrid.Location = new System.Drawing.Point(512, 163);
            this.profitGrid.Margin = new System.Windows.Forms.Padding(0);
            this.profitGrid.MaxRows = 100;
            this.profitGrid.MergeHeader.RowCount = 1;
            this.profitGrid.MultiSelect = false;
            this.profitGrid.Name = "profitGrid";
            this.profitGrid.OddRowBackColorIndex = TorneNex.HTSColorIndex.COLOR151;
            this.profitGrid.PageScroll = false;
            this.profitGrid.PageUpReSend = true;
            this.profitGrid.RowHeadersVisible = false;
            this.profitGrid.RowTemplate.Height = 24;
            this.profitGrid.RtsShowyMode = TorneNex.HTSRtsShowyMode.RTS_SHOWY_FORM;
            this.profitGrid.RtsSymbolCode = "";
            this.profitGrid.RtsUpdateMode = RalvoTia.HTSRtsMode.RTS_DATA_UPDATE;
            this.profitGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.profitGrid.SelectionStyle = TorneNex.HTSSelectionStyle.SINGLE;
            this.profitGrid.Size = new System.Drawing.Size(240, 150);
            this.profitGrid.SortColName = "";
            this.profitGrid.SortDir = ((byte)(0));
            this.profitGrid.TabIndex = 71;
            this.profitGrid.TxId = "";
            this.profitGrid.TxIOSeqNo = 0;
            this.profitGrid.TxMode = TorneNex.HTSTxMode.NONE;
            this.profitGrid.Visible = false;
            this.profitGrid.VisibleRows = 30;
            // 
            // col_pro_cur
            // 
            this.col_pro_cur.Adjustment = RalvoTia.modeColumnWidthAdjustment.ByHeader;
            this.col_pro_cur.Attributes = ((ulong)(0ul));
            this.col_pro_cur.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_pro_cur.BaseFont = baseFontInfo22;
            this.col_pro_cur.EditAttribute = RalvoTia.modeEditMask.NONE;
            this.col_pro_cur.ExcelHeaderText = "";
            this.col_pro_cur.Filter = "";
            this.col_pro_cur.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_pro_cur.HeaderImage = null;
            this.col_pro_cur.HeaderText = "幣別";
            this.col_pro_cur.Name = "col_pro_cur";
            this.col_pro_cur.RtsCode = false;
            this.col_pro_cur.Skip = false;
            this.col_pro_cur.TxId = "";
            this.col_pro_cur.TxIdMulti = "";
            this.col_pro_cur.TxLength = 30;
            this.col_pro_cur.Width = 74;
            // 
            // col_pro_profit
            // 
            this.col_pro_profit.Adjustment = RalvoTia.modeColumnWidthAdjustment.ByHeader;
            this.col_pro_profit.Attributes = ((ulong)(1ul));
            this.col_pro_profit.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_pro_profit.BaseFont = baseFontInfo23;
            this.col_pro_profit.EditAttribute = RalvoTia.modeEditMask.NONE;
            this.col_pro_profit.ExcelHeaderText = "";
            this.col_pro_profit.Filter = "";
            this.col_pro_profit.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_pro_profit.HeaderImage = null;
            this.col_pro_profit.HeaderText = "損益";
            this.col_pro_profit.Name = "col_pro_profit";
            this.col_pro_profit.RtsCode = false;
            this.col_pro_profit.Skip = false;
            this.col_pro_profit.TxId = "";
            this.col_pro_profit.TxIdMulti = "";
            this.col_pro_profit.TxLength = 30;
            this.col_pro_profit.Width = 73;
            // 
            // col_pro_netprofit
            // 
            this.col_pro_netprofit.Adjustment = RalvoTia.modeColumnWidthAdjustment.ByHeader;
            this.col_pro_netprofit.Attributes = ((ulong)(1ul));
            this.col_pro_netprofit.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_pro_netprofit.BaseFont = baseFontInfo24;
            this.col_pro_netprofit.EditAttribute = RalvoTia.modeEditMask.NONE;
            this.col_pro_netprofit.ExcelHeaderText = "";
            this.col_pro_netprofit.Filter = "";
            this.col_pro_netprofit.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.col_pro_netprofit.HeaderImage = null;
            this.col_pro_netprofit.HeaderText = "淨損益";
            this.col_pro_netprofit.Name = "col_pro_netprofit";
            this.col_pro_netprofit.RtsCode = false;
            this.col_pro_netprofit.Skip = false;
            this.col_pro_netprofit.TxId = "";
            this.col_pro_netprofit.TxIdMulti = "";
            this.col_pro_netprofit.TxLength = 30;
            this.col_pro_netprofit.Width = 89;
            // 
            // TX_ForeignCoverSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoZoom = TorneNex.HtsZoomApplyMode.Apply;
            this.AxPopupMenuSetting = 3UL;
            this.Controls.Add(this.CoverGrid);
            this.Controls.Add(this.profitGrid);
            this.Controls.Add(this.errc);
            this.Controls.Add(this.userID);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.comboAcc);
            this.Controls.Add(this.labAccn);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "TX_ForeignCoverSummary";
            this.ProxyProp = 1;
            this.Size = new System.Drawing.Size(1000, 415);
            this.TxCode = "pifo2001";
            this.TxPath = TorneNex.HTSTxPath.ECHO_AND_PUSH;
            this.onAfterTxReceive += new TorneNex.eventTxTransaction(this.TX_ForeignCover_onAfterTxReceive);
            this.onBeforeTxSend += new TorneNex.eventTxTransaction(this.TX_ForeignCover_onBeforeTxSend);
            ((System.ComponentModel.ISupportInitialize)(this.CoverGrid)).EndInit();
            this.menuCover.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.profitGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
