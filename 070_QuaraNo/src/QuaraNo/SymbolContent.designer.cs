namespace QuaraNo {
    partial class SymbolContent {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SymbolContent));
            this.btnClose = new System.Windows.Forms.Button();
            this.labCapitaAmount = new System.Windows.Forms.Label();
            this.labListingDate = new System.Windows.Forms.Label();
            this.labEstablishingDate = new System.Windows.Forms.Label();
            this.labGroupName = new System.Windows.Forms.Label();
            this.labIndustryName = new System.Windows.Forms.Label();
            this.labCompanyName = new System.Windows.Forms.Label();
            this.labMktName = new System.Windows.Forms.Label();
            this.labCAmount = new System.Windows.Forms.Label();
            this.labLDate = new System.Windows.Forms.Label();
            this.labEDate = new System.Windows.Forms.Label();
            this.labGroup = new System.Windows.Forms.Label();
            this.labIndustry = new System.Windows.Forms.Label();
            this.labCompany = new System.Windows.Forms.Label();
            this.labMkt = new System.Windows.Forms.Label();
            this.labTitle = new System.Windows.Forms.Label();
            this.labCAmount2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("新細明體", 9F);
            this.btnClose.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnClose.Location = new System.Drawing.Point(311, 1);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(21, 21);
            this.btnClose.TabIndex = 31;
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnClose.UseMnemonic = false;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Paint += new System.Windows.Forms.PaintEventHandler(this.btnClose_Paint);
            // 
            // labCapitaAmount
            // 
            this.labCapitaAmount.AutoSize = true;
            this.labCapitaAmount.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.labCapitaAmount.Location = new System.Drawing.Point(86, 153);
            this.labCapitaAmount.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.labCapitaAmount.Name = "labCapitaAmount";
            this.labCapitaAmount.Size = new System.Drawing.Size(0, 18);
            this.labCapitaAmount.TabIndex = 30;
            // 
            // labListingDate
            // 
            this.labListingDate.AutoSize = true;
            this.labListingDate.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.labListingDate.Location = new System.Drawing.Point(86, 132);
            this.labListingDate.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.labListingDate.Name = "labListingDate";
            this.labListingDate.Size = new System.Drawing.Size(0, 18);
            this.labListingDate.TabIndex = 29;
            // 
            // labEstablishingDate
            // 
            this.labEstablishingDate.AutoSize = true;
            this.labEstablishingDate.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.labEstablishingDate.Location = new System.Drawing.Point(86, 111);
            this.labEstablishingDate.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.labEstablishingDate.Name = "labEstablishingDate";
            this.labEstablishingDate.Size = new System.Drawing.Size(0, 18);
            this.labEstablishingDate.TabIndex = 28;
            // 
            // labGroupName
            // 
            this.labGroupName.AutoSize = true;
            this.labGroupName.Location = new System.Drawing.Point(86, 90);
            this.labGroupName.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.labGroupName.Name = "labGroupName";
            this.labGroupName.Size = new System.Drawing.Size(0, 19);
            this.labGroupName.TabIndex = 27;
            // 
            // labIndustryName
            // 
            this.labIndustryName.AutoSize = true;
            this.labIndustryName.Location = new System.Drawing.Point(86, 69);
            this.labIndustryName.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.labIndustryName.Name = "labIndustryName";
            this.labIndustryName.Size = new System.Drawing.Size(0, 19);
            this.labIndustryName.TabIndex = 26;
            // 
            // labCompanyName
            // 
            this.labCompanyName.AutoSize = true;
            this.labCompanyName.Location = new System.Drawing.Point(86, 48);
            this.labCompanyName.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.labCompanyName.Name = "labCompanyName";
            this.labCompanyName.Size = new System.Drawing.Size(0, 19);
            this.labCompanyName.TabIndex = 25;
            // 
            // labMktName
            // 
            this.labMktName.AutoSize = true;
            this.labMktName.Location = new System.Drawing.Point(86, 27);
            this.labMktName.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.labMktName.Name = "labMktName";
            this.labMktName.Size = new System.Drawing.Size(0, 19);
            this.labMktName.TabIndex = 24;
            // 
            // labCAmount
            // 
            this.labCAmount.AutoSize = true;
            this.labCAmount.Location = new System.Drawing.Point(3, 153);
            this.labCAmount.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.labCAmount.Name = "labCAmount";
            this.labCAmount.Size = new System.Drawing.Size(85, 19);
            this.labCAmount.TabIndex = 23;
            this.labCAmount.Text = "資  本  額：";
            // 
            // labLDate
            // 
            this.labLDate.AutoSize = true;
            this.labLDate.Location = new System.Drawing.Point(3, 132);
            this.labLDate.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.labLDate.Name = "labLDate";
            this.labLDate.Size = new System.Drawing.Size(84, 19);
            this.labLDate.TabIndex = 22;
            this.labLDate.Text = "上市日期：";
            // 
            // labEDate
            // 
            this.labEDate.AutoSize = true;
            this.labEDate.Location = new System.Drawing.Point(3, 111);
            this.labEDate.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.labEDate.Name = "labEDate";
            this.labEDate.Size = new System.Drawing.Size(84, 19);
            this.labEDate.TabIndex = 21;
            this.labEDate.Text = "設立日期：";
            // 
            // labGroup
            // 
            this.labGroup.AutoSize = true;
            this.labGroup.Location = new System.Drawing.Point(3, 90);
            this.labGroup.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.labGroup.Name = "labGroup";
            this.labGroup.Size = new System.Drawing.Size(85, 19);
            this.labGroup.TabIndex = 20;
            this.labGroup.Text = "集  團  別：";
            // 
            // labIndustry
            // 
            this.labIndustry.AutoSize = true;
            this.labIndustry.Location = new System.Drawing.Point(3, 69);
            this.labIndustry.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.labIndustry.Name = "labIndustry";
            this.labIndustry.Size = new System.Drawing.Size(86, 19);
            this.labIndustry.TabIndex = 19;
            this.labIndustry.Text = "類        股：";
            // 
            // labCompany
            // 
            this.labCompany.AutoSize = true;
            this.labCompany.Location = new System.Drawing.Point(3, 48);
            this.labCompany.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.labCompany.Name = "labCompany";
            this.labCompany.Size = new System.Drawing.Size(84, 19);
            this.labCompany.TabIndex = 18;
            this.labCompany.Text = "公司全名：";
            // 
            // labMkt
            // 
            this.labMkt.AutoSize = true;
            this.labMkt.Location = new System.Drawing.Point(3, 27);
            this.labMkt.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.labMkt.Name = "labMkt";
            this.labMkt.Size = new System.Drawing.Size(85, 19);
            this.labMkt.TabIndex = 17;
            this.labMkt.Text = "市  場  別：";
            // 
            // labTitle
            // 
            this.labTitle.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labTitle.BackColor = System.Drawing.Color.DodgerBlue;
            this.labTitle.ForeColor = System.Drawing.Color.White;
            this.labTitle.Location = new System.Drawing.Point(0, 0);
            this.labTitle.Margin = new System.Windows.Forms.Padding(0);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(337, 24);
            this.labTitle.TabIndex = 16;
            this.labTitle.Text = "  基本資料";
            this.labTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labCAmount2
            // 
            this.labCAmount2.AutoSize = true;
            this.labCAmount2.Location = new System.Drawing.Point(123, 153);
            this.labCAmount2.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.labCAmount2.Name = "labCAmount2";
            this.labCAmount2.Size = new System.Drawing.Size(24, 19);
            this.labCAmount2.TabIndex = 32;
            this.labCAmount2.Text = "億";
            // 
            // SymbolContent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(337, 190);
            this.Controls.Add(this.labCAmount2);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.labCapitaAmount);
            this.Controls.Add(this.labListingDate);
            this.Controls.Add(this.labEstablishingDate);
            this.Controls.Add(this.labGroupName);
            this.Controls.Add(this.labIndustryName);
            this.Controls.Add(this.labCompanyName);
            this.Controls.Add(this.labMktName);
            this.Controls.Add(this.labCAmount);
            this.Controls.Add(this.labLDate);
            this.Controls.Add(this.labEDate);
            this.Controls.Add(this.labGroup);
            this.Controls.Add(this.labIndustry);
            this.Controls.Add(this.labCompany);
            this.Controls.Add(this.labMkt);
            this.Controls.Add(this.labTitle);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (136)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SymbolContent";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.Deactivate += new System.EventHandler(this.SymbolContent_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SymbolContent_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label labCapitaAmount;
        private System.Windows.Forms.Label labListingDate;
        private System.Windows.Forms.Label labEstablishingDate;
        private System.Windows.Forms.Label labGroupName;
        private System.Windows.Forms.Label labIndustryName;
        private System.Windows.Forms.Label labCompanyName;
        private System.Windows.Forms.Label labMktName;
        private System.Windows.Forms.Label labCAmount;
        private System.Windows.Forms.Label labLDate;
        private System.Windows.Forms.Label labEDate;
        private System.Windows.Forms.Label labGroup;
        private System.Windows.Forms.Label labIndustry;
        private System.Windows.Forms.Label labCompany;
        private System.Windows.Forms.Label labMkt;
        private System.Windows.Forms.Label labTitle;
        private System.Windows.Forms.Label labCAmount2;
    }
}
