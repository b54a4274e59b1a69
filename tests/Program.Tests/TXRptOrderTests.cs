/*
 * Runs the report screen inside an in-process host and checks what its grid, dialogs and outgoing
 * order messages show. Each test starts the host on a named stub data set, opens the screen on a
 * form with a pipe-separated parameter string, pumps messages and then reads the grid. Private
 * handlers and dialog fields are reached through reflection. Modal dialogs are answered through
 * AxisStart.Drive, so cancel and change actions run without a user. Outgoing order text is
 * captured by a Trace listener. Open overwrites the static Host, so every Broadcast, SendRealtime
 * or Views call goes to the host of the latest Open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Axis;
using RalvoTia;
using Xunit;

namespace Program.Tests
{
    // 128 TX_RptOrder 委託/成交回報: RPTORDER 服務 (vrhos000/vrhof000 回覆) 的回報依帳號、狀態填入表格
    public class TXRptOrderTests
    {
        /// <summary>
        /// Assigned in Open before services start; later calls in the same test (realtime notices,
        /// broadcasts, view lookup) must go through this same instance.
        /// </summary>
        static AxisHost Host;

        /// <summary>
        /// Steps run in this order: build the host from the data set, start services with the form,
        /// open the view, show the form, then pump 2000 ms so the initial query replies fill the
        /// grid before it is returned.
        /// </summary>
        static TAxGrid Open(string data, string param, Form form)
        {
            var host = Host = new AxisHost(AxisStart.Data(data));
            host.StartServices(form);
            // param is a pipe-separated list of key=value options, e.g. "mode=stock|rpt=deal" or
            // "mode=stock|excel=...".
            var view = host.Open("TX_RptOrder.TX_RptOrder.TX_RptOrder", form, param);
            form.Show();
            AxisHost.Pump(2000);
            return AxisStart.Find<TAxGrid>(view.Screen, "gridRpt");
        }

        [Fact]
        public void OrderReportListsTheAccountsOrdersAndFiltersByState()
        {
            using (var form = new Form())
            {
                var grid = Open("txrptorder", "mode=stock", form);
                // The stub data gives two orders; the first has nothing left unfilled and the
                // second has 2,000, which is why the state filter below keeps only the second.
                Assert.Equal(new[] { "鴻海", "台積電" }, AxisStart.Column(grid, grid.Columns["colSymName"].Index));
                Assert.Equal(new[] { "0", "2,000" }, AxisStart.Column(grid, grid.Columns["colWQty"].Index));

                //委託未成交: 只留未成交量的委託
                AxisStart.Find<ComboBox>(form, "comboState").SelectedIndex = 1;
                // The filter is applied through the message loop, so the pump must run before the
                // grid is read.
                AxisHost.Pump(300);
                Assert.Equal(new[] { "台積電" }, AxisStart.Column(grid, grid.Columns["colSymName"].Index));
            }
        }

        [Fact]
        public void AnOrderNoticeUpdatesTheOrdersRow()
        {
            using (var form = new Form())
            {
                var grid = Open("txrptorder", "mode=stock", form);
                Assert.Equal(new[] { "賣", "買" }, AxisStart.Column(grid, grid.Columns["colBS"].Index));

                //主動回報: S00000001 成交 1
                Host.SendRealtime();
                AxisHost.Pump(1500);
                var row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["colOSeq"].Value == "S00000001");
                Assert.Equal("1,000", row.Cells["colDQty"].Value);
                Assert.Equal("1,000", row.Cells["colWQty"].Value);
            }
        }

        //可刪/可改的委託 (台積電 A0001): 刪、量、價 鈕以 106 鷹眼通回報同序的色盤色 23、24、28 畫出
        [Fact]
        public void AnOpenOrderShowsItsCancelQtyAndPriceMarksInThePalettesColours()
        {
            using (var form = new Form())
            {
                var grid = Open("txrptorder", "mode=stock", form);
                foreach (var (col, idx) in new[] { ("colCancel", 23), ("colChgQty", 24), ("colChgPrc", 28) })
                {
                    // Row 1 is the open order; the cell rectangle is shrunk by 2 px on each side
                    // so border pixels are excluded, and the test passes if any remaining pixel
                    // has the palette colour.
                    var cell = System.Drawing.Rectangle.Inflate(grid.GetCellDisplayRectangle(grid.Columns[col].Index, 1, false), -2, -2);
                    var ink = TorneNex.TAxUtility.GetDesignPaletteColor((TorneNex.HTSColorIndex)idx).ToArgb();
                    Assert.Contains(ink, AxisStart.Pixels(grid, cell).Select(c => c.ToArgb()));
                }
            }
        }

        /// <summary>
        /// DataGridView.OnCellClick is protected, so it is invoked through reflection to run the
        /// screen's column click handling with a zero-based row index and no mouse input.
        /// </summary>
        static void Click(TAxGrid grid, string col, int row) =>
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns[col].Index, row) });

        /// <summary>
        /// Looks up a private instance field on the dialog's runtime type; a wrong name makes
        /// GetField return null, and the GetValue call then throws NullReferenceException.
        /// </summary>
        static T Field<T>(object dlg, string name) => (T)dlg.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dlg);

        /// <summary>
        /// Static, so it keeps the colour from the last change-price dialog that any Confirm saw.
        /// </summary>
        static System.Drawing.Color ChangePriceBS;      //改價對話框的買賣別字色
        //下單服務 (ORDERMGM) 的確認盒列出的委託書號, 按確定送出; 改量/改價對話框先填入 input
        static Timer Confirm(List<string> sent, object input = null) => AxisStart.Drive(dlg =>
        {
            // Dialogs are told apart by type name; input is unboxed as decimal, so it must be a
            // boxed decimal such as 1m whenever a quantity or price dialog appears.
            if (dlg.GetType().Name == "ChangeQty")
                Field<QuaraNo.TAxAmount>(dlg, "axQty").SetQty((decimal)input);
            else if (dlg.GetType().Name == "ChangePrice")
            {
                Field<QuaraNo.TAxPrice>(dlg, "axPrice").SetPrice(QuaraNo.TPriceFlag.None, (decimal)input);
                ChangePriceBS = Field<Control>(dlg, "txtBS").ForeColor;
            }
            else if (dlg.GetType().Name == "Prompt")
            {
                var grid = Field<DataGridView>(dlg, "gridSummary");
                // Every order number in the confirm summary is appended, so the caller's list
                // shows exactly which orders the action would send.
                sent.AddRange(AxisStart.Column(grid, grid.Columns["colOdno"].Index));
            }
            else return false;
            // Unknown dialogs returned false above and are left alone; the handled ones fall
            // through to here to press OK.
            var ok = Field<Button>(dlg, "btnOK");
            // BeginInvoke posts the click to the dialog's own message queue, so it runs after this
            // callback returns, not from inside it.
            dlg.BeginInvoke(new Action(() => ok.PerformClick()));
            // Only the confirm box reports true; the quantity and price dialogs report false even
            // though OK was queued.
            return dlg.GetType().Name == "Prompt";
        });

        [Fact]
        public void CancelOneAllCheckedOrTheHotKeyRowGoesToTheOrderService()
        {
            using (var form = new Form())
            {
                var grid = Open("txrptorder", "mode=stock", form);
                var odnos = new List<string>();
                using (Confirm(odnos))
                {
                    // Row 1 is the only order with an unfilled quantity, so the single-row cancel
                    // and the checked-rows cancel are both expected to send only A0001.
                    Click(grid, "colCancel", 1);                 //台積電 A0001 的刪單鈕
                    AxisHost.Pump(1500);
                }
                Assert.Equal(new[] { "A0001" }, odnos);

                odnos.Clear();
                using (Confirm(odnos))
                {
                    AxisStart.Find<Button>(form, "btnDel").PerformClick();
                    AxisHost.Pump(1500);
                }
                Assert.Equal(new[] { "A0001" }, odnos);

                //主畫面熱鍵指令 "Del": 刪目前列
                odnos.Clear();
                // The hot-key Del command acts on the current row, so row 1 is made current first;
                // row 0 has nothing left to cancel.
                grid.CurrentCell = grid.Rows[1].Cells["colSymName"];
                using (Confirm(odnos))
                {
                    ((TorneNex.TAxForm)grid.Parent).NoticeTxMessageRecursive("WELRETO.ORDER.EXECUTE.COMMAND", "Del");
                    AxisHost.Pump(1500);
                }
                Assert.Equal(new[] { "A0001" }, odnos);
            }
        }

        //下單服務送出的電文 (ORDERMGM 的 TraceLog "mid(vohosodr,..)=...")
        class Sent : System.Diagnostics.TraceListener
        {
            /// <summary>
            /// Guarded by a lock because trace lines can be written from threads other than the
            /// test's.
            /// </summary>
            public readonly List<string> Lines = new List<string>();
            /// <summary>
            /// Registers on construction; Dispose removes it, so messages are only collected inside
            /// the test's using block.
            /// </summary>
            public Sent() { System.Diagnostics.Trace.Listeners.Add(this); }
            /// <summary>
            /// Partial writes are ignored; only whole lines passed to WriteLine are checked.
            /// </summary>
            public override void Write(string message) { }
            /// <summary>
            /// Keeps the text after the first ")=", e.g. "mid(vohosodr,x)=ABC" gives "ABC"; without
            /// ")=", IndexOf is -1 and only the first character is dropped.
            /// </summary>
            public override void WriteLine(string message) { if (message.Contains("mid(vohosodr")) lock (Lines) Lines.Add(message.Substring(message.IndexOf(")=") + 2)); }
            protected override void Dispose(bool disposing) { System.Diagnostics.Trace.Listeners.Remove(this); base.Dispose(disposing); }
        }

        [Fact]
        public void ChangeQtyAndChangePriceSendTheChangedOrder()
        {
            using (var form = new Form())
            {
                var grid = Open("txrptorder", "mode=stock", form);
                using (var log = new Sent())
                {
                    // The quantity dialog gets 1 (one lot less); the next Confirm gives the price
                    // dialog 601.
                    using (Confirm(new List<string>(), 1m))
                    {
                        Click(grid, "colChgQty", 1);             //台積電 A0001 未成交 2 張, 減 1 張
                        AxisHost.Pump(1500);
                    }
                    using (Confirm(new List<string>(), 601m))
                    {
                        Click(grid, "colChgPrc", 1);             //改價 600 -> 601 (不出確認盒, 直接送出)
                        AxisHost.Pump(1500);
                    }
                    // Runs of spaces in the fixed-width message are collapsed to one, e.g. "600.00
                    // 1000" becomes "600.00 1000", so the expected text can use single spaces.
                    var sent = log.Lines.Select(l => string.Join(" ", l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))).ToArray();
                    // Exactly two messages: sent[0] is the quantity change at the old price
                    // 600.00, and sent[1] is the price change to 601 with the full 2000.
                    Assert.Equal(2, sent.Length);
                    Assert.Contains("S00000001 A0001B2330 600.00 1000 ", sent[0]);
                    Assert.Contains("S00000001 A0001B2330 601 2000 ", sent[1]);
                    // The buy order's side text must use the palette's up-text colour, read from
                    // the last change-price dialog.
                    Assert.Equal(TorneNex.TAxUtility.GetDesignPaletteColor(TorneNex.HTSColorIndex.KCLR_TXTUP).ToArgb(), ChangePriceBS.ToArgb());      //買: 紅字
                }
            }
        }

        //主動回報的交易單位為 0 (960=0): 改量/改價對話框以每張 1000 股計, 減 1 張送出剩 1000 股
        [Fact]
        public void ChangeQtyAndChangePriceOfAnOrderWhoseTradeUnitIsZero()
        {
            using (var form = new Form())
            {
                var grid = Open("txrptorder", "mode=stock", form);
                // A notice is a tab-separated list of tag/value pairs; MAKEDWORD packs the
                // dispatch code with 0, and the pump lets the screen apply it before the changes
                // are made.
                Host.Broadcast(null, TorneNex.TAxUtility.MAKEDWORD((ushort)TorneNex.DLLDispatch.DLL_NOTICE, 0), "990\tRPT01\t991\t#\t900\t1\t901\tS00000001\t904\t9A95-0012345\t905\tT\t960\t0\t");
                AxisHost.Pump(800);
                using (var log = new Sent())
                {
                    using (Confirm(new List<string>(), 1m))
                    {
                        Click(grid, "colChgQty", 1);
                        AxisHost.Pump(1500);
                    }
                    using (Confirm(new List<string>(), 601m))
                    {
                        Click(grid, "colChgPrc", 1);
                        AxisHost.Pump(1500);
                    }
                    var sent = log.Lines.Select(l => string.Join(" ", l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))).ToArray();
                    Assert.Equal(2, sent.Length);
                    // The expected messages are identical to the previous test's, so a trade unit
                    // of 0 must give the same sent text as the normal unit.
                    Assert.Contains("S00000001 A0001B2330 600.00 1000 ", sent[0]);
                    Assert.Contains("S00000001 A0001B2330 601 2000 ", sent[1]);
                }
            }
        }

        //雙擊列: 委託明細 / 成交明細 視窗 (TX 查詢 vrhos000 "E" / "F")
        [Fact]
        public void DoubleClickShowsTheOrderDetailOrTheDealDetail()
        {
            // Each tuple gives the screen parameter, the detail dialog's type name, the column to
            // read and that column's expected first value.
            foreach (var (param, dialog, col, expected) in new[] { ("mode=stock", "Detail", "colFunc", "新單"), ("mode=stock|rpt=deal", "DealDetail", "colDPrc", "588.00") })
                using (var form = new Form())
                {
                    var grid = Open("txrptorder", param, form);
                    // Double-clicks row 0, the order with sequence S00000002 in both modes,
                    // through the protected OnCellDoubleClick.
                    typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns["colSymName"].Index, 0) });
                    AxisHost.Pump(800);
                    // Last takes the most recently opened form of that type name and throws if
                    // none opened.
                    var dtl = Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == dialog);
                    Assert.True(dtl.Visible);
                    // The request text must start with a different prefix for each dialog, and the
                    // row's sequence must appear in it.
                    Assert.StartsWith(dialog == "Detail" ? "ESC" : "FSC", AxisStart.Find<Control>(dtl, "inReq").Text);
                    Assert.Contains("S00000002", AxisStart.Find<Control>(dtl, "inReq").Text);
                    var dg = AxisStart.Find<TAxGrid>(dtl, "gridDtl");
                    Assert.Equal(expected, AxisStart.Column(dg, dg.Columns[col].Index)[0]);
                    // Disposed so it leaves OpenForms before the next iteration opens its own
                    // dialog.
                    dtl.Dispose();
                }
        }

        //清盤訊號 (DLL_ALERT "ORDRPT" 891=0 整股): RPTORDER 把可刪旗標清為 0, 畫面的刪單鈕與勾選跟著關閉
        [Fact]
        public void MarketClearSignalTurnsOffTheCancelOfOpenOrders()
        {
            using (var form = new Form())
            {
                var grid = Open("txrptorder", "mode=stock", form);
                // The cancel cell's Tag is "1" while the order can still be cancelled.
                Assert.Equal("1", grid.Rows[1].Cells["colCancel"].Tag);
                Host.Broadcast(null, TorneNex.TAxUtility.MAKEDWORD((ushort)TorneNex.DLLDispatch.DLL_ALERT, 0), "ORDRPT\t891\t0\t894\t*\t");
                AxisHost.Pump(800);
                Assert.Equal("0", grid.Rows[1].Cells["colCancel"].Tag);
                // Besides the Tag dropping to "0", the row's checkbox must go back to None.
                Assert.Equal(CheckFlagEx.None, ((TAxGridExCheckBoxCell)grid.Rows[1].Cells["colCheck"]).Check);
            }
        }

        //右鍵 "匯出Excel": 存檔視窗建議 excel= 參數的檔名; 欄位設定鈕開欄位編輯器
        [Fact]
        public void ExcelExportIsNamedFromTheParameterAndTheColumnEditorOpens()
        {
            using (var form = new Form())
            {
                var grid = Open("txrptorder", "mode=stock|excel=委託回報", form);
                // The target file is deleted first, so the length check below can only pass if
                // this export wrote it; File.Delete does nothing when the file is missing.
                var file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "txrptorder.xls");
                System.IO.File.Delete(file);
                string offered = null;
                using (AxisStart.Drive(dlg =>
                {
                    // The save dialog is recognised by its editable file-name combo box; any
                    // dialog without one returns false and is not handled.
                    var box = AxisStart.Descendants(dlg).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (box == null) return false;
                    offered = box.Text;
                    box.Text = file;
                    // "&" is removed so a button captioned with a mnemonic, such as "&Save", still
                    // matches.
                    AxisStart.Descendants(dlg).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                    return true;
                }))
                    Field<ToolStripMenuItem>(grid.Parent, "miExcel").PerformClick();
                // The suggested name is the excel= parameter plus ".xls".
                Assert.Equal("委託回報.xls", offered);
                Assert.True(new System.IO.FileInfo(file).Length > 0);

                string editor = null;
                // Records the type name of whatever dialog the field button opens, then closes it.
                using (AxisStart.Drive(dlg => { editor = dlg.GetType().Name; dlg.Close(); return true; }))
                    AxisStart.Find<Button>(form, "btnField").PerformClick();
                Assert.NotNull(editor);
            }
        }

        //鷹眼通 (PUBLIC_PF=VST, 無 AXIS.INI 即 1.0): vsboscpx 的條件刪單 ECD00001 對上 A0001 列, 可勾選; 1.0 主動回報 (SIGL) 狀態 2 後不再可勾選
        [Fact]
        public void EagleReportEnablesTheConditionRowAndItsNoticeDisablesIt()
        {
            // Set before Open so the screen starts in that platform mode; finally removes it so
            // later tests do not see it.
            AxisHost.Store["PUBLIC_PF"] = "VST";
            try
            {
                using (var form = new Form())
                {
                    var grid = Open("txrptorder", "mode=stock|eagle=true", form);
                    // The row is looked up again on each call, so the last assertion reads the
                    // cell after the notice has been applied.
                    Func<TAxGridExCheckBoxCell> cell = () => (TAxGridExCheckBoxCell)grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["colOdno"].Value == "A0001").Cells["colCheck"];
                    // The checkbox Tag holds the condition order matched to this row.
                    Assert.Equal("ECD00001", cell().Tag);
                    Assert.Equal(CheckFlagEx.CheckReady, cell().Check);

                    Host.Broadcast(null, TorneNex.TAxUtility.MAKEDWORD((ushort)TorneNex.DLLDispatch.DLL_NOTICE, 0), "990\tSIGL\t991\t#\t3001\t00000001\t3006\t9A95-0012345\t3005\t2\t");
                    AxisHost.Pump(800);
                    //停用 (CheckDisable) 後沒有勾選列, 計時器的 VerifyCheckAll 把表頭與各列清為 Off
                    Assert.NotEqual(CheckFlagEx.CheckReady, cell().Check);
                }
            }
            finally
            {
                AxisHost.Store.Remove("PUBLIC_PF");
            }
        }

        //主畫面熱鍵: 鍵盤通知 (21040) 問主畫面熱鍵指令 -> Copy / 指令 Offset 把目前列的回報交給下單畫面; MQty 開改量對話框
        [Fact]
        public void HotKeyMessageAndCommandsCopyOffsetOrChangeTheCurrentOrder()
        {
            using (var form = new Form())
            {
                var grid = Open("txrptorder", "mode=stock", form);
                var rpt = (TorneNex.TAxForm)grid.Parent;
                var got = new List<string>();
                // Records every broadcast id and answers "Copy" only to the hot-key query whose
                // message is 0x70; every other broadcast gets null.
                rpt.onTxMessageBroadcast += (s, e) => { got.Add(e._id); return e._id == "RPT.ASK.WELRETO.ORDER.HOTKEY.COMMAND" && (int)e._msg == 0x70 ? "Copy" : null; };
                grid.CurrentCell = grid.Rows[1].Cells["colSymName"];
                // SendMessage is synchronous and goes to the screen that contains the grid, so the
                // Copy request has been broadcast by the time it returns.
                TorneNex.TAxForm.SendMessage(Host.Views.Single(v => v.Screen != null && v.Screen.Contains(grid)).Screen.Handle, 21040, (IntPtr)0x70, IntPtr.Zero);
                rpt.NoticeTxMessageRecursive("WELRETO.ORDER.EXECUTE.COMMAND", "Offset");
                // Executed commands are broadcast as the id "RPT.EXECUTE.COMMAND@@@" followed by
                // the command name.
                Assert.Contains("RPT.EXECUTE.COMMAND@@@Copy", got);
                Assert.Contains("RPT.EXECUTE.COMMAND@@@Offset", got);

                string dialog = null;
                using (AxisStart.Drive(dlg => { dialog = dlg.GetType().Name; dlg.Close(); return true; }))
                {
                    rpt.NoticeTxMessageRecursive("WELRETO.ORDER.EXECUTE.COMMAND", "MQty");
                    AxisHost.Pump(800);
                }
                Assert.Equal("ChangeQty", dialog);
            }
        }

        //同一畫面上的鷹眼通監控畫面 (產品由主程式放在旁邊): 回答監控商品 "同步代碼|代碼|名稱|..|通知|.." 與條件設定
        private class EagleMonitor : TorneNex.TAxForm
        {
            /// <summary>
            /// Returns fixed strings for the two query ids and null for any other id.
            /// </summary>
            public override object onMiscNotice(string id, object message = null) =>
                id == "TX.EAGLE.SIMPLEINFO.GET" ? "1011|2330|TSMC|600|1|0|0" : id == "TX.EAGLE.CONDSETTINGSINFO.GET" ? "1001,2,598,0,600,0,0|" : null;
        }

        //刪單鈕 (鷹眼模式): 勾選列轉成條件刪單 (觸發刪除 A0001/S00000001); 1.0 以 vsboscpx, AXIS.INI 有 2.0 時以 wsboscpx (監控帳號, 拆解的條件)
        [Fact]
        public void EagleDeleteResendsTheChosenRowAsAConditionOrderOfTheVersion()
        {
            // The INI's original bytes are kept so finally can restore it, or delete it if it did
            // not exist.
            var ini = System.IO.Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "tab", "AXIS.INI");
            var saved = System.IO.File.Exists(ini) ? System.IO.File.ReadAllBytes(ini) : null;
            AxisHost.Store["PUBLIC_PF"] = "VST";
            try
            {
                foreach (var ver in new[] { "1.0", "1.0+2.0" })
                    using (var log = new TraceLines())
                    using (var form = new Form())
                    {
                        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(ini));
                        // The version line is written before Open so that each pass's screen
                        // starts with that version.
                        System.IO.File.WriteAllText(ini, "[EEye]\r\nversion=" + ver + "\r\n");
                        var grid = Open("txrptorder", "mode=stock|eagle=true", form);
                        // The monitor is added to the same screen as the grid, so the screen's
                        // queries for monitor and condition info reach it.
                        Host.Views.Single(v => v.Screen != null && v.Screen.Contains(grid)).Screen.Controls.Add(new EagleMonitor());
                        var cell = (TAxGridExCheckBoxCell)grid.Rows[1].Cells["colCheck"];
                        cell.Check = CheckFlagEx.Chosen;                                    //勾選 台積電 A0001
                        AxisStart.Find<Button>(form, "btnDel").PerformClick();
                        AxisHost.Pump(1500);
                        // For example "D", then "A0001" padded with spaces to 20 characters, then
                        // "S00000001".
                        var dele = "D" + "A0001".PadRight(20) + "S00000001";
                        if (ver == "1.0")
                        {
                            var v1 = Assert.Single(log.Find("鷹眼通下單[1.0] mid(vsboscpx,"));
                            Assert.Contains("9A95-0012345S2330", v1);                       //帳號, 監控市場, 監控代碼
                            Assert.Contains("1001,2,598,0,600,0,0", v1);                    //條件原樣
                            Assert.Contains(dele, v1);
                        }
                        else
                        {
                            Assert.Empty(log.Find("鷹眼通下單[1.0]"));
                            var v2 = Assert.Single(log.Find("鷹眼通下單[2.0] mid(wsboscpx,eeyesett,"));
                            Assert.Contains("S2330      TSMC", v2);                             //監控市場, 代碼, 名稱
                            Assert.Contains("1001 200598.0000", v2);                        //拆解的條件: 1001 比較 2,0,0 值 598.0000
                            // The serial is the checkbox Tag padded to 20; Substring(1) drops the
                            // leading "D" of the delete part.
                            Assert.Contains("D0 N" + ((string)cell.Tag).PadRight(20) + dele.Substring(1), v2);   //觸發刪單, 序號 (列的勾選記下), 刪單書號
                        }
                    }
            }
            finally
            {
                if (saved != null) System.IO.File.WriteAllBytes(ini, saved); else System.IO.File.Delete(ini);
                // EEyeVer is static on TAxUtility, so it is reset to Basic for the tests that
                // follow.
                TorneNex.TAxUtility.EEyeVer = TorneNex.EEyeVersion.Basic;
                AxisHost.Store.Remove("PUBLIC_PF");
            }
        }

        [Fact]
        public void DealReportListsTheDeals()
        {
            using (var form = new Form())
            {
                var grid = Open("txrptorder", "mode=stock|rpt=deal", form);
                // In deal mode only one row, order A0002, is listed.
                Assert.Equal(new[] { "鴻海" }, AxisStart.Column(grid, grid.Columns["colSymName"].Index));
                Assert.Equal("A0002", AxisStart.Column(grid, grid.Columns["colOdno"].Index)[0]);
            }
        }

        [Fact]
        public void WithoutTheFuturesReportTheStockOrderReportListsItsOrders()
        {
            using (var form = new Form())
            {
                // Same screen with the other stub data set; the stock rows must still appear in
                // the same order.
                var grid = Open("rptorder", "mode=stock", form);
                Assert.Equal(new[] { "鴻海", "台積電" }, AxisStart.Column(grid, grid.Columns["colSymName"].Index));
            }
        }
    }
}
