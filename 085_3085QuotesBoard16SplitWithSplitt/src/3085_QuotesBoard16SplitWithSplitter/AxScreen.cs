/*
 * Lays out sixteen quote panels as eight two-panel split containers in a two-column, four-row
 * grid, with every panel given the same DLL and its own Square_N node name. Since the containers
 * skip their initial DLL load, onFire starts a timer that loads one panel per tick in sequence
 * number order. Panels are addressed by a sequence number 0 to 15: sequence / 2 picks the
 * container in listSplit and sequence % 2 + 1 picks its panel. Notices from the host switch
 * between 4, 9 and 16 panels, step the focus forward or back, or record which panel gained focus.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace TS308500
{
    public partial class AxScreen : TAxScreen
    {
        /// <summary>
        /// Starts at 16 to match the designer layout, where every container is visible and no
        /// Panel2 is collapsed.
        /// </summary>
        private int SquareCount { get; set; } = 16;
        /// <summary>
        /// Sequence number of the focused panel, kept in the range 0 to 15.
        /// </summary>
        public int SplitSeq;
        public readonly string SqPassport = "SqDiv";
        public List<TAxSplitContainer> listSplit = new List<TAxSplitContainer>();

        public AxScreen()
        {
            // InitializeComponent must run first, because the fields added to listSplit below are
            // null until it creates them.
            InitializeComponent();

            // The order of this list defines the sequence mapping. For example, sequence 5 gives
            // container 5 / 2 = 2 (tAxSplit3) and panel 5 % 2 + 1 = 2, which is Square_6.
            listSplit.Clear();
            listSplit.Add(tAxSplit1);
            listSplit.Add(tAxSplit2);
            listSplit.Add(tAxSplit3);
            listSplit.Add(tAxSplit4);
            listSplit.Add(tAxSplit5);
            listSplit.Add(tAxSplit6);
            listSplit.Add(tAxSplit7);
            listSplit.Add(tAxSplit8);
        }

        public override void onFire()
        {
            base.onFire();
            // The Tag holds the number of the next load step. Tick 1 loads tAxSplit1 panel 1, and
            // tick 16 loads tAxSplit8 panel 2.
            LoadDlltimer.Enabled = true;
            LoadDlltimer.Tag = 1;
        }
        //收到上層發出的事件
        public override object onMiscNotice(string id, object message)
        {
            if (id.Equals("ChangeSquareCount"))
            {
                int SqCount;
                // If the message can't be converted, the current count is kept, so ChangeSplit
                // only resets the focus.
                try { SqCount = Convert.ToInt32(message); }
                catch { SqCount = SquareCount; }
                ChangeSplit(SqCount);
            }
            else if (id.Equals("SquareNext"))
            {
                SetCurPanelFocus(true);
            }
            else if (id.Equals("SquareLast"))
            {
                SetCurPanelFocus(false);
            }
            else if (id.Equals("FOCUS.FRAME.PANEL.CHANGED"))
            {
                SetCurSplitSeq(message as Control);
            }
            return null;
        }
        /// <summary>
        /// 切換選取視窗
        /// </summary>
        /// <param name="Next">true向前，false往後</param>
        private void SetCurPanelFocus(bool Next)
        {
            // Steps the sequence with wraparound until it reaches a panel that is showing: its
            // container must be visible, and if it is panel 2 it must not be collapsed.
            // ChangeSplit never hides tAxSplit1, so sequence 0 always qualifies and the loop ends.
            // For example, in the 9-panel layout, stepping forward from sequence 2 (tAxSplit2
            // panel 1) skips 3 because tAxSplit2's Panel2 is collapsed, and stops at 4.
            int num;
            int index;
            do
            {
                if (Next)
                {
                    SplitSeq++;
                    if (SplitSeq > 15) SplitSeq = 0;
                }
                else
                {
                    SplitSeq--;
                    if (SplitSeq < 0) SplitSeq = 15;
                }
                num = SplitSeq / 2;
                index = SplitSeq % 2 + 1;
            } while (!(listSplit[num].Visible && (index == 1 || (index == 2 && !listSplit[num].Panel2Collapsed))));

            listSplit[num].SetFocusPanel(index);
        }
        /// <summary>
        /// 依顯示中的視窗取號碼(前為單數後為雙數)
        /// </summary>
        private void SetCurSplitSeq(Control panel)
        {
            if (panel == null) return;
            // Adds one for each panel passed before the match. tAxSplit2.Panel2 gives 3. A control
            // that is not in any container gives 16, which is ignored.
            int seq = 0;
            foreach (var one in listSplit)
            {
                if (one.Panel1 == panel) break;
                seq++;
                if (one.Panel2 == panel) break;
                seq++;
            }
            if (seq < 16)
                SplitSeq = seq;
        }
        private void ChangeSplit(int SqCount)
        {
            SquareCount = SqCount;
            // Four panels leave only tAxSplit1 and tAxSplit3 visible, the left column's top two
            // rows. Collapsed Panel2 states are not reset here, since those containers are hidden
            // anyway.
            if (SquareCount.Equals(4))
            {
                this.tAxSplit2.Visible = false;
                this.tAxSplit4.Visible = false;
                this.tAxSplit5.Visible = false;
                this.tAxSplit6.Visible = false;
                this.tAxSplit7.Visible = false;
                this.tAxSplit8.Visible = false;
                this.SetSize(602, 438);
            }
            else if (SquareCount.Equals(9))
            {
                // Nine panels use three rows. tAxSplit1, 3 and 5 show both panels, and tAxSplit2,
                // 4 and 6 show only panel 1, narrowed to 300 wide, giving 6 + 3 = 9.
                this.tAxSplit2.Visible = true;
                this.tAxSplit4.Visible = true;
                this.tAxSplit5.Visible = true;
                this.tAxSplit6.Visible = true;
                this.tAxSplit7.Visible = false;
                this.tAxSplit8.Visible = false;
                this.tAxSplit2.Panel2Collapsed = true;
                this.tAxSplit4.Panel2Collapsed = true;
                this.tAxSplit6.Panel2Collapsed = true;
                tAxSplit2.SetBounds(603, 0, 300, 218);
                tAxSplit4.SetBounds(603, 219, 300, 218);
                tAxSplit6.SetBounds(603, 438, 300, 218);
                this.SetSize(904, 658);
            }
            else if (SquareCount.Equals(16))
            {
                // Sixteen panels restore the designer layout, including the 601 width and the
                // expanded Panel2 of tAxSplit2, 4 and 6.
                this.tAxSplit2.Visible = true;
                this.tAxSplit4.Visible = true;
                this.tAxSplit5.Visible = true;
                this.tAxSplit6.Visible = true;
                this.tAxSplit7.Visible = true;
                this.tAxSplit8.Visible = true;
                this.tAxSplit2.Panel2Collapsed = false;
                this.tAxSplit4.Panel2Collapsed = false;
                this.tAxSplit6.Panel2Collapsed = false;
                tAxSplit2.SetBounds(603, 0, 601, 218);
                tAxSplit4.SetBounds(603, 219, 601, 218);
                tAxSplit6.SetBounds(603, 438, 601, 218);
                this.SetSize(1206, 878);
            }
            // Any other count leaves visibility unchanged, but the focus still returns to sequence
            // 0.
            listSplit[0].SetFocusPanel(1);
            SplitSeq = 0;
        }

        /// <summary>
        /// 啟動時ReLoad DLL
        /// </summary>
        private void LoadDlltimer_Tick(object sender, EventArgs e)
        {
            // Each branch loads a single panel and returns, so the sixteen loads run on separate
            // timer ticks instead of all at once. The boxed int Tag is compared by value through
            // Equals.
            if (LoadDlltimer.Tag.Equals(1))
            {
                tAxSplit1.PanelLoadDLL(1);
                LoadDlltimer.Tag = 2;
                return;
            }
            else if (LoadDlltimer.Tag.Equals(2))
            {
                tAxSplit1.PanelLoadDLL(2);
                LoadDlltimer.Tag = 3;
                return;
            }
            else if (LoadDlltimer.Tag.Equals(3))
            {
                tAxSplit2.PanelLoadDLL(1);
                LoadDlltimer.Tag = 4;
                return;
            }
            else if (LoadDlltimer.Tag.Equals(4))
            {
                tAxSplit2.PanelLoadDLL(2);
                LoadDlltimer.Tag = 5;
                return;
            }
            else if (LoadDlltimer.Tag.Equals(5))
            {
                tAxSplit3.PanelLoadDLL(1);
                LoadDlltimer.Tag = 6;
                return;
            }
            else if (LoadDlltimer.Tag.Equals(6))
            {
                tAxSplit3.PanelLoadDLL(2);
                LoadDlltimer.Tag = 7;
                return;
            }
            else if (LoadDlltimer.Tag.Equals(7))
            {
                tAxSplit4.PanelLoadDLL(1);
                LoadDlltimer.Tag = 8;
                return;
            }
            else if (LoadDlltimer.Tag.Equals(8))
            {
                tAxSplit4.PanelLoadDLL(2);
                LoadDlltimer.Tag = 9;
                return;
            }
            else if (LoadDlltimer.Tag.Equals(9))
            {
                tAxSplit5.PanelLoadDLL(1);
                LoadDlltimer.Tag = 10;
                return;
            }
            else if (LoadDlltimer.Tag.Equals(10))
            {
                tAxSplit5.PanelLoadDLL(2);
                LoadDlltimer.Tag = 11;
                return;
            }
            else if (LoadDlltimer.Tag.Equals(11))
            {
                tAxSplit6.PanelLoadDLL(1);
                LoadDlltimer.Tag = 12;
                return;
            }
            else if (LoadDlltimer.Tag.Equals(12))
            {
                tAxSplit6.PanelLoadDLL(2);
                LoadDlltimer.Tag = 13;
                return;
            }
            else if (LoadDlltimer.Tag.Equals(13))
            {
                tAxSplit7.PanelLoadDLL(1);
                LoadDlltimer.Tag = 14;
                return;
            }
            else if (LoadDlltimer.Tag.Equals(14))
            {
                tAxSplit7.PanelLoadDLL(2);
                LoadDlltimer.Tag = 15;
                return;
            }
            else if (LoadDlltimer.Tag.Equals(15))
            {
                tAxSplit8.PanelLoadDLL(1);
                LoadDlltimer.Tag = 16;
                return;
            }
            else if (LoadDlltimer.Tag.Equals(16))
            {
                tAxSplit8.PanelLoadDLL(2);
                LoadDlltimer.Tag = 17;
                return;
            }
            else
            {
                // Reached at step 17, after every panel is loaded. The timer stops, and the focus
                // is set to the first panel with the sequence kept in step.
                LoadDlltimer.Enabled = false;
                listSplit[0].SetFocusPanel(1);
                SplitSeq = 0;
            }
        }
    }
}
