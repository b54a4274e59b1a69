/*
 * Builds a symbol-picker dialog for one market. The constructor fills a single DataTable with
 * every selectable row and a TreeView of categories for that market and kind, and both are built
 * under the same Kind conditions so that tree nodes have rows to match. Choosing a tree node or
 * typing in the search box only changes the RowFilter and Sort of the table's DefaultView, which
 * is bound to the grid. Clicking a row, or pressing OK, stores "code<TAB>name" in CodeName for the
 * caller to read once the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TorneNex;

namespace DALVIREL
{
    public partial class FormSelCode : Form
    {
        /// <summary>
        /// Holds the rows of every category at once; a stock can appear several times with
        /// different Type/Kind values, and the filters pick which copy is shown.
        /// </summary>
        DataTable SymbTable;

        /// <summary>
        /// The order matters: Mkt, Kind and AxCode must be set before the Build calls read them,
        /// and BuildSymbolList binds the grid's DataSource, which every filter later reads back as
        /// a DataView.
        /// </summary>
        public FormSelCode(IntPtr axcode, SymbMarket mkt, CodeDataKind kind)
        {
            InitializeComponent();

            Mkt = mkt;
            Kind = kind;  

            // The handle must belong to a control in this process that implements
            // ITAxCodeInterface; otherwise FromHandle gives null or the cast throws, and the Build
            // calls cannot read any data.
            AxCode = (ITAxCodeInterface)Control.FromHandle(axcode);

            BuildTitle();              
            BuildSymbolList();
            BuildCatalog();
        }

        private SymbMarket Mkt { get; set; }
        private CodeDataKind Kind { get; set; }
        private TorneNex.ITAxCodeInterface AxCode { get; set; }

        /// <summary>
        /// A market with no case here keeps the designer title "商品表".
        /// </summary>
        private void BuildTitle()
        {
            switch (Mkt)
            {
                case SymbMarket.Stock:
                    this.Text = "現貨商品表";
                    break;
                case SymbMarket.Emerging:
                    this.Text = "興櫃商品表";
                    break;
                case SymbMarket.Future:
                    this.Text = (Kind == CodeDataKind.Spread) ? "期貨價差商品表" : "期貨商品表";
                    break;
                case SymbMarket.Index:
                    this.Text = "類股商品表";
                    break;
                case SymbMarket.ForeignFuture:
                    this.Text = "國外期貨商品表";
                    break;
            }           
        }

        //判別商品表的次序代碼
        private string GetSymbolSeq(string Code, CodeDataNrmType type)
        {
            switch (type)
            {
                case CodeDataNrmType.TSE:
                case CodeDataNrmType.NTFB:
                case CodeDataNrmType.TSEOddLot:
                    return Code.Length == 4 ? "0" : "1";
                default:
                    return "1";                    
            }
        }
        
        //建立商品對照表代碼與名稱
        private void BuildSymbolList()
        {
            SymbTable = new DataTable();
            SymbTable.Columns.Add(new DataColumn("商品代碼", typeof(String)));
            SymbTable.Columns.Add(new DataColumn("商品名稱", typeof(String)));
            SymbTable.Columns.Add(new DataColumn("Type", typeof(char)));
            SymbTable.Columns.Add(new DataColumn("Kind", typeof(String)));
            SymbTable.Columns.Add(new DataColumn("Stock", typeof(String)));
            SymbTable.Columns.Add(new DataColumn("Seq", typeof(String)));

            switch (Mkt)
            {
                // Stock rows from the group, theme and user lists are added here on top of the
                // plain TSE rows, so the same code can exist under several Type values.
                case SymbMarket.Stock:                    
                    if ((Kind == CodeDataKind.All) || (Kind == CodeDataKind.Normal) || (Kind == CodeDataKind.Feature)
                        || (Kind == CodeDataKind.Deloan))
                        BuildStockSymbol(CodeDataNrmType.TSE);  //上市股名

                    if ((Kind == CodeDataKind.All) || (Kind == CodeDataKind.Odd) || (Kind == CodeDataKind.Feature)
                        || (Kind == CodeDataKind.Deloan))
                        BuildStockSymbol(CodeDataNrmType.TSEOddLot);     //上市零股名

                    if ((Kind == CodeDataKind.All) || (Kind == CodeDataKind.Emg))
                        BuildEmergingSymbol();      //興櫃股名

                    if ((Kind == CodeDataKind.All) || (Kind == CodeDataKind.Normal) || (Kind == CodeDataKind.Feature)
                        || (Kind == CodeDataKind.Deloan))
                    {                        
                        BuildSpecCategorySymbol(AxCode.StockGroup, CodeDataNrmType.GROUP);      //集團股
                        BuildSpecCategorySymbol(AxCode.StockTheme, CodeDataNrmType.CONCEPT);    //概念股
                        BuildSpecCategorySymbol(AxCode.StockIngre, CodeDataNrmType.COMPONENT);  //成份股
                    }                                     
                    // User-list rows are added for every Kind, but BuildInterSymbol keeps only
                    // entries whose market equals Mkt.
                    BuildInterSymbol();         //自選股名
                    break;

                case SymbMarket.Emerging:                    
                    BuildEmergingSymbol();      //興櫃股名
                    BuildInterSymbol();         //自選股名
                    break;

                case SymbMarket.Future:
                    if (Kind == CodeDataKind.Spread)
                        BuildFutureSymbol(AxCode.FutureSpCate);  //期貨商品名
                    else
                        BuildFutureSymbol(AxCode.FutureCate);  //期貨商品名
                    break;

                case SymbMarket.Index:
                    BuildIndexSymbol();         //類股指數商品名
                    break;

                case SymbMarket.ForeignFuture:
                    BuildForeignFutureSymbol(); //國外期貨商品名
                    break;
            }
            
            // Only code and name stay visible; with Fill sizing, the 60:100 weights give the code
            // column 60/160 = 37.5% of the grid width.
            gridSymbList.DataSource = SymbTable.DefaultView;
            gridSymbList.Columns["商品代碼"].FillWeight = 60;
            gridSymbList.Columns["商品名稱"].FillWeight = 100;
            gridSymbList.Columns["Type"].Visible = false;
            gridSymbList.Columns["Kind"].Visible = false;
            gridSymbList.Columns["Stock"].Visible = false;
            gridSymbList.Columns["Seq"].Visible = false;
        }

        //建立現貨商品對照表代碼與名稱
        private void BuildStockSymbol(CodeDataNrmType type)
        {
            if (type == CodeDataNrmType.TSE)
            {
                foreach (System.Collections.Generic.KeyValuePair<string, NrmCode> rec in AxCode.StockCommodities)
                    if ((rec.Value.Type == type) || (rec.Value.Type == CodeDataNrmType.FEATURE))
                        SymbTable.Rows.Add(new object[] { rec.Value.Code, rec.Value.Name, rec.Value.Type, rec.Value.Kind, "", this.GetSymbolSeq(rec.Value.Code, rec.Value.Type) });
            }
            else
            {
                foreach (System.Collections.Generic.KeyValuePair<string, NrmCode> rec in AxCode.StockCommodities)
                    if ((rec.Value.Type == type) || (rec.Value.Type == CodeDataNrmType.FEATUREODD))
                        SymbTable.Rows.Add(new object[] { rec.Value.Code, rec.Value.Name, rec.Value.Type, rec.Value.Kind, "", this.GetSymbolSeq(rec.Value.Code, rec.Value.Type) });
            }            
        }

        //建立興櫃商品表代碼與名稱
        private void BuildEmergingSymbol()
        {
            foreach (System.Collections.Generic.KeyValuePair<string, NrmCode> rec in AxCode.EmgCommodities)
                SymbTable.Rows.Add(new object[] { rec.Value.Code, rec.Value.Name, rec.Value.Type, rec.Value.Kind, "", this.GetSymbolSeq(rec.Value.Code, rec.Value.Type) });
        }

        //建立特殊類股商品表代碼與名稱
        private void BuildSpecCategorySymbol(System.Collections.Generic.List<IndustryCate> icate, CodeDataNrmType type)
        {
            foreach (IndustryCate ic in icate)
                foreach (NrmCode nc in ic.Commodities)
                    SymbTable.Rows.Add(new object[] { nc.Code, nc.Name, type, ic.Kind, "", this.GetSymbolSeq(nc.Code, type) });
        }

        //建立自選股及搜尋股商品表代碼與名稱
        private void BuildInterSymbol()
        {
            foreach (InterGroup iGrp in AxCode.TSInter)
                foreach(InterData iData in iGrp)
                    if(iData.Mkt == Mkt)
                        SymbTable.Rows.Add(new object[] { iData.Code, iData.Name, CodeDataNrmType.USER, iGrp.Name, "", this.GetSymbolSeq(iData.Code, CodeDataNrmType.USER) });
        }

        //建立期貨商品表代碼與名稱
        private void BuildFutureSymbol(List<FutureCategory> fcate)
        {
            foreach (FutureCategory fc in fcate)
                foreach (FutOptNrmCode code in fc.Commodities)
                    SymbTable.Rows.Add(new object[] { code.Code, code.Name, fc.Type, fc.Code, code.Stock, this.GetSymbolSeq(code.Code, code.Type) });
        }

        //建立類股商品表代碼與名稱
        private void BuildIndexSymbol()
        {
            foreach (KeyValuePair<string, NrmCode> rec in AxCode.IndexCommodities)
                SymbTable.Rows.Add(new object[] { rec.Value.Code, rec.Value.Name, rec.Value.Type, rec.Value.Code.IndexOf("IX0") == 0 ? "1" : "2", "", this.GetSymbolSeq(rec.Value.Code, rec.Value.Type) });
        }

        //建立國外期貨商品表代碼與名稱
        private void BuildForeignFutureSymbol()
        {
            foreach (ForeignExchange fe in AxCode.ForeignFutCate)
                foreach (RFCOMM rfc in fe.Commodities)
                    foreach (FFutNrmCode code in rfc.Commodities)
                        SymbTable.Rows.Add(new object[] { code.Code, code.Name, '0', code.Ccod, code.Exchange, this.GetSymbolSeq(code.Code, code.Type) });                    
        }

        //建立商品及類別目錄樹
        private void BuildCatalog()
        {            
            switch (Mkt)
            {
                case SymbMarket.Stock:            
                    if ((Kind == CodeDataKind.All) || (Kind == CodeDataKind.Normal) || (Kind == CodeDataKind.Feature)
                        || (Kind == CodeDataKind.Deloan))
                        BuildStockTree("0f");           //上市

                    if ((Kind == CodeDataKind.All) || (Kind == CodeDataKind.Odd) || (Kind == CodeDataKind.Feature)
                        || (Kind == CodeDataKind.Deloan))
                        BuildStockTree("1g");           //上市零股

                    if ((Kind == CodeDataKind.All) || (Kind == CodeDataKind.Emg))
                        BuildEmergingTree();            //興櫃

                    if ((Kind == CodeDataKind.All) || (Kind == CodeDataKind.Normal) || (Kind == CodeDataKind.Feature)
                        || (Kind == CodeDataKind.Deloan))
                    {
                        BuildSpecCategoryTree(AxCode.StockGroup, "集團股", CodeDataNrmType.GROUP);      //集團股
                        BuildSpecCategoryTree(AxCode.StockTheme, "概念股", CodeDataNrmType.CONCEPT);  //概念股
                        BuildSpecCategoryTree(AxCode.StockIngre, "成份股", CodeDataNrmType.COMPONENT);    //成份股
                    }                                     
                    BuildInterTree();               //自選股、搜尋股
                    break;

                case SymbMarket.Emerging:
                    BuildEmergingTree();    //興櫃
                    BuildInterTree();       //自選股、搜尋股
                    break;

                case SymbMarket.Future:
                    if (Kind == CodeDataKind.Spread)
                        BuildFutureTree(AxCode.FutureSpCate);  //期貨
                    else
                        BuildFutureTree(AxCode.FutureCate);  //期貨
                    break;

                case SymbMarket.Index:
                    BuildIndexTree(); //指數
                    break;

                case SymbMarket.ForeignFuture:
                    BuildForeignFutureTree();  //國外期貨
                    break;
            }                        
        }

        //建立上市櫃的板塊目錄
        private void BuildStockTree(string kind)
        {
            foreach (MktCategory mcate in AxCode.StockCate)
                if (kind.IndexOf(mcate.Mknd) >= 0)
                    BuildCateTNode(mcate);
        }

        //建立興櫃的板塊目錄
        private void BuildEmergingTree()
        {
            foreach (MktCategory mcate in AxCode.EmgkCate)
                BuildCateTNode(mcate);
        }

        //建立集團股、概念股與成份股目錄
        private void BuildSpecCategoryTree(System.Collections.Generic.List<IndustryCate> icate, string name, CodeDataNrmType type)
        {
            TreeNode cate = new TreeNode()
            {
                Text = name,
                Tag = (char)type
            };
            treeCatalog.Nodes.Add(cate);

            foreach (IndustryCate ic in icate)
            {
                TreeNode ind = new TreeNode()
                {
                    Text = ic.Name,
                    Tag = ic.Kind
                };
                cate.Nodes.Add(ind);
            }
        }

        //建立自選股、搜尋股目錄
        private void BuildInterTree()
        {
            TreeNode cate = new TreeNode()
            {
                Text = "自選股",
                Tag = 'd'
            };
            treeCatalog.Nodes.Add(cate);

            foreach (InterGroup iGrp in AxCode.TSInter)
            {
                TreeNode ind = new TreeNode()
                {
                    Text = iGrp.Name,
                    Tag = iGrp.Name
                };
                cate.Nodes.Add(ind);
            }
        }

        //建立期貨目錄
        private void BuildFutureTree(List<FutureCategory> fcate)
        {
            foreach (FutureCategory fc in fcate)
            {
                string name;
                TreeNode fnode;

                if (fc.Type == CodeDataNrmType.FSTOCK)
                    name = "股票期貨";
                else if (fc.Type == CodeDataNrmType.FETF)
                    name = "ETF期貨";
                else if (fc.Type == CodeDataNrmType.FFOREIGN)
                    name = "匯率期貨";
                else
                {
                    fnode = new TreeNode()
                    {
                        Name = fc.Name,
                        Text = fc.Name,
                        Tag = fc
                    };
                    treeCatalog.Nodes.Add(fnode);
                    continue;
                }

                if (treeCatalog.Nodes.ContainsKey(name))
                    fnode = treeCatalog.Nodes[name];    //抓特殊期貨節點
                else
                {
                    fnode = new TreeNode()
                    {
                        Name = name,
                        Text = name,
                        Tag = null
                    };
                    treeCatalog.Nodes.Add(fnode);
                }

                TreeNode cate = new TreeNode()
                {
                    Name = fc.Name,
                    Text = fc.Name,
                    Tag = fc
                };
                fnode.Nodes.Add(cate);
            }

            RearrangeFutureTree("股票期貨");
            RearrangeFutureTree("ETF期貨");
            RearrangeFutureTree("匯率期貨");
        }

        /// <summary>
        /// Moves the named grouping node to the end, unless it is already last. The calls run in a
        /// fixed order, so [A, 股票期貨, B, ETF期貨] becomes [A, B, 股票期貨, ETF期貨].
        /// </summary>
        private void RearrangeFutureTree(string name)
        {
            TreeNode node;

            if (treeCatalog.Nodes.ContainsKey(name))
            {
                node = treeCatalog.Nodes[name];   //更改節點位置
                if ((node != null) && (node.Index < treeCatalog.Nodes.Count - 1))
                {
                    treeCatalog.Nodes.Remove(node);
                    treeCatalog.Nodes.Add(node);
                }
            }
        }

        //建立指數目錄
        private void BuildIndexTree()
        {
            TreeNode node = new TreeNode()
            {
                Text = "上市",
                Tag = '0'
            };
            treeCatalog.Nodes.Add(node);

            node = new TreeNode()
            {
                Text = "上櫃",
                Tag = '1'
            };
            treeCatalog.Nodes.Add(node);
        }

        //建立國外期貨目錄
        private void BuildForeignFutureTree()
        {
            foreach (ForeignExchange fe in AxCode.ForeignFutCate)
            {
                TreeNode fnode = new TreeNode()
                {
                    Text = fe.Name,
                    Tag = fe.Code
                };
                treeCatalog.Nodes.Add(fnode);

                foreach (RFCOMM rfc in fe.Commodities)
                {
                    TreeNode cate = new TreeNode()
                    {
                        Text = rfc.Name,
                        Tag = rfc.Code
                    };
                    fnode.Nodes.Add(cate);
                }
            }
        }

        //建立櫃買上市的板塊目錄內容
        private void BuildCateTNode(MktCategory mcate)
        {
            TreeNode cate = new TreeNode()
            {
                Text = mcate.Name,
                Tag = mcate.Mknd
            };
            treeCatalog.Nodes.Add(cate);

            foreach (IndustryCate ic in mcate.Industries)
            {
                TreeNode ind = new TreeNode()
                {
                    Text = ic.Name,
                    Tag = ic.Kind
                };
                cate.Nodes.Add(ind);
            }
        }

        //目錄過濾
        private void CatalogFilter(TreeNode node)
        {
            if (node != null)
            {
                if ((Mkt == SymbMarket.Stock) || (Mkt == SymbMarket.Emerging))
                    StockEmgCatalogFilter(node);
                else if (Mkt == SymbMarket.Future)
                    FutureCatalogFilter(node);
                else if (Mkt == SymbMarket.Index)
                    IndexCatalogFilter(node);
                else if (Mkt == SymbMarket.ForeignFuture)
                    ForeignFutureCatalogFilter(node);

                txtPattern.Tag = 1;
                txtPattern.Text = String.Empty;
                txtPattern.Tag = null;
            }
        }

        //現貨商品表過濾
        private void StockEmgCatalogFilter(TreeNode node)
        {            
            String filter;                      

            // A root filters on Type alone; a child filters on its parent's Type plus its own
            // Kind.
            if (node.Level == 0)
            {
                String Mknd = node.Tag.ToString();
                if (Mkt == SymbMarket.Stock)
                {
                    if ((Kind == CodeDataKind.All) || (Kind == CodeDataKind.Normal) || (Kind == CodeDataKind.Feature)
                        || (Kind == CodeDataKind.Deloan))
                    {
                        // Roots of the group, theme, component and user categories are switched to
                        // "z". Their filter is then no longer on the category's own type, so it
                        // does not list every member of every group at once, and the user picks a
                        // child node instead. When Kind is Odd or Emg, this check is skipped and
                        // the user root keeps its own tag.
                        CodeDataNrmType type = (CodeDataNrmType)(byte)Mknd[0];
                        if ((type == CodeDataNrmType.GROUP) || (type == CodeDataNrmType.CONCEPT) || (type == CodeDataNrmType.COMPONENT) || (type == CodeDataNrmType.USER))
                            Mknd = "z";
                    }
                }
                else if (Mkt == SymbMarket.Emerging)
                {
                    if ((CodeDataNrmType)(byte)Mknd[0] == CodeDataNrmType.USER)
                        Mknd = "z";
                }

                filter = String.Format("Type = '{0}'", Mknd);
            }
            else
            {
                // Single quotes in Kind are doubled for the filter expression; for example, A'B
                // becomes A''B.
                filter = String.Format("Type = '{0}' And Kind = '{1}'", node.Parent.Tag.ToString(), node.Tag.ToString().Replace("'", "''"));
            }

            DataView dv = gridSymbList.DataSource as DataView;
            if(dv != null)
            {
                dv.RowFilter = filter;
                dv.Sort = "Seq ASC";
            }
        }

        //期貨商品表過濾
        private void FutureCatalogFilter(TreeNode node)
        {            
            String filter;            

            // Grouping nodes have no FutureCategory tag, so they filter on Type 'z' and show no
            // category of their own; clearing Sort returns rows to table order.
            FutureCategory fc = node.Tag as FutureCategory;
            if (fc != null)
                filter = String.Format("Type = '{0}' And Kind = '{1}'", (char)fc.Type, fc.Code);
            else
                filter = String.Format("Type = 'z'");
            
            DataView dv = gridSymbList.DataSource as DataView;
            if (dv != null)
            {
                dv.RowFilter = filter;
                dv.Sort = string.Empty;
            }
        }

        //類股商品表過濾
        private void IndexCatalogFilter(TreeNode node)
        {
            if (node != null)
            {
                DataView dv = gridSymbList.DataSource as DataView;
                if (dv != null)
                {
                    // Only the roots tagged '0' and '1' exist in this tree.
                    dv.RowFilter = String.Format("Type = '{0}'", node.Tag.ToString());
                    dv.Sort = "Kind ASC, 商品代碼 ASC";
                }
            }
        }

        //國外期貨商品表過濾
        private void ForeignFutureCatalogFilter(TreeNode node)
        {            
            String filter;
            String sort = String.Empty;

            // The roots N1, N2, F1, F2 and POP are filtered by Kind across all exchanges and
            // sorted by exchange, then code. Any other root shows its exchange's rows minus those
            // five kinds, in table order.
            if (node.Level == 0)
            {
                String Mknd = node.Tag.ToString();
                if (Mknd.Equals("N1") || Mknd.Equals("N2") || Mknd.Equals("F1") || Mknd.Equals("F2") || Mknd.Equals("POP"))
                {
                    filter = String.Format("Kind = '{0}'", Mknd);
                    sort = "Stock ASC, 商品代碼 ASC";
                }
                else
                    filter = String.Format("Stock = '{0}' AND Kind <> 'POP' AND Kind <> 'N1' AND Kind <> 'N2' AND Kind <> 'F1' AND Kind <> 'F2'", Mknd);
            }
            else
            {
                filter = String.Format("Stock = '{0}' And Kind = '{1}'", node.Parent.Tag.ToString(), node.Tag.ToString());
            }

            DataView dv = gridSymbList.DataSource as DataView;
            if (dv != null)
            {
                dv.RowFilter = filter;
                dv.Sort = sort;
            }
        }

        //查詢文字轉為過濾條件可用的字串
        private static String EscapeLikeValue(String value)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(value.Length);
            foreach (char c in value)
            {
                if ((c == '*') || (c == '%') || (c == '[') || (c == ']'))
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        //以查詢文字列過濾
        private void TextFilter()
        {
            // The Tag is set to 1 only while CatalogFilter clears the box; the comparison boxes 1
            // so it can be matched against the object Tag.
            if(1.Equals(txtPattern.Tag))  //目錄過濾中
                return;

            //查詢文字為空回目錄過濾
            if(String.IsNullOrWhiteSpace(txtPattern.Text))
            {
                DataView allView = gridSymbList.DataSource as DataView;
                // With no node selected, the view is reset to show every row; otherwise
                // CatalogFilter reapplies the node's filter.
                if ((treeCatalog.SelectedNode == null) && (allView != null))
                {
                    allView.RowFilter = String.Empty;
                    allView.Sort = String.Empty;
                }
                CatalogFilter(treeCatalog.SelectedNode);
                return;
            }            
            
            // A search replaces any catalog filter and covers the whole table. Sorting by Seq
            // first puts four-character TSE codes ahead of the rest.
            String filter;            
            String sort = "Seq ASC, 商品代碼 ASC, Type ASC";
            String pattern = EscapeLikeValue(txtPattern.Text);

            if (Mkt == SymbMarket.Stock)
            {
                // Names match anywhere and codes only by prefix. For example, "23" gives (商品名稱
                // Like '%23%' OR 商品代碼 Like '23%'), and for the qualifying kinds, rows whose Type
                // lies from 'a' to 'd' inclusive are left out.
                filter = String.Format("(商品名稱 Like '%{0}%' OR 商品代碼 Like '{0}%')", pattern);
                if ((Kind == CodeDataKind.All) || (Kind == CodeDataKind.Normal) || (Kind == CodeDataKind.Feature)
                    || (Kind == CodeDataKind.Deloan))
                    filter += String.Format(" AND (Type < '{0}' OR Type > '{1}')", 'a', 'd');
            }
            else if (Mkt == SymbMarket.Emerging)
            {
                filter = String.Format("(商品名稱 Like '%{0}%' OR 商品代碼 Like '{0}%') AND (Type < '{1}' OR Type > '{2}')",
                    pattern, 'a', 'd');    //過濾自選股與搜尋股
            }
            else if (Mkt == SymbMarket.Future)
                filter = String.Format("(商品名稱 Like '%{0}%' OR 商品代碼 Like '%{0}%' OR Stock Like '{0}%') AND (Kind <> 'N1')", pattern);  //盤中零股類不顯示
            else if (Mkt == SymbMarket.ForeignFuture)
                filter = String.Format("(商品名稱 Like '%{0}%' OR 商品代碼 Like '%{0}%') AND Kind <> 'POP' AND Kind <> 'N1' AND Kind <> 'N2'", pattern);  //多空訊號類不顯示
            else
                filter = String.Format("(商品名稱 Like '%{0}%' OR 商品代碼 Like '%{0}%')", pattern);

            DataView dv = gridSymbList.DataSource as DataView;
            if (dv != null)
            {
                dv.RowFilter = filter;
                dv.Sort = sort;
            }
        }

        //選取目錄節點
        private void treeCatalog_AfterSelect(object sender, TreeViewEventArgs e)
        {
            CatalogFilter(e.Node);
        }

        //查詢文字輸入過濾非法字元
        private void txtPattern_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Rejects typed characters that have meaning in DataView filter expressions; control
            // keys such as Backspace are not in the list and still work.
            if ("~()#\\/=><+-*%|^'\"[]".Contains(e.KeyChar))
                e.Handled = true;
        }

        //查詢文字改變后過濾
        private void txtPattern_TextChanged(object sender, EventArgs e)
        {
            TextFilter();
        }

        //按下確定
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The DialogResult itself comes from the button's designer setting; if no row is
            // selected, CodeName keeps its earlier value, which is empty at first.
            if (gridSymbList.SelectedRows.Count > 0)
            {
                DataGridViewRow row = gridSymbList.SelectedRows[0];
                if (row != null)
                    CodeName = String.Format("{0}\t{1}", row.Cells[0].Value.ToString(), row.Cells[1].Value.ToString());
            }
        }
        
        //選取商品
        private void gridSymbList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the header row. A click on any data row stores the choice and
            // sets DialogResult, which closes the dialog when it is shown modally.
            if (e.RowIndex >= 0)
            {
                DataGridViewRow row = gridSymbList.Rows[e.RowIndex];
                if (row != null)
                {
                    CodeName = String.Format("{0}\t{1}", row.Cells[0].Value.ToString(), row.Cells[1].Value.ToString());
                    DialogResult = DialogResult.OK;
                }
            }           
        }

        //商品表顯示后查詢文字焦點
        private void FormSelCode_Shown(object sender, EventArgs e)
        {
            // Sets focus once the form is visible, so the user can type a search right away.
            txtPattern.Focus();
        }

        /// <summary>
        /// Runs after the dialog is closed and releases the grid, then the table's columns, view
        /// and table; CodeName is a plain string and can still be read afterwards.
        /// </summary>
        private void FormSelCode_FormClosed(object sender, FormClosedEventArgs e)
        {
            gridSymbList.Dispose();

            foreach (DataColumn line in SymbTable.Columns)
            {
                line.Dispose();
            }
            SymbTable.Columns.Clear();  //釋出資源

            SymbTable.DefaultView.Dispose();
            SymbTable.Dispose();         
        }

        //解析商品表回傳代碼與名稱
        public String CodeName { get; private set; } = String.Empty;
    }
}
