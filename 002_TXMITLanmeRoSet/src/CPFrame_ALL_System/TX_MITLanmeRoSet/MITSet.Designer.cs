using System.Drawing;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace Smart
{
    partial class MITSet
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            TAxComboItem taxComboItem1 = new TAxComboItem();
            TAxComboItem taxComboItem2 = new TAxComboItem();
            TAxComboItem taxComboItem3 = new TAxComboItem();
            TAxComboItem taxComboItem4 = new TAxComboItem();
            TAxComboItem taxComboItem5 = new TAxComboItem();
            TAxComboItem taxComboItem6 = new TAxComboItem();
            Notice = new CheckBox();
            panelMisc = new GroupBox();
            CVolDirA = new TAxButton();
            checkCondA = new CheckBox();
            CVolA = new NumericUpDown();
            BAVol = new NumericUpDown();
            LLmtMkt = new CheckBox();
            labBAVol = new Label();
            HLmtMkt = new CheckBox();
            HLmtLock = new CheckBox();
            panelBuy = new Panel();
            labBOPrc = new Label();
            panelBOPrcB = new Panel();
            udBOPrcTickB = new NumericUpDown();
            radioBOLLimitedB = new RadioButton();
            radioBOHLimitedB = new RadioButton();
            radioBOMktB = new RadioButton();
            radioBOPrcB = new RadioButton();
            labBTCond = new Label();
            panelBTCondA = new Panel();
            BTCVolDirIA = new TAxButton();
            BTCVolIA = new NumericUpDown();
            checkBTCondIIA = new CheckBox();
            BTCVolIIA = new NumericUpDown();
            BTCVolDirIIA = new TAxButton();
            checkBTCondIA = new CheckBox();
            label3 = new Label();
            TBQty02 = new TAxButton();
            TBQty01 = new TAxButton();
            TBQty03 = new TAxButton();
            TBQty04 = new TAxButton();
            TBQty05 = new TAxButton();
            TBQty06 = new TAxButton();
            panelBOPrcA = new Panel();
            comboBOFPrcA = new TAxComboBox();
            udBOPrcTickA = new NumericUpDown();
            radioBOPrcA = new RadioButton();
            radioBOFPrcA = new RadioButton();
            panelSell = new Panel();
            labSOPrc = new Label();
            panelSOPrcB = new Panel();
            udSOPrcTickB = new NumericUpDown();
            radioSOPrcB = new RadioButton();
            radioSOMktB = new RadioButton();
            radioSOLLimitedB = new RadioButton();
            radioSOHLimitedB = new RadioButton();
            labSTCond = new Label();
            panelSTCondA = new Panel();
            STCVolDirIA = new TAxButton();
            STCVolIA = new NumericUpDown();
            STCVolDirIIA = new TAxButton();
            checkSTCondIIA = new CheckBox();
            STCVolIIA = new NumericUpDown();
            checkSTCondIA = new CheckBox();
            label4 = new Label();
            TSQty02 = new TAxButton();
            TSQty01 = new TAxButton();
            TSQty03 = new TAxButton();
            TSQty04 = new TAxButton();
            TSQty05 = new TAxButton();
            TSQty06 = new TAxButton();
            panelSOPrcA = new Panel();
            udSOPrcTickA = new NumericUpDown();
            comboSOFPrcA = new TAxComboBox();
            radioSOPrcA = new RadioButton();
            radioSOFPrcA = new RadioButton();
            btnSell = new TAxButton();
            btnBuy = new TAxButton();
            btnInfo = new TAxButton();
            FixStop = new CheckBox();
            panelMisc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)CVolA).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BAVol).BeginInit();
            panelBuy.SuspendLayout();
            panelBOPrcB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)udBOPrcTickB).BeginInit();
            panelBTCondA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)BTCVolIA).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BTCVolIIA).BeginInit();
            panelBOPrcA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)udBOPrcTickA).BeginInit();
            panelSell.SuspendLayout();
            panelSOPrcB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)udSOPrcTickB).BeginInit();
            panelSTCondA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)STCVolIA).BeginInit();
            ((System.ComponentModel.ISupportInitialize)STCVolIIA).BeginInit();
            panelSOPrcA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)udSOPrcTickA).BeginInit();
            SuspendLayout();
            // 
            // Notice
            // 
            Notice.Location = new Point(3, 0);
            Notice.Margin = new Padding(0);
            Notice.Name = "Notice";
            Notice.Size = new Size(79, 18);
            Notice.TabIndex = 14;
            Notice.Text = "觸發通知";
            Notice.UseVisualStyleBackColor = true;
            Notice.CheckedChanged += new System.EventHandler(Notice_CheckedChanged);
            // 
            // panelMisc
            // 
            panelMisc.Controls.Add(CVolDirA);
            panelMisc.Controls.Add(checkCondA);
            panelMisc.Controls.Add(CVolA);
            panelMisc.Controls.Add(BAVol);
            panelMisc.Controls.Add(LLmtMkt);
            panelMisc.Controls.Add(labBAVol);
            panelMisc.Controls.Add(HLmtMkt);
            panelMisc.Controls.Add(HLmtLock);
            panelMisc.Location = new Point(0, 32);
            panelMisc.Name = "panelMisc";
            panelMisc.Size = new Size(156, 104);
            panelMisc.TabIndex = 15;
            panelMisc.TabStop = false;
            // 
            // CVolDirA
            // 
            CVolDirA.AutoEllipsisEx = false;
            CVolDirA.AutoZoom = false;
            CVolDirA.Cursor = Cursors.Hand;
            CVolDirA.CustomBackgroundColor = false;
            CVolDirA.FocusedWithoutFrame = true;
            CVolDirA.Font = new Font("微軟正黑體", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)136);
            CVolDirA.Location = new Point(59, 74);
            CVolDirA.Margin = new Padding(0);
            CVolDirA.Name = "CVolDirA";
            CVolDirA.SelectedBackColor = Color.FromArgb(242, 189, 97);
            CVolDirA.SelectedEx = false;
            CVolDirA.Size = new Size(14, 22);
            CVolDirA.TabIndex = 31;
            CVolDirA.Text = "≧";
            CVolDirA.TextAlignEx = AxButtonTextAlignment.Center;
            CVolDirA.ToolTipText = "";
            CVolDirA.UseVisualStyleBackColor = true;
            CVolDirA.Click += new System.EventHandler(CVolDirA_Click);
            // 
            // checkCondA
            // 
            checkCondA.AutoSize = true;
            checkCondA.Font = new Font("微軟正黑體", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)136);
            checkCondA.Location = new Point(8, 75);
            checkCondA.Margin = new Padding(0);
            checkCondA.Name = "checkCondA";
            checkCondA.Size = new Size(53, 21);
            checkCondA.TabIndex = 32;
            checkCondA.Text = "單量";
            checkCondA.UseVisualStyleBackColor = true;
            checkCondA.CheckedChanged += new System.EventHandler(checkCondA_CheckedChanged);
            // 
            // CVolA
            // 
            CVolA.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            CVolA.Location = new Point(75, 74);
            CVolA.Margin = new Padding(0);
            CVolA.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            CVolA.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            CVolA.Name = "CVolA";
            CVolA.Size = new Size(60, 22);
            CVolA.TabIndex = 7;
            CVolA.Tag = "1";
            CVolA.Value = new decimal(new int[] { 1, 0, 0, 0 });
            CVolA.ValueChanged += new System.EventHandler(CVolA_ValueChanged);
            // 
            // BAVol
            // 
            BAVol.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            BAVol.Location = new Point(75, 50);
            BAVol.Margin = new Padding(0);
            BAVol.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            BAVol.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            BAVol.Name = "BAVol";
            BAVol.Size = new Size(60, 22);
            BAVol.TabIndex = 5;
            BAVol.Tag = "1";
            BAVol.Value = new decimal(new int[] { 1, 0, 0, 0 });
            BAVol.ValueChanged += new System.EventHandler(BAVol_ValueChanged);
            // 
            // LLmtMkt
            // 
            LLmtMkt.AutoSize = true;
            LLmtMkt.Font = new Font("微軟正黑體", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)136);
            LLmtMkt.Location = new Point(78, 29);
            LLmtMkt.Margin = new Padding(0);
            LLmtMkt.Name = "LLmtMkt";
            LLmtMkt.Size = new Size(79, 21);
            LLmtMkt.TabIndex = 3;
            LLmtMkt.Text = "跌停打開";
            LLmtMkt.UseVisualStyleBackColor = true;
            LLmtMkt.CheckedChanged += new System.EventHandler(MiscCondition_CheckedChanged);
            // 
            // labBAVol
            // 
            labBAVol.AutoSize = true;
            labBAVol.Location = new Point(5, 52);
            labBAVol.Margin = new Padding(0);
            labBAVol.Name = "labBAVol";
            labBAVol.Size = new Size(70, 17);
            labBAVol.TabIndex = 4;
            labBAVol.Text = "委買賣量 ≦";
            // 
            // HLmtMkt
            // 
            HLmtMkt.AutoSize = true;
            HLmtMkt.Font = new Font("微軟正黑體", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)136);
            HLmtMkt.Location = new Point(3, 29);
            HLmtMkt.Margin = new Padding(0);
            HLmtMkt.Name = "HLmtMkt";
            HLmtMkt.Size = new Size(79, 21);
            HLmtMkt.TabIndex = 2;
            HLmtMkt.Text = "漲停打開";
            HLmtMkt.UseVisualStyleBackColor = true;
            HLmtMkt.CheckedChanged += new System.EventHandler(MiscCondition_CheckedChanged);
            // 
            // HLmtLock
            // 
            HLmtLock.AutoSize = true;
            HLmtLock.Font = new Font("微軟正黑體", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)136);
            HLmtLock.Location = new Point(3, 11);
            HLmtLock.Margin = new Padding(0);
            HLmtLock.Name = "HLmtLock";
            HLmtLock.Size = new Size(92, 21);
            HLmtLock.TabIndex = 1;
            HLmtLock.Text = "將漲停鎖死";
            HLmtLock.UseVisualStyleBackColor = true;
            HLmtLock.CheckedChanged += new System.EventHandler(MiscCondition_CheckedChanged);
            // 
            // panelBuy
            // 
            panelBuy.BackColor = Color.FromArgb(251, 188, 189);
            panelBuy.Controls.Add(labBOPrc);
            panelBuy.Controls.Add(panelBOPrcB);
            panelBuy.Controls.Add(labBTCond);
            panelBuy.Controls.Add(panelBTCondA);
            panelBuy.Controls.Add(panelBOPrcA);
            panelBuy.Location = new Point(0, 161);
            panelBuy.Margin = new Padding(0);
            panelBuy.Name = "panelBuy";
            panelBuy.Size = new Size(156, 379);
            panelBuy.TabIndex = 17;
            panelBuy.Paint += new PaintEventHandler(panelBuy_Paint);
            // 
            // labBOPrc
            // 
            labBOPrc.Font = new Font("微軟正黑體", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)136);
            labBOPrc.Location = new Point(52, 26);
            labBOPrc.Name = "labBOPrc";
            labBOPrc.Size = new Size(92, 16);
            labBOPrc.TabIndex = 28;
            labBOPrc.Text = "觸發後委託價格";
            // 
            // panelBOPrcB
            // 
            panelBOPrcB.Controls.Add(udBOPrcTickB);
            panelBOPrcB.Controls.Add(radioBOLLimitedB);
            panelBOPrcB.Controls.Add(radioBOHLimitedB);
            panelBOPrcB.Controls.Add(radioBOMktB);
            panelBOPrcB.Controls.Add(radioBOPrcB);
            panelBOPrcB.Location = new Point(3, 263);
            panelBOPrcB.Margin = new Padding(0);
            panelBOPrcB.Name = "panelBOPrcB";
            panelBOPrcB.Size = new Size(150, 99);
            panelBOPrcB.TabIndex = 32;
            panelBOPrcB.Paint += new PaintEventHandler(panelBOPrcA_Paint);
            // 
            // udBOPrcTickB
            // 
            udBOPrcTickB.Enabled = false;
            udBOPrcTickB.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            udBOPrcTickB.Location = new Point(46, 8);
            udBOPrcTickB.Margin = new Padding(0);
            udBOPrcTickB.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            udBOPrcTickB.Minimum = new decimal(new int[] { 99, 0, 0, -2147483648 });
            udBOPrcTickB.Name = "udBOPrcTickB";
            udBOPrcTickB.Size = new Size(50, 23);
            udBOPrcTickB.TabIndex = 13;
            udBOPrcTickB.Tag = "0";
            udBOPrcTickB.ValueChanged += new System.EventHandler(udBOPrcTickB_ValueChanged);
            // 
            // radioBOLLimitedB
            // 
            radioBOLLimitedB.AutoSize = true;
            radioBOLLimitedB.Location = new Point(0, 71);
            radioBOLLimitedB.Margin = new Padding(0);
            radioBOLLimitedB.Name = "radioBOLLimitedB";
            radioBOLLimitedB.Size = new Size(104, 21);
            radioBOLLimitedB.TabIndex = 17;
            radioBOLLimitedB.TabStop = true;
            radioBOLLimitedB.Tag = "1";
            radioBOLLimitedB.Text = "以跌停價委託";
            radioBOLLimitedB.UseVisualStyleBackColor = true;
            radioBOLLimitedB.CheckedChanged += new System.EventHandler(radioBuyOPrcB_CheckedChanged);
            // 
            // radioBOHLimitedB
            // 
            radioBOHLimitedB.AutoSize = true;
            radioBOHLimitedB.Location = new Point(0, 50);
            radioBOHLimitedB.Margin = new Padding(0);
            radioBOHLimitedB.Name = "radioBOHLimitedB";
            radioBOHLimitedB.Size = new Size(104, 21);
            radioBOHLimitedB.TabIndex = 16;
            radioBOHLimitedB.TabStop = true;
            radioBOHLimitedB.Tag = "9";
            radioBOHLimitedB.Text = "以漲停價委託";
            radioBOHLimitedB.UseVisualStyleBackColor = true;
            radioBOHLimitedB.CheckedChanged += new System.EventHandler(radioBuyOPrcB_CheckedChanged);
            // 
            // radioBOMktB
            // 
            radioBOMktB.AutoSize = true;
            radioBOMktB.Location = new Point(0, 29);
            radioBOMktB.Margin = new Padding(0);
            radioBOMktB.Name = "radioBOMktB";
            radioBOMktB.Size = new Size(91, 21);
            radioBOMktB.TabIndex = 15;
            radioBOMktB.TabStop = true;
            radioBOMktB.Tag = "21";
            radioBOMktB.Text = "以市價委託";
            radioBOMktB.UseVisualStyleBackColor = true;
            radioBOMktB.CheckedChanged += new System.EventHandler(radioBuyOPrcB_CheckedChanged);
            // 
            // radioBOPrcB
            // 
            radioBOPrcB.AutoSize = true;
            radioBOPrcB.Location = new Point(0, 8);
            radioBOPrcB.Margin = new Padding(0);
            radioBOPrcB.Name = "radioBOPrcB";
            radioBOPrcB.Size = new Size(131, 21);
            radioBOPrcB.TabIndex = 14;
            radioBOPrcB.TabStop = true;
            radioBOPrcB.Tag = "0";
            radioBOPrcB.Text = "限價\u3000\u3000\u3000\u3000ticks";
            radioBOPrcB.UseVisualStyleBackColor = true;
            radioBOPrcB.CheckedChanged += new System.EventHandler(radioBuyOPrcB_CheckedChanged);
            // 
            // labBTCond
            // 
            labBTCond.Font = new Font("微軟正黑體", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)136);
            labBTCond.Location = new Point(69, 109);
            labBTCond.Name = "labBTCond";
            labBTCond.Size = new Size(80, 16);
            labBTCond.TabIndex = 30;
            labBTCond.Text = "觸價觸量條件";
            // 
            // panelBTCondA
            // 
            panelBTCondA.Controls.Add(BTCVolDirIA);
            panelBTCondA.Controls.Add(BTCVolIA);
            panelBTCondA.Controls.Add(checkBTCondIIA);
            panelBTCondA.Controls.Add(BTCVolIIA);
            panelBTCondA.Controls.Add(BTCVolDirIIA);
            panelBTCondA.Controls.Add(checkBTCondIA);
            panelBTCondA.Controls.Add(label3);
            panelBTCondA.Controls.Add(TBQty02);
            panelBTCondA.Controls.Add(TBQty01);
            panelBTCondA.Controls.Add(TBQty03);
            panelBTCondA.Controls.Add(TBQty04);
            panelBTCondA.Controls.Add(TBQty05);
            panelBTCondA.Controls.Add(TBQty06);
            panelBTCondA.Location = new Point(3, 119);
            panelBTCondA.Name = "panelBTCondA";
            panelBTCondA.Size = new Size(151, 130);
            panelBTCondA.TabIndex = 29;
            panelBTCondA.Paint += new PaintEventHandler(panelBOPrcA_Paint);
            // 
            // BTCVolDirIA
            // 
            BTCVolDirIA.AutoEllipsisEx = false;
            BTCVolDirIA.AutoZoom = false;
            BTCVolDirIA.Cursor = Cursors.Hand;
            BTCVolDirIA.CustomBackgroundColor = false;
            BTCVolDirIA.Enabled = false;
            BTCVolDirIA.FocusedWithoutFrame = true;
            BTCVolDirIA.Font = new Font("微軟正黑體", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)136);
            BTCVolDirIA.Location = new Point(56, 73);
            BTCVolDirIA.Margin = new Padding(0);
            BTCVolDirIA.Name = "BTCVolDirIA";
            BTCVolDirIA.SelectedBackColor = Color.FromArgb(242, 189, 97);
            BTCVolDirIA.SelectedEx = false;
            BTCVolDirIA.Size = new Size(14, 22);
            BTCVolDirIA.TabIndex = 22;
            BTCVolDirIA.Text = "≧";
            BTCVolDirIA.TextAlignEx = AxButtonTextAlignment.Center;
            BTCVolDirIA.ToolTipText = "";
            BTCVolDirIA.UseVisualStyleBackColor = true;
            BTCVolDirIA.Click += new System.EventHandler(BTCVolDirA_Click);
            // 
            // BTCVolIA
            // 
            BTCVolIA.Enabled = false;
            BTCVolIA.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            BTCVolIA.Location = new Point(71, 73);
            BTCVolIA.Margin = new Padding(0);
            BTCVolIA.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            BTCVolIA.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            BTCVolIA.Name = "BTCVolIA";
            BTCVolIA.Size = new Size(59, 22);
            BTCVolIA.TabIndex = 21;
            BTCVolIA.Tag = "1";
            BTCVolIA.Value = new decimal(new int[] { 1, 0, 0, 0 });
            BTCVolIA.ValueChanged += new System.EventHandler(BTCVolA_ValueChanged);
            // 
            // checkBTCondIIA
            // 
            checkBTCondIIA.AutoSize = true;
            checkBTCondIIA.Enabled = false;
            checkBTCondIIA.Location = new Point(2, 99);
            checkBTCondIIA.Margin = new Padding(0);
            checkBTCondIIA.Name = "checkBTCondIIA";
            checkBTCondIIA.Size = new Size(66, 21);
            checkBTCondIIA.TabIndex = 31;
            checkBTCondIIA.Text = "賣一量";
            checkBTCondIIA.UseVisualStyleBackColor = true;
            checkBTCondIIA.CheckedChanged += new System.EventHandler(checkBTCondIIA_CheckedChanged);
            // 
            // BTCVolIIA
            // 
            BTCVolIIA.Enabled = false;
            BTCVolIIA.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            BTCVolIIA.Location = new Point(84, 98);
            BTCVolIIA.Margin = new Padding(0);
            BTCVolIIA.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            BTCVolIIA.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            BTCVolIIA.Name = "BTCVolIIA";
            BTCVolIIA.Size = new Size(59, 22);
            BTCVolIIA.TabIndex = 27;
            BTCVolIIA.Tag = "1";
            BTCVolIIA.Value = new decimal(new int[] { 1, 0, 0, 0 });
            BTCVolIIA.ValueChanged += new System.EventHandler(BTCVolIIA_ValueChanged);
            // 
            // BTCVolDirIIA
            // 
            BTCVolDirIIA.AutoEllipsisEx = false;
            BTCVolDirIIA.AutoZoom = false;
            BTCVolDirIIA.Cursor = Cursors.Hand;
            BTCVolDirIIA.CustomBackgroundColor = false;
            BTCVolDirIIA.Enabled = false;
            BTCVolDirIIA.FocusedWithoutFrame = true;
            BTCVolDirIIA.Font = new Font("微軟正黑體", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)136);
            BTCVolDirIIA.Location = new Point(69, 98);
            BTCVolDirIIA.Margin = new Padding(0);
            BTCVolDirIIA.Name = "BTCVolDirIIA";
            BTCVolDirIIA.SelectedBackColor = Color.FromArgb(242, 189, 97);
            BTCVolDirIIA.SelectedEx = false;
            BTCVolDirIIA.Size = new Size(14, 22);
            BTCVolDirIIA.TabIndex = 26;
            BTCVolDirIIA.Text = "≧";
            BTCVolDirIIA.TextAlignEx = AxButtonTextAlignment.Center;
            BTCVolDirIIA.ToolTipText = "";
            BTCVolDirIIA.UseVisualStyleBackColor = true;
            BTCVolDirIIA.Click += new System.EventHandler(BTCVolDirIIA_Click);
            // 
            // checkBTCondIA
            // 
            checkBTCondIA.AutoSize = true;
            checkBTCondIA.Location = new Point(2, 74);
            checkBTCondIA.Margin = new Padding(0);
            checkBTCondIA.Name = "checkBTCondIA";
            checkBTCondIA.Size = new Size(53, 21);
            checkBTCondIA.TabIndex = 19;
            checkBTCondIA.Tag = "1005";
            checkBTCondIA.Text = "單量";
            checkBTCondIA.UseVisualStyleBackColor = true;
            checkBTCondIA.CheckedChanged += new System.EventHandler(checkBTCondA_CheckedChanged);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("微軟正黑體", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)136);
            label3.ForeColor = Color.Red;
            label3.Location = new Point(5, 53);
            label3.Margin = new Padding(0);
            label3.Name = "label3";
            label3.Size = new Size(139, 15);
            label3.TabIndex = 29;
            label3.Text = "當成交價>觸發價 條件取消";
            // 
            // TBQty02
            // 
            TBQty02.AutoEllipsisEx = false;
            TBQty02.AutoZoom = false;
            TBQty02.Cursor = Cursors.Hand;
            TBQty02.CustomBackgroundColor = false;
            TBQty02.FocusedWithoutFrame = true;
            TBQty02.Font = new Font("Arial Narrow", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            TBQty02.Location = new Point(52, 8);
            TBQty02.Margin = new Padding(0);
            TBQty02.Name = "TBQty02";
            TBQty02.SelectedBackColor = Color.FromArgb(242, 189, 97);
            TBQty02.SelectedEx = false;
            TBQty02.Size = new Size(46, 20);
            TBQty02.TabIndex = 14;
            TBQty02.Tag = "20";
            TBQty02.TextAlignEx = AxButtonTextAlignment.Center;
            TBQty02.ToolTipText = "";
            TBQty02.UseVisualStyleBackColor = true;
            TBQty02.Click += new System.EventHandler(TBQty_Click);
            // 
            // TBQty01
            // 
            TBQty01.AutoEllipsisEx = false;
            TBQty01.AutoZoom = false;
            TBQty01.Cursor = Cursors.Hand;
            TBQty01.CustomBackgroundColor = false;
            TBQty01.FocusedWithoutFrame = true;
            TBQty01.Font = new Font("Arial Narrow", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            TBQty01.Location = new Point(5, 8);
            TBQty01.Margin = new Padding(0);
            TBQty01.Name = "TBQty01";
            TBQty01.SelectedBackColor = Color.FromArgb(242, 189, 97);
            TBQty01.SelectedEx = false;
            TBQty01.Size = new Size(46, 20);
            TBQty01.TabIndex = 13;
            TBQty01.Tag = "10";
            TBQty01.TextAlignEx = AxButtonTextAlignment.Center;
            TBQty01.ToolTipText = "";
            TBQty01.UseVisualStyleBackColor = true;
            TBQty01.Click += new System.EventHandler(TBQty_Click);
            // 
            // TBQty03
            // 
            TBQty03.AutoEllipsisEx = false;
            TBQty03.AutoZoom = false;
            TBQty03.Cursor = Cursors.Hand;
            TBQty03.CustomBackgroundColor = false;
            TBQty03.FocusedWithoutFrame = true;
            TBQty03.Font = new Font("Arial Narrow", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            TBQty03.Location = new Point(99, 8);
            TBQty03.Margin = new Padding(0);
            TBQty03.Name = "TBQty03";
            TBQty03.SelectedBackColor = Color.FromArgb(242, 189, 97);
            TBQty03.SelectedEx = false;
            TBQty03.Size = new Size(46, 20);
            TBQty03.TabIndex = 15;
            TBQty03.Tag = "100";
            TBQty03.TextAlignEx = AxButtonTextAlignment.Center;
            TBQty03.ToolTipText = "";
            TBQty03.UseVisualStyleBackColor = true;
            TBQty03.Click += new System.EventHandler(TBQty_Click);
            // 
            // TBQty04
            // 
            TBQty04.AutoEllipsisEx = false;
            TBQty04.AutoZoom = false;
            TBQty04.Cursor = Cursors.Hand;
            TBQty04.CustomBackgroundColor = false;
            TBQty04.FocusedWithoutFrame = true;
            TBQty04.Font = new Font("Arial Narrow", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            TBQty04.Location = new Point(5, 29);
            TBQty04.Margin = new Padding(0);
            TBQty04.Name = "TBQty04";
            TBQty04.SelectedBackColor = Color.FromArgb(242, 189, 97);
            TBQty04.SelectedEx = false;
            TBQty04.Size = new Size(46, 20);
            TBQty04.TabIndex = 16;
            TBQty04.Tag = "1000";
            TBQty04.TextAlignEx = AxButtonTextAlignment.Center;
            TBQty04.ToolTipText = "";
            TBQty04.UseVisualStyleBackColor = true;
            TBQty04.Click += new System.EventHandler(TBQty_Click);
            // 
            // TBQty05
            // 
            TBQty05.AutoEllipsisEx = false;
            TBQty05.AutoZoom = false;
            TBQty05.Cursor = Cursors.Hand;
            TBQty05.CustomBackgroundColor = false;
            TBQty05.FocusedWithoutFrame = true;
            TBQty05.Font = new Font("Arial Narrow", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            TBQty05.Location = new Point(52, 29);
            TBQty05.Margin = new Padding(0);
            TBQty05.Name = "TBQty05";
            TBQty05.SelectedBackColor = Color.FromArgb(242, 189, 97);
            TBQty05.SelectedEx = false;
            TBQty05.Size = new Size(46, 20);
            TBQty05.TabIndex = 17;
            TBQty05.Tag = "2000";
            TBQty05.TextAlignEx = AxButtonTextAlignment.Center;
            TBQty05.ToolTipText = "";
            TBQty05.UseVisualStyleBackColor = true;
            TBQty05.Click += new System.EventHandler(TBQty_Click);
            // 
            // TBQty06
            // 
            TBQty06.AutoEllipsisEx = false;
            TBQty06.AutoZoom = false;
            TBQty06.Cursor = Cursors.Hand;
            TBQty06.CustomBackgroundColor = false;
            TBQty06.FocusedWithoutFrame = true;
            TBQty06.Font = new Font("Arial Narrow", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            TBQty06.Location = new Point(99, 29);
            TBQty06.Margin = new Padding(0);
            TBQty06.Name = "TBQty06";
            TBQty06.SelectedBackColor = Color.FromArgb(242, 189, 97);
            TBQty06.SelectedEx = false;
            TBQty06.Size = new Size(46, 20);
            TBQty06.TabIndex = 18;
            TBQty06.Tag = "10000";
            TBQty06.TextAlignEx = AxButtonTextAlignment.Center;
            TBQty06.ToolTipText = "";
            TBQty06.UseVisualStyleBackColor = true;
            TBQty06.Click += new System.EventHandler(TBQty_Click);
            // 
            // panelBOPrcA
            // 
            panelBOPrcA.Controls.Add(comboBOFPrcA);
            panelBOPrcA.Controls.Add(udBOPrcTickA);
            panelBOPrcA.Controls.Add(radioBOPrcA);
            panelBOPrcA.Controls.Add(radioBOFPrcA);
            panelBOPrcA.Location = new Point(3, 36);
            panelBOPrcA.Name = "panelBOPrcA";
            panelBOPrcA.Size = new Size(148, 67);
            panelBOPrcA.TabIndex = 27;
            panelBOPrcA.Paint += new PaintEventHandler(panelBOPrcA_Paint);
            // 
            // comboBOFPrcA
            // 
            comboBOFPrcA.Attributes = 0UL;
            comboBOFPrcA.AutoTrigger = true;
            comboBOFPrcA.AutoZoom = false;
            comboBOFPrcA.BackColorIndex = HTSColorIndex.None;
            comboBOFPrcA.CustomBackgroundColor = false;
            comboBOFPrcA.DrawMode = DrawMode.OwnerDrawFixed;
            comboBOFPrcA.DropDownHeight = 174;
            comboBOFPrcA.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBOFPrcA.Enabled = false;
            comboBOFPrcA.ForeColorIndex = HTSColorIndex.None;
            comboBOFPrcA.FormattingEnabled = true;
            comboBOFPrcA.IntegralHeight = false;
            comboBOFPrcA.ItemHeight = 17;
            taxComboItem1.code = "21";
            taxComboItem1.image = null;
            taxComboItem1.name = "市價";
            taxComboItem1.tag = null;
            taxComboItem1.type = HTSMember.None;
            taxComboItem2.code = "9";
            taxComboItem2.image = null;
            taxComboItem2.name = "漲停價";
            taxComboItem2.tag = null;
            taxComboItem2.type = HTSMember.None;
            taxComboItem3.code = "1";
            taxComboItem3.image = null;
            taxComboItem3.name = "跌停價";
            taxComboItem3.tag = null;
            taxComboItem3.type = HTSMember.None;
            comboBOFPrcA.Items.AddRange(new object[] { taxComboItem1, taxComboItem2, taxComboItem3 });
            comboBOFPrcA.Location = new Point(37, 33);
            comboBOFPrcA.Margin = new Padding(0);
            comboBOFPrcA.Name = "comboBOFPrcA";
            comboBOFPrcA.Size = new Size(64, 23);
            comboBOFPrcA.Skip = false;
            comboBOFPrcA.TabIndex = 12;
            comboBOFPrcA.ToUpper = true;
            comboBOFPrcA.TxId = "";
            comboBOFPrcA.TxIOSeqNo = 0;
            comboBOFPrcA.TxLength = 0;
            comboBOFPrcA.TxMode = HTSTxMode.None;
            comboBOFPrcA.SelectedIndexChanged += new System.EventHandler(comboBOFPrcA_SelectedIndexChanged);
            // 
            // udBOPrcTickA
            // 
            udBOPrcTickA.Enabled = false;
            udBOPrcTickA.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            udBOPrcTickA.Location = new Point(50, 8);
            udBOPrcTickA.Margin = new Padding(0);
            udBOPrcTickA.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            udBOPrcTickA.Minimum = new decimal(new int[] { 99, 0, 0, -2147483648 });
            udBOPrcTickA.Name = "udBOPrcTickA";
            udBOPrcTickA.Size = new Size(50, 23);
            udBOPrcTickA.TabIndex = 8;
            udBOPrcTickA.Tag = "0";
            udBOPrcTickA.ValueChanged += new System.EventHandler(udBOPrcTickA_ValueChanged);
            // 
            // radioBOPrcA
            // 
            radioBOPrcA.AutoSize = true;
            radioBOPrcA.Location = new Point(3, 8);
            radioBOPrcA.Margin = new Padding(0);
            radioBOPrcA.Name = "radioBOPrcA";
            radioBOPrcA.Size = new Size(131, 21);
            radioBOPrcA.TabIndex = 10;
            radioBOPrcA.TabStop = true;
            radioBOPrcA.Tag = "0";
            radioBOPrcA.Text = "限價\u3000\u3000\u3000\u3000ticks";
            radioBOPrcA.UseVisualStyleBackColor = true;
            radioBOPrcA.CheckedChanged += new System.EventHandler(radioBOPrcA_CheckedChanged);
            // 
            // radioBOFPrcA
            // 
            radioBOFPrcA.AutoSize = true;
            radioBOFPrcA.Location = new Point(3, 33);
            radioBOFPrcA.Margin = new Padding(0);
            radioBOFPrcA.Name = "radioBOFPrcA";
            radioBOFPrcA.Size = new Size(133, 21);
            radioBOFPrcA.TabIndex = 11;
            radioBOFPrcA.TabStop = true;
            radioBOFPrcA.Tag = "$";
            radioBOFPrcA.Text = "以\u3000\u3000\u3000\u3000\u3000 委託";
            radioBOFPrcA.UseVisualStyleBackColor = true;
            radioBOFPrcA.CheckedChanged += new System.EventHandler(radioBOFPrcA_CheckedChanged);
            // 
            // panelSell
            // 
            panelSell.BackColor = Color.FromArgb(166, 226, 254);
            panelSell.Controls.Add(labSOPrc);
            panelSell.Controls.Add(panelSOPrcB);
            panelSell.Controls.Add(labSTCond);
            panelSell.Controls.Add(panelSTCondA);
            panelSell.Controls.Add(panelSOPrcA);
            panelSell.Location = new Point(168, 161);
            panelSell.Margin = new Padding(0);
            panelSell.Name = "panelSell";
            panelSell.Size = new Size(156, 379);
            panelSell.TabIndex = 18;
            panelSell.Paint += new PaintEventHandler(panelSell_Paint);
            // 
            // labSOPrc
            // 
            labSOPrc.Font = new Font("微軟正黑體", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)136);
            labSOPrc.Location = new Point(52, 26);
            labSOPrc.Name = "labSOPrc";
            labSOPrc.Size = new Size(92, 16);
            labSOPrc.TabIndex = 34;
            labSOPrc.Text = "觸發後委託價格";
            // 
            // panelSOPrcB
            // 
            panelSOPrcB.Controls.Add(udSOPrcTickB);
            panelSOPrcB.Controls.Add(radioSOPrcB);
            panelSOPrcB.Controls.Add(radioSOMktB);
            panelSOPrcB.Controls.Add(radioSOLLimitedB);
            panelSOPrcB.Controls.Add(radioSOHLimitedB);
            panelSOPrcB.Location = new Point(3, 263);
            panelSOPrcB.Margin = new Padding(0);
            panelSOPrcB.Name = "panelSOPrcB";
            panelSOPrcB.Size = new Size(150, 99);
            panelSOPrcB.TabIndex = 37;
            panelSOPrcB.Paint += new PaintEventHandler(panelSOPrcA_Paint);
            // 
            // udSOPrcTickB
            // 
            udSOPrcTickB.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            udSOPrcTickB.Location = new Point(46, 8);
            udSOPrcTickB.Margin = new Padding(0);
            udSOPrcTickB.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            udSOPrcTickB.Minimum = new decimal(new int[] { 99, 0, 0, -2147483648 });
            udSOPrcTickB.Name = "udSOPrcTickB";
            udSOPrcTickB.Size = new Size(50, 23);
            udSOPrcTickB.TabIndex = 19;
            udSOPrcTickB.Tag = "0";
            udSOPrcTickB.ValueChanged += new System.EventHandler(udSOPrcTickS_ValueChanged);
            // 
            // radioSOPrcB
            // 
            radioSOPrcB.AutoSize = true;
            radioSOPrcB.Location = new Point(0, 8);
            radioSOPrcB.Margin = new Padding(0);
            radioSOPrcB.Name = "radioSOPrcB";
            radioSOPrcB.Size = new Size(131, 21);
            radioSOPrcB.TabIndex = 20;
            radioSOPrcB.TabStop = true;
            radioSOPrcB.Tag = "0";
            radioSOPrcB.Text = "限價\u3000\u3000\u3000\u3000ticks";
            radioSOPrcB.UseVisualStyleBackColor = true;
            radioSOPrcB.CheckedChanged += new System.EventHandler(radioSellOPrcS_CheckedChanged);
            // 
            // radioSOMktB
            // 
            radioSOMktB.AutoSize = true;
            radioSOMktB.Location = new Point(0, 29);
            radioSOMktB.Margin = new Padding(0);
            radioSOMktB.Name = "radioSOMktB";
            radioSOMktB.Size = new Size(91, 21);
            radioSOMktB.TabIndex = 21;
            radioSOMktB.TabStop = true;
            radioSOMktB.Tag = "21";
            radioSOMktB.Text = "以市價委託";
            radioSOMktB.UseVisualStyleBackColor = true;
            radioSOMktB.CheckedChanged += new System.EventHandler(radioSellOPrcS_CheckedChanged);
            // 
            // radioSOLLimitedB
            // 
            radioSOLLimitedB.AutoSize = true;
            radioSOLLimitedB.Location = new Point(0, 71);
            radioSOLLimitedB.Margin = new Padding(0);
            radioSOLLimitedB.Name = "radioSOLLimitedB";
            radioSOLLimitedB.Size = new Size(104, 21);
            radioSOLLimitedB.TabIndex = 23;
            radioSOLLimitedB.TabStop = true;
            radioSOLLimitedB.Tag = "1";
            radioSOLLimitedB.Text = "以跌停價委託";
            radioSOLLimitedB.UseVisualStyleBackColor = true;
            radioSOLLimitedB.CheckedChanged += new System.EventHandler(radioSellOPrcS_CheckedChanged);
            // 
            // radioSOHLimitedB
            // 
            radioSOHLimitedB.AutoSize = true;
            radioSOHLimitedB.Location = new Point(0, 50);
            radioSOHLimitedB.Margin = new Padding(0);
            radioSOHLimitedB.Name = "radioSOHLimitedB";
            radioSOHLimitedB.Size = new Size(104, 21);
            radioSOHLimitedB.TabIndex = 22;
            radioSOHLimitedB.TabStop = true;
            radioSOHLimitedB.Tag = "9";
            radioSOHLimitedB.Text = "以漲停價委託";
            radioSOHLimitedB.UseVisualStyleBackColor = true;
            radioSOHLimitedB.CheckedChanged += new System.EventHandler(radioSellOPrcS_CheckedChanged);
            // 
            // labSTCond
            // 
            labSTCond.Font = new Font("微軟正黑體", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)136);
            labSTCond.Location = new Point(69, 109);
            labSTCond.Name = "labSTCond";
            labSTCond.Size = new Size(80, 16);
            labSTCond.TabIndex = 36;
            labSTCond.Text = "觸價觸量條件";
            // 
            // panelSTCondA
            // 
            panelSTCondA.Controls.Add(STCVolDirIA);
            panelSTCondA.Controls.Add(STCVolIA);
            panelSTCondA.Controls.Add(STCVolDirIIA);
            panelSTCondA.Controls.Add(checkSTCondIIA);
            panelSTCondA.Controls.Add(STCVolIIA);
            panelSTCondA.Controls.Add(checkSTCondIA);
            panelSTCondA.Controls.Add(label4);
            panelSTCondA.Controls.Add(TSQty02);
            panelSTCondA.Controls.Add(TSQty01);
            panelSTCondA.Controls.Add(TSQty03);
            panelSTCondA.Controls.Add(TSQty04);
            panelSTCondA.Controls.Add(TSQty05);
            panelSTCondA.Controls.Add(TSQty06);
            panelSTCondA.Location = new Point(3, 119);
            panelSTCondA.Name = "panelSTCondA";
            panelSTCondA.Size = new Size(151, 130);
            panelSTCondA.TabIndex = 35;
            panelSTCondA.Paint += new PaintEventHandler(panelSOPrcA_Paint);
            // 
            // STCVolDirIA
            // 
            STCVolDirIA.AutoEllipsisEx = false;
            STCVolDirIA.AutoZoom = false;
            STCVolDirIA.Cursor = Cursors.Hand;
            STCVolDirIA.CustomBackgroundColor = false;
            STCVolDirIA.Enabled = false;
            STCVolDirIA.FocusedWithoutFrame = true;
            STCVolDirIA.Font = new Font("微軟正黑體", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)136);
            STCVolDirIA.Location = new Point(56, 73);
            STCVolDirIA.Margin = new Padding(0);
            STCVolDirIA.Name = "STCVolDirIA";
            STCVolDirIA.SelectedBackColor = Color.FromArgb(242, 189, 97);
            STCVolDirIA.SelectedEx = false;
            STCVolDirIA.Size = new Size(14, 22);
            STCVolDirIA.TabIndex = 22;
            STCVolDirIA.Text = "≧";
            STCVolDirIA.TextAlignEx = AxButtonTextAlignment.Center;
            STCVolDirIA.ToolTipText = "";
            STCVolDirIA.UseVisualStyleBackColor = true;
            STCVolDirIA.Click += new System.EventHandler(STCVolDirIA_Click);
            // 
            // STCVolIA
            // 
            STCVolIA.Enabled = false;
            STCVolIA.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            STCVolIA.Location = new Point(71, 73);
            STCVolIA.Margin = new Padding(0);
            STCVolIA.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            STCVolIA.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            STCVolIA.Name = "STCVolIA";
            STCVolIA.Size = new Size(59, 22);
            STCVolIA.TabIndex = 21;
            STCVolIA.Tag = "1";
            STCVolIA.Value = new decimal(new int[] { 1, 0, 0, 0 });
            STCVolIA.ValueChanged += new System.EventHandler(STCVolIA_ValueChanged);
            // 
            // STCVolDirIIA
            // 
            STCVolDirIIA.AutoEllipsisEx = false;
            STCVolDirIIA.AutoZoom = false;
            STCVolDirIIA.Cursor = Cursors.Hand;
            STCVolDirIIA.CustomBackgroundColor = false;
            STCVolDirIIA.Enabled = false;
            STCVolDirIIA.FocusedWithoutFrame = true;
            STCVolDirIIA.Font = new Font("微軟正黑體", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)136);
            STCVolDirIIA.Location = new Point(69, 98);
            STCVolDirIIA.Margin = new Padding(0);
            STCVolDirIIA.Name = "STCVolDirIIA";
            STCVolDirIIA.SelectedBackColor = Color.FromArgb(242, 189, 97);
            STCVolDirIIA.SelectedEx = false;
            STCVolDirIIA.Size = new Size(14, 22);
            STCVolDirIIA.TabIndex = 31;
            STCVolDirIIA.Text = "≧";
            STCVolDirIIA.TextAlignEx = AxButtonTextAlignment.Center;
            STCVolDirIIA.ToolTipText = "";
            STCVolDirIIA.UseVisualStyleBackColor = true;
            STCVolDirIIA.Click += new System.EventHandler(STCVolDirIIA_Click);
            // 
            // checkSTCondIIA
            // 
            checkSTCondIIA.AutoSize = true;
            checkSTCondIIA.Enabled = false;
            checkSTCondIIA.Location = new Point(2, 99);
            checkSTCondIIA.Margin = new Padding(0);
            checkSTCondIIA.Name = "checkSTCondIIA";
            checkSTCondIIA.Size = new Size(66, 21);
            checkSTCondIIA.TabIndex = 32;
            checkSTCondIIA.Text = "買一量";
            checkSTCondIIA.UseVisualStyleBackColor = true;
            checkSTCondIIA.CheckedChanged += new System.EventHandler(checkSTCondIIA_CheckedChanged);
            // 
            // STCVolIIA
            // 
            STCVolIIA.Enabled = false;
            STCVolIIA.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            STCVolIIA.Location = new Point(84, 98);
            STCVolIIA.Margin = new Padding(0);
            STCVolIIA.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            STCVolIIA.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            STCVolIIA.Name = "STCVolIIA";
            STCVolIIA.Size = new Size(59, 22);
            STCVolIIA.TabIndex = 32;
            STCVolIIA.Tag = "1";
            STCVolIIA.Value = new decimal(new int[] { 1, 0, 0, 0 });
            STCVolIIA.ValueChanged += new System.EventHandler(STCVolIIA_ValueChanged);
            // 
            // checkSTCondIA
            // 
            checkSTCondIA.AutoSize = true;
            checkSTCondIA.Location = new Point(2, 74);
            checkSTCondIA.Margin = new Padding(0);
            checkSTCondIA.Name = "checkSTCondIA";
            checkSTCondIA.Size = new Size(53, 21);
            checkSTCondIA.TabIndex = 19;
            checkSTCondIA.Text = "單量";
            checkSTCondIA.UseVisualStyleBackColor = true;
            checkSTCondIA.CheckedChanged += new System.EventHandler(checkSTCondIA_CheckedChanged);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("微軟正黑體", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)136);
            label4.ForeColor = Color.Red;
            label4.Location = new Point(5, 53);
            label4.Margin = new Padding(0);
            label4.Name = "label4";
            label4.Size = new Size(139, 15);
            label4.TabIndex = 30;
            label4.Text = "當成交價<觸發價 條件取消";
            // 
            // TSQty02
            // 
            TSQty02.AutoEllipsisEx = false;
            TSQty02.AutoZoom = false;
            TSQty02.Cursor = Cursors.Hand;
            TSQty02.CustomBackgroundColor = false;
            TSQty02.FocusedWithoutFrame = true;
            TSQty02.Font = new Font("Arial Narrow", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            TSQty02.Location = new Point(52, 8);
            TSQty02.Margin = new Padding(0);
            TSQty02.Name = "TSQty02";
            TSQty02.SelectedBackColor = Color.FromArgb(242, 189, 97);
            TSQty02.SelectedEx = false;
            TSQty02.Size = new Size(46, 20);
            TSQty02.TabIndex = 14;
            TSQty02.Tag = "20";
            TSQty02.TextAlignEx = AxButtonTextAlignment.Center;
            TSQty02.ToolTipText = "";
            TSQty02.UseVisualStyleBackColor = true;
            TSQty02.Click += new System.EventHandler(TSQty_Click);
            // 
            // TSQty01
            // 
            TSQty01.AutoEllipsisEx = false;
            TSQty01.AutoZoom = false;
            TSQty01.Cursor = Cursors.Hand;
            TSQty01.CustomBackgroundColor = false;
            TSQty01.FocusedWithoutFrame = true;
            TSQty01.Font = new Font("Arial Narrow", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            TSQty01.Location = new Point(5, 8);
            TSQty01.Margin = new Padding(0);
            TSQty01.Name = "TSQty01";
            TSQty01.SelectedBackColor = Color.FromArgb(242, 189, 97);
            TSQty01.SelectedEx = false;
            TSQty01.Size = new Size(46, 20);
            TSQty01.TabIndex = 13;
            TSQty01.Tag = "10";
            TSQty01.TextAlignEx = AxButtonTextAlignment.Center;
            TSQty01.ToolTipText = "";
            TSQty01.UseVisualStyleBackColor = true;
            TSQty01.Click += new System.EventHandler(TSQty_Click);
            // 
            // TSQty03
            // 
            TSQty03.AutoEllipsisEx = false;
            TSQty03.AutoZoom = false;
            TSQty03.Cursor = Cursors.Hand;
            TSQty03.CustomBackgroundColor = false;
            TSQty03.FocusedWithoutFrame = true;
            TSQty03.Font = new Font("Arial Narrow", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            TSQty03.Location = new Point(99, 8);
            TSQty03.Margin = new Padding(0);
            TSQty03.Name = "TSQty03";
            TSQty03.SelectedBackColor = Color.FromArgb(242, 189, 97);
            TSQty03.SelectedEx = false;
            TSQty03.Size = new Size(46, 20);
            TSQty03.TabIndex = 15;
            TSQty03.Tag = "100";
            TSQty03.TextAlignEx = AxButtonTextAlignment.Center;
            TSQty03.ToolTipText = "";
            TSQty03.UseVisualStyleBackColor = true;
            TSQty03.Click += new System.EventHandler(TSQty_Click);
            // 
            // TSQty04
            // 
            TSQty04.AutoEllipsisEx = false;
            TSQty04.AutoZoom = false;
            TSQty04.Cursor = Cursors.Hand;
            TSQty04.CustomBackgroundColor = false;
            TSQty04.FocusedWithoutFrame = true;
            TSQty04.Font = new Font("Arial Narrow", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            TSQty04.Location = new Point(5, 29);
            TSQty04.Margin = new Padding(0);
            TSQty04.Name = "TSQty04";
            TSQty04.SelectedBackColor = Color.FromArgb(242, 189, 97);
            TSQty04.SelectedEx = false;
            TSQty04.Size = new Size(46, 20);
            TSQty04.TabIndex = 16;
            TSQty04.Tag = "1000";
            TSQty04.TextAlignEx = AxButtonTextAlignment.Center;
            TSQty04.ToolTipText = "";
            TSQty04.UseVisualStyleBackColor = true;
            TSQty04.Click += new System.EventHandler(TSQty_Click);
            // 
            // TSQty05
            // 
            TSQty05.AutoEllipsisEx = false;
            TSQty05.AutoZoom = false;
            TSQty05.Cursor = Cursors.Hand;
            TSQty05.CustomBackgroundColor = false;
            TSQty05.FocusedWithoutFrame = true;
            TSQty05.Font = new Font("Arial Narrow", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            TSQty05.Location = new Point(52, 29);
            TSQty05.Margin = new Padding(0);
            TSQty05.Name = "TSQty05";
            TSQty05.SelectedBackColor = Color.FromArgb(242, 189, 97);
            TSQty05.SelectedEx = false;
            TSQty05.Size = new Size(46, 20);
            TSQty05.TabIndex = 17;
            TSQty05.Tag = "2000";
            TSQty05.TextAlignEx = AxButtonTextAlignment.Center;
            TSQty05.ToolTipText = "";
            TSQty05.UseVisualStyleBackColor = true;
            TSQty05.Click += new System.EventHandler(TSQty_Click);
            // 
            // TSQty06
            // 
            TSQty06.AutoEllipsisEx = false;
            TSQty06.AutoZoom = false;
            TSQty06.Cursor = Cursors.Hand;
            TSQty06.CustomBackgroundColor = false;
            TSQty06.FocusedWithoutFrame = true;
            TSQty06.Font = new Font("Arial Narrow", 11.25F);
            TSQty06.Location = new Point(99, 29);
            TSQty06.Margin = new Padding(0);
            TSQty06.Name = "TSQty06";
            TSQty06.SelectedBackColor = Color.FromArgb(242, 189, 97);
            TSQty06.SelectedEx = false;
            TSQty06.Size = new Size(46, 20);
            TSQty06.TabIndex = 18;
            TSQty06.Tag = "10000";
            TSQty06.TextAlignEx = AxButtonTextAlignment.Center;
            TSQty06.ToolTipText = "";
            TSQty06.UseVisualStyleBackColor = true;
            TSQty06.Click += new System.EventHandler(TSQty_Click);
            // 
            // panelSOPrcA
            // 
            panelSOPrcA.Controls.Add(udSOPrcTickA);
            panelSOPrcA.Controls.Add(comboSOFPrcA);
            panelSOPrcA.Controls.Add(radioSOPrcA);
            panelSOPrcA.Controls.Add(radioSOFPrcA);
            panelSOPrcA.Location = new Point(3, 36);
            panelSOPrcA.Name = "panelSOPrcA";
            panelSOPrcA.Size = new Size(148, 67);
            panelSOPrcA.TabIndex = 33;
            panelSOPrcA.Paint += new PaintEventHandler(panelSOPrcA_Paint);
            // 
            // udSOPrcTickA
            // 
            udSOPrcTickA.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            udSOPrcTickA.Location = new Point(50, 8);
            udSOPrcTickA.Margin = new Padding(0);
            udSOPrcTickA.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            udSOPrcTickA.Minimum = new decimal(new int[] { 99, 0, 0, -2147483648 });
            udSOPrcTickA.Name = "udSOPrcTickA";
            udSOPrcTickA.Size = new Size(50, 23);
            udSOPrcTickA.TabIndex = 8;
            udSOPrcTickA.Tag = "0";
            udSOPrcTickA.ValueChanged += new System.EventHandler(udSOPrcTickA_ValueChanged);
            // 
            // comboSOFPrcA
            // 
            comboSOFPrcA.Attributes = 0UL;
            comboSOFPrcA.AutoTrigger = true;
            comboSOFPrcA.AutoZoom = false;
            comboSOFPrcA.BackColorIndex = HTSColorIndex.None;
            comboSOFPrcA.CustomBackgroundColor = false;
            comboSOFPrcA.DrawMode = DrawMode.OwnerDrawFixed;
            comboSOFPrcA.DropDownHeight = 174;
            comboSOFPrcA.DropDownStyle = ComboBoxStyle.DropDownList;
            comboSOFPrcA.ForeColorIndex = HTSColorIndex.None;
            comboSOFPrcA.FormattingEnabled = true;
            comboSOFPrcA.IntegralHeight = false;
            comboSOFPrcA.ItemHeight = 17;
            taxComboItem4.code = "21";
            taxComboItem4.image = null;
            taxComboItem4.name = "市價";
            taxComboItem4.tag = null;
            taxComboItem4.type = HTSMember.None;
            taxComboItem5.code = "9";
            taxComboItem5.image = null;
            taxComboItem5.name = "漲停價";
            taxComboItem5.tag = null;
            taxComboItem5.type = HTSMember.None;
            taxComboItem6.code = "1";
            taxComboItem6.image = null;
            taxComboItem6.name = "跌停價";
            taxComboItem6.tag = null;
            taxComboItem6.type = HTSMember.None;
            comboSOFPrcA.Items.AddRange(new object[] { taxComboItem4, taxComboItem5, taxComboItem6 });
            comboSOFPrcA.Location = new Point(37, 33);
            comboSOFPrcA.Margin = new Padding(0);
            comboSOFPrcA.Name = "comboSOFPrcA";
            comboSOFPrcA.Size = new Size(64, 23);
            comboSOFPrcA.Skip = false;
            comboSOFPrcA.TabIndex = 12;
            comboSOFPrcA.ToUpper = true;
            comboSOFPrcA.TxId = "";
            comboSOFPrcA.TxIOSeqNo = 0;
            comboSOFPrcA.TxLength = 0;
            comboSOFPrcA.TxMode = HTSTxMode.None;
            comboSOFPrcA.SelectedIndexChanged += new System.EventHandler(comboSOFPrcA_SelectedIndexChanged);
            // 
            // radioSOPrcA
            // 
            radioSOPrcA.AutoSize = true;
            radioSOPrcA.Location = new Point(3, 8);
            radioSOPrcA.Margin = new Padding(0);
            radioSOPrcA.Name = "radioSOPrcA";
            radioSOPrcA.Size = new Size(131, 21);
            radioSOPrcA.TabIndex = 10;
            radioSOPrcA.TabStop = true;
            radioSOPrcA.Tag = "0";
            radioSOPrcA.Text = "限價\u3000\u3000\u3000\u3000ticks";
            radioSOPrcA.UseVisualStyleBackColor = true;
            radioSOPrcA.CheckedChanged += new System.EventHandler(radioSOPrcA_CheckedChanged);
            // 
            // radioSOFPrcA
            // 
            radioSOFPrcA.AutoSize = true;
            radioSOFPrcA.Location = new Point(3, 33);
            radioSOFPrcA.Margin = new Padding(0);
            radioSOFPrcA.Name = "radioSOFPrcA";
            radioSOFPrcA.Size = new Size(133, 21);
            radioSOFPrcA.TabIndex = 11;
            radioSOFPrcA.TabStop = true;
            radioSOFPrcA.Tag = "$";
            radioSOFPrcA.Text = "以\u3000\u3000\u3000\u3000\u3000 委託";
            radioSOFPrcA.UseVisualStyleBackColor = true;
            radioSOFPrcA.CheckedChanged += new System.EventHandler(radioSOFPrcA_CheckedChanged);
            // 
            // btnSell
            // 
            btnSell.AutoEllipsisEx = false;
            btnSell.AutoZoom = false;
            btnSell.Cursor = Cursors.Hand;
            btnSell.CustomBackgroundColor = false;
            btnSell.FocusedWithoutFrame = true;
            btnSell.Font = new Font("微軟正黑體", 11.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)136);
            btnSell.Location = new Point(54, 138);
            btnSell.Margin = new Padding(0);
            btnSell.Name = "btnSell";
            btnSell.SelectedBackColor = Color.FromArgb(78, 184, 248);
            btnSell.SelectedEx = false;
            btnSell.Size = new Size(50, 20);
            btnSell.TabIndex = 13;
            btnSell.Tag = "S";
            btnSell.Text = "賣出";
            btnSell.TextAlignEx = AxButtonTextAlignment.Center;
            btnSell.ToolTipText = "";
            btnSell.UseVisualStyleBackColor = true;
            btnSell.Click += new System.EventHandler(btnBuySell_Click);
            // 
            // btnBuy
            // 
            btnBuy.AutoEllipsisEx = false;
            btnBuy.AutoZoom = false;
            btnBuy.Cursor = Cursors.Hand;
            btnBuy.CustomBackgroundColor = false;
            btnBuy.FocusedWithoutFrame = true;
            btnBuy.Font = new Font("微軟正黑體", 11.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)136);
            btnBuy.Location = new Point(2, 138);
            btnBuy.Margin = new Padding(0);
            btnBuy.Name = "btnBuy";
            btnBuy.SelectedBackColor = Color.FromArgb(255, 111, 136);
            btnBuy.SelectedEx = false;
            btnBuy.Size = new Size(50, 20);
            btnBuy.TabIndex = 12;
            btnBuy.Tag = "B";
            btnBuy.Text = "買進";
            btnBuy.TextAlignEx = AxButtonTextAlignment.Center;
            btnBuy.ToolTipText = "";
            btnBuy.UseVisualStyleBackColor = true;
            btnBuy.Click += new System.EventHandler(btnBuySell_Click);
            // 
            // btnInfo
            // 
            btnInfo.AutoEllipsisEx = false;
            btnInfo.AutoZoom = false;
            btnInfo.Cursor = Cursors.Hand;
            btnInfo.CustomBackgroundColor = false;
            btnInfo.FocusedWithoutFrame = true;
            btnInfo.Location = new Point(137, 0);
            btnInfo.Margin = new Padding(0);
            btnInfo.Name = "btnInfo";
            btnInfo.SelectedBackColor = Color.FromArgb(242, 189, 97);
            btnInfo.SelectedEx = false;
            btnInfo.Size = new Size(18, 18);
            btnInfo.TabIndex = 16;
            btnInfo.TextAlignEx = AxButtonTextAlignment.Left;
            btnInfo.ToolTipText = "";
            btnInfo.UseVisualStyleBackColor = true;
            btnInfo.Click += new System.EventHandler(btnInfo_Click);
            // 
            // FixStop
            // 
            FixStop.AutoSize = true;
            FixStop.Location = new Point(3, 18);
            FixStop.Name = "FixStop";
            FixStop.Size = new Size(131, 21);
            FixStop.TabIndex = 19;
            FixStop.Text = "套用停利停損設定";
            FixStop.UseVisualStyleBackColor = true;
            FixStop.CheckedChanged += new System.EventHandler(Notice_CheckedChanged);
            // 
            // MITSet
            // 
            AutoScaleDimensions = new SizeF(8F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColorIndex = HTSColorIndex.FormBackColor;
            Controls.Add(FixStop);
            Controls.Add(btnSell);
            Controls.Add(btnBuy);
            Controls.Add(panelSell);
            Controls.Add(panelBuy);
            Controls.Add(btnInfo);
            Controls.Add(Notice);
            Controls.Add(panelMisc);
            Font = new Font("微軟正黑體", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)136);
            Name = "MITSet";
            ProxyProp = 1;
            Size = new Size(337, 550);
            Resize += new System.EventHandler(MITSet_Resize);
            panelMisc.ResumeLayout(false);
            panelMisc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)CVolA).EndInit();
            ((System.ComponentModel.ISupportInitialize)BAVol).EndInit();
            panelBuy.ResumeLayout(false);
            panelBOPrcB.ResumeLayout(false);
            panelBOPrcB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)udBOPrcTickB).EndInit();
            panelBTCondA.ResumeLayout(false);
            panelBTCondA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)BTCVolIA).EndInit();
            ((System.ComponentModel.ISupportInitialize)BTCVolIIA).EndInit();
            panelBOPrcA.ResumeLayout(false);
            panelBOPrcA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)udBOPrcTickA).EndInit();
            panelSell.ResumeLayout(false);
            panelSOPrcB.ResumeLayout(false);
            panelSOPrcB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)udSOPrcTickB).EndInit();
            panelSTCondA.ResumeLayout(false);
            panelSTCondA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)STCVolIA).EndInit();
            ((System.ComponentModel.ISupportInitialize)STCVolIIA).EndInit();
            panelSOPrcA.ResumeLayout(false);
            panelSOPrcA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)udSOPrcTickA).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private TAxButton btnInfo;
        private TAxButton btnSell;
        private TAxButton btnBuy;
        private CheckBox Notice;
        private GroupBox panelMisc;
        private NumericUpDown BAVol;
        private CheckBox LLmtMkt;
        private Label labBAVol;
        private CheckBox HLmtMkt;
        private CheckBox HLmtLock;
        private NumericUpDown CVolA;
        private Panel panelBuy;
        private Label labBTCond;
        private Label labBOPrc;
        private Panel panelBTCondA;
        private TAxButton TBQty02;
        private TAxButton TBQty01;
        private TAxButton TBQty03;
        private TAxButton TBQty04;
        private TAxButton TBQty05;
        private TAxButton TBQty06;
        private TAxButton BTCVolDirIA;
        private NumericUpDown BTCVolIA;
        private CheckBox checkBTCondIA;
        private Panel panelBOPrcA;
        private NumericUpDown udBOPrcTickA;
        private TAxComboBox comboBOFPrcA;
        private RadioButton radioBOPrcA;
        private RadioButton radioBOFPrcA;
        private CheckBox checkBTCondIIA;
        private NumericUpDown BTCVolIIA;
        private TAxButton BTCVolDirIIA;
        private Panel panelSell;
        private Label labSTCond;
        private Label labSOPrc;
        private Panel panelSTCondA;
        private TAxButton TSQty02;
        private TAxButton TSQty01;
        private TAxButton TSQty03;
        private TAxButton TSQty04;
        private TAxButton TSQty05;
        private TAxButton TSQty06;
        private TAxButton STCVolDirIA;
        private NumericUpDown STCVolIA;
        private CheckBox checkSTCondIA;
        private Panel panelSOPrcA;
        private NumericUpDown udSOPrcTickA;
        private TAxComboBox comboSOFPrcA;
        private RadioButton radioSOPrcA;
        private RadioButton radioSOFPrcA;
        private Label label3;
        private Label label4;
        private CheckBox checkSTCondIIA;
        private NumericUpDown STCVolIIA;
        private TAxButton STCVolDirIIA;
        private TAxButton CVolDirA;
        private Panel panelBOPrcB;
        private NumericUpDown udBOPrcTickB;
        private RadioButton radioBOLLimitedB;
        private RadioButton radioBOHLimitedB;
        private RadioButton radioBOMktB;
        private RadioButton radioBOPrcB;
        private Panel panelSOPrcB;
        private NumericUpDown udSOPrcTickB;
        private RadioButton radioSOPrcB;
        private RadioButton radioSOMktB;
        private RadioButton radioSOLLimitedB;
        private RadioButton radioSOHLimitedB;
        private CheckBox checkCondA;
        private CheckBox FixStop;
    }
}
