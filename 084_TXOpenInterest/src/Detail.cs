using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace TX_OI
{
    /// <summary>
    /// 詳細名單列表
    /// </summary>
    public partial class Detail : Form
    {
        //商品的全形名稱
        private string strCommName1 = "";
        private string strCommName2 = "";
        //月份
        private string strMon = "";
        //履約價
        private string strStrike = "";
        //CP
        private string strCP = "";

#if OLD_DETAIL // 084: older handlers (TAxTransactionCfg/TSQry API); the logic of src/TX_OI/Detail.cs is built
        public Detail()
        {
            InitializeComponent();
        }

        private void Detail_Deactivate(object sender, EventArgs e)
        {
            this.Visible = false;
            if (this.Owner != null)
                this.Owner.Activate();
            tbState.TxKey = panelDtl.TxKey;
        }

        private void Detail_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Visible = false;
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            panelDtl.RePrepare(this);
            panelDtl.DoTxCommand();
        }

        private void gridDtl_onCellClickExec(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
        }

        /// <summary>
        /// 當交易所回應時
        /// </summary>
        /// <param name="ACfg"></param>
        /// <param name="AError"></param>
        private void panelDtl_onAfterTxReceive(TAxTransactionCfg ACfg, long AError)
        {
            //判斷是第幾次查詢
            TSQry qry;
            if (ACfg.Qid == 0)
            {
                panelDtl.TxCode = "VAMW0600";

                return;
            }
            else
            {
                if (ACfg.Qid == 1)
                {
                    panelDtl.TxCode = "VAMQ0600";

                    return;
                }

                //檢查交易事件是否正常
                if (AError > 0)
                {
                    MessageBox.Show("交易失敗。錯誤代碼：" + AError.ToString());

                    return;
                }

                //設定普通部份查詢結果
                qry = ACfg.Proxy.Protocol.GetQry(1);

                if (qry.GetValueString("1401147") == "N")
                {
                    //主欄
                    ClearQryCond(false);

                    //未成交單以明細方式逐筆顯示
                    panelDtl.TxCode = "VAOL0600";

                    gridDtl.Visible = true;
                    gridOMDtl.Visible = false;
                }
                else
                {
                    //期交稅
                    ClearQryCond(true);

                    //組合單以明細方式逐筆顯示
                    panelDtl.TxCode = "VAML0600";

                    gridDtl.Visible = false;
                    gridOMDtl.Visible = true;
                }

                return;
            }
        }

        /// <summary>
        /// 查詢條件重新定義,主欄
        /// </summary>
        /// <param name="bOM">是否為OMDtl查到的欄空白</param>
        private void ClearQryCond(bool bOM)
        {
            panelDtl.TxKey = gridDtl.FunctionKey;
            panelDtl.SetValue("1401159", 0);
            panelDtl.SetValue("35", 0);

            if (bOM)
            {
                panelDtl.SetValue("65", "");
            }
        }

        #region "gridOMDtl中所有方法"

        private void gridOMDtl_onCellClickExec(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
        }

        private void gridOMDtl_onUserPaintContent(TAxTable aSender, Graphics grp, Rectangle rect, DataGridViewCell cell, DataGridViewCellState cellState)
        {
            //先以流水號來區分
            //因為組合單有抵銷的情況,所以即使流水號不同,但是委託書號相同了,流水號仍要判斷

            //判斷組合單方向為何
            if (this.panelDtl.GetValue("1401147") == "Y")
            {
                strCommName1 = gridOMDtl["colOMCommName1", cell.RowIndex].Value.ToString();
                strCommName2 = gridOMDtl["colOMCommName2", cell.RowIndex].Value.ToString();
                strMon = gridOMDtl["colOMMon1", cell.RowIndex].Value.ToString();

                if (strCommName1.Trim() != "")
                {
                    if (gridOMDtl["colOMStrike1", cell.RowIndex].Value.ToString() != "")
                        strStrike = Convert.ToDecimal(gridOMDtl["colOMStrike1", cell.RowIndex].Value.ToString()).ToString("0,0.00");

                    strCP = gridOMDtl["colOMCP1", cell.RowIndex].Value.ToString();
                }
                else//若無o33,0034相關資訊
                {                  
                    strMon = "";
                    strStrike = "";
                    strCP = "";
                }          
            }
            else
            {
                strCommName1 = gridOMDtl["colOMCommName1", cell.RowIndex].Value.ToString();
                strMon = gridOMDtl["colOMMon1", cell.RowIndex].Value.ToString();

                if (strCommName1.Trim() != "")
                {
                    if (gridOMDtl["colOMStrike1", cell.RowIndex].Value.ToString() != "")
                        strStrike = Convert.ToDecimal(gridOMDtl["colOMStrike1", cell.RowIndex].Value.ToString()).ToString("0,0.00");

                    strCP = gridOMDtl["colOMCP1", cell.RowIndex].Value.ToString();
                }
                else//若無o33,0034相關資訊
                {
                    strMon = "";
                    strStrike = "";
                    strCP = "";
                }
            }

            //刷新續接的委託
            if ( (cell.RowIndex != 1) && (cell.RowIndex!=0) && (aSender["colOMOseq1", rect.Y].Text ==
                aSender["colOMOseq1", rect.Y - rect.Height].Text) &&
               ((aSender["colOMDSeq1", rect.Y].Text == aSender["colOMDSeq1", rect.Y - rect.Height].Text)
               && (aSender["colOMSSeq1", rect.Y].Text == aSender["colOMSSeq1", rect.Y - rect.Height].Text)) &&
               (aSender["colOMCommType", rect.Y].Text == aSender["colOMCommType", rect.Y - rect.Height].Text) &&
               (strCommName1 == "") && (strCommName2 == "") && (strMon == "") && (strStrike == "") &&
               (strCP == "")) //商品名稱需相同,否則保留顯示單號
            {
                aSender["colOMBhno", rect.Y].Style.ForeColor = aSender["colOMBhno", rect.Y - rect.Height].Style.ForeColor;
                aSender["colOMBhno", rect.Y].Style.BackColor = aSender["colOMBhno", rect.Y - rect.Height].Style.BackColor;
                aSender["colOMAcno", rect.Y].Style.ForeColor = aSender["colOMAcno", rect.Y - rect.Height].Style.ForeColor;
                aSender["colOMAcno", rect.Y].Style.BackColor = aSender["colOMAcno", rect.Y - rect.Height].Style.BackColor; 
                aSender["colOMExch", rect.Y].Style.ForeColor = aSender["colOMExch", rect.Y - rect.Height].Style.ForeColor;
                aSender["colOMExch", rect.Y].Style.BackColor = aSender["colOMExch", rect.Y - rect.Height].Style.BackColor;
                aSender["colOMCombineDate", rect.Y].Style.ForeColor = aSender["colOMCombineDate", rect.Y - rect.Height].Style.ForeColor;
                aSender["colOMCombineDate", rect.Y].Style.BackColor = aSender["colOMCombineDate", rect.Y - rect.Height].Style.BackColor;

                if ((aSender["colOMDDate1", rect.Y].Text == aSender["colOMDDate1", rect.Y - 50].Text) &&
                    (aSender["colOMOSeq1", rect.Y].Text == aSender["colOMOSeq1", rect.Y - 50].Text) &&
                    (aSender["colOMDSeq1", rect.Y].Text == aSender["colOMDSeq1", rect.Y - 50].Text) &&
                    (aSender["colOMSSeq1", rect.Y].Text == aSender["colOMSSeq1", rect.Y - 50].Text) &&
                    (aSender["colOMCommType", rect.Y].Text == aSender["colOMCommType", rect.Y - 50].Text) &&
                    (strCommName1 == "") && (strCommName2 == "") && (strMon == "") && (strStrike == "") &&
                    (strCP == "")) //商品名稱需相同,否則保留顯示單號
                {
                    aSender["colOMDDate1", rect.Y].Value = "";
                    aSender["colOMOSeq1", rect.Y].Value = "";
                    aSender["colOMDSeq1", rect.Y].Value = "";
                    aSender["colOMSSeq1", rect.Y].Value = "";
                }

                if ((aSender["colOMDDate2", rect.Y].Text == aSender["colOMDDate2", rect.Y - 50].Text) &&
                    (aSender["colOMOSeq2", rect.Y].Text == aSender["colOMOSeq2", rect.Y - 50].Text) &&
                    (aSender["colOMDSeq2", rect.Y].Text == aSender["colOMDSeq2", rect.Y - 50].Text) &&
                    (aSender["colOMSSeq2", rect.Y].Text == aSender["colOMSSeq2", rect.Y - 50].Text) &&
                    (aSender["colOMCommType", rect.Y].Text == aSender["colOMCommType", rect.Y - 50].Text) &&
                    (strCommName1 == "") && (strCommName2 == "") && (strMon == "") && (strStrike == "") &&
                    (strCP == "")) //商品名稱需相同,否則保留顯示單號
                {
                    aSender["colOMDDate2", rect.Y].Value = "";
                    aSender["colOMOSeq2", rect.Y].Value = "";
                    aSender["colOMDSeq2", rect.Y].Value = "";
                    aSender["colOMSSeq2", rect.Y].Value = "";
                }
            }
            else
            {                   
                //清除奇偶行 colors
                aSender["colOMBhno", rect.Y].Style.ForeColor = aSender["colOMBhno", rect.Y + rect.Height].Style.ForeColor;
                aSender["colOMBhno", rect.Y].Style.BackColor = aSender["colOMBhno", rect.Y + rect.Height].Style.BackColor;
                aSender["colOMAcno", rect.Y].Style.ForeColor = aSender["colOMAcno", rect.Y + rect.Height].Style.ForeColor;
                aSender["colOMAcno", rect.Y].Style.BackColor = aSender["colOMAcno", rect.Y + rect.Height].Style.BackColor;
                aSender["colOMExch", rect.Y].Style.ForeColor = aSender["colOMExch", rect.Y + rect.Height].Style.ForeColor;
                aSender["colOMExch", rect.Y].Style.BackColor = aSender["colOMExch", rect.Y + rect.Height].Style.BackColor;
                aSender["colOMCombineDate", rect.Y].Style.ForeColor = aSender["colOMCombineDate", rect.Y + rect.Height].Style.ForeColor;
                aSender["colOMCombineDate", rect.Y].Style.BackColor = aSender["colOMCombineDate", rect.Y + rect.Height].Style.BackColor;             
            }
        }

        #endregion
#endif

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo1 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo2 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo3 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo4 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo5 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo6 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo7 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo8 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo9 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo10 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo11 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo12 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo13 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo14 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo15 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo16 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo17 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo18 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo19 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo20 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo21 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo22 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo23 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo24 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo25 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo26 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo27 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo28 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo29 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo30 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            RalvoTia.FTbCell fTbCell1 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell2 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell3 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell4 = new RalvoTia.FTbCell();
            RalvoTia.FTbColumn fTbColumn1 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn2 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn3 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn4 = new RalvoTia.FTbColumn();
            RalvoTia.FTbRow fTbRow1 = new RalvoTia.FTbRow();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo31 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo32 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo33 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo34 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo35 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo36 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo37 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo38 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo39 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo40 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo41 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo42 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo43 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo44 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo45 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo46 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo47 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo48 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo49 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo50 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo51 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo52 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo53 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo54 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo55 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo56 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo57 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo58 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo59 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo60 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo61 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo62 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo63 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo64 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo65 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo66 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo67 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo68 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo69 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo70 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo71 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo72 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo73 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo74 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo75 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo76 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo77 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo78 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo79 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo80 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo81 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo82 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo83 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Detail));
            this.panelDtl = new TorneNex.TAxPanel();
            this.gridDtl = new RalvoTia.TAxGrid();
            this.colOffset = new RalvoTia.TAxGridExButtonColumn();
            this.colBhno = new RalvoTia.TAxGridTextBoxColumn();
            this.colAcno = new RalvoTia.TAxGridTextBoxColumn();
            this.colExch = new RalvoTia.TAxGridTextBoxColumn();
            this.colDDate = new RalvoTia.TAxGridTextBoxColumn();
            this.colOSeq = new RalvoTia.TAxGridTextBoxColumn();
            this.colDSeq = new RalvoTia.TAxGridTextBoxColumn();
            this.colSSeq = new RalvoTia.TAxGridTextBoxColumn();
            this.colCommType = new RalvoTia.TAxGridTextBoxColumn();
            this.colBS = new RalvoTia.TAxGridTextBoxColumn();
            this.colBSName = new RalvoTia.TAxGridTextBoxColumn();
            this.colComm = new RalvoTia.TAxGridTextBoxColumn();
            this.colCommName = new RalvoTia.TAxGridTextBoxColumn();
            this.colMon = new RalvoTia.TAxGridTextBoxColumn();
            this.colStrike = new RalvoTia.TAxGridTextBoxColumn();
            this.colCP = new RalvoTia.TAxGridTextBoxColumn();
            this.colQty = new RalvoTia.TAxGridTextBoxColumn();
            this.colWQty = new RalvoTia.TAxGridTextBoxColumn();
            this.colDT = new RalvoTia.TAxGridTextBoxColumn();
            this.colDPrc = new RalvoTia.TAxGridTextBoxColumn();
            this.colSettPrc = new RalvoTia.TAxGridTextBoxColumn();
            this.colMPrc = new RalvoTia.TAxGridTextBoxColumn();
            this.colA = new RalvoTia.TAxGridTextBoxColumn();
            this.colRoyalty = new RalvoTia.TAxGridTextBoxColumn();
            this.colMValue = new RalvoTia.TAxGridTextBoxColumn();
            this.colCurrency = new RalvoTia.TAxGridTextBoxColumn();
            this.colProfit = new RalvoTia.TAxGridTextBoxColumn();
            this.colExchCode = new RalvoTia.TAxGridTextBoxColumn();
            this.colMixQuan = new RalvoTia.TAxGridTextBoxColumn();
            this.colCM001290 = new RalvoTia.TAxGridTextBoxColumn();
            this.tbState = new RalvoTia.TAxTable();
            this.inReq = new RalvoTia.TAxLabel();
            this.gridOMDtl = new RalvoTia.TAxGrid();
            this.btnRefresh = new RalvoTia.TAxButton();
            this.labAccName = new RalvoTia.TAxLabel();
            this.labAcno = new RalvoTia.TAxLabel();
            this.colOMOffset = new RalvoTia.TAxGridExButtonColumn();
            this.colOMBhno = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMAcno = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMExch = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMCombineDate = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMBSName = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMCommName = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMQty = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMDPrc = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMMPrc = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMA = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMDDate1 = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMOSeq1 = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMDSeq1 = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMSSeq1 = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMDDate2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMOSeq2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMDSeq2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMSSeq2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMCommType = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMBS = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMCommType1 = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMBS1 = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMCommName1 = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMMon1 = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMStrike1 = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMCP1 = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMQty1 = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMCommType2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMBS2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMCommName2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMMon2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMStrike2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMCP2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMQty2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMDQty = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMWQty = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMDPrc1 = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMDPrc2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMMPrc1 = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMMPrc2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMSettPrc1 = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMSettPrc2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMCurrency = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMA1 = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMA2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMRoyalty = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMMValue = new RalvoTia.TAxGridTextBoxColumn();
            this.colOMProfit = new RalvoTia.TAxGridTextBoxColumn();
            this.colMixQuan1 = new RalvoTia.TAxGridTextBoxColumn();
            this.colMixQuan2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colCM001290_1 = new RalvoTia.TAxGridTextBoxColumn();
            this.colCM0012902 = new RalvoTia.TAxGridTextBoxColumn();
            this.panelDtl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOMDtl)).BeginInit();
            this.SuspendLayout();
            // 
            // panelDtl
            // 
            this.panelDtl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDtl.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.panelDtl.BackColorIndex = HTSColorIndex.Background;
            this.panelDtl.Controls.Add(this.gridDtl);
            this.panelDtl.Controls.Add(this.tbState);
            this.panelDtl.Controls.Add(this.inReq);
            this.panelDtl.Controls.Add(this.gridOMDtl);
            this.panelDtl.Controls.Add(this.btnRefresh);
            this.panelDtl.Controls.Add(this.labAccName);
            this.panelDtl.Controls.Add(this.labAcno);
            this.panelDtl.ForeColorIndex = HTSColorIndex.None;
            this.panelDtl.Location = new System.Drawing.Point(2, 2);
            this.panelDtl.Margin = new System.Windows.Forms.Padding(0);
            this.panelDtl.Name = "panelDtl";
            this.panelDtl.ProxyProp = 0;
            this.panelDtl.RTSUpdateInterval = 50;
            this.panelDtl.Size = new System.Drawing.Size(930, 252);
            this.panelDtl.SysPalette = true;
            this.panelDtl.TabIndex = 1;
            this.panelDtl.TxCode = "vaho0600";
            this.panelDtl.TxKey = ((byte)(0));
            this.panelDtl.TxPath = HTSTxPath.Normal;
            this.panelDtl.TxState = ((byte)(2));
            this.panelDtl.onAfterTxReceive += new TorneNex.eventTxTransaction(this.panelDtl_onAfterTxReceive);
            // 
            // gridDtl
            // 
            this.gridDtl.AllowUserToAddRows = false;
            this.gridDtl.AllowUserToDeleteRows = false;
            this.gridDtl.AllowUserToOrderColumns = true;
            this.gridDtl.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.gridDtl.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridDtl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDtl.AutoZoom = false;
            this.gridDtl.BackColorIndex = HTSColorIndex.Background;
            this.gridDtl.BackgroundColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.gridDtl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridDtl.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridDtl.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.gridDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(0, 0, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridDtl.ColumnHeadersHeight = 24;
            this.gridDtl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOffset,
            this.colBhno,
            this.colAcno,
            this.colExch,
            this.colDDate,
            this.colOSeq,
            this.colDSeq,
            this.colSSeq,
            this.colCommType,
            this.colBS,
            this.colBSName,
            this.colComm,
            this.colCommName,
            this.colMon,
            this.colStrike,
            this.colCP,
            this.colQty,
            this.colWQty,
            this.colDT,
            this.colDPrc,
            this.colSettPrc,
            this.colMPrc,
            this.colA,
            this.colRoyalty,
            this.colMValue,
            this.colCurrency,
            this.colProfit,
            this.colExchCode,
            this.colMixQuan,
            this.colCM001290});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(0, 0, 128);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridDtl.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridDtl.EnableHeadersVisualStyles = false;
            this.gridDtl.EvenRowBackColorIndex = HTSColorIndex.EvenRowBackground;
            this.gridDtl.FieldSettingExtName = "";
            this.gridDtl.FillColumnsSize = true;
            this.gridDtl.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridDtl.GridColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.gridDtl.HeadBackColorIndex = HTSColorIndex.HeadBackground;
            this.gridDtl.HeadForeColorIndex = HTSColorIndex.Title;
            this.gridDtl.KeepPrevPage = false;
            this.gridDtl.Location = new System.Drawing.Point(0, 24);
            this.gridDtl.Margin = new System.Windows.Forms.Padding(0);
            this.gridDtl.MaxRows = 30;
            this.gridDtl.MergeHeader.RowCount = 1;
            this.gridDtl.MultiSelect = false;
            this.gridDtl.Name = "gridDtl";
            this.gridDtl.OddRowBackColorIndex = HTSColorIndex.OddRowBackground;
            this.gridDtl.PageScroll = false;
            this.gridDtl.PageUpReSend = true;
            this.gridDtl.RowHeadersVisible = false;
            this.gridDtl.RowHeadersWidth = 51;
            this.gridDtl.RowTemplate.Height = 24;
            this.gridDtl.RtsShowyMode = HTSRtsShowyMode.Normal;
            this.gridDtl.RtsSymbolCode = "";
            this.gridDtl.RtsUpdateMode = HTSRtsMode.Update;
            this.gridDtl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridDtl.SelectionStyle = HTSSelectionStyle.Highlight;
            this.gridDtl.Size = new System.Drawing.Size(930, 200);
            this.gridDtl.SortColName = "";
            this.gridDtl.SortDir = ((byte)(0));
            this.gridDtl.TabIndex = 0;
            this.gridDtl.TxId = "";
            this.gridDtl.TxIOSeqNo = 2;
            this.gridDtl.TxMode = HTSTxMode.From0040;
            this.gridDtl.VisibleRows = 30;
            this.gridDtl.onCellClickExec += new RalvoTia.TAxGrid.eventCellClickExec(this.gridDtl_onCellClickExec);
            // 
            // colOffset
            // 
            this.colOffset.BackColorIndex = HTSColorIndex.None;
            this.colOffset.BaseFont = baseFontInfo1;
            this.colOffset.ButtonText = "平倉";
            this.colOffset.EditAttribute = 0;
            this.colOffset.ForeColorIndex = HTSColorIndex.None;
            this.colOffset.Frozen = true;
            this.colOffset.HeaderImage = null;
            this.colOffset.HeaderText = "平倉";
            this.colOffset.MinimumWidth = 6;
            this.colOffset.Name = "colOffset";
            this.colOffset.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOffset.Width = 44;
            this.colOffset.WidthEx = 40;
            // 
            // colBhno
            // 
            this.colBhno.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colBhno.Attributes = ((ulong)(0ul));
            this.colBhno.BackColorIndex = HTSColorIndex.None;
            this.colBhno.BaseFont = baseFontInfo2;
            this.colBhno.EditAttribute = 0;
            this.colBhno.ExcelHeaderText = "";
            this.colBhno.Filter = "";
            this.colBhno.ForeColorIndex = HTSColorIndex.None;
            this.colBhno.HeaderImage = null;
            this.colBhno.HeaderText = "分公司";
            this.colBhno.MinimumWidth = 6;
            this.colBhno.Name = "colBhno";
            this.colBhno.ReadOnly = true;
            this.colBhno.RtsCode = false;
            this.colBhno.Skip = false;
            this.colBhno.TxId = "";
            this.colBhno.TxIdMulti = "";
            this.colBhno.TxLength = 3;
            this.colBhno.Visible = false;
            this.colBhno.Width = 71;
            // 
            // colAcno
            // 
            this.colAcno.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colAcno.Attributes = ((ulong)(0ul));
            this.colAcno.BackColorIndex = HTSColorIndex.None;
            this.colAcno.BaseFont = baseFontInfo3;
            this.colAcno.EditAttribute = 0;
            this.colAcno.ExcelHeaderText = "";
            this.colAcno.Filter = "";
            this.colAcno.ForeColorIndex = HTSColorIndex.None;
            this.colAcno.HeaderImage = null;
            this.colAcno.HeaderText = "帳號";
            this.colAcno.MinimumWidth = 6;
            this.colAcno.Name = "colAcno";
            this.colAcno.ReadOnly = true;
            this.colAcno.RtsCode = false;
            this.colAcno.Skip = false;
            this.colAcno.TxId = "";
            this.colAcno.TxIdMulti = "";
            this.colAcno.TxLength = 7;
            this.colAcno.Visible = false;
            this.colAcno.Width = 55;
            // 
            // colExch
            // 
            this.colExch.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colExch.Attributes = ((ulong)(0ul));
            this.colExch.BackColorIndex = HTSColorIndex.None;
            this.colExch.BaseFont = baseFontInfo4;
            this.colExch.EditAttribute = 0;
            this.colExch.ExcelHeaderText = "";
            this.colExch.Filter = "";
            this.colExch.ForeColorIndex = HTSColorIndex.None;
            this.colExch.HeaderImage = null;
            this.colExch.HeaderText = "交易所代號";
            this.colExch.MinimumWidth = 6;
            this.colExch.Name = "colExch";
            this.colExch.ReadOnly = true;
            this.colExch.RtsCode = false;
            this.colExch.Skip = false;
            this.colExch.TxId = "";
            this.colExch.TxIdMulti = "";
            this.colExch.TxLength = 6;
            this.colExch.Visible = false;
            this.colExch.Width = 102;
            // 
            // colDDate
            // 
            this.colDDate.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colDDate.Attributes = ((ulong)(0ul));
            this.colDDate.BackColorIndex = HTSColorIndex.None;
            this.colDDate.BaseFont = baseFontInfo5;
            this.colDDate.EditAttribute = 0;
            this.colDDate.ExcelHeaderText = "";
            this.colDDate.Filter = "";
            this.colDDate.ForeColorIndex = HTSColorIndex.None;
            this.colDDate.HeaderImage = null;
            this.colDDate.HeaderText = "成交日期";
            this.colDDate.MinimumWidth = 6;
            this.colDDate.Name = "colDDate";
            this.colDDate.ReadOnly = true;
            this.colDDate.RtsCode = false;
            this.colDDate.Skip = false;
            this.colDDate.TxId = "";
            this.colDDate.TxIdMulti = "";
            this.colDDate.TxLength = 8;
            this.colDDate.Visible = false;
            this.colDDate.Width = 86;
            // 
            // colOSeq
            // 
            this.colOSeq.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOSeq.Attributes = ((ulong)(0ul));
            this.colOSeq.BackColorIndex = HTSColorIndex.None;
            this.colOSeq.BaseFont = baseFontInfo6;
            this.colOSeq.EditAttribute = 0;
            this.colOSeq.ExcelHeaderText = "";
            this.colOSeq.Filter = "";
            this.colOSeq.ForeColorIndex = HTSColorIndex.None;
            this.colOSeq.HeaderImage = null;
            this.colOSeq.HeaderText = "委託編號";
            this.colOSeq.MinimumWidth = 6;
            this.colOSeq.Name = "colOSeq";
            this.colOSeq.ReadOnly = true;
            this.colOSeq.RtsCode = false;
            this.colOSeq.Skip = false;
            this.colOSeq.TxId = "";
            this.colOSeq.TxIdMulti = "";
            this.colOSeq.TxLength = 6;
            this.colOSeq.Visible = false;
            this.colOSeq.Width = 86;
            // 
            // colDSeq
            // 
            this.colDSeq.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colDSeq.Attributes = ((ulong)(0ul));
            this.colDSeq.BackColorIndex = HTSColorIndex.None;
            this.colDSeq.BaseFont = baseFontInfo7;
            this.colDSeq.EditAttribute = 0;
            this.colDSeq.ExcelHeaderText = "";
            this.colDSeq.Filter = "";
            this.colDSeq.ForeColorIndex = HTSColorIndex.None;
            this.colDSeq.HeaderImage = null;
            this.colDSeq.HeaderText = "成交序號";
            this.colDSeq.MinimumWidth = 6;
            this.colDSeq.Name = "colDSeq";
            this.colDSeq.ReadOnly = true;
            this.colDSeq.RtsCode = false;
            this.colDSeq.Skip = false;
            this.colDSeq.TxId = "";
            this.colDSeq.TxIdMulti = "";
            this.colDSeq.TxLength = 10;
            this.colDSeq.Visible = false;
            this.colDSeq.Width = 86;
            // 
            // colSSeq
            // 
            this.colSSeq.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colSSeq.Attributes = ((ulong)(0ul));
            this.colSSeq.BackColorIndex = HTSColorIndex.None;
            this.colSSeq.BaseFont = baseFontInfo8;
            this.colSSeq.EditAttribute = 0;
            this.colSSeq.ExcelHeaderText = "";
            this.colSSeq.Filter = "";
            this.colSSeq.ForeColorIndex = HTSColorIndex.None;
            this.colSSeq.HeaderImage = null;
            this.colSSeq.HeaderText = "拆單序號";
            this.colSSeq.MinimumWidth = 6;
            this.colSSeq.Name = "colSSeq";
            this.colSSeq.ReadOnly = true;
            this.colSSeq.RtsCode = false;
            this.colSSeq.Skip = false;
            this.colSSeq.TxId = "";
            this.colSSeq.TxIdMulti = "";
            this.colSSeq.TxLength = 3;
            this.colSSeq.Visible = false;
            this.colSSeq.Width = 86;
            // 
            // colCommType
            // 
            this.colCommType.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colCommType.Attributes = ((ulong)(0ul));
            this.colCommType.BackColorIndex = HTSColorIndex.None;
            this.colCommType.BaseFont = baseFontInfo9;
            this.colCommType.EditAttribute = 0;
            this.colCommType.ExcelHeaderText = "";
            this.colCommType.Filter = "";
            this.colCommType.ForeColorIndex = HTSColorIndex.None;
            this.colCommType.HeaderImage = null;
            this.colCommType.HeaderText = "商品別";
            this.colCommType.MinimumWidth = 6;
            this.colCommType.Name = "colCommType";
            this.colCommType.ReadOnly = true;
            this.colCommType.RtsCode = false;
            this.colCommType.Skip = false;
            this.colCommType.TxId = "";
            this.colCommType.TxIdMulti = "";
            this.colCommType.TxLength = 1;
            this.colCommType.Visible = false;
            this.colCommType.Width = 71;
            // 
            // colBS
            // 
            this.colBS.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colBS.Attributes = ((ulong)(0ul));
            this.colBS.BackColorIndex = HTSColorIndex.None;
            this.colBS.BaseFont = baseFontInfo10;
            this.colBS.EditAttribute = 0;
            this.colBS.ExcelHeaderText = "";
            this.colBS.Filter = "";
            this.colBS.ForeColorIndex = HTSColorIndex.None;
            this.colBS.HeaderImage = null;
            this.colBS.HeaderText = "買賣別";
            this.colBS.MinimumWidth = 6;
            this.colBS.Name = "colBS";
            this.colBS.ReadOnly = true;
            this.colBS.RtsCode = false;
            this.colBS.Skip = false;
            this.colBS.TxId = "";
            this.colBS.TxIdMulti = "";
            this.colBS.TxLength = 1;
            this.colBS.Visible = false;
            this.colBS.Width = 71;
            // 
            // colBSName
            // 
            this.colBSName.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colBSName.Attributes = ((ulong)(8ul));
            this.colBSName.BackColorIndex = HTSColorIndex.None;
            this.colBSName.BaseFont = baseFontInfo11;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colBSName.DefaultCellStyle = dataGridViewCellStyle4;
            this.colBSName.EditAttribute = 0;
            this.colBSName.ExcelHeaderText = "";
            this.colBSName.Filter = "";
            this.colBSName.ForeColorIndex = HTSColorIndex.None;
            this.colBSName.HeaderImage = null;
            this.colBSName.HeaderText = "買賣別";
            this.colBSName.MinimumWidth = 6;
            this.colBSName.Name = "colBSName";
            this.colBSName.ReadOnly = true;
            this.colBSName.RtsCode = false;
            this.colBSName.Skip = false;
            this.colBSName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBSName.TxId = "";
            this.colBSName.TxIdMulti = "";
            this.colBSName.TxLength = 4;
            this.colBSName.Width = 67;
            // 
            // colComm
            // 
            this.colComm.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colComm.Attributes = ((ulong)(0ul));
            this.colComm.BackColorIndex = HTSColorIndex.None;
            this.colComm.BaseFont = baseFontInfo12;
            this.colComm.EditAttribute = 0;
            this.colComm.ExcelHeaderText = "";
            this.colComm.Filter = "";
            this.colComm.ForeColorIndex = HTSColorIndex.None;
            this.colComm.HeaderImage = null;
            this.colComm.HeaderText = "商品代號";
            this.colComm.MinimumWidth = 6;
            this.colComm.Name = "colComm";
            this.colComm.ReadOnly = true;
            this.colComm.RtsCode = false;
            this.colComm.Skip = false;
            this.colComm.TxId = "";
            this.colComm.TxIdMulti = "";
            this.colComm.TxLength = 20;
            this.colComm.Visible = false;
            this.colComm.Width = 86;
            // 
            // colCommName
            // 
            this.colCommName.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colCommName.Attributes = ((ulong)(0ul));
            this.colCommName.BackColorIndex = HTSColorIndex.None;
            this.colCommName.BaseFont = baseFontInfo13;
            this.colCommName.EditAttribute = 0;
            this.colCommName.ExcelHeaderText = "";
            this.colCommName.Filter = "";
            this.colCommName.ForeColorIndex = HTSColorIndex.None;
            this.colCommName.HeaderImage = null;
            this.colCommName.HeaderText = "商品";
            this.colCommName.MinimumWidth = 6;
            this.colCommName.Name = "colCommName";
            this.colCommName.ReadOnly = true;
            this.colCommName.RtsCode = false;
            this.colCommName.Skip = false;
            this.colCommName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCommName.TxId = "";
            this.colCommName.TxIdMulti = "";
            this.colCommName.TxLength = 22;
            this.colCommName.Width = 51;
            // 
            // colMon
            // 
            this.colMon.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colMon.Attributes = ((ulong)(0ul));
            this.colMon.BackColorIndex = HTSColorIndex.None;
            this.colMon.BaseFont = baseFontInfo14;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colMon.DefaultCellStyle = dataGridViewCellStyle5;
            this.colMon.EditAttribute = 0;
            this.colMon.ExcelHeaderText = "";
            this.colMon.Filter = "";
            this.colMon.ForeColorIndex = HTSColorIndex.None;
            this.colMon.HeaderImage = null;
            this.colMon.HeaderText = "月份";
            this.colMon.MinimumWidth = 6;
            this.colMon.Name = "colMon";
            this.colMon.ReadOnly = true;
            this.colMon.RtsCode = false;
            this.colMon.Skip = false;
            this.colMon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMon.TxId = "";
            this.colMon.TxIdMulti = "";
            this.colMon.TxLength = 6;
            this.colMon.Width = 50;
            // 
            // colStrike
            // 
            this.colStrike.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colStrike.Attributes = ((ulong)(0ul));
            this.colStrike.BackColorIndex = HTSColorIndex.None;
            this.colStrike.BaseFont = baseFontInfo15;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colStrike.DefaultCellStyle = dataGridViewCellStyle6;
            this.colStrike.EditAttribute = 0;
            this.colStrike.ExcelHeaderText = "";
            this.colStrike.Filter = "";
            this.colStrike.ForeColorIndex = HTSColorIndex.None;
            this.colStrike.HeaderImage = null;
            this.colStrike.HeaderText = "履約價";
            this.colStrike.MinimumWidth = 6;
            this.colStrike.Name = "colStrike";
            this.colStrike.ReadOnly = true;
            this.colStrike.RtsCode = false;
            this.colStrike.Skip = false;
            this.colStrike.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colStrike.TxId = "";
            this.colStrike.TxIdMulti = "";
            this.colStrike.TxLength = 10;
            this.colStrike.Width = 66;
            // 
            // colCP
            // 
            this.colCP.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colCP.Attributes = ((ulong)(0ul));
            this.colCP.BackColorIndex = HTSColorIndex.None;
            this.colCP.BaseFont = baseFontInfo16;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colCP.DefaultCellStyle = dataGridViewCellStyle7;
            this.colCP.EditAttribute = 0;
            this.colCP.ExcelHeaderText = "";
            this.colCP.Filter = "";
            this.colCP.ForeColorIndex = HTSColorIndex.None;
            this.colCP.HeaderImage = null;
            this.colCP.HeaderText = "C/P";
            this.colCP.MinimumWidth = 6;
            this.colCP.Name = "colCP";
            this.colCP.ReadOnly = true;
            this.colCP.RtsCode = false;
            this.colCP.Skip = false;
            this.colCP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCP.TxId = "";
            this.colCP.TxIdMulti = "";
            this.colCP.TxLength = 1;
            this.colCP.Width = 46;
            // 
            // colQty
            // 
            this.colQty.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colQty.Attributes = ((ulong)(1ul));
            this.colQty.BackColorIndex = HTSColorIndex.None;
            this.colQty.BaseFont = baseFontInfo17;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colQty.DefaultCellStyle = dataGridViewCellStyle8;
            this.colQty.EditAttribute = 0;
            this.colQty.ExcelHeaderText = "";
            this.colQty.Filter = "";
            this.colQty.ForeColorIndex = HTSColorIndex.None;
            this.colQty.HeaderImage = null;
            this.colQty.HeaderText = "口數";
            this.colQty.MinimumWidth = 6;
            this.colQty.Name = "colQty";
            this.colQty.ReadOnly = true;
            this.colQty.RtsCode = false;
            this.colQty.Skip = false;
            this.colQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colQty.TxId = "";
            this.colQty.TxIdMulti = "";
            this.colQty.TxLength = 5;
            this.colQty.Width = 50;
            // 
            // colWQty
            // 
            this.colWQty.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colWQty.Attributes = ((ulong)(0ul));
            this.colWQty.BackColorIndex = HTSColorIndex.None;
            this.colWQty.BaseFont = baseFontInfo18;
            this.colWQty.EditAttribute = 0;
            this.colWQty.ExcelHeaderText = "";
            this.colWQty.Filter = "";
            this.colWQty.ForeColorIndex = HTSColorIndex.None;
            this.colWQty.HeaderImage = null;
            this.colWQty.HeaderText = "剩餘";
            this.colWQty.MinimumWidth = 6;
            this.colWQty.Name = "colWQty";
            this.colWQty.ReadOnly = true;
            this.colWQty.RtsCode = false;
            this.colWQty.Skip = false;
            this.colWQty.TxId = "";
            this.colWQty.TxIdMulti = "";
            this.colWQty.TxLength = 5;
            this.colWQty.Visible = false;
            this.colWQty.Width = 55;
            // 
            // colDT
            // 
            this.colDT.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colDT.Attributes = ((ulong)(0ul));
            this.colDT.BackColorIndex = HTSColorIndex.None;
            this.colDT.BaseFont = baseFontInfo19;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDT.DefaultCellStyle = dataGridViewCellStyle9;
            this.colDT.EditAttribute = 0;
            this.colDT.ExcelHeaderText = "";
            this.colDT.Filter = "";
            this.colDT.ForeColorIndex = HTSColorIndex.None;
            this.colDT.HeaderImage = null;
            this.colDT.HeaderText = "當沖";
            this.colDT.MinimumWidth = 6;
            this.colDT.Name = "colDT";
            this.colDT.ReadOnly = true;
            this.colDT.RtsCode = false;
            this.colDT.Skip = false;
            this.colDT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDT.TxId = "";
            this.colDT.TxIdMulti = "";
            this.colDT.TxLength = 1;
            this.colDT.Width = 50;
            // 
            // colDPrc
            // 
            this.colDPrc.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colDPrc.Attributes = ((ulong)(1ul));
            this.colDPrc.BackColorIndex = HTSColorIndex.None;
            this.colDPrc.BaseFont = baseFontInfo20;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDPrc.DefaultCellStyle = dataGridViewCellStyle10;
            this.colDPrc.EditAttribute = 0;
            this.colDPrc.ExcelHeaderText = "";
            this.colDPrc.Filter = "";
            this.colDPrc.ForeColorIndex = HTSColorIndex.None;
            this.colDPrc.HeaderImage = null;
            this.colDPrc.HeaderText = "成交價";
            this.colDPrc.MinimumWidth = 6;
            this.colDPrc.Name = "colDPrc";
            this.colDPrc.ReadOnly = true;
            this.colDPrc.RtsCode = false;
            this.colDPrc.Skip = false;
            this.colDPrc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDPrc.TxId = "";
            this.colDPrc.TxIdMulti = "";
            this.colDPrc.TxLength = 8;
            this.colDPrc.Width = 66;
            // 
            // colSettPrc
            // 
            this.colSettPrc.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colSettPrc.Attributes = ((ulong)(1ul));
            this.colSettPrc.BackColorIndex = HTSColorIndex.None;
            this.colSettPrc.BaseFont = baseFontInfo21;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colSettPrc.DefaultCellStyle = dataGridViewCellStyle11;
            this.colSettPrc.EditAttribute = 0;
            this.colSettPrc.ExcelHeaderText = "";
            this.colSettPrc.Filter = "";
            this.colSettPrc.ForeColorIndex = HTSColorIndex.None;
            this.colSettPrc.HeaderImage = null;
            this.colSettPrc.HeaderText = "結算價";
            this.colSettPrc.MinimumWidth = 6;
            this.colSettPrc.Name = "colSettPrc";
            this.colSettPrc.ReadOnly = true;
            this.colSettPrc.RtsCode = false;
            this.colSettPrc.Skip = false;
            this.colSettPrc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSettPrc.TxId = "";
            this.colSettPrc.TxIdMulti = "";
            this.colSettPrc.TxLength = 8;
            this.colSettPrc.Visible = false;
            this.colSettPrc.Width = 60;
            // 
            // colMPrc
            // 
            this.colMPrc.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colMPrc.Attributes = ((ulong)(1ul));
            this.colMPrc.BackColorIndex = HTSColorIndex.None;
            this.colMPrc.BaseFont = baseFontInfo22;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colMPrc.DefaultCellStyle = dataGridViewCellStyle12;
            this.colMPrc.EditAttribute = 0;
            this.colMPrc.ExcelHeaderText = "";
            this.colMPrc.Filter = "";
            this.colMPrc.ForeColorIndex = HTSColorIndex.None;
            this.colMPrc.HeaderImage = null;
            this.colMPrc.HeaderText = "市價";
            this.colMPrc.MinimumWidth = 6;
            this.colMPrc.Name = "colMPrc";
            this.colMPrc.ReadOnly = true;
            this.colMPrc.RtsCode = false;
            this.colMPrc.Skip = false;
            this.colMPrc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMPrc.TxId = "";
            this.colMPrc.TxIdMulti = "";
            this.colMPrc.TxLength = 8;
            this.colMPrc.Width = 50;
            // 
            // colA
            // 
            this.colA.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colA.Attributes = ((ulong)(0ul));
            this.colA.BackColorIndex = HTSColorIndex.None;
            this.colA.BaseFont = baseFontInfo23;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colA.DefaultCellStyle = dataGridViewCellStyle13;
            this.colA.EditAttribute = 0;
            this.colA.ExcelHeaderText = "";
            this.colA.Filter = "";
            this.colA.ForeColorIndex = HTSColorIndex.None;
            this.colA.HeaderImage = null;
            this.colA.HeaderText = "賺賠(點)";
            this.colA.MinimumWidth = 6;
            this.colA.Name = "colA";
            this.colA.ReadOnly = true;
            this.colA.RtsCode = false;
            this.colA.Skip = false;
            this.colA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colA.TxId = "";
            this.colA.TxIdMulti = "";
            this.colA.TxLength = 12;
            this.colA.Width = 76;
            // 
            // colRoyalty
            // 
            this.colRoyalty.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colRoyalty.Attributes = ((ulong)(1ul));
            this.colRoyalty.BackColorIndex = HTSColorIndex.None;
            this.colRoyalty.BaseFont = baseFontInfo24;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colRoyalty.DefaultCellStyle = dataGridViewCellStyle14;
            this.colRoyalty.EditAttribute = 0;
            this.colRoyalty.ExcelHeaderText = "";
            this.colRoyalty.Filter = "";
            this.colRoyalty.ForeColorIndex = HTSColorIndex.None;
            this.colRoyalty.HeaderImage = null;
            this.colRoyalty.HeaderText = "權利金收支";
            this.colRoyalty.MinimumWidth = 6;
            this.colRoyalty.Name = "colRoyalty";
            this.colRoyalty.ReadOnly = true;
            this.colRoyalty.RtsCode = false;
            this.colRoyalty.Skip = false;
            this.colRoyalty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRoyalty.TxId = "";
            this.colRoyalty.TxIdMulti = "";
            this.colRoyalty.TxLength = 12;
            this.colRoyalty.Width = 97;
            // 
            // colMValue
            // 
            this.colMValue.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colMValue.Attributes = ((ulong)(1ul));
            this.colMValue.BackColorIndex = HTSColorIndex.None;
            this.colMValue.BaseFont = baseFontInfo25;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colMValue.DefaultCellStyle = dataGridViewCellStyle15;
            this.colMValue.EditAttribute = 0;
            this.colMValue.ExcelHeaderText = "";
            this.colMValue.Filter = "";
            this.colMValue.ForeColorIndex = HTSColorIndex.None;
            this.colMValue.HeaderImage = null;
            this.colMValue.HeaderText = "總市值";
            this.colMValue.MinimumWidth = 6;
            this.colMValue.Name = "colMValue";
            this.colMValue.ReadOnly = true;
            this.colMValue.RtsCode = false;
            this.colMValue.Skip = false;
            this.colMValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMValue.TxId = "";
            this.colMValue.TxIdMulti = "";
            this.colMValue.TxLength = 12;
            this.colMValue.Width = 66;
            // 
            // colCurrency
            // 
            this.colCurrency.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colCurrency.Attributes = ((ulong)(0ul));
            this.colCurrency.BackColorIndex = HTSColorIndex.None;
            this.colCurrency.BaseFont = baseFontInfo26;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colCurrency.DefaultCellStyle = dataGridViewCellStyle16;
            this.colCurrency.EditAttribute = 0;
            this.colCurrency.ExcelHeaderText = "";
            this.colCurrency.Filter = "";
            this.colCurrency.ForeColorIndex = HTSColorIndex.None;
            this.colCurrency.HeaderImage = null;
            this.colCurrency.HeaderText = "幣別";
            this.colCurrency.MinimumWidth = 6;
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.ReadOnly = true;
            this.colCurrency.RtsCode = false;
            this.colCurrency.Skip = false;
            this.colCurrency.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCurrency.TxId = "";
            this.colCurrency.TxIdMulti = "";
            this.colCurrency.TxLength = 3;
            this.colCurrency.Width = 50;
            // 
            // colProfit
            // 
            this.colProfit.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colProfit.Attributes = ((ulong)(0ul));
            this.colProfit.BackColorIndex = HTSColorIndex.None;
            this.colProfit.BaseFont = baseFontInfo27;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colProfit.DefaultCellStyle = dataGridViewCellStyle17;
            this.colProfit.EditAttribute = 0;
            this.colProfit.ExcelHeaderText = "";
            this.colProfit.Filter = "";
            this.colProfit.ForeColorIndex = HTSColorIndex.None;
            this.colProfit.HeaderImage = null;
            this.colProfit.HeaderText = "未平倉損益";
            this.colProfit.MinimumWidth = 6;
            this.colProfit.Name = "colProfit";
            this.colProfit.ReadOnly = true;
            this.colProfit.RtsCode = false;
            this.colProfit.Skip = false;
            this.colProfit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colProfit.TxId = "";
            this.colProfit.TxIdMulti = "";
            this.colProfit.TxLength = 12;
            this.colProfit.Width = 97;
            // 
            // colExchCode
            // 
            this.colExchCode.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colExchCode.Attributes = ((ulong)(0ul));
            this.colExchCode.BackColorIndex = HTSColorIndex.None;
            this.colExchCode.BaseFont = baseFontInfo28;
            this.colExchCode.EditAttribute = 0;
            this.colExchCode.ExcelHeaderText = "";
            this.colExchCode.Filter = "";
            this.colExchCode.ForeColorIndex = HTSColorIndex.None;
            this.colExchCode.HeaderImage = null;
            this.colExchCode.HeaderText = "交易所代碼";
            this.colExchCode.MinimumWidth = 6;
            this.colExchCode.Name = "colExchCode";
            this.colExchCode.RtsCode = false;
            this.colExchCode.Skip = false;
            this.colExchCode.TxId = "";
            this.colExchCode.TxIdMulti = "";
            this.colExchCode.TxLength = 20;
            this.colExchCode.Visible = false;
            this.colExchCode.Width = 102;
            // 
            // colMixQuan
            // 
            this.colMixQuan.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colMixQuan.Attributes = ((ulong)(0ul));
            this.colMixQuan.BackColorIndex = HTSColorIndex.None;
            this.colMixQuan.BaseFont = baseFontInfo29;
            this.colMixQuan.EditAttribute = 0;
            this.colMixQuan.ExcelHeaderText = "";
            this.colMixQuan.Filter = "";
            this.colMixQuan.ForeColorIndex = HTSColorIndex.None;
            this.colMixQuan.HeaderImage = null;
            this.colMixQuan.HeaderText = "混合口數";
            this.colMixQuan.MinimumWidth = 6;
            this.colMixQuan.Name = "colMixQuan";
            this.colMixQuan.RtsCode = false;
            this.colMixQuan.Skip = false;
            this.colMixQuan.TxId = "";
            this.colMixQuan.TxIdMulti = "";
            this.colMixQuan.TxLength = 5;
            this.colMixQuan.Visible = false;
            this.colMixQuan.Width = 86;
            // 
            // colCM001290
            // 
            this.colCM001290.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colCM001290.Attributes = ((ulong)(0ul));
            this.colCM001290.BackColorIndex = HTSColorIndex.None;
            this.colCM001290.BaseFont = baseFontInfo30;
            this.colCM001290.EditAttribute = 0;
            this.colCM001290.ExcelHeaderText = "";
            this.colCM001290.Filter = "";
            this.colCM001290.ForeColorIndex = HTSColorIndex.None;
            this.colCM001290.HeaderImage = null;
            this.colCM001290.HeaderText = "到期別";
            this.colCM001290.MinimumWidth = 6;
            this.colCM001290.Name = "colCM001290";
            this.colCM001290.RtsCode = false;
            this.colCM001290.Skip = false;
            this.colCM001290.TxId = "";
            this.colCM001290.TxIdMulti = "";
            this.colCM001290.TxLength = 1;
            this.colCM001290.Visible = false;
            this.colCM001290.Width = 71;
            // 
            // tbState
            // 
            this.tbState.AllowUserToAddRows = false;
            this.tbState.AllowUserToDeleteRows = false;
            this.tbState.AllowUserToResizeColumns = false;
            this.tbState.AllowUserToResizeRows = false;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.FromArgb(0, 0, 128);
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbState.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle18;
            this.tbState.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbState.AutoZoom = false;
            this.tbState.BackColorIndex = HTSColorIndex.StatusBackground;
            this.tbState.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbState.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbState.CellPaddingSize = new System.Drawing.SizeF(8F, 4F);
            this.tbState.ColumnHeadersHeight = 29;
            this.tbState.ColumnHeadersVisible = false;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle19.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.FromArgb(0, 0, 128);
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tbState.DefaultCellStyle = dataGridViewCellStyle19;
            this.tbState.EnableHeadersVisualStyles = false;
            this.tbState.EvenRowBackColorIndex = HTSColorIndex.StatusBackground;
            this.tbState.FillColumnsSize = true;
            this.tbState.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tbState.GridColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.tbState.IsModeDesigner = false;
            this.tbState.Location = new System.Drawing.Point(0, 224);
            this.tbState.Margin = new System.Windows.Forms.Padding(0);
            this.tbState.MultiSelect = false;
            this.tbState.Name = "tbState";
            this.tbState.OddRowBackColorIndex = HTSColorIndex.StatusBackground;
            this.tbState.ReadOnly = true;
            this.tbState.RowHeadersVisible = false;
            this.tbState.RowHeadersWidth = 51;
            this.tbState.RowTemplate.Height = 24;
            this.tbState.RtsShowyMode = HTSRtsShowyMode.Normal;
            this.tbState.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbState.Size = new System.Drawing.Size(932, 28);
            this.tbState.TabIndex = 6;
            fTbCell1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell1.Angle = 0F;
            fTbCell1.Attributes = ((ulong)(0ul));
            fTbCell1.BackColorIndex = HTSColorIndex.None;
            fTbCell1.Border = true;
            fTbCell1.ColIndex = 0;
            fTbCell1.Font = null;
            fTbCell1.ForeColorIndex = HTSColorIndex.None;
            fTbCell1.Gradient = 0;
            fTbCell1.Raw = "";
            fTbCell1.RowIndex = 0;
            fTbCell1.RtsShowyMode = HTSRtsShowyMode.None;
            fTbCell1.RtsTime = ((long)(0));
            fTbCell1.Skip = false;
            fTbCell1.Text = "";
            fTbCell1.TxId = "";
            fTbCell1.TxLength = 4;
            fTbCell1.TxMode = HTSTxMode.From0040;
            fTbCell1.TxSeqNo = 1;
            fTbCell2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell2.Angle = 0F;
            fTbCell2.Attributes = ((ulong)(0ul));
            fTbCell2.BackColorIndex = HTSColorIndex.None;
            fTbCell2.Border = true;
            fTbCell2.ColIndex = 1;
            fTbCell2.Font = null;
            fTbCell2.ForeColorIndex = HTSColorIndex.Value;
            fTbCell2.Gradient = 0;
            fTbCell2.Raw = "";
            fTbCell2.RowIndex = 0;
            fTbCell2.RtsShowyMode = HTSRtsShowyMode.None;
            fTbCell2.RtsTime = ((long)(0));
            fTbCell2.Skip = false;
            fTbCell2.Text = "";
            fTbCell2.TxId = "";
            fTbCell2.TxLength = 60;
            fTbCell2.TxMode = HTSTxMode.From0040;
            fTbCell2.TxSeqNo = 2;
            fTbCell3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell3.Angle = 0F;
            fTbCell3.Attributes = ((ulong)(0ul));
            fTbCell3.BackColorIndex = HTSColorIndex.None;
            fTbCell3.Border = false;
            fTbCell3.ColIndex = 2;
            fTbCell3.Font = null;
            fTbCell3.ForeColorIndex = HTSColorIndex.Text;
            fTbCell3.Gradient = 0;
            fTbCell3.Raw = "";
            fTbCell3.RowIndex = 0;
            fTbCell3.RtsShowyMode = HTSRtsShowyMode.None;
            fTbCell3.RtsTime = ((long)(0));
            fTbCell3.Skip = false;
            fTbCell3.Text = "查詢時間";
            fTbCell3.TxId = "";
            fTbCell3.TxLength = 0;
            fTbCell3.TxMode = HTSTxMode.Custom;
            fTbCell3.TxSeqNo = 0;
            fTbCell4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell4.Angle = 0F;
            fTbCell4.Attributes = ((ulong)(256ul));
            fTbCell4.BackColorIndex = HTSColorIndex.None;
            fTbCell4.Border = true;
            fTbCell4.ColIndex = 3;
            fTbCell4.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            fTbCell4.ForeColorIndex = HTSColorIndex.Value;
            fTbCell4.Gradient = 0;
            fTbCell4.Raw = "";
            fTbCell4.RowIndex = 0;
            fTbCell4.RtsShowyMode = HTSRtsShowyMode.None;
            fTbCell4.RtsTime = ((long)(0));
            fTbCell4.Skip = false;
            fTbCell4.Text = "";
            fTbCell4.TxId = "";
            fTbCell4.TxLength = 6;
            fTbCell4.TxMode = HTSTxMode.From0040;
            fTbCell4.TxSeqNo = 3;
            this.tbState.TSettings.Cells.Add(fTbCell1);
            this.tbState.TSettings.Cells.Add(fTbCell2);
            this.tbState.TSettings.Cells.Add(fTbCell3);
            this.tbState.TSettings.Cells.Add(fTbCell4);
            fTbColumn1.Adjustment = modeColumnWidthAdjustment.填滿;
            fTbColumn1.Appearance = styleAppearance.被選取;
            fTbColumn1.Font = null;
            fTbColumn1.Visible = false;
            fTbColumn1.Width = 2;
            fTbColumn2.Adjustment = modeColumnWidthAdjustment.填滿;
            fTbColumn2.Appearance = styleAppearance.被選取;
            fTbColumn2.Font = null;
            fTbColumn2.Visible = true;
            fTbColumn2.Width = 2;
            fTbColumn3.Adjustment = modeColumnWidthAdjustment.適合內容;
            fTbColumn3.Appearance = styleAppearance.被選取;
            fTbColumn3.Font = null;
            fTbColumn3.Visible = true;
            fTbColumn3.Width = 2;
            fTbColumn4.Adjustment = modeColumnWidthAdjustment.填滿;
            fTbColumn4.Appearance = styleAppearance.被選取;
            fTbColumn4.Font = null;
            fTbColumn4.Visible = true;
            fTbColumn4.Width = 2;
            this.tbState.TSettings.Cols.Add(fTbColumn1);
            this.tbState.TSettings.Cols.Add(fTbColumn2);
            this.tbState.TSettings.Cols.Add(fTbColumn3);
            this.tbState.TSettings.Cols.Add(fTbColumn4);
            fTbRow1.Adjustment = modeRowHeightAdjustment.填滿;
            fTbRow1.Appearance = styleAppearance.被選取;
            fTbRow1.Height = 2;
            fTbRow1.Visible = true;
            this.tbState.TSettings.Rows.Add(fTbRow1);
            this.tbState.TxId = "";
            this.tbState.TxIdValue = "";
            this.tbState.TxIOSeqNo = 1;
            this.tbState.TxMode = HTSTxMode.From0040;
            // 
            // inReq
            // 
            this.inReq.Angle = 0F;
            this.inReq.Attributes = ((ulong)(0ul));
            this.inReq.AutoZoom = false;
            this.inReq.BackColor = System.Drawing.Color.FromArgb(0, 0, 255);
            this.inReq.BackColorIndex = HTSColorIndex.HeadBackground;
            this.inReq.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.inReq.ForeColorIndex = HTSColorIndex.Title;
            this.inReq.Gradient = 0;
            this.inReq.Location = new System.Drawing.Point(364, 59);
            this.inReq.Margin = new System.Windows.Forms.Padding(0);
            this.inReq.Name = "inReq";
            this.inReq.RawData = "";
            this.inReq.RtsShowyMode = HTSRtsShowyMode.Normal;
            this.inReq.Size = new System.Drawing.Size(81, 20);
            this.inReq.Skip = false;
            this.inReq.TabIndex = 5;
            this.inReq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.inReq.TxId = "";
            this.inReq.TxIOSeqNo = 1;
            this.inReq.TxLength = 43;
            this.inReq.TxMode = HTSTxMode.Input;
            this.inReq.UnitFormat = "";
            this.inReq.Visible = false;
            // 
            // gridOMDtl
            // 
            this.gridOMDtl.AllowUserToAddRows = false;
            this.gridOMDtl.AllowUserToDeleteRows = false;
            this.gridOMDtl.AllowUserToOrderColumns = true;
            this.gridOMDtl.AllowUserToResizeRows = false;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.gridOMDtl.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle20;
            this.gridOMDtl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridOMDtl.AutoZoom = true;
            this.gridOMDtl.BackColorIndex = HTSColorIndex.Background;
            this.gridOMDtl.BackgroundColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.gridOMDtl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridOMDtl.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridOMDtl.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.gridOMDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.FromArgb(0, 0, 255);
            dataGridViewCellStyle21.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridOMDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.gridOMDtl.ColumnHeadersHeight = 24;
            this.gridOMDtl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOMOffset,
            this.colOMBhno,
            this.colOMAcno,
            this.colOMExch,
            this.colOMCombineDate,
            this.colOMBSName,
            this.colOMCommName,
            this.colOMQty,
            this.colOMDPrc,
            this.colOMMPrc,
            this.colOMA,
            this.colOMDDate1,
            this.colOMOSeq1,
            this.colOMDSeq1,
            this.colOMSSeq1,
            this.colOMDDate2,
            this.colOMOSeq2,
            this.colOMDSeq2,
            this.colOMSSeq2,
            this.colOMCommType,
            this.colOMBS,
            this.colOMCommType1,
            this.colOMBS1,
            this.colOMCommName1,
            this.colOMMon1,
            this.colOMStrike1,
            this.colOMCP1,
            this.colOMQty1,
            this.colOMCommType2,
            this.colOMBS2,
            this.colOMCommName2,
            this.colOMMon2,
            this.colOMStrike2,
            this.colOMCP2,
            this.colOMQty2,
            this.colOMDQty,
            this.colOMWQty,
            this.colOMDPrc1,
            this.colOMDPrc2,
            this.colOMMPrc1,
            this.colOMMPrc2,
            this.colOMSettPrc1,
            this.colOMSettPrc2,
            this.colOMCurrency,
            this.colOMA1,
            this.colOMA2,
            this.colOMRoyalty,
            this.colOMMValue,
            this.colOMProfit,
            this.colMixQuan1,
            this.colMixQuan2,
            this.colCM001290_1,
            this.colCM0012902});
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle22.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.Color.FromArgb(0, 0, 128);
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridOMDtl.DefaultCellStyle = dataGridViewCellStyle22;
            this.gridOMDtl.EnableHeadersVisualStyles = false;
            this.gridOMDtl.EvenRowBackColorIndex = HTSColorIndex.EvenRowBackground;
            this.gridOMDtl.FieldSettingExtName = "";
            this.gridOMDtl.FillColumnsSize = true;
            this.gridOMDtl.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridOMDtl.GridColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.gridOMDtl.HeadBackColorIndex = HTSColorIndex.HeadBackground;
            this.gridOMDtl.HeadForeColorIndex = HTSColorIndex.Title;
            this.gridOMDtl.KeepPrevPage = false;
            this.gridOMDtl.Location = new System.Drawing.Point(0, 24);
            this.gridOMDtl.Margin = new System.Windows.Forms.Padding(0);
            this.gridOMDtl.MaxRows = 30;
            this.gridOMDtl.MergeHeader.RowCount = 1;
            this.gridOMDtl.MultiSelect = false;
            this.gridOMDtl.Name = "gridOMDtl";
            this.gridOMDtl.OddRowBackColorIndex = HTSColorIndex.OddRowBackground;
            this.gridOMDtl.PageScroll = false;
            this.gridOMDtl.PageUpReSend = true;
            this.gridOMDtl.RowHeadersVisible = false;
            this.gridOMDtl.RowHeadersWidth = 51;
            this.gridOMDtl.RowTemplate.Height = 24;
            this.gridOMDtl.RtsShowyMode = HTSRtsShowyMode.Showy;
            this.gridOMDtl.RtsSymbolCode = "";
            this.gridOMDtl.RtsUpdateMode = HTSRtsMode.Update;
            this.gridOMDtl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridOMDtl.SelectionStyle = HTSSelectionStyle.Highlight;
            this.gridOMDtl.Size = new System.Drawing.Size(776, 69);
            this.gridOMDtl.SortColName = "";
            this.gridOMDtl.SortDir = ((byte)(0));
            this.gridOMDtl.TabIndex = 7;
            this.gridOMDtl.TxId = "";
            this.gridOMDtl.TxIOSeqNo = 3;
            this.gridOMDtl.TxMode = HTSTxMode.From0040;
            this.gridOMDtl.VisibleRows = 30;
            this.gridOMDtl.onUserPaintContent += new RalvoTia.TAxTable.eventUserPaintContent(this.gridOMDtl_onUserPaintContent);
            this.gridOMDtl.onCellClickExec += new RalvoTia.TAxGrid.eventCellClickExec(this.gridOMDtl_onCellClickExec);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.AutoEllipsisEx = false;
            this.btnRefresh.AutoZoom = false;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.CustomBackgroundColor = false;
            this.btnRefresh.FocusedWithoutFrame = true;
            this.btnRefresh.Location = new System.Drawing.Point(850, 0);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.SelectedBackColor = System.Drawing.Color.FromArgb(242, 189, 97);
            this.btnRefresh.SelectedEx = false;
            this.btnRefresh.Size = new System.Drawing.Size(80, 24);
            this.btnRefresh.TabIndex = 3;
            this.btnRefresh.Text = "重新查詢";
            this.btnRefresh.TextAlignEx = AxButtonTextAlignment.Center;
            this.btnRefresh.ToolTipText = "";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // labAccName
            // 
            this.labAccName.Angle = 0F;
            this.labAccName.Attributes = ((ulong)(0ul));
            this.labAccName.AutoSize = true;
            this.labAccName.AutoZoom = false;
            this.labAccName.BackColorIndex = HTSColorIndex.None;
            this.labAccName.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labAccName.ForeColorIndex = HTSColorIndex.Title;
            this.labAccName.Gradient = 0;
            this.labAccName.Location = new System.Drawing.Point(44, 0);
            this.labAccName.Margin = new System.Windows.Forms.Padding(0);
            this.labAccName.Name = "labAccName";
            this.labAccName.RawData = "";
            this.labAccName.RtsShowyMode = HTSRtsShowyMode.Normal;
            this.labAccName.Size = new System.Drawing.Size(0, 19);
            this.labAccName.Skip = false;
            this.labAccName.TabIndex = 2;
            this.labAccName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labAccName.TxId = "";
            this.labAccName.TxIOSeqNo = 0;
            this.labAccName.TxLength = 0;
            this.labAccName.TxMode = HTSTxMode.Custom;
            this.labAccName.UnitFormat = "";
            // 
            // labAcno
            // 
            this.labAcno.Angle = 0F;
            this.labAcno.Attributes = ((ulong)(0ul));
            this.labAcno.AutoSize = true;
            this.labAcno.AutoZoom = false;
            this.labAcno.BackColorIndex = HTSColorIndex.None;
            this.labAcno.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labAcno.ForeColorIndex = HTSColorIndex.Title;
            this.labAcno.Gradient = 0;
            this.labAcno.Location = new System.Drawing.Point(2, 0);
            this.labAcno.Margin = new System.Windows.Forms.Padding(0);
            this.labAcno.Name = "labAcno";
            this.labAcno.RawData = "";
            this.labAcno.RtsShowyMode = HTSRtsShowyMode.Normal;
            this.labAcno.Size = new System.Drawing.Size(42, 19);
            this.labAcno.Skip = false;
            this.labAcno.TabIndex = 1;
            this.labAcno.Text = "帳號:";
            this.labAcno.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labAcno.TxId = "";
            this.labAcno.TxIOSeqNo = 0;
            this.labAcno.TxLength = 0;
            this.labAcno.TxMode = HTSTxMode.Custom;
            this.labAcno.UnitFormat = "";
            // 
            // colOMOffset
            // 
            this.colOMOffset.BackColorIndex = HTSColorIndex.None;
            this.colOMOffset.BaseFont = baseFontInfo31;
            this.colOMOffset.ButtonText = "平倉";
            this.colOMOffset.EditAttribute = 0;
            this.colOMOffset.ForeColorIndex = HTSColorIndex.None;
            this.colOMOffset.Frozen = true;
            this.colOMOffset.HeaderImage = null;
            this.colOMOffset.HeaderText = "平倉";
            this.colOMOffset.MinimumWidth = 6;
            this.colOMOffset.Name = "colOMOffset";
            this.colOMOffset.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOMOffset.Width = 44;
            this.colOMOffset.WidthEx = 40;
            // 
            // colOMBhno
            // 
            this.colOMBhno.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMBhno.Attributes = ((ulong)(0ul));
            this.colOMBhno.BackColorIndex = HTSColorIndex.None;
            this.colOMBhno.BaseFont = baseFontInfo32;
            this.colOMBhno.EditAttribute = 0;
            this.colOMBhno.ExcelHeaderText = "";
            this.colOMBhno.Filter = "";
            this.colOMBhno.ForeColorIndex = HTSColorIndex.None;
            this.colOMBhno.HeaderImage = null;
            this.colOMBhno.HeaderText = "分公司";
            this.colOMBhno.MinimumWidth = 6;
            this.colOMBhno.Name = "colOMBhno";
            this.colOMBhno.ReadOnly = true;
            this.colOMBhno.RtsCode = false;
            this.colOMBhno.Skip = false;
            this.colOMBhno.TxId = "";
            this.colOMBhno.TxIdMulti = "";
            this.colOMBhno.TxLength = 3;
            this.colOMBhno.Visible = false;
            this.colOMBhno.Width = 71;
            // 
            // colOMAcno
            // 
            this.colOMAcno.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMAcno.Attributes = ((ulong)(0ul));
            this.colOMAcno.BackColorIndex = HTSColorIndex.None;
            this.colOMAcno.BaseFont = baseFontInfo33;
            this.colOMAcno.EditAttribute = 0;
            this.colOMAcno.ExcelHeaderText = "";
            this.colOMAcno.Filter = "";
            this.colOMAcno.ForeColorIndex = HTSColorIndex.None;
            this.colOMAcno.HeaderImage = null;
            this.colOMAcno.HeaderText = "帳號";
            this.colOMAcno.MinimumWidth = 6;
            this.colOMAcno.Name = "colOMAcno";
            this.colOMAcno.ReadOnly = true;
            this.colOMAcno.RtsCode = false;
            this.colOMAcno.Skip = false;
            this.colOMAcno.TxId = "";
            this.colOMAcno.TxIdMulti = "";
            this.colOMAcno.TxLength = 7;
            this.colOMAcno.Visible = false;
            this.colOMAcno.Width = 55;
            // 
            // colOMExch
            // 
            this.colOMExch.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMExch.Attributes = ((ulong)(0ul));
            this.colOMExch.BackColorIndex = HTSColorIndex.None;
            this.colOMExch.BaseFont = baseFontInfo34;
            this.colOMExch.EditAttribute = 0;
            this.colOMExch.ExcelHeaderText = "";
            this.colOMExch.Filter = "";
            this.colOMExch.ForeColorIndex = HTSColorIndex.None;
            this.colOMExch.HeaderImage = null;
            this.colOMExch.HeaderText = "交易所代號";
            this.colOMExch.MinimumWidth = 6;
            this.colOMExch.Name = "colOMExch";
            this.colOMExch.ReadOnly = true;
            this.colOMExch.RtsCode = false;
            this.colOMExch.Skip = false;
            this.colOMExch.TxId = "";
            this.colOMExch.TxIdMulti = "";
            this.colOMExch.TxLength = 6;
            this.colOMExch.Visible = false;
            this.colOMExch.Width = 102;
            // 
            // colOMCombineDate
            // 
            this.colOMCombineDate.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMCombineDate.Attributes = ((ulong)(0ul));
            this.colOMCombineDate.BackColorIndex = HTSColorIndex.None;
            this.colOMCombineDate.BaseFont = baseFontInfo35;
            this.colOMCombineDate.EditAttribute = 0;
            this.colOMCombineDate.ExcelHeaderText = "";
            this.colOMCombineDate.Filter = "";
            this.colOMCombineDate.ForeColorIndex = HTSColorIndex.None;
            this.colOMCombineDate.HeaderImage = null;
            this.colOMCombineDate.HeaderText = "組合日期";
            this.colOMCombineDate.MinimumWidth = 6;
            this.colOMCombineDate.Name = "colOMCombineDate";
            this.colOMCombineDate.ReadOnly = true;
            this.colOMCombineDate.RtsCode = false;
            this.colOMCombineDate.Skip = false;
            this.colOMCombineDate.TxId = "";
            this.colOMCombineDate.TxIdMulti = "";
            this.colOMCombineDate.TxLength = 8;
            this.colOMCombineDate.Visible = false;
            this.colOMCombineDate.Width = 86;
            // 
            // colOMBSName
            // 
            this.colOMBSName.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMBSName.Attributes = ((ulong)(0ul));
            this.colOMBSName.BackColorIndex = HTSColorIndex.None;
            this.colOMBSName.BaseFont = baseFontInfo36;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colOMBSName.DefaultCellStyle = dataGridViewCellStyle23;
            this.colOMBSName.EditAttribute = 0;
            this.colOMBSName.ExcelHeaderText = "";
            this.colOMBSName.Filter = "";
            this.colOMBSName.ForeColorIndex = HTSColorIndex.None;
            this.colOMBSName.HeaderImage = null;
            this.colOMBSName.HeaderText = "買賣別";
            this.colOMBSName.MinimumWidth = 6;
            this.colOMBSName.Name = "colOMBSName";
            this.colOMBSName.ReadOnly = true;
            this.colOMBSName.RtsCode = false;
            this.colOMBSName.Skip = false;
            this.colOMBSName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOMBSName.TxId = "";
            this.colOMBSName.TxIdMulti = "";
            this.colOMBSName.TxLength = 6;
            this.colOMBSName.Width = 73;
            // 
            // colOMCommName
            // 
            this.colOMCommName.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMCommName.Attributes = ((ulong)(0ul));
            this.colOMCommName.BackColorIndex = HTSColorIndex.None;
            this.colOMCommName.BaseFont = baseFontInfo37;
            this.colOMCommName.EditAttribute = 0;
            this.colOMCommName.ExcelHeaderText = "";
            this.colOMCommName.Filter = "";
            this.colOMCommName.ForeColorIndex = HTSColorIndex.None;
            this.colOMCommName.HeaderImage = null;
            this.colOMCommName.HeaderText = "商品";
            this.colOMCommName.MinimumWidth = 6;
            this.colOMCommName.Name = "colOMCommName";
            this.colOMCommName.ReadOnly = true;
            this.colOMCommName.RtsCode = false;
            this.colOMCommName.Skip = false;
            this.colOMCommName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOMCommName.TxId = "";
            this.colOMCommName.TxIdMulti = "";
            this.colOMCommName.TxLength = 50;
            this.colOMCommName.Width = 57;
            // 
            // colOMQty
            // 
            this.colOMQty.Adjustment = modeColumnWidthAdjustment.適合內容;
            this.colOMQty.Attributes = ((ulong)(1ul));
            this.colOMQty.BackColorIndex = HTSColorIndex.None;
            this.colOMQty.BaseFont = baseFontInfo38;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOMQty.DefaultCellStyle = dataGridViewCellStyle24;
            this.colOMQty.EditAttribute = 0;
            this.colOMQty.ExcelHeaderText = "";
            this.colOMQty.Filter = "";
            this.colOMQty.ForeColorIndex = HTSColorIndex.None;
            this.colOMQty.HeaderImage = null;
            this.colOMQty.HeaderText = "口數";
            this.colOMQty.MinimumWidth = 6;
            this.colOMQty.Name = "colOMQty";
            this.colOMQty.ReadOnly = true;
            this.colOMQty.RtsCode = false;
            this.colOMQty.Skip = false;
            this.colOMQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOMQty.TxId = "";
            this.colOMQty.TxIdMulti = "";
            this.colOMQty.TxLength = 12;
            this.colOMQty.Width = 44;
            // 
            // colOMDPrc
            // 
            this.colOMDPrc.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMDPrc.Attributes = ((ulong)(1ul));
            this.colOMDPrc.BackColorIndex = HTSColorIndex.None;
            this.colOMDPrc.BaseFont = baseFontInfo39;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOMDPrc.DefaultCellStyle = dataGridViewCellStyle25;
            this.colOMDPrc.EditAttribute = 0;
            this.colOMDPrc.ExcelHeaderText = "";
            this.colOMDPrc.Filter = "";
            this.colOMDPrc.ForeColorIndex = HTSColorIndex.None;
            this.colOMDPrc.HeaderImage = null;
            this.colOMDPrc.HeaderText = "成交價";
            this.colOMDPrc.MinimumWidth = 6;
            this.colOMDPrc.Name = "colOMDPrc";
            this.colOMDPrc.ReadOnly = true;
            this.colOMDPrc.RtsCode = false;
            this.colOMDPrc.Skip = false;
            this.colOMDPrc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOMDPrc.TxId = "";
            this.colOMDPrc.TxIdMulti = "";
            this.colOMDPrc.TxLength = 18;
            this.colOMDPrc.Width = 73;
            // 
            // colOMMPrc
            // 
            this.colOMMPrc.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMMPrc.Attributes = ((ulong)(1ul));
            this.colOMMPrc.BackColorIndex = HTSColorIndex.None;
            this.colOMMPrc.BaseFont = baseFontInfo40;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOMMPrc.DefaultCellStyle = dataGridViewCellStyle26;
            this.colOMMPrc.EditAttribute = 0;
            this.colOMMPrc.ExcelHeaderText = "";
            this.colOMMPrc.Filter = "";
            this.colOMMPrc.ForeColorIndex = HTSColorIndex.None;
            this.colOMMPrc.HeaderImage = null;
            this.colOMMPrc.HeaderText = "市價";
            this.colOMMPrc.MinimumWidth = 6;
            this.colOMMPrc.Name = "colOMMPrc";
            this.colOMMPrc.ReadOnly = true;
            this.colOMMPrc.RtsCode = false;
            this.colOMMPrc.Skip = false;
            this.colOMMPrc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOMMPrc.TxId = "";
            this.colOMMPrc.TxIdMulti = "";
            this.colOMMPrc.TxLength = 18;
            this.colOMMPrc.Width = 57;
            // 
            // colOMA
            // 
            this.colOMA.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMA.Attributes = ((ulong)(0ul));
            this.colOMA.BackColorIndex = HTSColorIndex.None;
            this.colOMA.BaseFont = baseFontInfo41;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOMA.DefaultCellStyle = dataGridViewCellStyle27;
            this.colOMA.EditAttribute = 0;
            this.colOMA.ExcelHeaderText = "";
            this.colOMA.Filter = "";
            this.colOMA.ForeColorIndex = HTSColorIndex.None;
            this.colOMA.HeaderImage = null;
            this.colOMA.HeaderText = "賺賠(點)";
            this.colOMA.MinimumWidth = 6;
            this.colOMA.Name = "colOMA";
            this.colOMA.ReadOnly = true;
            this.colOMA.RtsCode = false;
            this.colOMA.Skip = false;
            this.colOMA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOMA.TxId = "";
            this.colOMA.TxIdMulti = "";
            this.colOMA.TxLength = 20;
            this.colOMA.Width = 82;
            // 
            // colOMDDate1
            // 
            this.colOMDDate1.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMDDate1.Attributes = ((ulong)(0ul));
            this.colOMDDate1.BackColorIndex = HTSColorIndex.None;
            this.colOMDDate1.BaseFont = baseFontInfo42;
            this.colOMDDate1.EditAttribute = 0;
            this.colOMDDate1.ExcelHeaderText = "";
            this.colOMDDate1.Filter = "";
            this.colOMDDate1.ForeColorIndex = HTSColorIndex.None;
            this.colOMDDate1.HeaderImage = null;
            this.colOMDDate1.HeaderText = "成交日期1";
            this.colOMDDate1.MinimumWidth = 6;
            this.colOMDDate1.Name = "colOMDDate1";
            this.colOMDDate1.ReadOnly = true;
            this.colOMDDate1.RtsCode = false;
            this.colOMDDate1.Skip = false;
            this.colOMDDate1.TxId = "";
            this.colOMDDate1.TxIdMulti = "";
            this.colOMDDate1.TxLength = 8;
            this.colOMDDate1.Visible = false;
            this.colOMDDate1.Width = 95;
            // 
            // colOMOSeq1
            // 
            this.colOMOSeq1.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMOSeq1.Attributes = ((ulong)(0ul));
            this.colOMOSeq1.BackColorIndex = HTSColorIndex.None;
            this.colOMOSeq1.BaseFont = baseFontInfo43;
            this.colOMOSeq1.EditAttribute = 0;
            this.colOMOSeq1.ExcelHeaderText = "";
            this.colOMOSeq1.Filter = "";
            this.colOMOSeq1.ForeColorIndex = HTSColorIndex.None;
            this.colOMOSeq1.HeaderImage = null;
            this.colOMOSeq1.HeaderText = "委託編號1";
            this.colOMOSeq1.MinimumWidth = 6;
            this.colOMOSeq1.Name = "colOMOSeq1";
            this.colOMOSeq1.ReadOnly = true;
            this.colOMOSeq1.RtsCode = false;
            this.colOMOSeq1.Skip = false;
            this.colOMOSeq1.TxId = "";
            this.colOMOSeq1.TxIdMulti = "";
            this.colOMOSeq1.TxLength = 6;
            this.colOMOSeq1.Visible = false;
            this.colOMOSeq1.Width = 95;
            // 
            // colOMDSeq1
            // 
            this.colOMDSeq1.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMDSeq1.Attributes = ((ulong)(0ul));
            this.colOMDSeq1.BackColorIndex = HTSColorIndex.None;
            this.colOMDSeq1.BaseFont = baseFontInfo44;
            this.colOMDSeq1.EditAttribute = 0;
            this.colOMDSeq1.ExcelHeaderText = "";
            this.colOMDSeq1.Filter = "";
            this.colOMDSeq1.ForeColorIndex = HTSColorIndex.None;
            this.colOMDSeq1.HeaderImage = null;
            this.colOMDSeq1.HeaderText = "成交序號1";
            this.colOMDSeq1.MinimumWidth = 6;
            this.colOMDSeq1.Name = "colOMDSeq1";
            this.colOMDSeq1.ReadOnly = true;
            this.colOMDSeq1.RtsCode = false;
            this.colOMDSeq1.Skip = false;
            this.colOMDSeq1.TxId = "";
            this.colOMDSeq1.TxIdMulti = "";
            this.colOMDSeq1.TxLength = 10;
            this.colOMDSeq1.Visible = false;
            this.colOMDSeq1.Width = 95;
            // 
            // colOMSSeq1
            // 
            this.colOMSSeq1.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMSSeq1.Attributes = ((ulong)(0ul));
            this.colOMSSeq1.BackColorIndex = HTSColorIndex.None;
            this.colOMSSeq1.BaseFont = baseFontInfo45;
            this.colOMSSeq1.EditAttribute = 0;
            this.colOMSSeq1.ExcelHeaderText = "";
            this.colOMSSeq1.Filter = "";
            this.colOMSSeq1.ForeColorIndex = HTSColorIndex.None;
            this.colOMSSeq1.HeaderImage = null;
            this.colOMSSeq1.HeaderText = "拆單序號1";
            this.colOMSSeq1.MinimumWidth = 6;
            this.colOMSSeq1.Name = "colOMSSeq1";
            this.colOMSSeq1.ReadOnly = true;
            this.colOMSSeq1.RtsCode = false;
            this.colOMSSeq1.Skip = false;
            this.colOMSSeq1.TxId = "";
            this.colOMSSeq1.TxIdMulti = "";
            this.colOMSSeq1.TxLength = 3;
            this.colOMSSeq1.Visible = false;
            this.colOMSSeq1.Width = 95;
            // 
            // colOMDDate2
            // 
            this.colOMDDate2.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMDDate2.Attributes = ((ulong)(0ul));
            this.colOMDDate2.BackColorIndex = HTSColorIndex.None;
            this.colOMDDate2.BaseFont = baseFontInfo46;
            this.colOMDDate2.EditAttribute = 0;
            this.colOMDDate2.ExcelHeaderText = "";
            this.colOMDDate2.Filter = "";
            this.colOMDDate2.ForeColorIndex = HTSColorIndex.None;
            this.colOMDDate2.HeaderImage = null;
            this.colOMDDate2.HeaderText = "成交日期2";
            this.colOMDDate2.MinimumWidth = 6;
            this.colOMDDate2.Name = "colOMDDate2";
            this.colOMDDate2.ReadOnly = true;
            this.colOMDDate2.RtsCode = false;
            this.colOMDDate2.Skip = false;
            this.colOMDDate2.TxId = "";
            this.colOMDDate2.TxIdMulti = "";
            this.colOMDDate2.TxLength = 8;
            this.colOMDDate2.Visible = false;
            this.colOMDDate2.Width = 95;
            // 
            // colOMOSeq2
            // 
            this.colOMOSeq2.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMOSeq2.Attributes = ((ulong)(0ul));
            this.colOMOSeq2.BackColorIndex = HTSColorIndex.None;
            this.colOMOSeq2.BaseFont = baseFontInfo47;
            this.colOMOSeq2.EditAttribute = 0;
            this.colOMOSeq2.ExcelHeaderText = "";
            this.colOMOSeq2.Filter = "";
            this.colOMOSeq2.ForeColorIndex = HTSColorIndex.None;
            this.colOMOSeq2.HeaderImage = null;
            this.colOMOSeq2.HeaderText = "委託編號2";
            this.colOMOSeq2.MinimumWidth = 6;
            this.colOMOSeq2.Name = "colOMOSeq2";
            this.colOMOSeq2.ReadOnly = true;
            this.colOMOSeq2.RtsCode = false;
            this.colOMOSeq2.Skip = false;
            this.colOMOSeq2.TxId = "";
            this.colOMOSeq2.TxIdMulti = "";
            this.colOMOSeq2.TxLength = 6;
            this.colOMOSeq2.Visible = false;
            this.colOMOSeq2.Width = 95;
            // 
            // colOMDSeq2
            // 
            this.colOMDSeq2.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMDSeq2.Attributes = ((ulong)(0ul));
            this.colOMDSeq2.BackColorIndex = HTSColorIndex.None;
            this.colOMDSeq2.BaseFont = baseFontInfo48;
            this.colOMDSeq2.EditAttribute = 0;
            this.colOMDSeq2.ExcelHeaderText = "";
            this.colOMDSeq2.Filter = "";
            this.colOMDSeq2.ForeColorIndex = HTSColorIndex.None;
            this.colOMDSeq2.HeaderImage = null;
            this.colOMDSeq2.HeaderText = "成交序號2";
            this.colOMDSeq2.MinimumWidth = 6;
            this.colOMDSeq2.Name = "colOMDSeq2";
            this.colOMDSeq2.ReadOnly = true;
            this.colOMDSeq2.RtsCode = false;
            this.colOMDSeq2.Skip = false;
            this.colOMDSeq2.TxId = "";
            this.colOMDSeq2.TxIdMulti = "";
            this.colOMDSeq2.TxLength = 10;
            this.colOMDSeq2.Visible = false;
            this.colOMDSeq2.Width = 95;
            // 
            // colOMSSeq2
            // 
            this.colOMSSeq2.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMSSeq2.Attributes = ((ulong)(0ul));
            this.colOMSSeq2.BackColorIndex = HTSColorIndex.None;
            this.colOMSSeq2.BaseFont = baseFontInfo49;
            this.colOMSSeq2.EditAttribute = 0;
            this.colOMSSeq2.ExcelHeaderText = "";
            this.colOMSSeq2.Filter = "";
            this.colOMSSeq2.ForeColorIndex = HTSColorIndex.None;
            this.colOMSSeq2.HeaderImage = null;
            this.colOMSSeq2.HeaderText = "拆單序號2";
            this.colOMSSeq2.MinimumWidth = 6;
            this.colOMSSeq2.Name = "colOMSSeq2";
            this.colOMSSeq2.ReadOnly = true;
            this.colOMSSeq2.RtsCode = false;
            this.colOMSSeq2.Skip = false;
            this.colOMSSeq2.TxId = "";
            this.colOMSSeq2.TxIdMulti = "";
            this.colOMSSeq2.TxLength = 3;
            this.colOMSSeq2.Visible = false;
            this.colOMSSeq2.Width = 95;
            // 
            // colOMCommType
            // 
            this.colOMCommType.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMCommType.Attributes = ((ulong)(0ul));
            this.colOMCommType.BackColorIndex = HTSColorIndex.None;
            this.colOMCommType.BaseFont = baseFontInfo50;
            this.colOMCommType.EditAttribute = 0;
            this.colOMCommType.ExcelHeaderText = "";
            this.colOMCommType.Filter = "";
            this.colOMCommType.ForeColorIndex = HTSColorIndex.None;
            this.colOMCommType.HeaderImage = null;
            this.colOMCommType.HeaderText = "商品別";
            this.colOMCommType.MinimumWidth = 6;
            this.colOMCommType.Name = "colOMCommType";
            this.colOMCommType.ReadOnly = true;
            this.colOMCommType.RtsCode = false;
            this.colOMCommType.Skip = false;
            this.colOMCommType.TxId = "";
            this.colOMCommType.TxIdMulti = "";
            this.colOMCommType.TxLength = 1;
            this.colOMCommType.Visible = false;
            this.colOMCommType.Width = 71;
            // 
            // colOMBS
            // 
            this.colOMBS.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMBS.Attributes = ((ulong)(0ul));
            this.colOMBS.BackColorIndex = HTSColorIndex.None;
            this.colOMBS.BaseFont = baseFontInfo51;
            this.colOMBS.EditAttribute = 0;
            this.colOMBS.ExcelHeaderText = "";
            this.colOMBS.Filter = "";
            this.colOMBS.ForeColorIndex = HTSColorIndex.None;
            this.colOMBS.HeaderImage = null;
            this.colOMBS.HeaderText = "買賣別";
            this.colOMBS.MinimumWidth = 6;
            this.colOMBS.Name = "colOMBS";
            this.colOMBS.ReadOnly = true;
            this.colOMBS.RtsCode = false;
            this.colOMBS.Skip = false;
            this.colOMBS.TxId = "";
            this.colOMBS.TxIdMulti = "";
            this.colOMBS.TxLength = 1;
            this.colOMBS.Visible = false;
            this.colOMBS.Width = 71;
            // 
            // colOMCommType1
            // 
            this.colOMCommType1.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMCommType1.Attributes = ((ulong)(0ul));
            this.colOMCommType1.BackColorIndex = HTSColorIndex.None;
            this.colOMCommType1.BaseFont = baseFontInfo52;
            this.colOMCommType1.EditAttribute = 0;
            this.colOMCommType1.ExcelHeaderText = "";
            this.colOMCommType1.Filter = "";
            this.colOMCommType1.ForeColorIndex = HTSColorIndex.None;
            this.colOMCommType1.HeaderImage = null;
            this.colOMCommType1.HeaderText = "商品別1";
            this.colOMCommType1.MinimumWidth = 6;
            this.colOMCommType1.Name = "colOMCommType1";
            this.colOMCommType1.ReadOnly = true;
            this.colOMCommType1.RtsCode = false;
            this.colOMCommType1.Skip = false;
            this.colOMCommType1.TxId = "";
            this.colOMCommType1.TxIdMulti = "";
            this.colOMCommType1.TxLength = 1;
            this.colOMCommType1.Visible = false;
            this.colOMCommType1.Width = 80;
            // 
            // colOMBS1
            // 
            this.colOMBS1.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMBS1.Attributes = ((ulong)(0ul));
            this.colOMBS1.BackColorIndex = HTSColorIndex.None;
            this.colOMBS1.BaseFont = baseFontInfo53;
            this.colOMBS1.EditAttribute = 0;
            this.colOMBS1.ExcelHeaderText = "";
            this.colOMBS1.Filter = "";
            this.colOMBS1.ForeColorIndex = HTSColorIndex.None;
            this.colOMBS1.HeaderImage = null;
            this.colOMBS1.HeaderText = "買賣別1";
            this.colOMBS1.MinimumWidth = 6;
            this.colOMBS1.Name = "colOMBS1";
            this.colOMBS1.ReadOnly = true;
            this.colOMBS1.RtsCode = false;
            this.colOMBS1.Skip = false;
            this.colOMBS1.TxId = "";
            this.colOMBS1.TxIdMulti = "";
            this.colOMBS1.TxLength = 1;
            this.colOMBS1.Visible = false;
            this.colOMBS1.Width = 80;
            // 
            // colOMCommName1
            // 
            this.colOMCommName1.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMCommName1.Attributes = ((ulong)(0ul));
            this.colOMCommName1.BackColorIndex = HTSColorIndex.None;
            this.colOMCommName1.BaseFont = baseFontInfo54;
            this.colOMCommName1.EditAttribute = 0;
            this.colOMCommName1.ExcelHeaderText = "";
            this.colOMCommName1.Filter = "";
            this.colOMCommName1.ForeColorIndex = HTSColorIndex.None;
            this.colOMCommName1.HeaderImage = null;
            this.colOMCommName1.HeaderText = "商品1";
            this.colOMCommName1.MinimumWidth = 6;
            this.colOMCommName1.Name = "colOMCommName1";
            this.colOMCommName1.ReadOnly = true;
            this.colOMCommName1.RtsCode = false;
            this.colOMCommName1.Skip = false;
            this.colOMCommName1.TxId = "";
            this.colOMCommName1.TxIdMulti = "";
            this.colOMCommName1.TxLength = 22;
            this.colOMCommName1.Visible = false;
            this.colOMCommName1.Width = 64;
            // 
            // colOMMon1
            // 
            this.colOMMon1.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMMon1.Attributes = ((ulong)(0ul));
            this.colOMMon1.BackColorIndex = HTSColorIndex.None;
            this.colOMMon1.BaseFont = baseFontInfo55;
            this.colOMMon1.EditAttribute = 0;
            this.colOMMon1.ExcelHeaderText = "";
            this.colOMMon1.Filter = "";
            this.colOMMon1.ForeColorIndex = HTSColorIndex.None;
            this.colOMMon1.HeaderImage = null;
            this.colOMMon1.HeaderText = "月份1";
            this.colOMMon1.MinimumWidth = 6;
            this.colOMMon1.Name = "colOMMon1";
            this.colOMMon1.ReadOnly = true;
            this.colOMMon1.RtsCode = false;
            this.colOMMon1.Skip = false;
            this.colOMMon1.TxId = "";
            this.colOMMon1.TxIdMulti = "";
            this.colOMMon1.TxLength = 6;
            this.colOMMon1.Visible = false;
            this.colOMMon1.Width = 64;
            // 
            // colOMStrike1
            // 
            this.colOMStrike1.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMStrike1.Attributes = ((ulong)(0ul));
            this.colOMStrike1.BackColorIndex = HTSColorIndex.None;
            this.colOMStrike1.BaseFont = baseFontInfo56;
            this.colOMStrike1.EditAttribute = 0;
            this.colOMStrike1.ExcelHeaderText = "";
            this.colOMStrike1.Filter = "";
            this.colOMStrike1.ForeColorIndex = HTSColorIndex.None;
            this.colOMStrike1.HeaderImage = null;
            this.colOMStrike1.HeaderText = "履約價1";
            this.colOMStrike1.MinimumWidth = 6;
            this.colOMStrike1.Name = "colOMStrike1";
            this.colOMStrike1.ReadOnly = true;
            this.colOMStrike1.RtsCode = false;
            this.colOMStrike1.Skip = false;
            this.colOMStrike1.TxId = "";
            this.colOMStrike1.TxIdMulti = "";
            this.colOMStrike1.TxLength = 10;
            this.colOMStrike1.Visible = false;
            this.colOMStrike1.Width = 80;
            // 
            // colOMCP1
            // 
            this.colOMCP1.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMCP1.Attributes = ((ulong)(0ul));
            this.colOMCP1.BackColorIndex = HTSColorIndex.None;
            this.colOMCP1.BaseFont = baseFontInfo57;
            this.colOMCP1.EditAttribute = 0;
            this.colOMCP1.ExcelHeaderText = "";
            this.colOMCP1.Filter = "";
            this.colOMCP1.ForeColorIndex = HTSColorIndex.None;
            this.colOMCP1.HeaderImage = null;
            this.colOMCP1.HeaderText = "C/P1";
            this.colOMCP1.MinimumWidth = 6;
            this.colOMCP1.Name = "colOMCP1";
            this.colOMCP1.ReadOnly = true;
            this.colOMCP1.RtsCode = false;
            this.colOMCP1.Skip = false;
            this.colOMCP1.TxId = "";
            this.colOMCP1.TxIdMulti = "";
            this.colOMCP1.TxLength = 1;
            this.colOMCP1.Visible = false;
            this.colOMCP1.Width = 60;
            // 
            // colOMQty1
            // 
            this.colOMQty1.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMQty1.Attributes = ((ulong)(0ul));
            this.colOMQty1.BackColorIndex = HTSColorIndex.None;
            this.colOMQty1.BaseFont = baseFontInfo58;
            this.colOMQty1.EditAttribute = 0;
            this.colOMQty1.ExcelHeaderText = "";
            this.colOMQty1.Filter = "";
            this.colOMQty1.ForeColorIndex = HTSColorIndex.None;
            this.colOMQty1.HeaderImage = null;
            this.colOMQty1.HeaderText = "口數1";
            this.colOMQty1.MinimumWidth = 6;
            this.colOMQty1.Name = "colOMQty1";
            this.colOMQty1.ReadOnly = true;
            this.colOMQty1.RtsCode = false;
            this.colOMQty1.Skip = false;
            this.colOMQty1.TxId = "";
            this.colOMQty1.TxIdMulti = "";
            this.colOMQty1.TxLength = 5;
            this.colOMQty1.Visible = false;
            this.colOMQty1.Width = 64;
            // 
            // colOMCommType2
            // 
            this.colOMCommType2.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMCommType2.Attributes = ((ulong)(0ul));
            this.colOMCommType2.BackColorIndex = HTSColorIndex.None;
            this.colOMCommType2.BaseFont = baseFontInfo59;
            this.colOMCommType2.EditAttribute = 0;
            this.colOMCommType2.ExcelHeaderText = "";
            this.colOMCommType2.Filter = "";
            this.colOMCommType2.ForeColorIndex = HTSColorIndex.None;
            this.colOMCommType2.HeaderImage = null;
            this.colOMCommType2.HeaderText = "商品別2";
            this.colOMCommType2.MinimumWidth = 6;
            this.colOMCommType2.Name = "colOMCommType2";
            this.colOMCommType2.ReadOnly = true;
            this.colOMCommType2.RtsCode = false;
            this.colOMCommType2.Skip = false;
            this.colOMCommType2.TxId = "";
            this.colOMCommType2.TxIdMulti = "";
            this.colOMCommType2.TxLength = 1;
            this.colOMCommType2.Visible = false;
            this.colOMCommType2.Width = 80;
            // 
            // colOMBS2
            // 
            this.colOMBS2.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMBS2.Attributes = ((ulong)(0ul));
            this.colOMBS2.BackColorIndex = HTSColorIndex.None;
            this.colOMBS2.BaseFont = baseFontInfo60;
            this.colOMBS2.EditAttribute = 0;
            this.colOMBS2.ExcelHeaderText = "";
            this.colOMBS2.Filter = "";
            this.colOMBS2.ForeColorIndex = HTSColorIndex.None;
            this.colOMBS2.HeaderImage = null;
            this.colOMBS2.HeaderText = "買賣別2";
            this.colOMBS2.MinimumWidth = 6;
            this.colOMBS2.Name = "colOMBS2";
            this.colOMBS2.ReadOnly = true;
            this.colOMBS2.RtsCode = false;
            this.colOMBS2.Skip = false;
            this.colOMBS2.TxId = "";
            this.colOMBS2.TxIdMulti = "";
            this.colOMBS2.TxLength = 1;
            this.colOMBS2.Visible = false;
            this.colOMBS2.Width = 80;
            // 
            // colOMCommName2
            // 
            this.colOMCommName2.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMCommName2.Attributes = ((ulong)(0ul));
            this.colOMCommName2.BackColorIndex = HTSColorIndex.None;
            this.colOMCommName2.BaseFont = baseFontInfo61;
            this.colOMCommName2.EditAttribute = 0;
            this.colOMCommName2.ExcelHeaderText = "";
            this.colOMCommName2.Filter = "";
            this.colOMCommName2.ForeColorIndex = HTSColorIndex.None;
            this.colOMCommName2.HeaderImage = null;
            this.colOMCommName2.HeaderText = "商品2";
            this.colOMCommName2.MinimumWidth = 6;
            this.colOMCommName2.Name = "colOMCommName2";
            this.colOMCommName2.ReadOnly = true;
            this.colOMCommName2.RtsCode = false;
            this.colOMCommName2.Skip = false;
            this.colOMCommName2.TxId = "";
            this.colOMCommName2.TxIdMulti = "";
            this.colOMCommName2.TxLength = 22;
            this.colOMCommName2.Visible = false;
            this.colOMCommName2.Width = 64;
            // 
            // colOMMon2
            // 
            this.colOMMon2.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMMon2.Attributes = ((ulong)(0ul));
            this.colOMMon2.BackColorIndex = HTSColorIndex.None;
            this.colOMMon2.BaseFont = baseFontInfo62;
            this.colOMMon2.EditAttribute = 0;
            this.colOMMon2.ExcelHeaderText = "";
            this.colOMMon2.Filter = "";
            this.colOMMon2.ForeColorIndex = HTSColorIndex.None;
            this.colOMMon2.HeaderImage = null;
            this.colOMMon2.HeaderText = "月份2";
            this.colOMMon2.MinimumWidth = 6;
            this.colOMMon2.Name = "colOMMon2";
            this.colOMMon2.ReadOnly = true;
            this.colOMMon2.RtsCode = false;
            this.colOMMon2.Skip = false;
            this.colOMMon2.TxId = "";
            this.colOMMon2.TxIdMulti = "";
            this.colOMMon2.TxLength = 6;
            this.colOMMon2.Visible = false;
            this.colOMMon2.Width = 64;
            // 
            // colOMStrike2
            // 
            this.colOMStrike2.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMStrike2.Attributes = ((ulong)(0ul));
            this.colOMStrike2.BackColorIndex = HTSColorIndex.None;
            this.colOMStrike2.BaseFont = baseFontInfo63;
            this.colOMStrike2.EditAttribute = 0;
            this.colOMStrike2.ExcelHeaderText = "";
            this.colOMStrike2.Filter = "";
            this.colOMStrike2.ForeColorIndex = HTSColorIndex.None;
            this.colOMStrike2.HeaderImage = null;
            this.colOMStrike2.HeaderText = "履約價2";
            this.colOMStrike2.MinimumWidth = 6;
            this.colOMStrike2.Name = "colOMStrike2";
            this.colOMStrike2.ReadOnly = true;
            this.colOMStrike2.RtsCode = false;
            this.colOMStrike2.Skip = false;
            this.colOMStrike2.TxId = "";
            this.colOMStrike2.TxIdMulti = "";
            this.colOMStrike2.TxLength = 10;
            this.colOMStrike2.Visible = false;
            this.colOMStrike2.Width = 80;
            // 
            // colOMCP2
            // 
            this.colOMCP2.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMCP2.Attributes = ((ulong)(0ul));
            this.colOMCP2.BackColorIndex = HTSColorIndex.None;
            this.colOMCP2.BaseFont = baseFontInfo64;
            this.colOMCP2.EditAttribute = 0;
            this.colOMCP2.ExcelHeaderText = "";
            this.colOMCP2.Filter = "";
            this.colOMCP2.ForeColorIndex = HTSColorIndex.None;
            this.colOMCP2.HeaderImage = null;
            this.colOMCP2.HeaderText = "C/P2";
            this.colOMCP2.MinimumWidth = 6;
            this.colOMCP2.Name = "colOMCP2";
            this.colOMCP2.ReadOnly = true;
            this.colOMCP2.RtsCode = false;
            this.colOMCP2.Skip = false;
            this.colOMCP2.TxId = "";
            this.colOMCP2.TxIdMulti = "";
            this.colOMCP2.TxLength = 1;
            this.colOMCP2.Visible = false;
            this.colOMCP2.Width = 60;
            // 
            // colOMQty2
            // 
            this.colOMQty2.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMQty2.Attributes = ((ulong)(0ul));
            this.colOMQty2.BackColorIndex = HTSColorIndex.None;
            this.colOMQty2.BaseFont = baseFontInfo65;
            this.colOMQty2.EditAttribute = 0;
            this.colOMQty2.ExcelHeaderText = "";
            this.colOMQty2.Filter = "";
            this.colOMQty2.ForeColorIndex = HTSColorIndex.None;
            this.colOMQty2.HeaderImage = null;
            this.colOMQty2.HeaderText = "口數2";
            this.colOMQty2.MinimumWidth = 6;
            this.colOMQty2.Name = "colOMQty2";
            this.colOMQty2.ReadOnly = true;
            this.colOMQty2.RtsCode = false;
            this.colOMQty2.Skip = false;
            this.colOMQty2.TxId = "";
            this.colOMQty2.TxIdMulti = "";
            this.colOMQty2.TxLength = 5;
            this.colOMQty2.Visible = false;
            this.colOMQty2.Width = 64;
            // 
            // colOMDQty
            // 
            this.colOMDQty.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMDQty.Attributes = ((ulong)(0ul));
            this.colOMDQty.BackColorIndex = HTSColorIndex.None;
            this.colOMDQty.BaseFont = baseFontInfo66;
            this.colOMDQty.EditAttribute = 0;
            this.colOMDQty.ExcelHeaderText = "";
            this.colOMDQty.Filter = "";
            this.colOMDQty.ForeColorIndex = HTSColorIndex.None;
            this.colOMDQty.HeaderImage = null;
            this.colOMDQty.HeaderText = "成交口數";
            this.colOMDQty.MinimumWidth = 6;
            this.colOMDQty.Name = "colOMDQty";
            this.colOMDQty.ReadOnly = true;
            this.colOMDQty.RtsCode = false;
            this.colOMDQty.Skip = false;
            this.colOMDQty.TxId = "";
            this.colOMDQty.TxIdMulti = "";
            this.colOMDQty.TxLength = 5;
            this.colOMDQty.Visible = false;
            this.colOMDQty.Width = 86;
            // 
            // colOMWQty
            // 
            this.colOMWQty.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMWQty.Attributes = ((ulong)(0ul));
            this.colOMWQty.BackColorIndex = HTSColorIndex.None;
            this.colOMWQty.BaseFont = baseFontInfo67;
            this.colOMWQty.EditAttribute = 0;
            this.colOMWQty.ExcelHeaderText = "";
            this.colOMWQty.Filter = "";
            this.colOMWQty.ForeColorIndex = HTSColorIndex.None;
            this.colOMWQty.HeaderImage = null;
            this.colOMWQty.HeaderText = "剩餘口數";
            this.colOMWQty.MinimumWidth = 6;
            this.colOMWQty.Name = "colOMWQty";
            this.colOMWQty.ReadOnly = true;
            this.colOMWQty.RtsCode = false;
            this.colOMWQty.Skip = false;
            this.colOMWQty.TxId = "";
            this.colOMWQty.TxIdMulti = "";
            this.colOMWQty.TxLength = 5;
            this.colOMWQty.Visible = false;
            this.colOMWQty.Width = 86;
            // 
            // colOMDPrc1
            // 
            this.colOMDPrc1.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMDPrc1.Attributes = ((ulong)(0ul));
            this.colOMDPrc1.BackColorIndex = HTSColorIndex.None;
            this.colOMDPrc1.BaseFont = baseFontInfo68;
            this.colOMDPrc1.EditAttribute = 0;
            this.colOMDPrc1.ExcelHeaderText = "";
            this.colOMDPrc1.Filter = "";
            this.colOMDPrc1.ForeColorIndex = HTSColorIndex.None;
            this.colOMDPrc1.HeaderImage = null;
            this.colOMDPrc1.HeaderText = "成交價1";
            this.colOMDPrc1.MinimumWidth = 6;
            this.colOMDPrc1.Name = "colOMDPrc1";
            this.colOMDPrc1.ReadOnly = true;
            this.colOMDPrc1.RtsCode = false;
            this.colOMDPrc1.Skip = false;
            this.colOMDPrc1.TxId = "";
            this.colOMDPrc1.TxIdMulti = "";
            this.colOMDPrc1.TxLength = 8;
            this.colOMDPrc1.Visible = false;
            this.colOMDPrc1.Width = 80;
            // 
            // colOMDPrc2
            // 
            this.colOMDPrc2.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMDPrc2.Attributes = ((ulong)(0ul));
            this.colOMDPrc2.BackColorIndex = HTSColorIndex.None;
            this.colOMDPrc2.BaseFont = baseFontInfo69;
            this.colOMDPrc2.EditAttribute = 0;
            this.colOMDPrc2.ExcelHeaderText = "";
            this.colOMDPrc2.Filter = "";
            this.colOMDPrc2.ForeColorIndex = HTSColorIndex.None;
            this.colOMDPrc2.HeaderImage = null;
            this.colOMDPrc2.HeaderText = "成交價2";
            this.colOMDPrc2.MinimumWidth = 6;
            this.colOMDPrc2.Name = "colOMDPrc2";
            this.colOMDPrc2.ReadOnly = true;
            this.colOMDPrc2.RtsCode = false;
            this.colOMDPrc2.Skip = false;
            this.colOMDPrc2.TxId = "";
            this.colOMDPrc2.TxIdMulti = "";
            this.colOMDPrc2.TxLength = 8;
            this.colOMDPrc2.Visible = false;
            this.colOMDPrc2.Width = 80;
            // 
            // colOMMPrc1
            // 
            this.colOMMPrc1.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMMPrc1.Attributes = ((ulong)(0ul));
            this.colOMMPrc1.BackColorIndex = HTSColorIndex.None;
            this.colOMMPrc1.BaseFont = baseFontInfo70;
            this.colOMMPrc1.EditAttribute = 0;
            this.colOMMPrc1.ExcelHeaderText = "";
            this.colOMMPrc1.Filter = "";
            this.colOMMPrc1.ForeColorIndex = HTSColorIndex.None;
            this.colOMMPrc1.HeaderImage = null;
            this.colOMMPrc1.HeaderText = "市價1";
            this.colOMMPrc1.MinimumWidth = 6;
            this.colOMMPrc1.Name = "colOMMPrc1";
            this.colOMMPrc1.ReadOnly = true;
            this.colOMMPrc1.RtsCode = false;
            this.colOMMPrc1.Skip = false;
            this.colOMMPrc1.TxId = "";
            this.colOMMPrc1.TxIdMulti = "";
            this.colOMMPrc1.TxLength = 8;
            this.colOMMPrc1.Visible = false;
            this.colOMMPrc1.Width = 64;
            // 
            // colOMMPrc2
            // 
            this.colOMMPrc2.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMMPrc2.Attributes = ((ulong)(0ul));
            this.colOMMPrc2.BackColorIndex = HTSColorIndex.None;
            this.colOMMPrc2.BaseFont = baseFontInfo71;
            this.colOMMPrc2.EditAttribute = 0;
            this.colOMMPrc2.ExcelHeaderText = "";
            this.colOMMPrc2.Filter = "";
            this.colOMMPrc2.ForeColorIndex = HTSColorIndex.None;
            this.colOMMPrc2.HeaderImage = null;
            this.colOMMPrc2.HeaderText = "市價2";
            this.colOMMPrc2.MinimumWidth = 6;
            this.colOMMPrc2.Name = "colOMMPrc2";
            this.colOMMPrc2.ReadOnly = true;
            this.colOMMPrc2.RtsCode = false;
            this.colOMMPrc2.Skip = false;
            this.colOMMPrc2.TxId = "";
            this.colOMMPrc2.TxIdMulti = "";
            this.colOMMPrc2.TxLength = 8;
            this.colOMMPrc2.Visible = false;
            this.colOMMPrc2.Width = 64;
            // 
            // colOMSettPrc1
            // 
            this.colOMSettPrc1.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMSettPrc1.Attributes = ((ulong)(0ul));
            this.colOMSettPrc1.BackColorIndex = HTSColorIndex.None;
            this.colOMSettPrc1.BaseFont = baseFontInfo72;
            this.colOMSettPrc1.EditAttribute = 0;
            this.colOMSettPrc1.ExcelHeaderText = "";
            this.colOMSettPrc1.Filter = "";
            this.colOMSettPrc1.ForeColorIndex = HTSColorIndex.None;
            this.colOMSettPrc1.HeaderImage = null;
            this.colOMSettPrc1.HeaderText = "結算價1";
            this.colOMSettPrc1.MinimumWidth = 6;
            this.colOMSettPrc1.Name = "colOMSettPrc1";
            this.colOMSettPrc1.ReadOnly = true;
            this.colOMSettPrc1.RtsCode = false;
            this.colOMSettPrc1.Skip = false;
            this.colOMSettPrc1.TxId = "";
            this.colOMSettPrc1.TxIdMulti = "";
            this.colOMSettPrc1.TxLength = 8;
            this.colOMSettPrc1.Visible = false;
            this.colOMSettPrc1.Width = 80;
            // 
            // colOMSettPrc2
            // 
            this.colOMSettPrc2.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMSettPrc2.Attributes = ((ulong)(0ul));
            this.colOMSettPrc2.BackColorIndex = HTSColorIndex.None;
            this.colOMSettPrc2.BaseFont = baseFontInfo73;
            this.colOMSettPrc2.EditAttribute = 0;
            this.colOMSettPrc2.ExcelHeaderText = "";
            this.colOMSettPrc2.Filter = "";
            this.colOMSettPrc2.ForeColorIndex = HTSColorIndex.None;
            this.colOMSettPrc2.HeaderImage = null;
            this.colOMSettPrc2.HeaderText = "結算價2";
            this.colOMSettPrc2.MinimumWidth = 6;
            this.colOMSettPrc2.Name = "colOMSettPrc2";
            this.colOMSettPrc2.ReadOnly = true;
            this.colOMSettPrc2.RtsCode = false;
            this.colOMSettPrc2.Skip = false;
            this.colOMSettPrc2.TxId = "";
            this.colOMSettPrc2.TxIdMulti = "";
            this.colOMSettPrc2.TxLength = 8;
            this.colOMSettPrc2.Visible = false;
            this.colOMSettPrc2.Width = 80;
            // 
            // colOMCurrency
            // 
            this.colOMCurrency.Adjustment = modeColumnWidthAdjustment.適合內容;
            this.colOMCurrency.Attributes = ((ulong)(0ul));
            this.colOMCurrency.BackColorIndex = HTSColorIndex.None;
            this.colOMCurrency.BaseFont = baseFontInfo74;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOMCurrency.DefaultCellStyle = dataGridViewCellStyle28;
            this.colOMCurrency.EditAttribute = 0;
            this.colOMCurrency.ExcelHeaderText = "";
            this.colOMCurrency.Filter = "";
            this.colOMCurrency.ForeColorIndex = HTSColorIndex.None;
            this.colOMCurrency.HeaderImage = null;
            this.colOMCurrency.HeaderText = "幣別";
            this.colOMCurrency.MinimumWidth = 6;
            this.colOMCurrency.Name = "colOMCurrency";
            this.colOMCurrency.ReadOnly = true;
            this.colOMCurrency.RtsCode = false;
            this.colOMCurrency.Skip = false;
            this.colOMCurrency.TxId = "";
            this.colOMCurrency.TxIdMulti = "";
            this.colOMCurrency.TxLength = 3;
            this.colOMCurrency.Width = 55;
            // 
            // colOMA1
            // 
            this.colOMA1.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMA1.Attributes = ((ulong)(0ul));
            this.colOMA1.BackColorIndex = HTSColorIndex.None;
            this.colOMA1.BaseFont = baseFontInfo75;
            this.colOMA1.EditAttribute = 0;
            this.colOMA1.ExcelHeaderText = "";
            this.colOMA1.Filter = "";
            this.colOMA1.ForeColorIndex = HTSColorIndex.None;
            this.colOMA1.HeaderImage = null;
            this.colOMA1.HeaderText = "賺賠1(點)";
            this.colOMA1.MinimumWidth = 6;
            this.colOMA1.Name = "colOMA1";
            this.colOMA1.ReadOnly = true;
            this.colOMA1.RtsCode = false;
            this.colOMA1.Skip = false;
            this.colOMA1.TxId = "";
            this.colOMA1.TxIdMulti = "";
            this.colOMA1.TxLength = 12;
            this.colOMA1.Visible = false;
            this.colOMA1.Width = 90;
            // 
            // colOMA2
            // 
            this.colOMA2.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMA2.Attributes = ((ulong)(0ul));
            this.colOMA2.BackColorIndex = HTSColorIndex.None;
            this.colOMA2.BaseFont = baseFontInfo76;
            this.colOMA2.EditAttribute = 0;
            this.colOMA2.ExcelHeaderText = "";
            this.colOMA2.Filter = "";
            this.colOMA2.ForeColorIndex = HTSColorIndex.None;
            this.colOMA2.HeaderImage = null;
            this.colOMA2.HeaderText = "賺賠2(點)";
            this.colOMA2.MinimumWidth = 6;
            this.colOMA2.Name = "colOMA2";
            this.colOMA2.ReadOnly = true;
            this.colOMA2.RtsCode = false;
            this.colOMA2.Skip = false;
            this.colOMA2.TxId = "";
            this.colOMA2.TxIdMulti = "";
            this.colOMA2.TxLength = 12;
            this.colOMA2.Visible = false;
            this.colOMA2.Width = 90;
            // 
            // colOMRoyalty
            // 
            this.colOMRoyalty.Adjustment = modeColumnWidthAdjustment.適合內容;
            this.colOMRoyalty.Attributes = ((ulong)(1ul));
            this.colOMRoyalty.BackColorIndex = HTSColorIndex.None;
            this.colOMRoyalty.BaseFont = baseFontInfo77;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOMRoyalty.DefaultCellStyle = dataGridViewCellStyle29;
            this.colOMRoyalty.EditAttribute = 0;
            this.colOMRoyalty.ExcelHeaderText = "";
            this.colOMRoyalty.Filter = "";
            this.colOMRoyalty.ForeColorIndex = HTSColorIndex.None;
            this.colOMRoyalty.HeaderImage = null;
            this.colOMRoyalty.HeaderText = "權利金收支";
            this.colOMRoyalty.MinimumWidth = 6;
            this.colOMRoyalty.Name = "colOMRoyalty";
            this.colOMRoyalty.ReadOnly = true;
            this.colOMRoyalty.RtsCode = false;
            this.colOMRoyalty.Skip = false;
            this.colOMRoyalty.TxId = "";
            this.colOMRoyalty.TxIdMulti = "";
            this.colOMRoyalty.TxLength = 12;
            this.colOMRoyalty.Width = 102;
            // 
            // colOMMValue
            // 
            this.colOMMValue.Adjustment = modeColumnWidthAdjustment.適合內容;
            this.colOMMValue.Attributes = ((ulong)(1ul));
            this.colOMMValue.BackColorIndex = HTSColorIndex.None;
            this.colOMMValue.BaseFont = baseFontInfo78;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOMMValue.DefaultCellStyle = dataGridViewCellStyle30;
            this.colOMMValue.EditAttribute = 0;
            this.colOMMValue.ExcelHeaderText = "";
            this.colOMMValue.Filter = "";
            this.colOMMValue.ForeColorIndex = HTSColorIndex.None;
            this.colOMMValue.HeaderImage = null;
            this.colOMMValue.HeaderText = "總市值";
            this.colOMMValue.MinimumWidth = 6;
            this.colOMMValue.Name = "colOMMValue";
            this.colOMMValue.ReadOnly = true;
            this.colOMMValue.RtsCode = false;
            this.colOMMValue.Skip = false;
            this.colOMMValue.TxId = "";
            this.colOMMValue.TxIdMulti = "";
            this.colOMMValue.TxLength = 12;
            this.colOMMValue.Width = 71;
            // 
            // colOMProfit
            // 
            this.colOMProfit.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colOMProfit.Attributes = ((ulong)(0ul));
            this.colOMProfit.BackColorIndex = HTSColorIndex.None;
            this.colOMProfit.BaseFont = baseFontInfo79;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOMProfit.DefaultCellStyle = dataGridViewCellStyle31;
            this.colOMProfit.EditAttribute = 0;
            this.colOMProfit.ExcelHeaderText = "";
            this.colOMProfit.Filter = "";
            this.colOMProfit.ForeColorIndex = HTSColorIndex.None;
            this.colOMProfit.HeaderImage = null;
            this.colOMProfit.HeaderText = "未平倉損益";
            this.colOMProfit.MinimumWidth = 6;
            this.colOMProfit.Name = "colOMProfit";
            this.colOMProfit.ReadOnly = true;
            this.colOMProfit.RtsCode = false;
            this.colOMProfit.Skip = false;
            this.colOMProfit.TxId = "";
            this.colOMProfit.TxIdMulti = "";
            this.colOMProfit.TxLength = 12;
            this.colOMProfit.Width = 114;
            // 
            // colMixQuan1
            // 
            this.colMixQuan1.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colMixQuan1.Attributes = ((ulong)(0ul));
            this.colMixQuan1.BackColorIndex = HTSColorIndex.None;
            this.colMixQuan1.BaseFont = baseFontInfo80;
            this.colMixQuan1.EditAttribute = 0;
            this.colMixQuan1.ExcelHeaderText = "";
            this.colMixQuan1.Filter = "";
            this.colMixQuan1.ForeColorIndex = HTSColorIndex.None;
            this.colMixQuan1.HeaderImage = null;
            this.colMixQuan1.HeaderText = "混合口數1";
            this.colMixQuan1.MinimumWidth = 6;
            this.colMixQuan1.Name = "colMixQuan1";
            this.colMixQuan1.RtsCode = false;
            this.colMixQuan1.Skip = false;
            this.colMixQuan1.TxId = "";
            this.colMixQuan1.TxIdMulti = "";
            this.colMixQuan1.TxLength = 5;
            this.colMixQuan1.Visible = false;
            this.colMixQuan1.Width = 95;
            // 
            // colMixQuan2
            // 
            this.colMixQuan2.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colMixQuan2.Attributes = ((ulong)(0ul));
            this.colMixQuan2.BackColorIndex = HTSColorIndex.None;
            this.colMixQuan2.BaseFont = baseFontInfo81;
            this.colMixQuan2.EditAttribute = 0;
            this.colMixQuan2.ExcelHeaderText = "";
            this.colMixQuan2.Filter = "";
            this.colMixQuan2.ForeColorIndex = HTSColorIndex.None;
            this.colMixQuan2.HeaderImage = null;
            this.colMixQuan2.HeaderText = "混合口數2";
            this.colMixQuan2.MinimumWidth = 6;
            this.colMixQuan2.Name = "colMixQuan2";
            this.colMixQuan2.RtsCode = false;
            this.colMixQuan2.Skip = false;
            this.colMixQuan2.TxId = "";
            this.colMixQuan2.TxIdMulti = "";
            this.colMixQuan2.TxLength = 5;
            this.colMixQuan2.Visible = false;
            this.colMixQuan2.Width = 95;
            // 
            // colCM001290_1
            // 
            this.colCM001290_1.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colCM001290_1.Attributes = ((ulong)(0ul));
            this.colCM001290_1.BackColorIndex = HTSColorIndex.None;
            this.colCM001290_1.BaseFont = baseFontInfo82;
            this.colCM001290_1.EditAttribute = 0;
            this.colCM001290_1.ExcelHeaderText = "";
            this.colCM001290_1.Filter = "";
            this.colCM001290_1.ForeColorIndex = HTSColorIndex.None;
            this.colCM001290_1.HeaderImage = null;
            this.colCM001290_1.HeaderText = "到期別1";
            this.colCM001290_1.MinimumWidth = 6;
            this.colCM001290_1.Name = "colCM001290_1";
            this.colCM001290_1.RtsCode = false;
            this.colCM001290_1.Skip = false;
            this.colCM001290_1.TxId = "";
            this.colCM001290_1.TxIdMulti = "";
            this.colCM001290_1.TxLength = 1;
            this.colCM001290_1.Visible = false;
            this.colCM001290_1.Width = 80;
            // 
            // colCM0012902
            // 
            this.colCM0012902.Adjustment = modeColumnWidthAdjustment.填滿;
            this.colCM0012902.Attributes = ((ulong)(0ul));
            this.colCM0012902.BackColorIndex = HTSColorIndex.None;
            this.colCM0012902.BaseFont = baseFontInfo83;
            this.colCM0012902.EditAttribute = 0;
            this.colCM0012902.ExcelHeaderText = "";
            this.colCM0012902.Filter = "";
            this.colCM0012902.ForeColorIndex = HTSColorIndex.None;
            this.colCM0012902.HeaderImage = null;
            this.colCM0012902.HeaderText = "到期別2";
            this.colCM0012902.MinimumWidth = 6;
            this.colCM0012902.Name = "colCM0012902";
            this.colCM0012902.RtsCode = false;
            this.colCM0012902.Skip = false;
            this.colCM0012902.TxId = "";
            this.colCM0012902.TxIdMulti = "";
            this.colCM0012902.TxLength = 1;
            this.colCM0012902.Visible = false;
            this.colCM0012902.Width = 80;
            // 
            // Detail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(934, 257);
            this.Controls.Add(this.panelDtl);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Detail";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Deactivate += new System.EventHandler(this.Detail_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Detail_FormClosing);
            this.panelDtl.ResumeLayout(false);
            this.panelDtl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOMDtl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }

}
