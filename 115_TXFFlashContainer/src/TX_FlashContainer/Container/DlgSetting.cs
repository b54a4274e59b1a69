/*
 * Edits the order-related global settings of the flash grid in a dialog. The constructor fills the
 * four RTS combo boxes from the setup's Rts list. OrderPageInitialize reads each stored value into
 * its control, using the control's or its label's Name as the key. SaveOrder checks that one rule
 * holds, then compares every control with the stored value and writes only the ones that differ,
 * passing save: false. Each write that needs a later refresh also sets a bit in Dirty, and the out
 * flag reports whether anything was written at all.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TorneNex;
using QuaraNo;
using RalvoTia;
using TX_SFC;

namespace RALTEVEL
{
	internal partial class DlgSetting : Form
	{
		private bool IsReady = false;

		/// <summary>
		/// Collects refresh bits while saving: OperationButton when the centre-button choice
		/// changes, RptShown when either order-detail layout box changes, and Qty when any
		/// quick-quantity box changes.
		/// </summary>
		private DirtyFlag Dirty = DirtyFlag.None;

		/// <summary>
		/// Caller that receives the FLASH.CHANGE.ORDER.QTY notice from SaveOrder.
		/// </summary>
		private readonly FFContainer Own;

		/// <summary>
		/// Every setting in this dialog is read from and written to this grid, and it is asked to
		/// Reorganize after some changes.
		/// </summary>
		private readonly TAxFlashGrid Flash;

		/// <summary>
		/// Its Rts list supplies the entries of the four RTS combo boxes.
		/// </summary>
		private readonly FlashSetup FSetup;

		private IContainer components;

		private TAxButton btnCancel;

		private TAxButton btnOK;

		private GroupBox groupNote;

		private Label labNote2;

		private Label labNote1;

		private TabControl tabSet;

		private TabPage Order;

		private CheckBox ODIconLeftAlign;

		private NumericUpDown DefOQtyVal;

		private CheckBox DefOQty;

		private TAxComboBox Income;

		private Label SpecIncome;

		private TAxComboBox FocusPos;

		private Label StartFocusPos;

		private TAxComboBox Center;

		private Label CenterBtn;

		private TAxComboBox FieldSeq;

		private Label OFieldSeq;

		private CheckBox ODtlDel;

		private GroupBox RptDtl;

		private CheckBox SingleNotShow;

		private RadioButton O2N;

		private RadioButton N2O;

		private Label SortByTime;

		private CheckBox OPrc;

		private CheckBox OQty;

		private CheckBox OKind;

		private CheckBox OTime;

		private CheckBox Odno;

		private CheckBox ChgPrcConfirm;

		private CheckBox RClickCurrCenter;

		private CheckBox RClickDelBS;

		private CheckBox DragPrice;

		private CheckBox HideEMsg;

		private CheckBox Mkt;

		private CheckBox OneClick;

		private GroupBox Qty;

		/// <summary>
		/// Twenty-four quick-quantity boxes; in each one the Name is the setting key and the Tag
		/// string is the default text.
		/// </summary>
		private TextBox Qty24;

		private TextBox Qty23;

		private TextBox Qty22;

		private TextBox Qty21;

		private TextBox Qty20;

		private TextBox Qty19;

		private TextBox Qty18;

		private TextBox Qty17;

		private TextBox Qty16;

		private TextBox Qty15;

		private TextBox Qty14;

		private TextBox Qty13;

		private TextBox Qty12;

		private TextBox Qty11;

		private TextBox Qty10;

		private TextBox Qty09;

		private TextBox Qty08;

		private TextBox Qty07;

		private TextBox Qty06;

		private TextBox Qty05;

		private TextBox Qty04;

		private TextBox Qty03;

		private TextBox Qty02;

		private TextBox Qty01;

		private Label labQty;

		private TabPage Quotation;

		private GroupBox gpRTS;

		private TAxComboBox RTS03;

		private TAxComboBox RTS01;

		private TAxComboBox RTS04;

		private TAxComboBox RTS02;

		private GroupBox gpPrcExt;

		private TAxComboBox PrcExt;

		private TextBox RBDIYVal;

		private TAxComboBox PrcRateBase;

		private Label labRateBase;

		private GroupBox gbRptShown;

		private CheckBox RptTagByDeal;

		private TAxComboBox RptShown;

		private CheckBox DealAllShown;

		private TAxComboBox PrcHeadText;

		private Label labPrcHeadText;

		private TAxComboBox PriceShown;

		private Label labPriceShown;

		private GroupBox QuotStyle;

		private CheckBox QSDIY;

		private GroupBox gbQuotColor;

		private TAxButton btnSellBetter;

		private Label SellBetter;

		private Label labSellBetter;

		private TAxButton btnBuyBetter;

		private Label BuyBetter;

		private Label labBuyBetter;

		private TAxButton btnBorder;

		private Label Border;

		private Label labBorder;

		private TAxButton btnSAvgPrc;

		private Label SAvgPrc;

		private Label labSAvgPrc;

		private TAxButton btnBAvgPrc;

		private Label BAvgPrc;

		private Label labBAvgPrc;

		private TAxButton btnClickPrc;

		private Label ClickPrc;

		private Label labClickPrc;

		private TAxButton btnBelowBase;

		private Label BelowBase;

		private Label labBelowBase;

		private TAxButton btnAboveBase;

		private Label AboveBase;

		private Label labAboveBase;

		private TAxButton btnCurr;

		private Label Curr;

		private Label labCurr;

		private TAxButton btnFuncSellColFg;

		private Label FuncSellColFg;

		private Label labFuncSellColFg;

		private TAxButton btnFuncBuyColFg;

		private Label FuncBuyColFg;

		private Label labFuncBuyColFg;

		private TAxButton btnSellDelColFg;

		private Label SellDelColFg;

		private Label labSellDelColFg;

		private TAxButton btnBuyDelColFg;

		private Label BuyDelColFg;

		private Label labBuyDelColFg;

		private TAxButton btnSellColFg;

		private Label SellColFg;

		private Label labSellColFg;

		private TAxButton btnBuyColFg;

		private Label BuyColFg;

		private Label labBuyColFg;

		private TAxButton btnRecovery;

		private TAxButton btnLow;

		private Label Low;

		private Label labLow;

		private TAxButton btnHigh;

		private Label High;

		private Label labHigh;

		private TAxButton btnOpen;

		private Label Open;

		private Label labOpen;

		private TAxButton btnFuncSellCol;

		private Label FuncSellCol;

		private Label labFuncSellCol;

		private TAxButton btnFuncBuyCol;

		private Label FuncBuyCol;

		private Label labFuncBuyCol;

		private TAxButton btnSellDelCol;

		private Label SellDelCol;

		private Label labSellDelCol;

		private TAxButton btnBuyDelCol;

		private Label BuyDelCol;

		private Label labBuyDelCol;

		private TAxButton btnSellCol;

		private Label SellCol;

		private Label labSellCol;

		private TAxButton btnBuyCol;

		private Label BuyCol;

		private Label labBuyCol;

		private TAxButton btnPrcHead;

		private Label PrcHead;

		private Label labPrcHead;

		private TAxButton btnSellHead;

		private Label SellHead;

		private Label labSellHead;

		private TAxButton btnBuyHead;

		private Label BuyHead;

		private Label labBuyHead;

		private TAxComboBox WholeStyle;

		private Label labWholeStyle;

		private CheckBox BA1Bg;

		private CheckBox TagAvgPrc;

		private TAxComboBox TagPrc;

		private CheckBox TagClickPrc;

		private Label labTagPrc;

		private TAxComboBox FillPrc;

		private Label labFillPrc;

		private TAxComboBox TagCurr;

		private Label labTagCurr;

		private CheckBox BAVolBar;

		private TabPage HotKey;

		private NumericUpDown numHKParam;

		private Label HKeyComment;

		private TAxGrid gridHKeys;

		private TabPage MITOrd;

		private GroupBox gbMITQTY;

		private Label MITSQty;

		private Label MITBQty;

		private TextBox TSQty06;

		private TextBox TSQty05;

		private TextBox TSQty04;

		private TextBox TSQty03;

		private TextBox TSQty02;

		private TextBox TSQty01;

		private TextBox TBQty06;

		private TextBox TBQty05;

		private TextBox TBQty04;

		private TextBox TBQty03;

		private TextBox TBQty02;

		private TextBox TBQty01;

		private GroupBox InterfaceStyle;

		private PictureBox B_pic;

		private RadioButton Separate;

		private PictureBox A_pic;

		private RadioButton Combine;

		private QuotLabel Quot;

		private TAxGridExCheckBoxColumn colCheck;

		private TAxGridTextBoxColumn colName;

		private TAxGridTextBoxColumn colFuncName;

		private TAxGridExComboBoxColumn colCombine;

		private TAxGridExComboBoxColumn colHot;

		private TAxGridTextBoxColumn colParam;

		public DlgSetting(FFContainer caller, TAxFlashGrid flash, FlashSetup setup)
		{
			// Must run first, because it creates Quot and the RTS combo boxes used below.
			InitializeComponent();
			Own = caller;
			Flash = flash;
			FSetup = setup;
			Quot.Own = this;
			// One item object per Rts entry is shared by all four combos, with code taken from
			// ToString() and the display name from Name. raiseIndexChanged is false so that
			// filling the lists fires no selection handlers during setup.
			foreach (RtsItem tag in FSetup.Rts)
			{
				TAxAccountItem item = new TAxAccountItem
				{
					code = tag.ToString(),
					name = tag.Name
				};
				RTS01.AddItem(item, raiseIndexChanged: false);
				RTS02.AddItem(item, raiseIndexChanged: false);
				RTS03.AddItem(item, raiseIndexChanged: false);
				RTS04.AddItem(item, raiseIndexChanged: false);
			}
			numHKParam.LostFocus += NumericUpDownHKParam_LostFocus;
			numHKParam.TextChanged += NumHKParam_TextChanged;
		}

		/// <summary>
		/// Win32 call that returns the handle of the window with keyboard focus in the calling
		/// thread's message queue, or zero if there is none.
		/// </summary>
		[DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
		private static extern IntPtr GetFocus();

		/// <summary>
		/// Each default here must match the one SaveOrder passes for the same key. If they differ,
		/// a setting that was never stored would be compared against a different default on save
		/// and written even though the user did not touch it.
		/// </summary>
		private void OrderPageInitialize()
		{
			OneClick.Checked = Flash.GetSettingValue(TFSetCategory.Global, OneClick.Name, defValue: false, TFSetCategory.Operation);
			DragPrice.Checked = Flash.GetSettingValue(TFSetCategory.Global, DragPrice.Name, defValue: false, TFSetCategory.Operation);
			Mkt.Checked = Flash.GetSettingValue(TFSetCategory.Global, Mkt.Name, defValue: false, TFSetCategory.Operation);
			RClickDelBS.Checked = Flash.GetSettingValue(TFSetCategory.Global, RClickDelBS.Name, defValue: false, TFSetCategory.Operation);
			RClickCurrCenter.Checked = Flash.GetSettingValue(TFSetCategory.Global, RClickCurrCenter.Name, defValue: false, TFSetCategory.Operation);
			HideEMsg.Checked = Flash.GetSettingValue(TFSetCategory.Global, HideEMsg.Name, defValue: false, TFSetCategory.Operation);
			ChgPrcConfirm.Checked = Flash.GetSettingValue(TFSetCategory.Global, ChgPrcConfirm.Name, defValue: true, TFSetCategory.Operation);
			DefOQty.Checked = Flash.GetSettingValue(TFSetCategory.Global, DefOQty.Name, defValue: false, TFSetCategory.Operation);
			// The default is the int 1 and the result is cast to decimal for the up-down control.
			// SaveOrder later compares its string form against "1".
			DefOQtyVal.Value = (decimal)Flash.GetSettingValue(TFSetCategory.Global, DefOQtyVal.Name, 1, TFSetCategory.Operation);
			// The key is the label's Name (OFieldSeq), not the combo's. SaveOrder uses the same
			// label names, so both sides agree.
			ComboSelectSetting(FieldSeq, Flash.GetSettingValue(TFSetCategory.Global, OFieldSeq.Name, "OD", TFSetCategory.Operation), 0);
			// The fourth entry is removed before the saved value is matched. A stored code that
			// only that entry had is then not found, and the selection falls back to index 0.
			Center.Items.RemoveAt(3);
			ComboSelectSetting(Center, Flash.GetSettingValue(TFSetCategory.Global, CenterBtn.Name, "Center", TFSetCategory.Operation), 0);
			// Unlike the other combos, a value that is not found here falls back to index 1.
			ComboSelectSetting(FocusPos, Flash.GetSettingValue(TFSetCategory.Global, StartFocusPos.Name, "Symbol", TFSetCategory.Operation), 1);
			ComboSelectSetting(Income, Flash.GetSettingValue(TFSetCategory.Global, SpecIncome.Name, "0660", TFSetCategory.Operation), 0);
			// Quantities belong to the Quoting subcategory. A box with no stored value shows its
			// Tag text.
			Qty01.Text = Flash.GetSettingValue(TFSetCategory.Global, Qty01.Name, Qty01.Tag as string, TFSetCategory.Quoting);
			Qty02.Text = Flash.GetSettingValue(TFSetCategory.Global, Qty02.Name, Qty02.Tag as string, TFSetCategory.Quoting);
			Qty03.Text = Flash.GetSettingValue(TFSetCategory.Global, Qty03.Name, Qty03.Tag as string, TFSetCategory.Quoting);
			Qty04.Text = Flash.GetSettingValue(TFSetCategory.Global, Qty04.Name, Qty04.Tag as string, TFSetCategory.Quoting);
			Qty05.Text = Flash.GetSettingValue(TFSetCategory.Global, Qty05.Name, Qty05.Tag as string, TFSetCategory.Quoting);
			Qty06.Text = Flash.GetSettingValue(TFSetCategory.Global, Qty06.Name, Qty06.Tag as string, TFSetCategory.Quoting);
			Qty07.Text = Flash.GetSettingValue(TFSetCategory.Global, Qty07.Name, Qty07.Tag as string, TFSetCategory.Quoting);
			Qty08.Text = Flash.GetSettingValue(TFSetCategory.Global, Qty08.Name, Qty08.Tag as string, TFSetCategory.Quoting);
			Qty09.Text = Flash.GetSettingValue(TFSetCategory.Global, Qty09.Name, Qty09.Tag as string, TFSetCategory.Quoting);
			Qty10.Text = Flash.GetSettingValue(TFSetCategory.Global, Qty10.Name, Qty10.Tag as string, TFSetCategory.Quoting);
			Qty11.Text = Flash.GetSettingValue(TFSetCategory.Global, Qty11.Name, Qty11.Tag as string, TFSetCategory.Quoting);
			Qty12.Text = Flash.GetSettingValue(TFSetCategory.Global, Qty12.Name, Qty12.Tag as string, TFSetCategory.Quoting);
			Qty13.Text = Flash.GetSettingValue(TFSetCategory.Global, Qty13.Name, Qty13.Tag as string, TFSetCategory.Quoting);
			Qty14.Text = Flash.GetSettingValue(TFSetCategory.Global, Qty14.Name, Qty14.Tag as string, TFSetCategory.Quoting);
			Qty15.Text = Flash.GetSettingValue(TFSetCategory.Global, Qty15.Name, Qty15.Tag as string, TFSetCategory.Quoting);
			Qty16.Text = Flash.GetSettingValue(TFSetCategory.Global, Qty16.Name, Qty16.Tag as string, TFSetCategory.Quoting);
			Qty17.Text = Flash.GetSettingValue(TFSetCategory.Global, Qty17.Name, Qty17.Tag as string, TFSetCategory.Quoting);
			Qty18.Text = Flash.GetSettingValue(TFSetCategory.Global, Qty18.Name, Qty18.Tag as string, TFSetCategory.Quoting);
			Qty19.Text = Flash.GetSettingValue(TFSetCategory.Global, Qty19.Name, Qty19.Tag as string, TFSetCategory.Quoting);
			Qty20.Text = Flash.GetSettingValue(TFSetCategory.Global, Qty20.Name, Qty20.Tag as string, TFSetCategory.Quoting);
			Qty21.Text = Flash.GetSettingValue(TFSetCategory.Global, Qty21.Name, Qty21.Tag as string, TFSetCategory.Quoting);
			Qty22.Text = Flash.GetSettingValue(TFSetCategory.Global, Qty22.Name, Qty22.Tag as string, TFSetCategory.Quoting);
			Qty23.Text = Flash.GetSettingValue(TFSetCategory.Global, Qty23.Name, Qty23.Tag as string, TFSetCategory.Quoting);
			Qty24.Text = Flash.GetSettingValue(TFSetCategory.Global, Qty24.Name, Qty24.Tag as string, TFSetCategory.Quoting);
			// Detail-window options belong to the OrderTrans subcategory.
			ODtlDel.Checked = Flash.GetSettingValue(TFSetCategory.Global, ODtlDel.Name, defValue: true, TFSetCategory.OrderTrans);
			ODIconLeftAlign.Checked = Flash.GetSettingValue(TFSetCategory.Global, ODIconLeftAlign.Name, defValue: false, TFSetCategory.OrderTrans);
			Odno.Checked = Flash.GetSettingValue(TFSetCategory.Global, Odno.Name, defValue: true, TFSetCategory.OrderTrans);
			OTime.Checked = Flash.GetSettingValue(TFSetCategory.Global, OTime.Name, defValue: true, TFSetCategory.OrderTrans);
			OKind.Checked = Flash.GetSettingValue(TFSetCategory.Global, OKind.Name, defValue: true, TFSetCategory.OrderTrans);
			OQty.Checked = Flash.GetSettingValue(TFSetCategory.Global, OQty.Name, defValue: true, TFSetCategory.OrderTrans);
			OPrc.Checked = Flash.GetSettingValue(TFSetCategory.Global, OPrc.Name, defValue: true, TFSetCategory.OrderTrans);
			SingleNotShow.Checked = Flash.GetSettingValue(TFSetCategory.Global, SingleNotShow.Name, defValue: false, TFSetCategory.OrderTrans);
			// The sort choice is stored as a radio button's Name. Any stored value other than
			// N2O's name, including an unknown one, selects O2N.
			if (Flash.GetSettingValue(TFSetCategory.Global, SortByTime.Name, O2N.Name, TFSetCategory.OrderTrans).Equals(N2O.Name))
			{
				N2O.Checked = true;
			}
			else
			{
				O2N.Checked = true;
			}
		}

		/// <summary>
		/// The index from Find is assigned to SelectedIndex first. Only if it is negative is defsel
		/// applied instead. For example, if Find returns -1 the selection is cleared and then index
		/// defsel is selected.
		/// </summary>
		private void ComboSelectSetting(TAxComboBox combo, string value, int defsel)
		{
			if ((((ListControl)(object)combo).SelectedIndex = combo.Find(value)) < 0)
			{
				((ListControl)(object)combo).SelectedIndex = defsel;
			}
		}

		/// <summary>
		/// Returns false only when validation fails; in that case nothing is written and save stays
		/// false. Otherwise it returns true, and save is true if any setting was written. Each
		/// check is its own if, so every control is compared even after an earlier change has been
		/// found.
		/// </summary>
		private bool SaveOrder(out bool save)
		{
			save = false;
			// The order-detail option is rejected when all five column boxes (number, time, kind,
			// quantity, price) are unchecked. The user is sent back to the Order tab.
			if (ODtlDel.Checked && !Odno.Checked && !OTime.Checked && !OKind.Checked && !OQty.Checked && !OPrc.Checked)
			{
				MessageBox.Show("委託明細視窗至少需保留一個欄位", "設定", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				tabSet.SelectedTab = Order;
				return false;
			}
			if (SetValue(TFSetCategory.Global, OneClick, defValue: false, TFSetCategory.Operation))
			{
				save = true;
			}
			if (SetValue(TFSetCategory.Global, DragPrice, defValue: false, TFSetCategory.Operation))
			{
				save = true;
			}
			if (SetValue(TFSetCategory.Global, Mkt, defValue: false, TFSetCategory.Operation))
			{
				// A change to Mkt also makes the grid reorganize before the flag is recorded.
				Flash.Reorganize(5);
				save = true;
			}
			if (SetValue(TFSetCategory.Global, RClickDelBS, defValue: false, TFSetCategory.Operation))
			{
				save = true;
			}
			if (SetValue(TFSetCategory.Global, RClickCurrCenter, defValue: false, TFSetCategory.Operation))
			{
				save = true;
			}
			if (SetValue(TFSetCategory.Global, HideEMsg, defValue: false, TFSetCategory.Operation))
			{
				save = true;
			}
			if (SetValue(TFSetCategory.Global, ChgPrcConfirm, defValue: true, TFSetCategory.Operation))
			{
				save = true;
			}
			if (SetValue(TFSetCategory.Global, DefOQty, defValue: false, TFSetCategory.Operation))
			{
				save = true;
			}
			if (SetValue(TFSetCategory.Global, DefOQtyVal.Name, DefOQtyVal.Value.ToString(), "1", TFSetCategory.Operation))
			{
				save = true;
			}
			// The notice is sent whenever DefOQty is checked, even if neither it nor the quantity
			// value changed.
			if (DefOQty.Checked)
			{
				Own.onMiscNotice("FLASH.CHANGE.ORDER.QTY", DefOQtyVal.Value.ToString());
			}
			// With no item selected the default code "OD" is used. If the stored value is
			// something else, "OD" is then written over it.
			TAxComboItem tAxComboItem = ((ComboBox)(object)FieldSeq).SelectedItem as TAxComboItem;
			string value = ((tAxComboItem != null) ? tAxComboItem.code : "OD");
			if (SetValue(TFSetCategory.Global, OFieldSeq.Name, value, "OD", TFSetCategory.Operation))
			{
				// A new field sequence makes the grid reorganize.
				Flash.Reorganize(0);
				save = true;
			}
			TAxComboItem tAxComboItem2 = ((ComboBox)(object)Center).SelectedItem as TAxComboItem;
			value = ((tAxComboItem2 != null) ? tAxComboItem2.code : "Center");
			if (SetValue(TFSetCategory.Global, CenterBtn.Name, value, "Center", TFSetCategory.Operation))
			{
				// Only the centre-button choice marks the operation buttons for refresh.
				Dirty |= DirtyFlag.OperationButton;
				save = true;
			}
			TAxComboItem tAxComboItem3 = ((ComboBox)(object)FocusPos).SelectedItem as TAxComboItem;
			value = ((tAxComboItem3 != null) ? tAxComboItem3.code : "Symbol");
			if (SetValue(TFSetCategory.Global, StartFocusPos.Name, value, "Symbol", TFSetCategory.Operation))
			{
				save = true;
			}
			TAxComboItem tAxComboItem4 = ((ComboBox)(object)Income).SelectedItem as TAxComboItem;
			value = ((tAxComboItem4 != null) ? tAxComboItem4.code : "0660");
			if (SetValue(TFSetCategory.Global, SpecIncome.Name, value, "0660", TFSetCategory.Operation))
			{
				save = true;
			}
			// Each call may set DirtyFlag.Qty and save. The ref lets all 24 boxes share one flag.
			SetQtyValue(Qty01, ref save);
			SetQtyValue(Qty02, ref save);
			SetQtyValue(Qty03, ref save);
			SetQtyValue(Qty04, ref save);
			SetQtyValue(Qty05, ref save);
			SetQtyValue(Qty06, ref save);
			SetQtyValue(Qty07, ref save);
			SetQtyValue(Qty08, ref save);
			SetQtyValue(Qty09, ref save);
			SetQtyValue(Qty10, ref save);
			SetQtyValue(Qty11, ref save);
			SetQtyValue(Qty12, ref save);
			SetQtyValue(Qty13, ref save);
			SetQtyValue(Qty14, ref save);
			SetQtyValue(Qty15, ref save);
			SetQtyValue(Qty16, ref save);
			SetQtyValue(Qty17, ref save);
			SetQtyValue(Qty18, ref save);
			SetQtyValue(Qty19, ref save);
			SetQtyValue(Qty20, ref save);
			SetQtyValue(Qty21, ref save);
			SetQtyValue(Qty22, ref save);
			SetQtyValue(Qty23, ref save);
			SetQtyValue(Qty24, ref save);
			if (SetValue(TFSetCategory.Global, ODtlDel, defValue: true, TFSetCategory.OrderTrans))
			{
				// Both detail-layout changes mark the report display for refresh; the column
				// choices below do not.
				Dirty |= DirtyFlag.RptShown;
				save = true;
			}
			if (SetValue(TFSetCategory.Global, ODIconLeftAlign, defValue: false, TFSetCategory.OrderTrans))
			{
				Dirty |= DirtyFlag.RptShown;
				save = true;
			}
			if (SetValue(TFSetCategory.Global, Odno, defValue: true, TFSetCategory.OrderTrans))
			{
				save = true;
			}
			if (SetValue(TFSetCategory.Global, OTime, defValue: true, TFSetCategory.OrderTrans))
			{
				save = true;
			}
			if (SetValue(TFSetCategory.Global, OKind, defValue: true, TFSetCategory.OrderTrans))
			{
				save = true;
			}
			if (SetValue(TFSetCategory.Global, OQty, defValue: true, TFSetCategory.OrderTrans))
			{
				save = true;
			}
			if (SetValue(TFSetCategory.Global, OPrc, defValue: true, TFSetCategory.OrderTrans))
			{
				save = true;
			}
			if (SetValue(TFSetCategory.Global, SingleNotShow, defValue: false, TFSetCategory.OrderTrans))
			{
				save = true;
			}
			// The stored default is O2N's name, which matches the fallback used when the page is
			// loaded.
			value = (N2O.Checked ? N2O.Name : O2N.Name);
			if (SetValue(TFSetCategory.Global, SortByTime.Name, value, O2N.Name, TFSetCategory.OrderTrans))
			{
				save = true;
			}
			return true;
		}

		/// <summary>
		/// The raw text is compared as typed, with no numeric parsing. For example, " 5" and "5"
		/// count as different values.
		/// </summary>
		private void SetQtyValue(TextBox qty, ref bool save)
		{
			if (SetValue(TFSetCategory.Global, qty.Name, qty.Text, qty.Tag as string, TFSetCategory.Quoting))
			{
				Dirty |= DirtyFlag.Qty;
				save = true;
			}
		}

		/// <summary>
		/// The checkbox Name is the key, and the value is stored as bool.ToString(), that is "True"
		/// or "False". Returns true only when something was written.
		/// </summary>
		private bool SetValue(TFSetCategory cate, CheckBox check, bool defValue, TFSetCategory sub_cate = TFSetCategory.None)
		{
			if (!check.Checked.Equals(Flash.GetSettingValue(cate, check.Name, defValue, sub_cate)))
			{
				Flash.SetSettingValue(cate, check.Name, check.Checked.ToString(), sub_cate, save: false);
				return true;
			}
			return false;
		}

		/// <summary>
		/// When no item is selected it returns false and writes nothing, even if the stored value
		/// differs.
		/// </summary>
		private bool SetValue(TFSetCategory cate, TAxComboBox combo, string def_value, TFSetCategory sub_cate = TFSetCategory.None)
		{
			if ((((ComboBox)(object)combo).SelectedItem is TAxComboItem tAxComboItem) && !tAxComboItem.code.Equals(Flash.GetSettingValue(cate, ((Control)(object)combo).Name, def_value, sub_cate)))
			{
				Flash.SetSettingValue(cate, ((Control)(object)combo).Name, tAxComboItem.code, sub_cate, save: false);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Compares with string.Equals, which is case-sensitive. value must not be null, since
		/// Equals is called on it.
		/// </summary>
		private bool SetValue(TFSetCategory cate, string name, string value, string def_value, TFSetCategory sub_cate = TFSetCategory.None)
		{
			if (!value.Equals(Flash.GetSettingValue(cate, name, def_value, sub_cate)))
			{
				Flash.SetSettingValue(cate, name, value, sub_cate, save: false);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Keeps only the digits 0 to 9 of text, parses them, and clamps the result to [min, max].
		/// Returns true only when text is exactly the clamped number in plain form. For example,
		/// with min 1 and max 100: "12a" gives value 12 and returns false; "0050" gives 50 and
		/// returns false; "500" gives 100 and returns false; "42" gives 42 and returns true.
		/// </summary>
		private bool NumericValidating(string text, int max, int min, out int value)
		{
			// Null or empty text leaves value at min and returns false.
			value = min;
			if (!string.IsNullOrEmpty(text))
			{
				string text2 = string.Empty;
				char[] array = text.ToCharArray();
				foreach (char c in array)
				{
					if (c >= '0' && c <= '9')
					{
						text2 += c;
					}
				}
				try
				{
					// A digit string that is empty (as in "abc") or too large for an int makes
					// Convert throw. The catch then sets min - 1, which the check below raises to
					// min.
					value = Convert.ToInt32(text2);
				}
				catch
				{
					value = min - 1;
				}
				if (value > max)
				{
					value = max;
					return false;
				}
				if (value < min)
				{
					value = min;
					return false;
				}
				// A leading sign is stripped as a non-digit, so "-5" parses as 5 but fails this
				// comparison.
				return text.Equals(value.ToString());
			}
			return false;
		}
	}
}
