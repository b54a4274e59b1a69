using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TorneNex;

namespace TX_CondSettings
{
	partial class RowEditor
	{
		private List<RowEditItem> defaultList;
		private List<RowEditItem> selectedList;
		private List<RowEditItem> unselectedList;
		private TAxForm thisForm;
		private Panel papaItem;
		private System.ComponentModel.IContainer components = null;

		#region --- Dispose ---

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion --- Dispose ---

		#region --- InitializeComponent ---

		private void InitializeComponent()
		{
			this.SuspendLayout();
			//
			// lboxUnsel
			//
			this.lboxUnsel = new System.Windows.Forms.ListBox();
			this.lboxUnsel.FormattingEnabled = true;
			this.lboxUnsel.ItemHeight = 19;
			this.lboxUnsel.Location = new System.Drawing.Point(6, 33);
			this.lboxUnsel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.lboxUnsel.Name = "lboxUnsel";
			this.lboxUnsel.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lboxUnsel.Size = new System.Drawing.Size(200, 270);
			this.lboxUnsel.TabIndex = 29;
			this.lboxUnsel.SelectedIndexChanged += new System.EventHandler(this.lboxUnsel_SelectedIndexChanged);
			this.lboxUnsel.DoubleClick += new System.EventHandler(this.lboxUnsel_DoubleClick);
			//
			// labUnsel
			//
			this.labUnsel = new System.Windows.Forms.Label();
			this.labUnsel.AutoSize = true;
			this.labUnsel.Location = new System.Drawing.Point(6, 7);
			this.labUnsel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labUnsel.Name = "labUnsel";
			this.labUnsel.Size = new System.Drawing.Size(84, 19);
			this.labUnsel.TabIndex = 27;
			this.labUnsel.Text = "可選欄位：";
			this.labUnsel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// lboxSel
			//
			this.lboxSel = new System.Windows.Forms.ListBox();
			this.lboxSel.FormattingEnabled = true;
			this.lboxSel.ItemHeight = 19;
			this.lboxSel.Location = new System.Drawing.Point(242, 33);
			this.lboxSel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.lboxSel.Name = "lboxSel";
			this.lboxSel.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lboxSel.Size = new System.Drawing.Size(200, 270);
			this.lboxSel.TabIndex = 30;
			this.lboxSel.SelectedIndexChanged += new System.EventHandler(this.lboxSel_SelectedIndexChanged);
			this.lboxSel.DoubleClick += new System.EventHandler(this.lboxSel_DoubleClick);
			//
			// labSel
			//
			this.labSel = new System.Windows.Forms.Label();
			this.labSel.AutoSize = true;
			this.labSel.Location = new System.Drawing.Point(243, 7);
			this.labSel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labSel.Name = "labSel";
			this.labSel.Size = new System.Drawing.Size(84, 19);
			this.labSel.TabIndex = 28;
			this.labSel.Text = "已選欄位：";
			this.labSel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// btnCancel
			//
			this.btnCancel = new RalvoTia.TAxButton();
			this.btnCancel.AutoEllipsisEx = false;
			this.btnCancel.AutoZoom = false;
			this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnCancel.CustomBackgroundColor = false;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.FocusedWithoutFrame = true;
			this.btnCancel.Location = new System.Drawing.Point(352, 308);
			this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
			this.btnCancel.SelectedEx = false;
			this.btnCancel.Size = new System.Drawing.Size(90, 26);
			this.btnCancel.TabIndex = 37;
			this.btnCancel.Text = "取消";
			this.btnCancel.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
			this.btnCancel.ToolTipText = "";
			this.btnCancel.UseVisualStyleBackColor = true;
			//
			// btnOK
			//
			this.btnOK = new RalvoTia.TAxButton();
			this.btnOK.AutoEllipsisEx = false;
			this.btnOK.AutoZoom = false;
			this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnOK.CustomBackgroundColor = false;
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.FocusedWithoutFrame = true;
			this.btnOK.Location = new System.Drawing.Point(260, 308);
			this.btnOK.Margin = new System.Windows.Forms.Padding(0);
			this.btnOK.Name = "btnOK";
			this.btnOK.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
			this.btnOK.SelectedEx = false;
			this.btnOK.Size = new System.Drawing.Size(92, 26);
			this.btnOK.TabIndex = 36;
			this.btnOK.Text = "確定";
			this.btnOK.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
			this.btnOK.ToolTipText = "";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			//
			// btnReset
			//
			this.btnReset = new RalvoTia.TAxButton();
			this.btnReset.AutoEllipsisEx = false;
			this.btnReset.AutoZoom = false;
			this.btnReset.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnReset.CustomBackgroundColor = false;
			this.btnReset.FocusedWithoutFrame = true;
			this.btnReset.Location = new System.Drawing.Point(6, 308);
			this.btnReset.Margin = new System.Windows.Forms.Padding(0);
			this.btnReset.Name = "btnReset";
			this.btnReset.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
			this.btnReset.SelectedEx = false;
			this.btnReset.Size = new System.Drawing.Size(28, 26);
			this.btnReset.TabIndex = 35;
			this.btnReset.TextAlignEx = RalvoTia.AxButtonTextAlignment.TopLeft;
			this.btnReset.ToolTipText = "還原預設值";
			this.btnReset.UseVisualStyleBackColor = true;
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			//
			// btnMoveDown
			//
			this.btnMoveDown = new RalvoTia.TAxButton();
			this.btnMoveDown.AutoEllipsisEx = false;
			this.btnMoveDown.AutoZoom = false;
			this.btnMoveDown.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnMoveDown.CustomBackgroundColor = false;
			this.btnMoveDown.FocusedWithoutFrame = true;
			this.btnMoveDown.Location = new System.Drawing.Point(210, 277);
			this.btnMoveDown.Margin = new System.Windows.Forms.Padding(0);
			this.btnMoveDown.Name = "btnMoveDown";
			this.btnMoveDown.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
			this.btnMoveDown.SelectedEx = false;
			this.btnMoveDown.Size = new System.Drawing.Size(28, 26);
			this.btnMoveDown.TabIndex = 34;
			this.btnMoveDown.TextAlignEx = RalvoTia.AxButtonTextAlignment.TopLeft;
			this.btnMoveDown.ToolTipText = "排序下移";
			this.btnMoveDown.UseVisualStyleBackColor = true;
			this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
			//
			// btnMoveUp
			//
			this.btnMoveUp = new RalvoTia.TAxButton();
			this.btnMoveUp.AutoEllipsisEx = false;
			this.btnMoveUp.AutoZoom = false;
			this.btnMoveUp.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnMoveUp.CustomBackgroundColor = false;
			this.btnMoveUp.FocusedWithoutFrame = true;
			this.btnMoveUp.Location = new System.Drawing.Point(210, 249);
			this.btnMoveUp.Margin = new System.Windows.Forms.Padding(0);
			this.btnMoveUp.Name = "btnMoveUp";
			this.btnMoveUp.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
			this.btnMoveUp.SelectedEx = false;
			this.btnMoveUp.Size = new System.Drawing.Size(28, 26);
			this.btnMoveUp.TabIndex = 33;
			this.btnMoveUp.TextAlignEx = RalvoTia.AxButtonTextAlignment.TopLeft;
			this.btnMoveUp.ToolTipText = "排序上移";
			this.btnMoveUp.UseVisualStyleBackColor = true;
			this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
			//
			// btnDel
			//
			this.btnDel = new RalvoTia.TAxButton();
			this.btnDel.AutoEllipsisEx = false;
			this.btnDel.AutoZoom = false;
			this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnDel.CustomBackgroundColor = false;
			this.btnDel.FocusedWithoutFrame = true;
			this.btnDel.Location = new System.Drawing.Point(210, 61);
			this.btnDel.Margin = new System.Windows.Forms.Padding(0);
			this.btnDel.Name = "btnDel";
			this.btnDel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
			this.btnDel.SelectedEx = false;
			this.btnDel.Size = new System.Drawing.Size(28, 26);
			this.btnDel.TabIndex = 32;
			this.btnDel.TextAlignEx = RalvoTia.AxButtonTextAlignment.TopLeft;
			this.btnDel.ToolTipText = "移除";
			this.btnDel.UseVisualStyleBackColor = true;
			this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
			//
			// btnAdd
			//
			this.btnAdd = new RalvoTia.TAxButton();
			this.btnAdd.AutoEllipsisEx = false;
			this.btnAdd.AutoZoom = false;
			this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAdd.CustomBackgroundColor = false;
			this.btnAdd.FocusedWithoutFrame = true;
			this.btnAdd.Location = new System.Drawing.Point(210, 33);
			this.btnAdd.Margin = new System.Windows.Forms.Padding(0);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
			this.btnAdd.SelectedEx = false;
			this.btnAdd.Size = new System.Drawing.Size(28, 26);
			this.btnAdd.TabIndex = 31;
			this.btnAdd.TextAlignEx = RalvoTia.AxButtonTextAlignment.TopLeft;
			this.btnAdd.ToolTipText = "加入";
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			//
			// RowEditor
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(448, 341);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnReset);
			this.Controls.Add(this.btnMoveDown);
			this.Controls.Add(this.btnMoveUp);
			this.Controls.Add(this.btnDel);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.lboxUnsel);
			this.Controls.Add(this.labUnsel);
			this.Controls.Add(this.lboxSel);
			this.Controls.Add(this.labSel);
			this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RowEditor";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "選項編輯";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RowEditor_FormClosing);
			this.Load += new System.EventHandler(this.RowEditor_Load);
			this.ResumeLayout(false);
			PerformLayout();
		}

		//ListBox
		private ListBox lboxUnsel;
		private Label labUnsel;
		private ListBox lboxSel;
		private Label labSel;
		//Button
		private RalvoTia.TAxButton btnCancel;
		private RalvoTia.TAxButton btnOK;
		private RalvoTia.TAxButton btnReset;
		private RalvoTia.TAxButton btnMoveDown;
		private RalvoTia.TAxButton btnMoveUp;
		private RalvoTia.TAxButton btnDel;
		private RalvoTia.TAxButton btnAdd;

		#endregion --- InitializeComponent ---
	}
}
