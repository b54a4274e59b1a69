/*
 * Prepares the data behind a two-tab setup form. It loads the saved groups into a group grid,
 * fills one flat symbol table from the stock, index, future, option and (when enabled)
 * foreign-future collections of the screen object, and builds a catalog tree whose node tags use
 * the same codes as that table's hidden Type and Kind columns. Each group row keeps its symbols as
 * one string in its name cell's Tag: one line per symbol, with four semicolon-separated fields.
 * GroupToInterSymbols expands the current group's string into the symbol grid, and
 * InterSymbolsToGroup writes edits back. CatalogFilter routes a chosen tree node to a filter by
 * the tag of its root and then clears the search box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace DALVIREL {
    public partial class InterSetup : Form {
        long RegChgSymTime;

        /// <summary>
        /// Rebuilt from scratch by every BuildSymbolList call and bound through its DefaultView.
        /// Its Type and Kind columns hold the same codes that the catalog tree stores in node tags.
        /// </summary>
        DataTable SymbTable;

        /// <summary>
        /// Code/label pairs for an order-kind combo. This set has five codes in the order 0, 7, 1,
        /// 2, 6, while StkKindB below keeps only 0, 1 and 2.
        /// </summary>
        readonly TAxComboItem[] StkKindS;

        readonly TAxComboItem[] StkKindB;

        /// <summary>
        /// Three codes, 0 to 2. ForeignKind below uses 0 and 1 the same way but adds a fourth code,
        /// 3.
        /// </summary>
        readonly TAxComboItem[] FutKind;

        readonly TAxComboItem[] ForeignKind;

        /// <summary>
        /// Code "3" is listed first here, ahead of 0, 1 and 2. OptOKind below has the same order
        /// but drops code "2".
        /// </summary>
        readonly TAxComboItem[] FutOKind;

        readonly TAxComboItem[] OptOKind;

        readonly TorneNex.Inter InterTmp;

        TabControl tabSetup;
        TabPage pgInter;
        TabPage pgWarning;
        TAxButton btnOK;
        TAxButton btnCancel;
        Label labMsg;
        GroupBox gpInter;
        TAxButton btnIntMoveUp;
        GroupBox gpRegInter;
        GroupBox gpComm;
        DataGridView gridGroup;
        DataGridViewTextBoxColumn colGName;
        TreeView treeCatalog;
        TAxButton btnGpMoveDown;
        TAxButton btnGpMoveUp;
        TAxButton btnGpDelAll;
        TAxButton btnGpDel;
        TAxButton btnGpRename;
        TAxButton btnGpNew;
        TAxButton btnIntDelAll;
        TAxButton btnIntNewAll;
        TAxButton btnIntDel;
        TAxButton btnIntNew;
        TAxButton btnIntDelRow;
        TAxButton btnIntInsRow;
        TAxButton btnIntMoveDown;
        TextBox txtPattern;
        Label labSymb;
        DataGridView gridSymbList;
        DataGridView gridInter;
        Label textRegNum;
        Label labRegNum;
        TAxButton btnImport;
        TAxButton btnDownload;
        TAxButton btnUpload;
        Label labNote;
        TAxButton btnQuot;
        TAxTable tbQuot;
        GroupBox gpRegWarning;
        TAxButton btnWNew;
        GroupBox gpCond;
        Panel panelCondCombine;
        RadioButton rbComDiff2;
        RadioButton rbComDiff1;
        Label labCond;
        Panel panelCondDir;
        RadioButton rbDirCurr2;
        RadioButton rbDirCurr1;
        TextBox textCondCurr;
        CheckBox cbCondCurr;
        GroupBox gpWarning;
        Label labWMsg;
        CheckBox cbOrder;
        TAxButton btnATest;
        TAxButton btnASearch;
        TextBox textCondAlert;
        CheckBox cbCondAlert;
        CheckBox cbCondMark;
        CheckBox cbCondShowW;
        TAxComboBox comboOrdBS;
        Label labOrdBS;
        Label labRegMsg;
        DataGridView gridRegW;
        Label labCondMsg;
        Label labCondSymb;
        TextBox textCondTVol;
        CheckBox cbCondTVol;
        TextBox textCondVol;
        CheckBox cbCondVol;
        TextBox textCondRate;
        CheckBox cbCondRate;
        TextBox textCondBidM;
        CheckBox cbCondBidM;
        TextBox textCondBid;
        CheckBox cbCondBid;
        TextBox textCondAskM;
        CheckBox cbCondAskM;
        TextBox textCondAsk;
        CheckBox cbCondAsk;
        TextBox textCondDiff;
        CheckBox cbCondDiff;
        TAxComboBox comboOrdType;
        Label labOrdType;
        TextBox textOrdPrc;
        Label labOrdPrc;
        TAxComboBox comboOrdCond;
        Label labOrdCond;
        TextBox textOrdQty;
        Label labOrdQty;
        TAxComboBox comboOrdKind;
        Label labOrdKind;
        DataGridView gridWComm;
        TAxComboBox comboWGroup;
        TAxButton btnWDelAll;
        TAxButton btnWDel;
        TAxButton btnWUpdate;
        Label labCondName;
        RadioButton rbComTVol2;
        RadioButton rbComTVol1;
        RadioButton rbComVol2;
        RadioButton rbComVol1;
        RadioButton rbComRate2;
        RadioButton rbComRate1;
        RadioButton rbComBidM2;
        RadioButton rbComBidM1;
        RadioButton rbComBid2;
        RadioButton rbComBid1;
        RadioButton rbComAskM2;
        RadioButton rbComAskM1;
        RadioButton rbComAsk2;
        RadioButton rbComAsk1;
        RadioButton rbDirTVol2;
        RadioButton rbDirTVol1;
        RadioButton rbDirVol2;
        RadioButton rbDirVol1;
        RadioButton rbDirRate2;
        RadioButton rbDirRate1;
        RadioButton rbDirBid2;
        RadioButton rbDirBid1;
        RadioButton rbDirAsk2;
        RadioButton rbDirAsk1;
        RadioButton rbDirDiff2;
        RadioButton rbDirDiff1;
        Timer timerMsg;
        DataGridViewTextBoxColumn colICode;
        DataGridViewTextBoxColumn colIName;
        DataGridViewTextBoxColumn colIMkt;
        DataGridViewTextBoxColumn colIAlert;
        DataGridViewTextBoxColumn colWCommName;
        DataGridViewTextBoxColumn colWCommCode;
        DataGridViewTextBoxColumn colWCommMkt;
        GroupBox gpOrder;
        CheckBox cbOrdDTrade;
        DataGridViewTextBoxColumn colRWSeq;
        DataGridViewTextBoxColumn colRWName;
        DataGridViewTextBoxColumn colRWState;
        TextBox textOrdPrc2;
        Label labOrdPrc2;
        ProgressBar progressUD;
        TAxButton btnExport;

        /// <summary>
        /// Index of the group row to make current when the page is built. The default -1, or any
        /// index outside the grid, leaves the current cell wherever the grid puts it.
        /// </summary>
        int InitGNo = -1;

        /// <summary>
        /// Selects the second tab only when func is SetupInterWarn, otherwise the first. The
        /// readonly combo arrays can only be assigned here, so every list a combo may switch to is
        /// created up front.
        /// </summary>
        public InterSetup(AxScreen axcode, AxisFunc func, bool foreign, int groupno) {
            InitializeComponent();
            AxCode = axcode;
            tabSetup.SelectedIndex = (func == AxisFunc.SetupInterWarn) ? 1 : 0;
            IsFroeignMode = foreign;
            InitGNo = groupno;
            RegChgSymTime = 0;
            StkKindS = new TAxComboItem[] {
                new TAxComboItem("0", "現股", HTSMember.P0902),
                new TAxComboItem("7", "現先賣", HTSMember.P0902),
                new TAxComboItem("1", "融資", HTSMember.P0902),
                new TAxComboItem("2", "融券", HTSMember.P0902),
                new TAxComboItem("6", "借券", HTSMember.P0902)
            };
            StkKindB = new TAxComboItem[] {
                new TAxComboItem("0", "現股", HTSMember.P0902),
                new TAxComboItem("1", "融資", HTSMember.P0902),
                new TAxComboItem("2", "融券", HTSMember.P0902)
            };
            FutKind = new TAxComboItem[] {
                new TAxComboItem("0", "限價", HTSMember.P0902),
                new TAxComboItem("1", "市價", HTSMember.P0902),
                new TAxComboItem("2", "範圍市價", HTSMember.P0902)
            };
            ForeignKind = new TAxComboItem[] {
                new TAxComboItem("0", "限價", HTSMember.P0902),
                new TAxComboItem("1", "市價", HTSMember.P0902),
                new TAxComboItem("2", "停損市價", HTSMember.P0902),
                new TAxComboItem("3", "停損限價", HTSMember.P0902)
            };
            FutOKind = new TAxComboItem[] {
                new TAxComboItem("3", "自動", HTSMember.P0902),
                new TAxComboItem("0", "新倉", HTSMember.P0902),
                new TAxComboItem("1", "平倉", HTSMember.P0902),
                new TAxComboItem("2", "當沖", HTSMember.P0902)
            };
            OptOKind = new TAxComboItem[] {
                new TAxComboItem("3", "自動", HTSMember.P0902),
                new TAxComboItem("0", "新倉", HTSMember.P0902),
                new TAxComboItem("1", "平倉", HTSMember.P0902)
            };
            InterTmp = new TorneNex.Inter();
        }

        DirtyFlag IsDirty {
            get;
            set;
        }

        bool IsFroeignMode {
            get;
            set;
        }

        AxScreen AxCode {
            get;
            set;
        }

        /// <summary>
        /// The group grid is filled first, then SymbTable is rebuilt, then the tree. The tree comes
        /// last, so the tree's closing selection of its first node happens only after the symbol
        /// table exists.
        /// </summary>
        void BuildInterPage() {
            BuildInterGroup(AxCode.TSInter, InitGNo);
            BuildSymbolList();
            BuildInterCatalog();
        }

        void BuildInterGroup(TorneNex.Inter InterData, int SelNo = -1) {
            // Clearing first makes repeated calls replace the rows rather than append to them.
            gridGroup.Rows.Clear();
            if(InterData.Count > 0) {
                // All rows are added in one call, so each row's Index equals the position of its
                // group in InterData.
                gridGroup.Rows.Add(InterData.Count);
                foreach(DataGridViewRow row in gridGroup.Rows) {
                    DataGridViewCell cell = row.Cells[colGName.Name];
                    if(cell != null) {
                        InterGroup data = InterData[row.Index];
                        if(data != null) {
                            cell.Value = data.Name;
                            string tagstr = string.Empty;
                            foreach(InterData item in data) {
                                // Each symbol becomes one line of market number, alert flag, code
                                // and name. For example, Mkt 1, Alert true, code "1234" and name
                                // "Abc" give "1;Y;1234;Abc\n". The name is not escaped, so a name
                                // holding ';' or a newline would shift the fields when
                                // GroupToInterSymbols splits them.
                                tagstr += string.Format("{0};{1};{2};{3}\n", (int)item.Mkt, (item.Alert ? "Y" : "N"), item.Code, item.Name);
                            }
                            cell.Tag = tagstr;
                        }
                    }
                }
                // Reached only when at least one group exists. With zero groups, the grid is
                // emptied but gridInter is not refreshed by this method.
                if(gridGroup.RowCount > 0) {
                    if(SelNo >= 0 && SelNo < gridGroup.RowCount)
                        gridGroup.CurrentCell = gridGroup.Rows[SelNo].Cells[colGName.Name];
                    GroupToInterSymbols();
                }
            }
        }

        /// <summary>
        /// Only stock, emerging and ETF codes of exactly four characters get "0"; every other code,
        /// and every other type, gets "1". For example, "1234" gives "0", "12345" gives "1", and a
        /// future category gives "1" whatever its code.
        /// </summary>
        string GetSymbolSeq(string Code, CodeDataNrmType type) {
            return type == CodeDataNrmType.Stock ||
                   type == CodeDataNrmType.Emerging ||
                   type == CodeDataNrmType.ETF ?
                   (Code.Length == 4 ? "0" : "1") : "1";
        }

        void BuildSymbolList() {
            //商品代碼,商品名稱,Type(市場),Kind(產業),Misc(雜項),Seq(商品排序)
            SymbTable = new DataTable();
            SymbTable.Columns.Add(new DataColumn("商品代碼", typeof(string)));
            SymbTable.Columns.Add(new DataColumn("商品名稱", typeof(string)));
            SymbTable.Columns.Add(new DataColumn("Type", typeof(string)));
            SymbTable.Columns.Add(new DataColumn("Kind", typeof(string)));
            SymbTable.Columns.Add(new DataColumn("Misc", typeof(string)));
            SymbTable.Columns.Add(new DataColumn("Seq", typeof(string)));
            //個股及集團、概念、成份股
            foreach(KeyValuePair<string, NrmCode> kv in AxCode.StockCommodities) {
                if(kv.Value.Type == CodeDataNrmType.Stock ||
                kv.Value.Type == CodeDataNrmType.Emerging ||
                kv.Value.Type == CodeDataNrmType.OTCIndex ||
                kv.Value.Type == CodeDataNrmType.OTCEMGIndex)  //只有個股需要
                {
                    // Only these four types come from StockCommodities. The Type column gets the
                    // same root code (for example, Stock gives "TSE") that BuildStockTree puts on
                    // its root nodes.
                    SymbTable.Rows.Add(new object[] { kv.Value.Code, kv.Value.Name, CatalogRootType(kv.Value.Type), kv.Value.Kind, "", GetSymbolSeq(kv.Value.Code, kv.Value.Type) });
                }
            }
            foreach(IndustryCate icate in AxCode.StockGroup) {
                foreach(NrmCode item in icate.Commodities) {
                    // Group, theme and component rows take their Type from the category kind but
                    // their Seq from the member's own type. A code that belongs to several
                    // categories is therefore added once per category, so duplicate codes in
                    // SymbTable are expected.
                    SymbTable.Rows.Add(new object[] { item.Code, item.Name, CatalogRootType(CodeDataNrmType.Group /*集團股*/), icate.Kind, "", GetSymbolSeq(item.Code, item.Type) });
                }
            }
            foreach(IndustryCate icate in AxCode.StockTheme) {
                foreach(NrmCode item in icate.Commodities) {
                    SymbTable.Rows.Add(new object[] { item.Code, item.Name, CatalogRootType(CodeDataNrmType.Theme /*概念股*/), icate.Kind, "", GetSymbolSeq(item.Code, item.Type) });
                }
            }
            foreach(IndustryCate icate in AxCode.StockIngre) {
                foreach(NrmCode item in icate.Commodities) {
                    SymbTable.Rows.Add(new object[] { item.Code, item.Name, CatalogRootType(CodeDataNrmType.Ingredient /*成份股*/), icate.Kind, "", GetSymbolSeq(item.Code, item.Type) });
                }
            }
            foreach(KeyValuePair<string, NrmCode> kv in AxCode.EmgCommodities) {
                SymbTable.Rows.Add(new object[] { kv.Value.Code, kv.Value.Name, CatalogRootType(kv.Value.Type), kv.Value.Kind, "", GetSymbolSeq(kv.Value.Code, kv.Value.Type) });
            }
            //法人類股指數
            foreach(KeyValuePair<string, NrmCode> kv in AxCode.IndexCommodities) {
                // Index rows use Type "IDX" and put the type as a char in Kind. Misc is "1" when
                // the code starts with "IX0" and "2" otherwise. Only five values are supplied, so
                // the Seq column gets no value for these rows.
                SymbTable.Rows.Add(new object[] { kv.Value.Code, kv.Value.Name, "IDX", (char)kv.Value.Type, kv.Value.Code.IndexOf("IX0") == 0 ? "1" : "2" });
            }
            //期貨
            foreach(FutureCategory fcate in AxCode.FutureCate) {
                foreach(FutOptNrmCode frcode in fcate.Commodities) {
                    // Kind is the category type char, an underscore and the category code. This is
                    // the same format BuildFutureTree uses as the tag of each category node.
                    SymbTable.Rows.Add(new object[] { frcode.Code, frcode.Name, "FUT", string.Format("{0}_{1}", (char)fcate.Type, fcate.Code), frcode.Stock, GetSymbolSeq(fcate.Code, fcate.Type) });
                }
                //指數類期貨要多個HOT
                if(fcate.Code.Equals("N1")) {
                    foreach(FutOptNrmCode frcode in fcate.Commodities) {
                        SymbTable.Rows.Add(new object[] { frcode.Code, string.Format("{0}(HOT)", frcode.Name),
                            "FUT", string.Format("{0}_HOT", (char)fcate.Type),
                            frcode.Stock, GetSymbolSeq(fcate.Code, fcate.Type) });
                    }
                }
            }
            //選擇權
            foreach(OptionCategory ocate in AxCode.OptionCate) {
                foreach(OPCODE opcode in ocate.MonCommodities) {
                    foreach(FutOptNrmCode optcode in opcode.Commodities) {
                        if(optcode.Code.Length > 2) {
                            // The second-to-last character of the code decides call or put: 'L' or
                            // any lower char gives 'C', anything above gives 'P'. For example, a
                            // code ending in "A5" is marked 'C' and one ending in "X5" is marked
                            // 'P'. Codes of two characters or fewer are skipped.
                            char ch = optcode.Code[optcode.Code.Length - 2];
                            SymbTable.Rows.Add(new object[] { optcode.Code, optcode.Name, "OPT",
                                string.Format("{0}{1}{2}", optcode.Ccod, (ch <= 'L' ? 'C' : 'P'), optcode.TMonth),
                                optcode.Stock, GetSymbolSeq(optcode.Code, optcode.Type) });
                        }
                    }
                }
            }
            //外期
            if(IsFroeignMode) {
                foreach(ForeignExchange fcate in AxCode.ForeignFutCate) {
                    foreach(RFCOMM fcomm in fcate.Commodities) {
                        // Commodities of the "POP" group are added only with the "(HOT)" name
                        // suffix. The continue below keeps them from also being added without it.
                        if(fcomm.Code.Equals("POP")) /*POP外匯類要加HOT*/
                        {
                            foreach(FFutNrmCode ffcode in fcomm.Commodities) {
                                SymbTable.Rows.Add(new object[] { ffcode.Code, string.Format("{0}(HOT)", ffcode.Name),
                                    "FFUT", ffcode.Exchange,
                                    ffcode.Ccod, GetSymbolSeq(ffcode.Code, ffcode.Type) });
                            }
                            continue;
                        }
                        foreach(FFutNrmCode ffcode in fcomm.Commodities) {
                            SymbTable.Rows.Add(new object[] {
                                ffcode.Code, ffcode.Name, "FFUT", ffcode.Exchange, ffcode.Ccod, GetSymbolSeq(ffcode.Code, ffcode.Type)
                            });
                        }
                    }
                }
            }
            // Binding the DataView lets filtering and sorting work through the view without
            // rebuilding the table. Column settings must come after this line, because the grid
            // creates its columns from the bound source.
            gridSymbList.DataSource = SymbTable.DefaultView;
            gridSymbList.Columns["商品代碼"].FillWeight = 60;
            gridSymbList.Columns["商品名稱"].FillWeight = 100;
            gridSymbList.Columns["Type"].Visible = false;
            gridSymbList.Columns["Kind"].Visible = false;
            gridSymbList.Columns["Misc"].Visible = false;
            gridSymbList.Columns["Seq"].Visible = false;
        }

        /// <summary>
        /// Gives the root code shared by SymbTable's Type column and the tags of the stock-type
        /// root nodes, which CatalogFilter later matches. For example, ETF gives "EGM" and Theme
        /// gives "THEME".
        /// </summary>
        string CatalogRootType(CodeDataNrmType type) {
            if(type == CodeDataNrmType.Stock) return "TSE";
            else if(type == CodeDataNrmType.Emerging) return "OTC";
            else if(type == CodeDataNrmType.OTCIndex) return "TIB";
            else if(type == CodeDataNrmType.OTCEMGIndex) return "PIB";
            else if(type == CodeDataNrmType.Group) return "GROUP";
            else if(type == CodeDataNrmType.Theme) return "THEME";
            else if(type == CodeDataNrmType.Ingredient) return "INGRE";
            else if(type == CodeDataNrmType.ETF) return "EGM";
            // Any other type falls back to its value read as a single character.
            return ((char)type).ToString();
        }

        void BuildInterCatalog() {
            //股票
            BuildStockTree();
            //ETF
            BuildEmergingTree();
            //集團股
            BuildSpecCategoryTree(AxCode.StockGroup, "集團股", CodeDataNrmType.Group);
            //概念股
            BuildSpecCategoryTree(AxCode.StockTheme, "概念股", CodeDataNrmType.Theme);
            //成份股
            BuildSpecCategoryTree(AxCode.StockIngre, "成份股", CodeDataNrmType.Ingredient);
            //法人類股指數
            BuildIndexTree();
            //期貨
            BuildFutureTree();
            //選擇權
            BuildOptionTree();
            //外期
            if(IsFroeignMode) {
                BuildForeignFutureTree();
            }
            // Root nodes appear in the order they were added above, so the stock market roots come
            // first and get selected.
            if(treeCatalog.Nodes.Count > 0) {
                treeCatalog.SelectedNode = treeCatalog.Nodes[0];
            }
        }

        /// <summary>
        /// 股票
        /// </summary>
        void BuildStockTree() {
            foreach(MktCategory mcate in AxCode.StockCate) {
                // The market kind is turned into a type through byte. Only the four stock-side
                // types get a root, and each industry under it is tagged with its Kind.
                CodeDataNrmType t = (CodeDataNrmType)(byte)mcate.Mknd;
                if(t == CodeDataNrmType.Stock || t == CodeDataNrmType.Emerging ||
                   t == CodeDataNrmType.OTCIndex || t == CodeDataNrmType.OTCEMGIndex) {
                    TreeNode mnode = AddTreeNode(treeCatalog.Nodes, mcate.Name, CatalogRootType(t));
                    if(mnode != null)
                        foreach(IndustryCate icate in mcate.Industries) {
                            AddTreeNode(mnode.Nodes, icate.Name, icate.Kind);
                        }
                }
            }
        }

        /// <summary>
        /// ETF
        /// </summary>
        void BuildEmergingTree() {
            foreach(MktCategory mcate in AxCode.EmgkCate) {
                // Unlike BuildStockTree, every market category here gets a root, whatever its
                // kind.
                TreeNode mnode = AddTreeNode(treeCatalog.Nodes, mcate.Name, CatalogRootType((CodeDataNrmType)(byte)mcate.Mknd));
                if(mnode != null)
                    foreach(IndustryCate icate in mcate.Industries) {
                        AddTreeNode(mnode.Nodes, icate.Name, icate.Kind);
                    }
            }
        }

        /// <summary>
        /// 集團股、概念股、成份股
        /// </summary>
        void BuildSpecCategoryTree(List<IndustryCate> icate, string name, CodeDataNrmType type) {
            TreeNode mnode = AddTreeNode(treeCatalog.Nodes, name, CatalogRootType(type));
            if(mnode != null)
                foreach(IndustryCate icate2 in icate) {
                    AddTreeNode(mnode.Nodes, icate2.Name, icate2.Kind);
                }
        }

        void BuildIndexTree() {
            // The two child tags are char values '0' and '1', not strings. Code reading these tags
            // has to allow for that.
            TreeNode mnode = AddTreeNode(treeCatalog.Nodes, "類股", "IDX");
            if(mnode != null) {
                AddTreeNode(mnode.Nodes, "上市", '0');
                AddTreeNode(mnode.Nodes, "上櫃", '1');
            }
        }

        void BuildFutureTree() {
            TreeNode mnode = AddTreeNode(treeCatalog.Nodes, "期貨", "FUT");
            if(mnode != null) {
                // These three nodes are always added, even when no future categories exist. Their
                // tags follow the "{type char}_HOT" format of the HOT rows in SymbTable.
                AddTreeNode(mnode.Nodes, "指數期貨熱門月", string.Format("{0}_HOT", (char)CatgType.FUTINX));
                AddTreeNode(mnode.Nodes, "股票期貨熱門月", string.Format("{0}_HOT", (char)CatgType.FUTSTK));
                AddTreeNode(mnode.Nodes, "匯率期貨熱門月", string.Format("{0}_HOT", (char)CatgType.FUTFOR));
                foreach(FutureCategory fcate in AxCode.FutureCate) {
                    // Stock, ETF and currency future categories are gathered under one shared
                    // middle node per kind. Any other category goes straight under the future
                    // root, and cnode stays null for it.
                    string cname = fcate.Type == CodeDataNrmType.FUTFSTK ? "股票期貨" :
                           fcate.Type == CodeDataNrmType.FUTFETF ? "ETF期貨" :
                           fcate.Type == CodeDataNrmType.FUTFFOR ? "匯率期貨" : "";
                    TreeNode cnode = null;
                    if(string.IsNullOrEmpty(cname))
                    {
                        AddTreeNode(mnode.Nodes, fcate.Name, string.Format("{0}_{1}", (char)fcate.Type, fcate.Code));
                    }
                    else if(mnode.Nodes.ContainsKey(cname)) cnode = mnode.Nodes[cname];
                    else cnode = AddTreeNode(mnode.Nodes, cname, null);
                    if(cnode != null) {
                        AddTreeNode(cnode.Nodes, fcate.Name, string.Format("{0}_{1}", (char)fcate.Type, fcate.Code));
                    }
                }
            }
        }

        void BuildOptionTree() {
            TreeNode mnode = AddTreeNode(treeCatalog.Nodes, "選擇權", "OPT");
            if(mnode == null) return;
            foreach(OptionCategory ocate in AxCode.OptionCate) {
                TreeNode cnode = AddTreeNode(mnode.Nodes, string.Format("{0} {1}", ocate.Code, ocate.Name), ocate.Code);
                if(cnode != null) {
                    foreach(OPCODE opcode in ocate.MonCommodities) {
                        // Price must be at least six characters long, or Substring throws.
                        // Characters 4–5 are the month, and the rest is a week number, where "0"
                        // means no week. For example, a Price ending in "032" gives the label
                        // "03月W2", while "030" gives "03月".
                        string optm = opcode.Price.Substring(4, 2);
                        string optw = opcode.Price.Substring(6);
                        optw = "0".Equals(optw) ? "" : string.Format("W{0}", optw);
                        TreeNode tnode = AddTreeNode(cnode.Nodes, string.Format("{0}月{1}", optm, optw), null);
                        if(tnode != null) {
                            // The call and put leaves are tagged 'C' or 'P' followed by the full
                            // Price string.
                            AddTreeNode(tnode.Nodes, "買權", string.Format("C{0}", opcode.Price));
                            AddTreeNode(tnode.Nodes, "賣權", string.Format("P{0}", opcode.Price));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 外期
        /// </summary>
        void BuildForeignFutureTree() {
            TreeNode mnode = AddTreeNode(treeCatalog.Nodes, "外期", "FFUT");
            if(mnode != null) {
                foreach(ForeignExchange fex in AxCode.ForeignFutCate) {
                    TreeNode nexnode = AddTreeNode(mnode.Nodes, fex.Name, fex.Code);
                    if(nexnode != null) {
                        foreach(RFCOMM rfc in fex.Commodities) {
                            AddTreeNode(nexnode.Nodes, rfc.Name, rfc.Code);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Name is set to the text so that keyed lookups such as Nodes.ContainsKey find the node.
        /// The method returns null only when parent is null, which is why callers test the result.
        /// </summary>
        TreeNode AddTreeNode(TreeNodeCollection parent, string name, object tag) {
            if(parent != null) {
                TreeNode node = new TreeNode {
                    Name = name,
                    Text = name,
                    Tag = tag
                };
                parent.Add(node);
                return node;
            }
            return null;
        }

        void GroupToInterSymbols() {
            if(gridGroup.CurrentCell != null) {
                string symbol = gridGroup.CurrentCell.Tag as string;
                // A cell with no Tag is treated as an empty group, which leaves only the blank
                // entry row.
                if(symbol == null) symbol = string.Empty;
                gridInter.Rows.Clear();
                // A stored string ends with '\n', so the final split piece is empty. It has fewer
                // than four fields and is skipped. Blank spacer lines saved as ";;;" still split
                // into four fields and come back as blank rows.
                foreach(string item in symbol.Split('\n')) {
                    string[] items = item.Split(';');
                    if(items.Count() >= 4) {
                        int idx = gridInter.Rows.Add();
                        DataGridViewRow irow = gridInter.Rows[idx];
                        if(irow != null) {
                            irow.Cells[colIMkt.Name].Value = items[0];
                            irow.Cells[colIAlert.Name].Value = items[1];
                            irow.Cells[colICode.Name].Value = items[2];
                            irow.Cells[colIName.Name].Value = items[3];
                        }
                    }
                }
                // A blank row is appended only while the grid has fewer than 40 rows, which caps a
                // group at 40 rows.
                if(gridInter.RowCount < 40) {
                    int idx = gridInter.Rows.Add();
                    DataGridViewRow irow = gridInter.Rows[idx];
                    if(irow != null) {
                        irow.Cells[colIMkt.Name].Value = string.Empty;
                        irow.Cells[colIAlert.Name].Value = string.Empty;
                        irow.Cells[colICode.Name].Value = string.Empty;
                        irow.Cells[colIName.Name].Value = string.Empty;
                    }
                }
                // The count is recomputed after every reload, so it reflects only rows that have a
                // code.
                InterSymbolRegNum();
            }
        }

        void InterSymbolRegNum() {
            int count = 0;
            foreach(DataGridViewRow row in gridInter.Rows) {
                // The "as string" cast makes any non-string cell value count as empty, just like
                // null.
                if(!string.IsNullOrEmpty(row.Cells[colICode.Name].Value as string))
                    count++;
            }
            textRegNum.Text = count.ToString();
        }

        void InterSymbolsToGroup() {
            if(gridGroup.CurrentCell != null) {
                string symbols = string.Empty, blanks = string.Empty;
                foreach(DataGridViewRow row in gridInter.Rows) {
                    string line = string.Format("{0};{1};{2};{3}\n", Convert.ToString(row.Cells[colIMkt.Name].Value), Convert.ToString(row.Cells[colIAlert.Name].Value),
                                                                  Convert.ToString(row.Cells[colICode.Name].Value), Convert.ToString(row.Cells[colIName.Name].Value));
                    // Blank rows are held back and written out only when a row with a code
                    // follows. For example, rows A, blank, B, blank are saved as A, ";;;", B,
                    // dropping the final blank.
                    if(string.IsNullOrEmpty(row.Cells[colICode.Name].Value as string)) blanks += line; /*空白列留作間隔, 只略去尾端的空白列*/
                    else { symbols += blanks + line; blanks = string.Empty; }
                }
                // Writes to whichever group cell is current. It must run while the edited group is
                // still current, or the edits land on another group or are lost when that group is
                // reloaded.
                gridGroup.CurrentCell.Tag = symbols;
            }
        }

        void CatalogFilter(TreeNode node) {
            //取得大類代號
            TreeNode rnode = CatalogRootNode(node);
            // Nothing is filtered when there is no root, or the root has no tag or an unknown tag,
            // but the search box is still cleared below. The eight stock-side codes all share one
            // filter.
            if(rnode != null && rnode.Tag != null) {
                string ctype = rnode.Tag.ToString();
                if(ctype.Equals("TSE") || ctype.Equals("OTC") || ctype.Equals("TIB") || ctype.Equals("PIB") || ctype.Equals("GROUP") || ctype.Equals("THEME") || ctype.Equals("INGRE") || ctype.Equals("EGM"))
                    StockEmgCatalogFilter(node);
                else if(ctype.Equals("IDX"))
                    IndexCatalogFilter(node);
                else if(ctype.Equals("FUT"))
                    FutureCatalogFilter(node);
                else if(ctype.Equals("OPT"))
                    OptionCatalogFilter(node);
                else if(ctype.Equals("FFUT"))
                    ForeignFutureCatalogFilter(node);
            }
            // The Tag must be set before Text is cleared and reset to null right after. This order
            // is what keeps the resulting TextChanged distinguishable from user input.
            txtPattern.Tag = 1;
            txtPattern.Text = string.Empty; /*清除後會觸發TextChanged事件*/
            txtPattern.Tag = null;          /*把值清掉，不然下面的商品搜值程式會不run*/
        }
    }
}
