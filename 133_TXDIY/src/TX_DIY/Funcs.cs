/*
 * Runs a modal dialog that lets the user build an ordered list of functions from categories
 * defined in an XML settings document. On load it fills the market and sync lookup tables, creates
 * one tab per KIND node, and lists the permitted ITEM nodes of the chosen tab together with a
 * description and a picture. Adding an item appends a grid row whose Tag holds a new Func.
 * Clicking that row's market or sync cell opens a floating combo limited to the letters kept in
 * hidden columns, and losing focus writes the choice back. OK copies the row Funcs, in grid order,
 * into FuncList.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Drawing;
using System.IO;
using System.ComponentModel;
using TorneNex;
using RalvoTia;

namespace DIYPlus
{
    /// <summary>
    /// Own supplies the home folder and flag values through Pop, and xDoc holds the category and
    /// item definitions; both are set in the constructor and used only after Load.
    /// </summary>
    public class Funcs : Form
    {
        private IContainer components;
        private TAxTabControl tabKind;
        private PictureBox picFunc;
        private DataGridView gridSelFunc;
        private TAxButton btnAdd;
        private TAxButton btnDel;
        private TAxButton btnCancel;
        private TAxButton btnOK;
        private TAxButton btnUp;
        private TAxButton btnDown;
        private TAxComboBox comboSel;
        private Label labDesc;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colMkt;
        private DataGridViewTextBoxColumn colMktCombo;
        private DataGridViewTextBoxColumn colSync;
        private DataGridViewTextBoxColumn colSyncCombo;
        private ListBox lbFunc;
        readonly private DIYMain Own;
        readonly private XmlDocument xDoc;
        /// <summary>
        /// Maps a one-letter option code used in the XML to a combo item whose code is the numeric
        /// SymbMarket value as text; Sync below does the same for modeSymbSync.
        /// </summary>
        readonly private Dictionary<char, TAxComboItem> Mkt = new Dictionary<char, TAxComboItem>();
        readonly private Dictionary<char, TAxComboItem> Sync = new Dictionary<char, TAxComboItem>();
        /// <summary>
        /// Filled only by CollectFunction when OK is clicked; its Func objects are the same
        /// instances held in the grid rows' Tag.
        /// </summary>
        internal List<Func> FuncList { get; } = new List<Func>();

        /// <summary>
        /// Only stores references, because InitializeComponentEx reads Own.GetHome and Own.Pop and
        /// therefore runs later, from the Load handler.
        /// </summary>
        public Funcs(DIYMain own, XmlDocument xdoc)
        {
            InitializeComponent();
            Own = own;
            xDoc = xdoc;
        }

        private void InitializeComponentEx() // 初始化Control相關物件
        {
            btnAdd.Image = TAxUtility.StreamTSImage(Own.GetHome, "MOVE_RIGHT.PNG");
            btnDel.Image = TAxUtility.StreamTSImage(Own.GetHome, "MOVE_LEFT.PNG");
            btnUp.Image = TAxUtility.StreamTSImage(Own.GetHome, "MOVE_UP.PNG");
            btnDown.Image = TAxUtility.StreamTSImage(Own.GetHome, "MOVE_DOWN.PNG");

            // Losing focus is the only trigger that commits a combo choice back to the grid cell.
            comboSel.LostFocus += ComboSel_LostFocus;

            Mkt.Add('S', new TAxComboItem("7", "證券", HTSMember.Invalid));
            Mkt.Add('I', new TAxComboItem("5", "類股", HTSMember.Invalid));
            Mkt.Add('F', new TAxComboItem("3", "期貨", HTSMember.Invalid));
            Mkt.Add('O', new TAxComboItem("4", "選擇權", HTSMember.Invalid));
            // The 'R' entry exists only when the ForeignTrade flag is "Y"; otherwise an 'R' in an
            // item's mkt letters is skipped in the dropdown, and a leading 'R' falls back to code
            // "0".
            if (Own.Pop("ForeignTrade").Equals("Y"))
            {
                Mkt.Add('R', new TAxComboItem("8", "國外期貨", HTSMember.Invalid));
            }
            Mkt.Add('A', new TAxComboItem("11", "全市場", HTSMember.Invalid));
            // 'x' maps to code 0, so MarketName(0) returns "無" from this entry; for example, mkt
            // "xS" starts the function at market 0.
            Mkt.Add('x', new TAxComboItem("0", "無", HTSMember.Invalid));

            Sync.Add('N', new TAxComboItem("2", "不連動", HTSMember.Invalid));
            Sync.Add('I', new TAxComboItem("1", "同畫面內部", HTSMember.Invalid));
            // The fallback value "0" used by AddFunction resolves here, so an empty sync starts as
            // code 0, although the cell then shows "無" because SyncEditor is false.
            Sync.Add('A', new TAxComboItem("0", "各畫面互連", HTSMember.Invalid));
        }

        private void LoadKind() // 載入分類選項卡
        {
            tabKind.RemoveAllPages();
            // A null xDoc or a missing Setting root leaves the tab control empty.
            XmlNode main = xDoc?.SelectSingleNode("Setting");
            if (main == null) return;
            XmlNodeList lst = main.SelectNodes("KIND");
            if (lst == null) return;
            foreach (XmlNode node in lst) // 建立類別分頁
            {
                // A KIND needs both attributes; code is used as an XPath under Setting, and the
                // node it selects becomes the page Tag whose ITEM children fill the list.
                if (TAxUtility.TryGetXmlNodeAttr(node, "name", out string name) && TAxUtility.TryGetXmlNodeAttr(node, "code", out string code))
                {
                    // Categories whose code starts with FOREIGN are hidden unless ForeignTrade is
                    // "Y".
                    if (code.IndexOf("FOREIGN") == 0 && !Own.Pop("ForeignTrade").Equals("Y")) continue;
                    TAxTabPage page = tabKind.AddPage(name);
                    if (page != null) page.Tag = main.SelectSingleNode(code);
                }
            }
            // The first tab's items are loaded directly here, not through the tab selection event
            // handler.
            if (tabKind.Pages.Count > 0) // 選取第一個類別分頁
            {
                tabKind.SelectTabPage(0);
                LoadFunctionItem(0);
            }
        }

        private void LoadFunctionItem(int no) // 載入指定分頁（分類）的功能項目
        {
            // Each reload disposes the previous FuncItems before clearing; the foreach cast
            // assumes the list holds only FuncItem objects.
            foreach (FuncItem it in lbFunc.Items)
                it.Dispose();
            lbFunc.Items.Clear();
            // An out-of-range tab index, or a page without an XmlNode Tag, leaves the list empty.
            if (no < 0 || no >= tabKind.Pages.Count) return;
            TAxTabPage page = tabKind.Pages[no];
            if (page == null) return;
            XmlNode node = page.Tag as XmlNode;
            if (node == null) return;
            XmlNodeList nodeLst = node.SelectNodes("ITEM");
            if (nodeLst == null) return;
            foreach (XmlNode item in nodeLst) // 載入ITEM清單項目
            {
                FuncItem it = LoadFunctionItem(item);
                if (it != null)
                    lbFunc.Items.Add(it);
            }
            // Selecting index 0 raises SelectedIndexChanged, which shows that item's description
            // and picture.
            if (lbFunc.Items.Count > 0)
                lbFunc.SelectedIndex = 0;
            lbFunc.Focus();
        }

        private FuncItem LoadFunctionItem(XmlNode func) // 依據XML載入
        {
            if (func == null) return null;
            // 偵測是否有權限使用此功能
            if (TAxUtility.TryGetXmlNodeAttr(func, "privilege", out string privilege) && !string.IsNullOrWhiteSpace(privilege))
            {
                // 比對欄位內的權限
                if (privilege.Equals("@V"))
                {
                    if (!Own.Pop("PUBLIC_PF").Equals("VST"))
                        return null;
                }
                else if (privilege.Equals("@R"))
                {
                    if (!Own.Pop("ForeignTrade").Equals("Y"))
                        return null;
                }
                else if (!Own.Pop(privilege).Equals("Y"))
                    return null;
            }
            if (!TAxUtility.TryGetXmlNodeAttr(func, "name", out string name) || string.IsNullOrWhiteSpace(name)) return null;
            if (!TAxUtility.TryGetXmlNodeAttr(func, "desc", out string desc) || string.IsNullOrWhiteSpace(desc)) return null;
            if (!TAxUtility.TryGetXmlNodeAttr(func, "dll", out string dll) || string.IsNullOrWhiteSpace(dll)) return null;
            if (!TAxUtility.TryGetXmlNodeAttr(func, "pic", out string pic) || string.IsNullOrWhiteSpace(pic)) return null;
            FuncItem item = new FuncItem { Name = name, Desc = desc, DLL = dll, Pic = pic };
            // 選填部份
            if (TAxUtility.TryGetXmlNodeAttr(func, "mkt", out name)) item.Mkt = name;
            if (TAxUtility.TryGetXmlNodeAttr(func, "sync", out name)) item.Sync = name;
            if (TAxUtility.TryGetXmlNodeAttr(func, "option", out name)) item.Option = name;
            if (TAxUtility.TryGetXmlNodeAttr(func, "bg", out name)) item.Bg = name;
            if (TAxUtility.TryGetXmlNodeAttr(func, "fg", out name)) item.Fg = name;
            return item;
        }

        private void LoadPicture(string pic) // 載入圖片
        {
            // The previous image is disposed first; Image.FromFile keeps its file open until the
            // image is disposed.
            if (picFunc.Image != null)
            {
                picFunc.Image.Dispose();
                picFunc.Image = null;
            }
            // A missing file leaves the picture box empty rather than failing.
            string path = $"{Own.GetHome}\\image\\DIY\\{pic}";
            if (File.Exists(path))
                picFunc.Image = Image.FromFile(path);
        }

        /// <summary>
        /// Every call appends a new row and a new Func, so the same item can be added more than
        /// once.
        /// </summary>
        private void AddFunction(FuncItem it) // 新增功能
        {
            if (it == null) return;
            // Only the first letter picks the initial value: mkt "FO" gives 'F', then "3", then
            // (SymbMarket)3; an empty or unknown letter gives 0.
            int row = gridSelFunc.Rows.Add();
            if (row < 0) return;
            DataGridViewRow dr = gridSelFunc.Rows[row];
            if (dr == null) return;
            // 功能設定（once,沒有save/load)
            Func func = new Func()
            {
                Name = it.Name,
                DLL = it.DLL,
                Mkt = (SymbMarket)StringToInt32(InitializeValue(Mkt, it.Mkt, "0")),
                Sync = (modeSymbSync)StringToInt32(InitializeValue(Sync, it.Sync, "0")),
                Option = it.Option,
                SyncEditor = !string.IsNullOrEmpty(it.Sync)
            };
            // Bg and Fg keep the Func defaults when the names do not parse as HTSColorIndex.
            MakeFunctionColorIndex(func, it.Bg, it.Fg);
            // Grid載入
            dr.Tag = func;
            dr.Cells[colName.Name].Value = func.Name;
            dr.Cells[colMkt.Name].Value = MarketName(func.Mkt);
            // The hidden columns keep the raw letter strings, and BeginModification reads them to
            // decide whether the cell is editable and which options to offer.
            dr.Cells[colMktCombo.Name].Value = it.Mkt;
            // SyncEditor is true whenever the sync attribute is non-empty, even if its first
            // letter is not in Sync.
            dr.Cells[colSync.Name].Value = func.SyncEditor ? SyncName(func.Sync) : "無";
            dr.Cells[colSyncCombo.Name].Value = it.Sync;
            // 設定隱藏欄位色彩顯示
            if (string.IsNullOrEmpty(it.Mkt))
            {
                dr.Cells[colMkt.Name].Style.ForeColor = Color.Gray;
                dr.Cells[colMkt.Name].Style.SelectionForeColor = Color.LightGray;
            }
            if (!func.SyncEditor)
            {
                dr.Cells[colSync.Name].Style.ForeColor = Color.Gray;
                dr.Cells[colSync.Name].Style.SelectionForeColor = Color.LightGray;
            }
        }

        private string InitializeValue(Dictionary<char, TAxComboItem> map, string data, string defval) // 初始化選項
        {
            // Only data[0] is consulted; the remaining letters matter only for the dropdown.
            if (!string.IsNullOrWhiteSpace(data))
            {
                if (map.TryGetValue(data[0], out TAxComboItem item))
                    return item.code;
            }
            return defval;
        }

        private void MakeFunctionColorIndex(Func func, string bg, string fg) // 轉換色彩
        {
            if (!string.IsNullOrEmpty(bg))
            {
                if (Enum.TryParse(bg, out HTSColorIndex color))
                    func.Bg = color;
            }
            if (!string.IsNullOrEmpty(fg))
            {
                if (Enum.TryParse(fg, out HTSColorIndex color))
                    func.Fg = color;
            }
        }

        /// <summary>
        /// Reverse lookup through the dictionary; a value with no entry, such as 8 when 'R' was not
        /// added, shows "無".
        /// </summary>
        private string MarketName(SymbMarket mkt) // 市場別
        {
            foreach (var kv in Mkt)
            {
                if (StringToInt32(kv.Value.code) == (int)mkt)
                    return kv.Value.name;
            }
            return "無";
        }

        private string SyncName(modeSymbSync sync) // 連動名稱
        {
            foreach (var kv in Sync)
            {
                if (StringToInt32(kv.Value.code) == (int)sync)
                    return kv.Value.name;
            }
            // Unmatched sync values fall back to this label, which is also the name of code 0.
            return "各畫面互連";
        }

        /// <summary>
        /// Convert.ToInt32 returns 0 for a null string, and non-numeric text throws and yields
        /// defval.
        /// </summary>
        private int StringToInt32(string value, int defval = 0) // 安全轉型
        {
            try { return Convert.ToInt32(value); }
            catch { return defval; }
        }

        private void DelFunction()
        {
            if (gridSelFunc.CurrentRow != null)
            {
                Func func = gridSelFunc.CurrentRow.Tag as Func;
                // The Func is disposed before its row is removed, since the row Tag is its only
                // reference in this form before OK.
                if (func != null) func.Dispose();
                gridSelFunc.Rows.RemoveAt(gridSelFunc.CurrentRow.Index);
            }
        }

        /// <summary>
        /// Moves the row above down one instead of lifting the current row; rows A,B,C with C
        /// current: B is removed, giving A,C, then inserted at 2, giving A,C,B.
        /// </summary>
        private void MoveUp()
        {
            if (gridSelFunc.CurrentRow != null)
            {
                if (gridSelFunc.CurrentRow.Index > 0)
                {
                    int up = gridSelFunc.CurrentRow.Index - 1;
                    DataGridViewRow r = gridSelFunc.Rows[up];
                    gridSelFunc.Rows.RemoveAt(up);
                    gridSelFunc.Rows.Insert(up + 1, r);
                }
            }
        }
        
        /// <summary>
        /// Mirror of MoveUp: rows A,B,C with A current: B is removed, giving A,C, then inserted at
        /// 0, giving B,A,C.
        /// </summary>
        private void MoveDown()
        {
            if (gridSelFunc.CurrentRow != null)
            {
                if (gridSelFunc.CurrentRow.Index < gridSelFunc.RowCount - 1)
                {
                    int down = gridSelFunc.CurrentRow.Index + 1;
                    DataGridViewRow r = gridSelFunc.Rows[down];
                    gridSelFunc.Rows.RemoveAt(down);
                    gridSelFunc.Rows.Insert(down - 1, r);
                }
            }
        }

        private void CollectFunction() // 收集結果
        {
            // Rebuilt from scratch on each OK, in display order, so the list reflects reordering
            // and deletions.
            FuncList.Clear();
            foreach (DataGridViewRow row in gridSelFunc.Rows)
            {
                Func func = row.Tag as Func;
                if (func != null) FuncList.Add(func);
            }
        }

        /// <summary>
        /// code holds the Func's current numeric value so the combo can preselect it; clicks on any
        /// other column leave data empty and return below.
        /// </summary>
        private void BeginModification(DataGridViewRow row, int col)
        {
            if (row == null) return;
            Func func = row.Tag as Func;
            if (func == null) return;
            string code = string.Empty;
            string data = string.Empty;
            if (col == colMkt.Index)
            {
                code = ((int)func.Mkt).ToString();
                data = row.Cells[colMktCombo.Name].Value as string; // 檢查是否可編輯
                PrepareDropDownContent(Mkt, data);
            }
            else if (col == colSync.Index)
            {
                code = ((int)func.Sync).ToString();
                data = row.Cells[colSyncCombo.Name].Value as string; // 檢查是否可編輯
                PrepareDropDownContent(Sync, data);
            }
            // No dropdown appears when the hidden letters are empty or none of them match the map.
            if (string.IsNullOrEmpty(data) || comboSel.Items.Count <= 0) return;  // 不可編輯
            Rectangle rect = gridSelFunc.GetCellDisplayRectangle(col, row.Index, true);
            // 定位選取欄
            comboSel.SetBounds(gridSelFunc.Left + rect.Left, gridSelFunc.Top + rect.Top, rect.Width, 0, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Width);
            comboSel.Visible = true;
            comboSel.SelectedIndex = comboSel.Find(code);
            // The Tag remembers the target cell so that EndModification knows where to write.
            comboSel.Tag = row.Cells[col];
            comboSel.Focus();
        }

        private void PrepareDropDownContent(Dictionary<char, TAxComboItem> map, string data)
        {
            comboSel.Items.Clear();
            if (!string.IsNullOrWhiteSpace(data))
            {
                foreach (char c in data)
                {
                    if (map.TryGetValue(c, out TAxComboItem item))
                        comboSel.AddItem(item, false);
                }
            }
        }

        /// <summary>
        /// With no selected item, or a cell outside the two editable columns, the combo is only
        /// hidden and nothing changes.
        /// </summary>
        private void EndModification()
        {
            DataGridViewCell cell = comboSel.Tag as DataGridViewCell;
            if (cell != null)
            {
                if (cell.OwningRow != null)  // 儲存選取值
                {
                    Func func = cell.OwningRow.Tag as Func;
                    if (func != null)
                    {
                        TAxComboItem item = comboSel.SelectedItem as TAxComboItem;
                        if (item != null)
                        {
                            if (cell.ColumnIndex == colMkt.Index)
                            {
                                func.Mkt = (SymbMarket)StringToInt32(item.code);
                                cell.Value = MarketName(func.Mkt);
                            }
                            else if (cell.ColumnIndex == colSync.Index)
                            {
                                func.Sync = (modeSymbSync)StringToInt32(item.code);
                                cell.Value = SyncName(func.Sync);
                            }
                        }
                    }
                }
            }
            comboSel.Visible = false;
            comboSel.Tag = null;
        }

        /// <summary>
        /// Disposes the collected Funcs; grid rows still referencing them in Tag are not touched.
        /// </summary>
        public void Clear() // 清除
        {
            foreach (Func f in FuncList) f.Dispose();
            FuncList.Clear();
        }

        private void Funcs_Load(object sender, EventArgs e)
        {
            InitializeComponentEx();
            LoadKind();
        }

        /// <summary>
        /// Reloads the list box for the tab number carried by the event.
        /// </summary>
        private void tabKind_onTabPageBeforeSelected(object sender, MouseClickArgs e)
        {
            LoadFunctionItem(e.SelectNo);
        }

        private void lbFunc_SelectedIndexChanged(object sender, EventArgs e)
        {
            FuncItem func = lbFunc.SelectedItem as FuncItem;
            if (func != null)
            {
                labDesc.Text = func.Desc;
                LoadPicture(func.Pic);
            }
        }

        private void lbFunc_DoubleClick(object sender, EventArgs e)
        {
            FuncItem func = lbFunc.SelectedItem as FuncItem;
            if (func != null) AddFunction(func); // 雙擊也加入
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            FuncItem func = lbFunc.SelectedItem as FuncItem;
            if (func != null) AddFunction(func);
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            DelFunction();
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            MoveUp();
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            MoveDown();
        }

        /// <summary>
        /// btnOK's DialogResult closes the dialog after collection; Cancel leaves FuncList
        /// unchanged.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            CollectFunction();
        }

        private void gridSelFunc_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1 and are ignored; the column check is left to
            // BeginModification.
            if (e.RowIndex >= 0) BeginModification(gridSelFunc.Rows[e.RowIndex], e.ColumnIndex);
        }

        private void ComboSel_LostFocus(object sender, EventArgs e)
        {
            EndModification();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid and all its columns are read-only, so editing happens only
        /// through comboSel, which starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Funcs));
            this.tabKind = new RalvoTia.TAxTabControl();
            this.picFunc = new System.Windows.Forms.PictureBox();
            this.gridSelFunc = new System.Windows.Forms.DataGridView();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMkt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMktCombo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSync = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSyncCombo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAdd = new RalvoTia.TAxButton();
            this.btnDel = new RalvoTia.TAxButton();
            this.btnCancel = new RalvoTia.TAxButton();
            this.btnOK = new RalvoTia.TAxButton();
            this.btnUp = new RalvoTia.TAxButton();
            this.btnDown = new RalvoTia.TAxButton();
            this.comboSel = new RalvoTia.TAxComboBox();
            this.labDesc = new System.Windows.Forms.Label();
            this.lbFunc = new System.Windows.Forms.ListBox();
            ((System.ComponentModel.ISupportInitialize)(this.picFunc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSelFunc)).BeginInit();
            this.SuspendLayout();
            // 
            // tabKind
            // 
            this.tabKind.BackColor = System.Drawing.SystemColors.Control;
            this.tabKind.BackColorIndex = TorneNex.HTSColorIndex.Background;
            this.tabKind.CurrentTabPage = -1;
            this.tabKind.DLLInitialLoad = true;
            this.tabKind.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tabKind.Indent = 0;
            this.tabKind.IndentReverse = 0;
            this.tabKind.Location = new System.Drawing.Point(6, 6);
            this.tabKind.Margin = new System.Windows.Forms.Padding(0);
            this.tabKind.MenuButton = false;
            this.tabKind.Name = "tabKind";
            this.tabKind.SelectInterval = 500;
            this.tabKind.Size = new System.Drawing.Size(741, 18);
            this.tabKind.TabHeight = 0;
            this.tabKind.TabIndex = 13;
            this.tabKind.onTabPageBeforeSelected += new RalvoTia.TAxTabControl.eventTabPageBeforeSelected(this.tabKind_onTabPageBeforeSelected);
            // 
            // picFunc
            // 
            this.picFunc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFunc.Location = new System.Drawing.Point(233, 27);
            this.picFunc.Margin = new System.Windows.Forms.Padding(0);
            this.picFunc.Name = "picFunc";
            this.picFunc.Size = new System.Drawing.Size(199, 256);
            this.picFunc.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFunc.TabIndex = 3;
            this.picFunc.TabStop = false;
            // 
            // gridSelFunc
            // 
            this.gridSelFunc.AllowUserToAddRows = false;
            this.gridSelFunc.AllowUserToDeleteRows = false;
            this.gridSelFunc.AllowUserToResizeRows = false;
            this.gridSelFunc.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridSelFunc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridSelFunc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridSelFunc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colMkt,
            this.colMktCombo,
            this.colSync,
            this.colSyncCombo});
            this.gridSelFunc.Location = new System.Drawing.Point(454, 27);
            this.gridSelFunc.Margin = new System.Windows.Forms.Padding(0);
            this.gridSelFunc.MultiSelect = false;
            this.gridSelFunc.Name = "gridSelFunc";
            this.gridSelFunc.ReadOnly = true;
            this.gridSelFunc.RowHeadersVisible = false;
            this.gridSelFunc.RowTemplate.Height = 24;
            this.gridSelFunc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gridSelFunc.Size = new System.Drawing.Size(293, 384);
            this.gridSelFunc.TabIndex = 4;
            this.gridSelFunc.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridSelFunc_CellClick);
            // 
            // colName
            // 
            this.colName.HeaderText = "名稱";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colName.Width = 118;
            // 
            // colMkt
            // 
            this.colMkt.HeaderText = "市場別";
            this.colMkt.Name = "colMkt";
            this.colMkt.ReadOnly = true;
            this.colMkt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMkt.Width = 76;
            // 
            // colMktCombo
            // 
            this.colMktCombo.HeaderText = "市場選項";
            this.colMktCombo.Name = "colMktCombo";
            this.colMktCombo.ReadOnly = true;
            this.colMktCombo.Visible = false;
            // 
            // colSync
            // 
            this.colSync.HeaderText = "被連動模式";
            this.colSync.Name = "colSync";
            this.colSync.ReadOnly = true;
            this.colSync.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSync.Width = 96;
            // 
            // colSyncCombo
            // 
            this.colSyncCombo.HeaderText = "連動選項";
            this.colSyncCombo.Name = "colSyncCombo";
            this.colSyncCombo.ReadOnly = true;
            this.colSyncCombo.Visible = false;
            // 
            // btnAdd
            // 
            this.btnAdd.AutoEllipsisEx = false;
            this.btnAdd.AutoZoom = false;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.CustomBackgroundColor = false;
            this.btnAdd.FocusedWithoutFrame = true;
            this.btnAdd.Location = new System.Drawing.Point(433, 27);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnAdd.SelectedEx = false;
            this.btnAdd.Size = new System.Drawing.Size(20, 40);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnAdd.ToolTipText = "加入";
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
            this.btnDel.Location = new System.Drawing.Point(433, 68);
            this.btnDel.Margin = new System.Windows.Forms.Padding(0);
            this.btnDel.Name = "btnDel";
            this.btnDel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnDel.SelectedEx = false;
            this.btnDel.Size = new System.Drawing.Size(20, 40);
            this.btnDel.TabIndex = 6;
            this.btnDel.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnDel.ToolTipText = "移除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoEllipsisEx = false;
            this.btnCancel.AutoZoom = false;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.CustomBackgroundColor = false;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FocusedWithoutFrame = true;
            this.btnCancel.Location = new System.Drawing.Point(647, 419);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnCancel.SelectedEx = false;
            this.btnCancel.Size = new System.Drawing.Size(100, 24);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextAlignEx = RalvoTia.AxButtonTextAlignment.Left;
            this.btnCancel.ToolTipText = "";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.AutoEllipsisEx = false;
            this.btnOK.AutoZoom = false;
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.CustomBackgroundColor = false;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.FocusedWithoutFrame = true;
            this.btnOK.Location = new System.Drawing.Point(544, 419);
            this.btnOK.Margin = new System.Windows.Forms.Padding(0);
            this.btnOK.Name = "btnOK";
            this.btnOK.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnOK.SelectedEx = false;
            this.btnOK.Size = new System.Drawing.Size(100, 24);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "確定";
            this.btnOK.TextAlignEx = RalvoTia.AxButtonTextAlignment.Left;
            this.btnOK.ToolTipText = "";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnUp
            // 
            this.btnUp.AutoEllipsisEx = false;
            this.btnUp.AutoZoom = false;
            this.btnUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUp.CustomBackgroundColor = false;
            this.btnUp.FocusedWithoutFrame = true;
            this.btnUp.Location = new System.Drawing.Point(433, 330);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.Name = "btnUp";
            this.btnUp.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnUp.SelectedEx = false;
            this.btnUp.Size = new System.Drawing.Size(20, 40);
            this.btnUp.TabIndex = 9;
            this.btnUp.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnUp.ToolTipText = "上移";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.AutoEllipsisEx = false;
            this.btnDown.AutoZoom = false;
            this.btnDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDown.CustomBackgroundColor = false;
            this.btnDown.FocusedWithoutFrame = true;
            this.btnDown.Location = new System.Drawing.Point(433, 371);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.Name = "btnDown";
            this.btnDown.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnDown.SelectedEx = false;
            this.btnDown.Size = new System.Drawing.Size(20, 40);
            this.btnDown.TabIndex = 10;
            this.btnDown.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnDown.ToolTipText = "下移";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // comboSel
            // 
            this.comboSel.Attributes = ((ulong)(0ul));
            this.comboSel.AutoTrigger = false;
            this.comboSel.AutoZoom = false;
            this.comboSel.BackColorIndex = TorneNex.HTSColorIndex.Background;
            this.comboSel.CustomBackgroundColor = false;
            this.comboSel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboSel.DropDownHeight = 194;
            this.comboSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSel.ForeColorIndex = TorneNex.HTSColorIndex.Background;
            this.comboSel.FormattingEnabled = true;
            this.comboSel.IntegralHeight = false;
            this.comboSel.ItemHeight = 19;
            this.comboSel.Location = new System.Drawing.Point(454, 419);
            this.comboSel.Margin = new System.Windows.Forms.Padding(0);
            this.comboSel.Name = "comboSel";
            this.comboSel.Size = new System.Drawing.Size(65, 25);
            this.comboSel.Skip = false;
            this.comboSel.TabIndex = 11;
            this.comboSel.ToUpper = true;
            this.comboSel.TxId = "";
            this.comboSel.TxIOSeqNo = 0;
            this.comboSel.TxLength = 0;
            this.comboSel.TxMode = TorneNex.HTSTxMode.CommID;
            this.comboSel.Visible = false;
            // 
            // labDesc
            // 
            this.labDesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labDesc.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labDesc.ForeColor = System.Drawing.Color.Blue;
            this.labDesc.Location = new System.Drawing.Point(233, 284);
            this.labDesc.Name = "labDesc";
            this.labDesc.Size = new System.Drawing.Size(199, 127);
            this.labDesc.TabIndex = 12;
            // 
            // lbFunc
            // 
            this.lbFunc.FormattingEnabled = true;
            this.lbFunc.ItemHeight = 19;
            this.lbFunc.Location = new System.Drawing.Point(6, 27);
            this.lbFunc.Name = "lbFunc";
            this.lbFunc.Size = new System.Drawing.Size(226, 384);
            this.lbFunc.TabIndex = 1;
            this.lbFunc.SelectedIndexChanged += new System.EventHandler(this.lbFunc_SelectedIndexChanged);
            this.lbFunc.DoubleClick += new System.EventHandler(this.lbFunc_DoubleClick);
            // 
            // Funcs
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(754, 451);
            this.Controls.Add(this.lbFunc);
            this.Controls.Add(this.labDesc);
            this.Controls.Add(this.comboSel);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.gridSelFunc);
            this.Controls.Add(this.picFunc);
            this.Controls.Add(this.tabKind);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Funcs";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "設定畫面內容";
            this.Load += new System.EventHandler(this.Funcs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picFunc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSelFunc)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
