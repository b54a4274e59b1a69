/*
 * Runs the query and builds per-currency profit totals from its results. onFire picks the first
 * account, marks the screen live and sends the query. Account changes and the refresh button
 * resend it, each clearing the shown totals first. onBeforeTxSend stops a send when the
 * ForeignTrade flag is not "Y" or no account is chosen. After a reply, onAfterTxReceive folds
 * CoverGrid's hidden currency, profit and fee columns into profitGrid, and SetCurCombo lists those
 * currencies so that picking one shows its totals.
 */
using System;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace TX_ForeignCoverDayQuery {
	public partial class TX_ForeignCoverDayQuery : TAxForm {
		/// <summary>
		/// EXCEL檔名
		/// </summary>
		private string ExcelName;
		/// <summary>
		/// Stays false until onFire has selected the first account, so that selection does not fire
		/// a second TxSend from comboAcc_SelectedIndexChanged.
		/// </summary>
		private bool bIsOnFire = false;
		public TX_ForeignCoverDayQuery() {
			InitializeComponent();

			ExcelName = string.Empty;
			bIsOnFire = false;
		}

		public override void onInitialize() {
			base.onInitialize();

			base.PopupMenuMergeTo(ref menuCover, PopupMenuMergeInfo.LOCK_MENU, 0);

			this.btnExcel.Image = TAxUtility.StreamTSImage(GetHome, "EXCEL.PNG");
			this.btnRefresh.Image = TAxUtility.StreamTSImage(GetHome, "REFRESH.PNG");
		}

		public override void onFire() {
			base.onFire();

			// 欄位帳號首碼
			if (0 < this.comboAcc.Items.Count) {
				this.comboAcc.SelectedIndex = 0;
			}

			// 未開通授權則請求
			if (Pop("ForeignTrade").Equals("Y") == false) {
				TxMessageBroadcast("FOREIGN.FUTURES.XXX", null);
			}

			bIsOnFire = true;
			TxSend();
		}

		private void ExcelExport() {
			// The file name is taken once from the main screen title and then cached. Text after
			// the first ']' is kept, so a title "[AB] Daily" yields "Daily". If there is no main
			// screen, the name stays empty.
			if (string.IsNullOrEmpty(ExcelName)) {
				TAxScreen screen = GetMainScreen();
				if (screen != null) {
					int pos;
					if ((pos = screen.ScreenTitle.IndexOf(']')) >= 0) {
						ExcelName = screen.ScreenTitle.Substring(pos + 1).Trim();
					}
					else {
						ExcelName = screen.ScreenTitle.Trim();
					}
				}
			}
			CoverGrid.ExcelExport(ExcelName);
		}

		/// <summary>
		/// Adds one trade into profitGrid: column 1 sums profit and column 2 sums profit minus fee.
		/// For example, rows (USD, 100, 5) then (USD, 50, 2) leave USD at 150 and 143. An empty
		/// profit or fee counts as 0.
		/// </summary>
		private void InsertData(string pCur, string pProfit, string pFee) {
			if (pCur.Length == 0) {
				return;
			}
			pCur = pCur.Trim();
			pProfit = pProfit.Trim();
			pFee = pFee.Trim();

			Boolean found;
			int gs_num;
			double income, fee;

			if (string.IsNullOrEmpty(pProfit)) {
				income = 0;
			}
			else {
				income = Convert.ToDouble(pProfit);
			}

			if (string.IsNullOrEmpty(pFee)) {
				fee = 0;
			}
			else {
				fee = Convert.ToDouble(pFee);
			}

			double my_income = income - fee;

			found = false;
			gs_num = 0;

			string str_income, str_fee;

			// gs_num counts rows with a non-empty currency, so a new currency is written at that
			// index, which assumes filled rows sit together from row 0.
			foreach (DataGridViewRow row in profitGrid.Rows) {
				string cur = row.Cells[(int)0].Value.ToString();
				if (cur.Length != 0) {
					++gs_num;
				}

				if (cur == pCur) {           // 已存在

					double total_income, total_fee;

					str_income = row.Cells[(int)1].Value.ToString();
					str_fee = row.Cells[(int)2].Value.ToString();

					if (string.IsNullOrEmpty(str_income)) {
						total_income = 0;
					}
					else {
						total_income = Convert.ToDouble(str_income);
					}

					if (string.IsNullOrEmpty(str_fee)) {
						total_fee = 0;
					}
					else {
						total_fee = Convert.ToDouble(str_fee);
					}

					total_income += income;
					// Column 2 holds net profit, so it gains my_income (profit minus fee), not the
					// raw fee.
					total_fee += my_income;

					// 更新該幣別累計 
					row.Cells[(int)1].Value = total_income;
					row.Cells[(int)2].Value = total_fee;
					found = true;
				}
			}

			if (!found) {                      // 不存在，則新增幣別到profitGrid
				profitGrid.DataUpdate(gs_num, 0, pCur, false);
				str_income = Convert.ToString(income);
				profitGrid.DataUpdate(gs_num, 1, str_income, false);
				str_fee = Convert.ToString(my_income);
				profitGrid.DataUpdate(gs_num, 2, str_fee, false);

			}
		}

		private void SetCurCombo() {
			this.currcomboBox.Items.Clear();
			// The empty first entry is selected below, which fires
			// currcomboBox_SelectedIndexChanged and leaves both totals blank until a currency is
			// picked.
			this.currcomboBox.Items.Add("");

			string curr;

			foreach (DataGridViewRow row in profitGrid.Rows) {
				curr = row.Cells[(int)0].Value.ToString();
				if (curr.Length > 0) {
					this.currcomboBox.Items.Add(curr);
				}
			}

			if (0 < this.currcomboBox.Items.Count) {
				this.currcomboBox.SelectedIndex = 0;
			}
		}

		private void QueryProfit(string curr) {

			curr = curr.Trim();
			if (curr.Length == 0) {
				return;
			}

			string cur;
			string profit;
			string netprofit;

			foreach (DataGridViewRow row in profitGrid.Rows) {

				cur = row.Cells[(int)0].Value.ToString();
				profit = row.Cells[(int)1].Value.ToString();
				netprofit = row.Cells[(int)2].Value.ToString();

				cur.Trim();
				profit.Trim();
				netprofit.Trim();

				// Only the first row whose currency matches is shown, with its numbers
				// comma-formatted.
				if (cur.Length > 0 & cur == curr) {       // 顯示幣別損益
					TAxUtility.MakeCommaValue(HTSAttribute.ATTR_NUMBER, ref profit);
					TAxUtility.MakeCommaValue(HTSAttribute.ATTR_NUMBER, ref netprofit);
					profitValue.Text = profit;
					netprofitValue.Text = netprofit;
					break;
				}
			}
		}

		private void btnExcel_Click(object sender, EventArgs e) {
			ExcelExport();
		}

		private void btnRefresh_Click(object sender, EventArgs e) {
			profitValue.Text = "";
			netprofitValue.Text = "";
			this.currcomboBox.Text = "";
			TxSend();
		}

		private void miFieldEditor_Click(object sender, System.EventArgs e) {
			CoverGrid.ShowColumnEditor();
		}

		private void miExcel_Click(object sender, System.EventArgs e) {
			ExcelExport();
		}

		private void comboAcc_SelectedIndexChanged(object sender, EventArgs e) {
			if (bIsOnFire) {
				profitValue.Text = "";
				netprofitValue.Text = "";
				this.currcomboBox.Text = "";
				TxSend();
			}
		}

		private void currcomboBox_SelectedIndexChanged(object sender, EventArgs e) {
			profitValue.Text = "";
			netprofitValue.Text = "";
			QueryProfit(currcomboBox.Text);
		}

		private bool TX_ForeignCover_onAfterTxReceive() {
			// profitGrid is emptied and refilled with 30 blank rows on each reply, so the totals
			// reflect only the latest result.
			profitGrid.DisposeRows(true);
			profitGrid.InsertRows(0, 30);

			string curr;
			string profit;
			string fee;

			foreach (DataGridViewRow row in CoverGrid.Rows) {
				curr = row.Cells[(int)0].Value.ToString();
				profit = row.Cells[(int)1].Value.ToString();
				fee = row.Cells[(int)2].Value.ToString();

				curr.Trim();
				profit.Trim();
				fee.Trim();

				// A blank profit or fee becomes "0" before InsertData, and rows with an empty
				// currency are left out of the totals.
				if (profit.Length == 0) {
					profit = "0";
				}

				if (fee.Length == 0) {
					fee = "0";
				}

				if (curr.Length > 0) {           // 資料不為空
					InsertData(curr, profit, fee);  // 計算、插入資料profitGrid
				}
			}

			// 如果有資料,則將幣別顯示在幣別combox
			if (this.CoverGrid.RowCount > 0) {
				SetCurCombo();
			}

			return true;
		}

		private bool TX_ForeignCover_onBeforeTxSend() {
			// 未開通授權則請求
			if (Pop("ForeignTrade").Equals("Y") == false) {
				// onFire has already broadcast the authorization request when this flag is
				// missing; here the send simply returns false.
				return false;
			}

			if (comboAcc.Text.Equals("")) {
				// 帳號不得為空
				return false;
			}

			userID.Text = GetUserID;
			emsg.Text = "查詢中";

			return true;
		}
	}
}
