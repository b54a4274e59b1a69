/*
 * Shows a quote summary for one symbol, picked by typing in a combo box or from a picker dialog.
 * Each change of the combo text is resolved in the Currency market. It then sets the table's
 * request key, triggers symbol sync, sends the transaction and broadcasts clear and info messages.
 * When the reply arrives, UpdateData reformats the name cell. Host modules drive the form through
 * onMiscNotice ids for layout, picker visibility, sync of symbol info, info queries, preference
 * import/export and symbol changes. LayoutCal reports the resulting height back by broadcast.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RalvoTia;
using TorneNex;


namespace TX_StkSimpleInfo
{
    /// <summary>
    /// app - 建立類別 TX_StkSimpleInfo 繼承自 TorneNex.TAxForm
    /// </summary>
    public class TX_StkSimpleInfo : TorneNex.TAxForm
    {
        /// <summary>
        /// Defaults to false and is set only by the SYNCINFO notice; while true, both ChangeSymbol
        /// methods broadcast symbInfoStr to TX.STKORDERBOX.SYMBINFO.
        /// </summary>
        private Boolean sendSymbInfo;

        /// <summary>
        /// Holds "syncId|code|name|" for the last resolved symbol, e.g. sync id S, code C, name N
        /// gives "S|C|N|". It is returned unchanged by the GETINFO notice.
        /// </summary>
        public string symbInfoStr = "";

        /// <summary>
        /// Assigned in onInitialize only when AxisCode exists; while null, preference import and
        /// export do nothing.
        /// </summary>
        public TorneNex.TAxXmlDoc pfDoc;

        /// <summary>
        /// app - 取得主畫面
        /// </summary>
        private TorneNex.TAxScreen PaPa { get; set; }

        /// <summary>
        /// app - 設定 PaPa 幕 TabOrder
        /// </summary>
        private void SetTabOrderMember(TorneNex.TabMember mode)
        {
            // The main screen is fetched lazily. comboSymb is registered with TabMember.Remember
            // in onFire and with TabMember.Restore in onTxDispose.
            if (PaPa == null)
                PaPa = GetMainScreen();
            if (PaPa != null)
                PaPa.TabSeqOperate(mode, 1, comboSymb);
        }

        /// <summary>
        /// 根據輸入條件指定商品代號 (code)
        /// </summary>
        private void ChangeSymbol()
        {
            if (AxisCode == null) return;

            // Text that resolves in the AFutures market stops here before the Currency lookup.
            // Text that resolves in neither market leaves the display and symbInfoStr untouched.
            if (AxisCode.CommNrmCode(comboSymb.Text, TorneNex.SymbMarket.AFutures) != null) return;

            TorneNex.NrmCode nrmCode = AxisCode.CommNrmCode(comboSymb.Text, TorneNex.SymbMarket.Currency);
            if (nrmCode != null)
            {
                // The code must be placed in TxIdValue before TxSend so the request carries the
                // new symbol.
                symbolInfo.TxIdValue = nrmCode.Code;

                symbInfoStr = String.Format("{0}|{1}|{2}|", TAxUtility.MarketToSyncId(nrmCode.Market), nrmCode.Code, nrmCode.Name);
                String sync = String.Format("{0}\t{1}", TAxUtility.MarketToSyncId(nrmCode.Market), comboSymb.Text);
                this.Trigger(sync, true);
                TxSend();
                SymbSyncCode = comboSymb.Text;
                // 發送商品資訊
                if (sendSymbInfo == true)
                    TxMessageBroadcast("TX.STKORDERBOX.SYMBINFO", symbInfoStr);

                // 清除報價表資訊
                TxMessageBroadcast("TX.FTFQ.CLEAR", "");
            }

        }

        /// <summary>
        /// 更新資訊
        /// </summary>
        private void UpdateData()
        {
            // With a name longer than four characters, e.g. "ABCDEFG", a line break goes after the
            // fourth: "ABCD\r\nEFG". Shorter names are written back unchanged. AutoFit then
            // resizes for the taller cell.
            String nameSymb = symbolInfo.Rows[0].Cells[0].Value as String;
            if (nameSymb.Length > 4)
                nameSymb = nameSymb.Insert(4, "\r\n");

            symbolInfo.DataUpdate(0, 0, nameSymb, false);
            symbolInfo.AutoFit();
        }

        /// <summary>
        /// 匯出偏好設定
        /// </summary>
        /// <param name="pfGuid">偏好設定物件id</param>
        private void ExportPreferredSettings(string pfGuid)
        {
            if (pfDoc == null)
                return;

            // Saves the resolved code from TxIdValue rather than the combo text, under section
            // SIMPLEINFO, key Symb.
            pfDoc.SetValue(pfGuid, "SIMPLEINFO", "Symb", symbolInfo.TxIdValue, true);
        }

        /// <summary>
        /// 匯入偏好設定
        /// </summary>
        /// <param name="pfGuid">偏好設定物件id</param>
        private void ImportPreferredSettings(string pfGuid)
        {
            if (pfDoc == null)
                return;

            // The current combo text is the fallback when no value is stored. Assigning Text
            // raises TextChanged, which runs ChangeSymbol.
            comboSymb.Text = pfDoc.GetValue(pfGuid, "SIMPLEINFO", "Symb", comboSymb.Text);
            string name = comboSymb.Text;
            if (!String.IsNullOrEmpty(name))
            {
                // Parser's result becomes the item code and what remains in name follows it in the
                // display text. "{0,-6}" pads the code to six characters, so "2330" shows as
                // "2330" plus three spaces before the name.
                string code = TAxUtility.Parser(ref name, '\t');
                comboSymb.AddItem(new TAxComboItem(code, String.Format("{0,-6} {1}", code, name), TAxUtility.MemberType(comboSymb.TxId)), true);
            }
        }


        public TX_StkSimpleInfo()
        {
            InitializeComponent();
        }

        public override void onInitialize()
        {
            base.onInitialize();

            btnSelSymb.Image = TorneNex.TAxUtility.StreamTSImage(this.GetHome, "selsymb.png");

            // Selecting the first item changes the combo text, which raises TextChanged and starts
            // the first request.
            if (comboSymb.Items.Count > 0)
                comboSymb.SelectedIndex = 0;

            if (AxisCode != null)
                pfDoc = AxisCode.TryGetSharedDoc("PreferredCond");
        }

        public override void onFire()
        {
            base.onFire();

            SetTabOrderMember(TabMember.Remember);
        }



        public override void onNoticeZoomLayout(HTSZoomMode mode, Font newFont)
        {
            base.onNoticeZoomLayout(mode, newFont);

            // Fonts change with zoom, so row heights do too, and the reported height must be
            // recomputed.
            LayoutCal();
        }

        /// <summary>
        /// 切換商品
        /// </summary>
        public override Object ChangeSymbol(string code, string symb, string name)
        {
            base.ChangeSymbol(code, symb, name);

            // Only an empty symb is handled. The display is cleared and an info string with empty
            // code and name is broadcast.
            if (String.IsNullOrEmpty(symb))
            {
                symbolInfo.TxIdValue = symb;
                symbInfoStr = String.Format("{0}|{1}|{2}|", TAxUtility.MarketToSyncId(TorneNex.SymbMarket.Currency), "", "");

                if (sendSymbInfo == true)
                    TxMessageBroadcast("TX.STKORDERBOX.SYMBINFO", symbInfoStr);
              
                // Clearing the text raises TextChanged, so the private ChangeSymbol also runs.
                comboSymb.Text = "";
                // Cells (2,0) and (3,0) are skipped because they hold the fixed labels set in
                // InitializeComponent.
                symbolInfo.ClearCell(0, 0);
                symbolInfo.ClearCell(0, 1);
                symbolInfo.ClearCell(0, 2);
                symbolInfo.ClearCell(1, 0);
                symbolInfo.ClearCell(1, 1);
                symbolInfo.ClearCell(1, 2);
                symbolInfo.ClearCell(2, 1);
                symbolInfo.ClearCell(2, 2);
                symbolInfo.ClearCell(3, 1);
                symbolInfo.ClearCell(3, 2);
                symbolInfo.AutoFit();

            }
            return null;
        }

        public override Object onMiscNotice(string id, Object message)
        {
            if (id.Equals("TX.EAGLE.STKSIMPLEINFO.HEIGHT"))
            {
                LayoutCal();
            }
            else if (id.Equals("TX.EAGLE.STKSIMPLEINFO.BTNLOCK"))
            {
                // One boolean shows or hides both the combo and the picker button. LayoutCal then
                // switches symbol sync to match.
                this.btnSelSymb.Visible = this.comboSymb.Visible = Convert.ToBoolean(message);
                LayoutCal();
            }
            else if (id.Equals("TX.EAGLE.STKSIMPLEINFO.SYNCINFO"))
            {
                // Only the exact string "sync" enables sending; anything else disables it.
                // Enabling re-runs ChangeSymbol so the current info goes out at once.
                if (Convert.ToString(message) == "sync")
                {
                    sendSymbInfo = true;
                    ChangeSymbol();
                }
                else
                    sendSymbInfo = false;
            }
            else if (id.Equals("TX.EAGLE.STKSIMPLEINFO.GETINFO"))
            {
                return symbInfoStr;
            }
            else if (id.Equals("TX.PFDOC.SIMPLEINFO.EXPORT")) // 儲存偏好
            {
                ExportPreferredSettings(Convert.ToString(message));
            }
            else if (id.Equals("TX.PFDOC.SIMPLEINFO.IMPORT")) // 載入偏好
            {
                ImportPreferredSettings(Convert.ToString(message));
                return comboSymb.Text;
            }
            else if (id.Equals("TX.EAGLE.STKSIMPLEINFO.CHANGESYMBOL"))
            {
                // Accepted only if the text resolves in the Currency market. When it equals the
                // current combo text, assigning Text would not raise TextChanged, so ChangeSymbol
                // is called directly.
                if (AxisCode != null && AxisCode.CommNrmCode(Convert.ToString(message), TorneNex.SymbMarket.Currency) != null)
                {
                    if (comboSymb.Text.Equals(Convert.ToString(message)) == true)
                        ChangeSymbol();
                    else
                        comboSymb.Text = Convert.ToString(message);
                }
            }
            return null;
        }

        public override void onTxDispose()
        {
            base.onTxDispose();

            SetTabOrderMember(TabMember.Restore);
        }

        public override Boolean MouseHitCustomizeFocus()
        {
            return true;
        }
        /// <summary>
        /// 版面調整
        /// </summary>
        private void LayoutCal()
        {
            // With the picker visible, the form stops following symbol sync and the table sits
            // under the button. With the picker hidden, sync turns on and the table moves up to
            // half the button height.
            if (this.btnSelSymb.Visible == true)
            {
                this.SymbSync = TorneNex.modeSymbSync.Off;

                symbolInfo.SetBounds(0, btnSelSymb.Bottom, 0, 0, BoundsSpecified.Y);
            }
            else
            {
                this.SymbSync = TorneNex.modeSymbSync.On;

                symbolInfo.SetBounds(0, this.btnSelSymb.Height / 2, 0, 0, BoundsSpecified.Y);

            }

            // Reported height is button height plus every row height plus 2, e.g. 22 + 4 × 24 + 2
            // = 120.
            decimal tableHeight = btnSelSymb.Height;

            for (int i = 0; i < symbolInfo.RowCount; i++)
            {
                tableHeight += symbolInfo.Rows[i].Height;
            }
            TxMessageBroadcast("TX.EAGLE.STKSIMPLEINFO.HEIGHT", tableHeight + 2);
        }

        #region 選擇商品按鈕
        private void btnSelSymb_Click(object sender, EventArgs e)
        {
            if (AxisCode != null)
            {
                // The dialog opens at the button's screen position and lists recent Currency
                // codes. An empty result adds nothing.
                string nameCode = AxisCode.GetCodeByDlg(this.PointToScreen(new Point(btnSelSymb.Left, btnSelSymb.Top)), SymbMarket.Currency, TorneNex.CodeDataKind.RecentCode, GetMainScreen().AxisMainWindow);
                if (!String.IsNullOrEmpty(nameCode))
                {
                    string code = TAxUtility.Parser(ref nameCode, '\t');
                    comboSymb.AddItem(new TAxComboItem(code, String.Format("{0,-6} {1}", code, nameCode), TAxUtility.MemberType(comboSymb.TxId)), true);
                }
            }
        }
        #endregion



        private bool TX_StkSimpleInfo_onAfterTxReceive()
        {
            // Runs after each transaction reply so the freshly received name gets its line break.
            UpdateData();
            return true;
        }





        private void comboSymb_TextChanged(object sender, EventArgs e)
        {
            ChangeSymbol();
        }

        private void comboSymb_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Tab re-runs the lookup even when the text has not changed, which TextChanged alone
            // would miss.
            if (e.KeyCode == Keys.Tab)
                ChangeSymbol();
        }

        #region ax code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            FTbCell fTbCell = new FTbCell();
            FTbCell fTbCell2 = new FTbCell();
            FTbCell fTbCell3 = new FTbCell();
            FTbCell fTbCell4 = new FTbCell();
            FTbCell fTbCell5 = new FTbCell();
            FTbCell fTbCell6 = new FTbCell();
            FTbCell fTbCell7 = new FTbCell();
            FTbCell fTbCell8 = new FTbCell();
            FTbCell fTbCell9 = new FTbCell();
            FTbCell fTbCell10 = new FTbCell();
            FTbCell fTbCell11 = new FTbCell();
            FTbCell fTbCell12 = new FTbCell();
            FTbColumn fTbColumn = new FTbColumn();
            FTbColumn fTbColumn2 = new FTbColumn();
            FTbColumn fTbColumn3 = new FTbColumn();
            FTbRow fTbRow = new FTbRow();
            FTbRow fTbRow2 = new FTbRow();
            FTbRow fTbRow3 = new FTbRow();
            FTbRow fTbRow4 = new FTbRow();
            this.symbolInfo = new RalvoTia.TAxTable();
            this.comboSymb = new RalvoTia.TAxComboBox();
            this.btnSelSymb = new RalvoTia.TAxButton();
            ((System.ComponentModel.ISupportInitialize)(this.symbolInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // symbolInfo
            // 
            this.symbolInfo.AllowUserToAddRows = false;
            this.symbolInfo.AllowUserToDeleteRows = false;
            this.symbolInfo.AllowUserToResizeColumns = false;
            this.symbolInfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.symbolInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
            this.symbolInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.symbolInfo.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.symbolInfo.AutoZoom = true;
            this.symbolInfo.BackColorIndex = TorneNex.HTSColorIndex.Black;
            this.symbolInfo.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.symbolInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.symbolInfo.CellPaddingSize = new System.Drawing.SizeF(5F, 0F);
            this.symbolInfo.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.symbolInfo.DefaultCellStyle = dataGridViewCellStyle2;
            this.symbolInfo.EnableHeadersVisualStyles = false;
            this.symbolInfo.EvenRowBackColorIndex = TorneNex.HTSColorIndex.Black;
            this.symbolInfo.FillColumnsSize = true;
            this.symbolInfo.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.symbolInfo.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.symbolInfo.IsModeDesigner = false;
            this.symbolInfo.Location = new System.Drawing.Point(0, 22);
            this.symbolInfo.Margin = new System.Windows.Forms.Padding(0);
            this.symbolInfo.MultiSelect = false;
            this.symbolInfo.Name = "symbolInfo";
            this.symbolInfo.OddRowBackColorIndex = TorneNex.HTSColorIndex.Black;
            this.symbolInfo.ReadOnly = true;
            this.symbolInfo.RowHeadersVisible = false;
            this.symbolInfo.RowTemplate.Height = 24;
            this.symbolInfo.RtsShowyMode = TorneNex.HTSRtsShowyMode.ReceivedOrUnReceivedVisible;
            this.symbolInfo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.symbolInfo.Size = new System.Drawing.Size(292, 123);
            this.symbolInfo.TabIndex = 10;
            fTbCell.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            fTbCell.Angle = 0F;
            fTbCell.Attributes = ((ulong)(0ul));
            fTbCell.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell.Border = false;
            fTbCell.ColIndex = 0;
            fTbCell.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Bold);
            fTbCell.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell.Gradient = 0;
            fTbCell.Raw = "";
            fTbCell.RowIndex = 0;
            fTbCell.RtsShowyMode = TorneNex.HTSRtsShowyMode.Always;
            fTbCell.RtsTime = 0L;
            fTbCell.Skip = false;
            fTbCell.Text = "";
            fTbCell.TxId = "1402";
            fTbCell.TxLength = 0;
            fTbCell.TxMode = TorneNex.HTSTxMode.Output;
            fTbCell.TxSeqNo = 1;
            fTbCell2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell2.Angle = 0F;
            fTbCell2.Attributes = ((ulong)(0ul));
            fTbCell2.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell2.Border = false;
            fTbCell2.ColIndex = 0;
            fTbCell2.Font = null;
            fTbCell2.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell2.Gradient = 0;
            fTbCell2.Raw = "";
            fTbCell2.RowIndex = 1;
            fTbCell2.RtsShowyMode = TorneNex.HTSRtsShowyMode.Always;
            fTbCell2.RtsTime = 0L;
            fTbCell2.Skip = false;
            fTbCell2.Text = "";
            fTbCell2.TxId = "";
            fTbCell2.TxLength = 0;
            fTbCell2.TxMode = TorneNex.HTSTxMode.Input;
            fTbCell2.TxSeqNo = 0;
            fTbCell3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell3.Angle = 0F;
            fTbCell3.Attributes = ((ulong)(0ul));
            fTbCell3.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell3.Border = false;
            fTbCell3.ColIndex = 0;
            fTbCell3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold);
            fTbCell3.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell3.Gradient = 0;
            fTbCell3.Raw = "";
            fTbCell3.RowIndex = 2;
            fTbCell3.RtsShowyMode = TorneNex.HTSRtsShowyMode.Always;
            fTbCell3.RtsTime = 0L;
            fTbCell3.Skip = false;
            fTbCell3.Text = "單量";
            fTbCell3.TxId = "";
            fTbCell3.TxLength = 0;
            fTbCell3.TxMode = TorneNex.HTSTxMode.Input;
            fTbCell3.TxSeqNo = 0;
            fTbCell4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell4.Angle = 0F;
            fTbCell4.Attributes = ((ulong)(0ul));
            fTbCell4.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell4.Border = false;
            fTbCell4.ColIndex = 0;
            fTbCell4.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold);
            fTbCell4.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell4.Gradient = 0;
            fTbCell4.Raw = "";
            fTbCell4.RowIndex = 3;
            fTbCell4.RtsShowyMode = TorneNex.HTSRtsShowyMode.Always;
            fTbCell4.RtsTime = 0L;
            fTbCell4.Skip = false;
            fTbCell4.Text = "成交量";
            fTbCell4.TxId = "";
            fTbCell4.TxLength = 0;
            fTbCell4.TxMode = TorneNex.HTSTxMode.Input;
            fTbCell4.TxSeqNo = 0;
            fTbCell5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell5.Angle = 0F;
            fTbCell5.Attributes = ((ulong)(68ul));
            fTbCell5.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell5.Border = false;
            fTbCell5.ColIndex = 1;
            fTbCell5.Font = new System.Drawing.Font("Arial Narrow", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            fTbCell5.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell5.Gradient = 0;
            fTbCell5.Raw = "";
            fTbCell5.RowIndex = 0;
            fTbCell5.RtsShowyMode = TorneNex.HTSRtsShowyMode.Always;
            fTbCell5.RtsTime = 0L;
            fTbCell5.Skip = false;
            fTbCell5.Text = "";
            fTbCell5.TxId = "2124";
            fTbCell5.TxLength = 0;
            fTbCell5.TxMode = TorneNex.HTSTxMode.Output;
            fTbCell5.TxSeqNo = 2;
            fTbCell6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell6.Angle = 0F;
            fTbCell6.Attributes = ((ulong)(70ul));
            fTbCell6.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell6.Border = false;
            fTbCell6.ColIndex = 2;
            fTbCell6.Font = new System.Drawing.Font("Arial Narrow", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            fTbCell6.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell6.Gradient = 0;
            fTbCell6.Raw = "";
            fTbCell6.RowIndex = 0;
            fTbCell6.RtsShowyMode = TorneNex.HTSRtsShowyMode.Always;
            fTbCell6.RtsTime = 0L;
            fTbCell6.Skip = false;
            fTbCell6.Text = "";
            fTbCell6.TxId = "2125";
            fTbCell6.TxLength = 0;
            fTbCell6.TxMode = TorneNex.HTSTxMode.Output;
            fTbCell6.TxSeqNo = 3;
            fTbCell7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell7.Angle = 0F;
            fTbCell7.Attributes = ((ulong)(0ul));
            fTbCell7.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell7.Border = false;
            fTbCell7.ColIndex = 1;
            fTbCell7.Font = null;
            fTbCell7.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell7.Gradient = 0;
            fTbCell7.Raw = "";
            fTbCell7.RowIndex = 1;
            fTbCell7.RtsShowyMode = TorneNex.HTSRtsShowyMode.Always;
            fTbCell7.RtsTime = 0L;
            fTbCell7.Skip = false;
            fTbCell7.Text = "";
            fTbCell7.TxId = "";
            fTbCell7.TxLength = 0;
            fTbCell7.TxMode = TorneNex.HTSTxMode.Input;
            fTbCell7.TxSeqNo = 0;
            fTbCell8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell8.Angle = 0F;
            fTbCell8.Attributes = ((ulong)(72ul));
            fTbCell8.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell8.Border = false;
            fTbCell8.ColIndex = 2;
            fTbCell8.Font = new System.Drawing.Font("Arial Narrow", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            fTbCell8.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell8.Gradient = 0;
            fTbCell8.Raw = "";
            fTbCell8.RowIndex = 1;
            fTbCell8.RtsShowyMode = TorneNex.HTSRtsShowyMode.Always;
            fTbCell8.RtsTime = 0L;
            fTbCell8.Skip = false;
            fTbCell8.Text = "";
            fTbCell8.TxId = "2126";
            fTbCell8.TxLength = 0;
            fTbCell8.TxMode = TorneNex.HTSTxMode.Output;
            fTbCell8.TxSeqNo = 4;
            fTbCell9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell9.Angle = 0F;
            fTbCell9.Attributes = ((ulong)(73ul));
            fTbCell9.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell9.Border = false;
            fTbCell9.ColIndex = 1;
            fTbCell9.Font = new System.Drawing.Font("Arial Narrow", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            fTbCell9.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell9.Gradient = 0;
            fTbCell9.Raw = "";
            fTbCell9.RowIndex = 2;
            fTbCell9.RtsShowyMode = TorneNex.HTSRtsShowyMode.Always;
            fTbCell9.RtsTime = 0L;
            fTbCell9.Skip = false;
            fTbCell9.Text = "";
            fTbCell9.TxId = "2128";
            fTbCell9.TxLength = 0;
            fTbCell9.TxMode = TorneNex.HTSTxMode.Output;
            fTbCell9.TxSeqNo = 5;
            fTbCell10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            fTbCell10.Angle = 0F;
            fTbCell10.Attributes = ((ulong)(0ul));
            fTbCell10.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell10.Border = false;
            fTbCell10.ColIndex = 2;
            fTbCell10.Font = new System.Drawing.Font("微軟正黑體", 11.25F);
            fTbCell10.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell10.Gradient = 0;
            fTbCell10.Raw = "";
            fTbCell10.RowIndex = 2;
            fTbCell10.RtsShowyMode = TorneNex.HTSRtsShowyMode.Always;
            fTbCell10.RtsTime = 0L;
            fTbCell10.Skip = false;
            fTbCell10.Text = "";
            fTbCell10.TxId = "";
            fTbCell10.TxLength = 0;
            fTbCell10.TxMode = TorneNex.HTSTxMode.Input;
            fTbCell10.TxSeqNo = 0;
            fTbCell11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell11.Angle = 0F;
            fTbCell11.Attributes = ((ulong)(65ul));
            fTbCell11.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell11.Border = false;
            fTbCell11.ColIndex = 1;
            fTbCell11.Font = new System.Drawing.Font("Arial Narrow", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            fTbCell11.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell11.Gradient = 0;
            fTbCell11.Raw = "";
            fTbCell11.RowIndex = 3;
            fTbCell11.RtsShowyMode = TorneNex.HTSRtsShowyMode.Always;
            fTbCell11.RtsTime = 0L;
            fTbCell11.Skip = false;
            fTbCell11.Text = "";
            fTbCell11.TxId = "2133";
            fTbCell11.TxLength = 0;
            fTbCell11.TxMode = TorneNex.HTSTxMode.Output;
            fTbCell11.TxSeqNo = 6;
            fTbCell12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell12.Angle = 0F;
            fTbCell12.Attributes = ((ulong)(0ul));
            fTbCell12.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell12.Border = false;
            fTbCell12.ColIndex = 2;
            fTbCell12.Font = new System.Drawing.Font("微軟正黑體", 11.25F);
            fTbCell12.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell12.Gradient = 0;
            fTbCell12.Raw = "";
            fTbCell12.RowIndex = 3;
            fTbCell12.RtsShowyMode = TorneNex.HTSRtsShowyMode.Always;
            fTbCell12.RtsTime = 0L;
            fTbCell12.Skip = false;
            fTbCell12.Text = "";
            fTbCell12.TxId = "";
            fTbCell12.TxLength = 0;
            fTbCell12.TxMode = TorneNex.HTSTxMode.Input;
            fTbCell12.TxSeqNo = 0;
            this.symbolInfo.TSettings.Cells.Add(fTbCell);
            this.symbolInfo.TSettings.Cells.Add(fTbCell2);
            this.symbolInfo.TSettings.Cells.Add(fTbCell3);
            this.symbolInfo.TSettings.Cells.Add(fTbCell4);
            this.symbolInfo.TSettings.Cells.Add(fTbCell5);
            this.symbolInfo.TSettings.Cells.Add(fTbCell6);
            this.symbolInfo.TSettings.Cells.Add(fTbCell7);
            this.symbolInfo.TSettings.Cells.Add(fTbCell8);
            this.symbolInfo.TSettings.Cells.Add(fTbCell9);
            this.symbolInfo.TSettings.Cells.Add(fTbCell10);
            this.symbolInfo.TSettings.Cells.Add(fTbCell11);
            this.symbolInfo.TSettings.Cells.Add(fTbCell12);
            fTbColumn.Adjustment = RalvoTia.modeColumnWidthAdjustment.Star;
            fTbColumn.Appearance = RalvoTia.styleAppearance.Show;
            fTbColumn.Font = null;
            fTbColumn.Visible = true;
            fTbColumn.Width = 2;
            fTbColumn2.Adjustment = RalvoTia.modeColumnWidthAdjustment.Auto;
            fTbColumn2.Appearance = RalvoTia.styleAppearance.Show;
            fTbColumn2.Font = null;
            fTbColumn2.Visible = true;
            fTbColumn2.Width = 2;
            fTbColumn3.Adjustment = RalvoTia.modeColumnWidthAdjustment.Auto;
            fTbColumn3.Appearance = RalvoTia.styleAppearance.Show;
            fTbColumn3.Font = null;
            fTbColumn3.Visible = true;
            fTbColumn3.Width = 2;
            this.symbolInfo.TSettings.Cols.Add(fTbColumn);
            this.symbolInfo.TSettings.Cols.Add(fTbColumn2);
            this.symbolInfo.TSettings.Cols.Add(fTbColumn3);
            this.symbolInfo.TSettings.Mergeds.Add(new System.Drawing.Rectangle(0, 0, 1, 2));
            this.symbolInfo.TSettings.Mergeds.Add(new System.Drawing.Rectangle(1, 0, 1, 2));
            this.symbolInfo.TSettings.Mergeds.Add(new System.Drawing.Rectangle(1, 2, 2, 1));
            this.symbolInfo.TSettings.Mergeds.Add(new System.Drawing.Rectangle(1, 3, 2, 1));
            fTbRow.Adjustment = RalvoTia.modeRowHeightAdjustment.Star;
            fTbRow.Appearance = RalvoTia.styleAppearance.Show;
            fTbRow.Height = 2;
            fTbRow.Visible = true;
            fTbRow2.Adjustment = RalvoTia.modeRowHeightAdjustment.Star;
            fTbRow2.Appearance = RalvoTia.styleAppearance.Show;
            fTbRow2.Height = 2;
            fTbRow2.Visible = true;
            fTbRow3.Adjustment = RalvoTia.modeRowHeightAdjustment.Star;
            fTbRow3.Appearance = RalvoTia.styleAppearance.Show;
            fTbRow3.Height = 2;
            fTbRow3.Visible = true;
            fTbRow4.Adjustment = RalvoTia.modeRowHeightAdjustment.Star;
            fTbRow4.Appearance = RalvoTia.styleAppearance.Show;
            fTbRow4.Height = 2;
            fTbRow4.Visible = true;
            this.symbolInfo.TSettings.Rows.Add(fTbRow);
            this.symbolInfo.TSettings.Rows.Add(fTbRow2);
            this.symbolInfo.TSettings.Rows.Add(fTbRow3);
            this.symbolInfo.TSettings.Rows.Add(fTbRow4);
            this.symbolInfo.TxId = "@@1011";
            this.symbolInfo.TxIdValue = "";
            this.symbolInfo.TxIOSeqNo = 0;
            this.symbolInfo.TxMode = TorneNex.HTSTxMode.Single;
            // 
            // comboSymb
            // 
            this.comboSymb.Attributes = ((ulong)(0ul));
            this.comboSymb.AutoTrigger = false;
            this.comboSymb.AutoZoom = false;
            this.comboSymb.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboSymb.CustomBackgroundColor = false;
            this.comboSymb.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboSymb.DropDownHeight = 164;
            this.comboSymb.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboSymb.FormattingEnabled = true;
            this.comboSymb.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.comboSymb.IntegralHeight = false;
            this.comboSymb.ItemHeight = 16;
            this.comboSymb.Location = new System.Drawing.Point(0, 0);
            this.comboSymb.Margin = new System.Windows.Forms.Padding(0);
            this.comboSymb.Name = "comboSymb";
            this.comboSymb.Size = new System.Drawing.Size(100, 22);
            this.comboSymb.Skip = false;
            this.comboSymb.TabIndex = 11;
            this.comboSymb.ToUpper = true;
            this.comboSymb.TxId = "1011";
            this.comboSymb.TxIOSeqNo = 1;
            this.comboSymb.TxLength = 5;
            this.comboSymb.TxMode = TorneNex.HTSTxMode.Input;
            this.comboSymb.TextChanged += new System.EventHandler(this.comboSymb_TextChanged);
            this.comboSymb.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.comboSymb_PreviewKeyDown);
            // 
            // btnSelSymb
            // 
            this.btnSelSymb.AutoEllipsisEx = false;
            this.btnSelSymb.AutoZoom = false;
            this.btnSelSymb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelSymb.CustomBackgroundColor = false;
            this.btnSelSymb.FocusedWithoutFrame = true;
            this.btnSelSymb.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnSelSymb.Location = new System.Drawing.Point(99, 0);
            this.btnSelSymb.Margin = new System.Windows.Forms.Padding(0);
            this.btnSelSymb.Name = "btnSelSymb";
            this.btnSelSymb.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSelSymb.SelectedEx = false;
            this.btnSelSymb.Size = new System.Drawing.Size(24, 22);
            this.btnSelSymb.TabIndex = 12;
            this.btnSelSymb.Text = "選擇商品";
            this.btnSelSymb.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnSelSymb.ToolTipText = "";
            this.btnSelSymb.UseVisualStyleBackColor = true;
            this.btnSelSymb.Click += new System.EventHandler(this.btnSelSymb_Click);
            // 
            // TX_StkSimpleInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.AutoZoom = TorneNex.HtsZoomApplyMode.Enable;
            this.AxPopupMenuSetting = 3ul;
            this.Controls.Add(this.btnSelSymb);
            this.Controls.Add(this.comboSymb);
            this.Controls.Add(this.symbolInfo);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "TX_StkSimpleInfo";
            this.ProxyProp = 3;
            this.Size = new System.Drawing.Size(292, 150);
            this.SymbSyncMarket = TorneNex.SymbMarket.Currency;
            this.TxCode = "pibopoop";
            this.TxPath = TorneNex.HTSTxPath.Local;
            this.onAfterTxReceive += new TorneNex.eventTxTransaction(this.TX_StkSimpleInfo_onAfterTxReceive);
            ((System.ComponentModel.ISupportInitialize)(this.symbolInfo)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #endregion

        #region Axis

        private IContainer components = null;
        /// <summary>
        /// Its TxIdValue holds the resolved code used as the request key. TSettings places the name
        /// and values at row/column positions that UpdateData and the clearing code address
        /// directly.
        /// </summary>
        private RalvoTia.TAxTable symbolInfo;
        private RalvoTia.TAxComboBox comboSymb;
        private RalvoTia.TAxButton btnSelSymb;
        #endregion
    }
}
