namespace MFavoriteMin
{
    partial class StkMFavMin
    {
        private System.ComponentModel.IContainer components = null;
        private RalvoTia.TAxButton btnSymb01;
        private RalvoTia.TAxButton btnSymb02;
        private RalvoTia.TAxButton btnSymb03;
        private RalvoTia.TAxButton btnSymb06;
        private RalvoTia.TAxButton btnSymb05;
        private RalvoTia.TAxButton btnSymb04;
        private RalvoTia.TAxButton btnSymb09;
        private RalvoTia.TAxButton btnSymb08;
        private RalvoTia.TAxButton btnSymb07;
        private RalvoTia.TAxButton btnSymb12;
        private RalvoTia.TAxButton btnSymb11;
        private RalvoTia.TAxButton btnSymb10;
        private System.Windows.Forms.TextBox textSymb;
        private RalvoTia.TAxButton btnAdd;
        private RalvoTia.TAxButton btnDel;
        private System.Windows.Forms.Timer timerFocus;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnSymb01 = new RalvoTia.TAxButton();
            this.btnSymb02 = new RalvoTia.TAxButton();
            this.btnSymb03 = new RalvoTia.TAxButton();
            this.btnSymb06 = new RalvoTia.TAxButton();
            this.btnSymb05 = new RalvoTia.TAxButton();
            this.btnSymb04 = new RalvoTia.TAxButton();
            this.btnSymb09 = new RalvoTia.TAxButton();
            this.btnSymb08 = new RalvoTia.TAxButton();
            this.btnSymb07 = new RalvoTia.TAxButton();
            this.btnSymb12 = new RalvoTia.TAxButton();
            this.btnSymb11 = new RalvoTia.TAxButton();
            this.btnSymb10 = new RalvoTia.TAxButton();
            this.textSymb = new System.Windows.Forms.TextBox();
            this.btnAdd = new RalvoTia.TAxButton();
            this.btnDel = new RalvoTia.TAxButton();
            this.timerFocus = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // btnSymb01
            // 
            this.btnSymb01.AutoEllipsisEx = false;
            this.btnSymb01.AutoZoom = false;
            this.btnSymb01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSymb01.CustomBackgroundColor = false;
            this.btnSymb01.FocusedWithoutFrame = false;
            this.btnSymb01.Location = new System.Drawing.Point(0, 0);
            this.btnSymb01.Margin = new System.Windows.Forms.Padding(0);
            this.btnSymb01.Name = "btnSymb01";
            this.btnSymb01.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSymb01.SelectedEx = false;
            this.btnSymb01.Size = new System.Drawing.Size(80, 18);
            this.btnSymb01.TabIndex = 0;
            this.btnSymb01.TextAlignEx = RalvoTia.AxButtonTextAlignment.Left;
            this.btnSymb01.ToolTipText = "";
            this.btnSymb01.UseVisualStyleBackColor = true;
            this.btnSymb01.Click += new System.EventHandler(this.SymbolButton_Click);
            this.btnSymb01.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SymbolButton_KeyUp);
            this.btnSymb01.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SymbolButton_MouseUp);
            // 
            // btnSymb02
            // 
            this.btnSymb02.AutoEllipsisEx = false;
            this.btnSymb02.AutoZoom = false;
            this.btnSymb02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSymb02.CustomBackgroundColor = false;
            this.btnSymb02.FocusedWithoutFrame = false;
            this.btnSymb02.Location = new System.Drawing.Point(0, 19);
            this.btnSymb02.Margin = new System.Windows.Forms.Padding(0);
            this.btnSymb02.Name = "btnSymb02";
            this.btnSymb02.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSymb02.SelectedEx = false;
            this.btnSymb02.Size = new System.Drawing.Size(80, 18);
            this.btnSymb02.TabIndex = 1;
            this.btnSymb02.TextAlignEx = RalvoTia.AxButtonTextAlignment.Left;
            this.btnSymb02.ToolTipText = "";
            this.btnSymb02.UseVisualStyleBackColor = true;
            this.btnSymb02.Click += new System.EventHandler(this.SymbolButton_Click);
            this.btnSymb02.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SymbolButton_KeyUp);
            this.btnSymb02.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SymbolButton_MouseUp);
            // 
            // btnSymb03
            // 
            this.btnSymb03.AutoEllipsisEx = false;
            this.btnSymb03.AutoZoom = false;
            this.btnSymb03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSymb03.CustomBackgroundColor = false;
            this.btnSymb03.FocusedWithoutFrame = false;
            this.btnSymb03.Location = new System.Drawing.Point(0, 38);
            this.btnSymb03.Margin = new System.Windows.Forms.Padding(0);
            this.btnSymb03.Name = "btnSymb03";
            this.btnSymb03.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSymb03.SelectedEx = false;
            this.btnSymb03.Size = new System.Drawing.Size(80, 18);
            this.btnSymb03.TabIndex = 2;
            this.btnSymb03.TextAlignEx = RalvoTia.AxButtonTextAlignment.Left;
            this.btnSymb03.ToolTipText = "";
            this.btnSymb03.UseVisualStyleBackColor = true;
            this.btnSymb03.Click += new System.EventHandler(this.SymbolButton_Click);
            this.btnSymb03.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SymbolButton_KeyUp);
            this.btnSymb03.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SymbolButton_MouseUp);
            // 
            // btnSymb06
            // 
            this.btnSymb06.AutoEllipsisEx = false;
            this.btnSymb06.AutoZoom = false;
            this.btnSymb06.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSymb06.CustomBackgroundColor = false;
            this.btnSymb06.FocusedWithoutFrame = false;
            this.btnSymb06.Location = new System.Drawing.Point(81, 38);
            this.btnSymb06.Margin = new System.Windows.Forms.Padding(0);
            this.btnSymb06.Name = "btnSymb06";
            this.btnSymb06.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSymb06.SelectedEx = false;
            this.btnSymb06.Size = new System.Drawing.Size(80, 18);
            this.btnSymb06.TabIndex = 5;
            this.btnSymb06.TextAlignEx = RalvoTia.AxButtonTextAlignment.Left;
            this.btnSymb06.ToolTipText = "";
            this.btnSymb06.UseVisualStyleBackColor = true;
            this.btnSymb06.Click += new System.EventHandler(this.SymbolButton_Click);
            this.btnSymb06.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SymbolButton_KeyUp);
            this.btnSymb06.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SymbolButton_MouseUp);
            // 
            // btnSymb05
            // 
            this.btnSymb05.AutoEllipsisEx = false;
            this.btnSymb05.AutoZoom = false;
            this.btnSymb05.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSymb05.CustomBackgroundColor = false;
            this.btnSymb05.FocusedWithoutFrame = false;
            this.btnSymb05.Location = new System.Drawing.Point(81, 19);
            this.btnSymb05.Margin = new System.Windows.Forms.Padding(0);
            this.btnSymb05.Name = "btnSymb05";
            this.btnSymb05.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSymb05.SelectedEx = false;
            this.btnSymb05.Size = new System.Drawing.Size(80, 18);
            this.btnSymb05.TabIndex = 4;
            this.btnSymb05.TextAlignEx = RalvoTia.AxButtonTextAlignment.Left;
            this.btnSymb05.ToolTipText = "";
            this.btnSymb05.UseVisualStyleBackColor = true;
            this.btnSymb05.Click += new System.EventHandler(this.SymbolButton_Click);
            this.btnSymb05.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SymbolButton_KeyUp);
            this.btnSymb05.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SymbolButton_MouseUp);
            // 
            // btnSymb04
            // 
            this.btnSymb04.AutoEllipsisEx = false;
            this.btnSymb04.AutoZoom = false;
            this.btnSymb04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSymb04.CustomBackgroundColor = false;
            this.btnSymb04.FocusedWithoutFrame = false;
            this.btnSymb04.Location = new System.Drawing.Point(81, 0);
            this.btnSymb04.Margin = new System.Windows.Forms.Padding(0);
            this.btnSymb04.Name = "btnSymb04";
            this.btnSymb04.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSymb04.SelectedEx = false;
            this.btnSymb04.Size = new System.Drawing.Size(80, 18);
            this.btnSymb04.TabIndex = 3;
            this.btnSymb04.TextAlignEx = RalvoTia.AxButtonTextAlignment.Left;
            this.btnSymb04.ToolTipText = "";
            this.btnSymb04.UseVisualStyleBackColor = true;
            this.btnSymb04.Click += new System.EventHandler(this.SymbolButton_Click);
            this.btnSymb04.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SymbolButton_KeyUp);
            this.btnSymb04.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SymbolButton_MouseUp);
            // 
            // btnSymb09
            // 
            this.btnSymb09.AutoEllipsisEx = false;
            this.btnSymb09.AutoZoom = false;
            this.btnSymb09.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSymb09.CustomBackgroundColor = false;
            this.btnSymb09.FocusedWithoutFrame = false;
            this.btnSymb09.Location = new System.Drawing.Point(162, 38);
            this.btnSymb09.Margin = new System.Windows.Forms.Padding(0);
            this.btnSymb09.Name = "btnSymb09";
            this.btnSymb09.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSymb09.SelectedEx = false;
            this.btnSymb09.Size = new System.Drawing.Size(80, 18);
            this.btnSymb09.TabIndex = 8;
            this.btnSymb09.TextAlignEx = RalvoTia.AxButtonTextAlignment.Left;
            this.btnSymb09.ToolTipText = "";
            this.btnSymb09.UseVisualStyleBackColor = true;
            this.btnSymb09.Click += new System.EventHandler(this.SymbolButton_Click);
            this.btnSymb09.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SymbolButton_KeyUp);
            this.btnSymb09.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SymbolButton_MouseUp);
            // 
            // btnSymb08
            // 
            this.btnSymb08.AutoEllipsisEx = false;
            this.btnSymb08.AutoZoom = false;
            this.btnSymb08.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSymb08.CustomBackgroundColor = false;
            this.btnSymb08.FocusedWithoutFrame = false;
            this.btnSymb08.Location = new System.Drawing.Point(162, 19);
            this.btnSymb08.Margin = new System.Windows.Forms.Padding(0);
            this.btnSymb08.Name = "btnSymb08";
            this.btnSymb08.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSymb08.SelectedEx = false;
            this.btnSymb08.Size = new System.Drawing.Size(80, 18);
            this.btnSymb08.TabIndex = 7;
            this.btnSymb08.TextAlignEx = RalvoTia.AxButtonTextAlignment.Left;
            this.btnSymb08.ToolTipText = "";
            this.btnSymb08.UseVisualStyleBackColor = true;
            this.btnSymb08.Click += new System.EventHandler(this.SymbolButton_Click);
            this.btnSymb08.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SymbolButton_KeyUp);
            this.btnSymb08.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SymbolButton_MouseUp);
            // 
            // btnSymb07
            // 
            this.btnSymb07.AutoEllipsisEx = false;
            this.btnSymb07.AutoZoom = false;
            this.btnSymb07.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSymb07.CustomBackgroundColor = false;
            this.btnSymb07.FocusedWithoutFrame = false;
            this.btnSymb07.Location = new System.Drawing.Point(162, 0);
            this.btnSymb07.Margin = new System.Windows.Forms.Padding(0);
            this.btnSymb07.Name = "btnSymb07";
            this.btnSymb07.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSymb07.SelectedEx = false;
            this.btnSymb07.Size = new System.Drawing.Size(80, 18);
            this.btnSymb07.TabIndex = 6;
            this.btnSymb07.TextAlignEx = RalvoTia.AxButtonTextAlignment.Left;
            this.btnSymb07.ToolTipText = "";
            this.btnSymb07.UseVisualStyleBackColor = true;
            this.btnSymb07.Click += new System.EventHandler(this.SymbolButton_Click);
            this.btnSymb07.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SymbolButton_KeyUp);
            this.btnSymb07.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SymbolButton_MouseUp);
            // 
            // btnSymb12
            // 
            this.btnSymb12.AutoEllipsisEx = false;
            this.btnSymb12.AutoZoom = false;
            this.btnSymb12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSymb12.CustomBackgroundColor = false;
            this.btnSymb12.FocusedWithoutFrame = false;
            this.btnSymb12.Location = new System.Drawing.Point(243, 38);
            this.btnSymb12.Margin = new System.Windows.Forms.Padding(0);
            this.btnSymb12.Name = "btnSymb12";
            this.btnSymb12.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSymb12.SelectedEx = false;
            this.btnSymb12.Size = new System.Drawing.Size(80, 18);
            this.btnSymb12.TabIndex = 11;
            this.btnSymb12.TextAlignEx = RalvoTia.AxButtonTextAlignment.Left;
            this.btnSymb12.ToolTipText = "";
            this.btnSymb12.UseVisualStyleBackColor = true;
            this.btnSymb12.Click += new System.EventHandler(this.SymbolButton_Click);
            this.btnSymb12.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SymbolButton_KeyUp);
            this.btnSymb12.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SymbolButton_MouseUp);
            // 
            // btnSymb11
            // 
            this.btnSymb11.AutoEllipsisEx = false;
            this.btnSymb11.AutoZoom = false;
            this.btnSymb11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSymb11.CustomBackgroundColor = false;
            this.btnSymb11.FocusedWithoutFrame = false;
            this.btnSymb11.Location = new System.Drawing.Point(243, 19);
            this.btnSymb11.Margin = new System.Windows.Forms.Padding(0);
            this.btnSymb11.Name = "btnSymb11";
            this.btnSymb11.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSymb11.SelectedEx = false;
            this.btnSymb11.Size = new System.Drawing.Size(80, 18);
            this.btnSymb11.TabIndex = 10;
            this.btnSymb11.TextAlignEx = RalvoTia.AxButtonTextAlignment.Left;
            this.btnSymb11.ToolTipText = "";
            this.btnSymb11.UseVisualStyleBackColor = true;
            this.btnSymb11.Click += new System.EventHandler(this.SymbolButton_Click);
            this.btnSymb11.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SymbolButton_KeyUp);
            this.btnSymb11.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SymbolButton_MouseUp);
            // 
            // btnSymb10
            // 
            this.btnSymb10.AutoEllipsisEx = false;
            this.btnSymb10.AutoZoom = false;
            this.btnSymb10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSymb10.CustomBackgroundColor = false;
            this.btnSymb10.FocusedWithoutFrame = false;
            this.btnSymb10.Location = new System.Drawing.Point(243, 0);
            this.btnSymb10.Margin = new System.Windows.Forms.Padding(0);
            this.btnSymb10.Name = "btnSymb10";
            this.btnSymb10.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSymb10.SelectedEx = false;
            this.btnSymb10.Size = new System.Drawing.Size(80, 18);
            this.btnSymb10.TabIndex = 9;
            this.btnSymb10.TextAlignEx = RalvoTia.AxButtonTextAlignment.Left;
            this.btnSymb10.ToolTipText = "";
            this.btnSymb10.UseVisualStyleBackColor = true;
            this.btnSymb10.Click += new System.EventHandler(this.SymbolButton_Click);
            this.btnSymb10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SymbolButton_KeyUp);
            this.btnSymb10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SymbolButton_MouseUp);
            // 
            // textSymb
            // 
            this.textSymb.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textSymb.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textSymb.Location = new System.Drawing.Point(324, 0);
            this.textSymb.Margin = new System.Windows.Forms.Padding(0);
            this.textSymb.Name = "textSymb";
            this.textSymb.Size = new System.Drawing.Size(69, 23);
            this.textSymb.TabIndex = 12;
            this.textSymb.Enter += new System.EventHandler(this.textSymb_Enter);
            this.textSymb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textSymb_KeyPress);
            // 
            // btnAdd
            // 
            this.btnAdd.AutoEllipsisEx = false;
            this.btnAdd.AutoZoom = false;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.CustomBackgroundColor = false;
            this.btnAdd.FocusedWithoutFrame = true;
            this.btnAdd.Location = new System.Drawing.Point(324, 24);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnAdd.SelectedEx = false;
            this.btnAdd.Size = new System.Drawing.Size(34, 32);
            this.btnAdd.TabIndex = 13;
            this.btnAdd.Text = "新增";
            this.btnAdd.TextAlignEx = RalvoTia.AxButtonTextAlignment.Left;
            this.btnAdd.ToolTipText = "";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDel
            // 
            this.btnDel.AutoEllipsisEx = false;
            this.btnDel.AutoZoom = false;
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.CustomBackgroundColor = false;
            this.btnDel.FocusedWithoutFrame = true;
            this.btnDel.Location = new System.Drawing.Point(359, 24);
            this.btnDel.Margin = new System.Windows.Forms.Padding(0);
            this.btnDel.Name = "btnDel";
            this.btnDel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnDel.SelectedEx = false;
            this.btnDel.Size = new System.Drawing.Size(34, 32);
            this.btnDel.TabIndex = 14;
            this.btnDel.Text = "刪除";
            this.btnDel.TextAlignEx = RalvoTia.AxButtonTextAlignment.Left;
            this.btnDel.ToolTipText = "";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // timerFocus
            // 
            this.timerFocus.Interval = 1;
            this.timerFocus.Tick += new System.EventHandler(this.timerFocus_Tick);
            // 
            // StkMFavMin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColorIndex = ((TorneNex.HTSColorIndex)(141));
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.textSymb);
            this.Controls.Add(this.btnSymb12);
            this.Controls.Add(this.btnSymb11);
            this.Controls.Add(this.btnSymb10);
            this.Controls.Add(this.btnSymb09);
            this.Controls.Add(this.btnSymb08);
            this.Controls.Add(this.btnSymb07);
            this.Controls.Add(this.btnSymb06);
            this.Controls.Add(this.btnSymb05);
            this.Controls.Add(this.btnSymb04);
            this.Controls.Add(this.btnSymb03);
            this.Controls.Add(this.btnSymb02);
            this.Controls.Add(this.btnSymb01);
            this.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "StkMFavMin";
            this.ProxyProp = 1;
            this.Size = new System.Drawing.Size(441, 58);
            this.Resize += new System.EventHandler(this.StkMFavMin_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
