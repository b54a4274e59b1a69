/*
 * Settings form for buy-side and sell-side trigger conditions, holding no data of its own beyond
 * what it reads into its controls through TFlash. The constructor detaches the main panels, and
 * RestoreChildComponent attaches them again, registers the symbol panel's children with the main
 * screen and prepares the quote table and price control. Alignment lays the buy and sell panels
 * out either as two pages switched by buttons or stacked one above the other, depending on a
 * stored interface style. The Reset methods copy stored setting strings into checkboxes, numeric
 * boxes and combo boxes, and IsReady stays false while they run. ResetBuyOldData and
 * ResetSellOldData rewrite stored condition codes and pad stored comma-separated condition strings
 * to a longer field count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TorneNex;
using QuaraNo;
using RalvoTia;

namespace Smart
{
    public partial class MITSet : TAxForm , IFlashMITSetInterface
    {
        //設定窗是否已經可以做事(初始化、套用已讀取的設定值是否完成)
        private bool IsReady = false;

        /// <summary>
        /// Settings store behind every read and write here. The two properties fall back to
        /// defaults when it is null, but the Reset methods dereference it directly, so it must be
        /// set before any of them is called.
        /// </summary>
        private TAxFlashGrid TFlash;

        private readonly Dictionary<string, TAxComboItem> DicPrc = new Dictionary<string, TAxComboItem>();
        private readonly Dictionary<string, TAxComboItem> DicPrcDir = new Dictionary<string, TAxComboItem>();

        /// <summary>
        /// Palette indexes mapped to concrete colours. RestoreChildComponent hands these three
        /// entries to tbQuot.ManualUpdatePalette.
        /// </summary>
        private readonly Dictionary<HTSColorIndex, Color> PaletteMap = new Dictionary<HTSColorIndex, Color>
        {
            {HTSColorIndex.clBlack, Color.Black},
            {HTSColorIndex.clLightYellowGreen, Color.FromArgb(254, 255, 236)},
            {HTSColorIndex.clGreen, Color.FromArgb(51, 153, 00)},
        };

        private IContainer components;
        private Panel panelBuy;
        private CheckBox HLmtLock;
        private CheckBox HLmtMkt;
        private CheckBox LLmtMkt;
        private Label labBAVol;
        private NumericUpDown BAVol;
        private TAxButton btnBuy;
        private TAxButton btnSell;
        private Panel panelSell;
        private CheckBox BDelBOrd;
        private TAxButton BTCVolDirA;
        private NumericUpDown BTCVolA;
        private TAxComboBox BTCondA;
        private CheckBox checkBTCondA;
        private TAxButton TBQty06;
        private TAxButton TBQty05;
        private TAxButton TBQty04;
        private TAxButton TBQty03;
        private TAxButton TBQty02;
        private TAxButton TBQty01;
        private CheckBox BDelSOrd;
        private TAxComboBox BTCPrcDirA;
        private Label labBTCondA;
        private NumericUpDown BTCTimeA;
        private Label labBTCTimeA;
        private Label labBTCond;
        private Panel panelBTCondA;
        private Label labSTCond;
        private Panel panelSTCondA;
        private TAxButton TSQty02;
        private TAxButton TSQty01;
        private TAxButton TSQty03;
        private TAxComboBox STCPrcDirA;
        private TAxButton TSQty04;
        private Label labSTCondA;
        private TAxButton TSQty05;
        private NumericUpDown STCTimeA;
        private TAxButton TSQty06;
        private TAxButton STCVolDirA;
        private NumericUpDown STCVolA;
        private TAxComboBox STCondA;
        private CheckBox checkSTCondA;
        private Label labSTCTimeA;
        private CheckBox SDelSOrd;
        private CheckBox SDelBOrd;
        private Panel panelBTCondB;
        private Panel panelSTCondB;
        private TAxComboBox BTCVolPDirB;
        private CheckBox checkBTCVolB;
        private Label labBTCVolB;
        private TAxButton BTCVolDirB;
        private NumericUpDown BTCVolB;
        private TAxButton BTCSpeAVolDirB;
        private NumericUpDown BTCSpeAVolB;
        private TAxButton BTCSpeBVolDirB;
        private NumericUpDown BTCSpeBVolB;
        private TAxButton BTCTotVolDirB;
        private NumericUpDown BTCTotVolB;
        private TAxComboBox BTCSpeSVolPDirB;
        private CheckBox checkBTCSpeAVolB;
        private Label labBTCSpeAVolB;
        private TAxComboBox BTCSpeBVolPDirB;
        private CheckBox checkBTCSpeBVolB;
        private Label labBTCSpeBVolB;
        private TAxComboBox BTCTotVolPDirB;
        private CheckBox checkBTCTotVolB;
        private Label labBTCTotVolB;
        private TAxButton STCSpeAVolDirB;
        private NumericUpDown STCSpeAVolB;
        private TAxButton STCSpeBVolDirB;
        private NumericUpDown STCSpeBVolB;
        private TAxButton STCTotVolDirB;
        private NumericUpDown STCTotVolB;
        private TAxButton STCVolDirB;
        private NumericUpDown STCVolB;
        private TAxComboBox STCSpeSVolPDirB;
        private CheckBox checkSTCSpeAVolB;
        private Label labSTCSpeAVolB;
        private TAxComboBox STCSpeBVolPDirB;
        private CheckBox checkSTCSpeBVolB;
        private Label labSTCSpeBVolB;
        private TAxComboBox STCTotVolPDirB;
        private CheckBox checkSTCTotVolB;
        private Label labSTCTotVolB;
        private TAxComboBox STCVolPDirB;
        private CheckBox checkSTCVolB;
        private Label labSTCVolB;
        private CheckBox Notice;
        private GroupBox panelMisc;
        private TAxComboBox STCSPVolPDirB;
        private Label labSTCSPVolB;
        private TAxButton STCSPVolDirB;
        private NumericUpDown STCSPVolB;
        private NumericUpDown STCSPVolTimeB;
        private Label labSTCSPVolTimeB;
        private CheckBox checkSTCSPVolB;
        private TAxComboBox BTCSPVolPDirB;
        private Label labBTCSPVolB;
        private TAxButton BTCSPVolDirB;
        private NumericUpDown BTCSPVolB;
        private NumericUpDown BTCSPVolTimeB;
        private Label labBTCSPVolTimeB;
        private CheckBox checkBTCSPVolB;
        private CheckBox BDelSPOrd;
        private CheckBox SDelSPOrd;
        private TAxComboBox STCPrcA;
        private TAxComboBox BTCPrcA;
        private TAxComboBox STCSpeSVolPrB;
        private TAxComboBox STCSpeBVolPrB;
        private TAxComboBox STCTotVolPrB;
        private TAxComboBox STCSPVolPrB;
        private TAxComboBox STCVolPrB;
        private TAxComboBox BTCSpeSVolPrB;
        private TAxComboBox BTCSpeBVolPrB;
        private TAxComboBox BTCTotVolPrB;
        private TAxComboBox BTCSPVolPrB;
        private TAxComboBox BTCVolPrB;
        private TAxButton btnInfo;
        private TAxButton btnSelSymb;
        private TAxComboBox comboSymb;
        private Label labelSymb;
        private TAxTable tbQuot;
        private Label lbPrice;
        private TAxPrice axPrc;
        private GroupBox panelSymb;
        private Label labSymbName;
        private CheckBox FixStop;

        /// <summary>
        /// Builds the designer controls, then removes nine top-level controls from the form.
        /// RestoreChildComponent adds them back in the same order.
        /// </summary>
        public MITSet()
        {
            InitializeComponent();

            Controls.Remove(Notice);
            Controls.Remove(FixStop);
            Controls.Remove(btnInfo);
            Controls.Remove(panelMisc);
            Controls.Remove(panelSymb);
            Controls.Remove(btnSell);
            Controls.Remove(btnBuy);
            Controls.Remove(panelSell);
            Controls.Remove(panelBuy);

            //有TextBox 就自行擴充翻修 OK
            BAVol.TextChanged += NumericUpDown_TextChanged;
            // BAVol above and these sixteen numeric boxes all share NumericUpDown_TextChanged. A
            // new numeric box only gets the same handling if it is added to this list.
            BTCVolA.TextChanged += NumericUpDown_TextChanged;
            BTCTimeA.TextChanged += NumericUpDown_TextChanged;
            STCVolA.TextChanged += NumericUpDown_TextChanged;
            STCTimeA.TextChanged += NumericUpDown_TextChanged;
            BTCVolB.TextChanged += NumericUpDown_TextChanged;
            BTCSPVolTimeB.TextChanged += NumericUpDown_TextChanged;
            BTCSPVolB.TextChanged += NumericUpDown_TextChanged;
            BTCTotVolB.TextChanged += NumericUpDown_TextChanged;
            BTCSpeBVolB.TextChanged += NumericUpDown_TextChanged;
            BTCSpeAVolB.TextChanged += NumericUpDown_TextChanged;
            STCVolB.TextChanged += NumericUpDown_TextChanged;
            STCSPVolTimeB.TextChanged += NumericUpDown_TextChanged;
            STCSPVolB.TextChanged += NumericUpDown_TextChanged;
            STCTotVolB.TextChanged += NumericUpDown_TextChanged;
            STCSpeBVolB.TextChanged += NumericUpDown_TextChanged;
            STCSpeAVolB.TextChanged += NumericUpDown_TextChanged;
        }

        /// <summary>
        /// Reads the stored "InterfaceStyle", defaulting to "Combine", and also returns "Combine"
        /// when TFlash is null. Only the exact string "Separate" selects the paged layout; any
        /// other value gets the stacked one.
        /// </summary>
        private string OperationInterface
        {
            get { return TFlash != null ? TFlash.GetSettingValue(TFSetCategory.User, "InterfaceStyle", "Combine", TFSetCategory.Normal) : "Combine"; }
        }

        /// <summary>
        /// Stored page for the paged layout, "B" by default and when TFlash is null.
        /// ChangeSeparatePage treats any value other than "S" as the buy page.
        /// </summary>
        private string CurrSeparatePage
        {
            get { return TFlash != null ? TFlash.GetSettingValue(TFSetCategory.User, "CurrPage", "B", TFSetCategory.Normal) : "B"; }
            set
            {
                // Skips the write when the stored page already equals the new value, so repeated
                // switches to the same page do not touch the store.
                if (TFlash != null && value.Equals(TFlash.GetSettingValue(TFSetCategory.User, "CurrPage", "B", TFSetCategory.Normal))) return;
                // With TFlash null the null-conditional call makes the write a no-op.
                TFlash?.SetSettingValue(TFSetCategory.User, "CurrPage", value, TFSetCategory.Normal);
            }
        }

        /// <summary>
        /// Re-attaches the controls removed in the constructor, then readies the symbol panel,
        /// quote table and price control. The table is rebuilt only when it has no rows or no
        /// columns, so a table that already has content keeps it.
        /// </summary>
        private void RestoreChildComponent()
        {
            Controls.Add(Notice);
            Controls.Add(FixStop);
            Controls.Add(btnInfo);
            Controls.Add(panelMisc);
            Controls.Add(panelSymb);
            Controls.Add(btnSell);
            Controls.Add(btnBuy);
            Controls.Add(panelSell);
            Controls.Add(panelBuy);

            // When no main screen is found, the symbol panel's children are not registered, but
            // the table and price setup below still run.
            var main = GetMainScreen();
            if (main != null)
            {
                //註冊有綁定 BsIndex 的元件
                for (int i = 0; i < panelSymb.Controls.Count; i++)
                    ManualRegisterComponent(panelSymb.Controls[i], main); //注意:不是原來的 RegisterComponent 在 Instance 化時就執行
            }

            TxCollection();

            // The palette is applied before the empty-table check, so a table rebuilt on the next
            // line is rebuilt after its palette was updated.
            tbQuot.ManualUpdatePalette(PaletteMap);

            //為了相容舊版的 CharMaster
            if (tbQuot.ColumnCount > 0 && tbQuot.RowCount > 0) { /* ex. 舊版 */ }
            else tbQuot.Rebuild();

            //可以啟動的元件
            axPrc.onInitialize();
        }

        /// <summary>
        /// Chooses the layout from OperationInterface, which is read again from the store on every
        /// call.
        /// </summary>
        private void Alignment()
        {
            //取得當前設定 OrderInterface
            if (OperationInterface.Equals("Separate"))
                AlignmentSeparate();
            else
                AlignmentCombine();
        }

        /// <summary>
        /// Paged layout: the buy and sell buttons sit side by side under the symbol panel, and both
        /// condition panels take the same rectangle below them. ChangeSeparatePage then shows only
        /// one of the two.
        /// </summary>
        private void AlignmentSeparate()
        {
            // A 2-pixel gap below the symbol panel.
            int top = panelSymb.Bottom + 2;

            // With BoundsSpecified.Location the zero width and height are ignored, so the buttons
            // keep their designed size.
            btnBuy.SetBounds(0, top, 0, 0, BoundsSpecified.Location);
            btnSell.SetBounds(btnBuy.Right + 2, top, 0, 0, BoundsSpecified.Location);

            top = btnBuy.Bottom + 2;

            // Example: Height 400 and btnBuy.Bottom 60 give top 62 and height 338. A height of
            // zero or less returns before either panel is moved.
            int height = Height - top;
            if (height <= 0)
                return;

            // X, Y and Height only, so each panel keeps its designed width.
            panelBuy.SetBounds(0, top, 0, height, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Height);

            // Puts the B condition panel at the same Y as the A panel.
            panelBTCondB.SetBounds(0, panelBTCondA.Top, 0, 0, BoundsSpecified.Y);
            // Right-aligns the heading 10 pixels from the form's right edge and 10 pixels above
            // the B panel.
            labBTCond.SetBounds(Width - 10 - labBTCond.Width, panelBTCondB.Top - 10, 0, 0, BoundsSpecified.Location);

            panelSell.SetBounds(0, top, 0, height, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Height);

            panelSTCondB.SetBounds(0, panelSTCondA.Top, 0, 0, BoundsSpecified.Y);
            labSTCond.SetBounds(Width - 10 - labSTCond.Width, panelSTCondB.Top - 10, 0, 0, BoundsSpecified.Location);
        }

        /// <summary>
        /// Stacked layout: the space under the symbol panel is split into a buy half and a sell
        /// half, each with its button in the top-right corner.
        /// </summary>
        private void AlignmentCombine()
        {
            int top = panelSymb.Bottom + 2;

            // Integer halving after a 1-pixel gap. Example: Height 401 and panelSymb.Bottom 98
            // give top 100 and height 150, so buy spans 100 to 250 and sell starts at 251 with
            // height 150. Any odd pixel left over goes to the sell panel.
            int height = (Height - top - 1) / 2;
            if (height <= 0)
                return;

            panelBuy.SetBounds(0, top, Width, height, BoundsSpecified.All);

            // 4 pixels in from the right edge and 3 pixels below the top of the buy area.
            btnBuy.SetBounds(Width - btnBuy.Width - 4, top + 3, 0, 0, BoundsSpecified.Location);

            // In this layout the heading is placed above the A panel, not above the B panel as in
            // the paged layout.
            labBTCond.SetBounds(Width - 10 - labBTCond.Width, panelBTCondA.Top - 10, 0, 0, BoundsSpecified.Location);

            top = panelBuy.Bottom + 1;

            height = Height - top;
            panelSell.SetBounds(0, top, Width, height, BoundsSpecified.All);

            btnSell.SetBounds(Width - btnSell.Width - 4, top + 3, 0, 0, BoundsSpecified.Location);

            labSTCond.SetBounds(Width - 10 - labSTCond.Width, panelSTCondA.Top - 10, 0, 0, BoundsSpecified.Location);
        }

        /// <summary>
        /// Does nothing in the stacked layout. An empty argument shows the stored page, and a
        /// non-empty one is stored first and then shown.
        /// </summary>
        private void ChangeSeparatePage(string bs = "")
        {
            if (OperationInterface.Equals("Separate"))
            {
                if (string.IsNullOrEmpty(bs))
                    bs = CurrSeparatePage;
                else
                    CurrSeparatePage = bs;

                // Only "S" selects the sell page. "B" or any other string shows the buy page.
                var sell = bs.Equals("S");

                btnBuy.SelectedEx = !sell;
                btnSell.SelectedEx = sell;

                panelBuy.Visible = !sell;
                panelSell.Visible = sell;
            }
        }

        #region Reset Content

        /// <summary>
        /// Both resets run with IsReady false, so any handler fired by the value assignments can
        /// tell that loading is in progress. An exception from either reset leaves IsReady false.
        /// </summary>
        private void ResetContent()
        {
            IsReady = false; //Visible 影響 CheckCondition 判斷

            ResetCommonContent();
            ResetTouchContent();

            IsReady = true;
        }

        /// <summary>
        /// Each value is looked up under its control's own Name, so renaming a control in the
        /// designer changes which stored setting it reads. Checkboxes default to unchecked and
        /// BAVol to 1.
        /// </summary>
        private void ResetCommonContent()
        {
            Notice.Checked = TFlash.GetSettingValue(TFSetCategory.User, Notice.Name, false, TFSetCategory.Normal);
            FixStop.Checked = TFlash.GetSettingValue(TFSetCategory.User, FixStop.Name, false, TFSetCategory.Normal);
            HLmtLock.Checked = TFlash.GetSettingValue(TFSetCategory.User, HLmtLock.Name, false, TFSetCategory.Normal);
            HLmtMkt.Checked = TFlash.GetSettingValue(TFSetCategory.User, HLmtMkt.Name, false, TFSetCategory.Normal);
            LLmtMkt.Checked = TFlash.GetSettingValue(TFSetCategory.User, LLmtMkt.Name, false, TFSetCategory.Normal);
            //CheckCondition 自行執行
            BAVol.Value = TFlash.GetSettingValue(TFSetCategory.User, BAVol.Name, 1, TFSetCategory.Normal);
            BDelBOrd.Checked = TFlash.GetSettingValue(TFSetCategory.User, BDelBOrd.Name, false, TFSetCategory.Normal);
            BDelSOrd.Checked = TFlash.GetSettingValue(TFSetCategory.User, BDelSOrd.Name, false, TFSetCategory.Normal);
            SDelBOrd.Checked = TFlash.GetSettingValue(TFSetCategory.User, SDelBOrd.Name, false, TFSetCategory.Normal);
            SDelSOrd.Checked = TFlash.GetSettingValue(TFSetCategory.User, SDelSOrd.Name, false, TFSetCategory.Normal);
            BDelSPOrd.Checked = TFlash.GetSettingValue(TFSetCategory.User, BDelSPOrd.Name, false, TFSetCategory.Normal);
            SDelSPOrd.Checked = TFlash.GetSettingValue(TFSetCategory.User, SDelSPOrd.Name, false, TFSetCategory.Normal);
        }

        /// <summary>
        /// A stored code of "0" means no condition: the checkbox is cleared and the combo goes to
        /// its first item. Any other code checks the box and selects the combo item that Find
        /// matches. The same code, "0" included, is then passed to the A and B helpers.
        /// </summary>
        private void ResetTouchContent()
        {
            var cond = TFlash.GetSettingValue(TFSetCategory.User, "BCond", "0", TFSetCategory.Project);
            if (cond.Equals("0"))
            {
                checkBTCondA.Checked = false;
                BTCondA.SelectedIndex = 0;
            }
            else
            {
                checkBTCondA.Checked = true;
                BTCondA.SelectedIndex = BTCondA.Find(cond);
            }
            ChangeBuyCondition_A(cond);
            ResetBuyCondition_B(cond);

            // The sell side repeats the buy steps, using the "SCond" setting and the sell
            // controls.
            cond = TFlash.GetSettingValue(TFSetCategory.User, "SCond", "0", TFSetCategory.Project);
            if (cond.Equals("0"))
            {
                checkSTCondA.Checked = false;
                STCondA.SelectedIndex = 0;
            }
            else
            {
                checkSTCondA.Checked = true;
                STCondA.SelectedIndex = STCondA.Find(cond);
            }
            ChangeSellCondition_A(cond);
            ResetSellCondition_B(cond);
        }

        /// <summary>
        /// Rewrites a stored sell code of "1009" to "1026" and "1010" to "1027", then pads the five
        /// sell condition strings. The combo indexes 3 and 4 are hard-coded, so they must stay in
        /// step with STCondA's item order.
        /// </summary>
        private void ResetSellOldData()
        {
            var cond = TFlash.GetSettingValue(TFSetCategory.User, "SCond", "0", TFSetCategory.Project);
            if (cond == "1009")
            {
                cond = "1026";
                TFlash.SetSettingValue(TFSetCategory.TF_SMARTMITSET, "SCond", cond, TFSetCategory.TF_SMARTCOND);
                STCondA.SelectedIndex = 3;
            }
            else if (cond == "1010")
            {
                cond = "1027";
                TFlash.SetSettingValue(TFSetCategory.TF_SMARTMITSET, "SCond", cond, TFSetCategory.TF_SMARTCOND);
                STCondA.SelectedIndex = 4;
            }
            // Padding runs for all five codes whether or not a code was rewritten above.
            ResetXmlData("S", "1005");
            ResetXmlData("S", "1006");
            ResetXmlData("S", "1026");
            ResetXmlData("S", "1027");
            ResetXmlData("S", "1011");
        }


        /// <summary>
        /// Buy-side twin of ResetSellOldData, using "BCond", BTCondA and the "B" keys.
        /// </summary>
        private void ResetBuyOldData()
        {
            var cond = TFlash.GetSettingValue(TFSetCategory.User, "BCond", "0", TFSetCategory.Project);
            if (cond == "1009")
            {
                cond = "1026";
                TFlash.SetSettingValue(TFSetCategory.TF_SMARTMITSET, "BCond", cond, TFSetCategory.TF_SMARTCOND);
                BTCondA.SelectedIndex = 3;
            }
            else if (cond == "1010")
            {
                cond = "1027";
                TFlash.SetSettingValue(TFSetCategory.TF_SMARTMITSET, "BCond", cond, TFSetCategory.TF_SMARTCOND);
                BTCondA.SelectedIndex = 4;
            }
            ResetXmlData("B", "1005");
            ResetXmlData("B", "1006");
            ResetXmlData("B", "1026");
            ResetXmlData("B", "1027");
            ResetXmlData("B", "1011");
        }

        /// <summary>
        /// The key joins side and code, for example "S" and "1005" give "SC_1005". The stored or
        /// default string is split on commas, padded when it has too few fields, and then always
        /// written back, even when unchanged.
        /// </summary>
        private void ResetXmlData(string bs, string cond)
        {
            var key = string.Format("{0}C_{1}", bs, cond);
            var value = TFlash.GetSettingValue(TFSetCategory.TF_SMARTMITSET, key, ConditionDefaultValue(cond, bs), TFSetCategory.TF_SMARTCOND);

            var data = value.Split(',');
            if (data == null) return;
            if (cond.Equals("1005") || cond.Equals("1006") || cond.Equals("1026") || cond.Equals("1027"))
            {
                // Example: "x,10,1" has 3 fields and becomes "x,10,1,0.5,1001". The result has 5
                // fields, so a second run leaves it alone.
                if (data.Count() <= 3)
                    value = value + string.Format(",{0},{1}", "0.5", 1001); // 多一個參數
            }
            if (cond.Equals("1011"))
            {
                // A 4-field string gains one field and reaches 5, so this append also happens only
                // once.
                if (data.Count() <= 4)
                    value = value + string.Format(",{0}", 1001); // 多一個參數
            }
            TFlash.SetSettingValue(TFSetCategory.TF_SMARTMITSET, key, value, TFSetCategory.TF_SMARTCOND);
        }

        /// <summary>
        /// A known code checks only its own box and leaves the other four as they were; any other
        /// code clears all five. Each box's Tag is then used as a code to load the string stored
        /// under "BC_" plus that tag, and the parsed fields are copied into the matching controls.
        /// </summary>
        private void ResetBuyCondition_B(string cond)
        {
            if (cond.Equals("1005"))
                checkBTCVolB.Checked = true;
            else if (cond.Equals("1011"))
                checkBTCSPVolB.Checked = true;
            else if (cond.Equals("1006"))
                checkBTCTotVolB.Checked = true;
            else if (cond.Equals("1026"))
                checkBTCSpeBVolB.Checked = true;
            else if (cond.Equals("1027"))
                checkBTCSpeAVolB.Checked = true;
            else
                checkBTCVolB.Checked = checkBTCSPVolB.Checked = checkBTCTotVolB.Checked = checkBTCSpeBVolB.Checked = checkBTCSpeAVolB.Checked = false;

            // From here cond holds each checkbox's Tag in turn; the code passed in is not used
            // again.
            cond = checkBTCVolB.Tag as string;
            var value = TFlash.GetSettingValue(TFSetCategory.User, string.Format("BC_{0}", cond), ConditionDefaultValue(cond, "B"),
                TFSetCategory.Project);
            // These outputs are overwritten by each ParseConditionValue call below.
            string direction;
            decimal quantity;
            string quantityP;
            decimal delay;
            string priceP;
            ParseConditionValue(value, out direction, out quantity, out quantityP, out delay, out priceP);
            BTCVolDirB.Text = DirectionToText(direction);
            // Assigning NumericUpDown.Value outside its Minimum and Maximum throws
            // ArgumentOutOfRangeException, so a stored quantity must fit the box's range.
            BTCVolB.Value = quantity;
            BTCVolPDirB.SelectedIndex = BTCVolPDirB.Find(quantityP);
            BTCVolPrB.SelectedIndex = BTCVolPrB.Find(priceP);

            cond = checkBTCSPVolB.Tag as string;
            value = TFlash.GetSettingValue(TFSetCategory.User, string.Format("BC_{0}", cond), ConditionDefaultValue(cond, "B"), TFSetCategory.Project);
            ParseConditionValue(value, out direction, out quantity, out quantityP, out delay, out priceP);
            BTCSPVolDirB.Text = DirectionToText(direction);
            BTCSPVolB.Value = quantity;
            BTCSPVolPDirB.SelectedIndex = BTCSPVolPDirB.Find(quantityP);
            // The delay field is used only by this group. The other four groups parse it and
            // ignore it.
            BTCSPVolTimeB.Value = delay;
            BTCSPVolPrB.SelectedIndex = BTCSPVolPrB.Find(priceP);

            cond = checkBTCTotVolB.Tag as string;
            value = TFlash.GetSettingValue(TFSetCategory.User, string.Format("BC_{0}", cond), ConditionDefaultValue(cond, "B"), TFSetCategory.Project);
            ParseConditionValue(value, out direction, out quantity, out quantityP, out delay, out priceP);
            BTCTotVolDirB.Text = DirectionToText(direction);
            BTCTotVolB.Value = quantity;
            BTCTotVolPDirB.SelectedIndex = BTCTotVolPDirB.Find(quantityP);
            BTCTotVolPrB.SelectedIndex = BTCTotVolPrB.Find(priceP);

            cond = checkBTCSpeBVolB.Tag as string;
            value = TFlash.GetSettingValue(TFSetCategory.User, string.Format("BC_{0}", cond), ConditionDefaultValue(cond, "B"), TFSetCategory.Project);
            ParseConditionValue(value, out direction, out quantity, out quantityP, out delay, out priceP);
            BTCSpeBVolDirB.Text = DirectionToText(direction);
            BTCSpeBVolB.Value = quantity;
            BTCSpeBVolPDirB.SelectedIndex = BTCSpeBVolPDirB.Find(quantityP);
            BTCSpeBVolPrB.SelectedIndex = BTCSpeBVolPrB.Find(priceP);

            // The fifth group fills the BTCSpeAVol controls together with the BTCSpeSVol combos,
            // under whatever code checkBTCSpeAVolB's Tag holds.
            cond = checkBTCSpeAVolB.Tag as string;
            value = TFlash.GetSettingValue(TFSetCategory.User, string.Format("BC_{0}", cond), ConditionDefaultValue(cond, "B"), TFSetCategory.Project);
            ParseConditionValue(value, out direction, out quantity, out quantityP, out delay, out priceP);
            BTCSpeAVolDirB.Text = DirectionToText(direction);
            BTCSpeAVolB.Value = quantity;
            BTCSpeSVolPDirB.SelectedIndex = BTCSpeSVolPDirB.Find(quantityP);
            BTCSpeSVolPrB.SelectedIndex = BTCSpeSVolPrB.Find(priceP);
        }
        #endregion
    }
}
