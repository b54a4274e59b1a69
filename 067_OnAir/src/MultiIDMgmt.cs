/*
 * A dialog for adding and removing extra login IDs, each holding a set of accounts, listed one per
 * row in gridID. On load it fills the grid from the owner's account grid. Adding an ID runs two
 * requests in turn through the owner screen. The form hooks Own.onMakeTxReqs and Own.onOubUpdate,
 * sets Own.TxStep and calls TxSend, and the owner calls back first to build the request text and
 * then to hand over the reply buffer; TxStep routes both callbacks. OK copies every row's IDSet
 * into Collection, and closing the form detaches both handlers.
 */
using System;
using System.Drawing;
using System.Security.Cryptography;
using System.Text;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;
using TorneNex;
using RalvoTia;
using System.ComponentModel;
using System.Collections.Generic;

namespace TS080900
{
    public class MultiIDMgmt : Form
    {
        private IContainer components;

        /// <summary>
        /// Eye images for btnMask, loaded from the owner's home folder in the constructor; closed
        /// eyes mean the password is hidden.
        /// </summary>
        private readonly Image OpenEyes;

        private readonly Image CloseEyes;

        /// <summary>
        /// Owner screen that sends requests, raises the two callbacks, and supplies the user ID, ID
        /// masking, certificate data and logging.
        /// </summary>
        private readonly AxScreen Own;

        /// <summary>
        /// Grid whose rows carry AcnoInfo tags; it is read only once, on load.
        /// </summary>
        private readonly TAxGrid ParAccGrid;

        private Label labID;

        private TextBox textID;

        private TextBox textPass;

        private Label labPass;

        private TAxButton btnMask;

        private TAxButton btnAdd;

        private TAxGrid gridID;

        private TAxButton btnDel;

        private TAxButton btnOK;

        private TAxPanel panelID;

        private TAxGridExCheckBoxColumn colCheck;

        private TAxGridTextBoxColumn colIDMask;

        private TAxGridTextBoxColumn colName;

        private Label labMsg;

        /// <summary>
        /// Lowercase hex MD5 of the password. It is set while the second request is built, and
        /// every AcnoInfo parsed from that request's reply stores it as Password.
        /// </summary>
        private string MD5Text = string.Empty;

        /// <summary>
        /// Rebuilt only by btnOK_Click, one entry per grid row in row order; an entry is null when
        /// that row's Tag is not an IDSet.
        /// </summary>
        internal List<IDSet> Collection { get; } = new List<IDSet>();

        public MultiIDMgmt(AxScreen owner, TAxGrid parGrid)
        {
            InitializeComponent();
            Own = owner;
            ParAccGrid = parGrid;
            CloseEyes = TAxUtility.StreamTSImage(Own.GetHome, "CLOSE_EYES.PNG");
            OpenEyes = TAxUtility.StreamTSImage(Own.GetHome, "OPEN_EYES.PNG");
            // The matching unsubscriptions are in MultiIDMgmt_FormClosed.
            Own.onMakeTxReqs += DlgMakeTxReqs;
            Own.onOubUpdate += DlgOubUpdate;
        }

        /// <summary>
        /// Groups the parent grid's accounts by ID, one grid row per ID, and skips accounts that
        /// belong to the logged-in user. Example: accounts A1 and A2 under ID X and B1 under ID Y,
        /// with user Z, give two rows, X holding two accounts. The masked ID and name cells show
        /// the last account added.
        /// </summary>
        private void LoadMultiUID()
        {
            if (Own != null && ParAccGrid != null)
            {
                string getUserID = Own.GetUserID;
                foreach (DataGridViewRow row in ParAccGrid.Rows)
                {
                    AcnoInfo acnoInfo = row.Tag as AcnoInfo;
                    if (acnoInfo != null && !acnoInfo.ID.Equals(getUserID))
                    {
                        DataGridViewRow getIDRow = TryGetIDRow(acnoInfo.ID);
                        if (getIDRow != null && getIDRow.Tag is IDSet idset)
                        {
                            // Setting the ID on a freshly created IDSet is what lets TryGetIDRow
                            // find this row for the next account with the same ID.
                            idset.ID = acnoInfo.ID;
                            idset.Add(acnoInfo);
                            getIDRow.Cells[colIDMask.Name].Value = Own.MaskID(idset.ID);
                            getIDRow.Cells[colName.Name].Value = acnoInfo.Name;
                        }
                    }
                }
            }
            gridID.AutoFit();
        }

        /// <summary>
        /// Returns the row whose IDSet has this ID, searching in row order. Otherwise it appends a
        /// row tagged with a new, empty IDSet, leaving the ID for the caller to set. It returns
        /// null when NewSpecRow gives a negative index.
        /// </summary>
        private DataGridViewRow TryGetIDRow(string ID)
        {
            foreach (DataGridViewRow row in gridID.Rows)
            {
                if (row.Tag is IDSet idset && idset.ID.Equals(ID))
                {
                    return row;
                }
            }
            int num = gridID.NewSpecRow(gridID.RowCount);
            if (num >= 0)
            {
                DataGridViewRow dataGridViewRow = gridID.Rows[num];
                if (dataGridViewRow != null)
                {
                    dataGridViewRow.Tag = new IDSet();
                    return dataGridViewRow;
                }
            }
            return null;
        }

        private void NewMultiAcc()
        {
            // Only the first step is sent here; its reply handler decides whether the second step
            // follows.
            if (Verify())
            {
                Own.TxStep = ReqStep.Vlhoaccv;
                Own.TxSend();
            }
        }

        /// <summary>
        /// Checks run in this order: ID present, password present, then ID not already in the grid.
        /// The duplicate test is an exact string match, and textID upper-cases what is typed. Each
        /// failure shows a message and focuses the offending box.
        /// </summary>
        private bool Verify()
        {
            if (string.IsNullOrEmpty(textID.Text))
            {
                MessageBox.Show(this, "請輸入身分證字號！", "新增帳號", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                textID.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(textPass.Text))
            {
                MessageBox.Show(this, "請輸入網路登入密碼！", "新增帳號", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                textPass.Focus();
                return false;
            }
            foreach (DataGridViewRow row in gridID.Rows)
            {
                if (row.Tag is IDSet idset && textID.Text.Equals(idset.ID))
                {
                    MessageBox.Show(this, "此身分證字號已經加入！", "新增帳號", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    textID.Focus();
                    return false;
                }
            }
            return true;
        }

        private void VlhoaccvUpdate(IntPtr oub, int len)
        {
            // TxStep is cleared before parsing, so DlgOubUpdate ignores any later reply until a
            // new step is set.
            Own.TxStep = ReqStep.None;
            // The buffer must be longer than 125 bytes and still hold at least 104 after skipping
            // them. Example: len 229 leaves 104 and passes. A shorter reply ends silently, with no
            // message.
            if (!(oub == IntPtr.Zero) && len > 125)
            {
                oub += 125;
                len -= 125;
                if (len >= 104)
                {
                    char[] anyOf = { ' ', '\t', '\n', '\0' };
                    // The 7-byte field at offset 20 must be blank after trimming spaces, tabs,
                    // newlines and NULs. Only then is the second request sent; otherwise an error
                    // is shown.
                    if (string.IsNullOrEmpty(Marshal.PtrToStringAnsi(oub + 20, 7).TrimEnd(anyOf)))
                    {
                        Own.TxStep = ReqStep.Vlhomaqt;
                        Own.TxSend();
                    }
                    else
                    {
                        MessageBox.Show(this, "綜合帳號不可加入多帳號！", "新增帳號", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        textID.Focus();
                    }
                }
            }
        }

        private void VlhomaqtUpdate(IntPtr oub, int len)
        {
            Own.TxStep = ReqStep.None;
            // Reply layout: a 4-byte code and an 80-byte message, then a 24-byte block, then
            // 53-byte records.
            if (oub == IntPtr.Zero || len < 84)
            {
                return;
            }
            char[] anyOf = { ' ', '\t', '\n', '\0' };
            string ecode = Marshal.PtrToStringAnsi(oub, 4).TrimEnd(anyOf);
            string emsg = Marshal.PtrToStringAnsi(oub + 4, 80).TrimEnd(anyOf);
            if (!VlhomaqtVerify(ecode, emsg, textID.Text))
            {
                return;
            }
            oub += 84;
            len -= 84;
            if (len <= 24)
            {
                return;
            }
            string value = Marshal.PtrToStringAnsi(oub, 16).TrimEnd(anyOf);
            // A non-blank flag here stops the add: it logs, opens the TS080400 view with the ID,
            // and shows a hint in labMsg without creating a grid row.
            string value2 = Marshal.PtrToStringAnsi(oub + 17, 1).TrimEnd(anyOf);
            string value3 = Marshal.PtrToStringAnsi(oub + 19, 1).TrimEnd(anyOf);
            if (!string.IsNullOrEmpty(value2))
            {
                Own.TraceLog($"新增帳號{textID.Text}為首登帳號");
                MessageBox.Show(this, "首登必須修改密碼才可加入多帳號", "新增帳號", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Own.CreateView(userWHtype.ww, "TS080400", $"/t/s/p5/dmapname\t{textID.Text}\n");
                labMsg.Text = "首登請先修改密碼!";
                return;
            }
            int num = 0;
            DataGridViewRow dataGridViewRow = null;
            IDSet idset = null;
            try
            {
                // The record count comes from 4 characters at offset 20 of the 24-byte block. If
                // parsing throws, the empty catch leaves num at 0 and the method returns. A row is
                // fetched or created only when the count is positive.
                if ((num = Convert.ToInt32(Marshal.PtrToStringAnsi(oub + 20, 4).TrimEnd(anyOf))) > 0 && (dataGridViewRow = TryGetIDRow(textID.Text)) != null)
                {
                    idset = dataGridViewRow.Tag as IDSet;
                }
            }
            catch
            {
            }
            if (num <= 0 || dataGridViewRow == null || idset == null)
            {
                return;
            }
            idset.ID = textID.Text;
            string value4 = string.Empty;
            string value5 = string.Empty;
            int num2 = 0;
            oub += 24;
            len -= 24;
            // Stops after num records or when len reaches 0 or below. Example: num 2 and len 130
            // after the header give two passes, 130 → 24 (after subtracting 24) → 77 → 24 is
            // wrong; rather len 106 after the block gives 106 → 53 → 0. The masked ID and name
            // cells are written from the first record only.
            for (; num2 < num && len > 0; len -= 53)
            {
                if (string.IsNullOrEmpty(value4))
                {
                    value4 = Own.MaskID(idset.ID);
                    dataGridViewRow.Cells[colIDMask.Name].Value = value4;
                }
                if (string.IsNullOrEmpty(value5))
                {
                    value5 = Marshal.PtrToStringAnsi(oub + 29, 24).TrimEnd(anyOf);
                    dataGridViewRow.Cells[colName.Name].Value = value5;
                }
                AcnoInfo acnoInfo = new AcnoInfo
                {
                    ID = idset.ID,
                    Name = value5,
                    Password = MD5Text,
                    Main = false,
                    Mkt = Marshal.PtrToStringAnsi(oub, 1).TrimEnd(anyOf),
                    AccName = Marshal.PtrToStringAnsi(oub + 29, 24).TrimEnd(anyOf),
                    Status = "1",
                    CerType = value3
                };
                // The 12 characters at offset 17 are split on '-'. Example: "1234-567890" gives
                // BhNo "1234" and Acc "567890"; without a dash, both stay unset.
                string[] array = (Marshal.PtrToStringAnsi(oub + 17, 12).TrimEnd(anyOf)).Split('-');
                if (array != null && array.Count() >= 2)
                {
                    acnoInfo.BhNo = array[0];
                    acnoInfo.Acc = array[1];
                }
                idset.Add(acnoInfo);
                Own.TraceLog($"新增身分ID{acnoInfo.ID}帳號{acnoInfo.Acc}市場別{acnoInfo.Mkt}");
                num2++;
                oub += 53;
            }
            gridID.AutoFit();
            // OK becomes available after any successful add.
            btnOK.Enabled = true;
        }

        /// <summary>
        /// Only code "0000" counts as success. Code "0009" asks whether to open a link read from
        /// tab\link.ini, and any failure while opening it is swallowed. Other codes show the
        /// message text. Every failure logs, puts the message in labMsg, focuses textID and returns
        /// false.
        /// </summary>
        private bool VlhomaqtVerify(string ecode, string emsg, string ID)
        {
            if ("0000".Equals(ecode))
            {
                labMsg.Text = "新增成功!";
                return true;
            }
            Own.TraceLog($"新增帳號{ID}錯誤代碼:{ecode}訊息:{emsg}");
            if ("0009".Equals(ecode))
            {
                string text = $"身分證字號: {Own.MaskID(ID)}\r\n{emsg}\r\n\r\n是否進入憑證中心?";
                if (MessageBox.Show(this, text, "新增帳號", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                {
                    try
                    {
                        IniFile iniFile = new IniFile(Own.GetHome + "\\tab\\link.ini");
                        Process.Start(iniFile.getKeyValue("LINKINFOMATION", "CA_CENTER", "https://ca-center.example/RAWEB/index.jsp"));
                        iniFile.Dispose();
                    }
                    catch
                    {
                    }
                }
            }
            else
            {
                MessageBox.Show(this, emsg, "新增帳號", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            labMsg.Text = emsg;
            textID.Focus();
            return false;
        }

        /// <summary>
        /// Returns true after writing TxReqs for the current step. It returns false for any other
        /// step, when CertificateInformation fails, or when an exception is thrown.
        /// </summary>
        private bool DlgMakeTxReqs(ref string TxReqs)
        {
            if (Own.TxStep == ReqStep.Vlhoaccv)
            {
                TxReqs = $"vlhoaccvU{textID.Text.ToTxString(12, Encoding.Default)}";
                return true;
            }
            if (Own.TxStep == ReqStep.Vlhomaqt)
            {
                try
                {
                    if (!Own.CertificateInformation(textID.Text, out string moddate, out string edate))
                    {
                        return false;
                    }
                    MD5 mD = MD5.Create();
                    // The hash is computed here, before the reply arrives, so VlhomaqtUpdate can
                    // copy it into each parsed account.
                    MD5Text = BitConverter.ToString(mD.ComputeHash(Encoding.UTF8.GetBytes(textPass.Text))).Replace("-", "").ToLower();
                    // Fields are fixed widths passed to ToTxString: ID 12, hash 40, then the two
                    // certificate dates at 8 each.
                    TxReqs = string.Format("vlhomaqt0{0}{1}2        {2}{3}", textID.Text.ToTxString(12, Encoding.Default), MD5Text.ToTxString(40, Encoding.Default), moddate.ToTxString(8, Encoding.Default), edate.ToTxString(8, Encoding.Default));
                    return true;
                }
                catch
                {
                }
            }
            return false;
        }

        private void DlgOubUpdate(IntPtr oub, int len)
        {
            // Any other TxStep is ignored, so replies to other requests on the owner are not
            // parsed here.
            if (Own.TxStep == ReqStep.Vlhoaccv)
            {
                VlhoaccvUpdate(oub, len);
            }
            else if (Own.TxStep == ReqStep.Vlhomaqt)
            {
                VlhomaqtUpdate(oub, len);
            }
        }

        private void MultiIDMgmt_Load(object sender, EventArgs e)
        {
            btnMask.Image = CloseEyes;
            gridID.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            LoadMultiUID();
        }

        private void btnMask_Click(object sender, EventArgs e)
        {
            // Flips masking and matches the icon: closed eyes while the password is hidden.
            textPass.UseSystemPasswordChar = !textPass.UseSystemPasswordChar;
            textPass.Focus();
            btnMask.Image = (textPass.UseSystemPasswordChar ? CloseEyes : OpenEyes);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Cleared first so repeated clicks do not duplicate entries. btnOK carries
            // DialogResult.OK, which closes a modally shown dialog after this handler runs.
            Collection.Clear();
            foreach (DataGridViewRow row in gridID.Rows)
            {
                Collection.Add(row.Tag as IDSet);
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // i advances only when a row is kept. The loop relies on DisposeRow removing row i so
            // the next row moves into its place. Example: rows [a✓, b✓, c] remove a, then b, then
            // keep c.
            int i = 0;
            while (i < gridID.RowCount)
            {
                TAxGridExCheckBoxCell taxGridExCheckBoxCell = (gridID.Rows[i].Cells[colCheck.Name] as TAxGridExCheckBoxCell);
                if (taxGridExCheckBoxCell != null && taxGridExCheckBoxCell.Check == CheckFlagEx.Success)
                {
                    gridID.DisposeRow(i);
                    btnOK.Enabled = true;
                }
                else
                {
                    i++;
                }
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            NewMultiAcc();
        }

        private void MultiIDMgmt_FormClosed(object sender, FormClosedEventArgs e)
        {
            Own.onMakeTxReqs -= DlgMakeTxReqs;
            Own.onOubUpdate -= DlgOubUpdate;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout upper-cases textID and blocks the IME on both text boxes. It starts with the
        /// password masked and OK disabled but set as the AcceptButton. The grid does not let the
        /// user add or delete rows.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo2 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo3 = new HTSZoomBase.BaseFontInfo();
            labID = new System.Windows.Forms.Label();
            textID = new System.Windows.Forms.TextBox();
            textPass = new System.Windows.Forms.TextBox();
            labPass = new System.Windows.Forms.Label();
            btnMask = new RalvoTia.TAxButton();
            btnAdd = new RalvoTia.TAxButton();
            gridID = new RalvoTia.TAxGrid();
            colCheck = new RalvoTia.TAxGridExCheckBoxColumn();
            colIDMask = new RalvoTia.TAxGridTextBoxColumn();
            colName = new RalvoTia.TAxGridTextBoxColumn();
            btnOK = new RalvoTia.TAxButton();
            btnDel = new RalvoTia.TAxButton();
            panelID = new TorneNex.TAxPanel();
            labMsg = new System.Windows.Forms.Label();
            gridID.BeginInit();
            panelID.SuspendLayout();
            SuspendLayout();
            labID.AutoSize = true;
            labID.Location = new System.Drawing.Point(0, 2);
            labID.Margin = new System.Windows.Forms.Padding(0);
            labID.Name = "labID";
            labID.Size = new System.Drawing.Size(84, 19);
            labID.TabIndex = 0;
            labID.Text = "身份證字號";
            textID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            textID.Font = new System.Drawing.Font("Verdana", 9.75f);
            textID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            textID.Location = new System.Drawing.Point(84, 0);
            textID.Margin = new System.Windows.Forms.Padding(0);
            textID.Name = "textID";
            textID.Size = new System.Drawing.Size(140, 23);
            textID.TabIndex = 1;
            textPass.Font = new System.Drawing.Font("Verdana", 9.75f);
            textPass.ImeMode = System.Windows.Forms.ImeMode.Disable;
            textPass.Location = new System.Drawing.Point(327, 0);
            textPass.Margin = new System.Windows.Forms.Padding(0);
            textPass.Name = "textPass";
            textPass.Size = new System.Drawing.Size(140, 23);
            textPass.TabIndex = 3;
            textPass.UseSystemPasswordChar = true;
            labPass.AutoSize = true;
            labPass.Location = new System.Drawing.Point(228, 2);
            labPass.Margin = new System.Windows.Forms.Padding(0);
            labPass.Name = "labPass";
            labPass.Size = new System.Drawing.Size(99, 19);
            labPass.TabIndex = 2;
            labPass.Text = "網路登入密碼";
            btnMask.AutoEllipsisEx = false;
            btnMask.AutoZoom = false;
            btnMask.Cursor = System.Windows.Forms.Cursors.Hand;
            btnMask.CustomBackgroundColor = false;
            btnMask.FocusedWithoutFrame = true;
            btnMask.Location = new System.Drawing.Point(466, 0);
            btnMask.Margin = new System.Windows.Forms.Padding(0);
            btnMask.Name = "btnMask";
            btnMask.SelectedBackColor = System.Drawing.Color.FromArgb(242, 189, 97);
            btnMask.SelectedEx = false;
            btnMask.Size = new System.Drawing.Size(23, 23);
            btnMask.TabIndex = 4;
            btnMask.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            btnMask.ToolTipText = "";
            btnMask.UseVisualStyleBackColor = true;
            btnMask.Click += new System.EventHandler(btnMask_Click);
            btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnAdd.AutoEllipsisEx = false;
            btnAdd.AutoZoom = false;
            btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            btnAdd.CustomBackgroundColor = false;
            btnAdd.FocusedWithoutFrame = true;
            btnAdd.Location = new System.Drawing.Point(490, 0);
            btnAdd.Margin = new System.Windows.Forms.Padding(0);
            btnAdd.Name = "btnAdd";
            btnAdd.SelectedBackColor = System.Drawing.Color.FromArgb(242, 189, 97);
            btnAdd.SelectedEx = false;
            btnAdd.Size = new System.Drawing.Size(70, 23);
            btnAdd.TabIndex = 5;
            btnAdd.Text = "新增";
            btnAdd.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleLeft;
            btnAdd.ToolTipText = "";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += new System.EventHandler(btnAdd_Click);
            gridID.AllowUserToAddRows = false;
            gridID.AllowUserToDeleteRows = false;
            gridID.AllowUserToOrderColumns = true;
            gridID.AllowUserToResizeRows = false;
            dataGridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            gridID.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
            gridID.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            gridID.AutoZoom = true;
            gridID.BackColorIndex = TorneNex.HTSColorIndex.EvenRowColor;
            gridID.BackgroundColor = System.Drawing.Color.FromArgb(0, 0, 0);
            gridID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            gridID.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            gridID.CellPaddingSize = new System.Drawing.SizeF(8f, 0f);
            gridID.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(0, 0, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            gridID.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            gridID.ColumnHeadersHeight = 24;
            gridID.Columns.AddRange(colCheck, colIDMask, colName);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(0, 0, 128);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            gridID.DefaultCellStyle = dataGridViewCellStyle3;
            gridID.DisplayCellSize = 50;
            gridID.EnableHeadersVisualStyles = false;
            gridID.EvenRowBackColorIndex = TorneNex.HTSColorIndex.TWD;
            gridID.FieldSettingExtName = "";
            gridID.FillColumnsSize = true;
            gridID.Font = new System.Drawing.Font("微軟正黑體", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            gridID.GridColor = System.Drawing.Color.FromArgb(102, 102, 102);
            gridID.HeadBackColorIndex = TorneNex.HTSColorIndex.AltCBoxItems;
            gridID.HeadForeColorIndex = TorneNex.HTSColorIndex.YellowU;
            gridID.KeepPrevPage = false;
            gridID.Location = new System.Drawing.Point(0, 24);
            gridID.Margin = new System.Windows.Forms.Padding(0);
            gridID.MaxRows = 100;
            gridID.MergeHeader.RowCount = 1;
            gridID.MultiSelect = false;
            gridID.Name = "gridID";
            gridID.OddRowBackColorIndex = TorneNex.HTSColorIndex.LteZZ;
            gridID.PageScroll = false;
            gridID.PageUpReSend = true;
            gridID.RowHeadersVisible = false;
            gridID.RowTemplate.Height = 24;
            gridID.RtsShowyMode = TorneNex.HTSRtsShowyMode.Neutral;
            gridID.RtsSymbolCode = "";
            gridID.RtsUpdateMode = RalvoTia.HTSRtsMode.LastPage;
            gridID.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            gridID.SelectionStyle = TorneNex.HTSSelectionStyle.Blue;
            gridID.Size = new System.Drawing.Size(560, 238);
            gridID.SortColName = "";
            gridID.SortDir = 0;
            gridID.TabIndex = 6;
            gridID.TxId = "";
            gridID.TxIOSeqNo = 0;
            gridID.TxMode = TorneNex.HTSTxMode.List;
            gridID.VisibleRows = 30;
            colCheck.BackColorIndex = TorneNex.HTSColorIndex.Neutral;
            colCheck.BaseFont = baseFontInfo;
            colCheck.Check = RalvoTia.CheckFlagEx.Fail;
            colCheck.EditAttribute = RalvoTia.HTSEditAttribute.Normal;
            colCheck.ForeColorIndex = TorneNex.HTSColorIndex.Neutral;
            colCheck.HeaderImage = null;
            colCheck.HeaderText = "";
            colCheck.Name = "colCheck";
            colCheck.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            colCheck.Skip = true;
            colCheck.TxCheckedValue = "Y";
            colCheck.TxLength = 0;
            colCheck.Width = 20;
            colCheck.WidthEx = 20;
            colIDMask.Adjustment = RalvoTia.modeColumnWidthAdjustment.Left;
            colIDMask.Attributes = 0ul;
            colIDMask.BackColorIndex = TorneNex.HTSColorIndex.Neutral;
            colIDMask.BaseFont = baseFontInfo2;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            colIDMask.DefaultCellStyle = dataGridViewCellStyle4;
            colIDMask.EditAttribute = RalvoTia.HTSEditAttribute.Normal;
            colIDMask.ExcelHeaderText = "";
            colIDMask.Filter = "";
            colIDMask.ForeColorIndex = TorneNex.HTSColorIndex.Neutral;
            colIDMask.HeaderImage = null;
            colIDMask.HeaderText = "身分證號";
            colIDMask.Name = "colIDMask";
            colIDMask.ReadOnly = true;
            colIDMask.RtsCode = false;
            colIDMask.Skip = false;
            colIDMask.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colIDMask.TxId = "";
            colIDMask.TxIdMulti = "";
            colIDMask.TxLength = 0;
            colIDMask.Width = 284;
            colName.Adjustment = RalvoTia.modeColumnWidthAdjustment.Left;
            colName.Attributes = 0ul;
            colName.BackColorIndex = TorneNex.HTSColorIndex.Neutral;
            colName.BaseFont = baseFontInfo3;
            colName.EditAttribute = RalvoTia.HTSEditAttribute.Normal;
            colName.ExcelHeaderText = "";
            colName.Filter = "";
            colName.ForeColorIndex = TorneNex.HTSColorIndex.Neutral;
            colName.HeaderImage = null;
            colName.HeaderText = "姓名";
            colName.Name = "colName";
            colName.ReadOnly = true;
            colName.RtsCode = false;
            colName.Skip = false;
            colName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colName.TxId = "";
            colName.TxIdMulti = "";
            colName.TxLength = 0;
            colName.Width = 252;
            btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnOK.AutoEllipsisEx = false;
            btnOK.AutoZoom = false;
            btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            btnOK.CustomBackgroundColor = false;
            btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnOK.Enabled = false;
            btnOK.FocusedWithoutFrame = true;
            btnOK.Location = new System.Drawing.Point(484, 267);
            btnOK.Margin = new System.Windows.Forms.Padding(0);
            btnOK.Name = "btnOK";
            btnOK.SelectedBackColor = System.Drawing.Color.FromArgb(242, 189, 97);
            btnOK.SelectedEx = false;
            btnOK.Size = new System.Drawing.Size(76, 23);
            btnOK.TabIndex = 7;
            btnOK.Text = "確定修改";
            btnOK.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleLeft;
            btnOK.ToolTipText = "";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new System.EventHandler(btnOK_Click);
            btnDel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnDel.AutoEllipsisEx = false;
            btnDel.AutoZoom = false;
            btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            btnDel.CustomBackgroundColor = false;
            btnDel.FocusedWithoutFrame = true;
            btnDel.Location = new System.Drawing.Point(372, 267);
            btnDel.Margin = new System.Windows.Forms.Padding(0);
            btnDel.Name = "btnDel";
            btnDel.SelectedBackColor = System.Drawing.Color.FromArgb(242, 189, 97);
            btnDel.SelectedEx = false;
            btnDel.Size = new System.Drawing.Size(110, 23);
            btnDel.TabIndex = 8;
            btnDel.Text = "移除所有勾選";
            btnDel.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleLeft;
            btnDel.ToolTipText = "";
            btnDel.UseVisualStyleBackColor = true;
            btnDel.Click += new System.EventHandler(btnDel_Click);
            panelID.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            panelID.BackColorIndex = TorneNex.HTSColorIndex.Neutral;
            panelID.Controls.Add(labMsg);
            panelID.Controls.Add(gridID);
            panelID.Controls.Add(textID);
            panelID.Controls.Add(btnDel);
            panelID.Controls.Add(labPass);
            panelID.Controls.Add(labID);
            panelID.Controls.Add(btnOK);
            panelID.Controls.Add(btnAdd);
            panelID.Controls.Add(textPass);
            panelID.Controls.Add(btnMask);
            panelID.ForeColorIndex = TorneNex.HTSColorIndex.Neutral;
            panelID.Location = new System.Drawing.Point(6, 1);
            panelID.Margin = new System.Windows.Forms.Padding(0);
            panelID.Name = "panelID";
            panelID.ProxyProp = 0;
            panelID.RTSUpdateInterval = 50;
            panelID.Size = new System.Drawing.Size(560, 290);
            panelID.SysPalette = true;
            panelID.TabIndex = 9;
            panelID.TxCode = "";
            panelID.TxKey = 0;
            panelID.TxPath = TorneNex.HTSTxPath.ToWW;
            panelID.TxState = 0;
            labMsg.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            labMsg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            labMsg.ForeColor = System.Drawing.Color.Blue;
            labMsg.Location = new System.Drawing.Point(0, 267);
            labMsg.Margin = new System.Windows.Forms.Padding(0);
            labMsg.Name = "labMsg";
            labMsg.Size = new System.Drawing.Size(370, 23);
            labMsg.TabIndex = 9;
            base.AcceptButton = btnOK;
            AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            base.ClientSize = new System.Drawing.Size(572, 296);
            base.Controls.Add(panelID);
            base.Font = new System.Drawing.Font("微軟正黑體", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "MultiIDMgmt";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "新增移除帳號";
            base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(MultiIDMgmt_FormClosed);
            base.Load += new System.EventHandler(MultiIDMgmt_Load);
            gridID.EndInit();
            panelID.ResumeLayout(performLayout: false);
            panelID.PerformLayout();
            ResumeLayout(performLayout: false);
        }
    }
}
