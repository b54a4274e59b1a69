/*
 * Queries settlement amounts for one account and shows the rows in the grid. onFire, the reload
 * button and a change of combo selection all go through CheckBeforeSend, then TxSend. ACCNA_ holds
 * the account code for every query: the combo writes the selected item's code into it, or the user
 * types it directly when the combo is hidden. After each reply, onAfterTxReceive copies the
 * reply's message and time into the visible status labels. A row's Detail button opens another
 * view for that account.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RalvoTia;
using TorneNex;

namespace TX_ReceivePay
{
    public partial class TX_ReceivePay : TAxForm
    {
        #region "[Initialize]"

        public TX_ReceivePay()
        {
            InitializeComponent();
            // Hidden request fields keep these fixed values for every query; only account changes.
            mcod.Text = "A";
            stype.Text = "PP";
            DateLabel.Text = "";
        }

        public override void onInitialize()
        {
            base.onInitialize();
            base.PopupMenuMergeTo(ref contextMenuStrip, PopupMenuMergeInfo.目錄, 0);
        }

        public override void onFire()
        {
            base.onFire();
            btnExcel.Image = TAxUtility.StreamTSImage(GetHome, @"EXCEL.PNG");
            btnReload.Image = TAxUtility.StreamTSImage(GetHome, @"REFRESH.PNG");

            string nameDLL = base.GetNameDLL(0);
            // Without at least three characters there is no branch character to read, so the form
            // neither sets up its account input nor sends a query.
            if (String.IsNullOrEmpty(nameDLL) || nameDLL.Length < 3)
            {
                return;
            }

            TAxAccountItem ai = comboAcno.SelectedItem as TAxAccountItem;
            if (ai != null)
            {
                ACCNA_.Text = ai.code;
            }

            char branch = nameDLL.Substring(2, 1)[0];
            // With '2' the user types the account into ACCNA_ instead of picking from the combo.
            switch (branch)
            {
                case '2':
                    comboAcno.Visible = false;
                    ACCNA_.Visible = true;
                    btnReload.Visible = true;
                    break;
                default:
                    comboAcno.Visible = true;
                    ACCNA_.Visible = false;
                    if (comboAcno.Items.Count < 1)
                    {
                        // An empty combo gives nothing to query, so reload is hidden.
                        btnReload.Visible = false;
                    }
                    break;
            }

            if (CheckBeforeSend())
            {
                TxSend();
            }
        }

        private bool CheckBeforeSend()
        {
            // The account code is copied into the request label here, so every send path needs
            // this step first.
            account.Text = ACCNA_.Text;
            // With an empty account, nothing is sent and the status labels keep their old text.
            if (String.IsNullOrEmpty(account.Text))
            {
                return false;
            }

            TimeLabel.Clear();            
            InfoLabel.Text = @"查詢中";
            DateLabel.Text = msg.Text = "";
            return true;
        }

        #endregion

        #region "[Excecute]"

        private bool TX_ReceivePay_onAfterTxReceive()
        {
            InfoLabel.Text = msg.Text;
            TimeLabel.DataUpdate(qtime.Text, false);
            // The date shown is the local clock at receipt, not a value from the reply.
            DateLabel.Text = System.DateTime.Now.ToString(@"yyyy/MM/dd");
            return true;
        }

        #endregion

        #region "[Event]"

        private void DataGrid_onCellClickExec(TAxGridExCommonCell sender)
        {
            // Only clicks on the Detail column act.
            if (DataGrid.RowCount < 1 || sender.ColumnIndex != ColDetail.Index)
            {
                return;
            }

            DataGridViewRow row = DataGrid.Rows[sender.RowIndex];
            string date1 = row.Cells[ColDoneDate.Index].Value.ToString().Trim();
            string date2 = row.Cells[ColDoneDate.Index].Value.ToString().Trim();
            string date3 = row.Cells[ColDealDate.Index].Value.ToString().Trim();

            base.Push(@"AIndex", comboAcno.SelectedIndex.ToString());

            // Only a ten-character settlement date, such as "2024/01/02", opens the detail view;
            // other lengths do nothing.
            switch (date3.Length)
            {
                case 10://有交割日期
                    {
                        base.CreateView(userWHtype.tile右, @"TS056502", String.Format("/t/s/p5/dACCNA_\t{0}\nbedate\t{1}\nendate\t{2}\n", account.Text, date1, date2));
                    }
                    break;
            }
        }

        private void ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (DataGrid.RowCount > 0)
            {
                DataGrid.ExcelExport(@"交割款");
            }
        }

        private void BtnExcel_Click(object sender, EventArgs e)
        {
            if (DataGrid.RowCount > 0)
            {
                DataGrid.ExcelExport(@"交割款");
            }
        }

        private void BtnReload_Click(object sender, EventArgs e)
        {
            if (CheckBeforeSend())
            {
                TxSend();
            }
        }

        private void ComboAcno_SelectedIndexChanged(object sender, EventArgs e)
        {
            TAxAccountItem ai = comboAcno.SelectedItem as TAxAccountItem;
            if (ai != null)
            {
                // Sets ACCNA_ before CheckBeforeSend so the new account is the one queried.
                ACCNA_.Text = ai.code;
            }

            if (CheckBeforeSend())
            {
                TxSend();
            }
        }

        #endregion
    }
}
