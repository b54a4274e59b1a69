/*
 * Modal settings dialog that reads the square count, split quantity, buy-side order limit and
 * hot-key assignments from the owner's SqDoc store under SqPassport, shows them in its controls,
 * and writes them back when OK is pressed. The constructor loads the values and sets each checkbox
 * and the enabled state of its group, and the CheckedChanged handlers keep those two in step
 * afterwards. btnOK_Click checks the split quantity first, then saves hot keys, square count,
 * order limit and split, in that order. sqCountOld keeps the loaded count so the caller can ask
 * IsSqCountChange after the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using TorneNex;
using RalvoTia;

namespace TX_SquareDivision
{
    public class Setting : Form
    {
        private readonly TX_SquareDivision Own;

        #region 元件定義
        private System.ComponentModel.IContainer components;
        private TAxButton btnCancel;
        private TAxButton btnOK;
        private CheckBox chkSplit;
        private CheckBox chkInsuredOrder;
        private GroupBox groupInsuredOrder;
        private Label labInsuredOrderS2;
        private Label labInsuredOrderB2;
        private Label labInsuredOrderS1;
        private Label labInsuredOrderB1;
        private NumericUpDown udInsuredOrderS;
        private NumericUpDown udInsuredOrderB;
        private Label labInsuredOrder1;
        private GroupBox groupSplit;
        private NumericUpDown udSplit;
        private Label labSplit;
        private Label HKeyComment;
        private ComboBox cmbSquare;
        private GroupBox groupSquare;
        private GroupBox groupHotKey;
        private TAxGrid gridHKeys;
        private TAxGridTextBoxColumn colName;
        private TAxGridTextBoxColumn colFuncName;
        private TAxGridExComboBoxColumn colHot;
        #endregion

        /// <summary>
        /// Square count as text, overwritten by the constructor with the stored value and compared
        /// with the combo text by IsSqCountChange.
        /// </summary>
        private string sqCountOld = "16";

        public Setting(TX_SquareDivision Owner)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            Own = Owner;

            cmbSquare.Items.Add(4);
            cmbSquare.Items.Add(9);
            cmbSquare.Items.Add(16);

            // The stored split count is cast to decimal so it can go into udSplit.Value. A value
            // of 0 or less means splitting is off.
            decimal split = (decimal)Own.SqDoc.GetValue(Own.SqPassport, "Split", "SplitCount", 0);
            sqCountOld = Own.SqDoc.GetValue(Own.SqPassport, "SqCount", "Count", 16).ToString();
            int insuredOrderB = Own.SqDoc.GetValue(Own.SqPassport, "InsuredOrder", "InsuredOrderB", 0);
            // The sell-side limit is not read from the store and stays 0, so only the buy limit
            // decides whether the order-limit box starts checked.
            int insuredOrderS = 0;
            if (0 < split)
            {
                chkSplit.Checked = true;
                // udSplit accepts 0 to 9999 (designer Maximum), and NumericUpDown throws for a
                // value outside its range.
                udSplit.Value = split;
            }
            else
            {
                chkSplit.Checked = false;
                groupSplit.Enabled = false;
            }

            if(0 < insuredOrderB || 0 < insuredOrderS)
            {
                chkInsuredOrder.Checked = true;
                udInsuredOrderB.Value = insuredOrderB;
                udInsuredOrderS.Value = insuredOrderS;
            }
            else
            {
                chkInsuredOrder.Checked = false;
                groupInsuredOrder.Enabled = false;
            }
            
            // FindStringExact matches the displayed text of the int items, so a stored "9" selects
            // 9. Anything else gives -1 and falls back to 16.
            cmbSquare.SelectedIndex = cmbSquare.FindStringExact(sqCountOld);
            if (cmbSquare.SelectedIndex < 0)
            {
                cmbSquare.SelectedIndex = cmbSquare.FindStringExact("16");
            }
            // When AllowSplit is false the split controls are hidden, but SaveSplit still writes
            // SplitQty on OK.
            chkSplit.Visible = Owner.AllowSplit;
            groupSplit.Visible = Owner.AllowSplit;
            // Sell-side controls are hidden, matching the fixed insuredOrderS of 0.
            labInsuredOrderS1.Visible = false;
            labInsuredOrderS2.Visible = false;
            udInsuredOrderS.Visible = false;
            InitializeHotKey();
        }

        private bool IsSplit()
        {
            return chkSplit.Checked;
        }

        /// <summary>
        /// Returns 0 while the box is unchecked, so a saved 0 is how "off" is stored and read back
        /// by the constructor's 0 &lt; split test.
        /// </summary>
        private decimal SplitQty()
        {
            if (!IsSplit())
            {
                return 0;
            }
            return udSplit.Value;
        }

        private bool IsInsuredOrderOn()
        {
            return chkInsuredOrder.Checked;
        }

        /// <summary>
        /// Like SplitQty, this yields 0 when the option is off, and SaveInsuredOrder stores that 0.
        /// </summary>
        private decimal InsuredOrderB()
        {
            if (!IsInsuredOrderOn())
            {
                return 0;
            }
            return udInsuredOrderB.Value;
        }

        private string SquareCount()
        {
            return cmbSquare.Text;
        }

        /// <summary>
        /// Text comparison, e.g. loaded "16" and user picks 9 gives "9" ≠ "16", so true.
        /// </summary>
        public bool IsSqCountChange()
        {
            return !sqCountOld.Equals(SquareCount());
        }

        private void chkInsuredOrder_CheckedChanged(object sender, EventArgs e)
        {
            groupInsuredOrder.Enabled = chkInsuredOrder.Checked;
        }

        private void chkSplit_CheckedChanged(object sender, EventArgs e)
        {
            groupSplit.Enabled = chkSplit.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A cleared box is set to 0 before the range check.
            if (string.IsNullOrWhiteSpace(udSplit.Text))
            {
                udSplit.Value = 0;
            }
            // Only checked when splitting is on: 0 or 500 fails, 1 to 499 passes. Setting
            // DialogResult to None keeps the dialog open, which btnOK's designer DialogResult of
            // OK would otherwise close.
            if (IsSplit() && (SplitQty() < 1 || SplitQty() > 499))
            {
                MessageBox.Show(this, "拆單張數不合法，請輸入1-499張之間", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                udSplit.Focus();
                udSplit.Select(0, udSplit.Text.Length);
                DialogResult = DialogResult.None;
                return;
            }

            SaveHotKeys();
            SaveSqCount();
            SaveInsuredOrder();
            SaveSplit();        }

        private void InitializeHotKey()
        {
            gridHKeys.onInitialize(Own);
            gridHKeys.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            gridHKeys.ZoomInitialize();
            
            //load HotkeySet
            string defaultSet = "next;下一個;112|last;上一個;113|symb;商品代碼;192";
            // Stored format is '|'-separated entries of name;label;key code. The built-in set is
            // passed as the default.
            string str = Own.SqDoc.GetValue(Own.SqPassport, "HotKey", "HKeys", defaultSet);
            string[] hkeys = str.Split('|');
            foreach (string key in hkeys)
            {
                // SaveHotKeys ends every entry with '|', so the last piece after Split is empty
                // and is skipped here.
                if (string.IsNullOrEmpty(key))
                {
                    continue;
                }
                string[] strHK = key.Split(';');
                // Entries with fewer than three fields are dropped, so a malformed entry loses its
                // row.
                if (strHK == null || strHK.Count() < 3)
                {
                    continue;
                }

                int row = gridHKeys.NewSpecRow(gridHKeys.RowCount);
                gridHKeys.Rows[row].Cells[colName.Name].Value = strHK[0];
                gridHKeys.Rows[row].Cells[colFuncName.Name].Value = strHK[1];
                // The key code goes into the combo cell's SelectedText, compared against colHot
                // items by code (TxCompareMember CODE).
                if (gridHKeys.Rows[row].Cells[colHot.Name] is TAxGridExComboBoxCell)
                {
                    (gridHKeys.Rows[row].Cells[colHot.Name] as TAxGridExComboBoxCell).SelectedText = strHK[2];
                }
                // Row Tag carries the description text that gridHKeys_CurrentCellChanged copies
                // into HKeyComment.
                gridHKeys.Rows[row].Tag = GetRowCommemt(strHK[0]);
            }

            gridHKeys.AutoFit();
            if (gridHKeys.RowCount > 0)
            {
                // Setting CurrentCell raises CurrentCellChanged, so the first row's description
                // shows on open.
                gridHKeys.CurrentCell = gridHKeys.Rows[0].Cells[colFuncName.Name];
            }
        }

        /// <summary>
        /// Unknown names get an empty description.
        /// </summary>
        private string GetRowCommemt(string colName)
        {
            string comment = "";
            switch (colName)
            {
                case "next":
                    comment = "移至下一個宮格的下單按鈕";
                    break;
                case "last":
                    comment = "移至上一個宮格的下單按鈕";
                    break;
                case "symb":
                    comment = "Focus現在宮格的商品代碼";
                    break;
                default:
                    break;
            }
            return comment;
        }

        /// <summary>
        /// Rebuilds the string in the format InitializeHotKey reads, e.g.
        /// "next;下一個;112|last;上一個;113|". A row whose hot-key cell is not a combo cell is written
        /// with "0".
        /// </summary>
        private void SaveHotKeys()
        {
            string value = "";
            foreach (DataGridViewRow row in gridHKeys.Rows)
            {
                string strHot = "0";
                if (row.Cells[colHot.Name] is TAxGridExComboBoxCell)
                {
                    strHot = (row.Cells[colHot.Name] as TAxGridExComboBoxCell).SelectedText;
                }
                value += string.Format("{0};{1};{2}|"
                                        , row.Cells[colName.Name].Value
                                        , row.Cells[colFuncName.Name].Value
                                        , strHot);
            }
            Own.SqDoc.SetValue(Own.SqPassport, "HotKey", "HKeys", value, true);
        }

        private bool SaveSqCount()
        {
            return Own.SqDoc.SetValue(Own.SqPassport, "SqCount", "Count", SquareCount(), true);
        }

        private bool SaveInsuredOrder()
        {
            return Own.SqDoc.SetValue(Own.SqPassport, "InsuredOrder", "InsuredOrderB", InsuredOrderB().ToString(), true);
        }

        private bool SaveSplit()
        {
            return Own.SqDoc.SetValue(Own.SqPassport, "Split", "SplitCount", SplitQty().ToString(), true);
        }


        /// <summary>
        /// Only edits in the hot-key column are checked; a key already used by another row gives
        /// false.
        /// </summary>
        private bool gridHKeys_onValueManualChanging(TAxGridExCommonCell sender, object newValue)
        {
            if (sender.ColumnIndex == colHot.Index && !HotKeyValidate(sender, newValue as string))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 驗證熱鍵是否已經被使用
        /// </summary>
        private bool HotKeyValidate(TAxGridExCommonCell cell, string newValue)
        {
            // An empty or null choice is treated as "0", meaning no key, which never conflicts.
            string vHotKeyName = newValue;
            if (string.IsNullOrEmpty(vHotKeyName))
            {
                vHotKeyName = "0";
            }
            //none不驗證
            if (vHotKeyName.Equals("0"))
            {
                return true;
            }

            // The edited row is skipped so re-choosing its own key passes. If row 0 holds 112 and
            // row 1 picks 112, a warning is shown and false is returned.
            foreach (DataGridViewRow row in gridHKeys.Rows)
            {
                if (row.Index == cell.RowIndex)
                    continue;
                string strHot = "0";
                if (row.Cells[colHot.Name] is TAxGridExComboBoxCell)
                {
                    strHot = (row.Cells[colHot.Name] as TAxGridExComboBoxCell).SelectedText;
                }
                if (vHotKeyName.Equals(strHot))
                {
                    MessageBox.Show("此鍵已被使用，請重新設定！", "熱鍵設定", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }
        private void gridHKeys_CurrentCellChanged(object sender, EventArgs e)
        {
            if (gridHKeys.CurrentRow != null)
            {
                // Tag is only set in InitializeHotKey; a row without a string Tag leaves the label
                // empty.
                HKeyComment.Text = gridHKeys.CurrentRow.Tag as string;
            }
        }


        #region InitializeComponents

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. btnOK and btnCancel carry DialogResult OK and Cancel and are the Accept
        /// and Cancel buttons. colHot lists F1–F12 and ~ with their key codes, and the grid's
        /// change and cell events are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo1 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo2 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo3 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.TAxComboItem taxComboItem1 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem2 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem3 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem4 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem5 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem6 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem7 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem8 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem9 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem10 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem11 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem12 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem13 = new TorneNex.TAxComboItem();
            this.btnCancel = new RalvoTia.TAxButton();
            this.btnOK = new RalvoTia.TAxButton();
            this.chkSplit = new System.Windows.Forms.CheckBox();
            this.chkInsuredOrder = new System.Windows.Forms.CheckBox();
            this.groupInsuredOrder = new System.Windows.Forms.GroupBox();
            this.labInsuredOrderS2 = new System.Windows.Forms.Label();
            this.labInsuredOrderB2 = new System.Windows.Forms.Label();
            this.labInsuredOrderS1 = new System.Windows.Forms.Label();
            this.labInsuredOrderB1 = new System.Windows.Forms.Label();
            this.udInsuredOrderS = new System.Windows.Forms.NumericUpDown();
            this.udInsuredOrderB = new System.Windows.Forms.NumericUpDown();
            this.labInsuredOrder1 = new System.Windows.Forms.Label();
            this.groupSplit = new System.Windows.Forms.GroupBox();
            this.udSplit = new System.Windows.Forms.NumericUpDown();
            this.labSplit = new System.Windows.Forms.Label();
            this.HKeyComment = new System.Windows.Forms.Label();
            this.cmbSquare = new System.Windows.Forms.ComboBox();
            this.groupSquare = new System.Windows.Forms.GroupBox();
            this.groupHotKey = new System.Windows.Forms.GroupBox();
            this.gridHKeys = new RalvoTia.TAxGrid();
            this.colName = new RalvoTia.TAxGridTextBoxColumn();
            this.colFuncName = new RalvoTia.TAxGridTextBoxColumn();
            this.colHot = new RalvoTia.TAxGridExComboBoxColumn();
            this.groupInsuredOrder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udInsuredOrderS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udInsuredOrderB)).BeginInit();
            this.groupSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udSplit)).BeginInit();
            this.groupSquare.SuspendLayout();
            this.groupHotKey.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHKeys)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.AutoEllipsisEx = false;
            this.btnCancel.AutoZoom = false;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.CustomBackgroundColor = false;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FocusedWithoutFrame = true;
            this.btnCancel.Location = new System.Drawing.Point(451, 258);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnCancel.SelectedEx = false;
            this.btnCancel.Size = new System.Drawing.Size(100, 26);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextAlignEx = RalvoTia.AxButtonTextAlignment.MIDDLE_CENTER;
            this.btnCancel.ToolTipText = "";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.AutoEllipsisEx = false;
            this.btnOK.AutoZoom = false;
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.CustomBackgroundColor = false;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.FocusedWithoutFrame = true;
            this.btnOK.Location = new System.Drawing.Point(349, 258);
            this.btnOK.Margin = new System.Windows.Forms.Padding(0);
            this.btnOK.Name = "btnOK";
            this.btnOK.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnOK.SelectedEx = false;
            this.btnOK.Size = new System.Drawing.Size(100, 26);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "確定";
            this.btnOK.TextAlignEx = RalvoTia.AxButtonTextAlignment.MIDDLE_CENTER;
            this.btnOK.ToolTipText = "";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // chkSplit
            // 
            this.chkSplit.AutoSize = true;
            this.chkSplit.Location = new System.Drawing.Point(9, 177);
            this.chkSplit.Name = "chkSplit";
            this.chkSplit.Size = new System.Drawing.Size(118, 23);
            this.chkSplit.TabIndex = 10;
            this.chkSplit.Text = "啟用拆單數量";
            this.chkSplit.UseVisualStyleBackColor = true;
            this.chkSplit.CheckedChanged += new System.EventHandler(this.chkSplit_CheckedChanged);
            // 
            // chkInsuredOrder
            // 
            this.chkInsuredOrder.AutoSize = true;
            this.chkInsuredOrder.Location = new System.Drawing.Point(133, 6);
            this.chkInsuredOrder.Name = "chkInsuredOrder";
            this.chkInsuredOrder.Size = new System.Drawing.Size(118, 23);
            this.chkInsuredOrder.TabIndex = 14;
            this.chkInsuredOrder.Text = "下單保險設定";
            this.chkInsuredOrder.UseVisualStyleBackColor = true;
            this.chkInsuredOrder.CheckedChanged += new System.EventHandler(this.chkInsuredOrder_CheckedChanged);
            // 
            // groupInsuredOrder
            // 
            this.groupInsuredOrder.BackColor = System.Drawing.Color.Transparent;
            this.groupInsuredOrder.Controls.Add(this.labInsuredOrderS2);
            this.groupInsuredOrder.Controls.Add(this.labInsuredOrderB2);
            this.groupInsuredOrder.Controls.Add(this.labInsuredOrderS1);
            this.groupInsuredOrder.Controls.Add(this.labInsuredOrderB1);
            this.groupInsuredOrder.Controls.Add(this.udInsuredOrderS);
            this.groupInsuredOrder.Controls.Add(this.udInsuredOrderB);
            this.groupInsuredOrder.Controls.Add(this.labInsuredOrder1);
            this.groupInsuredOrder.Location = new System.Drawing.Point(119, 6);
            this.groupInsuredOrder.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.groupInsuredOrder.Name = "groupInsuredOrder";
            this.groupInsuredOrder.Size = new System.Drawing.Size(167, 158);
            this.groupInsuredOrder.TabIndex = 11;
            this.groupInsuredOrder.TabStop = false;
            // 
            // labInsuredOrderS2
            // 
            this.labInsuredOrderS2.AutoSize = true;
            this.labInsuredOrderS2.Location = new System.Drawing.Point(125, 85);
            this.labInsuredOrderS2.Name = "labInsuredOrderS2";
            this.labInsuredOrderS2.Size = new System.Drawing.Size(34, 19);
            this.labInsuredOrderS2.TabIndex = 8;
            this.labInsuredOrderS2.Text = "(萬)";
            // 
            // labInsuredOrderB2
            // 
            this.labInsuredOrderB2.AutoSize = true;
            this.labInsuredOrderB2.Location = new System.Drawing.Point(125, 53);
            this.labInsuredOrderB2.Name = "labInsuredOrderB2";
            this.labInsuredOrderB2.Size = new System.Drawing.Size(34, 19);
            this.labInsuredOrderB2.TabIndex = 7;
            this.labInsuredOrderB2.Text = "(萬)";
            // 
            // labInsuredOrderS1
            // 
            this.labInsuredOrderS1.AutoSize = true;
            this.labInsuredOrderS1.ForeColor = System.Drawing.Color.Blue;
            this.labInsuredOrderS1.Location = new System.Drawing.Point(10, 85);
            this.labInsuredOrderS1.Name = "labInsuredOrderS1";
            this.labInsuredOrderS1.Size = new System.Drawing.Size(39, 19);
            this.labInsuredOrderS1.TabIndex = 8;
            this.labInsuredOrderS1.Text = "賣出";
            // 
            // labInsuredOrderB1
            // 
            this.labInsuredOrderB1.AutoSize = true;
            this.labInsuredOrderB1.ForeColor = System.Drawing.Color.Red;
            this.labInsuredOrderB1.Location = new System.Drawing.Point(10, 53);
            this.labInsuredOrderB1.Name = "labInsuredOrderB1";
            this.labInsuredOrderB1.Size = new System.Drawing.Size(39, 19);
            this.labInsuredOrderB1.TabIndex = 7;
            this.labInsuredOrderB1.Text = "買進";
            // 
            // udInsuredOrderS
            // 
            this.udInsuredOrderS.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udInsuredOrderS.Location = new System.Drawing.Point(53, 83);
            this.udInsuredOrderS.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.udInsuredOrderS.Name = "udInsuredOrderS";
            this.udInsuredOrderS.Size = new System.Drawing.Size(66, 26);
            this.udInsuredOrderS.TabIndex = 6;
            // 
            // udInsuredOrderB
            // 
            this.udInsuredOrderB.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udInsuredOrderB.Location = new System.Drawing.Point(53, 51);
            this.udInsuredOrderB.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.udInsuredOrderB.Name = "udInsuredOrderB";
            this.udInsuredOrderB.Size = new System.Drawing.Size(66, 26);
            this.udInsuredOrderB.TabIndex = 6;
            // 
            // labInsuredOrder1
            // 
            this.labInsuredOrder1.AutoSize = true;
            this.labInsuredOrder1.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labInsuredOrder1.Location = new System.Drawing.Point(10, 26);
            this.labInsuredOrder1.Name = "labInsuredOrder1";
            this.labInsuredOrder1.Size = new System.Drawing.Size(152, 16);
            this.labInsuredOrder1.TabIndex = 6;
            this.labInsuredOrder1.Text = "限制單一個股下單金額上限";
            // 
            // groupSplit
            // 
            this.groupSplit.BackColor = System.Drawing.Color.Transparent;
            this.groupSplit.Controls.Add(this.udSplit);
            this.groupSplit.Controls.Add(this.labSplit);
            this.groupSplit.Location = new System.Drawing.Point(9, 170);
            this.groupSplit.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.groupSplit.Name = "groupSplit";
            this.groupSplit.Size = new System.Drawing.Size(544, 79);
            this.groupSplit.TabIndex = 9;
            this.groupSplit.TabStop = false;
            // 
            // udSplit
            // 
            this.udSplit.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udSplit.Location = new System.Drawing.Point(109, 35);
            this.udSplit.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.udSplit.Name = "udSplit";
            this.udSplit.Size = new System.Drawing.Size(66, 26);
            this.udSplit.TabIndex = 0;
            this.udSplit.Value = new decimal(new int[] {
            499,
            0,
            0,
            0});
            // 
            // labSplit
            // 
            this.labSplit.AutoSize = true;
            this.labSplit.Location = new System.Drawing.Point(25, 39);
            this.labSplit.Name = "labSplit";
            this.labSplit.Size = new System.Drawing.Size(294, 19);
            this.labSplit.TabIndex = 1;
            this.labSplit.Text = "當委託超過　　　　　張、自動拆單後送出";
            // 
            // HKeyComment
            // 
            this.HKeyComment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HKeyComment.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.HKeyComment.ForeColor = System.Drawing.Color.Blue;
            this.HKeyComment.Location = new System.Drawing.Point(9, 123);
            this.HKeyComment.Margin = new System.Windows.Forms.Padding(0);
            this.HKeyComment.Name = "HKeyComment";
            this.HKeyComment.Size = new System.Drawing.Size(242, 25);
            this.HKeyComment.TabIndex = 15;
            this.HKeyComment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbSquare
            // 
            this.cmbSquare.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSquare.FormattingEnabled = true;
            this.cmbSquare.Location = new System.Drawing.Point(16, 26);
            this.cmbSquare.Name = "cmbSquare";
            this.cmbSquare.Size = new System.Drawing.Size(45, 27);
            this.cmbSquare.TabIndex = 8;
            // 
            // groupSquare
            // 
            this.groupSquare.BackColor = System.Drawing.Color.Transparent;
            this.groupSquare.Controls.Add(this.cmbSquare);
            this.groupSquare.Location = new System.Drawing.Point(9, 6);
            this.groupSquare.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.groupSquare.Name = "groupSquare";
            this.groupSquare.Size = new System.Drawing.Size(104, 158);
            this.groupSquare.TabIndex = 12;
            this.groupSquare.TabStop = false;
            this.groupSquare.Text = "宮格數設定";
            // 
            // groupHotKey
            // 
            this.groupHotKey.BackColor = System.Drawing.Color.Transparent;
            this.groupHotKey.Controls.Add(this.gridHKeys);
            this.groupHotKey.Controls.Add(this.HKeyComment);
            this.groupHotKey.Location = new System.Drawing.Point(293, 6);
            this.groupHotKey.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.groupHotKey.Name = "groupHotKey";
            this.groupHotKey.Size = new System.Drawing.Size(260, 158);
            this.groupHotKey.TabIndex = 16;
            this.groupHotKey.TabStop = false;
            this.groupHotKey.Text = "熱鍵設定";
            // 
            // gridHKeys
            // 
            this.gridHKeys.AllowUserToAddRows = false;
            this.gridHKeys.AllowUserToDeleteRows = false;
            this.gridHKeys.AllowUserToOrderColumns = true;
            this.gridHKeys.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridHKeys.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridHKeys.AutoZoom = false;
            this.gridHKeys.BackColorIndex = ((TorneNex.HTSColorIndex)(141));
            this.gridHKeys.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridHKeys.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridHKeys.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridHKeys.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.gridHKeys.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridHKeys.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridHKeys.ColumnHeadersHeight = 24;
            this.gridHKeys.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colFuncName,
            this.colHot});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(168)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridHKeys.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridHKeys.EnableHeadersVisualStyles = false;
            this.gridHKeys.EvenRowBackColorIndex = ((TorneNex.HTSColorIndex)(141));
            this.gridHKeys.FieldSettingExtName = "";
            this.gridHKeys.FillColumnsSize = true;
            this.gridHKeys.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridHKeys.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridHKeys.HeadBackColorIndex = ((TorneNex.HTSColorIndex)(146));
            this.gridHKeys.HeadForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.gridHKeys.KeepPrevPage = false;
            this.gridHKeys.Location = new System.Drawing.Point(9, 22);
            this.gridHKeys.Margin = new System.Windows.Forms.Padding(0);
            this.gridHKeys.MaxRows = 100;
            this.gridHKeys.MergeHeader.RowCount = 1;
            this.gridHKeys.MultiSelect = false;
            this.gridHKeys.Name = "gridHKeys";
            this.gridHKeys.OddRowBackColorIndex = ((TorneNex.HTSColorIndex)(141));
            this.gridHKeys.PageScroll = false;
            this.gridHKeys.PageUpReSend = true;
            this.gridHKeys.RowHeadersVisible = false;
            this.gridHKeys.RowTemplate.Height = 24;
            this.gridHKeys.RtsShowyMode = TorneNex.HTSRtsShowyMode.Auto;
            this.gridHKeys.RtsSymbolCode = "";
            this.gridHKeys.RtsUpdateMode = RalvoTia.HTSRtsMode.MODE4;
            this.gridHKeys.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridHKeys.SelectionStyle = TorneNex.HTSSelectionStyle.Highlight;
            this.gridHKeys.Size = new System.Drawing.Size(242, 101);
            this.gridHKeys.SortColName = "";
            this.gridHKeys.SortDir = ((byte)(0));
            this.gridHKeys.TabIndex = 17;
            this.gridHKeys.TxId = "";
            this.gridHKeys.TxIOSeqNo = ((int)(0u));
            this.gridHKeys.TxMode = TorneNex.HTSTxMode.OFF;
            this.gridHKeys.VisibleRows = 30;
            this.gridHKeys.onValueManualChanging += new RalvoTia.TAxGrid.eventValueManualChanging(this.gridHKeys_onValueManualChanging);
            this.gridHKeys.CurrentCellChanged += new System.EventHandler(this.gridHKeys_CurrentCellChanged);
            // 
            // colName
            // 
            this.colName.Adjustment = RalvoTia.modeColumnWidthAdjustment.NORMAL;
            this.colName.Attributes = ((System.UInt64)(0u));
            this.colName.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colName.BaseFont = baseFontInfo1;
            this.colName.EditAttribute = 0;
            this.colName.ExcelHeaderText = "";
            this.colName.Filter = "";
            this.colName.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colName.HeaderImage = null;
            this.colName.HeaderText = "名稱";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.RtsCode = false;
            this.colName.Skip = false;
            this.colName.TxId = "";
            this.colName.TxIdMulti = "";
            this.colName.TxLength = 0;
            this.colName.Visible = false;
            this.colName.Width = 55;
            // 
            // colFuncName
            // 
            this.colFuncName.Adjustment = RalvoTia.modeColumnWidthAdjustment.NORMAL;
            this.colFuncName.Attributes = ((System.UInt64)(0u));
            this.colFuncName.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colFuncName.BaseFont = baseFontInfo2;
            this.colFuncName.EditAttribute = 0;
            this.colFuncName.ExcelHeaderText = "";
            this.colFuncName.Filter = "";
            this.colFuncName.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colFuncName.HeaderImage = null;
            this.colFuncName.HeaderText = "功能";
            this.colFuncName.Name = "colFuncName";
            this.colFuncName.ReadOnly = true;
            this.colFuncName.RtsCode = false;
            this.colFuncName.Skip = false;
            this.colFuncName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFuncName.TxId = "";
            this.colFuncName.TxIdMulti = "";
            this.colFuncName.TxLength = 0;
            this.colFuncName.Width = 168;
            // 
            // colHot
            // 
            this.colHot.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colHot.BaseFont = baseFontInfo3;
            this.colHot.EditAttribute = 0;
            this.colHot.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colHot.HeaderImage = null;
            this.colHot.HeaderText = "熱鍵";
            this.colHot.IsDropDownStyle = false;
            taxComboItem1.code = "112";
            taxComboItem1.image = null;
            taxComboItem1.name = "F1";
            taxComboItem1.tag = null;
            taxComboItem1.type = TorneNex.HTSMember.CODE;
            taxComboItem2.code = "113";
            taxComboItem2.image = null;
            taxComboItem2.name = "F2";
            taxComboItem2.tag = null;
            taxComboItem2.type = TorneNex.HTSMember.CODE;
            taxComboItem3.code = "114";
            taxComboItem3.image = null;
            taxComboItem3.name = "F3";
            taxComboItem3.tag = null;
            taxComboItem3.type = TorneNex.HTSMember.CODE;
            taxComboItem4.code = "115";
            taxComboItem4.image = null;
            taxComboItem4.name = "F4";
            taxComboItem4.tag = null;
            taxComboItem4.type = TorneNex.HTSMember.CODE;
            taxComboItem5.code = "116";
            taxComboItem5.image = null;
            taxComboItem5.name = "F5";
            taxComboItem5.tag = null;
            taxComboItem5.type = TorneNex.HTSMember.CODE;
            taxComboItem6.code = "117";
            taxComboItem6.image = null;
            taxComboItem6.name = "F6";
            taxComboItem6.tag = null;
            taxComboItem6.type = TorneNex.HTSMember.CODE;
            taxComboItem7.code = "118";
            taxComboItem7.image = null;
            taxComboItem7.name = "F7";
            taxComboItem7.tag = null;
            taxComboItem7.type = TorneNex.HTSMember.CODE;
            taxComboItem8.code = "119";
            taxComboItem8.image = null;
            taxComboItem8.name = "F8";
            taxComboItem8.tag = null;
            taxComboItem8.type = TorneNex.HTSMember.CODE;
            taxComboItem9.code = "120";
            taxComboItem9.image = null;
            taxComboItem9.name = "F9";
            taxComboItem9.tag = null;
            taxComboItem9.type = TorneNex.HTSMember.CODE;
            taxComboItem10.code = "121";
            taxComboItem10.image = null;
            taxComboItem10.name = "F10";
            taxComboItem10.tag = null;
            taxComboItem10.type = TorneNex.HTSMember.CODE;
            taxComboItem11.code = "122";
            taxComboItem11.image = null;
            taxComboItem11.name = "F11";
            taxComboItem11.tag = null;
            taxComboItem11.type = TorneNex.HTSMember.CODE;
            taxComboItem12.code = "123";
            taxComboItem12.image = null;
            taxComboItem12.name = "F12";
            taxComboItem12.tag = null;
            taxComboItem12.type = TorneNex.HTSMember.CODE;
            taxComboItem13.code = "192";
            taxComboItem13.image = null;
            taxComboItem13.name = "~";
            taxComboItem13.tag = null;
            taxComboItem13.type = TorneNex.HTSMember.CODE;
            this.colHot.Items.Add(taxComboItem1);
            this.colHot.Items.Add(taxComboItem2);
            this.colHot.Items.Add(taxComboItem3);
            this.colHot.Items.Add(taxComboItem4);
            this.colHot.Items.Add(taxComboItem5);
            this.colHot.Items.Add(taxComboItem6);
            this.colHot.Items.Add(taxComboItem7);
            this.colHot.Items.Add(taxComboItem8);
            this.colHot.Items.Add(taxComboItem9);
            this.colHot.Items.Add(taxComboItem10);
            this.colHot.Items.Add(taxComboItem11);
            this.colHot.Items.Add(taxComboItem12);
            this.colHot.Items.Add(taxComboItem13);
            this.colHot.Name = "colHot";
            this.colHot.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colHot.Skip = true;
            this.colHot.TxCompareMember = RalvoTia.HTSComboCompMember.CODE;
            this.colHot.TxLength = 0;
            this.colHot.Width = 70;
            this.colHot.WidthEx = 70;
            // 
            // Setting
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(561, 293);
            this.Controls.Add(this.chkSplit);
            this.Controls.Add(this.chkInsuredOrder);
            this.Controls.Add(this.groupSquare);
            this.Controls.Add(this.groupInsuredOrder);
            this.Controls.Add(this.groupSplit);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupHotKey);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Setting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "設定";
            this.groupInsuredOrder.ResumeLayout(false);
            this.groupInsuredOrder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udInsuredOrderS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udInsuredOrderB)).EndInit();
            this.groupSplit.ResumeLayout(false);
            this.groupSplit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udSplit)).EndInit();
            this.groupSquare.ResumeLayout(false);
            this.groupHotKey.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHKeys)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
