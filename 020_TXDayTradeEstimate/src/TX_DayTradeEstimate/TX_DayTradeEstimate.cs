/*
 * Estimates day-trade results for the selected account, or for one symbol when the symbol filter
 * is on. Deal reports are replayed through UzTotal.ProcessDealRpt, which also receives RzTotal,
 * and the resulting unrealized and realized details are shown in UzGrid and RzGrid with fees, tax
 * and profit. OrderRptRefresh is the full rebuild path. It does nothing until onFire sets
 * IsOnFireReady and the report source reports both Init and LastInit. After that, onProxyNotice
 * passes each pushed notice to NoticeUpdate, which updates single rows instead of rebuilding. The
 * four fee boxes are saved to and loaded from XML, and ArExtraFee goes into every detail
 * calculation.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Xml;
using System.Collections.Generic;
using RalvoTia;
using QuaraNo;
using TorneNex;


namespace TX_DayTradeEstimate
{
	public partial class TX_DayTradeEstimate : TAxForm
	{
		/// <summary>
		/// Obtained from base.TxKeyRequest as the last step of onInitialize.
		/// </summary>
		private byte KeyDT;
		/// <summary>
		/// Set only in onFire. Until then OrderRptRefresh returns right after SetExtraValue, so
		/// selection events raised during initialization do not rebuild the grids.
		/// </summary>
		private bool IsOnFireReady;


		/// <summary>
		/// Unrealized details keyed by DTTool.MakeDTKey(account, symbol, s_buys). Each entry keeps
		/// its UzGrid row in RowRef, and the same key finds the matching entry in RzTotal.
		/// </summary>
		public readonly UnrealizedTotal UzTotal = new UnrealizedTotal();
		/// <summary>
		/// Realized details stored under the same keys as UzTotal. BuildUzData clears both together
		/// before replaying deals.
		/// </summary>
		public readonly RealizedTotal RzTotal = new RealizedTotal();

		private readonly Font BoldFont = new Font("Verdana", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 136);

		/// <summary> 2.0.0 當沖試算需發送051027資券的帳號檢核是否是信用戶 </summary>
		public List<String> Req051027AccList = new List<string>();
		/// <summary>
		/// Four extra-fee values handed to both CalcRzData and CalcUzData. OrderRptRefresh reloads
		/// them through SetExtraValue before any other check.
		/// </summary>
		private decimal[] ArExtraFee = new decimal[4];

		private readonly Dictionary<HTSColorIndex, Color> AxColor = new Dictionary<HTSColorIndex, Color>();
		

		public TX_DayTradeEstimate()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 載入和關閉訊息時的處理函式
		/// 一定要在初始函式的一開始呼叫該函式，在這個函式中使用 TFControl 所定義的變數
		/// </summary>
		public override void onInitialize()
		{
			// Runs before anything else, as the summary requires, so members defined by the base
			// are ready for the setup below.
			base.onInitialize();

			// ---------Button Shape-----------
			// RegionButton 為游標移過或按下時，區域會壓縮
			btnRBBottom.SetRegionSize(btnRBBottom.Width, btnRBBottom.Height);
			btnRBBottom.AddRegionImage(TAxUtility.StreamTSImage(this.GetHome, "DOWNARROW.PNG"));
			btnRBBottom.AddRegionImage(TAxUtility.StreamTSImage(this.GetHome, "UPARROW.PNG"));

			btnSelSymb.Image = TAxUtility.StreamTSImage(this.GetHome, "selsymb.png");

			// 上一區域 close / open
			btnRegion.SetRegionSize(btnRegion.Width, btnRegion.Height);
			btnRegion.AddRegionImage(TAxUtility.StreamTSImage(this.GetHome, "UPARROW.PNG"));
			btnRegion.AddRegionImage(TAxUtility.StreamTSImage(this.GetHome, "DOWNARROW.PNG"));

			// If the selection handlers are wired, these assignments reach OrderRptRefresh, which
			// returns early here because IsOnFireReady is still false.
			comboType.SelectedIndex = 0;
			comboShow.SelectedIndex = 0;

			// All four fee boxes share one handler. Their values are the ones LoadMiscSettings and
			// SaveMiscSettings persist.
			FeeDiscount.TextChanged += NumericUpDown_TextChanged;
			DLimitFee.TextChanged += NumericUpDown_TextChanged;
			TaxRate.TextChanged += NumericUpDown_TextChanged;
			LendFeeRate.TextChanged += NumericUpDown_TextChanged;


			SetTotalPosition();

			// Grid
			SetGridPosition();
			// 在 Init 要先設定好上下 region，內容會在 Resize 時自動配合 Region 改變
			SetRegion();

			// ---------Prepare Title-----------
			base.PopupMenuMergeTo(ref miUz, PopupMenuMergeInfo.merge_SendToBack);
			
			UzGrid.CellBorderStyle = DataGridViewCellBorderStyle.Single;
			RzGrid.CellBorderStyle = DataGridViewCellBorderStyle.Single;

			ResetRzGridVisibleCol();

			KeyDT = base.TxKeyRequest();
		}

		/// <summary>
		/// 畫面準備好時的處理函式
		/// </summary>
		public override void onFire()
		{
			// The flag is raised only after base.onFire, so the refresh below is the earliest
			// point at which report data is requested.
			base.onFire();
			this.IsOnFireReady = true;

			// First full rebuild. It still changes nothing if the report source has not reached
			// both Init and LastInit.
			OrderRptRefresh();
		}

		/// <summary> 載入設定 </summary>
		/// <param name="xmlDoc">组件参数文件XMLDocument</param>
		/// <param name="nodeParent">父节点名称,如Targets 或 TargetGroup</param>
		/// <param name="obj">所对应的组件对像</param>
		/// <returns>void</returns>
		protected override void LoadMiscSettings(XmlDocument xmlDoc, string nodeParent, Control obj)
		{
			base.LoadMiscSettings(xmlDoc, nodeParent, obj);
			// Only this form's own settings are read. Calls for other controls, or calls without a
			// document or parent name, stop after the base handling.
			if (xmlDoc == null || String.IsNullOrEmpty(nodeParent) || (Control)this != obj)
			{
				return;
			}

			// Example: nodeParent "Targets" and a form named F give the path Setting/Targets/F.
			String xpath = string.Format("Setting/{0}/{1}", nodeParent, obj.Name);

			// A missing node leaves all four boxes at their current values.
			XmlNode node = TAxUtility.TrySelectXmlNode(xmlDoc, xmlDoc, xpath);

			if (node != null)
			{
				// Each attribute is optional, and an absent one keeps that box's value.
				String TmpValue;

				// 手續費折數
				if (TAxUtility.TryGetXmlNodeAttr(node, "FeeDiscount", out TmpValue))
					FeeDiscount.Value = DTTool.StringToDecimal(TmpValue, 6);

				// 手續費最低
				if (TAxUtility.TryGetXmlNodeAttr(node, "DLimitFee", out TmpValue))
					DLimitFee.Value = DTTool.StringToDecimal(TmpValue, 20);

				// 證交稅率
				if (TAxUtility.TryGetXmlNodeAttr(node, "TaxRate", out TmpValue))
					TaxRate.Value = DTTool.StringToDecimal(TmpValue, 0.15m);

				// 借賣費用
				if (TAxUtility.TryGetXmlNodeAttr(node, "LendFeeRate", out TmpValue))
					LendFeeRate.Value = DTTool.StringToDecimal(TmpValue, 0.08m);
			}
		}

		/// <summary> 記錄設定 </summary>
		/// <param name="xmlDoc">组件参数文件XMLDocument</param>
		/// <param name="nodeParent">父节点名称,如Targets 或 TargetGroup</param>
		/// <param name="obj">所对应的组件对像</param>
		/// <returns>void</returns>
		protected override void SaveMiscSettings(XmlDocument xmlDoc, XmlNode nodeParent, Control obj)
		{
			base.SaveMiscSettings(xmlDoc, nodeParent, obj);
			// Mirrors LoadMiscSettings: only this form's own settings are written.
			if ((Control)this != obj || xmlDoc == null || nodeParent == null)
			{
				return;
			}

			// Unlike loading, the node is looked up under the given parent node by the form's name
			// rather than through a Setting/... path.
			XmlNode node = TAxUtility.TrySelectXmlNode(xmlDoc, nodeParent, obj.Name, true);

			// The attribute names match the ones LoadMiscSettings reads back.
			if (node != null)
			{
				// 手續費折數
				TAxUtility.TrySetXmlNodeAttr(xmlDoc, node, "FeeDiscount", FeeDiscount.Value.ToString());

				// 手續費最低
				TAxUtility.TrySetXmlNodeAttr(xmlDoc, node, "DLimitFee", DLimitFee.Value.ToString());

				// 證交稅率
				TAxUtility.TrySetXmlNodeAttr(xmlDoc, node, "TaxRate", TaxRate.Value.ToString());

				// 借賣費用
				TAxUtility.TrySetXmlNodeAttr(xmlDoc, node, "LendFeeRate", LendFeeRate.Value.ToString());
			}
		}

		//---------------Mouse-------------------
		// Self 大小改變時
		private void TX_DayTradeEstimate_Resize(object sender, EventArgs e)
		{
			// Grid position is set before the region, in the same order onInitialize uses.
			this.SetGridPosition();
			this.SetRegion();
		}

		private void comboSymb_SelectedValueChanged(object sender, EventArgs e)
		{
			// Only the name label changes here. The report rebuild is left to
			// comboSymb_SelectedIndexChanged.
			TAxComboItem item = (TAxComboItem)comboSymb.SelectedItem;
			if (item == null)
			{
				return;
			}

			String name;
			byte sType;
			// An empty or null name leaves the previous label text unchanged.
			name = base.GetCodeName(item.code, out sType);
						
			if (String.IsNullOrEmpty(name))
			{
				return;
			}

			this.labSymbName.Text = name;
		}

		// 選擇標的
		private void btnSelSymb_Click(object sender, EventArgs e)
		{
			if (AxisCode != null)
			{
				// The picker dialog is placed at the button's top-left corner in screen
				// coordinates.
				String code = AxisCode.GetCodeByDlg(this.PointToScreen(new Point(btnSelSymb.Left, btnSelSymb.Top)), SyncMarketActually(), CodeDataKind.Code, this.GetMainScreen().AxisMainWindow);

				if (!String.IsNullOrEmpty(code))
				{
					// Parser takes code by ref, so the text shown after the symbol is whatever
					// value it leaves in code. {0,-6} pads the symbol to six characters, so "2330"
					// becomes "2330" plus two spaces before the separating space.
					String symb = TAxUtility.Parser(ref code, '\t');
					// 加到清單
					comboSymb.AddItem(new TAxComboItem(symb, String.Format("{0,-6} {1}", symb, code), TAxUtility.MemberType(comboSymb.TxId)), true);
				}
			}
		}

		// 變更帳號
		private void comboAcno_SelectedIndexChanged(object sender, EventArgs e)
		{
			OrderRptRefresh();
		}

		// 變更標的勾選
		private void tAxCheckEnableSymb_CheckedChanged(object sender, EventArgs e)
		{
			bool enable = tAxCheckEnableSymb.Checked;
			btnSelSymb.Enabled = enable;
			comboSymb.Enabled = enable;
			labSymbName.Enabled = enable;
			// When the filter is turned on with no symbol entered, the refresh waits for one.
			// MakeRptReqParam would return null in this state anyway, so the grids keep their
			// previous content.
			if (tAxCheckEnableSymb.Checked && String.IsNullOrEmpty(comboSymb.Text))
			{
				return;
			}
			OrderRptRefresh();
		}

		// 變更條件刷新
		private void btnRefresh_Click(object sender, EventArgs e)
		{
			OrderRptRefresh();
		}

		// 變更類型
		private void comboType_SelectedIndexChanged(object sender, EventArgs e)
		{
			OrderRptRefresh();
		}

		// 變更標的
		private void comboSymb_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Symbol changes trigger a refresh only while the filter is on and a symbol is
			// entered.
			if (!(tAxCheckEnableSymb.Checked && !String.IsNullOrEmpty(comboSymb.Text)))
			{
				return;
			}

			OrderRptRefresh();
		}

		// 變更可沖銷
		private void tAxCheckEnableDT_CheckedChanged(object sender, EventArgs e)
		{
			OrderRptRefresh();
		}

		/// <summary>
		/// Builds the deal-report query. A null result means there is not enough input, and callers
		/// stop. An empty symb falls back to the symbol box only while the filter is on; otherwise
		/// it stays empty. An empty ReqAcc falls back to the selected account code.
		/// </summary>
		private RptReqParam MakeRptReqParam(String symb="", String ReqAcc="")
		{
			// Because "as" is used, a selection that is not a TAxComboItem also yields null.
			TAxComboItem item = comboAcno.SelectedItem as TAxComboItem;
			if (item == null)
			{
				return null;
			}

			if (tAxCheckEnableSymb.Checked && String.IsNullOrEmpty(comboSymb.Text))
			{
				return null;
			}
			// An explicit symb argument takes precedence over the symbol box.
			if (symb.Equals("") && tAxCheckEnableSymb.Checked)
				symb = comboSymb.Text;
			
			return new RptReqParam()
			{
				kind = RptKind.Deal,
				mkt = SymbMarket.All,
				acc = ReqAcc.Equals("") ? item.code : ReqAcc,
				filter = SpecFilter.Normal,
				symb = symb
			};
		}

		private void OrderRptRefresh()
		{
			// 因為群組可能無法填入下方欄位，因此要再次取得設定額外手續費
			SetExtraValue();

			// 無足夠資訊可刷新
			if (!IsOnFireReady)
			{
				return;
			}

			// Both Init and LastInit flags must be present, so a partly loaded report source is
			// ignored rather than partly displayed.
			if (this.AxRptNotice == null || !this.AxRptNotice.IsDataReady.HasFlag(RptDataFlag.LastInit) || !this.AxRptNotice.IsDataReady.HasFlag(RptDataFlag.Init))
			{
				return;
			}
			RptReqParam param = MakeRptReqParam();
			if (param == null)
			{
				return;
			}

			List<RptRec> l;

			l = this.AxRptNotice.GetDealRpt(param);
			// A null list leaves the grids as they were. An empty list reaches BuildUzData and
			// clears them.
			if (l == null)
			{
				return;
			}

			BuildUzData(l);
		}

		/// <summary>
		/// Rebuilds both grids from scratch: it clears the totals and rows, replays each kept deal
		/// through ProcessDealRpt, creates rows for the resulting details, and ends with
		/// AutoFitGrid and SendRequest.
		/// </summary>
		private void BuildUzData(List<RptRec> Listdata)
		{
			UzTotal.Clear();
			RzTotal.Clear();

			UzGrid.DisposeRows();
			UzGrid.EraseSortGlyphDirection();

			// 全選、不全選
			ColCheck.Check = CheckFlagEx.CheckAll;

			RzGrid.DisposeRows();
			RzGrid.EraseSortGlyphDirection();

			// An empty list returns right after clearing, so the grids stay empty and SendRequest
			// is not called.
			if (Listdata.Count.Equals(0))
			{
				return;
			}

			// Deals are replayed into the shared totals one at a time, from the last list element
			// to the first.
			for (int i = Listdata.Count - 1; i >= 0; i--)
			{
				SDealRptRec Rec = Listdata[i] as SDealRptRec;

				// Skipped records: non-deal records, types rejected by FilterByType, omkt "E" and
				// s_buys "賣品償還". NoticeUpdate applies the same omkt and s_buys exclusions to
				// pushed deals.
				if (Rec == null || FilterByType(Rec.s_buys, Rec.buys) || Rec.omkt.Equals("E") || Rec.s_buys.Equals("賣品償還"))
				{
					continue;
				}

				// Account, symbol and s_buys together form the key, so one symbol under different
				// s_buys values gets separate details.
				String key = DTTool.MakeDTKey(Rec.account, Rec.symb, Rec.s_buys);

				UnrealizedDetail UzDetail;
				bool newDetail;
				bool updnData;
				string logStr;

				// No rows are touched here. All grid rows are created in the loops below, after
				// every deal has been applied.
				UzTotal.ProcessDealRpt(Rec, Rec.deal_qty, RzTotal, key, out UzDetail, out newDetail, out updnData, out logStr);			
			}

			// Update Grid by Detail Info
			foreach (KeyValuePair<String, UnrealizedDetail> kv in UzTotal)
			{
				// AfterRptUpateUzBaseInfo creates the row and stores it in RowRef, which the later
				// grid updates for this detail write into.
				AfterRptUpateUzBaseInfo(kv.Value);
				// refresh order count after BS choice for correction
				SetOrderCount(kv.Value, true);
				// refresh qty after BS choice for correction
				UpdateUzQtyToGrid(kv.Value); 
			}

			// Realized rows are built only after every unrealized row exists, because
			// AfterRptUpateRz ends with UpdateUzPLToGrid, which writes into the unrealized row
			// with the same key.
			foreach (KeyValuePair<String, RealizedDetail> kv in RzTotal)
			{
				AfterRptUpateRz(kv.Key, kv.Value);
			}

			AutoFitGrid();

			// 執行模擬計算
			SendRequest();
		}

		// 更新成交明細的基本資訊到未沖銷表
		public void AfterRptUpateUzBaseInfo(UnrealizedDetail UzDetail)
		{
			// Each call takes a fresh row from GetUzNewRow and points RowRef at it.
			DataGridViewRow row;
			GetUzNewRow(out row);
			UzDetail.RowRef = row;

			String strUserAcc = GetUserAccString(UzDetail.acc);

			UzGrid.DataUpdate(row.Index, ColAcct.Index, UzDetail.acc);
			UzGrid.DataUpdate(row.Index, ColName.Index, strUserAcc);
			UzGrid.DataUpdate(row.Index, ColSymbName.Index, GetFullName(UzDetail.symb));
			UzGrid.DataUpdate(row.Index, ColSymb.Index, UzDetail.symb);

			UpdateUzBSTtpetToGrid(UzDetail);
			UpdateUzActToGrid(UzDetail);

			// 初始化預設勾選
			TAxGridExCheckBoxCell cb = row.Cells[ColCheck.Name] as TAxGridExCheckBoxCell;
			if (cb != null)
			{
				cb.Check = CheckFlagEx.CheckAll;
			}

			// 初始化沖銷欄位
			TAxGridExPriceCell pc = row.Cells[ColOrderPrice.Name] as TAxGridExPriceCell;
			if (pc != null)
			{
				// A "B" detail gets a Buy price cell; any other BS value gets Sell.
				pc.BS = UzDetail.BS.Equals("B") ? OrdBS.Buy : OrdBS.Sell;

				// 第一次進來需要初始化, 主要是要快取股票參考價, 不用當初填入股票參數方式, 是為了跨市場指定的應變方案
				if (pc.Symb.Equals(""))
				{
					pc.SymbSyncMarket = SymbMarket.All;
					pc.Symb = UzDetail.symb;
					pc.SetPrice(TPriceFlag.YClose, 0);
				}
			}

			TAxGridExAmountCell ac = row.Cells[ColOrderVol.Name] as TAxGridExAmountCell;
			if (ac != null)
			{
				// The volume cell receives the symbol on every call, whereas the price cell above
				// is set only once.
				ac.SymbSyncMarket = SymbMarket.All;
				ac.Symb = UzDetail.symb;
			}
		}

		// 更新未沖銷資料到已沖銷表
		public void AfterRptUpateRz(String Key, RealizedDetail RzDetail)
		{
			// A realized row is created once and reused on later updates.
			if (RzDetail.RowRef == null)
			{
				DataGridViewRow selRow;
				GetRzNewRow(out selRow);
				RzDetail.RowRef = selRow;
			}

			decimal BuyHandFee, SellHandFee, SellTax, SellLendFee, EstimatedPL, EstimatedRate;
			// Fees, tax, lending fee, profit and rate all come from CalcRzData using the current
			// ArExtraFee.
			RzDetail.CalcRzData(ArExtraFee, out BuyHandFee, out SellHandFee, out SellTax, out SellLendFee, out EstimatedPL, out EstimatedRate);

			UpdateRzCalcToGrid(RzDetail, BuyHandFee, SellHandFee, SellTax, SellLendFee, EstimatedPL, EstimatedRate);
			UpdateRzQtyToGrid(RzDetail);
			// The subtotal is recomputed after each row update. Then the unrealized row with the
			// same key gets its realized part refreshed.
			UpdateRzSubTotal();
			UpdateUzPLToGrid(Key);
		}

		// 更新未沖銷計算
		private void UpdateUzCalcData(String Key, UnrealizedDetail UzDetail)
		{
			decimal BuyHandFee, SellHandFee, AvgProfit;
			UzDetail.CalcUzData(ArExtraFee, out BuyHandFee, out SellHandFee, out AvgProfit);

			UpdateUzCalcToGrid(UzDetail, BuyHandFee, SellHandFee, AvgProfit);
			// PL is refreshed after the calculation, so the row total includes the latest realized
			// correction.
			UpdateUzPLToGrid(Key);
		}

		private void UpdateUzUpdnToGrid(UnrealizedDetail Detail,String Updn)
		{
			DataGridViewRow Row = Detail.RowRef;
			UzGrid.DataUpdate(Row.Index, ColUpDn.Index, Updn, true);
		}
		
		private void UpdateRzCalcToGrid(RealizedDetail RzDetail, decimal BuyHandFee, decimal SellHandFee, decimal SellTax, decimal SellLendFee, decimal EstimatedPL, decimal EstimatedRate)
		{
			DataGridViewRow Row = RzDetail.RowRef;
			String strUserAcc = GetUserAccString(RzDetail.acc);
			// IsStock picks between the two day-trade type texts.
			String DTType = RzDetail.IsStock ? "現股當沖" : "資券當沖";
			// The cost column is buy price plus buy fee; for example, 100,000 plus a 142 fee shows
			// 100,142.
			decimal BPriceAndFee = RzDetail.B_Price + BuyHandFee;

			RzGrid.DataUpdate(Row.Index, Col2Acct.Index, RzDetail.acc);
			RzGrid.DataUpdate(Row.Index, Col2Name.Index, strUserAcc);
			RzGrid.DataUpdate(Row.Index, Col2SymbName.Index, GetFullName(RzDetail.symb));
			RzGrid.DataUpdate(Row.Index, Col2Symb.Index, RzDetail.symb);
			RzGrid.DataUpdate(Row.Index, Col2DTType.Index, DTType);
			// GetAvg(true) is the buy side and GetAvg(false) the sell side, shown with two
			// decimals. Amounts use #,0, so 1234.6 shows as 1,235.
			RzGrid.DataUpdate(Row.Index, Col2_B_AvgPrice.Index, RzDetail.GetAvg(true).ToString("#,0.00"));
			RzGrid.DataUpdate(Row.Index, Col2_B_Price.Index, RzDetail.B_Price.ToString("#,0"));
			RzGrid.DataUpdate(Row.Index, Col2_B_HandFee.Index, BuyHandFee.ToString("#,0"));
			RzGrid.DataUpdate(Row.Index, Col2_S_AvgPrice.Index, RzDetail.GetAvg(false).ToString("#,0.00"));
			RzGrid.DataUpdate(Row.Index, Col2_S_Price.Index, RzDetail.S_Price.ToString("#,0"));
			RzGrid.DataUpdate(Row.Index, Col2_S_HandFee.Index, SellHandFee.ToString("#,0"));
			RzGrid.DataUpdate(Row.Index, Col2Tax.Index, SellTax.ToString("#,0"));
			RzGrid.DataUpdate(Row.Index, Col2LendHandFee.Index, SellLendFee.ToString("#,0"));
			RzGrid.DataUpdate(Row.Index, Col2Cost.Index, BPriceAndFee.ToString("#,0"));
			RzGrid.DataUpdate(Row.Index, Col2RealizePL.Index, DTTool.FormatUpDn(EstimatedPL, "#,0"));
			// The rate uses the percent format, so 0.0123 shows as 1.23%.
			RzGrid.DataUpdate(Row.Index, Col2EstimatedRate.Index, DTTool.FormatUpDn(EstimatedRate, "#,0.00%"));
		}

		// 以指定 key 更新未沖銷損益
		private void UpdateUzPLToGrid(String key)
		{
			UnrealizedDetail UzDetail;
			// With no unrealized detail for the key, there is no row to update.
			if (!UzTotal.TryGetValue(key, out UzDetail))
			{
				return;
			}

			decimal extraProfitPL = 0;
			RealizedDetail RzDetail;
			if (RzTotal.TryGetValue(key, out RzDetail))
			{
				// With no realized detail, the extra amount is 0 and the total equals UnrealizePL.
				// Example: S_Correction 500, B_Correction 200 and UnrealizePL 1,000 give 300 in
				// the realized column and 1,300 in the total.
				extraProfitPL = RzDetail.S_Correction - RzDetail.B_Correction;
			}
			decimal Total = UzDetail.UnrealizePL + extraProfitPL;

			DataGridViewRow Row = UzDetail.RowRef;
			UzGrid.DataUpdate(Row.Index, ColRealizePL.Index, DTTool.FormatUpDn(extraProfitPL, "#,0"));
			UzGrid.DataUpdate(Row.Index, ColTotalStockPL.Index, DTTool.FormatUpDn(Total, "#,0"));
		}

		//---------Proxy-------------------
		public override void onProxyNotice(Dictionary<string, string> notice)
		{
			// Base handling runs first, then the notice goes to NoticeUpdate.
			base.onProxyNotice(notice);
			NoticeUpdate(notice);
		}

		// 前後端聯繫推播
		private void NoticeUpdate(Dictionary<String, String> notice)
		{
			// Runs the notice through a chain of key checks and returns at the first failure. Func
			// 4 replays a deal into UzTotal and updates rows according to the returned RptAct.
			// Funcs 1 to 3 adjust the opposite-side order count of an existing detail. This
			// requires a TAxAccountItem selection, whereas MakeRptReqParam accepts any
			// TAxComboItem.
			TAxAccountItem item = comboAcno.SelectedItem as TAxAccountItem;
			if (item == null)
			{
				return;
			}

			// 檢查商品條件明細
			String TmpValue;
			// The value under 920 goes to FilterBySymb. Values 925 and 927 go to FilterByType in
			// the argument order BuildUzData uses for s_buys and buys.
			if (!notice.TryGetValue("920", out TmpValue) || FilterBySymb(TmpValue))
			{
				return;
			}

			// 檢查類型條件明細
			String TmpBS;
			if (!notice.TryGetValue("925", out TmpValue) || !notice.TryGetValue("927", out TmpBS) || FilterByType(TmpValue, TmpBS))
			{
				return;
			}

			// 檢查推播類型
			if (!notice.TryGetValue("990", out TmpValue) || TmpValue.IndexOf("RPT") != 0)
			{
				return;
			}

			if (!notice.TryGetValue("991", out TmpValue) || !TmpValue.Equals("#"))
			{
				return;
			}

			String TmpAcno;

			// 檢查帳號
			if (!notice.TryGetValue("904", out TmpAcno) || (!item.code.Equals("*-") && !TmpAcno.Equals(item.code)))
			{
				return;
			}

			// 檢查盤別
			if (!notice.TryGetValue("905", out TmpValue) || (!TmpValue.Equals("T") && !TmpValue.Equals("C")))
			{
				return;
			}

			String omkt;
			if (!notice.TryGetValue("901", out omkt))
			{
				return;
			}

			String Func;
			if (!notice.TryGetValue("900", out Func))
			{
				return;
			}

			// 檢查狀態
			if (!notice.TryGetValue("923", out TmpValue) || !TmpValue.Equals("0"))
			{
				return;
			}

			// Unlike the required keys above, 994 is optional: a missing key passes, and only the
			// value "A" stops processing.
			if (notice.TryGetValue("994", out TmpValue) && TmpValue.Equals("A"))
			{
				return;
			}

			// Func must be one of 1 to 5. Func 4 takes the deal path, and the others take the
			// order path.
			if (!Func.Equals("1") && !Func.Equals("2") && !Func.Equals("3") && !Func.Equals("4") && !Func.Equals("5"))
			{
				return;
			}

			if (Func.Equals("4"))
			{
				// The deal record is fetched again by account and omkt, and the same omkt and
				// s_buys exclusions as BuildUzData apply. A null record ends processing without a
				// log entry.
				SDealRptRec Rec = AxRptNotice.GetDealRpt(SymbMarket.All, TmpAcno, omkt) as SDealRptRec;
				if (Rec != null && !Rec.omkt.Equals("E") && !Rec.s_buys.Equals("賣品償還"))
				{
					// 成交
					String deal_qty;
					// The quantity comes from the notice's 957 value, not from Rec.deal_qty as in
					// BuildUzData.
					if (!notice.TryGetValue("957", out deal_qty))
					{
						return;
					}

					String dkey = DTTool.MakeDTKey(Rec.account, Rec.symb, Rec.s_buys);

					UnrealizedDetail UzDetail;
					bool NeedUpdateRz, newDetail;
					string logStr;

					RptAct act = UzTotal.ProcessDealRpt(Rec, deal_qty, RzTotal, dkey, out UzDetail, out newDetail, out NeedUpdateRz, out logStr);

					// Captured after ProcessDealRpt, so the log shows how the order count changes
					// through the row updates below.
					decimal bfOrderQty = UzDetail.OrderQty;

					switch (act)
					{
						// A new detail gets its row, a recounted order quantity and its action
						// column. SendRequest then runs for this account only.
						case RptAct.NewDetail:
							{
								// 基本資訊
								AfterRptUpateUzBaseInfo(UzDetail);
								SetOrderCount(UzDetail, true);
								// 行為
								UpdateUzActToGrid(UzDetail);
								SendRequest(TmpAcno);
							}
							break;
						case RptAct.InsertDetail:
							{
								// refresh order count after BS choice for correction
								if (NeedUpdateRz)
								{
									// With newDetail false, this subtracts deal_qty from OrderQty;
									// for example, 3000 minus 1000 leaves 2000. With newDetail
									// true, it recounts from the reports and ignores deal_qty.
									SetOrderCount(UzDetail, newDetail, deal_qty);
								}
								// refresh correction after BS choice
								RealizedDetail tmpRzDetail;
								// The realized row is refreshed first. UpdateUzCalcData below then
								// recomputes the unrealized PL including the new correction.
								if (NeedUpdateRz && RzTotal.TryGetValue(dkey, out tmpRzDetail))
								{
									AfterRptUpateRz(dkey, tmpRzDetail);
								}

								// 買賣類型
								if (newDetail)
								{
									UpdateUzBSTtpetToGrid(UzDetail);
								}

								UpdateUzQtyToGrid(UzDetail);

								// 行為
								UpdateUzActToGrid(UzDetail);

								UpdateUzCalcData(dkey, UzDetail);

								UpdateUzSubTotal();

								AutoFitGrid();
							}
							break;
						case RptAct.PosClose:
							{
								// refresh correction after BS choice
								RealizedDetail tmpRzDetail;
								// The realized update runs while the unrealized row still exists,
								// because AfterRptUpateRz also writes to that row through
								// UpdateUzPLToGrid. Only afterwards is the row removed.
								if (NeedUpdateRz && RzTotal.TryGetValue(dkey, out tmpRzDetail))
								{
									AfterRptUpateRz(dkey, tmpRzDetail);
								}

								RemoveUzRow(UzDetail.RowRef);
								UpdateUzSubTotal();
								SendRequest(TmpAcno);
							}
							break;
						// Other RptAct values change no rows but are still logged.
						default:
							break;
					}
					logStr += String.Format(", NoticeUpdate key=[{0}] func=[{1}] 待沖銷股數=[{2}] 未沖銷委託中=[{3}->{4}]", dkey, Func, UzDetail.Qty, bfOrderQty, UzDetail.OrderQty);
					TraceLog(logStr);
				}
			}
			else
			{
				// 不是委託成功than return
				if (!notice.TryGetValue("950", out TmpValue) || !TmpValue.Equals("0"))
				{
					return;
				}

				// Only details already in UzTotal are adjusted; an order never creates one.
				SRptRec Rec = AxRptNotice.GetRpt(SymbMarket.All, TmpAcno, omkt) as SRptRec;

				if (Rec != null)
				{
					String dkey = DTTool.MakeDTKey(Rec.account, Rec.symb, Rec.s_buys);
					UnrealizedDetail UzDetail;
					if (UzTotal.TryGetValue(dkey, out UzDetail))
					{
						// OrderQty counts only orders on the side opposite the detail, so an order
						// on the detail's own side changes nothing.
						if (UzDetail.BS.Equals(Rec.buys))
						{
							return;
						}

						decimal bfOrderQty = UzDetail.OrderQty;
						String strTemp;
						// Func 1 adds the 943 value to OrderQty, Func 2 recounts from the reports,
						// and Func 3 subtracts the 961 value. Func 5 leaves the count as it is and
						// only rewrites the quantity cells.
						if (Func.Equals("1") && notice.TryGetValue("943", out strTemp))
						{
							// 減單要隨著變動數量更新
							UzDetail.OrderQty += DTTool.StringToDecimal(strTemp);
						}
						// 2 改量
						else if (Func.Equals("2"))
						{
							// The "0" is not used, because the true flag recounts.
							SetOrderCount(UzDetail, true, "0");
						}
						// 3 改價
						else if (Func.Equals("3") && notice.TryGetValue("961", out strTemp))
						{
							UzDetail.OrderQty -= DTTool.StringToDecimal(strTemp);
						}

						UpdateUzQtyToGrid(UzDetail);
						TraceLog(String.Format("NoticeUpdate key=[{0}] func=[{1}] 待沖銷股數=[{2}] 未沖銷委託中=[{3}->{4}]", dkey, Func, UzDetail.Qty, bfOrderQty, UzDetail.OrderQty));
					}
				}
			}
		}

		// 根據委託 RPT 更新未沖銷委託中數量
		private void SetOrderCount(UnrealizedDetail Detail, bool ResetCount, String dqty = "0")
		{
			// True zeroes OrderQty, then sums work_qty over the opposite-side reports for this
			// symbol and account that pass FilterByType and are not omkt "E". False subtracts
			// dqty. Example: a buy detail with sell reports working 1000 and 2000 ends with
			// OrderQty 3000.
			if (ResetCount)
			{
				Detail.OrderQty = 0m;
				List<RptRec> Rpts;
				GetRpt(out Rpts, Detail.symb, Detail.acc);
				// With no report list, OrderQty stays 0 after the reset.
				if (Rpts == null)
				{
					return;
				}

				// A "B" detail counts "S" orders; any other BS value counts "B" orders.
				String TransBS = Detail.BS.Equals("B") ? "S" : "B";

				for (int j = 0; j < Rpts.Count; j++)
				{
					SRptRec tmpRpt = Rpts[j] as SRptRec;
					if (tmpRpt != null && TransBS.Equals(tmpRpt.buys) && !FilterByType(tmpRpt.o_type, TransBS) && !tmpRpt.omkt.Equals("E"))
					{
						Detail.OrderQty += DTTool.StringToDecimal(tmpRpt.work_qty);
					}
				}
			}
			else 
			{ 
				Detail.OrderQty -= DTTool.StringToDecimal(dqty); 
			}
		}
	}
}
