/*
 * Fills a tab control with child pages chosen by this form's own option string.
 * onLoadBasicSettings first runs the base settings load. It then calls ParseOptionParams, which
 * reads OptionParams into Mode and the custom flag. Only after that are pages added, because page
 * creation depends on both values. Each page is given a DLL type name and an option string in the
 * same "key = value | key = value" format, so settings pass down to the child pages.
 */
using System;
using System.Windows.Forms;
using System.Xml;

using TorneNex;
using RalvoTia;

namespace TX_SubTab
{
    public partial class TX_SubTab : TAxForm
    {
        /// <summary>
        /// Members start at 1, so the default value 0 matches none of them.
        /// </summary>
        internal enum OptionMode
        {
            Unclose_0662 = 1,
            Current_0660 = 2,
            Close_0663 = 3,
            StockQuery_0560 = 4,
            MaintenRate_0562 = 5,
            DelivOrder_0565 = 6
        }

        /// <summary>
        /// Stays 0 unless a recognised "mode" token is parsed, and then no branch in
        /// onLoadBasicSettings runs and no pages are added.
        /// </summary>
        OptionMode Mode;

        /// <summary>
        /// Becomes true only on a "custom = true" token; nothing here sets it back to false.
        /// </summary>
        bool bIsIDAcnoSyncMode = false;

        public TX_SubTab()
        {
            InitializeComponent();
        }

        public override void onLoadBasicSettings(string nodeParent, XmlDocument xmlDoc)
        {
            base.onLoadBasicSettings(nodeParent, xmlDoc);

            ParseOptionParams();
            
            string customParam = "";

            if (bIsIDAcnoSyncMode)
            {
                // Appended to every page's option string. For example, the futures page then gets
                // "mode = future | custom = True", so the child sees the same flag this form
                // parsed.
                customParam = " | custom = True";
            }

            // 依設定檔模式啟用子功能
            if (Mode == OptionMode.Current_0660)
            {
                SubItemTab.AddPage("期貨");
                SubItemTab.AddPage("選擇權單式");
                SubItemTab.AddPage("選擇權複式");

                // Every page currently in Pages gets the same DLL type name.
                foreach (TAxTabPage Page in SubItemTab.Pages)
                {
                    Page.DLL = "TX_FutOptPart.TX_FutOptPart.TX_FutOptPart";
                }

                // These indexes must stay in step with the AddPage order above; reordering or
                // inserting a page without updating them sends the wrong mode to a tab.
                SubItemTab.Pages[0].OptionParams = "mode = future" + customParam;
                SubItemTab.Pages[1].OptionParams = "mode = option_single" + customParam;
                SubItemTab.Pages[2].OptionParams = "mode = option_multi" + customParam;
            }
            else if (Mode == OptionMode.Close_0663)
            {
                SubItemTab.AddPage("全部");
                SubItemTab.AddPage("期貨");
                SubItemTab.AddPage("選擇權");
                SubItemTab.AddPage("無效履約");

                foreach (TAxTabPage Page in SubItemTab.Pages)
                {
                    Page.DLL = "TX_FutClose.TX_FutClose.TX_FutClose";
                }

                SubItemTab.Pages[0].OptionParams = "mode = all" + customParam;
                SubItemTab.Pages[1].OptionParams = "mode = future" + customParam;
                SubItemTab.Pages[2].OptionParams = "mode = option" + customParam;
                SubItemTab.Pages[3].OptionParams = "mode = invalid" + customParam;
            }
            else if (Mode == OptionMode.Unclose_0662)
            {
                SubItemTab.AddPage("全部");
                SubItemTab.AddPage("期貨");
                SubItemTab.AddPage("選擇權單式");
                SubItemTab.AddPage("選擇權複式");

                foreach (TAxTabPage Page in SubItemTab.Pages)
                {
                    Page.DLL = "TX_OpenInterest.TX_OI.TX_OI";
                }

                // The first tab gets only a profit setting and no mode key, unlike the other
                // three.
                SubItemTab.Pages[0].OptionParams = "profit = percent" + customParam;
                SubItemTab.Pages[1].OptionParams = "mode = future | profit = percent" + customParam;
                SubItemTab.Pages[2].OptionParams = "mode = option | profit = percent" + customParam;
                SubItemTab.Pages[3].OptionParams = "mode = opt_multi | profit = percent" + customParam;
            }
            else if(Mode == OptionMode.StockQuery_0560)
            {
				SubItemTab.AddPage("證券庫存(不含零股)");
				SubItemTab.AddPage("證券庫存(不含資券)");
				SubItemTab.AddPage("資券庫存明細");
				SubItemTab.AddPage("保證品明細");
                SubItemTab.AddPage("當日非交易股票查詢");

                // DLLs are set per page because the tabs mix two child types: indexes 0, 1 and 4
                // use TX_Inventory, while 2 and 3 use TX_MarginDetail.
                SubItemTab.Pages[0].DLL = "TX_Inventory.TX_Inventory.TX_Inventory";
                SubItemTab.Pages[1].DLL = "TX_Inventory.TX_Inventory.TX_Inventory";
                SubItemTab.Pages[2].DLL = "TX_MarginDetail.TX_MarginDetail.TX_MarginDetail";
                SubItemTab.Pages[3].DLL = "TX_MarginDetail.TX_MarginDetail.TX_MarginDetail";
                SubItemTab.Pages[4].DLL = "TX_Inventory.TX_Inventory.TX_Inventory";

                SubItemTab.Pages[0].OptionParams = "mode = noodd" + customParam;
                SubItemTab.Pages[1].OptionParams = "mode = nomargin" + customParam;
                SubItemTab.Pages[2].OptionParams = "mode = margindetail" + customParam;
                SubItemTab.Pages[3].OptionParams = "mode = rtamtdetail" + customParam;
                SubItemTab.Pages[4].OptionParams = "mode = daynotrade" + customParam;
            }
            else if (Mode == OptionMode.MaintenRate_0562)
            {
                SubItemTab.AddPage("明細維持率");
				SubItemTab.AddPage("個股維持率");

				foreach (TAxTabPage Page in SubItemTab.Pages)
				{
					Page.DLL = "TX_Maintenance.TX_Maintenance.TX_Maintenance";
				}

				// These strings use the key "layout" rather than "mode", with no spaces around
				// '='.
				SubItemTab.Pages[0].OptionParams = "layout=detail" + customParam;
				SubItemTab.Pages[1].OptionParams = "layout=summary" + customParam;
			}
            else if (Mode == OptionMode.DelivOrder_0565)
            {
                SubItemTab.AddPage("對帳單");
                SubItemTab.AddPage("日對帳單");

                foreach (TAxTabPage Page in SubItemTab.Pages)
                {
                    Page.DLL = "TX_DeliveryOrderQuery.TX_DeliveryOrderQuery.TX_DeliveryOrderQuery";
                }

                SubItemTab.Pages[0].OptionParams = "mode = gridd" + customParam;
                SubItemTab.Pages[1].OptionParams = "mode = gridm" + customParam;
            }
        }

        /// <summary>
        /// Splits OptionParams on '|' through TAxUtility.Parser, which takes sOption by ref. The
        /// loop runs while sOption is neither null nor empty.
        /// </summary>
        private void ParseOptionParams()
        {
            string sOption = this.OptionParams;
            while (!string.IsNullOrEmpty(sOption))
            {
                string strToken = TAxUtility.Parser(ref sOption, '|');

                // Tokens without '=' are skipped. For example, " mode = Close " splits at the '='
                // into key "mode" and value "Close".
                int posMid = strToken.IndexOf('=');
                if (posMid >= 0)
                {
                    // The key is trimmed and lowercased, so "MODE" and " mode " both match.
                    string sKey = strToken.Substring(0, posMid).Trim().ToLower();
                    string sValue = strToken.Substring(posMid + 1).Trim();

                    if (sKey.Equals("mode"))
                    {
                        // Values are compared lowercased, so "Close" maps to Close_0663. An
                        // unrecognised value leaves Mode unchanged, and a later "mode" token
                        // overrides an earlier one.
                        if (sValue.ToLower().Equals("unclose"))
                        {
                            Mode = OptionMode.Unclose_0662;
                        }
                        else if (sValue.ToLower().Equals("current"))
                        {
                            Mode = OptionMode.Current_0660;
                        }
                        else if (sValue.ToLower().Equals("close"))
                        {
                            Mode = OptionMode.Close_0663;
                        }
						else if (sValue.ToLower().Equals("inventory"))
						{
							Mode = OptionMode.StockQuery_0560;
						}
						else if (sValue.ToLower().Equals("maintenance"))
						{
							Mode = OptionMode.MaintenRate_0562;
						}
                        else if (sValue.ToLower().Equals("delivorder"))
                        {
                            Mode = OptionMode.DelivOrder_0565;
                        }
                    }
                    else if (sKey.Equals("custom"))
                    {
                        // Any value other than "true", in any case, leaves the flag as it was.
                        if (sValue.ToLower().Equals("true"))
                        {
                            bIsIDAcnoSyncMode = true;
                        }
                    }
                }//if (posMid >= 0)
            }//while (!string.IsNullOrEmpty(sOption))
        }
    }
}
