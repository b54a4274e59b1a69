/*
 * A Windows Forms settings dialog that fills its controls from stored preferences for a trading
 * grid. The constructor keeps references to the owning container, the grid control and its setup,
 * then loads the setup's RTS entries into four combo boxes. OrderPageInitialize first trims or
 * hides controls according to the container's privileges and attributes, then reads each option
 * through Flash.GetSettingValue. The name of a control or its label is the setting key, and a
 * default value applies when nothing is stored. Combo boxes are set through ComboSelectSetting,
 * which falls back to a fixed index when the stored text is not in the list.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using QuaraNo;
using RalvoTia;
using TorneNex;

namespace TX_SFC
{
    internal partial class DlgSetting : Form
    {
        private bool IsReady = false;
        private DirtyFlag Dirty;
        /// <summary>
        /// Owning container; it supplies the privilege and attribute flags and the Pop lookup used
        /// while filling the order page.
        /// </summary>
        private readonly SFContainer Own;
        /// <summary>
        /// Grid control whose GetSettingValue is the source of every stored value shown on the
        /// order page.
        /// </summary>
        private readonly TAxFlashGrid Flash;
        /// <summary>
        /// Setup whose Rts collection fills the four RTS combo boxes when the dialog is built.
        /// </summary>
        private readonly FlashSetup FSetup;

        private IContainer components;
        private TabControl tabSet;
        private TabPage Order;
        private TabPage Quotation;
        private GroupBox groupNote;
        private Label labNote2;
        private Label labNote1;
        private TAxButton btnOK;
        private TAxButton btnCancel;
        private TabPage HotKey;
        private TabPage MITOrd;
        private GroupBox Qty;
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
        private TAxComboBox Center;
        private TAxComboBox UDLimited;
        private CheckBox ChgPrcConfirm;
        private CheckBox RClickDelBS;
        private CheckBox XXDayTrade;
        private CheckBox DragPrice;
        private CheckBox HideEMsg;
        private CheckBox Mkt;
        private CheckBox OneClick;
        private TAxGrid gridHKeys;
        private CheckBox ODtlDel;
        private GroupBox RptDtl;
        private RadioButton O2N;
        private RadioButton N2O;
        private Label SortByTime;
        private CheckBox OPrc;
        private CheckBox OQty;
        private CheckBox OKind;
        private CheckBox OTime;
        private CheckBox Odno;
        private TextBox Qty24;
        private TAxComboBox PrcRateBase;
        private TextBox RBDIYVal;
        private CheckBox DealAllShown;
        private CheckBox QSDIY;
        private GroupBox gbQuotColor;
        private TAxComboBox TagPrc;
        private Label labTagPrc;
        private TAxComboBox WholeStyle;
        private Label labWholeStyle;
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
        private QuotLabel Quot;
        private TAxButton btnLow;
        private Label Low;
        private Label labLow;
        private TAxButton btnHigh;
        private Label High;
        private Label labHigh;
        private TAxButton btnOpen;
        private Label Open;
        private Label labOpen;
        private TAxButton btnRecovery;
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
        private TAxGridExCheckBoxColumn tAxGridExCheckBoxColumn1;
        private TAxGridExComboBoxColumn tAxGridExComboBoxColumn1;
        private TAxGridExComboBoxColumn tAxGridExComboBoxColumn2;
        private TAxComboBox RptShown;
        private TAxComboBox PrcExt;
        private Label labRateBase;
        private TAxComboBox PriceShown;
        private TAxComboBox PrcHeadText;
        private TAxComboBox RTS01;
        private TAxComboBox RTS04;
        private TAxComboBox RTS03;
        private TAxComboBox RTS02;
        private CheckBox TagClickPrc;
        private Label labFillPrc;
        private TAxComboBox FillPrc;
        private Label labTagCurr;
        private TAxComboBox TagCurr;
        private GroupBox QuotStyle;
        private CheckBox TagAvgPrc;
        private TAxButton btnCurr;
        private Label Curr;
        private Label labCurr;
        private TAxButton btnSAvgPrc;
        private Label SAvgPrc;
        private Label labSAvgPrc;
        private TAxButton btnBAvgPrc;
        private Label BAvgPrc;
        private Label labBAvgPrc;
        private TAxButton btnBelowBase;
        private Label BelowBase;
        private Label labBelowBase;
        private TAxButton btnAboveBase;
        private Label AboveBase;
        private Label labAboveBase;
        private TAxButton btnBorder;
        private Label Border;
        private Label labBorder;
        private CheckBox BA1Bg;
        private TAxComboBox FieldSeq;
        private Label OFieldSeq;
        private Label UDLimitedBtn;
        private Label CenterBtn;
        private CheckBox SingleNotShow;
        private GroupBox gbRptShown;
        private Label labPrcHeadText;
        private Label labPriceShown;
        private GroupBox gpPrcExt;
        private CheckBox InvWithYday;
        private Label HKeyComment;
        private NumericUpDown numHKParam;
        private GroupBox gpRTS;
        private TAxButton btnSellBetter;
        private Label SellBetter;
        private Label labSellBetter;
        private TAxButton btnBuyBetter;
        private Label BuyBetter;
        private Label labBuyBetter;
        private GroupBox InterfaceStyle;
        private PictureBox A_pic;
        private RadioButton Combine;
        private PictureBox B_pic;
        private RadioButton Separate;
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
        private TAxComboBox FocusPos;
        private Label StartFocusPos;
        private TAxComboBox Income;
        private Label SpecIncome;
        private CheckBox BAVolBar;
        private CheckBox InvFBOffset;
        private NumericUpDown DefOQtyVal;
        private CheckBox DefOQty;
        private CheckBox DaqKGIAP;
        private CheckBox ODIconLeftAlign;
        private CheckBox RptTagByDeal;
        private TAxGridExCheckBoxColumn colCheck;
        private TAxGridTextBoxColumn colName;
        private TAxGridTextBoxColumn colFuncName;
        private TAxGridExComboBoxColumn colCombine;
        private TAxGridExComboBoxColumn colHot;
        private TAxGridTextBoxColumn colParam;
        private CheckBox OrderWarn;
        private TAxButton btnClickPrc;
        private Label ClickPrc;
        private Label labClickPrc;
        private TAxButton btnStay;
        private Label Stay;
        private Label labStay;
        private TAxButton btnDown;
        private Label Down;
        private Label labDown;
        private TAxButton btnUp;
        private Label Up;
        private Label labUp;

        /// <summary>
        /// Win32 GetFocus returns the handle of the window that holds keyboard focus for the
        /// calling thread's message queue, or zero if no such window exists.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetFocus")]
        private static extern IntPtr GetFocus();

        /// <summary>
        /// 設定畫面顯示
        /// </summary>
        /// <param name="caller">容器本身的參考</param>
        /// <param name="flash">容器參考的行情 Control</param>
        /// <param name="setup">容器參考的組態</param>
        public DlgSetting(SFContainer caller, TAxFlashGrid flash, FlashSetup setup)
        {
            // Must run first, because the assignments below use controls such as Quot, the RTS
            // combos and numHKParam, which are created here.
            InitializeComponent();

            Own = caller;
            Flash = flash;
            FSetup = setup;

            // Gives the quotation preview label a back-reference to this dialog.
            Quot.Own = this;

            // Each RTS entry becomes one item whose code is the entry's ToString text and whose
            // name is its Name. The same item object is added to all four combos, so all four
            // lists hold the same entries in the same order as FSetup.Rts.
            foreach (RtsItem rts in FSetup.Rts)
            {
                TAxAccountItem it = new TAxAccountItem { code = rts.ToString(), name = rts.Name };

                RTS01.AddItem((TAxComboItem)it, false);
                RTS02.AddItem((TAxComboItem)it, false);
                RTS03.AddItem((TAxComboItem)it, false);
                RTS04.AddItem((TAxComboItem)it, false);
            }

            // Both handlers are attached after InitializeComponent, so they only fire for focus
            // and text changes that happen once the dialog is built.
            numHKParam.LostFocus += NumericUpDownHKParam_LostFocus;
            numHKParam.TextChanged += NumHKParam_TextChanged;
        }

        /// <summary>
        /// 下單相關設定顯示
        /// </summary>
        private void OrderPageInitialize()
        {
            // Must come before the loads below. It can remove items from Center and UDLimited, so
            // the later Find runs against the shortened list, and a stored value whose item was
            // removed falls back to the default index.
            MaintainOrderPageItems();   // 20210801 以 Order Attribute 處理不同版本的管控

            // Each line follows the same pattern: the key is the control's Name, the section is
            // USR_M, the category is LINES, and the third argument is used when nothing is stored.
            // Most of these checkboxes default to false; ChgPrcConfirm and InvWithYday default to
            // true.
            OneClick.Checked = Flash.GetSettingValue(TFSetCategory.USR_M, OneClick.Name, false, TFSetCategory.LINES);
            DragPrice.Checked = Flash.GetSettingValue(TFSetCategory.USR_M, DragPrice.Name, false, TFSetCategory.LINES);
            Mkt.Checked = Flash.GetSettingValue(TFSetCategory.USR_M, Mkt.Name, false, TFSetCategory.LINES);
            RClickDelBS.Checked = Flash.GetSettingValue(TFSetCategory.USR_M, RClickDelBS.Name, false, TFSetCategory.LINES);
            XXDayTrade.Checked = Flash.GetSettingValue(TFSetCategory.USR_M, XXDayTrade.Name, false, TFSetCategory.LINES);
            HideEMsg.Checked = Flash.GetSettingValue(TFSetCategory.USR_M, HideEMsg.Name, false, TFSetCategory.LINES);
            ChgPrcConfirm.Checked = Flash.GetSettingValue(TFSetCategory.USR_M, ChgPrcConfirm.Name, true, TFSetCategory.LINES);
            InvWithYday.Checked = Flash.GetSettingValue(TFSetCategory.USR_M, InvWithYday.Name, true, TFSetCategory.LINES);
            InvFBOffset.Checked = Flash.GetSettingValue(TFSetCategory.USR_M, InvFBOffset.Name, false, TFSetCategory.LINES);

            DefOQty.Checked = Flash.GetSettingValue(TFSetCategory.USR_M, DefOQty.Name, false, TFSetCategory.LINES);
            // Defaults to 1. Assigning a NumericUpDown.Value outside its Minimum and Maximum
            // throws ArgumentOutOfRangeException, so a stored value must fit the range set on the
            // control.
            DefOQtyVal.Value = Flash.GetSettingValue(TFSetCategory.USR_M, DefOQtyVal.Name, 1, TFSetCategory.LINES);

            // The checkbox is loaded only when Pop returns exactly "Y". Calling Equals on the
            // literal means a null result simply counts as no match and does not throw.
            if ("Y".Equals(Own.Pop("XTSymbolTrigger")))
            {
                DaqKGIAP.Checked
                    = Flash.GetSettingValue(TFSetCategory.USR_M, DaqKGIAP.Name, false, TFSetCategory.LINES);
            }
            else
            {
                // The checkbox is only hidden on this path, so its Checked state stays whatever
                // the designer set.
                DaqKGIAP.Visible = false;
            }

            // 下單提醒
            OrderWarn.Checked = Flash.GetSettingValue(TFSetCategory.USR_M, OrderWarn.Name, false, TFSetCategory.LINES);

            // For these combos the key comes from the paired label's Name (OFieldSeq, CenterBtn,
            // UDLimitedBtn, StartFocusPos), not from the combo's own Name. The default text, for
            // example "OD", is looked up like any stored value and only becomes index 0 if Find
            // cannot match it. The Income combo below reads from the GLOBAL category instead of
            // LINES.
            ComboSelectSetting(FieldSeq,
                Flash.GetSettingValue(TFSetCategory.USR_M, OFieldSeq.Name, "OD", TFSetCategory.LINES), 0);
            ComboSelectSetting(Center,
                Flash.GetSettingValue(TFSetCategory.USR_M, CenterBtn.Name, "Center", TFSetCategory.LINES), 0);
            ComboSelectSetting(UDLimited,
                Flash.GetSettingValue(TFSetCategory.USR_M, UDLimitedBtn.Name, "UDLimited", TFSetCategory.LINES), 0);

            // Unlike the other combos here, FocusPos falls back to index 1 rather than 0 when the
            // stored text is not found.
            ComboSelectSetting(FocusPos,
                Flash.GetSettingValue(TFSetCategory.USR_M, StartFocusPos.Name, "Symbol", TFSetCategory.LINES), 1);

            // 2016/10/17 委託書設定「備兌開倉證券」種別
            ComboSelectSetting(Income,
                Flash.GetSettingValue(TFSetCategory.USR_M, SpecIncome.Name, "0560", TFSetCategory.GLOBAL), 0);

            // 設定數量快捷按紐的內容
            Qty01.Text = Flash.GetSettingValue(TFSetCategory.USR_M, Qty01.Name, Qty01.Tag as string, TFSetCategory.QUANT);
            // The 24 quantity boxes, Qty01 to Qty24, share the QUANT category. Each box's default
            // is its own Tag taken as a string, so a box whose Tag is not a string gets a null
            // default.
            Qty02.Text = Flash.GetSettingValue(TFSetCategory.USR_M, Qty02.Name, Qty02.Tag as string, TFSetCategory.QUANT);
            Qty03.Text = Flash.GetSettingValue(TFSetCategory.USR_M, Qty03.Name, Qty03.Tag as string, TFSetCategory.QUANT);
            Qty04.Text = Flash.GetSettingValue(TFSetCategory.USR_M, Qty04.Name, Qty04.Tag as string, TFSetCategory.QUANT);
            Qty05.Text = Flash.GetSettingValue(TFSetCategory.USR_M, Qty05.Name, Qty05.Tag as string, TFSetCategory.QUANT);
            Qty06.Text = Flash.GetSettingValue(TFSetCategory.USR_M, Qty06.Name, Qty06.Tag as string, TFSetCategory.QUANT);
            Qty07.Text = Flash.GetSettingValue(TFSetCategory.USR_M, Qty07.Name, Qty07.Tag as string, TFSetCategory.QUANT);
            Qty08.Text = Flash.GetSettingValue(TFSetCategory.USR_M, Qty08.Name, Qty08.Tag as string, TFSetCategory.QUANT);
            Qty09.Text = Flash.GetSettingValue(TFSetCategory.USR_M, Qty09.Name, Qty09.Tag as string, TFSetCategory.QUANT);
            Qty10.Text = Flash.GetSettingValue(TFSetCategory.USR_M, Qty10.Name, Qty10.Tag as string, TFSetCategory.QUANT);
            Qty11.Text = Flash.GetSettingValue(TFSetCategory.USR_M, Qty11.Name, Qty11.Tag as string, TFSetCategory.QUANT);
            Qty12.Text = Flash.GetSettingValue(TFSetCategory.USR_M, Qty12.Name, Qty12.Tag as string, TFSetCategory.QUANT);
            Qty13.Text = Flash.GetSettingValue(TFSetCategory.USR_M, Qty13.Name, Qty13.Tag as string, TFSetCategory.QUANT);
            Qty14.Text = Flash.GetSettingValue(TFSetCategory.USR_M, Qty14.Name, Qty14.Tag as string, TFSetCategory.QUANT);
            Qty15.Text = Flash.GetSettingValue(TFSetCategory.USR_M, Qty15.Name, Qty15.Tag as string, TFSetCategory.QUANT);
            Qty16.Text = Flash.GetSettingValue(TFSetCategory.USR_M, Qty16.Name, Qty16.Tag as string, TFSetCategory.QUANT);
            Qty17.Text = Flash.GetSettingValue(TFSetCategory.USR_M, Qty17.Name, Qty17.Tag as string, TFSetCategory.QUANT);
            Qty18.Text = Flash.GetSettingValue(TFSetCategory.USR_M, Qty18.Name, Qty18.Tag as string, TFSetCategory.QUANT);
            Qty19.Text = Flash.GetSettingValue(TFSetCategory.USR_M, Qty19.Name, Qty19.Tag as string, TFSetCategory.QUANT);
            Qty20.Text = Flash.GetSettingValue(TFSetCategory.USR_M, Qty20.Name, Qty20.Tag as string, TFSetCategory.QUANT);
            Qty21.Text = Flash.GetSettingValue(TFSetCategory.USR_M, Qty21.Name, Qty21.Tag as string, TFSetCategory.QUANT);
            Qty22.Text = Flash.GetSettingValue(TFSetCategory.USR_M, Qty22.Name, Qty22.Tag as string, TFSetCategory.QUANT);
            Qty23.Text = Flash.GetSettingValue(TFSetCategory.USR_M, Qty23.Name, Qty23.Tag as string, TFSetCategory.QUANT);
            Qty24.Text = Flash.GetSettingValue(TFSetCategory.USR_M, Qty24.Name, Qty24.Tag as string, TFSetCategory.QUANT);

            //委託回報相關處理
            ODtlDel.Checked = Flash.GetSettingValue(TFSetCategory.USR_M, ODtlDel.Name, true, TFSetCategory.MESSAGE);
            // Options for the order report use the MESSAGE category. ODtlDel defaults to true and
            // ODIconLeftAlign to false.
            ODIconLeftAlign.Checked = Flash.GetSettingValue(TFSetCategory.USR_M, ODIconLeftAlign.Name, false, TFSetCategory.MESSAGE);

            // By default all five column checkboxes are on, so every column is checked unless the
            // user has turned one off.
            Odno.Checked = Flash.GetSettingValue(TFSetCategory.USR_M, Odno.Name, true, TFSetCategory.MESSAGE);
            OTime.Checked = Flash.GetSettingValue(TFSetCategory.USR_M, OTime.Name, true, TFSetCategory.MESSAGE);
            OKind.Checked = Flash.GetSettingValue(TFSetCategory.USR_M, OKind.Name, true, TFSetCategory.MESSAGE);
            OQty.Checked = Flash.GetSettingValue(TFSetCategory.USR_M, OQty.Name, true, TFSetCategory.MESSAGE);
            OPrc.Checked = Flash.GetSettingValue(TFSetCategory.USR_M, OPrc.Name, true, TFSetCategory.MESSAGE);
            // SingleNotShow defaults to false, unlike the column checkboxes above.
            SingleNotShow.Checked = Flash.GetSettingValue(TFSetCategory.USR_M, SingleNotShow.Name, false, TFSetCategory.MESSAGE);

            // The sort order is stored as the name of the chosen radio button. Only a stored value
            // equal to N2O's name selects N2O; anything else, including the default O2N name,
            // selects O2N.
            if (Flash.GetSettingValue(TFSetCategory.USR_M, SortByTime.Name, O2N.Name, TFSetCategory.MESSAGE).Equals(N2O.Name)) { N2O.Checked = true; }
            else { O2N.Checked = true; }

        }

        /// <summary>
        /// 依權限與版本調整下單設定項目
        /// </summary>
        private void MaintainOrderPageItems()
        {
            // QuoteOnly takes precedence and hides both combos with their labels. In that case no
            // items are removed, because the else branch is skipped.
            if (Own.FPrivileges.HasFlag(FlashPrivilege.QuoteOnly))
            {
                CenterBtn.Visible = Center.Visible = false;
                UDLimitedBtn.Visible = UDLimited.Visible = false;
            }
            else if (!Own.FPrivileges.HasFlag(FlashPrivilege.AdvancedOrder))
            {
                // Without AdvancedOrder, the item at index 3 is removed from Center and the item
                // at index 1 from UDLimited. RemoveAt throws if the designer lists hold fewer than
                // four and two items.
                Center.Items.RemoveAt(3);
                UDLimited.Items.RemoveAt(1);
            }

            // This check is independent of the privilege branch above. When the attribute is set,
            // the focus-position combo and its label are hidden, though OrderPageInitialize still
            // selects a value in the combo.
            if (Own.FAttr.HasFlag(Attribute.ApplicationProgram))
            {
                StartFocusPos.Visible = FocusPos.Visible = false;
            }
        }

        /// <summary>
        /// 依設定值選取下拉選項，找不到時使用預設選項
        /// </summary>
        private void ComboSelectSetting(TAxComboBox combo, string value, int defsel)
        {
            // The Find result is assigned to SelectedIndex first and then tested. A negative
            // result means no match, and defsel is used instead. For example, if "OD" sits at
            // index 2 then index 2 is selected; if the stored text is missing, defsel 0 selects
            // the first item. defsel must be a valid index for the combo.
            if ((combo.SelectedIndex = combo.Find(value)) < 0)
            {
                combo.SelectedIndex = defsel;
            }
        }
    }
}
