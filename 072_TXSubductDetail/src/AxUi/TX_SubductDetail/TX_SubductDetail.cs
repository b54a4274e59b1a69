/*
 * A Windows Forms query screen that sends a transaction for the account code held in ACCNA_ and
 * shows the reply in DetailGrid, with tbStatus showing progress. When basic settings load,
 * ParseOptionParams reads OptionParams and sets the IntraQuery flag if custom=true, which decides
 * whether the account comes from tAxIDAcno1 or comboAcno. Choosing an account or pressing reload
 * calls TxSend. TX_SubductDetail_onBeforeTxSend copies the combo choice into ACCNA_ and stops an
 * empty code, MakeTxReqs builds the request, and TX_SubductDetail_onAfterTxReceive accepts only
 * the status "0000".
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using TorneNex;
using RalvoTia;
using QuaraNo;
namespace TX_SubductDetail
{
    public partial class TX_SubductDetail : TAxForm
    {
        [Flags]
        internal enum OptionMode : ulong
        {
            IntraQuery = 0x8
        };
        /// <summary>
        /// Starts with no flags; only ParseOptionParams sets IntraQuery, and nothing here clears
        /// it.
        /// </summary>
        OptionMode Mode = 0;
        public TX_SubductDetail()
        {
            InitializeComponent();
        }

        public override void onInitialize()
        {
            base.onInitialize();
            // 手動製作按鈕
            btnExcel.Image = TAxUtility.StreamTSImage(GetHome, "EXCEL.PNG");
            btnReload.Image = TAxUtility.StreamTSImage(GetHome, "REFRESH.PNG");
            btnField.Image = TAxUtility.StreamTSImage(GetHome, "FIELD.PNG");
            PopupMenuMergeTo(ref contextMenuStrip, PopupMenuMergeInfo.Standard | PopupMenuMergeInfo.Default, 0);

        }
        public override void onLoadBasicSettings(string nodeParent, XmlDocument xmlDoc)
        {
            ParseOptionParams();

            // Exactly one account picker is visible: tAxIDAcno1 in IntraQuery mode, comboAcno
            // otherwise, so ParseOptionParams must run first to set the flag.
            tAxIDAcno1.Visible = Mode.HasFlag(OptionMode.IntraQuery);
            comboAcno.Visible = !tAxIDAcno1.Visible;
            base.onLoadBasicSettings(nodeParent, xmlDoc);
        }
        protected override bool MakeTxReqs(ref string TxReqs)
        {
            if (!String.IsNullOrEmpty(ACCNA_.Text))
            {
                // The request is the fixed prefix, then the account text passed through ToTxString
                // with width 12 and Encoding.Default, then trailing spaces; an empty ACCNA_
                // returns false and leaves TxReqs unchanged.
                TxReqs = string.Format("ah067200P{0}          ",
                    TAxUtility.ToTxString(ACCNA_.Text, 12, Encoding.Default));
                return true;
            }
            return false;
        }
        decimal StringToDecimal(string value)
        {
            try
            {
                // Text that cannot be converted yields 0 instead of an exception.
                return Convert.ToDecimal(value);
            }
            catch
            {
                return 0;
            }
        }
        void ParseOptionParams()
        {
            DetailGrid.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            tbStatus.Rebuild();

            // The loop relies on Parser taking one '|' segment off refer each pass until nothing
            // is left. For "Custom = TRUE|x=1", the first segment gives name "custom" and value
            // "TRUE", which sets IntraQuery, and "x=1" is ignored. A segment without '=' is
            // skipped.
            for (string refer = OptionParams; !string.IsNullOrEmpty(refer);)
            {
                string options = TAxUtility.Parser(ref refer, '|'); // 切每個參數用 "|" 分開
                var split = options.IndexOf('='); // 每個參數左是參數名稱 右邊是參數值 ex: 參數名稱=參數值)
                if (split >= 0)
                {
                    var name = options.Substring(0, split).Trim().ToLower();
                    var value = options.Substring(split + 1).Trim();
                    if (name.Equals("custom") && value.ToLower().Equals("true"))
                        Mode |= OptionMode.IntraQuery;
                }
            }
        }

        private void BtnExcel_Click(object sender, EventArgs e)
        {
            if (DetailGrid.RowCount > 0)
                DetailGrid.ExcelExportXLSX("抵繳明細查詢");
        }
        private void BtnReload_Click(object sender, EventArgs e)
        {
            TxSend();
        }

        private void ExcelStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DetailGrid.RowCount > 0)
                DetailGrid.ExcelExportXLSX("抵繳明細查詢");
        }

        private bool TX_SubductDetail_onBeforeTxSend()
        {
            // In combo mode ACCNA_ is refreshed from the selection; if the selected item is not a
            // TAxAccountItem, the earlier ACCNA_ text stays.
            if (!Mode.HasFlag(OptionMode.IntraQuery))
            {
                var accInfo = comboAcno.SelectedItem as TAxAccountItem;
                if (accInfo != null)
                    ACCNA_.Text = accInfo.code;
            }

            if (String.IsNullOrEmpty(ACCNA_.Text))
                return false;

            // Cell 1 of the status row shows the in-progress text and cell 3 is cleared before
            // sending.
            tbStatus.Rows[0].Cells[1].Value = "查詢中";
            tbStatus.Rows[0].Cells[3].Value = "";

            return true;
        }

        private bool TX_SubductDetail_onAfterTxReceive()
        {
            // Expects cell 0 of the status row to hold a value; any code other than "0000" rejects
            // the reply.
            if (tbStatus.Rows[0].Cells[0].Value.ToString() != "0000") return false;
            return true;
        }

        private void btnField_Click(object sender, EventArgs e)
        {
            DetailGrid.ShowColumnEditor();
        }

        private void FieldEditor_Click(object sender, EventArgs e)
        {
            DetailGrid.ShowColumnEditor();
        }

        private void tAxIDAcno1_onAccSelIdxChanged(string CurSel)
        {
            // A non-empty selection queries at once. An empty one sends nothing and clears ACCNA_,
            // the grid rows, the sort glyphs and InfoTable cells 1, 3 and 5 of row 0.
            if (!String.IsNullOrEmpty(CurSel))
            {
                ACCNA_.Text = CurSel;
                TxSend();
            }
            else
            {
                // 刪除Grid現有資料
                ACCNA_.Text = "";
                DetailGrid.DisposeRows(true);
                DetailGrid.EraseSortGlyphDirection();
                // 刪除Table現有資料
                InfoTable.ClearCell(0, 1);
                InfoTable.ClearCell(0, 3);
                InfoTable.ClearCell(0, 5);
            }
        }

        private void comboAcno_SeledIdxChanged(object sender, EventArgs e)
        {
            TxSend();
        }


    }
}
