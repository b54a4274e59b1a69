/*
 * Shows option quotes for one symbol in a fixed table of fourteen rows and five columns, where
 * label cells alternate with value cells bound to field ids in Receiver mode. An optional row of
 * symbol controls can sit above the table. onInitialize first runs ParseOption, which reads the
 * pipe-separated OptionParams; a "showsymbol=true" entry makes CreateSymbolComponent build a combo
 * box, a lookup button and a symbol control, and move the table below them. Before each send,
 * onBeforeTxSend copies SymbSyncCode into the table's request value and refuses the send when no
 * code is set. Without the picker, ChangeSymbol sends at once.
 */
using System.Drawing;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;
using QuaraNo;

namespace TX_OptMiniQuotes
{
    public class TX_OptMiniQuotes : TAxForm
    {
        private TAxButton btnSelSymb;
        /// <summary>
        /// Stays false unless OptionParams says otherwise; while it is false the three picker
        /// fields below stay null, so handlers test them before use.
        /// </summary>
        private bool SymbShown = false;
        private TAxSymbol axSymbol;
        private TAxTable tbQuot;
        private TAxComboBox comboSymb;
        private System.ComponentModel.IContainer components;

        public TX_OptMiniQuotes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 解析 OptionParams 的屬性值
        /// </summary>
        private void ParseOption()
        {
            string s = OptionParams;

            // The loop ends only once Parser, which takes s by ref, has consumed all of it.
            while (!string.IsNullOrEmpty(s))
            {
                string prop = TAxUtility.Parser(ref s, '|');

                int index = prop.IndexOf('=');
                // Entries with no '=' are skipped. Keys are trimmed and lower-cased, so "
                // ShowSymbol = TRUE " gives key "showsymbol" and sets SymbShown true.
                if (index >= 0)
                {
                    string key = prop.Substring(0, index).Trim().ToLower();
                    string value = prop.Substring(index + 1).Trim();

                    // Each showsymbol entry calls CreateSymbolComponent again, so a repeated entry
                    // builds the controls again.
                    if (key.Equals("showsymbol"))
                    {
                        // 是否顯示商品輸入控制項
                        SymbShown = value.ToLower().Equals("true");
                        // 建立商品鍵入的物件
                        CreateSymbolComponent();
                    }
                }
            }
        }

        /// <summary>
        /// 建立商品鍵入的物件
        /// </summary>
        private void CreateSymbolComponent()
        {
            // When SymbShown is false or there is no main screen, nothing is built and the table
            // keeps its designer Dock of Fill.
            if (SymbShown)
            {
                // 主畫布
                TAxScreen axScrn = GetMainScreen();
                if (axScrn != null)
                {
                    //
                    // 商品選擇物件
                    //
                    axSymbol = new TAxSymbol
                    {
                        Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)136),
                        Location = new Point(140, 0),
                        Name = "axSymbol",
                        Size = new Size(150, 22),
                        SymbSync = modeSymbSync.symbNone,
                        SymbSyncId = "$.TTOTAL.SYMBOL.INFO.$",
                        SymbSyncMarket = SymbSyncMarket,
                        SymbSyncMarketEx = SymbSyncMarketEx
                    };
                    // The new symbol control is set up against the main screen in this order:
                    // construction, subscription, window handle, key request, then the basic
                    // settings.
                    axSymbol.onConstruction(axScrn);
                    axScrn.SubscribeEx(axSymbol);
                    axSymbol.AxHwnd = axScrn.AxHwnd;
                    axSymbol.TxKey = axSymbol.TxKeyRequest();
                    axSymbol.onLoadBasicSettings(XmlPathBasicSettings, axScrn.XmlDocBasicSettings);

                    //
                    // 商品查詢圖示
                    //
                    btnSelSymb = new TAxButton
                    {
                        Font = new Font("微軟正黑體", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0),
                        Image = TAxUtility.StreamTSImage(GetHome, "selsymb.png"),
                        Location = new Point(116, 0),
                        Name = "btnSelSymb",
                        Size = new Size(24, 22),
                        Text = "選擇商品",
                    };
                    // Lookup button: btnSelSymb_Click adds the chosen symbol to comboSymb.
                    btnSelSymb.Click += new System.EventHandler(this.btnSelSymb_Click);

                    //
                    // 商品鍵入下拉列表
                    //
                    comboSymb = new TAxComboBox
                    {
                        AutoTrigger = true,
                        DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed,
                        DropDownHeight = 164,
                        Font = new Font("微軟正黑體", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0),
                        FormattingEnabled = true,
                        ImeMode = System.Windows.Forms.ImeMode.Disable,
                        IntegralHeight = false,
                        ItemHeight = 16,
                        Location = new Point(0, 0),
                        Name = "comboSymb",
                        //切換至與商品關聯的商品資訊表
                        TxId = TAxUtility.MarketToSyncId(SymbSyncMarket),
                        TxIOSeqNo = 0,
                        TxMode = HTSTxMode.Sender,
                        Size = new Size(117, 22),
                    };
                    // 選取的項目已更改
                    comboSymb.SelectedIndexChanged += new System.EventHandler(comboSymb_SelectedIndexChanged);

                    // 加入商品選擇物件
                    this.Controls.Add(axSymbol);
                    // 加入商品查詢圖示
                    this.Controls.Add(btnSelSymb);
                    // 加入商品鍵入物件
                    this.Controls.Add(comboSymb);

                    // 調整範例表元大小為商品鍵入物件下方
                    tbQuot.Dock = System.Windows.Forms.DockStyle.None;
                    // Dock must be None before SetBounds places the table by hand; anchoring on
                    // all four sides then makes it resize with the form.
                    tbQuot.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
                    
                    // 行情表元
                    tbQuot.TxId = "41011";
                    // With the designer size of 654x374 and a combo height of 22, the table gets
                    // bounds (0, 23, 654, 351), which leaves one pixel of space under the combo.
                    tbQuot.SetBounds(0, comboSymb.Height + 1, this.Width, this.Height - comboSymb.Height - 1);
                }
            }
        }

        /// <summary>
        /// ParseOption runs before base.onInitialize, so the picker controls already exist when the
        /// base setup runs.
        /// </summary>
        public override void onInitialize()
        {
            // 解析 OptionParams 的屬性值
            ParseOption();

            base.onInitialize();

            // 非初始化指定商品時，以下拉列表第一項作為同步商品
            if ((SymbSync != modeSymbSync.symbFromInit) || string.IsNullOrEmpty(SymbSyncCode))
            {
                if (SymbShown)
                {
                    if ((comboSymb != null) && (comboSymb.Items.Count > 0))
                    {
                        TAxComboItem combItem = (comboSymb.Items[0] as TAxComboItem);
                        if (combItem != null)
                        {
                            SymbSyncCode = combItem.code;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 替換目前的商品代碼
        /// </summary>
        /// <param name="code">代碼參數</param>
        /// <param name="symb">商品參數</param>
        /// <param name="name">名稱參數</param>
        public override object ChangeSymbol(string code, string symb, string name)
        {
            // 主畫面會通知
            base.ChangeSymbol(code, symb, name);

            // 未顯示商品鍵入物件時，直接發送交易
            if (!SymbShown) TxSend();

            // The return value is always null.
            return null;
        }

        /// <summary>
        /// 交易下傳前的通知
        /// </summary>
        /// <returns>回傳 true 允許下傳</returns>
        private bool TX_OptMiniQuotes_onBeforeTxSend()
        {
            // This is the onBeforeTxSend handler. An empty or null SymbSyncCode returns false,
            // which blocks the send, so nothing is requested until a symbol is known.
            if (!string.IsNullOrEmpty(SymbSyncCode))
            {
                // 行情表元要求的商品，透過商品切換來指定
                tbQuot.TxIdValue = SymbSyncCode;
                return true;
            }
            return false;
        }

        /// <summary>
        /// 選取的項目已更改
        /// </summary>
        private void comboSymb_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The combo text is parsed as a code of the pibopoop market. If AxisCode is null, or
            // the parse gives null, the selection change is ignored. Otherwise the combo's TxId,
            // the parsed code and the parsed name go to axSymbol.
            if (AxisCode != null)
            {
                // 解析商品碼
                NrmCode nrcode = AxisCode.CommNrmCode(comboSymb.Text, SymbMarket.pibopoop);
                if (nrcode != null)
                {
                    if (SymbShown && axSymbol != null)
                    {
                        axSymbol.ChangeSymbol(comboSymb.TxId, nrcode.Code, nrcode.Name);
                    }
                }
            }
        }

        /// <summary>
        /// 選擇商品圖示被點擊
        /// </summary>
        private void btnSelSymb_Click(object sender, System.EventArgs e)
        {
            // The dialog opens at the button's top-left corner in screen coordinates. An empty
            // result adds nothing.
            if (AxisCode != null)
            {
                // 透過商品選擇視窗取得商品代碼
                string shorCode = AxisCode.GetCodeByDlg(PointToScreen(new Point(btnSelSymb.Left, btnSelSymb.Top)), SymbMarket.pibopoop, CodeDataKind.MarketOTCA, GetMainScreen().AxisMainWindow);
                if (!string.IsNullOrEmpty(shorCode))
                {
                    // Parser takes the text before the first tab as the code, and shorCode keeps
                    // the rest. For "ABC\tName" the item shows "ABC    Name", because {0,-6} pads
                    // the code to six characters before the separating space.
                    string code = TAxUtility.Parser(ref shorCode, '\t');
                    comboSymb.AddItem(new TAxComboItem(code, string.Format("{0,-6} {1}", code, shorCode), TAxUtility.MemberType(comboSymb.TxId)), true);
                }
            }
        }

        /// <summary>
        /// 清除資源
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源為 true，否則為 false</param>
        protected override void Dispose(bool disposing)
        {
            // Standard dispose pattern: components is disposed only on an explicit Dispose, never
            // from the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            FTbCell fTbCell1 = new FTbCell();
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
            FTbCell fTbCell13 = new FTbCell();
            FTbCell fTbCell14 = new FTbCell();
            FTbCell fTbCell15 = new FTbCell();
            FTbCell fTbCell16 = new FTbCell();
            FTbCell fTbCell17 = new FTbCell();
            FTbCell fTbCell18 = new FTbCell();
            FTbCell fTbCell19 = new FTbCell();
            FTbCell fTbCell20 = new FTbCell();
            FTbCell fTbCell21 = new FTbCell();
            FTbCell fTbCell22 = new FTbCell();
            FTbCell fTbCell23 = new FTbCell();
            FTbCell fTbCell24 = new FTbCell();
            FTbCell fTbCell25 = new FTbCell();
            FTbCell fTbCell26 = new FTbCell();
            FTbCell fTbCell27 = new FTbCell();
            FTbCell fTbCell28 = new FTbCell();
            FTbCell fTbCell29 = new FTbCell();
            FTbCell fTbCell30 = new FTbCell();
            FTbCell fTbCell31 = new FTbCell();
            FTbCell fTbCell32 = new FTbCell();
            FTbCell fTbCell33 = new FTbCell();
            FTbCell fTbCell34 = new FTbCell();
            FTbCell fTbCell35 = new FTbCell();
            FTbCell fTbCell36 = new FTbCell();
            FTbCell fTbCell37 = new FTbCell();
            FTbCell fTbCell38 = new FTbCell();
            FTbCell fTbCell39 = new FTbCell();
            FTbCell fTbCell40 = new FTbCell();
            FTbCell fTbCell41 = new FTbCell();
            FTbCell fTbCell42 = new FTbCell();
            FTbCell fTbCell43 = new FTbCell();
            FTbCell fTbCell44 = new FTbCell();
            FTbCell fTbCell45 = new FTbCell();
            FTbCell fTbCell46 = new FTbCell();
            FTbCell fTbCell47 = new FTbCell();
            FTbCell fTbCell48 = new FTbCell();
            FTbCell fTbCell49 = new FTbCell();
            FTbCell fTbCell50 = new FTbCell();
            FTbCell fTbCell51 = new FTbCell();
            FTbCell fTbCell52 = new FTbCell();
            FTbCell fTbCell53 = new FTbCell();
            FTbCell fTbCell54 = new FTbCell();
            FTbCell fTbCell55 = new FTbCell();
            FTbCell fTbCell56 = new FTbCell();
            FTbCell fTbCell57 = new FTbCell();
            FTbCell fTbCell58 = new FTbCell();
            FTbCell fTbCell59 = new FTbCell();
            FTbCell fTbCell60 = new FTbCell();
            FTbCell fTbCell61 = new FTbCell();
            FTbCell fTbCell62 = new FTbCell();
            FTbCell fTbCell63 = new FTbCell();
            FTbCell fTbCell64 = new FTbCell();
            FTbCell fTbCell65 = new FTbCell();
            FTbCell fTbCell66 = new FTbCell();
            FTbCell fTbCell67 = new FTbCell();
            FTbCell fTbCell68 = new FTbCell();
            FTbCell fTbCell69 = new FTbCell();
            FTbCell fTbCell70 = new FTbCell();
            FTbColumn fTbColumn1 = new FTbColumn();
            FTbColumn fTbColumn2 = new FTbColumn();
            FTbColumn fTbColumn3 = new FTbColumn();
            FTbColumn fTbColumn4 = new FTbColumn();
            FTbColumn fTbColumn5 = new FTbColumn();
            FTbRow fTbRow1 = new FTbRow();
            FTbRow fTbRow2 = new FTbRow();
            FTbRow fTbRow3 = new FTbRow();
            FTbRow fTbRow4 = new FTbRow();
            FTbRow fTbRow5 = new FTbRow();
            FTbRow fTbRow6 = new FTbRow();
            FTbRow fTbRow7 = new FTbRow();
            FTbRow fTbRow8 = new FTbRow();
            FTbRow fTbRow9 = new FTbRow();
            FTbRow fTbRow10 = new FTbRow();
            FTbRow fTbRow11 = new FTbRow();
            FTbRow fTbRow12 = new FTbRow();
            FTbRow fTbRow13 = new FTbRow();
            FTbRow fTbRow14 = new FTbRow();
            this.tbQuot = new RalvoTia.TAxTable();
            ((System.ComponentModel.ISupportInitialize)(this.tbQuot)).BeginInit();
            this.SuspendLayout();
            // 
            // tbQuot
            // 
            this.tbQuot.AllowUserToAddRows = false;
            this.tbQuot.AllowUserToDeleteRows = false;
            this.tbQuot.AllowUserToResizeColumns = false;
            this.tbQuot.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbQuot.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tbQuot.AutoZoom = true;
            this.tbQuot.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
            this.tbQuot.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbQuot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbQuot.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.tbQuot.ColumnHeadersHeight = 29;
            this.tbQuot.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tbQuot.DefaultCellStyle = dataGridViewCellStyle2;
            this.tbQuot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbQuot.EnableHeadersVisualStyles = false;
            this.tbQuot.EvenRowBackColorIndex = ((TorneNex.HTSColorIndex)(140));
            this.tbQuot.FillColumnsSize = true;
            this.tbQuot.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tbQuot.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tbQuot.IsModeDesigner = false;
            this.tbQuot.Location = new System.Drawing.Point(0, 0);
            this.tbQuot.Margin = new System.Windows.Forms.Padding(0);
            this.tbQuot.MultiSelect = false;
            this.tbQuot.Name = "tbQuot";
            this.tbQuot.OddRowBackColorIndex = ((TorneNex.HTSColorIndex)(140));
            this.tbQuot.ReadOnly = true;
            this.tbQuot.RowHeadersVisible = false;
            this.tbQuot.RowHeadersWidth = 51;
            this.tbQuot.RowTemplate.Height = 24;
            this.tbQuot.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(2));
            this.tbQuot.Size = new System.Drawing.Size(654, 374);
            this.tbQuot.TabIndex = 5;
            fTbCell1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell1.Angle = 0F;
            fTbCell1.Attributes = ((ulong)(0ul));
            fTbCell1.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell1.Border = false;
            fTbCell1.ColIndex = 0;
            fTbCell1.Font = null;
            fTbCell1.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell1.Gradient = 0;
            fTbCell1.Raw = "";
            fTbCell1.RowIndex = 0;
            fTbCell1.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell1.RtsTime = 0L;
            fTbCell1.Skip = false;
            fTbCell1.Text = "成交價";
            fTbCell1.TxId = "";
            fTbCell1.TxLength = 0;
            fTbCell1.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell1.TxSeqNo = 0;
            fTbCell2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell2.Angle = 0F;
            fTbCell2.Attributes = ((ulong)(0ul));
            fTbCell2.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell2.Border = false;
            fTbCell2.ColIndex = 0;
            fTbCell2.Font = null;
            fTbCell2.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell2.Gradient = 0;
            fTbCell2.Raw = "";
            fTbCell2.RowIndex = 1;
            fTbCell2.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell2.RtsTime = 0L;
            fTbCell2.Skip = false;
            fTbCell2.Text = "漲跌";
            fTbCell2.TxId = "";
            fTbCell2.TxLength = 0;
            fTbCell2.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell2.TxSeqNo = 0;
            fTbCell3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell3.Angle = 0F;
            fTbCell3.Attributes = ((ulong)(0ul));
            fTbCell3.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell3.Border = false;
            fTbCell3.ColIndex = 0;
            fTbCell3.Font = null;
            fTbCell3.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell3.Gradient = 0;
            fTbCell3.Raw = "";
            fTbCell3.RowIndex = 2;
            fTbCell3.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell3.RtsTime = 0L;
            fTbCell3.Skip = false;
            fTbCell3.Text = "漲跌幅";
            fTbCell3.TxId = "";
            fTbCell3.TxLength = 0;
            fTbCell3.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell3.TxSeqNo = 0;
            fTbCell4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell4.Angle = 0F;
            fTbCell4.Attributes = ((ulong)(0ul));
            fTbCell4.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell4.Border = false;
            fTbCell4.ColIndex = 0;
            fTbCell4.Font = null;
            fTbCell4.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell4.Gradient = 0;
            fTbCell4.Raw = "";
            fTbCell4.RowIndex = 3;
            fTbCell4.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell4.RtsTime = 0L;
            fTbCell4.Skip = false;
            fTbCell4.Text = "成交量";
            fTbCell4.TxId = "";
            fTbCell4.TxLength = 0;
            fTbCell4.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell4.TxSeqNo = 0;
            fTbCell5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell5.Angle = 0F;
            fTbCell5.Attributes = ((ulong)(0ul));
            fTbCell5.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell5.Border = false;
            fTbCell5.ColIndex = 0;
            fTbCell5.Font = null;
            fTbCell5.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell5.Gradient = 0;
            fTbCell5.Raw = "";
            fTbCell5.RowIndex = 4;
            fTbCell5.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell5.RtsTime = 0L;
            fTbCell5.Skip = false;
            fTbCell5.Text = "買進價";
            fTbCell5.TxId = "";
            fTbCell5.TxLength = 0;
            fTbCell5.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell5.TxSeqNo = 0;
            fTbCell6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell6.Angle = 0F;
            fTbCell6.Attributes = ((ulong)(0ul));
            fTbCell6.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell6.Border = false;
            fTbCell6.ColIndex = 0;
            fTbCell6.Font = null;
            fTbCell6.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell6.Gradient = 0;
            fTbCell6.Raw = "";
            fTbCell6.RowIndex = 5;
            fTbCell6.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell6.RtsTime = 0L;
            fTbCell6.Skip = false;
            fTbCell6.Text = "賣出價";
            fTbCell6.TxId = "";
            fTbCell6.TxLength = 0;
            fTbCell6.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell6.TxSeqNo = 0;
            fTbCell7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell7.Angle = 0F;
            fTbCell7.Attributes = ((ulong)(0ul));
            fTbCell7.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell7.Border = false;
            fTbCell7.ColIndex = 0;
            fTbCell7.Font = null;
            fTbCell7.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell7.Gradient = 0;
            fTbCell7.Raw = "";
            fTbCell7.RowIndex = 6;
            fTbCell7.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell7.RtsTime = 0L;
            fTbCell7.Skip = false;
            fTbCell7.Text = "現貨報價";
            fTbCell7.TxId = "";
            fTbCell7.TxLength = 0;
            fTbCell7.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell7.TxSeqNo = 0;
            fTbCell8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell8.Angle = 0F;
            fTbCell8.Attributes = ((ulong)(0ul));
            fTbCell8.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell8.Border = false;
            fTbCell8.ColIndex = 0;
            fTbCell8.Font = null;
            fTbCell8.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell8.Gradient = 0;
            fTbCell8.Raw = "";
            fTbCell8.RowIndex = 7;
            fTbCell8.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell8.RtsTime = 0L;
            fTbCell8.Skip = false;
            fTbCell8.Text = "歷史波動";
            fTbCell8.TxId = "";
            fTbCell8.TxLength = 0;
            fTbCell8.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell8.TxSeqNo = 0;
            fTbCell9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell9.Angle = 0F;
            fTbCell9.Attributes = ((ulong)(0ul));
            fTbCell9.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell9.Border = false;
            fTbCell9.ColIndex = 0;
            fTbCell9.Font = null;
            fTbCell9.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell9.Gradient = 0;
            fTbCell9.Raw = "";
            fTbCell9.RowIndex = 8;
            fTbCell9.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell9.RtsTime = 0L;
            fTbCell9.Skip = false;
            fTbCell9.Text = "理論價";
            fTbCell9.TxId = "";
            fTbCell9.TxLength = 0;
            fTbCell9.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell9.TxSeqNo = 0;
            fTbCell10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell10.Angle = 0F;
            fTbCell10.Attributes = ((ulong)(0ul));
            fTbCell10.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell10.Border = false;
            fTbCell10.ColIndex = 0;
            fTbCell10.Font = null;
            fTbCell10.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell10.Gradient = 0;
            fTbCell10.Raw = "";
            fTbCell10.RowIndex = 9;
            fTbCell10.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell10.RtsTime = 0L;
            fTbCell10.Skip = false;
            fTbCell10.Text = "結算價";
            fTbCell10.TxId = "";
            fTbCell10.TxLength = 0;
            fTbCell10.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell10.TxSeqNo = 0;
            fTbCell11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell11.Angle = 0F;
            fTbCell11.Attributes = ((ulong)(0ul));
            fTbCell11.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell11.Border = false;
            fTbCell11.ColIndex = 0;
            fTbCell11.Font = null;
            fTbCell11.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell11.Gradient = 0;
            fTbCell11.Raw = "";
            fTbCell11.RowIndex = 10;
            fTbCell11.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell11.RtsTime = 0L;
            fTbCell11.Skip = false;
            fTbCell11.Text = "偏離率";
            fTbCell11.TxId = "";
            fTbCell11.TxLength = 0;
            fTbCell11.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell11.TxSeqNo = 0;
            fTbCell12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell12.Angle = 0F;
            fTbCell12.Attributes = ((ulong)(0ul));
            fTbCell12.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell12.Border = false;
            fTbCell12.ColIndex = 0;
            fTbCell12.Font = null;
            fTbCell12.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell12.Gradient = 0;
            fTbCell12.Raw = "";
            fTbCell12.RowIndex = 11;
            fTbCell12.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell12.RtsTime = 0L;
            fTbCell12.Skip = false;
            fTbCell12.Text = "履約價值";
            fTbCell12.TxId = "";
            fTbCell12.TxLength = 0;
            fTbCell12.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell12.TxSeqNo = 0;
            fTbCell13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell13.Angle = 0F;
            fTbCell13.Attributes = ((ulong)(1029ul));
            fTbCell13.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell13.Border = false;
            fTbCell13.ColIndex = 1;
            fTbCell13.Font = null;
            fTbCell13.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell13.Gradient = 0;
            fTbCell13.Raw = "";
            fTbCell13.RowIndex = 0;
            fTbCell13.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell13.RtsTime = 0L;
            fTbCell13.Skip = false;
            fTbCell13.Text = "";
            fTbCell13.TxId = "42124";
            fTbCell13.TxLength = 0;
            fTbCell13.TxMode = TorneNex.HTSTxMode.Receiver;
            fTbCell13.TxSeqNo = 1;
            fTbCell14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell14.Angle = 0F;
            fTbCell14.Attributes = ((ulong)(0ul));
            fTbCell14.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell14.Border = false;
            fTbCell14.ColIndex = 2;
            fTbCell14.Font = null;
            fTbCell14.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell14.Gradient = 0;
            fTbCell14.Raw = "";
            fTbCell14.RowIndex = 0;
            fTbCell14.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell14.RtsTime = 0L;
            fTbCell14.Skip = false;
            fTbCell14.Text = "";
            fTbCell14.TxId = "";
            fTbCell14.TxLength = 0;
            fTbCell14.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell14.TxSeqNo = 0;
            fTbCell15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell15.Angle = 0F;
            fTbCell15.Attributes = ((ulong)(0ul));
            fTbCell15.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell15.Border = false;
            fTbCell15.ColIndex = 3;
            fTbCell15.Font = null;
            fTbCell15.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell15.Gradient = 0;
            fTbCell15.Raw = "";
            fTbCell15.RowIndex = 0;
            fTbCell15.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell15.RtsTime = 0L;
            fTbCell15.Skip = false;
            fTbCell15.Text = "開盤價";
            fTbCell15.TxId = "";
            fTbCell15.TxLength = 0;
            fTbCell15.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell15.TxSeqNo = 0;
            fTbCell16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell16.Angle = 0F;
            fTbCell16.Attributes = ((ulong)(7ul));
            fTbCell16.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell16.Border = false;
            fTbCell16.ColIndex = 1;
            fTbCell16.Font = null;
            fTbCell16.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell16.Gradient = 0;
            fTbCell16.Raw = "";
            fTbCell16.RowIndex = 1;
            fTbCell16.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell16.RtsTime = 0L;
            fTbCell16.Skip = false;
            fTbCell16.Text = "";
            fTbCell16.TxId = "42125";
            fTbCell16.TxLength = 0;
            fTbCell16.TxMode = TorneNex.HTSTxMode.Receiver;
            fTbCell16.TxSeqNo = 2;
            fTbCell17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell17.Angle = 0F;
            fTbCell17.Attributes = ((ulong)(0ul));
            fTbCell17.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell17.Border = false;
            fTbCell17.ColIndex = 2;
            fTbCell17.Font = null;
            fTbCell17.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell17.Gradient = 0;
            fTbCell17.Raw = "";
            fTbCell17.RowIndex = 1;
            fTbCell17.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell17.RtsTime = 0L;
            fTbCell17.Skip = false;
            fTbCell17.Text = "";
            fTbCell17.TxId = "";
            fTbCell17.TxLength = 0;
            fTbCell17.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell17.TxSeqNo = 0;
            fTbCell18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell18.Angle = 0F;
            fTbCell18.Attributes = ((ulong)(0ul));
            fTbCell18.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell18.Border = false;
            fTbCell18.ColIndex = 3;
            fTbCell18.Font = null;
            fTbCell18.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell18.Gradient = 0;
            fTbCell18.Raw = "";
            fTbCell18.RowIndex = 1;
            fTbCell18.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell18.RtsTime = 0L;
            fTbCell18.Skip = false;
            fTbCell18.Text = "最高價";
            fTbCell18.TxId = "";
            fTbCell18.TxLength = 0;
            fTbCell18.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell18.TxSeqNo = 0;
            fTbCell19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell19.Angle = 0F;
            fTbCell19.Attributes = ((ulong)(9ul));
            fTbCell19.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell19.Border = false;
            fTbCell19.ColIndex = 1;
            fTbCell19.Font = null;
            fTbCell19.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell19.Gradient = 0;
            fTbCell19.Raw = "";
            fTbCell19.RowIndex = 2;
            fTbCell19.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell19.RtsTime = 0L;
            fTbCell19.Skip = false;
            fTbCell19.Text = "";
            fTbCell19.TxId = "42126";
            fTbCell19.TxLength = 0;
            fTbCell19.TxMode = TorneNex.HTSTxMode.Receiver;
            fTbCell19.TxSeqNo = 3;
            fTbCell20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell20.Angle = 0F;
            fTbCell20.Attributes = ((ulong)(0ul));
            fTbCell20.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell20.Border = false;
            fTbCell20.ColIndex = 2;
            fTbCell20.Font = null;
            fTbCell20.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell20.Gradient = 0;
            fTbCell20.Raw = "";
            fTbCell20.RowIndex = 2;
            fTbCell20.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell20.RtsTime = 0L;
            fTbCell20.Skip = false;
            fTbCell20.Text = "";
            fTbCell20.TxId = "";
            fTbCell20.TxLength = 0;
            fTbCell20.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell20.TxSeqNo = 0;
            fTbCell21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell21.Angle = 0F;
            fTbCell21.Attributes = ((ulong)(0ul));
            fTbCell21.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell21.Border = false;
            fTbCell21.ColIndex = 3;
            fTbCell21.Font = null;
            fTbCell21.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell21.Gradient = 0;
            fTbCell21.Raw = "";
            fTbCell21.RowIndex = 2;
            fTbCell21.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell21.RtsTime = 0L;
            fTbCell21.Skip = false;
            fTbCell21.Text = "最低價";
            fTbCell21.TxId = "";
            fTbCell21.TxLength = 0;
            fTbCell21.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell21.TxSeqNo = 0;
            fTbCell22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell22.Angle = 0F;
            fTbCell22.Attributes = ((ulong)(1ul));
            fTbCell22.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell22.Border = false;
            fTbCell22.ColIndex = 1;
            fTbCell22.Font = null;
            fTbCell22.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell22.Gradient = 0;
            fTbCell22.Raw = "";
            fTbCell22.RowIndex = 3;
            fTbCell22.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell22.RtsTime = 0L;
            fTbCell22.Skip = false;
            fTbCell22.Text = "";
            fTbCell22.TxId = "42133";
            fTbCell22.TxLength = 0;
            fTbCell22.TxMode = TorneNex.HTSTxMode.Receiver;
            fTbCell22.TxSeqNo = 4;
            fTbCell23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell23.Angle = 0F;
            fTbCell23.Attributes = ((ulong)(0ul));
            fTbCell23.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell23.Border = false;
            fTbCell23.ColIndex = 2;
            fTbCell23.Font = null;
            fTbCell23.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell23.Gradient = 0;
            fTbCell23.Raw = "";
            fTbCell23.RowIndex = 3;
            fTbCell23.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell23.RtsTime = 0L;
            fTbCell23.Skip = false;
            fTbCell23.Text = "";
            fTbCell23.TxId = "";
            fTbCell23.TxLength = 0;
            fTbCell23.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell23.TxSeqNo = 0;
            fTbCell24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell24.Angle = 0F;
            fTbCell24.Attributes = ((ulong)(0ul));
            fTbCell24.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell24.Border = false;
            fTbCell24.ColIndex = 3;
            fTbCell24.Font = null;
            fTbCell24.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell24.Gradient = 0;
            fTbCell24.Raw = "";
            fTbCell24.RowIndex = 3;
            fTbCell24.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell24.RtsTime = 0L;
            fTbCell24.Skip = false;
            fTbCell24.Text = "漲停價";
            fTbCell24.TxId = "";
            fTbCell24.TxLength = 0;
            fTbCell24.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell24.TxSeqNo = 0;
            fTbCell25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell25.Angle = 0F;
            fTbCell25.Attributes = ((ulong)(1029ul));
            fTbCell25.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell25.Border = false;
            fTbCell25.ColIndex = 1;
            fTbCell25.Font = null;
            fTbCell25.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell25.Gradient = 0;
            fTbCell25.Raw = "";
            fTbCell25.RowIndex = 4;
            fTbCell25.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell25.RtsTime = 0L;
            fTbCell25.Skip = false;
            fTbCell25.Text = "";
            fTbCell25.TxId = "42135";
            fTbCell25.TxLength = 0;
            fTbCell25.TxMode = TorneNex.HTSTxMode.Receiver;
            fTbCell25.TxSeqNo = 5;
            fTbCell26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell26.Angle = 0F;
            fTbCell26.Attributes = ((ulong)(0ul));
            fTbCell26.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell26.Border = false;
            fTbCell26.ColIndex = 2;
            fTbCell26.Font = null;
            fTbCell26.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell26.Gradient = 0;
            fTbCell26.Raw = "";
            fTbCell26.RowIndex = 4;
            fTbCell26.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell26.RtsTime = 0L;
            fTbCell26.Skip = false;
            fTbCell26.Text = "";
            fTbCell26.TxId = "";
            fTbCell26.TxLength = 0;
            fTbCell26.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell26.TxSeqNo = 0;
            fTbCell27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell27.Angle = 0F;
            fTbCell27.Attributes = ((ulong)(0ul));
            fTbCell27.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell27.Border = false;
            fTbCell27.ColIndex = 3;
            fTbCell27.Font = null;
            fTbCell27.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell27.Gradient = 0;
            fTbCell27.Raw = "";
            fTbCell27.RowIndex = 4;
            fTbCell27.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell27.RtsTime = 0L;
            fTbCell27.Skip = false;
            fTbCell27.Text = "跌停價";
            fTbCell27.TxId = "";
            fTbCell27.TxLength = 0;
            fTbCell27.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell27.TxSeqNo = 0;
            fTbCell28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell28.Angle = 0F;
            fTbCell28.Attributes = ((ulong)(1029ul));
            fTbCell28.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell28.Border = false;
            fTbCell28.ColIndex = 1;
            fTbCell28.Font = null;
            fTbCell28.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell28.Gradient = 0;
            fTbCell28.Raw = "";
            fTbCell28.RowIndex = 5;
            fTbCell28.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell28.RtsTime = 0L;
            fTbCell28.Skip = false;
            fTbCell28.Text = "";
            fTbCell28.TxId = "42136";
            fTbCell28.TxLength = 0;
            fTbCell28.TxMode = TorneNex.HTSTxMode.Receiver;
            fTbCell28.TxSeqNo = 6;
            fTbCell29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell29.Angle = 0F;
            fTbCell29.Attributes = ((ulong)(0ul));
            fTbCell29.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell29.Border = false;
            fTbCell29.ColIndex = 2;
            fTbCell29.Font = null;
            fTbCell29.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell29.Gradient = 0;
            fTbCell29.Raw = "";
            fTbCell29.RowIndex = 5;
            fTbCell29.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell29.RtsTime = 0L;
            fTbCell29.Skip = false;
            fTbCell29.Text = "";
            fTbCell29.TxId = "";
            fTbCell29.TxLength = 0;
            fTbCell29.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell29.TxSeqNo = 0;
            fTbCell30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell30.Angle = 0F;
            fTbCell30.Attributes = ((ulong)(0ul));
            fTbCell30.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell30.Border = false;
            fTbCell30.ColIndex = 3;
            fTbCell30.Font = null;
            fTbCell30.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell30.Gradient = 0;
            fTbCell30.Raw = "";
            fTbCell30.RowIndex = 5;
            fTbCell30.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell30.RtsTime = 0L;
            fTbCell30.Skip = false;
            fTbCell30.Text = "參考價";
            fTbCell30.TxId = "";
            fTbCell30.TxLength = 0;
            fTbCell30.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell30.TxSeqNo = 0;
            fTbCell31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell31.Angle = 0F;
            fTbCell31.Attributes = ((ulong)(1025ul));
            fTbCell31.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell31.Border = false;
            fTbCell31.ColIndex = 1;
            fTbCell31.Font = null;
            fTbCell31.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell31.Gradient = 0;
            fTbCell31.Raw = "";
            fTbCell31.RowIndex = 6;
            fTbCell31.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell31.RtsTime = 0L;
            fTbCell31.Skip = false;
            fTbCell31.Text = "";
            fTbCell31.TxId = "42456";
            fTbCell31.TxLength = 0;
            fTbCell31.TxMode = TorneNex.HTSTxMode.Receiver;
            fTbCell31.TxSeqNo = 7;
            fTbCell32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell32.Angle = 0F;
            fTbCell32.Attributes = ((ulong)(0ul));
            fTbCell32.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell32.Border = false;
            fTbCell32.ColIndex = 2;
            fTbCell32.Font = null;
            fTbCell32.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell32.Gradient = 0;
            fTbCell32.Raw = "";
            fTbCell32.RowIndex = 6;
            fTbCell32.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell32.RtsTime = 0L;
            fTbCell32.Skip = false;
            fTbCell32.Text = "";
            fTbCell32.TxId = "";
            fTbCell32.TxLength = 0;
            fTbCell32.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell32.TxSeqNo = 0;
            fTbCell33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell33.Angle = 0F;
            fTbCell33.Attributes = ((ulong)(0ul));
            fTbCell33.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell33.Border = false;
            fTbCell33.ColIndex = 3;
            fTbCell33.Font = null;
            fTbCell33.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell33.Gradient = 0;
            fTbCell33.Raw = "";
            fTbCell33.RowIndex = 6;
            fTbCell33.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell33.RtsTime = 0L;
            fTbCell33.Skip = false;
            fTbCell33.Text = "昨量";
            fTbCell33.TxId = "";
            fTbCell33.TxLength = 0;
            fTbCell33.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell33.TxSeqNo = 0;
            fTbCell34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell34.Angle = 0F;
            fTbCell34.Attributes = ((ulong)(9ul));
            fTbCell34.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell34.Border = false;
            fTbCell34.ColIndex = 1;
            fTbCell34.Font = null;
            fTbCell34.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell34.Gradient = 0;
            fTbCell34.Raw = "";
            fTbCell34.RowIndex = 7;
            fTbCell34.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell34.RtsTime = 0L;
            fTbCell34.Skip = false;
            fTbCell34.Text = "";
            fTbCell34.TxId = "41451";
            fTbCell34.TxLength = 0;
            fTbCell34.TxMode = TorneNex.HTSTxMode.Receiver;
            fTbCell34.TxSeqNo = 8;
            fTbCell35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell35.Angle = 0F;
            fTbCell35.Attributes = ((ulong)(0ul));
            fTbCell35.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell35.Border = false;
            fTbCell35.ColIndex = 2;
            fTbCell35.Font = null;
            fTbCell35.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell35.Gradient = 0;
            fTbCell35.Raw = "";
            fTbCell35.RowIndex = 7;
            fTbCell35.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell35.RtsTime = 0L;
            fTbCell35.Skip = false;
            fTbCell35.Text = "";
            fTbCell35.TxId = "";
            fTbCell35.TxLength = 0;
            fTbCell35.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell35.TxSeqNo = 0;
            fTbCell36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell36.Angle = 0F;
            fTbCell36.Attributes = ((ulong)(0ul));
            fTbCell36.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell36.Border = false;
            fTbCell36.ColIndex = 3;
            fTbCell36.Font = null;
            fTbCell36.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell36.Gradient = 0;
            fTbCell36.Raw = "";
            fTbCell36.RowIndex = 7;
            fTbCell36.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell36.RtsTime = 0L;
            fTbCell36.Skip = false;
            fTbCell36.Text = "未平倉量";
            fTbCell36.TxId = "";
            fTbCell36.TxLength = 0;
            fTbCell36.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell36.TxSeqNo = 0;
            fTbCell37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell37.Angle = 0F;
            fTbCell37.Attributes = ((ulong)(1025ul));
            fTbCell37.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell37.Border = false;
            fTbCell37.ColIndex = 1;
            fTbCell37.Font = null;
            fTbCell37.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell37.Gradient = 0;
            fTbCell37.Raw = "";
            fTbCell37.RowIndex = 8;
            fTbCell37.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell37.RtsTime = 0L;
            fTbCell37.Skip = false;
            fTbCell37.Text = "";
            fTbCell37.TxId = "42437";
            fTbCell37.TxLength = 0;
            fTbCell37.TxMode = TorneNex.HTSTxMode.Receiver;
            fTbCell37.TxSeqNo = 9;
            fTbCell38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell38.Angle = 0F;
            fTbCell38.Attributes = ((ulong)(0ul));
            fTbCell38.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell38.Border = false;
            fTbCell38.ColIndex = 2;
            fTbCell38.Font = null;
            fTbCell38.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell38.Gradient = 0;
            fTbCell38.Raw = "";
            fTbCell38.RowIndex = 8;
            fTbCell38.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell38.RtsTime = 0L;
            fTbCell38.Skip = false;
            fTbCell38.Text = "";
            fTbCell38.TxId = "";
            fTbCell38.TxLength = 0;
            fTbCell38.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell38.TxSeqNo = 0;
            fTbCell39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell39.Angle = 0F;
            fTbCell39.Attributes = ((ulong)(0ul));
            fTbCell39.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell39.Border = false;
            fTbCell39.ColIndex = 3;
            fTbCell39.Font = null;
            fTbCell39.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell39.Gradient = 0;
            fTbCell39.Raw = "";
            fTbCell39.RowIndex = 8;
            fTbCell39.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell39.RtsTime = 0L;
            fTbCell39.Skip = false;
            fTbCell39.Text = "時間價值";
            fTbCell39.TxId = "";
            fTbCell39.TxLength = 0;
            fTbCell39.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell39.TxSeqNo = 0;
            fTbCell40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell40.Angle = 0F;
            fTbCell40.Attributes = ((ulong)(1025ul));
            fTbCell40.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell40.Border = false;
            fTbCell40.ColIndex = 1;
            fTbCell40.Font = null;
            fTbCell40.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell40.Gradient = 0;
            fTbCell40.Raw = "";
            fTbCell40.RowIndex = 9;
            fTbCell40.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell40.RtsTime = 0L;
            fTbCell40.Skip = false;
            fTbCell40.Text = "";
            fTbCell40.TxId = "41443";
            fTbCell40.TxLength = 0;
            fTbCell40.TxMode = TorneNex.HTSTxMode.Receiver;
            fTbCell40.TxSeqNo = 10;
            fTbCell41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell41.Angle = 0F;
            fTbCell41.Attributes = ((ulong)(0ul));
            fTbCell41.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell41.Border = false;
            fTbCell41.ColIndex = 2;
            fTbCell41.Font = null;
            fTbCell41.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell41.Gradient = 0;
            fTbCell41.Raw = "";
            fTbCell41.RowIndex = 9;
            fTbCell41.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell41.RtsTime = 0L;
            fTbCell41.Skip = false;
            fTbCell41.Text = "";
            fTbCell41.TxId = "";
            fTbCell41.TxLength = 0;
            fTbCell41.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell41.TxSeqNo = 0;
            fTbCell42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell42.Angle = 0F;
            fTbCell42.Attributes = ((ulong)(0ul));
            fTbCell42.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell42.Border = false;
            fTbCell42.ColIndex = 3;
            fTbCell42.Font = null;
            fTbCell42.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell42.Gradient = 0;
            fTbCell42.Raw = "";
            fTbCell42.RowIndex = 9;
            fTbCell42.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell42.RtsTime = 0L;
            fTbCell42.Skip = false;
            fTbCell42.Text = "最後交易";
            fTbCell42.TxId = "";
            fTbCell42.TxLength = 0;
            fTbCell42.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell42.TxSeqNo = 0;
            fTbCell43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell43.Angle = 0F;
            fTbCell43.Attributes = ((ulong)(1033ul));
            fTbCell43.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell43.Border = false;
            fTbCell43.ColIndex = 1;
            fTbCell43.Font = null;
            fTbCell43.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell43.Gradient = 0;
            fTbCell43.Raw = "";
            fTbCell43.RowIndex = 10;
            fTbCell43.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell43.RtsTime = 0L;
            fTbCell43.Skip = false;
            fTbCell43.Text = "";
            fTbCell43.TxId = "42478";
            fTbCell43.TxLength = 0;
            fTbCell43.TxMode = TorneNex.HTSTxMode.Receiver;
            fTbCell43.TxSeqNo = 11;
            fTbCell44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell44.Angle = 0F;
            fTbCell44.Attributes = ((ulong)(0ul));
            fTbCell44.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell44.Border = false;
            fTbCell44.ColIndex = 2;
            fTbCell44.Font = null;
            fTbCell44.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell44.Gradient = 0;
            fTbCell44.Raw = "";
            fTbCell44.RowIndex = 10;
            fTbCell44.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell44.RtsTime = 0L;
            fTbCell44.Skip = false;
            fTbCell44.Text = "";
            fTbCell44.TxId = "";
            fTbCell44.TxLength = 0;
            fTbCell44.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell44.TxSeqNo = 0;
            fTbCell45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell45.Angle = 0F;
            fTbCell45.Attributes = ((ulong)(0ul));
            fTbCell45.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell45.Border = false;
            fTbCell45.ColIndex = 3;
            fTbCell45.Font = null;
            fTbCell45.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell45.Gradient = 0;
            fTbCell45.Raw = "";
            fTbCell45.RowIndex = 10;
            fTbCell45.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell45.RtsTime = 0L;
            fTbCell45.Skip = false;
            fTbCell45.Text = "剩餘日";
            fTbCell45.TxId = "";
            fTbCell45.TxLength = 0;
            fTbCell45.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell45.TxSeqNo = 0;
            fTbCell46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell46.Angle = 0F;
            fTbCell46.Attributes = ((ulong)(1025ul));
            fTbCell46.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell46.Border = false;
            fTbCell46.ColIndex = 1;
            fTbCell46.Font = null;
            fTbCell46.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell46.Gradient = 0;
            fTbCell46.Raw = "";
            fTbCell46.RowIndex = 11;
            fTbCell46.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell46.RtsTime = 0L;
            fTbCell46.Skip = false;
            fTbCell46.Text = "";
            fTbCell46.TxId = "42474";
            fTbCell46.TxLength = 0;
            fTbCell46.TxMode = TorneNex.HTSTxMode.Receiver;
            fTbCell46.TxSeqNo = 12;
            fTbCell47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell47.Angle = 0F;
            fTbCell47.Attributes = ((ulong)(0ul));
            fTbCell47.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell47.Border = false;
            fTbCell47.ColIndex = 2;
            fTbCell47.Font = null;
            fTbCell47.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell47.Gradient = 0;
            fTbCell47.Raw = "";
            fTbCell47.RowIndex = 11;
            fTbCell47.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell47.RtsTime = 0L;
            fTbCell47.Skip = false;
            fTbCell47.Text = "";
            fTbCell47.TxId = "";
            fTbCell47.TxLength = 0;
            fTbCell47.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell47.TxSeqNo = 0;
            fTbCell48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell48.Angle = 0F;
            fTbCell48.Attributes = ((ulong)(0ul));
            fTbCell48.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell48.Border = false;
            fTbCell48.ColIndex = 3;
            fTbCell48.Font = null;
            fTbCell48.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell48.Gradient = 0;
            fTbCell48.Raw = "";
            fTbCell48.RowIndex = 11;
            fTbCell48.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell48.RtsTime = 0L;
            fTbCell48.Skip = false;
            fTbCell48.Text = "Delta";
            fTbCell48.TxId = "";
            fTbCell48.TxLength = 0;
            fTbCell48.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell48.TxSeqNo = 0;
            fTbCell49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell49.Angle = 0F;
            fTbCell49.Attributes = ((ulong)(1029ul));
            fTbCell49.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell49.Border = false;
            fTbCell49.ColIndex = 4;
            fTbCell49.Font = null;
            fTbCell49.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell49.Gradient = 0;
            fTbCell49.Raw = "";
            fTbCell49.RowIndex = 0;
            fTbCell49.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell49.RtsTime = 0L;
            fTbCell49.Skip = false;
            fTbCell49.Text = "";
            fTbCell49.TxId = "42130";
            fTbCell49.TxLength = 0;
            fTbCell49.TxMode = TorneNex.HTSTxMode.Receiver;
            fTbCell49.TxSeqNo = 15;
            fTbCell50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell50.Angle = 0F;
            fTbCell50.Attributes = ((ulong)(1029ul));
            fTbCell50.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell50.Border = false;
            fTbCell50.ColIndex = 4;
            fTbCell50.Font = null;
            fTbCell50.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell50.Gradient = 0;
            fTbCell50.Raw = "";
            fTbCell50.RowIndex = 1;
            fTbCell50.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell50.RtsTime = 0L;
            fTbCell50.Skip = false;
            fTbCell50.Text = "";
            fTbCell50.TxId = "42131";
            fTbCell50.TxLength = 0;
            fTbCell50.TxMode = TorneNex.HTSTxMode.Receiver;
            fTbCell50.TxSeqNo = 16;
            fTbCell51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell51.Angle = 0F;
            fTbCell51.Attributes = ((ulong)(1029ul));
            fTbCell51.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell51.Border = false;
            fTbCell51.ColIndex = 4;
            fTbCell51.Font = null;
            fTbCell51.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell51.Gradient = 0;
            fTbCell51.Raw = "";
            fTbCell51.RowIndex = 2;
            fTbCell51.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell51.RtsTime = 0L;
            fTbCell51.Skip = false;
            fTbCell51.Text = "";
            fTbCell51.TxId = "42132";
            fTbCell51.TxLength = 0;
            fTbCell51.TxMode = TorneNex.HTSTxMode.Receiver;
            fTbCell51.TxSeqNo = 17;
            fTbCell52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell52.Angle = 0F;
            fTbCell52.Attributes = ((ulong)(1029ul));
            fTbCell52.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell52.Border = false;
            fTbCell52.ColIndex = 4;
            fTbCell52.Font = null;
            fTbCell52.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell52.Gradient = 0;
            fTbCell52.Raw = "";
            fTbCell52.RowIndex = 3;
            fTbCell52.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell52.RtsTime = 0L;
            fTbCell52.Skip = false;
            fTbCell52.Text = "";
            fTbCell52.TxId = "41406";
            fTbCell52.TxLength = 0;
            fTbCell52.TxMode = TorneNex.HTSTxMode.Receiver;
            fTbCell52.TxSeqNo = 18;
            fTbCell53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell53.Angle = 0F;
            fTbCell53.Attributes = ((ulong)(1029ul));
            fTbCell53.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell53.Border = false;
            fTbCell53.ColIndex = 4;
            fTbCell53.Font = null;
            fTbCell53.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell53.Gradient = 0;
            fTbCell53.Raw = "";
            fTbCell53.RowIndex = 4;
            fTbCell53.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell53.RtsTime = 0L;
            fTbCell53.Skip = false;
            fTbCell53.Text = "";
            fTbCell53.TxId = "41407";
            fTbCell53.TxLength = 0;
            fTbCell53.TxMode = TorneNex.HTSTxMode.Receiver;
            fTbCell53.TxSeqNo = 19;
            fTbCell54.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell54.Angle = 0F;
            fTbCell54.Attributes = ((ulong)(1029ul));
            fTbCell54.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell54.Border = false;
            fTbCell54.ColIndex = 4;
            fTbCell54.Font = null;
            fTbCell54.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell54.Gradient = 0;
            fTbCell54.Raw = "";
            fTbCell54.RowIndex = 5;
            fTbCell54.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell54.RtsTime = 0L;
            fTbCell54.Skip = false;
            fTbCell54.Text = "";
            fTbCell54.TxId = "41405";
            fTbCell54.TxLength = 0;
            fTbCell54.TxMode = TorneNex.HTSTxMode.Receiver;
            fTbCell54.TxSeqNo = 20;
            fTbCell55.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell55.Angle = 0F;
            fTbCell55.Attributes = ((ulong)(1025ul));
            fTbCell55.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell55.Border = false;
            fTbCell55.ColIndex = 4;
            fTbCell55.Font = null;
            fTbCell55.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell55.Gradient = 0;
            fTbCell55.Raw = "";
            fTbCell55.RowIndex = 6;
            fTbCell55.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell55.RtsTime = 0L;
            fTbCell55.Skip = false;
            fTbCell55.Text = "";
            fTbCell55.TxId = "41423";
            fTbCell55.TxLength = 0;
            fTbCell55.TxMode = TorneNex.HTSTxMode.Receiver;
            fTbCell55.TxSeqNo = 21;
            fTbCell56.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell56.Angle = 0F;
            fTbCell56.Attributes = ((ulong)(1025ul));
            fTbCell56.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell56.Border = false;
            fTbCell56.ColIndex = 4;
            fTbCell56.Font = null;
            fTbCell56.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell56.Gradient = 0;
            fTbCell56.Raw = "";
            fTbCell56.RowIndex = 7;
            fTbCell56.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell56.RtsTime = 0L;
            fTbCell56.Skip = false;
            fTbCell56.Text = "";
            fTbCell56.TxId = "41448";
            fTbCell56.TxLength = 0;
            fTbCell56.TxMode = TorneNex.HTSTxMode.Receiver;
            fTbCell56.TxSeqNo = 22;
            fTbCell57.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell57.Angle = 0F;
            fTbCell57.Attributes = ((ulong)(1025ul));
            fTbCell57.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell57.Border = false;
            fTbCell57.ColIndex = 4;
            fTbCell57.Font = null;
            fTbCell57.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell57.Gradient = 0;
            fTbCell57.Raw = "";
            fTbCell57.RowIndex = 8;
            fTbCell57.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell57.RtsTime = 0L;
            fTbCell57.Skip = false;
            fTbCell57.Text = "";
            fTbCell57.TxId = "42475";
            fTbCell57.TxLength = 0;
            fTbCell57.TxMode = TorneNex.HTSTxMode.Receiver;
            fTbCell57.TxSeqNo = 23;
            fTbCell58.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell58.Angle = 0F;
            fTbCell58.Attributes = ((ulong)(512ul));
            fTbCell58.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell58.Border = false;
            fTbCell58.ColIndex = 4;
            fTbCell58.Font = null;
            fTbCell58.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell58.Gradient = 0;
            fTbCell58.Raw = "";
            fTbCell58.RowIndex = 9;
            fTbCell58.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell58.RtsTime = 0L;
            fTbCell58.Skip = false;
            fTbCell58.Text = "";
            fTbCell58.TxId = "41436";
            fTbCell58.TxLength = 0;
            fTbCell58.TxMode = TorneNex.HTSTxMode.Receiver;
            fTbCell58.TxSeqNo = 24;
            fTbCell59.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell59.Angle = 0F;
            fTbCell59.Attributes = ((ulong)(1ul));
            fTbCell59.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell59.Border = false;
            fTbCell59.ColIndex = 4;
            fTbCell59.Font = null;
            fTbCell59.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell59.Gradient = 0;
            fTbCell59.Raw = "";
            fTbCell59.RowIndex = 10;
            fTbCell59.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell59.RtsTime = 0L;
            fTbCell59.Skip = false;
            fTbCell59.Text = "";
            fTbCell59.TxId = "41446";
            fTbCell59.TxLength = 0;
            fTbCell59.TxMode = TorneNex.HTSTxMode.Receiver;
            fTbCell59.TxSeqNo = 25;
            fTbCell60.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell60.Angle = 0F;
            fTbCell60.Attributes = ((ulong)(1057ul));
            fTbCell60.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell60.Border = false;
            fTbCell60.ColIndex = 4;
            fTbCell60.Font = null;
            fTbCell60.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell60.Gradient = 0;
            fTbCell60.Raw = "";
            fTbCell60.RowIndex = 11;
            fTbCell60.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell60.RtsTime = 0L;
            fTbCell60.Skip = false;
            fTbCell60.Text = "";
            fTbCell60.TxId = "42161";
            fTbCell60.TxLength = 0;
            fTbCell60.TxMode = TorneNex.HTSTxMode.Receiver;
            fTbCell60.TxSeqNo = 26;
            fTbCell61.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell61.Angle = 0F;
            fTbCell61.Attributes = ((ulong)(0ul));
            fTbCell61.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell61.Border = false;
            fTbCell61.ColIndex = 0;
            fTbCell61.Font = null;
            fTbCell61.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell61.Gradient = 0;
            fTbCell61.Raw = "";
            fTbCell61.RowIndex = 12;
            fTbCell61.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell61.RtsTime = 0L;
            fTbCell61.Skip = false;
            fTbCell61.Text = "總委買筆";
            fTbCell61.TxId = "";
            fTbCell61.TxLength = 0;
            fTbCell61.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell61.TxSeqNo = 0;
            fTbCell62.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell62.Angle = 0F;
            fTbCell62.Attributes = ((ulong)(1ul));
            fTbCell62.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell62.Border = false;
            fTbCell62.ColIndex = 1;
            fTbCell62.Font = null;
            fTbCell62.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell62.Gradient = 0;
            fTbCell62.Raw = "";
            fTbCell62.RowIndex = 12;
            fTbCell62.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell62.RtsTime = 0L;
            fTbCell62.Skip = false;
            fTbCell62.Text = "";
            fTbCell62.TxId = "42170";
            fTbCell62.TxLength = 0;
            fTbCell62.TxMode = TorneNex.HTSTxMode.Receiver;
            fTbCell62.TxSeqNo = 13;
            fTbCell63.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell63.Angle = 0F;
            fTbCell63.Attributes = ((ulong)(0ul));
            fTbCell63.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell63.Border = false;
            fTbCell63.ColIndex = 2;
            fTbCell63.Font = null;
            fTbCell63.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell63.Gradient = 0;
            fTbCell63.Raw = "";
            fTbCell63.RowIndex = 12;
            fTbCell63.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell63.RtsTime = 0L;
            fTbCell63.Skip = false;
            fTbCell63.Text = "";
            fTbCell63.TxId = "";
            fTbCell63.TxLength = 0;
            fTbCell63.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell63.TxSeqNo = 0;
            fTbCell64.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell64.Angle = 0F;
            fTbCell64.Attributes = ((ulong)(0ul));
            fTbCell64.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell64.Border = false;
            fTbCell64.ColIndex = 3;
            fTbCell64.Font = null;
            fTbCell64.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell64.Gradient = 0;
            fTbCell64.Raw = "";
            fTbCell64.RowIndex = 12;
            fTbCell64.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell64.RtsTime = 0L;
            fTbCell64.Skip = false;
            fTbCell64.Text = "總委賣筆";
            fTbCell64.TxId = "";
            fTbCell64.TxLength = 0;
            fTbCell64.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell64.TxSeqNo = 0;
            fTbCell65.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell65.Angle = 0F;
            fTbCell65.Attributes = ((ulong)(1ul));
            fTbCell65.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell65.Border = false;
            fTbCell65.ColIndex = 4;
            fTbCell65.Font = null;
            fTbCell65.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell65.Gradient = 0;
            fTbCell65.Raw = "";
            fTbCell65.RowIndex = 12;
            fTbCell65.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell65.RtsTime = 0L;
            fTbCell65.Skip = false;
            fTbCell65.Text = "";
            fTbCell65.TxId = "42172";
            fTbCell65.TxLength = 0;
            fTbCell65.TxMode = TorneNex.HTSTxMode.Receiver;
            fTbCell65.TxSeqNo = 27;
            fTbCell66.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell66.Angle = 0F;
            fTbCell66.Attributes = ((ulong)(0ul));
            fTbCell66.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell66.Border = false;
            fTbCell66.ColIndex = 0;
            fTbCell66.Font = null;
            fTbCell66.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell66.Gradient = 0;
            fTbCell66.Raw = "";
            fTbCell66.RowIndex = 13;
            fTbCell66.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell66.RtsTime = 0L;
            fTbCell66.Skip = false;
            fTbCell66.Text = "總委買量";
            fTbCell66.TxId = "";
            fTbCell66.TxLength = 0;
            fTbCell66.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell66.TxSeqNo = 0;
            fTbCell67.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell67.Angle = 0F;
            fTbCell67.Attributes = ((ulong)(1ul));
            fTbCell67.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell67.Border = false;
            fTbCell67.ColIndex = 1;
            fTbCell67.Font = null;
            fTbCell67.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell67.Gradient = 0;
            fTbCell67.Raw = "";
            fTbCell67.RowIndex = 13;
            fTbCell67.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell67.RtsTime = 0L;
            fTbCell67.Skip = false;
            fTbCell67.Text = "";
            fTbCell67.TxId = "42171";
            fTbCell67.TxLength = 0;
            fTbCell67.TxMode = TorneNex.HTSTxMode.Receiver;
            fTbCell67.TxSeqNo = 14;
            fTbCell68.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell68.Angle = 0F;
            fTbCell68.Attributes = ((ulong)(0ul));
            fTbCell68.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell68.Border = false;
            fTbCell68.ColIndex = 2;
            fTbCell68.Font = null;
            fTbCell68.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell68.Gradient = 0;
            fTbCell68.Raw = "";
            fTbCell68.RowIndex = 13;
            fTbCell68.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell68.RtsTime = 0L;
            fTbCell68.Skip = false;
            fTbCell68.Text = "";
            fTbCell68.TxId = "";
            fTbCell68.TxLength = 0;
            fTbCell68.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell68.TxSeqNo = 0;
            fTbCell69.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell69.Angle = 0F;
            fTbCell69.Attributes = ((ulong)(0ul));
            fTbCell69.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell69.Border = false;
            fTbCell69.ColIndex = 3;
            fTbCell69.Font = null;
            fTbCell69.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell69.Gradient = 0;
            fTbCell69.Raw = "";
            fTbCell69.RowIndex = 13;
            fTbCell69.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell69.RtsTime = 0L;
            fTbCell69.Skip = false;
            fTbCell69.Text = "總委賣量";
            fTbCell69.TxId = "";
            fTbCell69.TxLength = 0;
            fTbCell69.TxMode = TorneNex.HTSTxMode.Modeless;
            fTbCell69.TxSeqNo = 0;
            fTbCell70.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell70.Angle = 0F;
            fTbCell70.Attributes = ((ulong)(1ul));
            fTbCell70.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell70.Border = false;
            fTbCell70.ColIndex = 4;
            fTbCell70.Font = null;
            fTbCell70.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            fTbCell70.Gradient = 0;
            fTbCell70.Raw = "";
            fTbCell70.RowIndex = 13;
            fTbCell70.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            fTbCell70.RtsTime = 0L;
            fTbCell70.Skip = false;
            fTbCell70.Text = "";
            fTbCell70.TxId = "42173";
            fTbCell70.TxLength = 0;
            fTbCell70.TxMode = TorneNex.HTSTxMode.Receiver;
            fTbCell70.TxSeqNo = 28;
            this.tbQuot.TSettings.Cells.Add(fTbCell1);
            this.tbQuot.TSettings.Cells.Add(fTbCell2);
            this.tbQuot.TSettings.Cells.Add(fTbCell3);
            this.tbQuot.TSettings.Cells.Add(fTbCell4);
            this.tbQuot.TSettings.Cells.Add(fTbCell5);
            this.tbQuot.TSettings.Cells.Add(fTbCell6);
            this.tbQuot.TSettings.Cells.Add(fTbCell7);
            this.tbQuot.TSettings.Cells.Add(fTbCell8);
            this.tbQuot.TSettings.Cells.Add(fTbCell9);
            this.tbQuot.TSettings.Cells.Add(fTbCell10);
            this.tbQuot.TSettings.Cells.Add(fTbCell11);
            this.tbQuot.TSettings.Cells.Add(fTbCell12);
            this.tbQuot.TSettings.Cells.Add(fTbCell13);
            this.tbQuot.TSettings.Cells.Add(fTbCell14);
            this.tbQuot.TSettings.Cells.Add(fTbCell15);
            this.tbQuot.TSettings.Cells.Add(fTbCell16);
            this.tbQuot.TSettings.Cells.Add(fTbCell17);
            this.tbQuot.TSettings.Cells.Add(fTbCell18);
            this.tbQuot.TSettings.Cells.Add(fTbCell19);
            this.tbQuot.TSettings.Cells.Add(fTbCell20);
            this.tbQuot.TSettings.Cells.Add(fTbCell21);
            this.tbQuot.TSettings.Cells.Add(fTbCell22);
            this.tbQuot.TSettings.Cells.Add(fTbCell23);
            this.tbQuot.TSettings.Cells.Add(fTbCell24);
            this.tbQuot.TSettings.Cells.Add(fTbCell25);
            this.tbQuot.TSettings.Cells.Add(fTbCell26);
            this.tbQuot.TSettings.Cells.Add(fTbCell27);
            this.tbQuot.TSettings.Cells.Add(fTbCell28);
            this.tbQuot.TSettings.Cells.Add(fTbCell29);
            this.tbQuot.TSettings.Cells.Add(fTbCell30);
            this.tbQuot.TSettings.Cells.Add(fTbCell31);
            this.tbQuot.TSettings.Cells.Add(fTbCell32);
            this.tbQuot.TSettings.Cells.Add(fTbCell33);
            this.tbQuot.TSettings.Cells.Add(fTbCell34);
            this.tbQuot.TSettings.Cells.Add(fTbCell35);
            this.tbQuot.TSettings.Cells.Add(fTbCell36);
            this.tbQuot.TSettings.Cells.Add(fTbCell37);
            this.tbQuot.TSettings.Cells.Add(fTbCell38);
            this.tbQuot.TSettings.Cells.Add(fTbCell39);
            this.tbQuot.TSettings.Cells.Add(fTbCell40);
            this.tbQuot.TSettings.Cells.Add(fTbCell41);
            this.tbQuot.TSettings.Cells.Add(fTbCell42);
            this.tbQuot.TSettings.Cells.Add(fTbCell43);
            this.tbQuot.TSettings.Cells.Add(fTbCell44);
            this.tbQuot.TSettings.Cells.Add(fTbCell45);
            this.tbQuot.TSettings.Cells.Add(fTbCell46);
            this.tbQuot.TSettings.Cells.Add(fTbCell47);
            this.tbQuot.TSettings.Cells.Add(fTbCell48);
            this.tbQuot.TSettings.Cells.Add(fTbCell49);
            this.tbQuot.TSettings.Cells.Add(fTbCell50);
            this.tbQuot.TSettings.Cells.Add(fTbCell51);
            this.tbQuot.TSettings.Cells.Add(fTbCell52);
            this.tbQuot.TSettings.Cells.Add(fTbCell53);
            this.tbQuot.TSettings.Cells.Add(fTbCell54);
            this.tbQuot.TSettings.Cells.Add(fTbCell55);
            this.tbQuot.TSettings.Cells.Add(fTbCell56);
            this.tbQuot.TSettings.Cells.Add(fTbCell57);
            this.tbQuot.TSettings.Cells.Add(fTbCell58);
            this.tbQuot.TSettings.Cells.Add(fTbCell59);
            this.tbQuot.TSettings.Cells.Add(fTbCell60);
            this.tbQuot.TSettings.Cells.Add(fTbCell61);
            this.tbQuot.TSettings.Cells.Add(fTbCell62);
            this.tbQuot.TSettings.Cells.Add(fTbCell63);
            this.tbQuot.TSettings.Cells.Add(fTbCell64);
            this.tbQuot.TSettings.Cells.Add(fTbCell65);
            this.tbQuot.TSettings.Cells.Add(fTbCell66);
            this.tbQuot.TSettings.Cells.Add(fTbCell67);
            this.tbQuot.TSettings.Cells.Add(fTbCell68);
            this.tbQuot.TSettings.Cells.Add(fTbCell69);
            this.tbQuot.TSettings.Cells.Add(fTbCell70);
            fTbColumn1.Adjustment = RalvoTia.modeColumnWidthAdjustment.Percentage;
            fTbColumn1.Appearance = RalvoTia.styleAppearance.Label;
            fTbColumn1.Font = null;
            fTbColumn1.Visible = true;
            fTbColumn1.Width = (short)(2);
            fTbColumn2.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            fTbColumn2.Appearance = RalvoTia.styleAppearance.Label;
            fTbColumn2.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbColumn2.Visible = true;
            fTbColumn2.Width = (short)(2);
            fTbColumn3.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            fTbColumn3.Appearance = RalvoTia.styleAppearance.Label;
            fTbColumn3.Font = null;
            fTbColumn3.Visible = true;
            fTbColumn3.Width = (short)(2);
            fTbColumn4.Adjustment = RalvoTia.modeColumnWidthAdjustment.Percentage;
            fTbColumn4.Appearance = RalvoTia.styleAppearance.Label;
            fTbColumn4.Font = null;
            fTbColumn4.Visible = true;
            fTbColumn4.Width = (short)(2);
            fTbColumn5.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            fTbColumn5.Appearance = RalvoTia.styleAppearance.Label;
            fTbColumn5.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbColumn5.Visible = true;
            fTbColumn5.Width = (short)(2);
            this.tbQuot.TSettings.Cols.Add(fTbColumn1);
            this.tbQuot.TSettings.Cols.Add(fTbColumn2);
            this.tbQuot.TSettings.Cols.Add(fTbColumn3);
            this.tbQuot.TSettings.Cols.Add(fTbColumn4);
            this.tbQuot.TSettings.Cols.Add(fTbColumn5);
            fTbRow1.Adjustment = RalvoTia.modeRowHeightAdjustment.AutoSize;
            fTbRow1.Appearance = RalvoTia.styleAppearance.Label;
            fTbRow1.Height = (short)(2);
            fTbRow1.Visible = true;
            fTbRow2.Adjustment = RalvoTia.modeRowHeightAdjustment.AutoSize;
            fTbRow2.Appearance = RalvoTia.styleAppearance.Label;
            fTbRow2.Height = (short)(2);
            fTbRow2.Visible = true;
            fTbRow3.Adjustment = RalvoTia.modeRowHeightAdjustment.AutoSize;
            fTbRow3.Appearance = RalvoTia.styleAppearance.Label;
            fTbRow3.Height = (short)(2);
            fTbRow3.Visible = true;
            fTbRow4.Adjustment = RalvoTia.modeRowHeightAdjustment.AutoSize;
            fTbRow4.Appearance = RalvoTia.styleAppearance.Label;
            fTbRow4.Height = (short)(2);
            fTbRow4.Visible = true;
            fTbRow5.Adjustment = RalvoTia.modeRowHeightAdjustment.AutoSize;
            fTbRow5.Appearance = RalvoTia.styleAppearance.Label;
            fTbRow5.Height = (short)(2);
            fTbRow5.Visible = true;
            fTbRow6.Adjustment = RalvoTia.modeRowHeightAdjustment.AutoSize;
            fTbRow6.Appearance = RalvoTia.styleAppearance.Label;
            fTbRow6.Height = (short)(2);
            fTbRow6.Visible = true;
            fTbRow7.Adjustment = RalvoTia.modeRowHeightAdjustment.AutoSize;
            fTbRow7.Appearance = RalvoTia.styleAppearance.Label;
            fTbRow7.Height = (short)(2);
            fTbRow7.Visible = true;
            fTbRow8.Adjustment = RalvoTia.modeRowHeightAdjustment.AutoSize;
            fTbRow8.Appearance = RalvoTia.styleAppearance.Label;
            fTbRow8.Height = (short)(2);
            fTbRow8.Visible = true;
            fTbRow9.Adjustment = RalvoTia.modeRowHeightAdjustment.AutoSize;
            fTbRow9.Appearance = RalvoTia.styleAppearance.Label;
            fTbRow9.Height = (short)(2);
            fTbRow9.Visible = true;
            fTbRow10.Adjustment = RalvoTia.modeRowHeightAdjustment.AutoSize;
            fTbRow10.Appearance = RalvoTia.styleAppearance.Label;
            fTbRow10.Height = (short)(2);
            fTbRow10.Visible = true;
            fTbRow11.Adjustment = RalvoTia.modeRowHeightAdjustment.AutoSize;
            fTbRow11.Appearance = RalvoTia.styleAppearance.Label;
            fTbRow11.Height = (short)(2);
            fTbRow11.Visible = true;
            fTbRow12.Adjustment = RalvoTia.modeRowHeightAdjustment.AutoSize;
            fTbRow12.Appearance = RalvoTia.styleAppearance.Label;
            fTbRow12.Height = (short)(2);
            fTbRow12.Visible = true;
            fTbRow13.Adjustment = RalvoTia.modeRowHeightAdjustment.AutoSize;
            fTbRow13.Appearance = RalvoTia.styleAppearance.Label;
            fTbRow13.Height = (short)(2);
            fTbRow13.Visible = true;
            fTbRow14.Adjustment = RalvoTia.modeRowHeightAdjustment.AutoSize;
            fTbRow14.Appearance = RalvoTia.styleAppearance.Label;
            fTbRow14.Height = (short)(2);
            fTbRow14.Visible = true;
            this.tbQuot.TSettings.Rows.Add(fTbRow1);
            this.tbQuot.TSettings.Rows.Add(fTbRow2);
            this.tbQuot.TSettings.Rows.Add(fTbRow3);
            this.tbQuot.TSettings.Rows.Add(fTbRow4);
            this.tbQuot.TSettings.Rows.Add(fTbRow5);
            this.tbQuot.TSettings.Rows.Add(fTbRow6);
            this.tbQuot.TSettings.Rows.Add(fTbRow7);
            this.tbQuot.TSettings.Rows.Add(fTbRow8);
            this.tbQuot.TSettings.Rows.Add(fTbRow9);
            this.tbQuot.TSettings.Rows.Add(fTbRow10);
            this.tbQuot.TSettings.Rows.Add(fTbRow11);
            this.tbQuot.TSettings.Rows.Add(fTbRow12);
            this.tbQuot.TSettings.Rows.Add(fTbRow13);
            this.tbQuot.TSettings.Rows.Add(fTbRow14);
            this.tbQuot.TxId = "@@41011";
            this.tbQuot.TxIdValue = "";
            this.tbQuot.TxIOSeqNo = 0;
            this.tbQuot.TxMode = TorneNex.HTSTxMode.Sortable;
            //
            // TX_OptMiniQuotes
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoZoom = TorneNex.HtsZoomApplyMode.Target;
            this.AxPopupMenuSetting = ((ulong)(3ul));
            this.Controls.Add(this.tbQuot);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "TX_OptMiniQuotes";
            this.ProxyProp = 3;
            this.Size = new System.Drawing.Size(654, 374);
            this.SymbSyncMarket = TorneNex.SymbMarket.pibopoop;
            this.TxCode = "pibopoop";
            this.TxPath = TorneNex.HTSTxPath.Index;
            this.onBeforeTxSend += new TorneNex.eventTxTransaction(this.TX_OptMiniQuotes_onBeforeTxSend);
            ((System.ComponentModel.ISupportInitialize)(this.tbQuot)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion // Windows Form Designer generated code

    }
}
