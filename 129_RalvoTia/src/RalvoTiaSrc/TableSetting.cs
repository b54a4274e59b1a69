/*
 * Runs a modal table editor whose designer grid, gridTb, takes copies of a source table's cells,
 * merged ranges, columns and rows, and the row and column spinners are then synced to those
 * counts. After Load sets IsReady, changing a spinner resizes the grid. Each selection change
 * rebuilds Sels from the selected cells and hands Sels to the property grid. It also decides
 * whether the merge button merges or unmerges. The edited settings are exposed through TSettings,
 * and the OK and Cancel buttons close the dialog with the matching DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;

using TorneNex;

namespace RalvoTia {
    /// <summary>表格編輯器</summary>
    public class TableSetting : Form {

        /// <summary>
        /// Distinct selected cells, with any cell inside a merged block replaced by that block's
        /// top-left cell, rebuilt on every selection change.
        /// </summary>
        private readonly List<FTbCell> Sels;	// 所有選取元件清單
        /// <summary>
        /// Stays false until Load so that spinner values set by the constructors do not resize the
        /// grid through the ValueChanged handlers.
        /// </summary>
        private bool IsReady;                   // 可調整表格行列數?

        /// <summary> 設計工具所需的變數。</summary>
        private System.ComponentModel.IContainer components;
        private Button btnRow;
        private Button btnCol;
        private Button btnCancel;
        private Button butOK;
        private PropertyGrid ptyCell;
        private Button btnMerge;
        private Label labCols;
        private NumericUpDown spinCols;
        private Label labRows;
        private NumericUpDown spinRows;
        private TAxTable gridTb;

        //--------------------------------------------------
        // 相關函式
        //--------------------------------------------------
        public TableSetting() {
            InitializeComponent();
            Sels = new List<FTbCell>();
            IsReady = false;

            gridTb.IsModeDesigner = true;
            TableRowColumnNum();
        }

        public TableSetting(TAxTable Table) {
            InitializeComponent();
            Sels = new List<FTbCell>();
            IsReady = false;

            gridTb.IsModeDesigner = true;
            gridTb.TSettings.CopyCells(Table.TSettings.Cells);
            gridTb.TSettings.CopyMergeds(Table.TSettings.Mergeds);
            gridTb.TSettings.CopyCols(Table.TSettings.Cols);
            gridTb.TSettings.CopyRows(Table.TSettings.Rows);

            // 引用原表格器內的字型資料，以便在後續表格器開啟時，可用相同字型呈現。
            if (Table.Font != null) {
                // A new Font is built from the name, size and style, so the grid does not share
                // the source table's Font object.
                gridTb.Font = new Font(Table.Font.Name, Table.Font.Size, Table.Font.Style);
            }

            TableRowColumnNum();
        }

        public HtsTableSettings TSettings {
            get { return gridTb.TSettings; }
        }

        // 檢查表格的尺寸是否大於等於 1 * 1
        private void TableRowColumnNum() {
            // A count of zero takes the spinner's value (minimum and default 1); otherwise the
            // spinner mirrors the count, and its ValueChanged handler does nothing yet because
            // IsReady is false.
            if (gridTb.TSettings.ColNum <= 0) {
                gridTb.SetColumnNum(Convert.ToInt32(spinCols.Value), false);
            } else {
                spinCols.Value = Convert.ToDecimal(gridTb.TSettings.ColNum);
            }

            if (gridTb.TSettings.RowNum <= 0) {
                gridTb.SetRowNum(Convert.ToInt32(spinRows.Value), false);
            } else {
                spinRows.Value = Convert.ToDecimal(gridTb.TSettings.RowNum);
            }
        }

        /// <summary>根據表格行列數目，來顯示行列按鈕是否可按。</summary>
        private void RowColButtonAction() {
            // The row and column dialogs are only useful when there is something to edit.
            btnCol.Enabled = (gridTb.TSettings.ColNum > 0);
            btnRow.Enabled = (gridTb.TSettings.RowNum > 0);
        }

        /// <summary>根據表格模式和所選取的儲存格，決定是否可以作合併儲存格的動作。</summary>
        private void MergeButtonAction() {
            // 找出目前選取之最大外圍大矩形
            Rectangle SelRect = SelectedRectangle();
            // SelectedRectangle returns an all-zero rectangle for an empty or single-cell
            // selection, so both cases disable merging.
            if (SelRect.Width <= 1 && SelRect.Height <= 1) {
                btnMerge.Enabled = false;
                return;
            }

            // 判斷是否有合併或取消合併選項
            foreach (Rectangle r in gridTb.TSettings.Mergeds) {
                if (r.Equals(SelRect)) {
                    btnMerge.Enabled = true;
                    btnMerge.Text = "取消合併儲存格";
                    return;
                }
                if (r.Contains(SelRect) || r.IntersectsWith(SelRect)) {
                    btnMerge.Enabled = false;
                    return;
                }
            }

            // The selection touches no merged range, so it can be merged.
            btnMerge.Enabled = true;
            btnMerge.Text = "合併儲存格";
        }

        // 計算目前選取之大矩形範圍
        private Rectangle SelectedRectangle() {
            int i, w, h, xMin, yMin, xMax, yMax;

            if (Sels != null) {
                // The minimums start high and the maximums at -1 so the first cell sets the
                // bounds; with no cells, w = -1 - 999999 + 1 is negative and the zero rectangle is
                // returned.
                xMin = 999999;
                yMin = 999999;
                xMax = -1;
                yMax = -1;

                for (i = 0; i < Sels.Count; i++) {
                    // A cell in a merged block widens the bounds to the whole block; other cells
                    // contribute only their own column and row.
                    if (!SelectedMergedRectangle(Sels[i], ref xMin, ref yMin, ref xMax, ref yMax)) {
                        if (Sels[i].ColIndex < xMin) {
                            xMin = Sels[i].ColIndex;
                        }
                        if (Sels[i].ColIndex > xMax) {
                            xMax = Sels[i].ColIndex;
                        }
                        if (Sels[i].RowIndex < yMin) {
                            yMin = Sels[i].RowIndex;
                        }
                        if (Sels[i].RowIndex > yMax) {
                            yMax = Sels[i].RowIndex;
                        }
                    }
                }

                // The bounds are inclusive, for example columns 2 and 4 on row 1 give w = 3, h = 1
                // and the rectangle (2, 1, 3, 1).
                w = xMax - xMin + 1;
                h = yMax - yMin + 1;
                if (w > 1 || h > 1) {
                    return new Rectangle(xMin, yMin, w, h);
                }
            }

            return new Rectangle(0, 0, 0, 0);
        }

        // 判斷此項是否為合併儲存格中的一格，並且改變四界範圍值
        private bool SelectedMergedRectangle(FTbCell item, ref int xMin, ref int yMin, ref int xMax, ref int yMax) {
            Rectangle r = gridTb.IsMergedCellsRectangle(item.RowIndex, item.ColIndex);
            // A width of 0 means the cell belongs to no merged block.
            if (r.Width == 0) {
                return false;
            }

            if (r.Left < xMin) {
                xMin = r.Left;
            }
            // Right and Bottom are exclusive, so 1 is subtracted, for example Left 1 and Width 2
            // give Right 3 and a last column of 2.
            if (r.Right - 1 > xMax) {
                xMax = r.Right - 1;
            }
            if (r.Top < yMin) {
                yMin = r.Top;
            }
            if (r.Bottom - 1 > yMax) {
                yMax = r.Bottom - 1;
            }

            return true;
        }

        // 表單載入時設定表格
        private void TableSetting_Load(object sender, EventArgs e) {
            gridTb.AllowUserToResizeColumns = false;
            gridTb.MultiSelect = true;
            gridTb.SelectionMode = DataGridViewSelectionMode.CellSelect;

            // Rebuild runs before IsReady is set, so spinner changes act only on the built grid.
            gridTb.Rebuild();

            RowColButtonAction(); // 限制如果沒有表格格式不能使用行列按鈕
            IsReady = true;
        }

        // 改變表格列數目
        private void spinRows_ValueChanged(object sender, EventArgs e) {
            if (IsReady) {
                gridTb.SetRowNum(Convert.ToInt32(spinRows.Value), true);
            }
        }

        // 改變表格行數目
        private void spinCols_ValueChanged(object sender, EventArgs e) {
            if (IsReady) {
                gridTb.SetColumnNum(Convert.ToInt32(spinCols.Value), true);
            }
        }

        // 選取的參數改變時
        private void gridTb_SelectionChanged(object sender, EventArgs e) {
            Sels.Clear();

            FTbCell Cell;
            Rectangle Rectang;

            foreach (DataGridViewCell cell in gridTb.SelectedCells) {
                // Cells on separator columns or rows are never selectable for editing or merging.
                if (gridTb.TSettings.Cols[cell.ColumnIndex].Appearance == styleAppearance.styleSeparation) {
                    continue;
                }
                if (gridTb.TSettings.Rows[cell.RowIndex].Appearance == styleAppearance.styleSeparation) {
                    continue;
                }

                // A merged block maps to its top-left cell, and the Contains check keeps the block
                // to one entry in Sels however many of its cells are selected.
                Rectang = gridTb.IsMergedCellsRectangle(cell.RowIndex, cell.ColumnIndex);
                if (Rectang.Width == 0) {
                    Cell = gridTb.FindTCell(cell.RowIndex, cell.ColumnIndex);
                } else {
                    Cell = gridTb.FindTCell(Rectang.Top, Rectang.Left);
                }

                if (Cell != null && !Sels.Contains(Cell)) {
                    Sels.Add(Cell);
                }
            }

            // The property grid edits all selected cells at once, so a change applies to each of
            // them.
            ptyCell.SelectedObjects = Sels.ToArray();
            MergeButtonAction(); // 判斷是否具有所有合併儲存格的條件
        }

        // 表格內捲動移動時
        private void gridTb_Scroll(object sender, ScrollEventArgs e) {
            gridTb.Invalidate();
        }

        // 屬性頁內修改參數時
        private void ptyCell_SelectedGridItemChanged(object sender, SelectedGridItemChangedEventArgs e) {
            foreach (FTbCell Cell in Sels) {
                // Each selected cell is pushed back into the grid after a property change.
                gridTb.UpdateCell(Cell.RowIndex, Cell.ColIndex);
            }   // 屬性內容更動時 索引值不會改變
        }

        // 屬性頁內修改完畢時
        private void ptyCell_Leave(object sender, EventArgs e) {
            if (ptyCell.SelectedGridItem != null) {
                // Leaving the property grid repeats the refresh so the last edit is applied even
                // when the selected item did not change.
                ptyCell_SelectedGridItemChanged(null, null);
            }
        }

        // 合併按鈕
        private void btnMerge_Click(object sender, EventArgs e) {
            Rectangle SelRect = SelectedRectangle();
            // The button text picks the action, and the rectangle's Top and Left are the row and
            // column, for example (2, 1, 3, 1) merges from row 1, column 2 over 1 row and 3
            // columns.
            gridTb.SetMergedCells(SelRect.Top, SelRect.Left, SelRect.Height, SelRect.Width, btnMerge.Text.Equals("合併儲存格"));
            MergeButtonAction();    //更改合併或取消合併的功能
        }

        // 表格中行資料編輯按鈕
        private void btnCol_Click(object sender, EventArgs e) {
            TRowColSetting Test = new TRowColSetting();
            if (Test != null) {
                Test.SetCols(gridTb.TSettings.Cols);
                // The edits are copied back only on OK and only when the count is unchanged, item
                // by item, after which AutoFit re-lays out the grid.
                if (Test.ShowDialog() == DialogResult.OK && gridTb.TSettings.Cols.Count == Test.ContentList.Count) {
                    for (int i = 0; i < gridTb.TSettings.Cols.Count; i++) {
                        gridTb.TSettings.Cols[i].Copy(Test.ContentList[i] as FTbColumn);
                    }
                    gridTb.AutoFit();
                }
                // The dialog is disposed whether it was accepted or cancelled.
                Test.Dispose();
            }
        }

        // 表格中列資料編輯按鈕
        private void btnRow_Click(object sender, EventArgs e) {
            TRowColSetting Test = new TRowColSetting();
            if (Test != null) {
                Test.SetRows(gridTb.TSettings.Rows);
                // Mirrors the column editor, but copies back FTbRow settings.
                if (Test.ShowDialog() == DialogResult.OK && gridTb.TSettings.Rows.Count == Test.ContentList.Count) {
                    for (int i = 0; i < gridTb.TSettings.Rows.Count; i++) {
                        gridTb.TSettings.Rows[i].Copy(Test.ContentList[i] as FTbRow);
                    }
                    gridTb.AutoFit();
                }
                Test.Dispose();
            }
        }

        // 因為 Form 為 IDisposable，所以需要清除時需要實作回收
        /// <summary>Clean up any resources being used,
        /// 清除任何使用中的資源</summary>
        protected override void Dispose(bool disposing) {
            // components may be null, and it is disposed only on an explicit Dispose call, not
            // from the finalizer path.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both spinners have a minimum and starting value of 1, and the grid starts read-only with
        /// designer mode off, which the constructors then switch on.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnRow = new System.Windows.Forms.Button();
            this.btnCol = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.butOK = new System.Windows.Forms.Button();
            this.ptyCell = new System.Windows.Forms.PropertyGrid();
            this.btnMerge = new System.Windows.Forms.Button();
            this.labCols = new System.Windows.Forms.Label();
            this.spinCols = new System.Windows.Forms.NumericUpDown();
            this.labRows = new System.Windows.Forms.Label();
            this.spinRows = new System.Windows.Forms.NumericUpDown();
            this.gridTb = new RalvoTia.TAxTable();
            ((System.ComponentModel.ISupportInitialize)(this.spinCols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTb)).BeginInit();
            this.SuspendLayout();
            // 
            // btnRow
            // 
            this.btnRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRow.Enabled = false;
            this.btnRow.Location = new System.Drawing.Point(48, 405);
            this.btnRow.Name = "btnRow";
            this.btnRow.Size = new System.Drawing.Size(37, 22);
            this.btnRow.TabIndex = 21;
            this.btnRow.Text = "列...";
            this.btnRow.UseVisualStyleBackColor = true;
            this.btnRow.Click += new System.EventHandler(this.btnRow_Click);
            // 
            // btnCol
            // 
            this.btnCol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCol.Enabled = false;
            this.btnCol.Location = new System.Drawing.Point(10, 405);
            this.btnCol.Name = "btnCol";
            this.btnCol.Size = new System.Drawing.Size(37, 22);
            this.btnCol.TabIndex = 20;
            this.btnCol.Text = "行...";
            this.btnCol.UseVisualStyleBackColor = true;
            this.btnCol.Click += new System.EventHandler(this.btnCol_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(547, 405);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 24);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // butOK
            // 
            this.butOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.butOK.Location = new System.Drawing.Point(466, 405);
            this.butOK.Name = "butOK";
            this.butOK.Size = new System.Drawing.Size(80, 24);
            this.butOK.TabIndex = 18;
            this.butOK.Text = "確定";
            this.butOK.UseVisualStyleBackColor = true;
            // 
            // ptyCell
            // 
            this.ptyCell.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ptyCell.Location = new System.Drawing.Point(373, 12);
            this.ptyCell.Name = "ptyCell";
            this.ptyCell.Size = new System.Drawing.Size(254, 386);
            this.ptyCell.TabIndex = 17;
            this.ptyCell.SelectedGridItemChanged += new System.Windows.Forms.SelectedGridItemChangedEventHandler(this.ptyCell_SelectedGridItemChanged);
            this.ptyCell.Leave += new System.EventHandler(this.ptyCell_Leave);
            // 
            // btnMerge
            // 
            this.btnMerge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMerge.Enabled = false;
            this.btnMerge.Location = new System.Drawing.Point(255, 405);
            this.btnMerge.Name = "btnMerge";
            this.btnMerge.Size = new System.Drawing.Size(110, 22);
            this.btnMerge.TabIndex = 16;
            this.btnMerge.Text = "合併儲存格";
            this.btnMerge.UseVisualStyleBackColor = true;
            this.btnMerge.Click += new System.EventHandler(this.btnMerge_Click);
            // 
            // labCols
            // 
            this.labCols.AutoSize = true;
            this.labCols.Location = new System.Drawing.Point(94, 17);
            this.labCols.Name = "labCols";
            this.labCols.Size = new System.Drawing.Size(17, 12);
            this.labCols.TabIndex = 15;
            this.labCols.Text = "行";
            // 
            // spinCols
            // 
            this.spinCols.Location = new System.Drawing.Point(114, 12);
            this.spinCols.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinCols.Name = "spinCols";
            this.spinCols.Size = new System.Drawing.Size(55, 22);
            this.spinCols.TabIndex = 14;
            this.spinCols.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinCols.ValueChanged += new System.EventHandler(this.spinCols_ValueChanged);
            // 
            // labRows
            // 
            this.labRows.AutoSize = true;
            this.labRows.Location = new System.Drawing.Point(10, 17);
            this.labRows.Name = "labRows";
            this.labRows.Size = new System.Drawing.Size(17, 12);
            this.labRows.TabIndex = 13;
            this.labRows.Text = "列";
            // 
            // spinRows
            // 
            this.spinRows.Location = new System.Drawing.Point(30, 12);
            this.spinRows.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinRows.Name = "spinRows";
            this.spinRows.Size = new System.Drawing.Size(55, 22);
            this.spinRows.TabIndex = 12;
            this.spinRows.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinRows.ValueChanged += new System.EventHandler(this.spinRows_ValueChanged);
            // 
            // gridTb
            // 
            this.gridTb.AllowUserToAddRows = false;
            this.gridTb.AllowUserToDeleteRows = false;
            this.gridTb.AllowUserToResizeColumns = false;
            this.gridTb.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridTb.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gridTb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridTb.AutoZoom = true;
            this.gridTb.BackColorIndex = TorneNex.HTSColorIndex.Index26_Maroon;
            this.gridTb.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridTb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridTb.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.gridTb.ColumnHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridTb.DefaultCellStyle = dataGridViewCellStyle4;
            this.gridTb.EnableHeadersVisualStyles = false;
            this.gridTb.EvenRowBackColorIndex = TorneNex.HTSColorIndex.Index28_DarkBlue;
            this.gridTb.FillColumnsSize = true;
            this.gridTb.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridTb.IsModeDesigner = false;
            this.gridTb.Location = new System.Drawing.Point(10, 40);
            this.gridTb.MultiSelect = false;
            this.gridTb.Name = "gridTb";
            this.gridTb.OddRowBackColorIndex = TorneNex.HTSColorIndex.Index27_Green;
            this.gridTb.ReadOnly = true;
            this.gridTb.RowHeadersVisible = false;
            this.gridTb.RowTemplate.Height = 24;
            this.gridTb.RtsShowyMode = TorneNex.HTSRtsShowyMode.RtsShowyMode_不受控制;
            this.gridTb.Size = new System.Drawing.Size(355, 358);
            this.gridTb.TabIndex = 22;
            this.gridTb.TxId = "";
            this.gridTb.TxIdValue = "";
            this.gridTb.TxIOSeqNo = 0;
            this.gridTb.TxMode = TorneNex.HTSTxMode.Normal;
            this.gridTb.Scroll += new System.Windows.Forms.ScrollEventHandler(this.gridTb_Scroll);
            this.gridTb.SelectionChanged += new System.EventHandler(this.gridTb_SelectionChanged);
            // 
            // TableSetting
            // 
            this.AcceptButton = this.butOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(639, 440);
            this.Controls.Add(this.gridTb);
            this.Controls.Add(this.btnRow);
            this.Controls.Add(this.btnCol);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.butOK);
            this.Controls.Add(this.ptyCell);
            this.Controls.Add(this.btnMerge);
            this.Controls.Add(this.labCols);
            this.Controls.Add(this.spinCols);
            this.Controls.Add(this.labRows);
            this.Controls.Add(this.spinRows);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TableSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "表格編輯器";
            this.Load += new System.EventHandler(this.TableSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spinCols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTb)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
