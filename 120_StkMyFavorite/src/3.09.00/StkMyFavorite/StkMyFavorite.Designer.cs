namespace TX_StkMyFavorite
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using TorneNex;
    using RalvoTia;

    public partial class TX_StkMyFavorite
    {
        private TAxComboBox comboGroup;
        private TextBox textSymb;
        private TAxButton btnSelSymb;
        private TAxButton btnAddSymb;
        private TAxGrid gridContent;
        private TAxGridTextBoxColumn colSymb;
        private TAxGridTextBoxColumn colName;
        private Label labSymbName;
        private ContextMenuStrip menuMyFavorite;
        private ToolStripMenuItem miDel;
        private Timer timerFocus;

        #region Component Designer generated code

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

        private void InitializeComponent()
        {
            components = new Container();

            var comboItem1 = new TAxComboItem();
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            var baseFontInfo1 = new HTSZoomBase.BaseFontInfo();
            var baseFontInfo2 = new HTSZoomBase.BaseFontInfo();

            comboGroup = new TAxComboBox();
            textSymb = new TextBox();
            btnSelSymb = new TAxButton();
            btnAddSymb = new TAxButton();
            gridContent = new TAxGrid();
            colSymb = new TAxGridTextBoxColumn();
            colName = new TAxGridTextBoxColumn();
            menuMyFavorite = new ContextMenuStrip(components);
            miDel = new ToolStripMenuItem();
            labSymbName = new Label();
            timerFocus = new Timer(components);
            ((ISupportInitialize)gridContent).BeginInit();

            menuMyFavorite.SuspendLayout();
            SuspendLayout();
            // 
            // comboGroup
            // 
            comboGroup.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            comboGroup.Attributes = 0UL;
            comboGroup.AutoTrigger = true;
            comboGroup.AutoZoom = false;
            comboGroup.BackColorIndex = HTSColorIndex.None;
            comboGroup.CustomBackgroundColor = false;
            comboGroup.DrawMode = DrawMode.OwnerDrawFixed;
            comboGroup.DropDownHeight = 164;
            comboGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            comboGroup.ForeColorIndex = HTSColorIndex.None;
            comboGroup.FormattingEnabled = true;
            comboGroup.IntegralHeight = false;
            comboGroup.ItemHeight = 16;
            comboItem1.code = "@@##@@";
            comboItem1.image = null;
            comboItem1.name = "庫存";
            comboItem1.tag = null;
            comboItem1.type = HTSMember.None;
            comboGroup.Items.AddRange(new object[] { comboItem1 });
            comboGroup.Location = new Point(0, 0);
            comboGroup.Margin = new Padding(0);
            comboGroup.Name = "comboGroup";
            comboGroup.Size = new Size(156, 22);
            comboGroup.Skip = false;
            comboGroup.TabIndex = 0;
            comboGroup.ToUpper = true;
            comboGroup.TxId = "";
            comboGroup.TxIOSeqNo = 0;
            comboGroup.TxLength = 0;
            comboGroup.TxMode = HTSTxMode.Rts;
            comboGroup.SelectedIndexChanged += comboGroup_SelectedIndexChanged;
            // 
            // textSymb
            // 
            textSymb.CharacterCasing = CharacterCasing.Upper;
            textSymb.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textSymb.ImeMode = ImeMode.Disable;
            textSymb.Location = new Point(0, 23);
            textSymb.Margin = new Padding(0);
            textSymb.Name = "textSymb";
            textSymb.Size = new Size(46, 22);
            textSymb.TabIndex = 1;
            textSymb.TextChanged += textSymb_TextChanged;
            textSymb.KeyPress += textSymb_KeyPress;
            // 
            // btnSelSymb
            // 
            btnSelSymb.AutoEllipsisEx = false;
            btnSelSymb.AutoZoom = false;
            btnSelSymb.Cursor = Cursors.Hand;
            btnSelSymb.CustomBackgroundColor = false;
            btnSelSymb.FocusedWithoutFrame = true;
            btnSelSymb.Location = new Point(45, 23);
            btnSelSymb.Margin = new Padding(0);
            btnSelSymb.Name = "btnSelSymb";
            btnSelSymb.SelectedBackColor = Color.FromArgb(242, 189, 97);
            btnSelSymb.SelectedEx = false;
            btnSelSymb.Size = new Size(22, 22);
            btnSelSymb.TabIndex = 2;
            btnSelSymb.TextAlignEx = AxButtonTextAlignment.Center;
            btnSelSymb.ToolTipText = "選擇商品";
            btnSelSymb.UseVisualStyleBackColor = true;
            btnSelSymb.Click += btnSelSymb_Click;
            // 
            // btnAddSymb
            // 
            btnAddSymb.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            btnAddSymb.AutoEllipsisEx = false;
            btnAddSymb.AutoZoom = false;
            btnAddSymb.Cursor = Cursors.Hand;
            btnAddSymb.CustomBackgroundColor = false;
            btnAddSymb.FocusedWithoutFrame = true;
            btnAddSymb.Location = new Point(134, 23);
            btnAddSymb.Margin = new Padding(0);
            btnAddSymb.Name = "btnAddSymb";
            btnAddSymb.SelectedBackColor = Color.FromArgb(242, 189, 97);
            btnAddSymb.SelectedEx = false;
            btnAddSymb.Size = new Size(22, 22);
            btnAddSymb.TabIndex = 3;
            btnAddSymb.TextAlignEx = AxButtonTextAlignment.Center;
            btnAddSymb.ToolTipText = "加入商品";
            btnAddSymb.UseVisualStyleBackColor = true;
            btnAddSymb.Click += btnAddSymb_Click;
            // 
            // gridContent
            // 
            gridContent.AllowUserToAddRows = false;
            gridContent.AllowUserToDeleteRows = false;
            gridContent.AllowUserToOrderColumns = true;
            gridContent.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(30, 30, 30);
            gridContent.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            gridContent.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom | AnchorStyles.Top;
            gridContent.AutoZoom = true;
            gridContent.BackColorIndex = HTSColorIndex.MakCont;
            gridContent.BackgroundColor = Color.FromArgb(0, 0, 0);
            gridContent.BorderStyle = BorderStyle.None;
            gridContent.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
            gridContent.CellPaddingSize = new SizeF(8F, 0F);
            gridContent.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(0, 0, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            dataGridViewCellStyle2.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            gridContent.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            gridContent.ColumnHeadersHeight = 24;
            gridContent.Columns.AddRange(colSymb, colName);
            gridContent.ContextMenuStrip = menuMyFavorite;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(0, 0, 128);
            dataGridViewCellStyle3.SelectionForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            gridContent.DefaultCellStyle = dataGridViewCellStyle3;
            gridContent.EnableHeadersVisualStyles = false;
            gridContent.EvenRowBackColorIndex = HTSColorIndex.MakEven;
            gridContent.FieldSettingExtName = "";
            gridContent.FillColumnsSize = true;
            gridContent.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            gridContent.GridColor = Color.FromArgb(102, 102, 102);
            gridContent.HeadBackColorIndex = HTSColorIndex.CaptionBack;
            gridContent.HeadForeColorIndex = HTSColorIndex.Black;
            gridContent.KeepPrevPage = false;
            gridContent.Location = new Point(0, 46);
            gridContent.Margin = new Padding(0);
            gridContent.MaxRows = 100;
            gridContent.MergeHeader.RowCount = 1;
            gridContent.MultiSelect = false;
            gridContent.Name = "gridContent";
            gridContent.OddRowBackColorIndex = HTSColorIndex.MakOdd;
            gridContent.PageScroll = false;
            gridContent.PageUpReSend = true;
            gridContent.ReadOnly = true;
            gridContent.RowHeadersVisible = false;
            gridContent.RowTemplate.Height = 24;
            gridContent.RtsShowyMode = HTSRtsShowyMode.Back;
            gridContent.RtsSymbolCode = "";
            gridContent.RtsUpdateMode = HTSRtsMode.Trigger;
            gridContent.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridContent.SelectionStyle = HTSSelectionStyle.Blue;
            gridContent.Size = new Size(156, 456);
            gridContent.SortColName = "";
            gridContent.SortDir = 0;
            gridContent.TabIndex = 4;
            gridContent.TxId = "";
            gridContent.TxIOSeqNo = 0;
            gridContent.TxMode = HTSTxMode.Rts;
            gridContent.VisibleRows = 30;
            gridContent.CellClick += gridContent_CellClick;
            gridContent.MouseDown += gridContent_MouseDown;
            // 
            // colSymb
            // 
            colSymb.Adjustment = modeColumnWidthAdjustment.MinWidth;
            colSymb.Attributes = 0UL;
            colSymb.BackColorIndex = HTSColorIndex.None;
            colSymb.BaseFont = baseFontInfo1;
            colSymb.EditAttribute = 0;
            colSymb.ExcelHeaderText = "";
            colSymb.Filter = "";
            colSymb.ForeColorIndex = HTSColorIndex.None;
            colSymb.HeaderImage = null;
            colSymb.HeaderText = "代碼";
            colSymb.Name = "colSymb";
            colSymb.ReadOnly = true;
            colSymb.RtsCode = false;
            colSymb.Skip = false;
            colSymb.TxId = "";
            colSymb.TxIdMulti = "";
            colSymb.TxLength = 0;
            colSymb.Visible = false;
            colSymb.Width = 55;
            // 
            // colName
            // 
            colName.Adjustment = modeColumnWidthAdjustment.MinWidth;
            colName.Attributes = 0UL;
            colName.BackColorIndex = HTSColorIndex.None;
            colName.BaseFont = baseFontInfo2;
            colName.EditAttribute = 0;
            colName.ExcelHeaderText = "";
            colName.Filter = "";
            colName.ForeColorIndex = HTSColorIndex.None;
            colName.HeaderImage = null;
            colName.HeaderText = "名稱";
            colName.Name = "colName";
            colName.ReadOnly = true;
            colName.RtsCode = false;
            colName.Skip = false;
            colName.TxId = "";
            colName.TxIdMulti = "";
            colName.TxLength = 0;
            colName.Width = 152;
            // 
            // menuMyFavorite
            // 
            menuMyFavorite.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            menuMyFavorite.Items.AddRange(new ToolStripItem[] { miDel });
            menuMyFavorite.Name = "menuMyFavorite";
            menuMyFavorite.Size = new Size(139, 28);
            menuMyFavorite.Opening += menuMyFavorite_Opening;
            // 
            // miDel
            // 
            miDel.Name = "miDel";
            miDel.Size = new Size(138, 24);
            miDel.Text = "刪除商品";
            miDel.Click += miDel_Click;
            // 
            // labSymbName
            // 
            labSymbName.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            labSymbName.AutoEllipsis = true;
            labSymbName.BorderStyle = BorderStyle.FixedSingle;
            labSymbName.Font = new System.Drawing.Font("微軟正黑體", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            labSymbName.Location = new Point(66, 23);
            labSymbName.Margin = new Padding(0);
            labSymbName.Name = "labSymbName";
            labSymbName.Size = new Size(69, 22);
            labSymbName.TabIndex = 5;
            labSymbName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timerFocus
            // 
            timerFocus.Interval = 5;
            timerFocus.Tick += timerFocus_Tick;
            // 
            // TX_StkMyFavorite
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            AutoZoom = HtsZoomApplyMode.Fast;
            AxPopupMenuSetting = 2UL;
            BackColorIndex = HTSColorIndex.FormBackColor;
            Controls.Add(gridContent);
            Controls.Add(btnAddSymb);
            Controls.Add(btnSelSymb);
            Controls.Add(textSymb);
            Controls.Add(comboGroup);
            Controls.Add(labSymbName);
            Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            Name = "TX_StkMyFavorite";
            ProxyProp = 1;
            Size = new Size(156, 502);
            TxCode = "ah051032";
            TxPath = HTSTxPath.Simple;
            ((ISupportInitialize)gridContent).EndInit();
            menuMyFavorite.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

    }
}
