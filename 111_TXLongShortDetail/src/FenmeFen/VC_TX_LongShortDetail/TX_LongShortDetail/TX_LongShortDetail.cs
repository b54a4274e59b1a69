/*
 * Queries the long/short margin detail of one account and shows it in DetailGrid, then appends
 * per-currency summary rows. The account comes from one of two selectors. If OptionParams holds
 * custom=true, IntraQuery mode uses tAxIDAcno1. Otherwise comboAcno is used. Either way the chosen
 * code ends up in the hidden ACCNA_ box. On each send, onBeforeTxSend fills ACCNA_ and marks the
 * status row, and MakeTxReqs builds the request from ACCNA_. onAfterTxReceive then checks the
 * status code and adds totals read from the hidden receive text boxes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;
using QuaraNo;
namespace TX_LongShortDetail
{
    public partial class TX_LongShortDetail : TAxForm
    {
        /// <summary>
        /// Bit flags built from OptionParams; IntraQuery is the only flag.
        /// </summary>
        internal enum OptionMode : ulong
        {
            IntraQuery = 8,
        }
        OptionMode Mode;

        public TX_LongShortDetail()
        {
            InitializeComponent();
        }


        /// <summary>
        /// 表單啟動函式(僅執行一次)
        /// </summary>
        public override void onInitialize()
        {
            base.onInitialize();
            btnExcel.Image = TAxUtility.StreamTSImage(GetHome, "EXCEL.PNG");
            btnReload.Image = TAxUtility.StreamTSImage(GetHome, "REFRESH.PNG");
            btnField.Image = TAxUtility.StreamTSImage(GetHome, "FIELD.PNG");
            PopupMenuMergeTo(ref contextMenuStrip, PopupMenuMergeInfo.Append_PrintItem | PopupMenuMergeInfo.Append_SwitchAccountItem, 0);
        }

        public override void onLoadBasicSettings(string nodeParent, System.Xml.XmlDocument xmlDoc)
        {
            ParseOptionParams();
            // ParseOptionParams must run first so Mode is set; exactly one of the two account
            // selectors ends up visible.
            tAxIDAcno1.Visible = ((Mode & OptionMode.IntraQuery) == OptionMode.IntraQuery);
            comboAcno.Visible = !tAxIDAcno1.Visible;
            base.onLoadBasicSettings(nodeParent, xmlDoc);
        }


        /// <summary>
        /// 交易請求封包組合函式
        /// </summary>
        /// <param name="TxReqs">交易封包(電文)字串</param>
        /// <returns>傳回true表示電文產生成功,傳回false則不會送出Timex電文</returns>
        protected override bool MakeTxReqs(ref string TxReqs)
        {
            //判斷帳號是否有數值
            if (!string.IsNullOrEmpty(this.ACCNA_.Text))
            {
                StringBuilder builder = new StringBuilder();
                // The request is a fixed prefix, then the account converted to a 12-length field
                // (matching ACCNA_.TxLength), then a fixed suffix.
                builder.Append("ah066600K");
                builder.Append(TAxUtility.ToTxString(this.ACCNA_.Text, 12, Encoding.Default));
                builder.Append("TIMEX ");
                TxReqs = builder.ToString();
                //有資料直接回傳送出
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Any value Convert.ToDecimal rejects yields 0 instead of an exception.
        /// </summary>
        private decimal StringToDecimal(string value)
        {
            try
            {
                return Convert.ToDecimal(value);
            }
            catch
            {
                return 0;
            }
        }

        private void ParseOptionParams()
        {
            DetailGrid.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            tbStatus.Rebuild();
            string options = OptionParams;
            // Entries are separated by '|' and written as key=value, and entries without '=' are
            // ignored. The key is trimmed and lowercased, and the value is compared to "true"
            // without case. For example, "Custom = TRUE|x=1" sets IntraQuery. Mode is only ever
            // ORed here, never cleared.
            while (!string.IsNullOrEmpty(options))
            {
                string option = TAxUtility.Parser(ref options, '|');
                int index = option.IndexOf('=');
                if (index >= 0)
                {
                    string key = option.Substring(0, index).Trim().ToLower();
                    string value = option.Substring(index + 1).Trim();
                    if (key.Equals("custom") && value.ToLower().Equals("true"))
                        Mode |= OptionMode.IntraQuery;
                }
            }
        }

        /// <summary>
        /// All three amounts must parse as int, or nothing is appended and false is returned; for
        /// example "12.5" fails. The title goes in ColNum for 台幣, is dropped for 基幣, and goes in
        /// ColProductName for any other currency.
        /// </summary>
        private bool AppendFormatRow(string title, string cur, string ori, string rel, string dec)
        {
            int a, b, c;
            if (!int.TryParse(ori, out a))
                return false;
            if (!int.TryParse(rel, out b))
                return false;
            if (!int.TryParse(dec, out c))
                return false;

            DetailGrid.InsertRows(this.DetailGrid.RowCount, 1);
            // The row was inserted at the old RowCount, so it is now the last row.
            var row = DetailGrid.Rows[DetailGrid.RowCount - 1];
            if (cur == "台幣")
            {
                row.Cells[this.ColNum.Index].Value = title;
            }
            else if (cur != "基幣")
            {
                row.Cells[this.ColProductName.Index].Value = title;
            }
            row.Cells[this.ColTradeCur.Index].Value = cur;
            // Amounts go through DataUpdate with each column's own Attributes so they are shown in
            // that column's format.
            DetailGrid.DataUpdate(row.Index, this.ColOrgMargin.Index, (HTSAttribute)ColOrgMargin.Attributes, ori, false);
            DetailGrid.DataUpdate(row.Index, this.ColRealMargin.Index, (HTSAttribute)ColRealMargin.Attributes, rel, false);
            DetailGrid.DataUpdate(row.Index, this.ColSubMargin.Index, (HTSAttribute)ColSubMargin.Attributes, dec, false);

            return true;
        }

        private void BtnExcel_Click(object sender, EventArgs e)
        {
            if (this.DetailGrid.RowCount > 0)
                DetailGrid.ExcelExportXLSX("多空明細查詢");
        }

        private void ExcelStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.DetailGrid.RowCount > 0)
                DetailGrid.ExcelExportXLSX("多空明細查詢");
        }

        private void BtnReload_Click(object sender, EventArgs e)
        {
            TxSend();
        }

        private void FieldEditor_Click(object sender, EventArgs e)
        {
            DetailGrid.ShowColumnEditor();
        }

        private bool TX_LongShortDetail_onBeforeTxSend()
        {
            // In combo mode the selected account's code is copied into ACCNA_. In IntraQuery mode
            // ACCNA_ was already set by tAxIDAcno1_onAccSelIdxChanged.
            if ((Mode & OptionMode.IntraQuery) != OptionMode.IntraQuery)
            {
                TAxAccountItem item = comboAcno.SelectedItem as TAxAccountItem;
                if (item != null)
                {
                    this.ACCNA_.Text = item.code;
                }
            }

            // An empty account cancels the send.
            if (String.IsNullOrEmpty(ACCNA_.Text))
            {
                return false;
            }

            // Status cell 1 shows the in-progress text and cell 3 is cleared until the reply
            // refills them.
            tbStatus.Rows[0].Cells[1].Value = "查詢中";
            tbStatus.Rows[0].Cells[3].Value = "";
            return true;
        }

        private bool TX_LongShortDetail_onAfterTxReceive()
        {
            // Cell 0 holds the reply's status code; any code other than "0000" skips the summary
            // rows.
            if (this.tbStatus.Rows[0].Cells[0].Value.ToString() != "0000")
                return false;

            // Summary rows are added only when the reply produced detail rows.
            if (DetailGrid.RowCount == 0)
                return false;

            // Rows are appended in a fixed order: the TWD subtotal, then USD, CNY and JPY with
            // their rates in the title, then the untitled base-currency row. A row whose amounts
            // fail to parse is left out.
            AppendFormatRow("小計", "台幣", this.a_twORI.Text, this.a_twREL.Text, this.a_twDEC.Text);
            AppendFormatRow("匯率: " + this.NTSUD.Text, "美金", this.a_usORI.Text, this.a_usREL.Text, this.a_usDEC.Text);
            AppendFormatRow("匯率: " + this.NTSCN.Text, "人民幣", this.a_cnORI.Text, this.a_cnREL.Text, this.a_cnDEC.Text);
            AppendFormatRow("匯率: " + this.NTSJP.Text, "日圓", this.a_jpORI.Text, this.a_jpREL.Text, this.a_jpDEC.Text);
            AppendFormatRow("", "基幣", this.a_ntORI.Text, this.a_ntREL.Text, this.a_ntDEC.Text);
            return true;
        }

        private void tAxIDAcno1_onAccSelIdxChanged(string CurSel)
        {
            if (!string.IsNullOrEmpty(CurSel))
            {
                this.ACCNA_.Text = CurSel;
                TxSend();
            }
            else
            {
                // Clearing the selection empties the account and the grid without sending a
                // request.
                this.ACCNA_.Text = "";
                DetailGrid.DisposeRows(true);
                DetailGrid.EraseSortGlyphDirection();
            }
        }

        /// <summary>
        /// The selected account is copied into ACCNA_ later, in onBeforeTxSend.
        /// </summary>
        private void comboAcno_SeledIdxChanged(object sender, EventArgs e)
        {
            TxSend();
        }

        private void btnField_Click(object sender, EventArgs e)
        {
            DetailGrid.ShowColumnEditor();
        }
    }
}
