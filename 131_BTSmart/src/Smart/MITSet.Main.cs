/*
 * Lays out and fills a form that edits buy-side and sell-side order settings, each held in an A
 * set and a B set of controls. Every value is read from or written to TFlash through
 * GetSettingValue and SetSettingValue, keyed by a setting name and a TFSetCategory. Alignment
 * stacks the buy and sell panels with the A panels placed, or overlays them with the B panels
 * placed, depending on the stored InterfaceStyle; ChangeSeparatePage then shows one overlaid
 * panel. ResetContent refills every control from stored values. ResetBuyOldData and
 * ResetSellOldData replace stored condition and price entries that are missing or malformed with
 * defaults.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;
using QuaraNo;

namespace Smart {
    public partial class MITSet : TAxForm, IFlashMITSetInterface {
        // Control Variable Definitions
        bool IsReady = false;
        /// <summary>
        /// TFlash is where every setting here is read and written; the two properties fall back to
        /// defaults when it is null, but the reset methods dereference it directly, so it must be
        /// set before any of them run.
        /// </summary>
        private TAxFlashGrid TFlash;
        private System.ComponentModel.IContainer components;
        private Panel panelBuy;
        private TAxButton btnBuy;
        private TAxButton btnSell;
        private Panel panelSell;
        private CheckBox BDelBOrd;
        private TAxButton BTCVolDirIA;
        private NumericUpDown BTCVolIA;
        private TAxButton TBQty06;
        private TAxButton TBQty05;
        private TAxButton TBQty04;
        private TAxButton TBQty03;
        private TAxButton TBQty02;
        private TAxButton TBQty01;
        private TAxComboBox comboBOFPrcA;
        private RadioButton radioBOFPrcA;
        private NumericUpDown udBOPrcTickA;
        private RadioButton radioBOPrcA;
        private CheckBox BDelSOrd;
        private TAxComboBox BPriceDirA;
        private Label labBTCondA;
        private NumericUpDown BTCTimeIA;
        private Label labBTCTimeIA;
        private Panel panelBOPrcA;
        private Label labBOPrc;
        private Label labBTCond;
        private Panel panelBTCondA;
        private Label labSTCond;
        private Panel panelSTCondA;
        private TAxButton TSQty02;
        private TAxButton TSQty01;
        private TAxButton TSQty03;
        private TAxComboBox SPriceDirA;
        private TAxButton TSQty04;
        private Label labSTCondA;
        private TAxButton TSQty05;
        private NumericUpDown STCTimeIA;
        private TAxButton TSQty06;
        private TAxButton STCVolDirIA;
        private NumericUpDown STCVolIA;
        private Label labSTCTimeIA;
        private Label labSOPrc;
        private Panel panelSOPrcA;
        private NumericUpDown udSOPrcTickA;
        private TAxComboBox comboSOFPrcA;
        private RadioButton radioSOPrcA;
        private RadioButton radioSOFPrcA;
        private CheckBox SDelSOrd;
        private CheckBox SDelBOrd;
        private Panel panelBTCondB;
        private Panel panelBOPrcB;
        private Panel panelSTCondB;
        private Panel panelSOPrcB;
        private RadioButton radioBOBaseB;
        private RadioButton radioBOLLimitedB;
        private RadioButton radioBOHLimitedB;
        private RadioButton radioBOMktB;
        private NumericUpDown udBOPrcTickB;
        private RadioButton radioBOPrcB;
        private NumericUpDown udSOPrcTickB;
        private RadioButton radioSOPrcB;
        private RadioButton radioSOBaseB;
        private RadioButton radioSOMktB;
        private RadioButton radioSOLLimitedB;
        private RadioButton radioSOHLimitedB;
        private CheckBox checkBTCVolB;
        private TAxButton BTCVolDirB;
        private NumericUpDown BTCVolB;
        private TAxButton BTCSpeAVolDirB;
        private NumericUpDown BTCSpeAVolB;
        private CheckBox checkBTCSpeSVolB;
        private TAxButton STCSpeBVolDirB;
        private NumericUpDown STCSpeBVolB;
        private TAxButton STCTotVolDirB;
        private NumericUpDown STCTotVolB;
        private TAxButton STCVolDirB;
        private NumericUpDown STCVolB;
        private CheckBox checkSTCSpeBVolB;
        private TAxComboBox SPriceDirB;
        private CheckBox checkSTCTotVolB;
        private Label labSPriceB;
        private CheckBox checkSTCVolB;
        private TAxButton STCSPVolDirB;
        private NumericUpDown STCSPVolB;
        private NumericUpDown STCSPVolTimeB;
        private Label labSTCSPVolTimeB;
        private CheckBox checkSTCSPVolB;
        private TAxButton BTCSPVolDirB;
        private NumericUpDown BTCSPVolB;
        private NumericUpDown BTCSPVolTimeB;
        private Label labBTCSPVolTimeB;
        private CheckBox checkBTCSPVolB;
        private CheckBox HLmtLock;
        private CheckBox LLmtLock;
        private TAxComboBox SPriceA;
        private TAxComboBox BPriceA;
        private TAxComboBox SPriceB;
        private TAxComboBox BPriceB;
        private TAxButton BTCTotVolDirB;
        private NumericUpDown BTCTotVolB;
        private TAxComboBox BPriceDirB;
        private CheckBox checkBTCTotVolB;
        private Label labBPriceB;
        private TAxButton STCVolDirIIA;
        private NumericUpDown STCVolIIA;
        private TAxComboBox STCondIIA;
        private CheckBox checkSTCondIIA;
        private TAxButton BTCVolDirIIA;
        private NumericUpDown BTCVolIIA;
        private TAxComboBox BTCondIIA;
        private CheckBox checkBTCondIIA;
        private TAxButton BTCSOneVolDirB;
        private NumericUpDown BTCSOneVolB;
        private CheckBox checkBTCSOneVolB;
        private CheckBox checkBTCondIA;
        private CheckBox checkSTCondIA;
        private TAxComboBox BTCondIA;
        private TAxComboBox STCondIA;
        private TAxButton STClBOneVolDirB;
        private NumericUpDown STCBOneVolB;
        private CheckBox checkSTCBOneVolB;
        private CheckBox FixStop;
        private TAxButton btnInfo;

        public MITSet()
        {
            InitializeComponent();
            // Detaches both side buttons, both panels, FixStop and btnInfo from this form's own
            // Controls collection; the alignment methods still set their bounds and read
            // FixStop.Bottom, so these controls remain in use after removal.
            base.Controls.Remove(btnSell);
            base.Controls.Remove(btnBuy);
            base.Controls.Remove(panelSell);
            base.Controls.Remove(panelBuy);
            base.Controls.Remove(FixStop);
            base.Controls.Remove(btnInfo);

            // Routes TextChanged of all 22 NumericUpDown fields, buy and sell, A and B, to one
            // shared handler; a new numeric control needs its own line here to be covered.
            udBOPrcTickA.TextChanged += NumericUpDown_TextChanged;
            BTCVolIA.TextChanged += NumericUpDown_TextChanged;
            BTCTimeIA.TextChanged += NumericUpDown_TextChanged;
            BTCVolIIA.TextChanged += NumericUpDown_TextChanged;
            udSOPrcTickA.TextChanged += NumericUpDown_TextChanged;
            STCVolIA.TextChanged += NumericUpDown_TextChanged;
            STCTimeIA.TextChanged += NumericUpDown_TextChanged;
            STCVolIIA.TextChanged += NumericUpDown_TextChanged;
            udBOPrcTickB.TextChanged += NumericUpDown_TextChanged;
            BTCSPVolTimeB.TextChanged += NumericUpDown_TextChanged;
            BTCSPVolB.TextChanged += NumericUpDown_TextChanged;
            BTCVolB.TextChanged += NumericUpDown_TextChanged;
            BTCTotVolB.TextChanged += NumericUpDown_TextChanged;
            BTCSpeAVolB.TextChanged += NumericUpDown_TextChanged;
            BTCSOneVolB.TextChanged += NumericUpDown_TextChanged;
            udSOPrcTickB.TextChanged += NumericUpDown_TextChanged;
            STCVolB.TextChanged += NumericUpDown_TextChanged;
            STCSPVolTimeB.TextChanged += NumericUpDown_TextChanged;
            STCSPVolB.TextChanged += NumericUpDown_TextChanged;
            STCTotVolB.TextChanged += NumericUpDown_TextChanged;
            STCSpeBVolB.TextChanged += NumericUpDown_TextChanged;
            STCBOneVolB.TextChanged += NumericUpDown_TextChanged;
        }

        #region 取得操盤模式方法
        /// <summary>
        /// 取得目前操盤模式
        /// </summary>
        private string OperationInterface
        {
            // Reads InterfaceStyle from the End category; "Combine" is both the stored default and
            // the result when TFlash is null, so only an exact "Separate" switches Alignment and
            // ChangeSeparatePage to the separate layout.
            get
            {
                if (TFlash != null)
                {
                    return TFlash.GetSettingValue(TFSetCategory.End, "InterfaceStyle", "Combine", TFSetCategory.Mobile);
                }
                return ("Combine");
            }
        }
        #endregion 取得操盤模式方法
        #region 取得分割模式目前操作頁面
        /// <summary>
        /// 取得分割模式目前操作頁面
        /// </summary>
        private string CurrSeparatePage
        {
            // CurrPage defaults to "B"; ChangeSeparatePage treats only "S" as the sell page, so
            // this default and any other stored text show the buy page.
            get
            {
                if (TFlash != null)
                {
                    return TFlash.GetSettingValue(TFSetCategory.End, "CurrPage", "B", TFSetCategory.Mobile);
                }
                return ("B");
            }
            set
            {
                // Compares against the stored page first, so assigning the page already stored
                // makes no SetSettingValue call; with TFlash null the assignment has no effect and
                // the getter keeps returning "B".
                if (TFlash != null && !value.Equals(TFlash.GetSettingValue(TFSetCategory.End, "CurrPage", "B", TFSetCategory.Mobile)))
                {
                    TFlash.SetSettingValue(TFSetCategory.End, "CurrPage", value, TFSetCategory.Mobile, true);
                }
            }
        }
        #endregion 取得分割模式目前操作頁面
        #region 界面位置與大小校正
        /// <summary>
        /// 調整介面位置與大小
        /// </summary>
        private void Alignment()
        {
            // Any style other than the exact string "Separate", including the "Combine" default,
            // uses the stacked layout.
            if (OperationInterface.Equals("Separate"))
            {
                AlignmentSeparate();
            }
            else
            {
                AlignmentCombine();
            }
        }
        /// <summary>
        /// 分割模式界面位置與大小校正
        /// </summary>
        private void AlignmentSeparate()
        {
            // Everything is placed below FixStop, which supplies the top edge even though the
            // constructor detached it from the form.
            int top = FixStop.Bottom;

            // Only location is set for the buttons, so their sizes from InitializeComponent stay;
            // btnSell sits 2 pixels right of btnBuy on the same row.
            btnBuy.SetBounds(0, top, 0, 0, BoundsSpecified.Location);
            btnSell.SetBounds((btnBuy.Right + 2), top, 0, 0, BoundsSpecified.Location);

            top = btnBuy.Bottom + 2;

            // Both panels take all remaining height below the buttons; when the form is too short
            // the method returns before touching any panel, leaving them at their previous bounds.
            int height = base.Height - top;
            if (height <= 0)
            { return; }
            // panelBuy and panelSell get identical bounds and overlap, so ChangeSeparatePage
            // decides which is seen; their widths are left unchanged.
            panelBuy.SetBounds(0, top, 0, height, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Height);
            // The B price panel takes the vertical position of the A price panel and the B trigger
            // panel goes 8 pixels under it, so panelBOPrcA's position drives the B layout too.
            panelBOPrcB.SetBounds(0, panelBOPrcA.Top, 0, 0, BoundsSpecified.Y);
            panelBTCondB.SetBounds(0, (panelBOPrcB.Bottom + 8), 0, 0, BoundsSpecified.Y);
            // Right-aligns the label 10 pixels from the form edge and 10 pixels above the trigger
            // panel; for a form 300 wide and a label 60 wide, X is 300 - 10 - 60 = 230.
            labBTCond.SetBounds((base.Width - 10 - labBTCond.Width), (panelBTCondB.Top - 10), 0, 0, BoundsSpecified.Location);

            panelSell.SetBounds(0, top, 0, height, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Height);
            panelSOPrcB.SetBounds(0, panelSOPrcA.Top, 0, 0, BoundsSpecified.Y);
            panelSTCondB.SetBounds(0, (panelSOPrcB.Bottom + 8), 0, 0, BoundsSpecified.Y);
            labSTCond.SetBounds((base.Width - 10 - labSTCond.Width), (panelSTCondB.Top - 10), 0, 0, BoundsSpecified.Location);
        }
        /// <summary>
        /// 整合模式界面位置與大小校正
        /// </summary>
        private void AlignmentCombine()
        {
            int top = FixStop.Bottom;

            // Halves the height below FixStop with a 1-pixel gap; for Height 401 and
            // FixStop.Bottom 40, height is (401 - 40 - 1) / 2 = 180, so the buy panel covers 40 to
            // 220 and the sell panel starts at 221.
            int height = (base.Height - top - 1) / 2;
            if (height <= 0)
            { return; }
            panelBuy.SetBounds(0, top, base.Width, height, BoundsSpecified.All);
            // The buy button is pinned 4 pixels in from the right edge and 3 pixels below the top
            // of the buy panel's area; only the A trigger panel is repositioned in this layout.
            btnBuy.SetBounds((base.Width - btnBuy.Width - 4), (top + 3), 0, 0, BoundsSpecified.Location);
            panelBTCondA.SetBounds(0, (panelBOPrcA.Bottom + 8), 0, 0, BoundsSpecified.Y);
            labBTCond.SetBounds((base.Width - 10 - labBTCond.Width), (panelBTCondA.Top - 10), 0, 0, BoundsSpecified.Location);

            // The sell panel takes whatever is left, so a pixel dropped by integer halving goes to
            // it; this second height needs no zero check because it is never smaller than the
            // first.
            top = panelBuy.Bottom + 1;
            height = base.Height - top;
            panelSell.SetBounds(0, top, base.Width, height, BoundsSpecified.All);
            btnSell.SetBounds((base.Width - btnSell.Width - 4), (top + 3), 0, 0, BoundsSpecified.Location);
            panelSTCondA.SetBounds(0, (panelSOPrcA.Bottom + 8), 0, 0, BoundsSpecified.Y);
            labSTCond.SetBounds((base.Width - 10 - labSTCond.Width), (panelSTCondA.Top - 10), 0, 0, BoundsSpecified.Location);
        }
        #endregion 界面位置與大小校正
        #region 變更分割模式頁面
        /// <summary>
        /// 被動變更分割模式頁面
        /// </summary>
        private void ChangeSeparatePage(string bs = "")
        {
            // Outside the separate layout the call does nothing, not even storing bs.
            if (OperationInterface.Equals("Separate"))
            {
                // An empty bs re-applies the stored page; a non-empty bs is stored through
                // CurrSeparatePage before being shown.
                if (string.IsNullOrEmpty(bs))
                {
                    bs = CurrSeparatePage;
                }
                else
                {
                    CurrSeparatePage = bs;
                }
                // Only "S" selects the sell side; "B" or any other text selects buy. Button
                // highlight and panel visibility are set together, so exactly one page shows.
                bool flag = bs.Equals("S");
                btnBuy.SelectedEx = !flag;
                btnSell.SelectedEx = flag;
                panelBuy.Visible = !flag;
                panelSell.Visible = flag;
            }
        }
        #endregion 變更分割模式頁面
        #region 重置內容
        /// <summary>
        /// 重置內容
        /// </summary>
        private void ResetContent()
        {
            // Clearing IsReady first means any code that checks it sees false while the three
            // steps below change the controls.
            IsReady = false;

            ResetCommonContent();
            ResetOrderPriceContent();
            ResetTouchContent();

            IsReady = true;
        }
        /// <summary>
        /// 重置常用內容
        /// </summary>
        private void ResetCommonContent()
        {
            // Each checkbox's setting key is its own control Name with default false, so renaming
            // a checkbox changes which stored value it reads.
            BDelBOrd.Checked = TFlash.GetSettingValue(TFSetCategory.End, BDelBOrd.Name, false, TFSetCategory.Mobile);
            FixStop.Checked = TFlash.GetSettingValue(TFSetCategory.End, FixStop.Name, false, TFSetCategory.Mobile);
            BDelSOrd.Checked = TFlash.GetSettingValue(TFSetCategory.End, BDelSOrd.Name, false, TFSetCategory.Mobile);
            HLmtLock.Checked = TFlash.GetSettingValue(TFSetCategory.End, HLmtLock.Name, false, TFSetCategory.Mobile);
            SDelBOrd.Checked = TFlash.GetSettingValue(TFSetCategory.End, SDelBOrd.Name, false, TFSetCategory.Mobile);
            SDelSOrd.Checked = TFlash.GetSettingValue(TFSetCategory.End, SDelSOrd.Name, false, TFSetCategory.Mobile);
            LLmtLock.Checked = TFlash.GetSettingValue(TFSetCategory.End, LLmtLock.Name, false, TFSetCategory.Mobile);

        }
        /// <summary>
        /// 重置委託價格內容
        /// </summary>
        private void ResetOrderPriceContent()
        {
            // The buy order price code defaults to "21" and the tick offset to 0; the same tick
            // value fills both the A and B up-downs.
            string value = TFlash.GetSettingValue(TFSetCategory.End, "BOPrc", "21", TFSetCategory.Mobile);
            int num = TFlash.GetSettingValue(TFSetCategory.End, "BOPTick", 0, TFSetCategory.Mobile);
            udBOPrcTickA.Value = num;
            // Tag is an object, so string.Equals(object) is true only when the Tag is a string
            // with the same characters. A match resets the fixed-price combo to its first entry;
            // any other code checks the fixed-price radio and selects the combo item Find returns
            // for that code.
            if (value.Equals(radioBOPrcA.Tag))
            {
                radioBOPrcA.Checked = true;
                comboBOFPrcA.SelectedIndex = 0;
            }
            else
            {
                radioBOFPrcA.Checked = true;
                comboBOFPrcA.SelectedIndex = comboBOFPrcA.Find(value);
            }
            udBOPrcTickB.Value = num;
            // The B radios are tested in order: market, high limited, low limited, base; a code
            // matching none of their Tags falls through to the tick-price radio radioBOPrcB.
            if (value.Equals(radioBOMktB.Tag))
            {
                radioBOMktB.Checked = true;
            }
            else if (value.Equals(radioBOHLimitedB.Tag))
            {
                radioBOHLimitedB.Checked = true;
            }
            else if (value.Equals(radioBOLLimitedB.Tag))
            {
                radioBOLLimitedB.Checked = true;
            }
            else if (value.Equals(radioBOBaseB.Tag))
            {
                radioBOBaseB.Checked = true;
            }
            else
            {
                radioBOPrcB.Checked = true;
            }

            value = TFlash.GetSettingValue(TFSetCategory.End, "SOPrc", "21", TFSetCategory.Mobile);
            num = TFlash.GetSettingValue(TFSetCategory.End, "SOPTick", 0, TFSetCategory.Mobile);
            udSOPrcTickA.Value = num;
            if (value.Equals(radioSOPrcA.Tag))
            {
                radioSOPrcA.Checked = true;
                comboSOFPrcA.SelectedIndex = 0;
            }
            else
            {
                radioSOFPrcA.Checked = true;
                comboSOFPrcA.SelectedIndex = comboSOFPrcA.Find(value);
            }
            udSOPrcTickB.Value = num;
            // The sell side keeps the same order but ends each match with return, so radioSOPrcB
            // is reached only when no earlier Tag matched, and any step added after this point
            // would be skipped for matched codes.
            if (value.Equals(radioSOMktB.Tag))
            {
                radioSOMktB.Checked = true;
                return;
            }
            if (value.Equals(radioSOHLimitedB.Tag))
            {
                radioSOHLimitedB.Checked = true;
                return;
            }
            if (value.Equals(radioSOLLimitedB.Tag))
            {
                radioSOLLimitedB.Checked = true;
                return;
            }
            if (value.Equals(radioSOBaseB.Tag))
            {
                radioSOBaseB.Checked = true;
                return;
            }
            radioSOPrcB.Checked = true;
        }
        /// <summary>
        /// 重置觸發設定資料
        /// </summary>
        private void ResetTouchContent()
        {
            // The stored value is two comma-separated condition codes from the Custom category,
            // "0,0" by default; the same string feeds the A layout through the paired combos and
            // the B layout through SetBuyMultiCondValue_B.
            string bcondxml = TFlash.GetSettingValue(TFSetCategory.End, "BCondMulti", "0,0", TFSetCategory.Custom);
            SetMultiCondValue_A("B", BTCondIA, BTCondIIA, bcondxml);
            SetBuyMultiCondValue_B(bcondxml);

            string scondxml = TFlash.GetSettingValue(TFSetCategory.End, "SCondMulti", "0,0", TFSetCategory.Custom);
            SetMultiCondValue_A("S", STCondIA, STCondIIA, scondxml);
            SetSellMultiCondValue_B(scondxml);
        }
        /// <summary>
        /// 重置賣出舊版資料
        /// </summary>
        private void ResetSellOldData()
        {
            // Normalizes each sell condition entry with ResetXmlData; the keys here are SC_1005,
            // SC_1006, SC_1026, SC_1027, SC_1011 and SC_1009.
            ResetXmlData("S", "1005");
            ResetXmlData("S", "1006");
            ResetXmlData("S", "1026");
            ResetXmlData("S", "1027");
            ResetXmlData("S", "1011");
            ResetXmlData("S", "1009");

            // Reading with an empty default lets a missing entry be told apart from a stored one;
            // a missing or blank SCondMulti becomes "1005,1009".
            string scondxml = TFlash.GetSettingValue(TFSetCategory.End, "SCondMulti", "", TFSetCategory.Custom);
            if (string.IsNullOrEmpty(scondxml))
            {
                TFlash.SetSettingValue(TFSetCategory.End, "SCondMulti", "1005,1009", TFSetCategory.Custom, true);
            }
            else
            {
                string[] scArr = scondxml.Split(',');
                // Anything that does not split into exactly two parts, such as "1005" or
                // "1005,1009,0", is replaced whole by the default pair.
                if (scArr.Count() != 2)
                {
                    TFlash.SetSettingValue(TFSetCategory.End, "SCondMulti", "1005,1009", TFSetCategory.Custom, true);
                }
                else
                {
                    // Each slot keeps only its own codes, the first 0, 1005, 1011 or 1006 and the
                    // second 0, 1026 or 1009, and falls back on its own; "1027,1009" becomes
                    // "1005,1009" while "0,1026" is kept.
                    if ((scArr[0].Equals("0") || scArr[0].Equals("1005") || scArr[0].Equals("1011") || scArr[0].Equals("1006")) == false)
                    {
                        scArr[0] = "1005";
                    }
                    if ((scArr[1].Equals("0") || scArr[1].Equals("1026") || scArr[1].Equals("1009")) == false)
                    {
                        scArr[1] = "1009";
                    }
                    // The pair is written back even when both slots were already valid.
                    TFlash.SetSettingValue(TFSetCategory.End, "SCondMulti", string.Format("{0},{1}", scArr[0], scArr[1]), TFSetCategory.Custom, true);
                }
            }

            // Only a missing or empty sell order price becomes "21"; any non-empty value is left
            // as stored, unlike the condition pair, which is checked code by code.
            string sopxml = TFlash.GetSettingValue(TFSetCategory.End, "SOPrc", "", TFSetCategory.Mobile);
            if (string.IsNullOrEmpty(sopxml))
            {
                TFlash.SetSettingValue(TFSetCategory.End, "SOPrc", "21", TFSetCategory.Mobile, true);
            }
        }
        /// <summary>
        /// 重置買進舊版資料
        /// </summary>
        private void ResetBuyOldData()
        {
            // Mirrors the sell side with BC_ keys, using 1010 where the sell side uses 1009.
            ResetXmlData("B", "1005");
            ResetXmlData("B", "1006");
            ResetXmlData("B", "1026");
            ResetXmlData("B", "1027");
            ResetXmlData("B", "1011");
            ResetXmlData("B", "1010");

            // A missing or blank BCondMulti becomes "1005,1010".
            string bcondxml = TFlash.GetSettingValue(TFSetCategory.End, "BCondMulti", "", TFSetCategory.Custom);
            if (string.IsNullOrEmpty(bcondxml))
            {
                TFlash.SetSettingValue(TFSetCategory.End, "BCondMulti", "1005,1010", TFSetCategory.Custom, true);
            }
            else
            {
                string[] bcArr = bcondxml.Split(',');
                if (bcArr.Count() != 2)
                {
                    TFlash.SetSettingValue(TFSetCategory.End, "BCondMulti", "1005,1010", TFSetCategory.Custom, true);
                }
                else
                {
                    // The buy second slot allows 0, 1027 or 1010 where the sell side allows 1026
                    // or 1009; for example "1006,1026" becomes "1006,1010".
                    if ((bcArr[0].Equals("0") || bcArr[0].Equals("1005") || bcArr[0].Equals("1011") || bcArr[0].Equals("1006")) == false)
                    {
                        bcArr[0] = "1005";
                    }
                    if ((bcArr[1].Equals("0") || bcArr[1].Equals("1027") || bcArr[1].Equals("1010")) == false)
                    {
                        bcArr[1] = "1010";
                    }
                    TFlash.SetSettingValue(TFSetCategory.End, "BCondMulti", string.Format("{0},{1}", bcArr[0], bcArr[1]), TFSetCategory.Custom, true);
                }
            }

            // As on the sell side, only an empty buy order price is replaced by "21".
            string bopxml = TFlash.GetSettingValue(TFSetCategory.End, "BOPrc", "", TFSetCategory.Mobile);
            if (string.IsNullOrEmpty(bopxml))
            {
                TFlash.SetSettingValue(TFSetCategory.End, "BOPrc", "21", TFSetCategory.Mobile, true);
            }
        }
        /// <summary>
        /// 重置XML資料
        /// </summary>
        private void ResetXmlData(string bs, string cond)
        {
            // The key joins side and code, so bs "B" with cond "1010" gives "BC_1010".
            string key = string.Format("{0}C_{1}", bs, cond);
            // An absent entry comes back as the ConditionDefaultValue default and is written back
            // below, so this call also stores defaults for entries never saved.
            string value = TFlash.GetSettingValue(TFSetCategory.End, key, ConditionDefaultValue(cond, bs), TFSetCategory.Custom);
            string[] infomation = value.Split(',');
            if (infomation == null)
            {
                return;
            }
            // A value with fewer than five comma-separated fields, such as "1,2,3", is replaced by
            // the default; five or more fields are kept as stored.
            if (infomation.Count<string>() < 5)
            {
                value = ConditionDefaultValue(cond, bs);
            }
            TFlash.SetSettingValue(TFSetCategory.End, key, value, TFSetCategory.Custom, true);
        }
        /// <summary>
        /// 重置買進條件A區資料
        /// </summary>
        private void ResetBuyCondition_A(string cond1, string cond2)
        {
            string temp;
            int value;
            string dir, prc, time;
            decimal vol, tick;

            // A code of "0" means the condition is off: its checkbox is cleared, the combo goes to
            // its first entry, and cond1 takes that entry's code so the lookup below uses a real
            // condition key rather than "BC_0"; if the selected item is not a TAxComboItem, cond1
            // stays "0".
            if (cond1.Equals("0"))
            {
                checkBTCondIA.Checked = false;
                BTCondIA.SelectedIndex = 0;
                TAxComboItem cItem = (BTCondIA.SelectedItem) as TAxComboItem;
                if (cItem != null)
                {
                    cond1 = cItem.code;
                }
            }
            else
            {
                checkBTCondIA.Checked = true;
                // A non-zero code checks the box and selects the entry Find matches for that code.
                BTCondIA.SelectedIndex = BTCondIA.Find(cond1);
            }
            if (cond2.Equals("0"))
            {
                checkBTCondIIA.Checked = false;
                BTCondIIA.SelectedIndex = 0;
                TAxComboItem cItem = (BTCondIIA.SelectedItem) as TAxComboItem;
                if (cItem != null)
                {
                    cond2 = cItem.code;
                }
            }
            else
            {
                checkBTCondIIA.Checked = true;
                BTCondIIA.SelectedIndex = BTCondIIA.Find(cond2);
            }
            // The first condition supplies direction, volume and tick, with tick going into
            // BTCTimeIA; its price and time outputs are not used.
            temp = TFlash.GetSettingValue(TFSetCategory.End, string.Format("BC_{0}", cond1), ConditionDefaultValue(cond1, "B"), TFSetCategory.Custom);
            ParseConditionValue(temp, out dir, out vol, out prc, out tick, out time);
            BTCVolDirIA.Text = DirectionToText(dir);
            BTCVolIA.Value = vol;
            BTCTimeIA.Value = tick;

            temp = TFlash.GetSettingValue(TFSetCategory.End, string.Format("BC_{0}", cond2), ConditionDefaultValue(cond2, "B"), TFSetCategory.Custom);
            ParseConditionValue(temp, out dir, out vol, out prc, out tick, out time);
            BTCVolDirIIA.Text = DirectionToText(dir);
            BTCVolIIA.Value = vol;
            // From the second condition, prc passes through SetPrcDirDefault and then, with time,
            // picks the price-direction and price combos.
            prc = SetPrcDirDefault("B", prc);
            // An unknown direction, where Find gives -1, falls back to the entry for "1", and an
            // unknown price to "1004"; each combo is handed to SetBuyPriceDirXml or SetBuyPriceXml
            // right after it is set.
            value = BPriceDirA.Find(prc).Equals(-1) ? BPriceDirA.Find("1") : BPriceDirA.Find(prc);
            BPriceDirA.SelectedIndex = value;
            SetBuyPriceDirXml(BPriceDirA);
            value = BPriceA.Find(time).Equals(-1) ? BPriceA.Find("1004") : BPriceA.Find(time);
            BPriceA.SelectedIndex = value;
            SetBuyPriceXml(BPriceA);
        }
        /// <summary>
        /// 重置賣出條件A區資料
        /// </summary>
        private void ResetSellCondition_A(string cond1, string cond2)
        {
            string temp;
            int value;
            string dir, prc, time;
            decimal vol, tick;

            // Same flow as the buy version, using the S controls and SC_ keys.
            if (cond1.Equals("0"))
            {
                checkSTCondIA.Checked = false;
                STCondIA.SelectedIndex = 0;
                TAxComboItem cItem = (STCondIA.SelectedItem) as TAxComboItem;
                if (cItem != null)
                {
                    cond1 = cItem.code;
                }
            }
            else
            {
                checkSTCondIA.Checked = true;
                STCondIA.SelectedIndex = STCondIA.Find(cond1);
            }
            if (cond2.Equals("0"))
            {
                checkSTCondIIA.Checked = false;
                STCondIIA.SelectedIndex = 0;
                TAxComboItem cItem = (STCondIIA.SelectedItem) as TAxComboItem;
                if (cItem != null)
                {
                    cond2 = cItem.code;
                }
            }
            else
            {
                checkSTCondIIA.Checked = true;
                STCondIIA.SelectedIndex = STCondIIA.Find(cond2);
            }
            temp = TFlash.GetSettingValue(TFSetCategory.End, string.Format("SC_{0}", cond1), ConditionDefaultValue(cond1, "S"), TFSetCategory.Custom);
            ParseConditionValue(temp, out dir, out vol, out prc, out tick, out time);
            STCVolDirIA.Text = DirectionToText(dir);
            STCVolIA.Value = vol;
            STCTimeIA.Value = tick;

            temp = TFlash.GetSettingValue(TFSetCategory.End, string.Format("SC_{0}", cond2), ConditionDefaultValue(cond2, "S"), TFSetCategory.Custom);
            ParseConditionValue(temp, out dir, out vol, out prc, out tick, out time);
            STCVolDirIIA.Text = DirectionToText(dir);
            STCVolIIA.Value = vol;
            prc = SetPrcDirDefault("S", prc);
            // Sell fallbacks differ from buy: direction falls back to "2" and price to "1003"
            // instead of "1" and "1004".
            value = SPriceDirA.Find(prc).Equals(-1) ? SPriceDirA.Find("2") : SPriceDirA.Find(prc);
            SPriceDirA.SelectedIndex = value;
            SetSellPriceDirXml(SPriceDirA);
            value = SPriceA.Find(time).Equals(-1) ? SPriceA.Find("1003") : SPriceA.Find(time);
            SPriceA.SelectedIndex = value;
            SetSellPriceXml(SPriceA);
        }
        #endregion 重置內容
    }
}
