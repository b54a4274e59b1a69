/*
 * Lets the user pick a trading account, choose a domestic or foreign direction and a currency,
 * enter an amount, and send a withdrawal or transfer request that ends in a call to TxSend. onFire
 * reselects the account index saved by onTxDispose. When no account code is found, it disables the
 * controls and arms timer1 to show a notice; otherwise UpdateAcc fills IOCombo. Changes to IOCombo
 * and MoneyCombo rebuild the currency list, rerun the BankPanel query and reset button states
 * through refreshUI. The action buttons run Apply or Transform, which share check_price and fill
 * label fields (ekey, catp, OrderName, chrKind, CurType, IngAMT) before sending.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using TorneNex;
using RalvoTia;

namespace TX_ForeignExchange
{
	/// <summary>
	/// TX_ForeignExchange
	/// </summary>
	public partial class TX_ForeignExchange : TAxForm
	{
		/// <summary>
		/// Designer container; Dispose releases it only when disposing is true and it was created.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private RalvoTia.TAxLabel tAxLabel1;
		/// <summary>
		/// Holds the selected account code; most handlers and actions return early while it is
		/// empty, so it gates every request.
		/// </summary>
		private RalvoTia.TAxTextBox ACCNA_;
		private System.Windows.Forms.TabControl DesControl;
		private System.Windows.Forms.TabPage DesPage;
		private System.Windows.Forms.TabPage tabPage2;
		/// <summary>
		/// Only cell (1,1) is editable and holds the amount; (1,3) shows the balance and (0,3) the
		/// masked bank account plus bank name.
		/// </summary>
		private RalvoTia.TAxTable AccountTable;
		/// <summary>
		/// Cell (0,0) shows status and error messages, and (0,3) the time returned with a response.
		/// </summary>
		private RalvoTia.TAxTable InfoTable;
		private RalvoTia.TAxComboBox comboAcno;
		/// <summary>
		/// Index 0 is the domestic option; a second option exists only for accounts found in
		/// ACCNRCombo when "ForeignTrade" is "Y".
		/// </summary>
		private RalvoTia.TAxComboBox IOCombo;
		private RalvoTia.TAxComboBox MoneyCombo;
		private TorneNex.TAxPanel BankPanel;
		private RalvoTia.TAxGrid BankGrid;
		private RalvoTia.TAxGridTextBoxColumn Col_KC_BRANCH;
		private RalvoTia.TAxGridTextBoxColumn Col_KC_BHNO;
		private RalvoTia.TAxGridTextBoxColumn Col_KC_IBCODE;
		private RalvoTia.TAxGridTextBoxColumn Col_KC_ACNO;
		private RalvoTia.TAxGridTextBoxColumn Col_NAME;
		private RalvoTia.TAxGridTextBoxColumn Col_KC_TYPE;
		private RalvoTia.TAxGridTextBoxColumn Col_KC_BKID;
		/// <summary>
		/// The bank account is always read from this column of the first BankGrid row.
		/// </summary>
		private RalvoTia.TAxGridTextBoxColumn Col_KC_BKACNO;
		private RalvoTia.TAxGridTextBoxColumn Col_BANK_NAME;
		private RalvoTia.TAxGridTextBoxColumn Col_KC_CURRENCY;
		private RalvoTia.TAxLabel UID;
		private RalvoTia.TAxLabel sort;
		private RalvoTia.TAxLabel amoney;
		private RalvoTia.TAxLabel MoneyType;
		private RalvoTia.TAxLabel sales;
		private RalvoTia.TAxLabel group;
		private RalvoTia.TAxLabel ver;
		private RalvoTia.TAxLabel Type;
		private RalvoTia.TAxLabel account;
		private RalvoTia.TAxLabel Txcode;
		/// <summary>
		/// The item codes in this combo decide which accounts IsOUacc treats as foreign.
		/// </summary>
		private RalvoTia.TAxComboBox ACCNRCombo;
		private RalvoTia.TAxButton InApplyBtn;
		private RalvoTia.TAxButton In2OutBtn;
		private RalvoTia.TAxButton OutApplyBtn;
		private RalvoTia.TAxButton Out2InBtn;
		private RalvoTia.TAxButton ClearBtn;
		private RalvoTia.TAxButton ReqBtn;
		private RalvoTia.TAxLabel catp;
		private RalvoTia.TAxLabel ekey;
		private RalvoTia.TAxLabel CurType;
		private RalvoTia.TAxLabel AryAccount;
		private RalvoTia.TAxLabel OrderName;
		private RalvoTia.TAxLabel InTime;
		private RalvoTia.TAxLabel InEmsg;
		private RalvoTia.TAxLabel InErrc;
		private RalvoTia.TAxLabel NetOriSeqNo;
		private RalvoTia.TAxLabel OriWebCode;
		private RalvoTia.TAxLabel chrKind;
		private RalvoTia.TAxLabel IngAMT;
		private RalvoTia.TAxTable tAxTable2;
		private RalvoTia.TAxTable tAxTable3;
		private RalvoTia.TAxLabel errc;
		private RalvoTia.TAxLabel emsg;
		private RalvoTia.TAxLabel etime;
		/// <summary>
		/// Armed by onFire only when no account code is found; its first tick disables it and shows
		/// a notice.
		/// </summary>
		private System.Windows.Forms.Timer timer1;

		public TX_ForeignExchange()
		{
			//
			// Required designer method.
			//
			InitializeComponent();
			//
			// Determine default value for combobox

            ver.Text = "0";
            // These defaults are the same values Apply writes back before each domestic request,
            // so the first and later sends start from the same field values.
            group.Text = "   ";
            sales.Text = "      ";
            ekey.Text = "0";
            catp.Text = "M";
            OrderName.Text = "24123008";
            chrKind.Text = "1";
            OriWebCode.Text = "   ";
            NetOriSeqNo.Text = "      ";
        }

		/// <summary>
		/// Frame startup to load parameter setting file
		/// <param name="nodeParent"></param>
		/// <param name="xmlDoc"></param>
		/// <returns></returns>
		public override void onLoadBasicSettings(string nodeParent, XmlDocument xmlDoc)
		{
			this.InitializeEditableCells();
			base.onLoadBasicSettings(nodeParent, xmlDoc);
		}

		/// <summary>
		/// Jump to this program from other program
		/// </summary>
		/// <returns></returns>
		public override void onFire()
		{
			base.onFire();

			#region About questions in the design phase

			int index = 0;
			// If the stored value is missing or not a number, TryParse leaves index at 0, so the
			// first item is chosen.
			Int32.TryParse(this.Pop("0671IDX"), out index);
			if (comboAcno.Items.Count > 0)
			{
				// An out-of-range value, such as 5 with three items or the -1 saved when nothing
				// was selected, keeps the current selection.
				if ((0 <= index) && (comboAcno.Items.Count > index))
				{
					comboAcno.SelectedIndex = index;
				}

				// Set parameters
				TAxAccountItem item = this.comboAcno.SelectedItem as TAxAccountItem;
				// If the chosen item is not a TAxAccountItem, the code retries index 1 when there
				// are at least two items.
				if (item != null)
				{
					ACCNA_.Text = item.code;
				}
				else if (comboAcno.Items.Count > 1)
				{
					this.comboAcno.SelectedIndex = 1;
					item = this.comboAcno.SelectedItem as TAxAccountItem;
					if (item != null)
					{
						ACCNA_.Text = item.code;
					}
				}
			}
			// No account code means nothing can be requested, so every action is disabled and
			// timer1 shows the notice on its next tick.
			if (string.IsNullOrEmpty(ACCNA_.Text))
			{

				// Disable some of the buttons because there are no accounted (normal response)
				MoneyCombo.Enabled = false;
				IOCombo.Enabled = false;
				InApplyBtn.Enabled = false;
				In2OutBtn.Enabled = false;
				OutApplyBtn.Enabled = false;
				Out2InBtn.Enabled = false;
				ClearBtn.Enabled = false;
				ReqBtn.Enabled = false;
				timer1.Enabled = true;
			}
			else
			{
				UpdateAcc();
			}

            #endregion

        }

        public override void onTxDispose()
		{
            // Saves the selection under the same key onFire reads, so the next onFire reselects
            // this account.
            this.Push("0671IDX", Convert.ToString(this.comboAcno.SelectedIndex));
        }

		#region Public method

		/// <summary>
		/// Unlocks the table as a whole and then locks each existing cell except row 1 column 1, so
		/// the amount cell is the only one the user can type into; EditOnEnter starts editing as
		/// soon as that cell is entered.
		/// </summary>
		private void InitializeEditableCells()
		{
			AccountTable.ReadOnly = false;
			AccountTable.EditMode = DataGridViewEditMode.EditOnEnter; // F2, Click, focused and enter any word

			for (int i = 0; i < AccountTable.Rows.Count; i++)
			{
				for (int j = 0; j < AccountTable.Rows[i].Cells.Count; j++)
				{
					if ((i == 1) && (j == 1))
					{
						continue;
					}

					AccountTable.Rows[i].Cells[j].ReadOnly = true;
				}
			}
		}

		/// <summary>
		/// Bank Account 遮罩
		/// </summary>
		/// <param name="org"></param>
		/// <param name="append7"></param>
		/// <returns></returns>
		private string BankMask(string org, bool append7)
		{
			// Copies org one character at a time and replaces positions 5, 6, 8 and 11 with '*'.
			// With append7, strings shorter than 7 are padded with spaces up to 7 before masking.
			// Examples: "1234567890123" gives "12345**8*01*3"; "1234" with append7 gives "1234
			// **". A null input returns an empty string.
			string result = "";
			if (org == null)
			{
				return result;
			}

			int length;
			if (append7)
			{
				length = (org.Length > 7) ? org.Length : 7;
			}
			else
			{
				length = org.Length;
			}

			for (int i = 0; i < length; i++)
			{
				string n = (i < org.Length) ? org.Substring(i, 1) : " ";

			    if (i == 5 || i == 6 || i == 8 || i == 11)
			    { 
			        n = "*";
			    }

				result += n;
			}

			return result;
		}


        // check if receive account in ACCNRCombobox's item collection
        private Boolean IsOUacc(string acc)
        {
            // Compares trimmed codes, so "123 " matches an item coded "123"; returns on the first
            // match.
            foreach (TAxComboItem item in this.ACCNRCombo.Items)
            {
                if (acc.Trim() == item.code.Trim())
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 判斷此使用者帳號是國內的還是外幣的
        /// </summary>
        /// <param name="bForeign"></param>
        private void changeIOTYPEbyACC(Boolean bForeign)
        {
            //3.變換切換目標樣式(幣別與作業鈕)
            this.IOCombo.Items.Clear();


            // A foreign account gets the second option only when "ForeignTrade" is "Y", so IOCombo
            // can still hold a single item. Selecting index 0 afterwards is what lets
            // IOCombo_SelectedIndexChanged rebuild the currency list if the event is raised.
            if (bForeign)
            {
                IOCombo.AddItem(new TAxComboItem("1", "國內查詢", 0), false);
                //掛參數判斷如果是Y且是OU帳號開啟外幣開關，否則不開啟外幣開關。
                if (Pop("ForeignTrade").Equals("Y"))
                    IOCombo.AddItem(new TAxComboItem("2", "國外查詢", 0), false);
            }
            else
            {

                IOCombo.AddItem(new TAxComboItem("1", "國內查詢", 0), false);
            }
            //5.default 為 選單第一項
            IOCombo.SelectedIndex = 0;
        }


        //判斷上方ack的操作
        private void changeIOType()
        {
            // Index 0 (domestic) lists the codes TWD, TWD, US$, JP$ and CN$; the other direction
            // lists NTD, USD and JPY. These codes are exactly what In2OutBtn_Click and
            // Out2InBtn_Click map to chrKind, so both places must change together.
            this.MoneyCombo.Items.Clear();
            if (IOCombo.SelectedIndex == 0)
            {
                MoneyCombo.AddItem(new TAxComboItem("TWD", "台幣", 0), false);
                MoneyCombo.AddItem(new TAxComboItem("TWD", "台幣", 0), false);
                MoneyCombo.AddItem(new TAxComboItem("US$", "美元", 0), false);
                MoneyCombo.AddItem(new TAxComboItem("JP$", "日幣", 0), false);
                MoneyCombo.AddItem(new TAxComboItem("CN$", "人民幣", 0), false);
            }
            else
            {
                MoneyCombo.AddItem(new TAxComboItem("NTD", "台幣", 0), false);
                MoneyCombo.AddItem(new TAxComboItem("USD", "美元", 0), false);
                MoneyCombo.AddItem(new TAxComboItem("JPY", "日幣", 0), false);
            }
            MoneyCombo.SelectedIndex = 0;
            // Button states depend on both combos, so they are recomputed after every rebuild.
            refreshUI();
        }

        private void refreshUI()
        {
            // With no account, the buttons keep the disabled state set in onFire.
            if (string.IsNullOrEmpty(this.ACCNA_.Text))
            {
                return;
            }

            // Domestic direction: only InApplyBtn and In2OutBtn can be enabled. In2OutBtn is off
            // when MoneyCombo index 3 (JP$ in the domestic list) is selected or "ForeignTrade" is
            // not "Y".
            if (IOCombo.SelectedIndex == 0)
            {
                InApplyBtn.Enabled = true;
                OutApplyBtn.Enabled = false;
                Out2InBtn.Enabled = false;

                if (MoneyCombo.SelectedIndex == 3 || Pop("ForeignTrade") != "Y")
                {
                    In2OutBtn.Enabled = false;
                }
                else
                { 
                    In2OutBtn.Enabled = true;
                }
                
            }
            else
            { 
                In2OutBtn.Enabled = false;
                 InApplyBtn.Enabled = false;
                 OutApplyBtn.Enabled = true;

                // The foreign list has three items (indices 0–2), so Out2InBtn is disabled only
                // when nothing is selected (-1).
                if (MoneyCombo.SelectedIndex >= 0 && MoneyCombo.SelectedIndex <= 3)
                {
                    Out2InBtn.Enabled = true;
                }
                else
                {
                    Out2InBtn.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 帳號
        /// </summary>
        private void UpdateAcc()
        {
            // Copies the combo's code into ACCNA_, then offers direction options based on whether
            // that code is in ACCNRCombo.
            TAxAccountItem item10 = comboAcno.SelectedItem as TAxAccountItem;
            if (item10 != null)
            {
                this.ACCNA_.Text = item10.code;
            }

            if (string.IsNullOrEmpty(this.ACCNA_.Text))
            {
                return;
            }

            if (IsOUacc(this.ACCNA_.Text))
            {
                changeIOTYPEbyACC(true);
            }
            else
            {
                changeIOTYPEbyACC(false);
            }
        }

        /// <summary>
        /// 信用轉帳
        /// </summary>
        private void Transform()
        {
            // Shows the second tab, then validates the amount. The amount is sent in hundredths:
            // "12" becomes "1200" and "12.5" becomes "1250.0", because decimal multiplication
            // keeps the input's scale.
            DesControl.SelectedIndex = 1;
            if (!check_price()) { return; }

            decimal tmp;
            decimal.TryParse(AccountTable.Rows[1].Cells[1].Value.ToString() , out tmp);

            IngAMT.Text = string.Format("{0}", tmp * 100);

            // CurType already holds the code the calling button handler copied from MoneyCombo.
            OriWebCode.Text = CurType.Text;
            ekey.Text = "0";   //0 是轉現 , 1 是轉信
            catp.Text = "A";
            OrderName.Text = "24123009";

            //0672 期權海外入金
            // 前ｘｘ碼為國內出金帳號
            TAxAccountItem item = this.comboAcno.SelectedItem as TAxAccountItem;
            if (item != null)
            {
                // Substring(0, 11) requires the account code to have at least 11 characters.
                this.AryAccount.Text = item.code.Substring(0, 11);
            }

            if (string.IsNullOrEmpty(this.AryAccount.Text))
            {
                return;
            }

            // The amount cell is cleared once its value has been copied into IngAMT.
            AccountTable.Rows[1].Cells[1].Value = "";

            // These flags are set back to false and TXM_USER only in Apply, so whichever of Apply
            // or Transform ran last decides their state for the next send.
            CurType.Skip = true;
            CurType.TxMode = HTSTxMode.TXM_DISABLE;

            NetOriSeqNo.Skip = true;
            NetOriSeqNo.TxMode = HTSTxMode.TXM_DISABLE;

            this.TxSend();
        }

        /// <summary>
        /// 做檢查 - 輸入字數是否是數字且大於0
        /// </summary>
        /// <returns></returns>
        private bool check_price()
        {
            //輸入是數字嗎&有沒有到小數點第二位?-->判斷要不要顯示小數
            decimal iprice;
            // Each failure writes its message to InfoTable (0,0) and returns false, so the caller
            // stops before sending.
            if (!decimal.TryParse(AccountTable.Rows[1].Cells[1].Value.ToString(), out iprice))
            {
                InfoTable.DataUpdate(0, 0, "請輸入合法數字", false);
                return false;
            }

            if (iprice <= 0)
            {
                InfoTable.DataUpdate(0, 0, "單筆出金金額須大於 0", false);
                return false;
            }

            // When sort is "2", a password check runs through view "TS066840". It receives UID
            // padded with two spaces, the first 3 characters of ACCNA_ as branch and characters
            // 4–10 as account, so "123-4567890" gives "123" and "4567890". MONEYVERIFYPWD is
            // cleared first, so a value left from an earlier check is not read back. A result of
            // "N" or empty blocks the request.
            string sortPW = sort.Text.Trim();
            if (sortPW == "2")
            {
                string branch = ACCNA_.Text.Substring(0,3);
                string account = ACCNA_.Text.Substring(4,7);
                    sortPW = UID.Text + "  ";
                Push("MONEYVERIFYPWD", "");
                CreateView(userWHtype.UT_system, "TS066840", "" +
                                                             "/t/s/p5/dUID\t" + sortPW + "\n"+
                                                             "BHNO\t"+branch+"\n"+
                                                             "ACNO\t"+account+"\n"
                );
                string sPWD = Pop("MONEYVERIFYPWD");

                if (sPWD == "N" || sPWD.Length == 0)
                {
                    return false;
                }

            }
            return true;
        }

		#endregion

		#region Events

		private void ComboAcno_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Does nothing until ACCNA_ holds a code.
			if (string.IsNullOrEmpty(this.ACCNA_.Text))
			{
				return;
			}

			UpdateAcc();
		}

		/// <summary>
		/// 進出轉換
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <returns></returns>
		private void IOCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Skipped while there is no account, like the account combo handler.
			if (string.IsNullOrEmpty(this.ACCNA_.Text))
			{
				return;
			}
            changeIOType();
        }

		/// <summary>
		/// 幣別
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <returns></returns>
		private void MoneyCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Each currency change reruns the BankPanel query before updating the buttons.
			BankPanel.TxSend();
            refreshUI();
        }

        /// <summary>
        /// 清除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
  		private void ClearBtn_Click(object sender, EventArgs e)
		{
			// Clears the status, the time and the amount; the balance and bank cells keep their
			// values.
			InfoTable.ClearCell(0, 0);
			InfoTable.ClearCell(0, 3);
			AccountTable.Rows[1].Cells[1].Value = "";
		}

		/// <summary>
		/// 重新查詢
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <returns></returns>
		private void ReqBtn_Click(object sender, EventArgs e)
		{
			// Reruns the query with the current selections, which BankPanel_onBeforeTxSend copies
			// into the query fields.
			BankPanel.TxSend();
		}

		/// <summary>
		/// 共用 - 國內申請
		/// </summary>
		private void Apply()
		{
			// Shows the first tab and validates, then sends the amount in hundredths as Transform
			// does. The bank account comes from the first BankGrid row, masked and padded to at
			// least 7 characters; the request stops if the grid is empty or that cell is empty.
			DesControl.SelectedIndex = 0;
			if (!check_price()) { return; }

			string iprice;
			iprice = AccountTable.Rows[1].Cells[1].Value.ToString();

            decimal tmp;
            decimal.TryParse(iprice, out tmp);
            IngAMT.Text = string.Format("{0}",tmp*100);

            // 取得國內出金行庫帳號
            string rAcno = "";
            System.Windows.Forms.DataGridViewRow botrow = BankGrid.RowCount > 0 ? BankGrid.Rows[0] : null;
            if (botrow != null)
            {

                rAcno = botrow.Cells[Col_KC_BKACNO.Name].Value as String;
                rAcno = BankMask(rAcno,true);
            }
            //check 行庫設定帳號有沒有資料
            if (string.IsNullOrEmpty(rAcno))
            {
                return;
            }

            var aryAccount = "";
            // + 選單的姓名
            TAxAccountItem item = this.comboAcno.SelectedItem as TAxAccountItem;



			// 前ｘｘ碼為國內出金帳號
			if (item != null)
			{
                // For names longer than 15 characters, the characters from position 14 onward are
                // shown; a 20-character name gives its last 6.
                if (item.name.Length > 15)
                {
                    aryAccount = item.name.Substring(14, item.name.Length - 14);
                }

                AryAccount.Text = item.code.Substring(0, 11);
            }

			if (string.IsNullOrEmpty(this.AryAccount.Text))
			{
				return;
			}

            // message box
            string confirmString = String.Format("帳       號：{0}" +
                                                 "\n姓       名：{1}" +
                                                 "\n銀行帳號：{2}" +
                                                 "\n提領金額：{3}" +
                                                 "\n\n確定要送出嗎?", ACCNA_.Text, aryAccount, rAcno + " * *", iprice);
            // The dialog is owned by the main window; Cancel clears the status cell and sends
            // nothing.
            DialogResult dr = MessageBox.Show(this.GetMainScreen().AxisMainWindow, confirmString, "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

            if (DialogResult.Cancel == dr)
			{
				InfoTable.ClearCell(0,0);
				return;
			}

			// 取得幣別
			TAxComboItem item10 = this.MoneyCombo.SelectedItem as TAxComboItem;
			if (item10 != null)
			{
				CurType.Text = item10.code;
			}

			if (string.IsNullOrEmpty(this.CurType.Text))
			{
				return;
			}
			// After confirmation, the amount is cleared and the request fields are reset to the
			// constructor's defaults, undoing whatever Transform left in ekey, catp, OrderName,
			// chrKind, OriWebCode and NetOriSeqNo.
			AccountTable.Rows[1].Cells[1].Value = "";
			InfoTable.DataUpdate(0, 0, "查詢中", false);
			//
			ekey.Text = "0";    //0 是轉現 , 1 是轉信
			catp.Text = "M";
			OrderName.Text = "24123008";
			chrKind.Text="1";
			OriWebCode.Text = "   ";
			NetOriSeqNo.Text = "      ";

			// Re-enables the two fields that Transform marks as skipped and disabled.
			CurType.Skip = false;
			CurType.TxMode = HTSTxMode.TXM_USER;

			NetOriSeqNo.Skip = false;
			NetOriSeqNo.TxMode = HTSTxMode.TXM_USER;

			this.TxSend();
		}

		#region Bottom method

		/// <summary>
		/// InApplyBtn and OutApplyBtn both run Apply; refreshUI enables only the one that matches
		/// the current direction.
		/// </summary>
		private void InApplyBtn_Click(object sender, EventArgs e)
		{
			this.Apply();
		}


        /// <summary>
        /// 轉帳
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
		private void In2OutBtn_Click(object sender, EventArgs e)
		{
			// 取得幣別
			TAxComboItem item10 = this.MoneyCombo.SelectedItem as TAxComboItem;
			// Maps domestic codes to chrKind: TWD to "1", US$ to "A", JP$ to "C". Any other code,
			// such as CN$, leaves chrKind at its previous value.
			if (item10 != null)
			{
				CurType.Text = item10.code;
			}


			if (string.IsNullOrEmpty(this.CurType.Text))
			{
				return;
			}

			// 支援本國幣 入金
			if (this.CurType.Text == "TWD")  { chrKind.Text="1"; }
			else if (this.CurType.Text == "US$") { chrKind.Text="A"; }
			else if (this.CurType.Text == "JP$") { chrKind.Text="C"; }

			Transform();
		}


        /// <summary>
        /// 外幣匯出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
		private void Out2InBtn_Click(object sender, EventArgs e)
		{
			// 取得幣別
			TAxComboItem item10 = this.MoneyCombo.SelectedItem as TAxComboItem;
			if (item10 != null)
			{
				CurType.Text = item10.code;
			}
			if (string.IsNullOrEmpty(this.CurType.Text))
			{
				return;
			}

			// Maps foreign codes to chrKind: NTD to "2", USD to "B", JPY to "D".
			if (this.CurType.Text == "NTD") { chrKind.Text="2"; }
			else if (this.CurType.Text == "USD") { chrKind.Text="B"; }
			else if (this.CurType.Text == "JPY")  { chrKind.Text="D"; }

			Transform();
		}


        /// <summary>
        /// 轉帳（出金）到帳號
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
		private void OutApplyBtn_Click(object sender, EventArgs e)
		{
			this.Apply();
		}
		#endregion

		#endregion

		#region Events

		private bool BankPanel_onBeforeTxSend()
		{
			// Before each BankPanel query, clears the amount, balance and bank cells so no old
			// values stay on screen. It returns false when no account code is available, and
			// otherwise copies the direction and currency codes into Type and MoneyType.
			AccountTable.Rows[1].Cells[1].Value = "";

			// Empty all tag
			AccountTable.ClearCell(0, 3);
			AccountTable.ClearCell(1, 3);

			TAxAccountItem acntItem = this.comboAcno.SelectedItem as TAxAccountItem;

			if (acntItem != null)
			{
				ACCNA_.Text = acntItem.code;

				account.Text = acntItem.code;
			}

			if (string.IsNullOrEmpty(this.ACCNA_.Text))
			{
				return false;
			}

			// 7, update "帳戶查詢中"
			InfoTable.DataUpdate(0, 0, "查詢中", false);

			// 取得進出
			TAxComboItem item = this.IOCombo.SelectedItem as TAxComboItem;
			if (item != null)
			{
				Type.Text = item.code;
			}

			// 取得幣別
			TAxComboItem item2 = this.MoneyCombo.SelectedItem as TAxComboItem;
			if (item2 != null)
			{
				MoneyType.Text = item2.code;
			}


			return true;
		}

		/// <summary>
		/// 查詢成功或失敗的安佐
		/// </summary>
		/// <returns></returns>
		private bool BankPanel_onAfterTxReceive()
		{
			// update <emsg>ok</emsg>, <errc>0000</errc>
			// update 最下方的錯誤訊息
			InfoTable.Rows[0].Cells[0].Value = emsg.Text;

			// The time goes into cell (0,3) with the ATTR_NOUPDATE attribute; the balance from
			// amoney goes into cell (1,3).
			InfoTable.DataUpdate(0, 3, etime.Text, (HTSAttribute)((Int64)HTSAttribute.ATTR_NOUPDATE), false);

			// update 帳戶餘額
			AccountTable.DataUpdate(1, 3, amoney.Text, false);

            // 銀行帳號
            System.Windows.Forms.DataGridViewRow botrow = BankGrid.RowCount > 0 ? BankGrid.Rows[0] : null;
            // Unlike Apply, this masks without padding and appends the bank name: "1234567" with
            // bank name B shows "12345** B".
            if (botrow != null)
            {
                string rAcno = botrow.Cells[Col_KC_BKACNO.Name].Value as string;//銀行帳號
                string rBank = botrow.Cells[Col_BANK_NAME.Name].Value as string;//銀行名稱

                if (!string.IsNullOrEmpty(rAcno))
                {
                    rAcno = BankMask(rAcno, false) + " " + rBank;
                    AccountTable.DataUpdate(0, 3, rAcno, false);  // 增加遮罩及顯示銀行名稱               
                }
            }

			return true;
		}


        // 申請後直接秀提示視窗
        private Boolean TX_ForeignExchange_onAfterTxReceive()
        {            
            // Only error code "0000" shows the notice telling the user to confirm the request on
            // the query and cancel screen; other codes show nothing here.
            if (errc.Text == "0000")
            {
                System.Windows.Forms.MessageBox.Show(GetMainScreen().AxisMainWindow,
                                                     "申請已送出，請您務必到【國內外出金查詢及取消】確認",
                                                     "出金申請",
                                                     MessageBoxButtons.OK,
                                                     MessageBoxIcon.Information);
            }
            return true;            

        }

		#endregion

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is disabled first so the notice, which includes the user ID and is also
            // written with TraceLog, appears once per arming.
            timer1.Enabled = false;
            string msg = string.Format("{0}\r\n您尚未開立期貨電子戶，無法使用此功能!", "身分證號:" + GetUserID);
            TraceLog(String.Format("onFire 4."+"no ACCNA_:{0}", msg), "");
            System.Windows.Forms.MessageBox.Show(GetMainScreen().AxisMainWindow, msg,
                                           "確認",
                                           MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, then lets the base form
            // dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}
}
