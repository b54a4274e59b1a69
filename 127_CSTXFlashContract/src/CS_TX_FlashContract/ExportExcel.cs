/*
 * Asks the host for the complete tick-by-tick trade list of the current symbol and, once the reply
 * arrives, saves it as a tab-separated .xls file at a path the user picks. The constructor
 * reserves a request key, getData sends the request under that key, and CreateFile turns the reply
 * buffer into the file. The header line comes from the grid's visible columns.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace TX_FlashContract
{
    //VST 版匯出 Excel: 向主機下載完整逐筆成交 (BOGETTCK), 收到後依表格欄位寫成 .xls (Tab 分隔)
    public class ExportExcel
    {
        private TX_FlashContract Owner;
        public byte KeyBOGETTCK;

        public ExportExcel(TX_FlashContract owner)
        {
            this.Owner = owner;
            // The key is reserved once per exporter, and every getData call reuses it.
            this.KeyBOGETTCK = owner.TxKeyRequest();
        }

        //查詢: 商品代碼
        public void getData()
        {
            this.Owner.SendTR("BOGETTCK", this.Owner.SymbSyncCode, userTHstat.normal, HTSTxPath.MainSite, this.KeyBOGETTCK);
        }

        //回覆: 每筆一行, 欄位以 Tab 分隔, 依表格顯示欄位順序
        public void CreateFile(IntPtr ptr, int len, TAxDataSourceGrid grid)
        {
            // A null pointer or a length of zero or less means there is no reply body, so no
            // dialog opens and nothing is written.
            if (ptr == IntPtr.Zero || len <= 0)
                return;
            byte[] bytes = new byte[len];
            Marshal.Copy(ptr, bytes, 0, len);
            // The reply is decoded with the system default code page and split on line feeds,
            // which drops blank lines. A trailing carriage return is trimmed from each line when
            // it is written.
            string[] ticks = Encoding.Default.GetString(bytes).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);

            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.FileName = $"成交明細({this.Owner.SymbSyncCode}).xls";
                dlg.DefaultExt = "xls";
                dlg.Filter = "Excel 檔案 (*.xls)|*.xls|所有檔案 (*.*)|*.*";
                dlg.OverwritePrompt = true;
                if (dlg.ShowDialog(grid.FindForm()) != DialogResult.OK)
                    return;
                StringBuilder sb = new StringBuilder();
                // Only visible columns are used, sorted by DisplayIndex, which is their on-screen
                // order rather than their collection order. Tick lines are written exactly as
                // received.
                sb.AppendLine(string.Join("\t", grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText)));
                foreach (string tick in ticks)
                    sb.AppendLine(tick.TrimEnd('\r'));
                // Writes with the same default code page used for decoding. If the dialog is
                // cancelled, nothing is written.
                File.WriteAllText(dlg.FileName, sb.ToString(), Encoding.Default);
            }
        }
    }
}
