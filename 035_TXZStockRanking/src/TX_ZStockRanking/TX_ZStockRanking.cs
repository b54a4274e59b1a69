/*
 * Shows a ranking of odd-lot stocks in QuotesGrid, filtered by ranking kind, market or single
 * symbol, up/down status, spread direction and whether trial-match data is included. Each control
 * handler stores its choice in one of five setting fields, copies the chosen code into a hidden
 * mid_ label or into column TxIds, and calls TxSend. TX_ZStockRanking_onBeforeTxSend returns true
 * only when the required selections are complete, and TX_ZStockRanking_onAfterTxReceive moves
 * focus to the grid. The five fields are read by LoadMiscSettings, written by SaveMiscSettings,
 * and pushed back into the controls by onInitialize. MaintainRankingDisplay and
 * MaintainRankingTxId reshape the grid's columns for the current ranking kind and trial-match
 * mode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace TX_ZStockRanking
{
    public class TX_ZStockRanking : TAxForm
    {
        private IContainer components = null;
        private TAxButton btnPortfolio;
        private TAxButton btnQuery;
        private TAxLabel labSymbName;
        private TAxButton btnSelSymb;
        private TAxComboBox comboSymb;
        private TAxComboBox market_combo;
        private TAxComboBox rankkind_combo;
        private TAxPanel Panel_allupdown;
        private TAxRadioButton Radio_allupdown;
        private TAxRadioButton Radio_uplimit;
        private TAxRadioButton Radio_up;
        private TAxRadioButton Radio_flat;
        private TAxRadioButton Radio_down;
        private TAxRadioButton Radio_downlimit;
        private TAxGrid QuotesGrid;
        private TAxCheckBox Check_ShowTryInfo;
        private TAxComboBox spread_combo;
        private TAxLabel mid_gcod;
        private TAxLabel mid_status;
        private TAxLabel mid_market;
        private TAxLabel mid_showtry;
        private TAxLabel mid_rank;
        private TAxLabel mid_spread;
        private ContextMenuStrip menuZStkRanking;
        private ToolStripMenuItem miFieldEditor;
        private ToolStripMenuItem ExcelToolStripMenuItem;
        private TAxGridTextBoxColumn col_scod;
        private TAxGridTextBoxColumn col_snam;
        private TAxGridTextBoxColumn col_try;
        private TAxGridTextBoxColumn col_dprice;
        private TAxGridTextBoxColumn col_Zdprice;
        private TAxGridTextBoxColumn col_spread;
        private TAxGridTextBoxColumn col_spreadratio;
        private TAxGridTextBoxColumn col_UpDown;
        private TAxGridTextBoxColumn col_dif;
        private TAxGridTextBoxColumn col_bprice;
        private TAxGridTextBoxColumn col_sprice;
        private TAxGridTextBoxColumn col_vol;
        private TAxGridTextBoxColumn col_tvol;
        private TAxGridTextBoxColumn col_hprice;
        private TAxGridTextBoxColumn col_lprice;
        private TAxGridTextBoxColumn col_dmoney;
        private TAxGridTextBoxColumn col_yvol;
        private TAxGridTextBoxColumn col_ymoney;

        /// <summary>
        /// These five fields are the only state kept between sessions; they hold control indexes
        /// and flags rather than the request codes, which are taken from the controls again when
        /// the controls change.
        /// </summary>
        private int RankComboIndex;                //暫存設定值(排行種類)
        private int MarketComboIndex;              //暫存設定值(市場)
        private int UpDownRadioIndex;              //暫存設定值(狀態)
        private int SpreadComboIndex;              //暫存設定值(價差式樣)
        private bool ShowTryInfo;                  //暫存設定值(顯示試撮)

        public TX_ZStockRanking()
        {
            // Controls are built first, so that the defaults below are plain field values that
            // onInitialize later applies to the controls.
            InitializeComponent();
            RankComboIndex = 0;    
            MarketComboIndex = 0;
            UpDownRadioIndex = 0;  
            SpreadComboIndex = 0;  
            ShowTryInfo = false;   
        }

        public override void onInitialize()
        {
            base.onInitialize();

            // Runs before the check box is set, because assigning Checked = false to an unchecked
            // box raises no CheckedChanged event, so Check_ShowTryInfo_CheckedChanged would never
            // set the TxIds in the default case.
            MaintainRankingTxId(ShowTryInfo);

            PopupMenuMergeTo(ref menuZStkRanking, PopupMenuMergeInfo.PopupMenuMergeExtension | PopupMenuMergeInfo.PopupMenuMergeAfter, 0);

            btnSelSymb.Image      = TAxUtility.StreamTSImage(GetHome, "selsymb.png");

            // Each assignment raises the matching change handler when the value differs from the
            // current one. Those handlers redo the column layout, the labels and TxSend, so
            // restored settings reach the request without separate code. Until market_combo is
            // set, TX_ZStockRanking_onBeforeTxSend would return false.
            rankkind_combo.SelectedIndex   = RankComboIndex;
            market_combo.SelectedIndex     = MarketComboIndex;
            Check_ShowTryInfo.Checked      = ShowTryInfo;
            spread_combo.SelectedIndex     = SpreadComboIndex;
            // UpDownRadioIndex is the number parsed from a radio Tag, so ToString gives the Tag
            // back: for example, 4 gives "4" and selects Radio_downlimit, and 0 falls through to
            // Radio_allupdown.
            SetUpDownRadioState(UpDownRadioIndex.ToString());       
        }

        protected override void LoadMiscSettings(System.Xml.XmlDocument xmlDoc, string nodeParent, Control obj)
        {
            base.LoadMiscSettings(xmlDoc, nodeParent, obj);

            // Only this form's own entry is read; for other controls the base class alone handles
            // the settings.
            if ((xmlDoc == null) || string.IsNullOrEmpty(nodeParent) || (obj != this))
                return;

            // With nodeParent "X", the path is "Setting/X/TX_ZStockRanking".
            string xmlNodePath = string.Format("Setting/{0}/{1}", nodeParent, obj.Name);
            System.Xml.XmlNode node = TAxUtility.TrySelectXmlNode(xmlDoc, xmlDoc, xmlNodePath, false);
            string rawData = null;

            if (node != null)
            {
                // Each attribute is parsed on its own: a missing or unparsable value leaves that
                // field at its previous value (0 or false from the constructor). onInitialize
                // assigns the indexes to SelectedIndex unchanged, so they must fit those combos:
                // 0–4 for rank, 0–2 for market, 0–1 for spread.
                if (TAxUtility.TryGetXmlNodeAttr(node, "RankComboIndex", out rawData))
                {
                    try
                    {
                        RankComboIndex   = System.Convert.ToInt32(rawData);
                    }
                    catch
                    {
                    }
                }

                if (TAxUtility.TryGetXmlNodeAttr(node, "MarketComboIndex", out rawData))
                {
                    try
                    {
                        MarketComboIndex = System.Convert.ToInt32(rawData);
                    }
                    catch
                    {
                    }
                }

                if (TAxUtility.TryGetXmlNodeAttr(node, "UpDownRadioIndex", out rawData))
                {
                    try
                    {
                        UpDownRadioIndex = System.Convert.ToInt32(rawData);
                    }
                    catch
                    {
                    }
                }

                if (TAxUtility.TryGetXmlNodeAttr(node, "SpreadComboIndex", out rawData))
                {
                    try
                    {
                        SpreadComboIndex = System.Convert.ToInt32(rawData);
                    }
                    catch
                    {
                    }
                }

                if (TAxUtility.TryGetXmlNodeAttr(node, "ShowTryInfo", out rawData))
                {
                    try
                    {
                        // bool.ToString in SaveMiscSettings writes "True"/"False", which
                        // Convert.ToBoolean reads back.
                        ShowTryInfo = System.Convert.ToBoolean(rawData);
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors LoadMiscSettings: the last argument true to TrySelectXmlNode is used here for a
        /// node named after the form under nodeParent, and the five fields are written as
        /// attributes with the same names that LoadMiscSettings reads.
        /// </summary>
        protected override void SaveMiscSettings(System.Xml.XmlDocument xmlDoc, System.Xml.XmlNode nodeParent, Control obj)
        {
            base.SaveMiscSettings(xmlDoc, nodeParent, obj);

            if ((obj != this) || (xmlDoc == null) || (nodeParent == null))
                return;

            System.Xml.XmlNode node = TAxUtility.TrySelectXmlNode(xmlDoc, nodeParent, obj.Name, true);
            if (node != null)
            {
                TAxUtility.TrySetXmlNodeAttr(xmlDoc, node, "RankComboIndex", RankComboIndex.ToString());
                TAxUtility.TrySetXmlNodeAttr(xmlDoc, node, "MarketComboIndex", MarketComboIndex.ToString());
                TAxUtility.TrySetXmlNodeAttr(xmlDoc, node, "UpDownRadioIndex", UpDownRadioIndex.ToString());
                TAxUtility.TrySetXmlNodeAttr(xmlDoc, node, "SpreadComboIndex", SpreadComboIndex.ToString());
                TAxUtility.TrySetXmlNodeAttr(xmlDoc, node, "ShowTryInfo", ShowTryInfo.ToString());
            }
        }

        /// <summary>
        /// Matches ud_type against each radio's Tag string ("1" up-limit, "2" up, "3" flat, "5"
        /// down, "4" down-limit). Any other text, including "0", checks Radio_allupdown. Checking a
        /// radio raises UpDown_CheckedChanged, which updates mid_status and UpDownRadioIndex and
        /// sends a request.
        /// </summary>
        private void SetUpDownRadioState(string ud_type)
        {
            //01: 漲停
            //02: 上漲
            //03: 平盤
            //04: 跌停
            //05: 下跌
            if (ud_type.Equals((Radio_uplimit.Tag)))
            {
                Radio_uplimit.Checked  = true;
            }
            else if (ud_type.Equals((Radio_up.Tag)))
            {
                Radio_up.Checked       = true;
            }
            else if (ud_type.Equals((Radio_flat.Tag)))
            {
                Radio_flat.Checked     = true;
            }
            else if (ud_type.Equals((Radio_down.Tag)))
            {
                Radio_down.Checked     = true;
            }
            else if (ud_type.Equals((Radio_downlimit.Tag)))
            {
                Radio_downlimit.Checked = true;
            }
            else
            {
                Radio_allupdown.Checked = true;
            }
        }

        /// <summary>
        /// ranking is the rankkind_combo index, not the item code: index 0 is code "3" (up/down), 1
        /// is "1" (volume), 2 is "2" (amount), 3 is "4" (spread) and 4 is "5" (spread %). For
        /// example, index 3 shows spread_combo and the price and spread columns, and hides
        /// yesterday's volume and amount.
        /// </summary>
        private void MaintainRankingDisplay(int ranking)
        {
            // Index 2 gives the extension "_2", so QuotesGrid's saved and loaded field settings
            // are named per ranking kind.
            QuotesGrid.FieldSettingExtName = string.Format("_{0}", ranking);  // 串不同的 FieldSetting

            //設定初始值
            this.col_scod.DisplayIndex = 0;         // 股票代碼
            this.col_snam.DisplayIndex = 1;         // 股名
            this.col_try.DisplayIndex = 2;          // 顯示是否為試搓
            this.col_dprice.DisplayIndex = 3;       // 成交價(整數)
            this.col_Zdprice.DisplayIndex = 4;      // 成交價(零股)
            this.col_spread.DisplayIndex = 5;       // 價差
            this.col_spreadratio.DisplayIndex = 6;  // 價差%
            this.col_UpDown.DisplayIndex = 7;       // 漲跌
            this.col_dif.DisplayIndex = 8;          // 漲跌幅
            this.col_bprice.DisplayIndex = 9;       // 買進價
            this.col_sprice.DisplayIndex = 10;      // 賣出價
            this.col_vol.DisplayIndex = 11;         // 單量
            this.col_tvol.DisplayIndex = 12;        // 成交量
            this.col_hprice.DisplayIndex = 13;      // 最高價
            this.col_lprice.DisplayIndex = 14;      // 最低價
            this.col_dmoney.DisplayIndex = 15;      // 成交金額
            this.col_yvol.DisplayIndex = 16;        // 昨量
            this.col_ymoney.DisplayIndex = 17;      // 昨日金額

            //欄位設定
            this.col_Zdprice.Visible = true;
            this.col_Zdprice.EditAttribute = 0;
            this.col_UpDown.Visible = true;
            this.col_UpDown.EditAttribute = 0;
            this.col_dif.Visible = true;
            this.col_dif.EditAttribute = 0;
            this.col_bprice.Visible = true;
            this.col_bprice.EditAttribute = 0;
            this.col_sprice.Visible = true;
            this.col_sprice.EditAttribute = 0;
            this.col_vol.Visible = true;
            this.col_vol.EditAttribute = 0;
            this.col_tvol.Visible = true;
            this.col_tvol.EditAttribute = 0;
            this.col_hprice.Visible = true;
            this.col_hprice.EditAttribute = 0;
            this.col_lprice.Visible = true;
            this.col_lprice.EditAttribute = 0;
            this.col_dmoney.Visible = true;
            this.col_dmoney.EditAttribute = 0;
            
            // Across the branches, EditAttribute 2 and Skip true go with each hidden column, and 0
            // and false with each shown one.
            if (ranking == 1)       //成交量
            {
                this.spread_combo.Visible = false;
                this.col_dprice.Visible = false;    //成交價(整數)
                this.col_dprice.EditAttribute = 2;
                this.col_spread.Skip = true;
                this.col_spread.Visible = false;    //價差
                this.col_spread.EditAttribute = 2;
                this.col_spread.Skip = true;
                this.col_spreadratio.Visible = false;    //價差% 
                this.col_spreadratio.EditAttribute = 2;
                this.col_spreadratio.Skip = true;
                this.col_yvol.Visible = true;    //昨量
                this.col_yvol.EditAttribute = 0;
                this.col_yvol.Skip = false;
                this.col_ymoney.Visible = false;    //昨日金額
                this.col_ymoney.EditAttribute = 2;
                this.col_ymoney.Skip = true;

            }
            else if (ranking == 2)   //成交金額
            {
                this.spread_combo.Visible = false;
                this.col_dprice.Visible = false;    //成交價(整數)
                this.col_dprice.EditAttribute = 2;
                this.col_spread.Skip = true;
                this.col_spread.Visible = false;    //價差
                this.col_spread.EditAttribute = 2;
                this.col_spread.Skip = true;
                this.col_spreadratio.Visible = false;    //價差% 
                this.col_spreadratio.EditAttribute = 2;
                this.col_spreadratio.Skip = true;
                this.col_yvol.Visible = false;    //昨量
                this.col_yvol.EditAttribute = 2;
                this.col_yvol.Skip = true;
                this.col_ymoney.Visible = true;    //昨日金額
                this.col_ymoney.EditAttribute = 0;
                this.col_ymoney.Skip = false;

            }
            else if (ranking == 3)  //價差
            {
                this.spread_combo.Visible = true;
                this.col_dprice.Visible = true;     //成交價(整數)
                this.col_dprice.EditAttribute = 0;
                this.col_spread.Skip = false;
                this.col_spread.Visible = true;    //價差
                this.col_spread.EditAttribute = 0;
                this.col_spread.Skip = false;
                this.col_spreadratio.Visible = true;    //價差% 
                this.col_spreadratio.EditAttribute = 0;
                this.col_spreadratio.Skip = false;
                this.col_yvol.Visible = false;    //昨量
                this.col_yvol.EditAttribute = 2;
                this.col_yvol.Skip = true;
                this.col_ymoney.Visible = false;    //昨日金額
                this.col_ymoney.EditAttribute = 2;
                this.col_ymoney.Skip = true;

            }
            else if (ranking == 4)   //價差%
            {
                this.spread_combo.Visible = true;
                this.col_dprice.Visible = true;     //成交價(整數)
                this.col_dprice.EditAttribute = 0;
                this.col_spread.Skip = false;
                this.col_spread.Visible = true;    //價差
                this.col_spread.EditAttribute = 0;
                this.col_spread.Skip = false;
                this.col_spreadratio.Visible = true;    //價差% 
                this.col_spreadratio.EditAttribute = 0;
                this.col_spreadratio.Skip = false;
                this.col_yvol.Visible = false;    //昨量
                this.col_yvol.EditAttribute = 2;
                this.col_yvol.Skip = true;
                this.col_ymoney.Visible = false;    //昨日金額
                this.col_ymoney.EditAttribute = 2;
                this.col_ymoney.Skip = true;
            }
            else
            {
                this.spread_combo.Visible = false;
                this.col_dprice.Visible = false;    //成交價(整數)
                this.col_dprice.EditAttribute = 2;
                this.col_spread.Skip = true;
                this.col_spread.Visible = false;    //價差
                this.col_spread.EditAttribute = 2;
                this.col_spread.Skip = true;
                this.col_spreadratio.Visible = false;    //價差% 
                this.col_spreadratio.EditAttribute = 2;
                this.col_spreadratio.Skip = true;
                this.col_yvol.Visible = false;    //昨量
                this.col_yvol.EditAttribute = 2;
                this.col_yvol.Skip = true;
                this.col_ymoney.Visible = false;    //昨日金額
                this.col_ymoney.EditAttribute = 2;
                this.col_ymoney.Skip = true;
            }
        }

        /// <summary>
        /// Switches the TxIds of the twelve market-data columns between two sets. Each id in the
        /// second set is 60 above its counterpart in the first (703 becomes 763). col_dprice,
        /// col_try, col_yvol and col_ymoney keep the TxIds set in InitializeComponent.
        /// </summary>
        private void MaintainRankingTxId(bool TryIncluded)
        {
            if (TryIncluded)
            {
                this.col_Zdprice.TxId = "703";    //成交價(收盤價)
                this.col_spread.TxId = "714";     //價差
                this.col_spreadratio.TxId = "715";//價差%
                this.col_UpDown.TxId = "704";     //漲跌
                this.col_dif.TxId = "705";        //漲跌%
                this.col_bprice.TxId = "701";     //買進價
                this.col_sprice.TxId = "702";     //賣出價
                this.col_vol.TxId = "706";        //成交單量
                this.col_tvol.TxId = "710";       //累積成交量
                this.col_hprice.TxId = "708";     //最高價
                this.col_lprice.TxId = "709";     //最低價
                this.col_dmoney.TxId = "718";     //成交金額
            }
            else
            {
                this.col_Zdprice.TxId = "763";    //成交價(收盤價)
                this.col_spread.TxId = "774";     //價差
                this.col_spreadratio.TxId = "775";//價差%
                this.col_UpDown.TxId = "764";     //漲跌
                this.col_dif.TxId = "765";        //漲跌%
                this.col_bprice.TxId = "761";     //買進價
                this.col_sprice.TxId = "762";     //賣出價
                this.col_vol.TxId = "766";        //成交單量
                this.col_tvol.TxId = "770";       //累積成交量
                this.col_hprice.TxId = "768";     //最高價
                this.col_lprice.TxId = "769";     //最低價
                this.col_dmoney.TxId = "778";     //成交金額
            }
        }

        #region TAxControl Event

        /// <summary>
        /// Saving runs before MaintainRankingDisplay changes FieldSettingExtName, and loading runs
        /// after, so the layout is stored under the old kind's name and read under the new one's.
        /// </summary>
        private void rankkind_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            TAxComboItem selectedItem = rankkind_combo.SelectedItem as TAxComboItem;
            if (selectedItem != null)
            {
                QuotesGrid.SaveFieldSettings();   // 保存目前 FieldSetting

                // mid_rank receives the item code, not the index: index 0 puts "3" into mid_rank.
                mid_rank.Text = selectedItem.code;
                RankComboIndex = rankkind_combo.SelectedIndex;
                MaintainRankingDisplay(RankComboIndex);
                QuotesGrid.LoadFieldSettings();     // 讀取目前 FieldSetting

                // Set after LoadFieldSettings, so the check box state is applied last.
                col_try.Visible = ShowTryInfo;
                QuotesGrid.AutoFit();

                TxSend();
            }
        }

        /// <summary>
        /// Index 0 ("全市場") needs no symbol: its code goes straight into mid_gcod, and comboSymb is
        /// disabled and cleared. Clearing raises comboSymb_SelectedIndexChanged with a null item,
        /// which sends nothing, so this method sends the request itself.
        /// </summary>
        private void market_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            TAxComboItem selectdItem = market_combo.SelectedItem as TAxComboItem;
            if (selectdItem != null)
            {
                MarketComboIndex = market_combo.SelectedIndex;

                if(MarketComboIndex == 0)
                {
                    mid_gcod.Text = selectdItem.code;
                    labSymbName.Text = selectdItem.name;
                    comboSymb.Enabled = false;
                    btnSelSymb.Enabled = false;
                    comboSymb.SelectedIndex = -1;
                    
                    TxSend();
                }
                else
                {
                    // For the other markets, the item code (an index symbol such as "IX0001") is
                    // selected in comboSymb, or looked up and added if it is not yet listed. No
                    // request is sent here; comboSymb_SelectedIndexChanged sends one when the
                    // selection changes.
                    comboSymb.Enabled = true;
                    btnSelSymb.Enabled = true;

                    // The assignment inside the condition selects the found item; Find returning
                    // -1 both clears the selection and enters the add branch.
                    if ((comboSymb.SelectedIndex = comboSymb.Find(selectdItem.code)) < 0)
                    {
                        if (AxisCode != null)
                        {
                            NrmCode newSymb = AxisCode.CommNrmCode(selectdItem.code, SymbMarket.stkAll);
                            // The display text left-aligns the code in six characters: code "1234"
                            // with name "N" gives "1234   N".
                            if (newSymb != null)
                                comboSymb.AddItem(new TAxComboItem(newSymb.Code, string.Format("{0,-6} {1}", newSymb.Code, newSymb.Name), TAxUtility.MemberType(comboSymb.TxId)), true);
                        }
                    }                  
                }
            }
        }

        /// <summary>
        /// A null item, as when market 0 sets SelectedIndex to -1, changes nothing and sends
        /// nothing.
        /// </summary>
        private void comboSymb_SelectedIndexChanged(object sender, EventArgs e)
        {
            TAxComboItem selectedItem = comboSymb.SelectedItem as TAxComboItem;
            if (selectedItem != null)
            {
                mid_gcod.Text           = selectedItem.code;
                labSymbName.Text        = selectedItem.name;
                TxSend();
            }
        }

        private void btnSelSymb_Click(object sender, EventArgs e)
        {
            if (AxisCode != null)
            {
                // The symbol dialog opens at the button's screen position and is limited to Taiwan
                // stocks and ETFs. An empty result leaves comboSymb unchanged.
                string codeData = AxisCode.GetCodeByDlg(PointToScreen(new Point(btnSelSymb.Left, btnSelSymb.Top)), SymbMarket.stkAll, CodeDataKind.TWStock | CodeDataKind.ETF, GetMainScreen().AxisMainWindow);
                if (!string.IsNullOrEmpty(codeData))
                {
                    // As used here, Parser returns the text before the first tab as the code and
                    // leaves the rest in codeData, which then serves as the display name.
                    string select_gcod = TAxUtility.Parser(ref codeData, '\t');
                    comboSymb.AddItem(new TAxComboItem(select_gcod, string.Format("{0,-6} {1}", select_gcod, codeData), TAxUtility.MemberType(comboSymb.TxId)), true);
                }
            }
        }

        /// <summary>
        /// Every radio in the group shares this handler, and it runs for the one being unchecked as
        /// well. The Checked test keeps the request to a single send, from the newly checked radio.
        /// </summary>
        private void UpDown_CheckedChanged(object sender, EventArgs e)
        {
            TAxRadioButton radioBtn = sender as TAxRadioButton;
            if ((radioBtn != null) && radioBtn.Checked)
            {
                mid_status.Text = radioBtn.Tag as string;

                try
                {
                    // The Tags are "0" to "5", so parsing succeeds; a missing or non-numeric Tag
                    // falls back to 0, the same value as "all".
                    UpDownRadioIndex = System.Convert.ToInt32(mid_status.Text);
                }
                catch
                {
                    UpDownRadioIndex = 0;
                }

                TxSend();
            }
        }

        private void spread_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            TAxComboItem selectedItem = spread_combo.SelectedItem as TAxComboItem;
            if(selectedItem != null)
            {
                SpreadComboIndex = spread_combo.SelectedIndex;
                mid_spread.Text = selectedItem.code;

                TxSend();
            }
        }

        private void Check_ShowTryInfo_CheckedChanged(object sender, EventArgs e)
        {
            ShowTryInfo = Check_ShowTryInfo.Checked;
            this.col_try.Visible = ShowTryInfo;
            // mid_showtry carries the flag as "1" or "0".
            mid_showtry.Text = ShowTryInfo ? "1" : "0";

            // TxIds are swapped before TxSend, so the request and response use the set that
            // matches the new check state.
            MaintainRankingTxId(ShowTryInfo);
            QuotesGrid.AutoFit();

            TxSend();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            TxSend();
        }

        private void btnPortfolio_Click(object sender, EventArgs e)
        {
            if (AxisCode != null)
            {
                // Codes are joined with a tab after each one: rows "A" and "B" give "A\tB\t". A
                // null cell contributes only its tab.
                string codes = "";
                for(int i = 0; i < QuotesGrid.RowCount; ++i)
                {
                    codes += (QuotesGrid.Rows[i].Cells[col_scod.Name].Value as string) + "\t";
                }
                AxisCode.AxisFuncRequest(this, AxisFunc.AxisPortfolio, codes);
            }
        }

        private void QuotesGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int rowIndex = e.RowIndex;
            // Handles only data rows (index ≥ 0) of the name column that have a value; header
            // formatting has RowIndex -1.
            if (rowIndex >= 0 && e.ColumnIndex == col_snam.Index && e.Value != null)
            {
                DataGridViewRow dr = QuotesGrid.Rows[rowIndex];
                if (dr != null)
                {
                    DataGridViewCell cell = dr.Cells[e.ColumnIndex];
                    string ID = dr.Cells[col_scod.Name].Value as string;
                    string nam = cell.Value as string;
                    // A name "N" with code "1234" gets the tooltip "N(1234)".
                    cell.ToolTipText = nam + "(" + ID + ")";
                }
            }
        }
        #endregion

        #region Ax Event
        private bool TX_ZStockRanking_onBeforeTxSend()
        {
            // Returns true only when a ranking kind and a market are selected, one up/down radio
            // is checked, and, when spread_combo is shown (spread kinds 3 and 4), a spread
            // direction is chosen too.
            if ((rankkind_combo.SelectedItem != null) && (market_combo.SelectedItem != null))
            {
                if(Radio_allupdown.Checked || Radio_uplimit.Checked || Radio_up.Checked 
                    || Radio_flat.Checked || Radio_down.Checked || Radio_downlimit.Checked)
                {
                    if (!spread_combo.Visible || (spread_combo.SelectedItem != null))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        private bool TX_ZStockRanking_onAfterTxReceive()
        {
            QuotesGrid.Focus();
            return true;
        }

        private void miFieldEditor_Click(object sender, EventArgs e)
        {
            QuotesGrid.ShowColumnEditor();
        }

        private void ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TAxComboItem rankingItem = rankkind_combo.SelectedItem as TAxComboItem;
            if (rankingItem != null )
            {
                // The export name is "零股排行_" followed by the ranking item's name, for example
                // "零股排行_成交量".
                QuotesGrid.ExcelExport(string.Format("零股排行_{0}", rankingItem.name));
            }
        }
        #endregion
        #region Component Designer generated code
        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the context menu created with it in InitializeComponent.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls with designer values. The combos carry the codes that handlers copy
        /// out: market "全市場", "IX0001" and "IX0043"; rank "3", "1", "2", "4" and "5"; spread "0"
        /// and "1". The hidden mid_ labels hold the values the handlers write, and the form's send
        /// and receive handlers are attached near the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            TAxComboItem comboItem1 = new TAxComboItem();
            TAxComboItem comboItem2 = new TAxComboItem();
            TAxComboItem comboItem3 = new TAxComboItem();
            TAxComboItem comboItem4 = new TAxComboItem();
            TAxComboItem comboItem5 = new TAxComboItem();
            TAxComboItem comboItem6 = new TAxComboItem();
            TAxComboItem comboItem7 = new TAxComboItem();
            TAxComboItem comboItem8 = new TAxComboItem();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            TAxComboItem comboItem9 = new TAxComboItem();
            TAxComboItem comboItem10 = new TAxComboItem();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo1 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo2 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo3 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo4 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo5 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo6 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo7 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo8 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo9 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo10 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo11 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo12 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo13 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo14 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo15 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo16 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo17 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo18 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            btnPortfolio = new TAxButton();
            btnQuery = new TAxButton();
            labSymbName = new TAxLabel();
            btnSelSymb = new TAxButton();
            comboSymb = new TAxComboBox();
            market_combo = new TAxComboBox();
            rankkind_combo = new TAxComboBox();
            Panel_allupdown = new TAxPanel();
            Radio_allupdown = new TAxRadioButton();
            Radio_uplimit = new TAxRadioButton();
            Radio_up = new TAxRadioButton();
            Radio_flat = new TAxRadioButton();
            Radio_down = new TAxRadioButton();
            Radio_downlimit = new TAxRadioButton();
            QuotesGrid = new TAxGrid();
            menuZStkRanking = new ContextMenuStrip(components);
            miFieldEditor = new ToolStripMenuItem();
            ExcelToolStripMenuItem = new ToolStripMenuItem();
            Check_ShowTryInfo = new TAxCheckBox();
            spread_combo = new TAxComboBox();
            mid_gcod = new TAxLabel();
            mid_status = new TAxLabel();
            mid_market = new TAxLabel();
            mid_showtry = new TAxLabel();
            mid_rank = new TAxLabel();
            mid_spread = new TAxLabel();
            col_scod = new TAxGridTextBoxColumn();
            col_snam = new TAxGridTextBoxColumn();
            col_try = new TAxGridTextBoxColumn();
            col_dprice = new TAxGridTextBoxColumn();
            col_Zdprice = new TAxGridTextBoxColumn();
            col_spread = new TAxGridTextBoxColumn();
            col_spreadratio = new TAxGridTextBoxColumn();
            col_UpDown = new TAxGridTextBoxColumn();
            col_dif = new TAxGridTextBoxColumn();
            col_bprice = new TAxGridTextBoxColumn();
            col_sprice = new TAxGridTextBoxColumn();
            col_vol = new TAxGridTextBoxColumn();
            col_tvol = new TAxGridTextBoxColumn();
            col_hprice = new TAxGridTextBoxColumn();
            col_lprice = new TAxGridTextBoxColumn();
            col_dmoney = new TAxGridTextBoxColumn();
            col_yvol = new TAxGridTextBoxColumn();
            col_ymoney = new TAxGridTextBoxColumn();
            Panel_allupdown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)QuotesGrid).BeginInit();
            menuZStkRanking.SuspendLayout();
            SuspendLayout();
            // 
            // btnPortfolio
            // 
            btnPortfolio.Anchor             =  AnchorStyles.Top | AnchorStyles.Right;
            btnPortfolio.AutoEllipsisEx     =  false;
            btnPortfolio.AutoZoom           =  false;
            btnPortfolio.BackColor          =  System.Drawing.Color.Black;
            btnPortfolio.Cursor             =  Cursors.Hand;
            btnPortfolio.CustomBackgroundColor = false;
            btnPortfolio.FocusedWithoutFrame = true;
            btnPortfolio.Font               =  new Font("微軟正黑體", 11.25F);
            btnPortfolio.ImeMode            =  ImeMode.NoControl;
            btnPortfolio.Location           =  new System.Drawing.Point(1066, 0);
            btnPortfolio.Margin             =  new Padding(0);
            btnPortfolio.Name               =  "btnPortfolio";
            btnPortfolio.SelectedBackColor  =  System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            btnPortfolio.SelectedEx         =  false;
            btnPortfolio.Size               =  new System.Drawing.Size(51, 24);
            btnPortfolio.TabIndex           =  50;
            btnPortfolio.Text               =  "自選";
            btnPortfolio.TextAlignEx        =  AxButtonTextAlignment.MIDDLE_CENTER;
            btnPortfolio.ToolTipText        =  "自選設定";
            btnPortfolio.UseVisualStyleBackColor = false;
            btnPortfolio.Click             +=  btnPortfolio_Click;
            // 
            // btnQuery
            // 
            btnQuery.Anchor                 =  AnchorStyles.Top | AnchorStyles.Right;
            btnQuery.AutoEllipsisEx         =  false;
            btnQuery.AutoZoom               =  false;
            btnQuery.BackColor              =  System.Drawing.Color.Black;
            btnQuery.Cursor                 =  Cursors.Hand;
            btnQuery.CustomBackgroundColor  =  false;
            btnQuery.FocusedWithoutFrame    =  true;
            btnQuery.Font                   =  new Font("微軟正黑體", 11.25F);
            btnQuery.ImeMode                =  ImeMode.NoControl;
            btnQuery.Location               =  new System.Drawing.Point(1016, 0);
            btnQuery.Margin                 =  new Padding(0);
            btnQuery.Name                   =  "btnQuery";
            btnQuery.SelectedBackColor      =  System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            btnQuery.SelectedEx             =  false;
            btnQuery.Size                   =  new System.Drawing.Size(51, 24);
            btnQuery.TabIndex               =  44;
            btnQuery.Text                   =  "查詢";
            btnQuery.TextAlignEx            =  AxButtonTextAlignment.MIDDLE_CENTER;
            btnQuery.ToolTipText            =  "";
            btnQuery.UseVisualStyleBackColor = false;
            btnQuery.Click                  += btnQuery_Click;
            // 
            // labSymbName
            // 
            labSymbName.Angle               = 0;
            labSymbName.Attributes          = 0UL;
            labSymbName.AutoZoom            = false;
            labSymbName.BackColorIndex      = HTSColorIndex.Dummy;
            labSymbName.BorderStyle         = BorderStyle.FixedSingle;
            labSymbName.Font                = new Font("微軟正黑體", 11.25F);
            labSymbName.ForeColor           = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            labSymbName.ForeColorIndex      = TorneNex.HTSColorIndex.Label;
            labSymbName.Gradient            = 0;
            labSymbName.ImeMode             = ImeMode.NoControl;
            labSymbName.Location            = new System.Drawing.Point(271, 0);
            labSymbName.Margin              = new Padding(0);
            labSymbName.Name                = "labSymbName";
            labSymbName.RawData             = "";
            labSymbName.RtsShowyMode        = TorneNex.HTSRtsShowyMode.Symbolized;
            labSymbName.Size                = new System.Drawing.Size(168, 24);
            labSymbName.Skip                = false;
            labSymbName.TabIndex            = 49;
            labSymbName.TextAlign           = ContentAlignment.MiddleLeft;
            labSymbName.TxId                = "273402";
            labSymbName.TxIOSeqNo           = 2;
            labSymbName.TxLength            = 32;
            labSymbName.TxMode              = TorneNex.HTSTxMode.RequestAndResponse;
            labSymbName.UnitFormat          = "";
            // 
            // btnSelSymb
            // 
            btnSelSymb.AutoEllipsisEx       =  false;
            btnSelSymb.AutoZoom             =  false;
            btnSelSymb.Cursor               =  Cursors.Hand;
            btnSelSymb.CustomBackgroundColor = false;
            btnSelSymb.FocusedWithoutFrame  =  true;
            btnSelSymb.Font                 =  new Font("微軟正黑體", 9.75F);
            btnSelSymb.ImeMode              =  ImeMode.NoControl;
            btnSelSymb.Location             =  new System.Drawing.Point(246, 0);
            btnSelSymb.Margin               =  new Padding(0);
            btnSelSymb.Name                 =  "btnSelSymb";
            btnSelSymb.SelectedBackColor    =  System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            btnSelSymb.SelectedEx           =  false;
            btnSelSymb.Size                 =  new System.Drawing.Size(24, 24);
            btnSelSymb.TabIndex             =  48;
            btnSelSymb.TextAlignEx          =  AxButtonTextAlignment.TOP_LEFT;
            btnSelSymb.ToolTipText          =  "選擇商品";
            btnSelSymb.UseVisualStyleBackColor = true;
            btnSelSymb.Click               +=  btnSelSymb_Click;
            // 
            // comboSymb
            // 
            comboSymb.Attributes            =  0UL;
            comboSymb.AutoTrigger           =  false;
            comboSymb.AutoZoom              =  false;
            comboSymb.BackColorIndex        =  HTSColorIndex.Dummy;
            comboSymb.CustomBackgroundColor = false;
            comboSymb.DrawMode              =  DrawMode.OwnerDrawFixed;
            comboSymb.Font                  =  new Font("微軟正黑體", 11.25F);
            comboSymb.ForeColorIndex        =  HTSColorIndex.Dummy;
            comboSymb.FormattingEnabled     =  true;
            comboSymb.ImeMode               =  ImeMode.Disable;
            comboSymb.ItemHeight            =  18;
            comboSymb.Location              =  new System.Drawing.Point(164, 0);
            comboSymb.Margin                =  new Padding(0);
            comboSymb.Name                  =  "comboSymb";
            comboSymb.Size                  =  new System.Drawing.Size(83, 24);
            comboSymb.Skip                  =  false;
            comboSymb.TabIndex              =  47;
            comboSymb.ToUpper               =  true;
            comboSymb.TxId                  =  "21011";
            comboSymb.TxIOSeqNo             =  0;
            comboSymb.TxLength              =  8;
            comboSymb.TxMode                =  TorneNex.HTSTxMode.Request;
            comboSymb.SelectedIndexChanged +=  comboSymb_SelectedIndexChanged;
            // 
            // market_combo
            // 
            market_combo.Attributes         =  0UL;
            market_combo.AutoTrigger        =  false;
            market_combo.AutoZoom           =  false;
            market_combo.BackColorIndex     =  HTSColorIndex.Dummy;
            market_combo.CustomBackgroundColor = false;
            market_combo.DrawMode           =  DrawMode.OwnerDrawFixed;
            market_combo.DropDownStyle      =  ComboBoxStyle.DropDownList;
            market_combo.Font               =  new Font("微軟正黑體", 11.25F);
            market_combo.ForeColorIndex     =  HTSColorIndex.Dummy;
            market_combo.FormattingEnabled  =  true;
            market_combo.ItemHeight         =  18;
            comboItem1.code                 =  "全市場";
            comboItem1.image                =  null;
            comboItem1.name                 =  "全市場";
            comboItem1.tag                  =  null;
            comboItem1.type                 =  TorneNex.HTSMember.ERROR;
            comboItem2.code                 =  "IX0001";
            comboItem2.image                =  null;
            comboItem2.name                 =  "上　市";
            comboItem2.tag                  =  null;
            comboItem2.type                 =  TorneNex.HTSMember.ERROR;
            comboItem3.code                 =  "IX0043";
            comboItem3.image                =  null;
            comboItem3.name                 =  "上　櫃";
            comboItem3.tag                  =  null;
            comboItem3.type                 =  TorneNex.HTSMember.ERROR;
            market_combo.Items.AddRange(new object[] {
            comboItem1,
            comboItem2,
            comboItem3});
            market_combo.Location           =  new System.Drawing.Point(89, 0);
            market_combo.Margin             =  new Padding(0);
            market_combo.Name               =  "market_combo";
            market_combo.Size               =  new System.Drawing.Size(76, 24);
            market_combo.Skip               =  false;
            market_combo.TabIndex           =  46;
            market_combo.ToUpper            =  false;
            market_combo.TxId               =  "";
            market_combo.TxIOSeqNo          =  0;
            market_combo.TxLength           =  0;
            market_combo.TxMode             =  TorneNex.HTSTxMode.Request;
            market_combo.SelectedIndexChanged += market_combo_SelectedIndexChanged;
            // 
            // rankkind_combo
            // 
            rankkind_combo.Attributes       =  0UL;
            rankkind_combo.AutoTrigger      =  false;
            rankkind_combo.AutoZoom         =  false;
            rankkind_combo.BackColorIndex   =  HTSColorIndex.Dummy;
            rankkind_combo.CustomBackgroundColor = false;
            rankkind_combo.DrawMode         =  DrawMode.OwnerDrawFixed;
            rankkind_combo.DropDownStyle    =  ComboBoxStyle.DropDownList;
            rankkind_combo.Font             =  new Font("微軟正黑體", 11.25F);
            rankkind_combo.ForeColorIndex   =  HTSColorIndex.Dummy;
            rankkind_combo.FormattingEnabled  =  true;
            rankkind_combo.ItemHeight         =  18;
            comboItem4.code                 =  "3";
            comboItem4.image                =  null;
            comboItem4.name                 =  "漲跌";
            comboItem4.tag                  =  null;
            comboItem4.type                 =  TorneNex.HTSMember.ERROR;
            comboItem5.code                 =  "1";
            comboItem5.image                =  null;
            comboItem5.name                 =  "成交量";
            comboItem5.tag                  =  null;
            comboItem5.type                 =  TorneNex.HTSMember.ERROR;
            comboItem6.code                 =  "2";
            comboItem6.image                =  null;
            comboItem6.name                 =  "成交金額";
            comboItem6.tag                  =  null;
            comboItem6.type                 =  TorneNex.HTSMember.ERROR;
            comboItem7.code                 =  "4";
            comboItem7.image                =  null;
            comboItem7.name                 =  "價差";
            comboItem7.tag                  =  null;
            comboItem7.type                 =  TorneNex.HTSMember.ERROR;
            comboItem8.code                 =  "5";
            comboItem8.image                =  null;
            comboItem8.name                 =  "價差%";
            comboItem8.tag                  =  null;
            comboItem8.type                 =  TorneNex.HTSMember.ERROR;
            rankkind_combo.Items.AddRange(new object[] {
            comboItem4,
            comboItem5,
            comboItem6,
            comboItem7,
            comboItem8});
            rankkind_combo.Location         =  new System.Drawing.Point(0, 0);
            rankkind_combo.Margin           =  new Padding(0);
            rankkind_combo.Name             =  "rankkind_combo";
            rankkind_combo.Size             =  new System.Drawing.Size(90, 24);
            rankkind_combo.Skip             =  false;
            rankkind_combo.TabIndex         =  45;
            rankkind_combo.ToUpper          =  true;
            rankkind_combo.TxId             =  "";
            rankkind_combo.TxIOSeqNo        =  0;
            rankkind_combo.TxLength         =  0;
            rankkind_combo.TxMode           =  TorneNex.HTSTxMode.Request;
            rankkind_combo.SelectedIndexChanged  += rankkind_combo_SelectedIndexChanged;
            // 
            // Panel_allupdown
            // 
            Panel_allupdown.BackColor       =  System.Drawing.Color.Transparent;
            Panel_allupdown.BackColorIndex  =  HTSColorIndex.Dummy;
            Panel_allupdown.BorderStyle     =  BorderStyle.FixedSingle;
            Panel_allupdown.Controls.Add(Radio_allupdown);
            Panel_allupdown.Controls.Add(Radio_uplimit);
            Panel_allupdown.Controls.Add(Radio_up);
            Panel_allupdown.Controls.Add(Radio_flat);
            Panel_allupdown.Controls.Add(Radio_down);
            Panel_allupdown.Controls.Add(Radio_downlimit);
            Panel_allupdown.ForeColorIndex  =  HTSColorIndex.Dummy;
            Panel_allupdown.Location        =  new System.Drawing.Point(440, 0);
            Panel_allupdown.Margin          =  new Padding(0);
            Panel_allupdown.Name            =  "Panel_allupdown";
            Panel_allupdown.ProxyProp       =  0;
            Panel_allupdown.Size            =  new System.Drawing.Size(345, 24);
            Panel_allupdown.TabIndex        =  51;
            Panel_allupdown.TxCode          =  "";
            Panel_allupdown.TxKey           =  0;
            Panel_allupdown.TxPath          =  TorneNex.HTSTxPath.Inherit;
            Panel_allupdown.TxState         =  2;
            // 
            // Radio_allupdown
            // 
            Radio_allupdown.AutoSize        =  true;
            Radio_allupdown.AutoZoom        = false;
            Radio_allupdown.BackColorIndex  =  HTSColorIndex.Dummy;
            Radio_allupdown.Font            =  new Font("微軟正黑體", 11.25F);
            Radio_allupdown.ForeColor       =  System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            Radio_allupdown.ForeColorIndex  =  TorneNex.HTSColorIndex.Label;
            Radio_allupdown.ImeMode         =  ImeMode.NoControl;
            Radio_allupdown.Location        =  new System.Drawing.Point(2, 0);
            Radio_allupdown.Margin          =  new Padding(0);
            Radio_allupdown.Name            =  "Radio_allupdown";
            Radio_allupdown.Size            =  new System.Drawing.Size(57, 23);
            Radio_allupdown.TabIndex        =  32;
            Radio_allupdown.Tag             =  "0";
            Radio_allupdown.Text            =  "全部";
            Radio_allupdown.UseVisualStyleBackColor = true;
            Radio_allupdown.CheckedChanged += UpDown_CheckedChanged;
            // 
            // Radio_uplimit
            // 
            Radio_uplimit.AutoSize          =  true;
            Radio_uplimit.AutoZoom          = false;
            Radio_uplimit.BackColorIndex    =  HTSColorIndex.Dummy;
            Radio_uplimit.Font              =  new Font("微軟正黑體", 11.25F);
            Radio_uplimit.ForeColor         =  System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            Radio_uplimit.ForeColorIndex    =  TorneNex.HTSColorIndex.Label;
            Radio_uplimit.ImeMode           =  ImeMode.NoControl;
            Radio_uplimit.Location          =  new System.Drawing.Point(59, 0);
            Radio_uplimit.Margin            =  new Padding(0);
            Radio_uplimit.Name              =  "Radio_uplimit";
            Radio_uplimit.Size              =  new System.Drawing.Size(57, 23);
            Radio_uplimit.TabIndex          =  33;
            Radio_uplimit.Tag               =  "1";
            Radio_uplimit.Text              =  "漲停";
            Radio_uplimit.UseVisualStyleBackColor = true;
            Radio_uplimit.CheckedChanged += UpDown_CheckedChanged;
            // 
            // Radio_up
            // 
            Radio_up.AutoSize               =  true;
            Radio_up.AutoZoom               = false;
            Radio_up.BackColorIndex         =  HTSColorIndex.Dummy;
            Radio_up.Font                   =  new Font("微軟正黑體", 11.25F);
            Radio_up.ForeColor              =  System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            Radio_up.ForeColorIndex         =  TorneNex.HTSColorIndex.Label;
            Radio_up.ImeMode                =  ImeMode.NoControl;
            Radio_up.Location               =  new System.Drawing.Point(116, 0);
            Radio_up.Margin                 =  new Padding(0);
            Radio_up.Name                   =  "Radio_up";
            Radio_up.Size                   =  new System.Drawing.Size(57, 23);
            Radio_up.TabIndex               =  34;
            Radio_up.Tag                    =  "2";
            Radio_up.Text                   =  "上漲";
            Radio_up.UseVisualStyleBackColor = true;
            Radio_up.CheckedChanged        +=  UpDown_CheckedChanged;
            // 
            // Radio_flat
            // 
            Radio_flat.AutoSize             =  true;
            Radio_flat.AutoZoom             = false;
            Radio_flat.BackColorIndex       =  HTSColorIndex.Dummy;
            Radio_flat.Font                 =  new Font("微軟正黑體", 11.25F);
            Radio_flat.ForeColor            =  System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            Radio_flat.ForeColorIndex       =  TorneNex.HTSColorIndex.Label;
            Radio_flat.ImeMode              =  ImeMode.NoControl;
            Radio_flat.Location             =  new System.Drawing.Point(173, 0);
            Radio_flat.Margin               =  new Padding(0);
            Radio_flat.Name                 =  "Radio_flat";
            Radio_flat.Size                 =  new System.Drawing.Size(57, 23);
            Radio_flat.TabIndex             =  35;
            Radio_flat.Tag                  =  "3";
            Radio_flat.Text                 =  "平盤";
            Radio_flat.UseVisualStyleBackColor = true;
            Radio_flat.CheckedChanged      +=  UpDown_CheckedChanged;
            // 
            // Radio_down
            // 
            Radio_down.AutoSize             =  true;
            Radio_down.AutoZoom             = false;
            Radio_down.BackColorIndex       =  HTSColorIndex.Dummy;
            Radio_down.Font                 =  new Font("微軟正黑體", 11.25F);
            Radio_down.ForeColor            =  System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            Radio_down.ForeColorIndex       =  TorneNex.HTSColorIndex.Label;
            Radio_down.ImeMode              =  ImeMode.NoControl;
            Radio_down.Location             =  new System.Drawing.Point(230, 0);
            Radio_down.Margin               =  new Padding(0);
            Radio_down.Name                 =  "Radio_down";
            Radio_down.Size                 =  new System.Drawing.Size(57, 23);
            Radio_down.TabIndex             =  36;
            Radio_down.Tag                  =  "5";
            Radio_down.Text                 =  "下跌";
            Radio_down.UseVisualStyleBackColor = true;
            Radio_down.CheckedChanged      +=  UpDown_CheckedChanged;
            // 
            // Radio_downlimit
            // 
            Radio_downlimit.AutoSize        =  true;
            Radio_downlimit.AutoZoom        = false;
            Radio_downlimit.BackColorIndex  =  HTSColorIndex.Dummy;
            Radio_downlimit.Font            =  new Font("微軟正黑體", 11.25F);
            Radio_downlimit.ForeColor       =  System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            Radio_downlimit.ForeColorIndex  =  TorneNex.HTSColorIndex.Label;
            Radio_downlimit.ImeMode         =  ImeMode.NoControl;
            Radio_downlimit.Location        =  new System.Drawing.Point(287, 0);
            Radio_downlimit.Margin          =  new Padding(0);
            Radio_downlimit.Name            =  "Radio_downlimit";
            Radio_downlimit.Size            =  new System.Drawing.Size(57, 23);
            Radio_downlimit.TabIndex        =  37;
            Radio_downlimit.Tag             =  "4";
            Radio_downlimit.Text            =  "跌停";
            Radio_downlimit.UseVisualStyleBackColor = true;
            Radio_downlimit.CheckedChanged +=  UpDown_CheckedChanged;
            // 
            // QuotesGrid
            //
            dataGridViewCellStyle1.BackColor =  System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            QuotesGrid.AlternatingRowsDefaultCellStyle  =  dataGridViewCellStyle1;
            QuotesGrid.AllowUserToAddRows        = false;
            QuotesGrid.AllowUserToDeleteRows     = false;
            QuotesGrid.AllowUserToOrderColumns   = true;
            QuotesGrid.AllowUserToResizeRows     = false;
            QuotesGrid.Anchor                    =  AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            QuotesGrid.AutoZoom                  =  true;
            QuotesGrid.BackColorIndex            =  HTSColorIndex.Grid;
            QuotesGrid.BackgroundColor           =  System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            QuotesGrid.BorderStyle               =  BorderStyle.None;
            QuotesGrid.CellBorderStyle           =  DataGridViewCellBorderStyle.SingleVertical;
            QuotesGrid.CellPaddingSize           =  new System.Drawing.SizeF(8F, 0F);
            QuotesGrid.ColumnHeadersBorderStyle  =  DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment     =  DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor     =  System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font          =  new Font("微軟正黑體", 11.25F);
            dataGridViewCellStyle2.ForeColor     =  System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor  =  System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor  =  System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode            =  DataGridViewTriState.False;
            QuotesGrid.ColumnHeadersDefaultCellStyle   =  dataGridViewCellStyle2;
            QuotesGrid.ColumnHeadersHeight             =  24;
            QuotesGrid.Columns.AddRange(new DataGridViewColumn[] {
            col_scod,
            col_snam,
            col_try,
            col_dprice,
            col_Zdprice,
            col_spread,
            col_spreadratio,
            col_UpDown,
            col_dif,
            col_bprice,
            col_sprice,
            col_vol,
            col_tvol,
            col_hprice,
            col_lprice,
            col_dmoney,
            col_yvol,
            col_ymoney});
            QuotesGrid.ContextMenuStrip          = menuZStkRanking;
            dataGridViewCellStyle3.Alignment     = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor     = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.Font          = new Font("微軟正黑體", 11.25F);
            dataGridViewCellStyle3.ForeColor     = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor  =  System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor  =  System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.WrapMode            =  DataGridViewTriState.False;
            QuotesGrid.DefaultCellStyle          =  dataGridViewCellStyle3;
            QuotesGrid.EnableHeadersVisualStyles =  false;
            QuotesGrid.EvenRowBackColorIndex     =  HTSColorIndex.GridEvenRow;
            QuotesGrid.FieldSettingExtName       =  "";
            QuotesGrid.FillColumnsSize           =  true;
            QuotesGrid.Font                      =  new Font("微軟正黑體", 11.25F);
            QuotesGrid.GridColor                 =  System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            QuotesGrid.HeadBackColorIndex        =  HTSColorIndex.GridHead;
            QuotesGrid.HeadForeColorIndex        =  HTSColorIndex.Label;
            QuotesGrid.KeepPrevPage              =  false;
            QuotesGrid.Location                  =  new System.Drawing.Point(0, 23);
            QuotesGrid.Margin                    =  new Padding(0);
            QuotesGrid.MaxRows                   =  100;
            QuotesGrid.MergeHeader.RowCount      =  1;
            QuotesGrid.MultiSelect               =  false;
            QuotesGrid.Name                      =  "QuotesGrid";
            QuotesGrid.OddRowBackColorIndex      =  HTSColorIndex.GridOddRow;
            QuotesGrid.PageScroll                =  true;
            QuotesGrid.PageUpReSend              =  true;
            QuotesGrid.ReadOnly                  =  true;
            QuotesGrid.RowHeadersVisible         =  false;
            QuotesGrid.RowTemplate.Height        =  24;
            QuotesGrid.RtsShowyMode              =  TorneNex.HTSRtsShowyMode.Symbolized;
            QuotesGrid.RtsSymbolCode             =  "";
            QuotesGrid.RtsUpdateMode             =  RalvoTia.HTSRtsMode.Always;
            QuotesGrid.SelectionMode             =  DataGridViewSelectionMode.FullRowSelect;
            QuotesGrid.SelectionStyle            =  HTSSelectionStyle.BorderStyle;
            QuotesGrid.Size                      =  new System.Drawing.Size(1117, 373);
            QuotesGrid.SortColName               =  "";
            QuotesGrid.SortDir                   =  0;
            QuotesGrid.TabIndex                  =  52;
            QuotesGrid.TxId                      =  "273500";
            QuotesGrid.TxIOSeqNo                 =  1;
            QuotesGrid.TxMode                    =  TorneNex.HTSTxMode.ResponseOnly;
            QuotesGrid.VisibleRows               =  30;
            QuotesGrid.CellFormatting += new DataGridViewCellFormattingEventHandler(QuotesGrid_CellFormatting);
            // 
            // menuStkInventory
            // 
            menuZStkRanking.Font            =  new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
            menuZStkRanking.Items.AddRange(new ToolStripItem[] {
            miFieldEditor,
            ExcelToolStripMenuItem});
            menuZStkRanking.Name            =  "menuStkInventory";
            menuZStkRanking.Size            =  new System.Drawing.Size(143, 52);
            // 
            // miFieldEditor
            //
            miFieldEditor.Name              =  "miFieldEditor";
            miFieldEditor.Size              =  new System.Drawing.Size(142, 24);
            miFieldEditor.Text              =  "欄位編輯";
            miFieldEditor.Click            += miFieldEditor_Click;
            // 
            // ExcelToolStripMenuItem
            // 
            ExcelToolStripMenuItem.Name     =  "ExcelToolStripMenuItem";
            ExcelToolStripMenuItem.Size     =  new System.Drawing.Size(142, 24);
            ExcelToolStripMenuItem.Text     =  "匯出Excel";
            ExcelToolStripMenuItem.Click   +=  ExcelToolStripMenuItem_Click;
            // 
            // Check_ShowTryInfo
            // 
            Check_ShowTryInfo.Anchor        =  AnchorStyles.Top | AnchorStyles.Right;
            Check_ShowTryInfo.AutoSize      =  true;
            Check_ShowTryInfo.AutoZoom      =  false;
            Check_ShowTryInfo.BackColorIndex =  HTSColorIndex.Dummy;
            Check_ShowTryInfo.Font          =  new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
            Check_ShowTryInfo.ForeColor     =  System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            Check_ShowTryInfo.ForeColorIndex  =  TorneNex.HTSColorIndex.Label;
            Check_ShowTryInfo.Location      =  new System.Drawing.Point(882, 1);
            Check_ShowTryInfo.Margin        =  new Padding(0);
            Check_ShowTryInfo.Name          =  "Check_ShowTryInfo";
            Check_ShowTryInfo.Size          =  new System.Drawing.Size(133, 23);
            Check_ShowTryInfo.TabIndex      =  53;
            Check_ShowTryInfo.Text          =  "顯示資訊含試撮";
            Check_ShowTryInfo.UseVisualStyleBackColor = true;
            Check_ShowTryInfo.CheckedChanged += Check_ShowTryInfo_CheckedChanged;
            // 
            // spread_combo
            // 
            spread_combo.Attributes         =  0UL;
            spread_combo.AutoTrigger        =  false;
            spread_combo.AutoZoom           =  false;
            spread_combo.BackColorIndex     =  HTSColorIndex.Dummy;
            spread_combo.CustomBackgroundColor = false;
            spread_combo.DrawMode           =  DrawMode.OwnerDrawFixed;
            spread_combo.DropDownStyle      =  ComboBoxStyle.DropDownList;
            spread_combo.Font               =  new Font("微軟正黑體", 11.25F);
            spread_combo.ForeColorIndex     =  HTSColorIndex.Dummy;
            spread_combo.FormattingEnabled  =  true;
            spread_combo.ImeMode            =  ImeMode.Disable;
            spread_combo.ItemHeight         =  18;
            comboItem9.code                 =  "0";
            comboItem9.image                =  null;
            comboItem9.name                 =  "正價差";
            comboItem9.tag                  =  null;
            comboItem9.type                 =  TorneNex.HTSMember.ERROR;
            comboItem10.code                =  "1";
            comboItem10.image               =  null;
            comboItem10.name                =  "負價差";
            comboItem10.tag                 =  null;
            comboItem10.type                =  TorneNex.HTSMember.ERROR;
            spread_combo.Items.AddRange(new object[] {
            comboItem9,
            comboItem10});
            spread_combo.Location           =  new System.Drawing.Point(786, 0);
            spread_combo.Margin             =  new Padding(0);
            spread_combo.Name               =  "spread_combo";
            spread_combo.Size               =  new System.Drawing.Size(83, 24);
            spread_combo.Skip               =  false;
            spread_combo.TabIndex           =  54;
            spread_combo.ToUpper            =  true;
            spread_combo.TxId               =  "";
            spread_combo.TxIOSeqNo          =  0;
            spread_combo.TxLength           =  8;
            spread_combo.TxMode             =  TorneNex.HTSTxMode.Request;
            spread_combo.SelectedIndexChanged  += spread_combo_SelectedIndexChanged;
            // 
            // mid_gcod
            // 
            mid_gcod.Angle                  = 0;
            mid_gcod.Attributes             = 0UL;
            mid_gcod.AutoSize               =  true;
            mid_gcod.AutoZoom               = false;
            mid_gcod.BackColorIndex         =  HTSColorIndex.Dummy;
            mid_gcod.Font                   =  new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
            mid_gcod.ForeColor              =  System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            mid_gcod.ForeColorIndex         =  TorneNex.HTSColorIndex.Label;
            mid_gcod.Gradient               = 0;
            mid_gcod.Location               =  new System.Drawing.Point(864, 153);
            mid_gcod.Margin                 =  new Padding(0);
            mid_gcod.Name                   =  "mid_gcod";
            mid_gcod.RawData                =  "";
            mid_gcod.RtsShowyMode           =  TorneNex.HTSRtsShowyMode.Colorized;
            mid_gcod.Size                   =  new System.Drawing.Size(80, 19);
            mid_gcod.Skip                   =  false;
            mid_gcod.TabIndex               =  55;
            mid_gcod.Text                   =  "mid_gcod";
            mid_gcod.TextAlign              =  ContentAlignment.MiddleLeft;
            mid_gcod.TxId                   =  "273011";
            mid_gcod.TxIOSeqNo              =  0;
            mid_gcod.TxLength               =  8;
            mid_gcod.TxMode                 =  TorneNex.HTSTxMode.Response;
            mid_gcod.UnitFormat             =  "";
            mid_gcod.Visible                = false;
            // 
            // mid_status
            // 
            mid_status.Angle                =  0;
            mid_status.Attributes           =  0UL;
            mid_status.AutoSize             =  true;
            mid_status.AutoZoom             = false;
            mid_status.BackColorIndex       =  HTSColorIndex.Dummy;
            mid_status.Font                 =  new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
            mid_status.ForeColor            =  System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            mid_status.ForeColorIndex       =  TorneNex.HTSColorIndex.Label;
            mid_status.Gradient             = 0;
            mid_status.Location             =  new System.Drawing.Point(864, 184);
            mid_status.Margin               =  new Padding(0);
            mid_status.Name                 =  "mid_status";
            mid_status.RawData              =  "";
            mid_status.RtsShowyMode         =  TorneNex.HTSRtsShowyMode.Colorized;
            mid_status.Size                 =  new System.Drawing.Size(85, 19);
            mid_status.Skip                 =  false;
            mid_status.TabIndex             =  56;
            mid_status.Text                 =  "mid_status";
            mid_status.TextAlign            =  ContentAlignment.MiddleLeft;
            mid_status.TxId                 =  "273020";
            mid_status.TxIOSeqNo            =  3;
            mid_status.TxLength             =  1;
            mid_status.TxMode               =  TorneNex.HTSTxMode.Response;
            mid_status.UnitFormat           =  "";
            mid_status.Visible              = false;
            // 
            // mid_market
            // 
            mid_market.Angle                =  0;
            mid_market.Attributes           =  0UL;
            mid_market.AutoSize             =  true;
            mid_market.AutoZoom             = false;
            mid_market.BackColorIndex       =  HTSColorIndex.Dummy;
            mid_market.Font                 =  new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
            mid_market.ForeColor            =  System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            mid_market.ForeColorIndex       =  TorneNex.HTSColorIndex.Label;
            mid_market.Gradient             = 0;
            mid_market.Location             =  new System.Drawing.Point(864, 215);
            mid_market.Margin               =  new Padding(0);
            mid_market.Name                 =  "mid_market";
            mid_market.RawData              =  "";
            mid_market.RtsShowyMode         =  TorneNex.HTSRtsShowyMode.Colorized;
            mid_market.Size                 =  new System.Drawing.Size(18, 19);
            mid_market.Skip                 =  false;
            mid_market.TabIndex             =  57;
            mid_market.Text                 =  "0";
            mid_market.TextAlign            =  ContentAlignment.MiddleLeft;
            mid_market.TxId                 =  "273031";
            mid_market.TxIOSeqNo            =  4;
            mid_market.TxLength             =  1;
            mid_market.TxMode               =  TorneNex.HTSTxMode.Response;
            mid_market.UnitFormat           =  "";
            mid_market.Visible              = false;
            // 
            // mid_showtry
            // 
            mid_showtry.Angle               =  0;
            mid_showtry.Attributes          =  0UL;
            mid_showtry.AutoSize            =  true;
            mid_showtry.AutoZoom            = false;
            mid_showtry.BackColorIndex      =  HTSColorIndex.Dummy;
            mid_showtry.Font                =  new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
            mid_showtry.ForeColor           =  System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            mid_showtry.ForeColorIndex      =  TorneNex.HTSColorIndex.Label;
            mid_showtry.Gradient            = 0;
            mid_showtry.Location            =  new System.Drawing.Point(862, 299);
            mid_showtry.Margin              =  new Padding(0);
            mid_showtry.Name                =  "mid_showtry";
            mid_showtry.RawData             =  "";
            mid_showtry.RtsShowyMode        =  TorneNex.HTSRtsShowyMode.Colorized;
            mid_showtry.Size                =  new System.Drawing.Size(18, 19);
            mid_showtry.Skip                =  false;
            mid_showtry.TabIndex            =  58;
            mid_showtry.Text                =  "0";
            mid_showtry.TextAlign           =  ContentAlignment.MiddleLeft;
            mid_showtry.TxId                =  "273022";
            mid_showtry.TxIOSeqNo           =  7;
            mid_showtry.TxLength            =  1;
            mid_showtry.TxMode              =  TorneNex.HTSTxMode.Response;
            mid_showtry.UnitFormat          =  "";
            mid_showtry.Visible             = false;
            // 
            // mid_rank
            // 
            mid_rank.Angle                  =  0;
            mid_rank.Attributes             =  0UL;
            mid_rank.AutoSize               =  true;
            mid_rank.AutoZoom               = false;
            mid_rank.BackColorIndex         =  HTSColorIndex.Dummy;
            mid_rank.Font                   =  new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
            mid_rank.ForeColor              =  System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            mid_rank.ForeColorIndex         =  TorneNex.HTSColorIndex.Label;
            mid_rank.Gradient               = 0;
            mid_rank.Location               =  new System.Drawing.Point(864, 245);
            mid_rank.Margin = new Padding(0);
            mid_rank.Name                   =  "mid_rank";
            mid_rank.RawData                =  "";
            mid_rank.RtsShowyMode           =  TorneNex.HTSRtsShowyMode.Colorized;
            mid_rank.Size                   =  new System.Drawing.Size(18, 19);
            mid_rank.Skip                   =  false;
            mid_rank.TabIndex               =  59;
            mid_rank.Text                   =  "3";
            mid_rank.TextAlign              =  ContentAlignment.MiddleLeft;
            mid_rank.TxId                   =  "273032";
            mid_rank.TxIOSeqNo              =  5;
            mid_rank.TxLength               =  1;
            mid_rank.TxMode                 =  TorneNex.HTSTxMode.Response;
            mid_rank.UnitFormat             =  "";
            mid_rank.Visible                = false;
            // 
            // mid_spread
            // 
            mid_spread.Angle                =  0;
            mid_spread.Attributes           =  0UL;
            mid_spread.AutoSize             =  true;
            mid_spread.AutoZoom             = false;
            mid_spread.BackColorIndex       =  HTSColorIndex.Dummy;
            mid_spread.Font                 =  new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
            mid_spread.ForeColor            =  System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            mid_spread.ForeColorIndex       =  TorneNex.HTSColorIndex.Label;
            mid_spread.Gradient             = 0;
            mid_spread.Location             =  new System.Drawing.Point(864, 280);
            mid_spread.Margin               =  new Padding(0);
            mid_spread.Name                 =  "mid_spread";
            mid_spread.RawData              =  "";
            mid_spread.RtsShowyMode         =  TorneNex.HTSRtsShowyMode.Colorized;
            mid_spread.Size                 =  new System.Drawing.Size(92, 19);
            mid_spread.Skip                 =  false;
            mid_spread.TabIndex             =  60;
            mid_spread.Text                 =  "mid_spread";
            mid_spread.TextAlign            =  ContentAlignment.MiddleLeft;
            mid_spread.TxId                 =  "273021";
            mid_spread.TxIOSeqNo            =  6;
            mid_spread.TxLength             =  1;
            mid_spread.TxMode               =  TorneNex.HTSTxMode.Request;
            mid_spread.UnitFormat           =  "";
            mid_spread.Visible              = false;
            // 
            // col_scod
            // 
            col_scod.Adjustment              = modeColumnWidthAdjustment.Dynamic;
            col_scod.Attributes              = 0UL;
            col_scod.BackColorIndex          = HTSColorIndex.Dummy;
            col_scod.BaseFont                = baseFontInfo1;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Font      = new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            col_scod.DefaultCellStyle        = dataGridViewCellStyle4;
            col_scod.EditAttribute           = 2;
            col_scod.Filter                  = "";
            col_scod.ForeColorIndex          = HTSColorIndex.Dummy;
            col_scod.Frozen                  = true;
            col_scod.HeaderImage             = null;
            col_scod.HeaderText              = "股票代碼";
            col_scod.Name                    = "col_scod";
            col_scod.ReadOnly                = true;
            col_scod.Resizable               = DataGridViewTriState.True;
            col_scod.RtsCode                 = true;
            col_scod.Skip                    = false;
            col_scod.TxId                    = "1011";
            col_scod.TxLength                = 6;
            col_scod.Width                   = 86;
            // 
            // col_snam
            // 
            col_snam.Adjustment              = modeColumnWidthAdjustment.Dynamic;
            col_snam.Attributes              = 0UL;
            col_snam.BackColorIndex          = HTSColorIndex.Dummy;
            col_snam.BaseFont                = baseFontInfo2;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Font      = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            col_snam.DefaultCellStyle        = dataGridViewCellStyle5;
            col_snam.EditAttribute           = 2;
            col_snam.Filter                  = "";
            col_snam.ForeColorIndex          = HTSColorIndex.Dummy;
            col_snam.Frozen                  = true;
            col_snam.HeaderImage             = null;
            col_snam.HeaderText              = "股名";
            col_snam.Name                    = "col_snam";
            col_snam.ReadOnly                = true;
            col_snam.Resizable               = DataGridViewTriState.True;
            col_snam.RtsCode                 = false;
            col_snam.Skip                    = false;
            col_snam.ToolTipText             = "1011";
            col_snam.TxId                    = "402";
            col_snam.TxLength                = 20;
            col_snam.Width                   = 55;
            // 
            // col_try
            // 
            col_try.Adjustment               = modeColumnWidthAdjustment.Disable;
            col_try.Attributes               = 4096UL;
            col_try.BackColorIndex           = HTSColorIndex.Dummy;
            col_try.BaseFont                 = baseFontInfo3;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font      = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
            col_try.DefaultCellStyle         = dataGridViewCellStyle6;
            col_try.EditAttribute            = 2;
            col_try.Filter                   = "";
            col_try.ForeColorIndex           = HTSColorIndex.Dummy;
            col_try.HeaderImage              = null;
            col_try.HeaderText               = "☉";
            col_try.Name                     = "col_try";
            col_try.ReadOnly                 = true;
            col_try.Resizable                = DataGridViewTriState.True;
            col_try.RtsCode                  = false;
            col_try.Skip                     = false;
            col_try.TxId                     = "716";
            col_try.TxLength                 = 2;
            col_try.Visible                  = false;
            col_try.Width                    = 37;
            // 
            // col_dprice
            // 
            col_dprice.Adjustment              = modeColumnWidthAdjustment.Dynamic;
            col_dprice.Attributes              = 1029UL;
            col_dprice.BackColorIndex          = HTSColorIndex.Dummy;
            col_dprice.BaseFont                = baseFontInfo4;
            dataGridViewCellStyle7.Alignment   = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font        = new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            col_dprice.DefaultCellStyle        = dataGridViewCellStyle7;
            col_dprice.EditAttribute           = 0;
            col_dprice.Filter                  = "";
            col_dprice.ForeColorIndex          = HTSColorIndex.Dummy;
            col_dprice.HeaderImage             = null;
            col_dprice.HeaderText              = "成交價(整)";
            col_dprice.Name                    = "col_dprice";
            col_dprice.ReadOnly                = true;
            col_dprice.Resizable               = DataGridViewTriState.True;
            col_dprice.RtsCode                 = false;
            col_dprice.Skip                    = false;
            col_dprice.TxId                    = "124";
            col_dprice.TxLength                = 8;
            col_dprice.Width                   = 96;
            // 
            // col_Zdprice
            // 
            col_Zdprice.Adjustment              = modeColumnWidthAdjustment.Dynamic;
            col_Zdprice.Attributes              = 1029UL;
            col_Zdprice.BackColorIndex          = HTSColorIndex.Dummy;
            col_Zdprice.BaseFont                = baseFontInfo5;
            dataGridViewCellStyle8.Alignment    = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font         = new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            col_Zdprice.DefaultCellStyle        = dataGridViewCellStyle8;
            col_Zdprice.EditAttribute           = 0;
            col_Zdprice.Filter                  = "";
            col_Zdprice.ForeColorIndex          = HTSColorIndex.Dummy;
            col_Zdprice.HeaderImage             = null;
            col_Zdprice.HeaderText              = "成交價(零)";
            col_Zdprice.Name                    = "col_Zdprice";
            col_Zdprice.ReadOnly                = true;
            col_Zdprice.Resizable               = DataGridViewTriState.True;
            col_Zdprice.RtsCode                 = false;
            col_Zdprice.Skip                    = false;
            col_Zdprice.TxId                    = "";
            col_Zdprice.TxLength                = 8;
            col_Zdprice.Width                   = 96;
            // 
            // col_spread
            // 
            col_spread.Adjustment              = modeColumnWidthAdjustment.Dynamic;
            col_spread.Attributes              = 5UL;
            col_spread.BackColorIndex          = HTSColorIndex.Dummy;
            col_spread.BaseFont                = baseFontInfo6;
            dataGridViewCellStyle9.Alignment   = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font        = new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            col_spread.DefaultCellStyle        = dataGridViewCellStyle9;
            col_spread.EditAttribute           = 0;
            col_spread.Filter                  = "";
            col_spread.ForeColorIndex          = HTSColorIndex.Dummy;
            col_spread.HeaderImage             = null;
            col_spread.HeaderText              = "價差";
            col_spread.Name                    = "col_spread";
            col_spread.ReadOnly                = true;
            col_spread.RtsCode                 = false;
            col_spread.Skip                    = false;
            col_spread.TxId                    = "";
            col_spread.TxLength                = 8;
            col_spread.Width                   = 55;
            // 
            // col_spreadratio
            // 
            col_spreadratio.Adjustment              = modeColumnWidthAdjustment.Dynamic;
            col_spreadratio.Attributes              = 8UL;
            col_spreadratio.BackColorIndex          = HTSColorIndex.Dummy;
            col_spreadratio.BaseFont                = baseFontInfo7;
            dataGridViewCellStyle10.Alignment       = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Font            = new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            col_spreadratio.DefaultCellStyle        = dataGridViewCellStyle10;
            col_spreadratio.EditAttribute           = 0;
            col_spreadratio.Filter                  = "";
            col_spreadratio.ForeColorIndex          = HTSColorIndex.Dummy;
            col_spreadratio.HeaderImage             = null;
            col_spreadratio.HeaderText              = "價差%";
            col_spreadratio.Name                    = "col_spreadratio";
            col_spreadratio.ReadOnly                = true;
            col_spreadratio.RtsCode                 = false;
            col_spreadratio.Skip                    = false;
            col_spreadratio.TxId                    = "";
            col_spreadratio.TxLength                = 8;
            col_spreadratio.Width                   = 69;
            // 
            // col_UpDown
            // 
            col_UpDown.Adjustment              = modeColumnWidthAdjustment.Dynamic;
            col_UpDown.Attributes              = 7UL;
            col_UpDown.BackColorIndex          = HTSColorIndex.Dummy;
            col_UpDown.BaseFont                = baseFontInfo8;
            dataGridViewCellStyle11.Alignment  = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Font       = new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            col_UpDown.DefaultCellStyle        = dataGridViewCellStyle11;
            col_UpDown.EditAttribute           = 0;
            col_UpDown.Filter                  = "";
            col_UpDown.ForeColorIndex          = HTSColorIndex.Dummy;
            col_UpDown.HeaderImage             = null;
            col_UpDown.HeaderText              = "漲跌";
            col_UpDown.Name                    = "col_UpDown";
            col_UpDown.ReadOnly                = true;
            col_UpDown.Resizable               = DataGridViewTriState.True;
            col_UpDown.RtsCode                 = false;
            col_UpDown.Skip                    = false;
            col_UpDown.TxId                    = "";
            col_UpDown.TxLength                = 7;
            col_UpDown.Width                   = 55;
            // 
            // col_dif
            // 
            col_dif.Adjustment              = modeColumnWidthAdjustment.Dynamic;
            col_dif.Attributes              = 8UL;
            col_dif.BackColorIndex          = HTSColorIndex.Dummy;
            col_dif.BaseFont                = baseFontInfo9;
            dataGridViewCellStyle12.Alignment    = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Font         = new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            col_dif.DefaultCellStyle             = dataGridViewCellStyle12;
            col_dif.EditAttribute                = 0;
            col_dif.Filter                       = "";
            col_dif.ForeColorIndex               = HTSColorIndex.Dummy;
            col_dif.HeaderImage                  = null;
            col_dif.HeaderText                   = "漲跌幅";
            col_dif.Name                         = "col_dif";
            col_dif.ReadOnly                     = true;
            col_dif.Resizable                    = DataGridViewTriState.True;
            col_dif.RtsCode                      = false;
            col_dif.Skip                         = false;
            col_dif.TxId                         = "";
            col_dif.TxLength                     = 8;
            col_dif.Width                        = 71;
            // 
            // col_bprice
            // 
            col_bprice.Adjustment              = modeColumnWidthAdjustment.Dynamic;
            col_bprice.Attributes              = 5125UL;
            col_bprice.BackColorIndex          = HTSColorIndex.Dummy;
            col_bprice.BaseFont                = baseFontInfo10;
            dataGridViewCellStyle13.Alignment  = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Font       = new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            col_bprice.DefaultCellStyle        = dataGridViewCellStyle13;
            col_bprice.EditAttribute           = 0;
            col_bprice.Filter                  = "";
            col_bprice.ForeColorIndex          = HTSColorIndex.Dummy;
            col_bprice.HeaderImage             = null;
            col_bprice.HeaderText              = "買進價";
            col_bprice.Name                    = "col_bprice";
            col_bprice.ReadOnly                = true;
            col_bprice.Resizable               = DataGridViewTriState.True;
            col_bprice.RtsCode                 = false;
            col_bprice.Skip                    = false;
            col_bprice.TxId                    = "";
            col_bprice.TxLength                = 9;
            col_bprice.Width                   = 71;
            // 
            // col_sprice
            // 
            col_sprice.Adjustment              = modeColumnWidthAdjustment.Dynamic;
            col_sprice.Attributes              = 5125UL;
            col_sprice.BackColorIndex          = HTSColorIndex.Dummy;
            col_sprice.BaseFont                = baseFontInfo11;
            dataGridViewCellStyle14.Alignment  = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Font       = new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            col_sprice.DefaultCellStyle        = dataGridViewCellStyle14;
            col_sprice.EditAttribute           = 0;
            col_sprice.Filter                  = "";
            col_sprice.ForeColorIndex          = HTSColorIndex.Dummy;
            col_sprice.HeaderImage             = null;
            col_sprice.HeaderText              = "賣出價";
            col_sprice.Name                    = "col_sprice";
            col_sprice.ReadOnly                = true;
            col_sprice.Resizable               = DataGridViewTriState.True;
            col_sprice.RtsCode                 = false;
            col_sprice.Skip                    = false;
            col_sprice.TxId                    = "";
            col_sprice.TxLength                = 8;
            col_sprice.Width                   = 71;
            // 
            // col_vol
            // 
            col_vol.Adjustment              = modeColumnWidthAdjustment.Dynamic;
            col_vol.Attributes              = 9UL;
            col_vol.BackColorIndex          = HTSColorIndex.Dummy;
            col_vol.BaseFont                = baseFontInfo12;
            dataGridViewCellStyle15.Alignment    = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Font         = new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            col_vol.DefaultCellStyle             = dataGridViewCellStyle15;
            col_vol.EditAttribute                = 0;
            col_vol.Filter                       = "";
            col_vol.ForeColorIndex               = HTSColorIndex.Dummy;
            col_vol.HeaderImage                  = null;
            col_vol.HeaderText                   = "單量(股)";
            col_vol.Name                         = "col_vol";
            col_vol.ReadOnly                     = true;
            col_vol.Resizable                    = DataGridViewTriState.True;
            col_vol.RtsCode                      = false;
            col_vol.Skip                         = false;
            col_vol.TxId                         = "";
            col_vol.TxLength                     = 9;
            col_vol.Width                        = 81;
            // 
            // col_tvol
            // 
            col_tvol.Adjustment              = modeColumnWidthAdjustment.Dynamic;
            col_tvol.Attributes              = 1UL;
            col_tvol.BackColorIndex          = HTSColorIndex.Dummy;
            col_tvol.BaseFont                = baseFontInfo13;
            dataGridViewCellStyle16.Alignment    = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Font         = new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            col_tvol.DefaultCellStyle            = dataGridViewCellStyle16;
            col_tvol.EditAttribute               = 0;
            col_tvol.Filter                      = "";
            col_tvol.ForeColorIndex              = HTSColorIndex.Dummy;
            col_tvol.HeaderImage                 = null;
            col_tvol.HeaderText                  = "成交量";
            col_tvol.Name                        = "col_tvol";
            col_tvol.ReadOnly                    = true;
            col_tvol.Resizable                   = DataGridViewTriState.True;
            col_tvol.RtsCode                     = false;
            col_tvol.Skip                        = false;
            col_tvol.TxId                        = "";
            col_tvol.TxLength                    = 9;
            col_tvol.Width                       = 71;
            // 
            // col_hprice
            // 
            col_hprice.Adjustment              = modeColumnWidthAdjustment.Dynamic;
            col_hprice.Attributes              = 5125UL;
            col_hprice.BackColorIndex          = HTSColorIndex.Dummy;
            col_hprice.BaseFont                = baseFontInfo14;
            dataGridViewCellStyle17.Alignment  = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Font       = new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            col_hprice.DefaultCellStyle        = dataGridViewCellStyle17;
            col_hprice.EditAttribute           = 0;
            col_hprice.Filter                  = "";
            col_hprice.ForeColorIndex          = HTSColorIndex.Dummy;
            col_hprice.HeaderImage             = null;
            col_hprice.HeaderText              = "最高價";
            col_hprice.Name                    = "col_hprice";
            col_hprice.ReadOnly                = true;
            col_hprice.Resizable               = DataGridViewTriState.True;
            col_hprice.RtsCode                 = false;
            col_hprice.Skip                    = false;
            col_hprice.TxId                    = "";
            col_hprice.TxLength                = 9;
            col_hprice.Width                   = 71;
            // 
            // col_lprice
            // 
            col_lprice.Adjustment              = modeColumnWidthAdjustment.Dynamic;
            col_lprice.Attributes              = 5125UL;
            col_lprice.BackColorIndex          = HTSColorIndex.Dummy;
            col_lprice.BaseFont                = baseFontInfo15;
            dataGridViewCellStyle18.Alignment  = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Font       = new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            col_lprice.DefaultCellStyle        = dataGridViewCellStyle18;
            col_lprice.EditAttribute           = 0;
            col_lprice.Filter                  = "";
            col_lprice.ForeColorIndex          = HTSColorIndex.Dummy;
            col_lprice.HeaderImage             = null;
            col_lprice.HeaderText              = "最低價";
            col_lprice.Name                    = "col_lprice";
            col_lprice.ReadOnly                = true;
            col_lprice.Resizable               = DataGridViewTriState.True;
            col_lprice.RtsCode                 = false;
            col_lprice.Skip                    = false;
            col_lprice.TxId                    = "";
            col_lprice.TxLength                = 9;
            col_lprice.Width                   = 71;
            // 
            // col_dmoney
            // 
            col_dmoney.Adjustment              = modeColumnWidthAdjustment.Dynamic;
            col_dmoney.Attributes              = 1UL;
            col_dmoney.BackColorIndex          = HTSColorIndex.Dummy;
            col_dmoney.BaseFont                = baseFontInfo16;
            dataGridViewCellStyle19.Alignment  = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Font       = new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle19.NullValue  = null;
            col_dmoney.DefaultCellStyle        = dataGridViewCellStyle19;
            col_dmoney.EditAttribute           = 0;
            col_dmoney.Filter                  = "";
            col_dmoney.ForeColorIndex          = HTSColorIndex.Dummy;
            col_dmoney.HeaderImage             = null;
            col_dmoney.HeaderText              = "成交金額";
            col_dmoney.Name                    = "col_dmoney";
            col_dmoney.ReadOnly                = true;
            col_dmoney.RtsCode                 = false;
            col_dmoney.Skip                    = false;
            col_dmoney.TxId                    = "";
            col_dmoney.TxLength                = 12;
            col_dmoney.Width                   = 86;
            // 
            // col_yvol
            // 
            col_yvol.Adjustment              = modeColumnWidthAdjustment.Dynamic;
            col_yvol.Attributes              = 1UL;
            col_yvol.BackColorIndex          = HTSColorIndex.Dummy;
            col_yvol.BaseFont                = baseFontInfo17;
            dataGridViewCellStyle20.Alignment    = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Font         = new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            col_yvol.DefaultCellStyle            = dataGridViewCellStyle20;
            col_yvol.EditAttribute               = 0;
            col_yvol.Filter                      = "";
            col_yvol.ForeColorIndex              = HTSColorIndex.Dummy;
            col_yvol.HeaderImage                 = null;
            col_yvol.HeaderText                  = "昨量";
            col_yvol.Name                        = "col_yvol";
            col_yvol.ReadOnly                    = true;
            col_yvol.Resizable                   = DataGridViewTriState.True;
            col_yvol.RtsCode                     = false;
            col_yvol.Skip                        = false;
            col_yvol.TxId                        = "728";
            col_yvol.TxLength                    = 9;
            col_yvol.Width                       = 55;
            // 
            // col_ymoney
            // 
            col_ymoney.Adjustment              = modeColumnWidthAdjustment.Dynamic;
            col_ymoney.Attributes              = 1UL;
            col_ymoney.BackColorIndex          = HTSColorIndex.Dummy;
            col_ymoney.BaseFont                = baseFontInfo18;
            dataGridViewCellStyle21.Alignment    = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Font         = new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle21.NullValue    = null;
            col_ymoney.DefaultCellStyle          = dataGridViewCellStyle21;
            col_ymoney.EditAttribute             = 0;
            col_ymoney.Filter                    = "";
            col_ymoney.ForeColorIndex            = HTSColorIndex.Dummy;
            col_ymoney.HeaderImage               = null;
            col_ymoney.HeaderText                = "昨日金額";
            col_ymoney.Name                      = "col_ymoney";
            col_ymoney.ReadOnly                  = true;
            col_ymoney.RtsCode                   = false;
            col_ymoney.Skip                      = false;
            col_ymoney.TxId                      = "729";
            col_ymoney.TxLength                  = 12;
            col_ymoney.Width                     = 86;
            // 
            // TX_ZStockRanking
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode       = AutoScaleMode.Font;
            AutoZoom            = HtsZoomApplyMode.FormApplied;
            AxPopupMenuSetting  = 3UL;
            Controls.Add(mid_spread);
            Controls.Add(mid_rank);
            Controls.Add(mid_showtry);
            Controls.Add(mid_market);
            Controls.Add(mid_status);
            Controls.Add(mid_gcod);
            Controls.Add(QuotesGrid);
            Controls.Add(spread_combo);
            Controls.Add(Check_ShowTryInfo);
            Controls.Add(Panel_allupdown);
            Controls.Add(btnPortfolio);
            Controls.Add(btnQuery);
            Controls.Add(labSymbName);
            Controls.Add(btnSelSymb);
            Controls.Add(comboSymb);
            Controls.Add(market_combo);
            Controls.Add(rankkind_combo);
            Font = new Font("新細明體", 9F, FontStyle.Regular, GraphicsUnit.Point, 136);
            Name = "TX_ZStockRanking";
            ProxyProp = 3;
            Size = new System.Drawing.Size(1117, 396);
            TxCode = "pibopoop";
            TxPath = TorneNex.HTSTxPath.ER;
            onBeforeTxSend += new eventTxTransaction(TX_ZStockRanking_onBeforeTxSend);
            onAfterTxReceive += new eventTxTransaction(TX_ZStockRanking_onAfterTxReceive);
            Panel_allupdown.ResumeLayout(false);
            Panel_allupdown.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)QuotesGrid).EndInit();
            menuZStkRanking.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
