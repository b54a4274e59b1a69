using System.Drawing;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace Smart
{
    partial class MITSet
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary>
        /// 觸價標準設定畫面: 上方為通知/停利停損/其他設定, 下方為委買(紅)與委賣(藍)輸入面板,
        /// 每個面板有觸發後委託價格 A(合併介面)/B(分開介面) 兩種版面、觸價條件分隔線與觸價快選張數。
        /// </summary>
        private void InitializeComponent()
        {
            this.Notice = new System.Windows.Forms.CheckBox();
            this.FixStop = new System.Windows.Forms.CheckBox();
            this.btnInfo = new RalvoTia.TAxButton();
            this.panelMisc = new System.Windows.Forms.GroupBox();
            this.HLmtLock = new System.Windows.Forms.CheckBox();
            this.HLmtMkt = new System.Windows.Forms.CheckBox();
            this.LLmtMkt = new System.Windows.Forms.CheckBox();
            this.labBAVol = new System.Windows.Forms.Label();
            this.BAVol = new System.Windows.Forms.NumericUpDown();
            this.btnBuy = new RalvoTia.TAxButton();
            this.btnSell = new RalvoTia.TAxButton();
            this.panelBuy = new System.Windows.Forms.Panel();
            this.labBOPrc = new System.Windows.Forms.Label();
            this.panelBOPrcA = new System.Windows.Forms.Panel();
            this.radioBOPrcA = new System.Windows.Forms.RadioButton();
            this.udBOPrcTickA = new System.Windows.Forms.NumericUpDown();
            this.radioBOFPrcA = new System.Windows.Forms.RadioButton();
            this.comboBOFPrcA = new RalvoTia.TAxComboBox();
            this.panelBOPrcB = new System.Windows.Forms.Panel();
            this.radioBOPrcB = new System.Windows.Forms.RadioButton();
            this.udBOPrcTickB = new System.Windows.Forms.NumericUpDown();
            this.radioBOMktB = new System.Windows.Forms.RadioButton();
            this.radioBOHLimitedB = new System.Windows.Forms.RadioButton();
            this.radioBOLLimitedB = new System.Windows.Forms.RadioButton();
            this.labBTCond = new System.Windows.Forms.Label();
            this.panelBTCondA = new System.Windows.Forms.Panel();
            this.panelBTCondB = new System.Windows.Forms.Panel();
            this.TBQty01 = new RalvoTia.TAxButton();
            this.TBQty02 = new RalvoTia.TAxButton();
            this.TBQty03 = new RalvoTia.TAxButton();
            this.TBQty04 = new RalvoTia.TAxButton();
            this.TBQty05 = new RalvoTia.TAxButton();
            this.TBQty06 = new RalvoTia.TAxButton();
            this.panelSell = new System.Windows.Forms.Panel();
            this.labSOPrc = new System.Windows.Forms.Label();
            this.panelSOPrcA = new System.Windows.Forms.Panel();
            this.radioSOPrcA = new System.Windows.Forms.RadioButton();
            this.udSOPrcTickA = new System.Windows.Forms.NumericUpDown();
            this.radioSOFPrcA = new System.Windows.Forms.RadioButton();
            this.comboSOFPrcA = new RalvoTia.TAxComboBox();
            this.panelSOPrcB = new System.Windows.Forms.Panel();
            this.radioSOPrcB = new System.Windows.Forms.RadioButton();
            this.udSOPrcTickB = new System.Windows.Forms.NumericUpDown();
            this.radioSOMktB = new System.Windows.Forms.RadioButton();
            this.radioSOHLimitedB = new System.Windows.Forms.RadioButton();
            this.radioSOLLimitedB = new System.Windows.Forms.RadioButton();
            this.labSTCond = new System.Windows.Forms.Label();
            this.panelSTCondA = new System.Windows.Forms.Panel();
            this.panelSTCondB = new System.Windows.Forms.Panel();
            this.TSQty01 = new RalvoTia.TAxButton();
            this.TSQty02 = new RalvoTia.TAxButton();
            this.TSQty03 = new RalvoTia.TAxButton();
            this.TSQty04 = new RalvoTia.TAxButton();
            this.TSQty05 = new RalvoTia.TAxButton();
            this.TSQty06 = new RalvoTia.TAxButton();
            this.panelMisc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BAVol)).BeginInit();
            this.panelBuy.SuspendLayout();
            this.panelBOPrcA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udBOPrcTickA)).BeginInit();
            this.panelBOPrcB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udBOPrcTickB)).BeginInit();
            this.panelSell.SuspendLayout();
            this.panelSOPrcA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udSOPrcTickA)).BeginInit();
            this.panelSOPrcB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udSOPrcTickB)).BeginInit();
            this.SuspendLayout();
            // 
            // Notice
            // 
            this.Notice.Location = new System.Drawing.Point(3, 0);
            this.Notice.Margin = new System.Windows.Forms.Padding(0);
            this.Notice.Name = "Notice";
            this.Notice.Size = new System.Drawing.Size(79, 18);
            this.Notice.TabIndex = 0;
            this.Notice.Text = "觸發通知";
            this.Notice.UseVisualStyleBackColor = true;
            this.Notice.CheckedChanged += new System.EventHandler(this.Notice_CheckedChanged);
            // 
            // FixStop
            // 
            this.FixStop.Location = new System.Drawing.Point(3, 18);
            this.FixStop.Margin = new System.Windows.Forms.Padding(0);
            this.FixStop.Name = "FixStop";
            this.FixStop.Size = new System.Drawing.Size(150, 20);
            this.FixStop.TabIndex = 1;
            this.FixStop.Text = "每口固損停利";
            this.FixStop.UseVisualStyleBackColor = true;
            this.FixStop.CheckedChanged += new System.EventHandler(this.Notice_CheckedChanged);
            // 
            // btnInfo
            // 
            this.btnInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInfo.FocusedWithoutFrame = true;
            this.btnInfo.Location = new System.Drawing.Point(137, 0);
            this.btnInfo.Margin = new System.Windows.Forms.Padding(0);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Size = new System.Drawing.Size(18, 18);
            this.btnInfo.TabIndex = 2;
            this.btnInfo.TextAlignEx = RalvoTia.AxButtonTextAlignment.Left;
            this.btnInfo.UseVisualStyleBackColor = true;
            // 
            // panelMisc
            // 
            this.panelMisc.Controls.Add(this.HLmtLock);
            this.panelMisc.Controls.Add(this.HLmtMkt);
            this.panelMisc.Controls.Add(this.LLmtMkt);
            this.panelMisc.Controls.Add(this.labBAVol);
            this.panelMisc.Controls.Add(this.BAVol);
            this.panelMisc.Location = new System.Drawing.Point(0, 38);
            this.panelMisc.Name = "panelMisc";
            this.panelMisc.Size = new System.Drawing.Size(156, 78);
            this.panelMisc.TabIndex = 3;
            this.panelMisc.TabStop = false;
            // 
            // HLmtLock
            // 
            this.HLmtLock.AutoSize = true;
            this.HLmtLock.Location = new System.Drawing.Point(3, 11);
            this.HLmtLock.Margin = new System.Windows.Forms.Padding(0);
            this.HLmtLock.Name = "HLmtLock";
            this.HLmtLock.TabIndex = 1;
            this.HLmtLock.Text = "漲停鎖買進";
            this.HLmtLock.UseVisualStyleBackColor = true;
            this.HLmtLock.CheckedChanged += new System.EventHandler(this.Notice_CheckedChanged);
            // 
            // HLmtMkt
            // 
            this.HLmtMkt.AutoSize = true;
            this.HLmtMkt.Location = new System.Drawing.Point(3, 31);
            this.HLmtMkt.Margin = new System.Windows.Forms.Padding(0);
            this.HLmtMkt.Name = "HLmtMkt";
            this.HLmtMkt.TabIndex = 2;
            this.HLmtMkt.Text = "漲停市價買";
            this.HLmtMkt.UseVisualStyleBackColor = true;
            this.HLmtMkt.CheckedChanged += new System.EventHandler(this.Notice_CheckedChanged);
            // 
            // LLmtMkt
            // 
            this.LLmtMkt.AutoSize = true;
            this.LLmtMkt.Location = new System.Drawing.Point(78, 31);
            this.LLmtMkt.Margin = new System.Windows.Forms.Padding(0);
            this.LLmtMkt.Name = "LLmtMkt";
            this.LLmtMkt.TabIndex = 3;
            this.LLmtMkt.Text = "跌停市價賣";
            this.LLmtMkt.UseVisualStyleBackColor = true;
            this.LLmtMkt.CheckedChanged += new System.EventHandler(this.Notice_CheckedChanged);
            // 
            // labBAVol
            // 
            this.labBAVol.AutoSize = true;
            this.labBAVol.Location = new System.Drawing.Point(5, 54);
            this.labBAVol.Margin = new System.Windows.Forms.Padding(0);
            this.labBAVol.Name = "labBAVol";
            this.labBAVol.TabIndex = 4;
            this.labBAVol.Text = "委買賣量 ≦";
            // 
            // BAVol
            // 
            this.BAVol.Location = new System.Drawing.Point(75, 52);
            this.BAVol.Margin = new System.Windows.Forms.Padding(0);
            this.BAVol.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.BAVol.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.BAVol.Name = "BAVol";
            this.BAVol.Size = new System.Drawing.Size(60, 22);
            this.BAVol.TabIndex = 5;
            this.BAVol.Tag = "1";
            this.BAVol.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.BAVol.ValueChanged += new System.EventHandler(this.BAVol_ValueChanged);
            // 
            // btnBuy
            // 
            this.btnBuy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuy.FocusedWithoutFrame = true;
            this.btnBuy.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnBuy.Location = new System.Drawing.Point(2, 118);
            this.btnBuy.Margin = new System.Windows.Forms.Padding(0);
            this.btnBuy.Name = "btnBuy";
            this.btnBuy.SelectedBackColor = System.Drawing.Color.FromArgb(255, 111, 136);
            this.btnBuy.Size = new System.Drawing.Size(50, 20);
            this.btnBuy.TabIndex = 4;
            this.btnBuy.Tag = "B";
            this.btnBuy.Text = "買進";
            this.btnBuy.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnBuy.UseVisualStyleBackColor = true;
            this.btnBuy.Click += new System.EventHandler(this.btnBuySell_Click);
            // 
            // btnSell
            // 
            this.btnSell.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSell.FocusedWithoutFrame = true;
            this.btnSell.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnSell.Location = new System.Drawing.Point(54, 118);
            this.btnSell.Margin = new System.Windows.Forms.Padding(0);
            this.btnSell.Name = "btnSell";
            this.btnSell.SelectedBackColor = System.Drawing.Color.FromArgb(78, 184, 248);
            this.btnSell.Size = new System.Drawing.Size(50, 20);
            this.btnSell.TabIndex = 5;
            this.btnSell.Tag = "S";
            this.btnSell.Text = "賣出";
            this.btnSell.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnSell.UseVisualStyleBackColor = true;
            this.btnSell.Click += new System.EventHandler(this.btnBuySell_Click);
            // 
            // panelBuy
            // 
            this.panelBuy.BackColor = System.Drawing.Color.FromArgb(251, 188, 189);
            this.panelBuy.Controls.Add(this.labBOPrc);
            this.panelBuy.Controls.Add(this.panelBOPrcA);
            this.panelBuy.Controls.Add(this.panelBOPrcB);
            this.panelBuy.Controls.Add(this.labBTCond);
            this.panelBuy.Controls.Add(this.panelBTCondA);
            this.panelBuy.Controls.Add(this.panelBTCondB);
            this.panelBuy.Controls.Add(this.TBQty01);
            this.panelBuy.Controls.Add(this.TBQty02);
            this.panelBuy.Controls.Add(this.TBQty03);
            this.panelBuy.Controls.Add(this.TBQty04);
            this.panelBuy.Controls.Add(this.TBQty05);
            this.panelBuy.Controls.Add(this.TBQty06);
            this.panelBuy.Location = new System.Drawing.Point(0, 140);
            this.panelBuy.Margin = new System.Windows.Forms.Padding(0);
            this.panelBuy.Name = "panelBuy";
            this.panelBuy.Size = new System.Drawing.Size(156, 250);
            this.panelBuy.TabIndex = 6;
            this.panelBuy.Paint += new System.Windows.Forms.PaintEventHandler(this.panelBuy_Paint);
            // 
            // labBOPrc
            // 
            this.labBOPrc.AutoSize = true;
            this.labBOPrc.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Bold);
            this.labBOPrc.Location = new System.Drawing.Point(52, 26);
            this.labBOPrc.Name = "labBOPrc";
            this.labBOPrc.TabIndex = 0;
            this.labBOPrc.Text = "觸發後委託價格";
            // 
            // panelBOPrcA
            // 
            this.panelBOPrcA.Controls.Add(this.udBOPrcTickA);
            this.panelBOPrcA.Controls.Add(this.comboBOFPrcA);
            this.panelBOPrcA.Controls.Add(this.radioBOPrcA);
            this.panelBOPrcA.Controls.Add(this.radioBOFPrcA);
            this.panelBOPrcA.Location = new System.Drawing.Point(3, 42);
            this.panelBOPrcA.Name = "panelBOPrcA";
            this.panelBOPrcA.Size = new System.Drawing.Size(148, 62);
            this.panelBOPrcA.TabIndex = 1;
            this.panelBOPrcA.Paint += new System.Windows.Forms.PaintEventHandler(this.panelBOPrcA_Paint);
            // 
            // radioBOPrcA
            // 
            this.radioBOPrcA.AutoSize = true;
            this.radioBOPrcA.Location = new System.Drawing.Point(3, 8);
            this.radioBOPrcA.Margin = new System.Windows.Forms.Padding(0);
            this.radioBOPrcA.Name = "radioBOPrcA";
            this.radioBOPrcA.TabIndex = 0;
            this.radioBOPrcA.TabStop = true;
            this.radioBOPrcA.Tag = "0";
            this.radioBOPrcA.Text = "限價\u3000\u3000\u3000\u3000ticks";
            this.radioBOPrcA.UseVisualStyleBackColor = true;
            this.radioBOPrcA.CheckedChanged += new System.EventHandler(this.radioBOPrcA_CheckedChanged);
            // 
            // udBOPrcTickA
            // 
            this.udBOPrcTickA.Enabled = false;
            this.udBOPrcTickA.Location = new System.Drawing.Point(50, 8);
            this.udBOPrcTickA.Margin = new System.Windows.Forms.Padding(0);
            this.udBOPrcTickA.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.udBOPrcTickA.Minimum = new decimal(new int[] { 99, 0, 0, -2147483648 });
            this.udBOPrcTickA.Name = "udBOPrcTickA";
            this.udBOPrcTickA.Size = new System.Drawing.Size(50, 23);
            this.udBOPrcTickA.TabIndex = 1;
            this.udBOPrcTickA.Tag = "0";
            this.udBOPrcTickA.ValueChanged += new System.EventHandler(this.udBOPrcTick_ValueChanged);
            // 
            // radioBOFPrcA
            // 
            this.radioBOFPrcA.AutoSize = true;
            this.radioBOFPrcA.Location = new System.Drawing.Point(3, 34);
            this.radioBOFPrcA.Margin = new System.Windows.Forms.Padding(0);
            this.radioBOFPrcA.Name = "radioBOFPrcA";
            this.radioBOFPrcA.TabIndex = 2;
            this.radioBOFPrcA.TabStop = true;
            this.radioBOFPrcA.Tag = "$";
            this.radioBOFPrcA.Text = "以\u3000\u3000\u3000\u3000\u3000 委託";
            this.radioBOFPrcA.UseVisualStyleBackColor = true;
            this.radioBOFPrcA.CheckedChanged += new System.EventHandler(this.radioBOFPrcA_CheckedChanged);
            // 
            // comboBOFPrcA
            // 
            this.comboBOFPrcA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBOFPrcA.Enabled = false;
            this.comboBOFPrcA.Location = new System.Drawing.Point(37, 33);
            this.comboBOFPrcA.Margin = new System.Windows.Forms.Padding(0);
            this.comboBOFPrcA.Name = "comboBOFPrcA";
            this.comboBOFPrcA.Size = new System.Drawing.Size(64, 23);
            this.comboBOFPrcA.TabIndex = 3;
            this.comboBOFPrcA.SelectedIndexChanged += new System.EventHandler(this.comboBOFPrcA_SelectedIndexChanged);
            // 
            // panelBOPrcB
            // 
            this.panelBOPrcB.Controls.Add(this.udBOPrcTickB);
            this.panelBOPrcB.Controls.Add(this.radioBOPrcB);
            this.panelBOPrcB.Controls.Add(this.radioBOMktB);
            this.panelBOPrcB.Controls.Add(this.radioBOHLimitedB);
            this.panelBOPrcB.Controls.Add(this.radioBOLLimitedB);
            this.panelBOPrcB.Location = new System.Drawing.Point(3, 42);
            this.panelBOPrcB.Name = "panelBOPrcB";
            this.panelBOPrcB.Size = new System.Drawing.Size(150, 96);
            this.panelBOPrcB.TabIndex = 2;
            this.panelBOPrcB.Paint += new System.Windows.Forms.PaintEventHandler(this.panelBOPrcA_Paint);
            // 
            // radioBOPrcB
            // 
            this.radioBOPrcB.AutoSize = true;
            this.radioBOPrcB.Location = new System.Drawing.Point(0, 8);
            this.radioBOPrcB.Margin = new System.Windows.Forms.Padding(0);
            this.radioBOPrcB.Name = "radioBOPrcB";
            this.radioBOPrcB.TabIndex = 0;
            this.radioBOPrcB.TabStop = true;
            this.radioBOPrcB.Tag = "0";
            this.radioBOPrcB.Text = "限價\u3000\u3000\u3000\u3000ticks";
            this.radioBOPrcB.UseVisualStyleBackColor = true;
            this.radioBOPrcB.CheckedChanged += new System.EventHandler(this.radioBuyOPrcB_CheckedChanged);
            // 
            // udBOPrcTickB
            // 
            this.udBOPrcTickB.Enabled = false;
            this.udBOPrcTickB.Location = new System.Drawing.Point(46, 8);
            this.udBOPrcTickB.Margin = new System.Windows.Forms.Padding(0);
            this.udBOPrcTickB.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.udBOPrcTickB.Minimum = new decimal(new int[] { 99, 0, 0, -2147483648 });
            this.udBOPrcTickB.Name = "udBOPrcTickB";
            this.udBOPrcTickB.Size = new System.Drawing.Size(50, 23);
            this.udBOPrcTickB.TabIndex = 1;
            this.udBOPrcTickB.Tag = "0";
            this.udBOPrcTickB.ValueChanged += new System.EventHandler(this.udBOPrcTick_ValueChanged);
            // 
            // radioBOMktB
            // 
            this.radioBOMktB.AutoSize = true;
            this.radioBOMktB.Location = new System.Drawing.Point(0, 30);
            this.radioBOMktB.Margin = new System.Windows.Forms.Padding(0);
            this.radioBOMktB.Name = "radioBOMktB";
            this.radioBOMktB.TabIndex = 2;
            this.radioBOMktB.TabStop = true;
            this.radioBOMktB.Tag = "21";
            this.radioBOMktB.Text = "以市價委託";
            this.radioBOMktB.UseVisualStyleBackColor = true;
            this.radioBOMktB.CheckedChanged += new System.EventHandler(this.radioBuyOPrcB_CheckedChanged);
            // 
            // radioBOHLimitedB
            // 
            this.radioBOHLimitedB.AutoSize = true;
            this.radioBOHLimitedB.Location = new System.Drawing.Point(0, 51);
            this.radioBOHLimitedB.Margin = new System.Windows.Forms.Padding(0);
            this.radioBOHLimitedB.Name = "radioBOHLimitedB";
            this.radioBOHLimitedB.TabIndex = 3;
            this.radioBOHLimitedB.TabStop = true;
            this.radioBOHLimitedB.Tag = "9";
            this.radioBOHLimitedB.Text = "以漲停價委託";
            this.radioBOHLimitedB.UseVisualStyleBackColor = true;
            this.radioBOHLimitedB.CheckedChanged += new System.EventHandler(this.radioBuyOPrcB_CheckedChanged);
            // 
            // radioBOLLimitedB
            // 
            this.radioBOLLimitedB.AutoSize = true;
            this.radioBOLLimitedB.Location = new System.Drawing.Point(0, 72);
            this.radioBOLLimitedB.Margin = new System.Windows.Forms.Padding(0);
            this.radioBOLLimitedB.Name = "radioBOLLimitedB";
            this.radioBOLLimitedB.TabIndex = 4;
            this.radioBOLLimitedB.TabStop = true;
            this.radioBOLLimitedB.Tag = "1";
            this.radioBOLLimitedB.Text = "以跌停價委託";
            this.radioBOLLimitedB.UseVisualStyleBackColor = true;
            this.radioBOLLimitedB.CheckedChanged += new System.EventHandler(this.radioBuyOPrcB_CheckedChanged);
            // 
            // labBTCond
            // 
            this.labBTCond.AutoSize = true;
            this.labBTCond.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Bold);
            this.labBTCond.Location = new System.Drawing.Point(66, 108);
            this.labBTCond.Name = "labBTCond";
            this.labBTCond.TabIndex = 3;
            this.labBTCond.Text = "觸價快選張數";
            // 
            // panelBTCondA
            // 
            this.panelBTCondA.Location = new System.Drawing.Point(3, 118);
            this.panelBTCondA.Name = "panelBTCondA";
            this.panelBTCondA.Size = new System.Drawing.Size(148, 4);
            this.panelBTCondA.TabIndex = 4;
            this.panelBTCondA.Paint += new System.Windows.Forms.PaintEventHandler(this.panelBOPrcA_Paint);
            // 
            // panelBTCondB
            // 
            this.panelBTCondB.Location = new System.Drawing.Point(3, 118);
            this.panelBTCondB.Name = "panelBTCondB";
            this.panelBTCondB.Size = new System.Drawing.Size(148, 4);
            this.panelBTCondB.TabIndex = 5;
            this.panelBTCondB.Paint += new System.Windows.Forms.PaintEventHandler(this.panelBOPrcA_Paint);
            // 
            // TBQty01 ~ TBQty06 (Tag 為預設口數)
            // 
            this.TBQty01.Location = new System.Drawing.Point(5, 126);
            this.TBQty01.Name = "TBQty01";
            this.TBQty01.Tag = "1";
            this.TBQty02.Location = new System.Drawing.Point(53, 126);
            this.TBQty02.Name = "TBQty02";
            this.TBQty02.Tag = "2";
            this.TBQty03.Location = new System.Drawing.Point(101, 126);
            this.TBQty03.Name = "TBQty03";
            this.TBQty03.Tag = "3";
            this.TBQty04.Location = new System.Drawing.Point(5, 151);
            this.TBQty04.Name = "TBQty04";
            this.TBQty04.Tag = "5";
            this.TBQty05.Location = new System.Drawing.Point(53, 151);
            this.TBQty05.Name = "TBQty05";
            this.TBQty05.Tag = "10";
            this.TBQty06.Location = new System.Drawing.Point(101, 151);
            this.TBQty06.Name = "TBQty06";
            this.TBQty06.Tag = "20";
            // 
            // panelSell
            // 
            this.panelSell.BackColor = System.Drawing.Color.FromArgb(166, 226, 254);
            this.panelSell.Controls.Add(this.labSOPrc);
            this.panelSell.Controls.Add(this.panelSOPrcA);
            this.panelSell.Controls.Add(this.panelSOPrcB);
            this.panelSell.Controls.Add(this.labSTCond);
            this.panelSell.Controls.Add(this.panelSTCondA);
            this.panelSell.Controls.Add(this.panelSTCondB);
            this.panelSell.Controls.Add(this.TSQty01);
            this.panelSell.Controls.Add(this.TSQty02);
            this.panelSell.Controls.Add(this.TSQty03);
            this.panelSell.Controls.Add(this.TSQty04);
            this.panelSell.Controls.Add(this.TSQty05);
            this.panelSell.Controls.Add(this.TSQty06);
            this.panelSell.Location = new System.Drawing.Point(0, 391);
            this.panelSell.Margin = new System.Windows.Forms.Padding(0);
            this.panelSell.Name = "panelSell";
            this.panelSell.Size = new System.Drawing.Size(156, 250);
            this.panelSell.TabIndex = 7;
            this.panelSell.Paint += new System.Windows.Forms.PaintEventHandler(this.panelSell_Paint);
            // 
            // labSOPrc
            // 
            this.labSOPrc.AutoSize = true;
            this.labSOPrc.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Bold);
            this.labSOPrc.Location = new System.Drawing.Point(52, 26);
            this.labSOPrc.Name = "labSOPrc";
            this.labSOPrc.TabIndex = 0;
            this.labSOPrc.Text = "觸發後委託價格";
            // 
            // panelSOPrcA
            // 
            this.panelSOPrcA.Controls.Add(this.udSOPrcTickA);
            this.panelSOPrcA.Controls.Add(this.comboSOFPrcA);
            this.panelSOPrcA.Controls.Add(this.radioSOPrcA);
            this.panelSOPrcA.Controls.Add(this.radioSOFPrcA);
            this.panelSOPrcA.Location = new System.Drawing.Point(3, 42);
            this.panelSOPrcA.Name = "panelSOPrcA";
            this.panelSOPrcA.Size = new System.Drawing.Size(148, 62);
            this.panelSOPrcA.TabIndex = 1;
            this.panelSOPrcA.Paint += new System.Windows.Forms.PaintEventHandler(this.panelSOPrcA_Paint);
            // 
            // radioSOPrcA
            // 
            this.radioSOPrcA.AutoSize = true;
            this.radioSOPrcA.Location = new System.Drawing.Point(3, 8);
            this.radioSOPrcA.Margin = new System.Windows.Forms.Padding(0);
            this.radioSOPrcA.Name = "radioSOPrcA";
            this.radioSOPrcA.TabIndex = 0;
            this.radioSOPrcA.TabStop = true;
            this.radioSOPrcA.Tag = "0";
            this.radioSOPrcA.Text = "限價\u3000\u3000\u3000\u3000ticks";
            this.radioSOPrcA.UseVisualStyleBackColor = true;
            this.radioSOPrcA.CheckedChanged += new System.EventHandler(this.radioSOPrcA_CheckedChanged);
            // 
            // udSOPrcTickA
            // 
            this.udSOPrcTickA.Enabled = false;
            this.udSOPrcTickA.Location = new System.Drawing.Point(50, 8);
            this.udSOPrcTickA.Margin = new System.Windows.Forms.Padding(0);
            this.udSOPrcTickA.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.udSOPrcTickA.Minimum = new decimal(new int[] { 99, 0, 0, -2147483648 });
            this.udSOPrcTickA.Name = "udSOPrcTickA";
            this.udSOPrcTickA.Size = new System.Drawing.Size(50, 23);
            this.udSOPrcTickA.TabIndex = 1;
            this.udSOPrcTickA.Tag = "0";
            this.udSOPrcTickA.ValueChanged += new System.EventHandler(this.udSOPrcTick_ValueChanged);
            // 
            // radioSOFPrcA
            // 
            this.radioSOFPrcA.AutoSize = true;
            this.radioSOFPrcA.Location = new System.Drawing.Point(3, 34);
            this.radioSOFPrcA.Margin = new System.Windows.Forms.Padding(0);
            this.radioSOFPrcA.Name = "radioSOFPrcA";
            this.radioSOFPrcA.TabIndex = 2;
            this.radioSOFPrcA.TabStop = true;
            this.radioSOFPrcA.Tag = "$";
            this.radioSOFPrcA.Text = "以\u3000\u3000\u3000\u3000\u3000 委託";
            this.radioSOFPrcA.UseVisualStyleBackColor = true;
            this.radioSOFPrcA.CheckedChanged += new System.EventHandler(this.radioSOFPrcA_CheckedChanged);
            // 
            // comboSOFPrcA
            // 
            this.comboSOFPrcA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSOFPrcA.Enabled = false;
            this.comboSOFPrcA.Location = new System.Drawing.Point(37, 33);
            this.comboSOFPrcA.Margin = new System.Windows.Forms.Padding(0);
            this.comboSOFPrcA.Name = "comboSOFPrcA";
            this.comboSOFPrcA.Size = new System.Drawing.Size(64, 23);
            this.comboSOFPrcA.TabIndex = 3;
            this.comboSOFPrcA.SelectedIndexChanged += new System.EventHandler(this.comboSOFPrcA_SelectedIndexChanged);
            // 
            // panelSOPrcB
            // 
            this.panelSOPrcB.Controls.Add(this.udSOPrcTickB);
            this.panelSOPrcB.Controls.Add(this.radioSOPrcB);
            this.panelSOPrcB.Controls.Add(this.radioSOMktB);
            this.panelSOPrcB.Controls.Add(this.radioSOHLimitedB);
            this.panelSOPrcB.Controls.Add(this.radioSOLLimitedB);
            this.panelSOPrcB.Location = new System.Drawing.Point(3, 42);
            this.panelSOPrcB.Name = "panelSOPrcB";
            this.panelSOPrcB.Size = new System.Drawing.Size(150, 96);
            this.panelSOPrcB.TabIndex = 2;
            this.panelSOPrcB.Paint += new System.Windows.Forms.PaintEventHandler(this.panelSOPrcA_Paint);
            // 
            // radioSOPrcB
            // 
            this.radioSOPrcB.AutoSize = true;
            this.radioSOPrcB.Location = new System.Drawing.Point(0, 8);
            this.radioSOPrcB.Margin = new System.Windows.Forms.Padding(0);
            this.radioSOPrcB.Name = "radioSOPrcB";
            this.radioSOPrcB.TabIndex = 0;
            this.radioSOPrcB.TabStop = true;
            this.radioSOPrcB.Tag = "0";
            this.radioSOPrcB.Text = "限價\u3000\u3000\u3000\u3000ticks";
            this.radioSOPrcB.UseVisualStyleBackColor = true;
            this.radioSOPrcB.CheckedChanged += new System.EventHandler(this.radioSellOPrc_CheckedChanged);
            // 
            // udSOPrcTickB
            // 
            this.udSOPrcTickB.Enabled = false;
            this.udSOPrcTickB.Location = new System.Drawing.Point(46, 8);
            this.udSOPrcTickB.Margin = new System.Windows.Forms.Padding(0);
            this.udSOPrcTickB.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.udSOPrcTickB.Minimum = new decimal(new int[] { 99, 0, 0, -2147483648 });
            this.udSOPrcTickB.Name = "udSOPrcTickB";
            this.udSOPrcTickB.Size = new System.Drawing.Size(50, 23);
            this.udSOPrcTickB.TabIndex = 1;
            this.udSOPrcTickB.Tag = "0";
            this.udSOPrcTickB.ValueChanged += new System.EventHandler(this.udSOPrcTick_ValueChanged);
            // 
            // radioSOMktB
            // 
            this.radioSOMktB.AutoSize = true;
            this.radioSOMktB.Location = new System.Drawing.Point(0, 30);
            this.radioSOMktB.Margin = new System.Windows.Forms.Padding(0);
            this.radioSOMktB.Name = "radioSOMktB";
            this.radioSOMktB.TabIndex = 2;
            this.radioSOMktB.TabStop = true;
            this.radioSOMktB.Tag = "21";
            this.radioSOMktB.Text = "以市價委託";
            this.radioSOMktB.UseVisualStyleBackColor = true;
            this.radioSOMktB.CheckedChanged += new System.EventHandler(this.radioSellOPrc_CheckedChanged);
            // 
            // radioSOHLimitedB
            // 
            this.radioSOHLimitedB.AutoSize = true;
            this.radioSOHLimitedB.Location = new System.Drawing.Point(0, 51);
            this.radioSOHLimitedB.Margin = new System.Windows.Forms.Padding(0);
            this.radioSOHLimitedB.Name = "radioSOHLimitedB";
            this.radioSOHLimitedB.TabIndex = 3;
            this.radioSOHLimitedB.TabStop = true;
            this.radioSOHLimitedB.Tag = "9";
            this.radioSOHLimitedB.Text = "以漲停價委託";
            this.radioSOHLimitedB.UseVisualStyleBackColor = true;
            this.radioSOHLimitedB.CheckedChanged += new System.EventHandler(this.radioSellOPrc_CheckedChanged);
            // 
            // radioSOLLimitedB
            // 
            this.radioSOLLimitedB.AutoSize = true;
            this.radioSOLLimitedB.Location = new System.Drawing.Point(0, 72);
            this.radioSOLLimitedB.Margin = new System.Windows.Forms.Padding(0);
            this.radioSOLLimitedB.Name = "radioSOLLimitedB";
            this.radioSOLLimitedB.TabIndex = 4;
            this.radioSOLLimitedB.TabStop = true;
            this.radioSOLLimitedB.Tag = "1";
            this.radioSOLLimitedB.Text = "以跌停價委託";
            this.radioSOLLimitedB.UseVisualStyleBackColor = true;
            this.radioSOLLimitedB.CheckedChanged += new System.EventHandler(this.radioSellOPrc_CheckedChanged);
            // 
            // labSTCond
            // 
            this.labSTCond.AutoSize = true;
            this.labSTCond.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Bold);
            this.labSTCond.Location = new System.Drawing.Point(66, 108);
            this.labSTCond.Name = "labSTCond";
            this.labSTCond.TabIndex = 3;
            this.labSTCond.Text = "觸價快選張數";
            // 
            // panelSTCondA
            // 
            this.panelSTCondA.Location = new System.Drawing.Point(3, 118);
            this.panelSTCondA.Name = "panelSTCondA";
            this.panelSTCondA.Size = new System.Drawing.Size(148, 4);
            this.panelSTCondA.TabIndex = 4;
            this.panelSTCondA.Paint += new System.Windows.Forms.PaintEventHandler(this.panelSOPrcA_Paint);
            // 
            // panelSTCondB
            // 
            this.panelSTCondB.Location = new System.Drawing.Point(3, 118);
            this.panelSTCondB.Name = "panelSTCondB";
            this.panelSTCondB.Size = new System.Drawing.Size(148, 4);
            this.panelSTCondB.TabIndex = 5;
            this.panelSTCondB.Paint += new System.Windows.Forms.PaintEventHandler(this.panelSOPrcA_Paint);
            // 
            // TSQty01 ~ TSQty06 (Tag 為預設口數)
            // 
            this.TSQty01.Location = new System.Drawing.Point(5, 126);
            this.TSQty01.Name = "TSQty01";
            this.TSQty01.Tag = "1";
            this.TSQty02.Location = new System.Drawing.Point(53, 126);
            this.TSQty02.Name = "TSQty02";
            this.TSQty02.Tag = "2";
            this.TSQty03.Location = new System.Drawing.Point(101, 126);
            this.TSQty03.Name = "TSQty03";
            this.TSQty03.Tag = "3";
            this.TSQty04.Location = new System.Drawing.Point(5, 151);
            this.TSQty04.Name = "TSQty04";
            this.TSQty04.Tag = "5";
            this.TSQty05.Location = new System.Drawing.Point(53, 151);
            this.TSQty05.Name = "TSQty05";
            this.TSQty05.Tag = "10";
            this.TSQty06.Location = new System.Drawing.Point(101, 151);
            this.TSQty06.Name = "TSQty06";
            this.TSQty06.Tag = "20";
            foreach (TAxButton qty in new TAxButton[] { this.TBQty01, this.TBQty02, this.TBQty03, this.TBQty04, this.TBQty05, this.TBQty06,
                this.TSQty01, this.TSQty02, this.TSQty03, this.TSQty04, this.TSQty05, this.TSQty06 })
            {
                qty.Font = new System.Drawing.Font("Arial Narrow", 11.25F);
                qty.Margin = new System.Windows.Forms.Padding(0);
                qty.Size = new System.Drawing.Size(46, 22);
                qty.Text = qty.Tag as string;
                qty.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
                qty.UseVisualStyleBackColor = true;
            }
            // 
            // MITSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColorIndex = TorneNex.HTSColorIndex.FormBackColor;
            this.Controls.Add(this.Notice);
            this.Controls.Add(this.FixStop);
            this.Controls.Add(this.btnInfo);
            this.Controls.Add(this.panelMisc);
            this.Controls.Add(this.btnBuy);
            this.Controls.Add(this.btnSell);
            this.Controls.Add(this.panelBuy);
            this.Controls.Add(this.panelSell);
            this.Font = new System.Drawing.Font("微軟正黑體", 9.75F);
            this.Name = "MITSet";
            this.Size = new System.Drawing.Size(156, 640);
            this.Resize += new System.EventHandler(this.MITSet_Resize);
            this.panelMisc.ResumeLayout(false);
            this.panelMisc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BAVol)).EndInit();
            this.panelBuy.ResumeLayout(false);
            this.panelBuy.PerformLayout();
            this.panelBOPrcA.ResumeLayout(false);
            this.panelBOPrcA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udBOPrcTickA)).EndInit();
            this.panelBOPrcB.ResumeLayout(false);
            this.panelBOPrcB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udBOPrcTickB)).EndInit();
            this.panelSell.ResumeLayout(false);
            this.panelSell.PerformLayout();
            this.panelSOPrcA.ResumeLayout(false);
            this.panelSOPrcA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udSOPrcTickA)).EndInit();
            this.panelSOPrcB.ResumeLayout(false);
            this.panelSOPrcB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udSOPrcTickB)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.CheckBox Notice;
        private System.Windows.Forms.CheckBox FixStop;
        private RalvoTia.TAxButton btnInfo;
        private System.Windows.Forms.GroupBox panelMisc;
        private System.Windows.Forms.CheckBox HLmtLock;
        private System.Windows.Forms.CheckBox HLmtMkt;
        private System.Windows.Forms.CheckBox LLmtMkt;
        private System.Windows.Forms.Label labBAVol;
        private System.Windows.Forms.NumericUpDown BAVol;
        private RalvoTia.TAxButton btnBuy;
        private RalvoTia.TAxButton btnSell;
        private System.Windows.Forms.Panel panelBuy;
        private System.Windows.Forms.Label labBOPrc;
        private System.Windows.Forms.Panel panelBOPrcA;
        private System.Windows.Forms.RadioButton radioBOPrcA;
        private System.Windows.Forms.NumericUpDown udBOPrcTickA;
        private System.Windows.Forms.RadioButton radioBOFPrcA;
        private RalvoTia.TAxComboBox comboBOFPrcA;
        private System.Windows.Forms.Panel panelBOPrcB;
        private System.Windows.Forms.RadioButton radioBOPrcB;
        private System.Windows.Forms.NumericUpDown udBOPrcTickB;
        private System.Windows.Forms.RadioButton radioBOMktB;
        private System.Windows.Forms.RadioButton radioBOHLimitedB;
        private System.Windows.Forms.RadioButton radioBOLLimitedB;
        private System.Windows.Forms.Label labBTCond;
        private System.Windows.Forms.Panel panelBTCondA;
        private System.Windows.Forms.Panel panelBTCondB;
        private RalvoTia.TAxButton TBQty01;
        private RalvoTia.TAxButton TBQty02;
        private RalvoTia.TAxButton TBQty03;
        private RalvoTia.TAxButton TBQty04;
        private RalvoTia.TAxButton TBQty05;
        private RalvoTia.TAxButton TBQty06;
        private System.Windows.Forms.Panel panelSell;
        private System.Windows.Forms.Label labSOPrc;
        private System.Windows.Forms.Panel panelSOPrcA;
        private System.Windows.Forms.RadioButton radioSOPrcA;
        private System.Windows.Forms.NumericUpDown udSOPrcTickA;
        private System.Windows.Forms.RadioButton radioSOFPrcA;
        private RalvoTia.TAxComboBox comboSOFPrcA;
        private System.Windows.Forms.Panel panelSOPrcB;
        private System.Windows.Forms.RadioButton radioSOPrcB;
        private System.Windows.Forms.NumericUpDown udSOPrcTickB;
        private System.Windows.Forms.RadioButton radioSOMktB;
        private System.Windows.Forms.RadioButton radioSOHLimitedB;
        private System.Windows.Forms.RadioButton radioSOLLimitedB;
        private System.Windows.Forms.Label labSTCond;
        private System.Windows.Forms.Panel panelSTCondA;
        private System.Windows.Forms.Panel panelSTCondB;
        private RalvoTia.TAxButton TSQty01;
        private RalvoTia.TAxButton TSQty02;
        private RalvoTia.TAxButton TSQty03;
        private RalvoTia.TAxButton TSQty04;
        private RalvoTia.TAxButton TSQty05;
        private RalvoTia.TAxButton TSQty06;
    }
}
