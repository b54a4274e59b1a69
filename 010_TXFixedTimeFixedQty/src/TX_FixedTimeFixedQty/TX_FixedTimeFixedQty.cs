/*
 * Splits a total order quantity into a schedule of timed orders and shows it in a grid. Three
 * modes are offered: an even split over a start–end window at a fixed interval, a fixed lot per
 * interval, or random gaps and random lots within a short window. AlertAndCal reads the total from
 * the order box, checks the inputs and has the chosen mode's calculator fill the shared calList,
 * which ShowGrid then displays. InfoCollection turns calList into the delimited order string and
 * broadcasts the quantities and mode. Host messages reach all of this through onMiscNotice, and
 * RTRQflag records whether a random trial has run since the last mode change.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using RalvoTia;
using TorneNex;

namespace TX_FixedTimeFixedQty
{
    public class TX_FixedTimeFixedQty : TAxForm
    {
        #region class
        /// <summary>
        /// One scheduled order: id is its 1-based position, time is the full send DateTime, and
        /// orderQty is the lots sent at that time.
        /// </summary>
        private class calInfo
        {
            public int id;
            public DateTime time;
            public int orderQty;
        }
        #endregion

        #region variable
        /// <summary>
        /// Total lots, re-read from the order box broadcast at the start of every trial; each
        /// calculator splits this value.
        /// </summary>
        private int qty;
        /// <summary>
        /// Set by FixedQtyCal when a slot would pass defaultEndTime. AlertAndCal resets it before
        /// calculating and checks it afterwards.
        /// </summary>
        private bool qtyErr;
        /// <summary>
        /// Today's 08:30:00 and 13:29:59, set in onInitialize. They bound the start time, cap the
        /// end in fixed-quantity and random modes, and clamp random send times.
        /// </summary>
        private DateTime defaultStartTime;
        private DateTime defaultEndTime;
        /// <summary>
        /// Wall-clock time captured when a trial starts, so the start time cannot be earlier than
        /// the time of the trial.
        /// </summary>
        private DateTime defaultNow;
        /// <summary>
        /// Times stored as HHmmss decimals, e.g. 09:05:30 becomes 90530, so plain numeric
        /// comparison orders times within one day.
        /// </summary>
        private decimal stime;
        private decimal etime;
        /// <summary>
        /// The current schedule. Every calculator clears it first, and ShowGrid and InfoCollection
        /// read it.
        /// </summary>
        private List<calInfo> calList = new List<calInfo>();
        public TAxXmlDoc pfDoc;

        /// <summary>
        /// True only after RTRQCal has run, and cleared by every mode change. Random mode submits
        /// only when it is set, so the schedule sent is the one already shown. Input edits clear
        /// calList but leave this flag, so InfoCollection then finds an empty list and shows its
        /// prompt.
        /// </summary>
        private bool RTRQflag;
        #endregion


        #region Ax元件
        private System.ComponentModel.IContainer components = null;
        private DateTimePicker dtStartTime;
        private NumericUpDown intervalSec;
        private TAxLabel labelType;
        private TAxLabel labelStart;
        private TAxLabel labelInterval;
        private TAxLabel labelSec;
        private TAxRadioButton btnFixedTime;
        private TAxRadioButton btnFixedQty;
        private TAxPanel TypeSetting;
        private TAxPanel StartTime;
        private TAxPanel OrderInterval;
        private TAxPanel EndTime;
        private DateTimePicker dtEndTime;
        private TAxLabel labelEnd;
        private TAxPanel OrderQuantity;
        private TAxLabel labelEachOrder;
        private NumericUpDown eachOrderQty;
        private TAxLabel labelQty;
        private TAxButton btnCal;
        private TAxGrid gridInfo;
        private TAxGridTextBoxColumn DeliverCount;
        private TAxGridTextBoxColumn DeliverTime;
        private TAxGridTextBoxColumn DeliverQty;
        private TAxRadioButton btnRTRQ;
        private TAxPanel RandomTimeRandomQty;
        private TAxLabel labelRTRQ;
        private TAxPanel RTRQNotes;
        private TAxLabel labelNotes;
        private NumericUpDown rtrqOrderCount;
        private NumericUpDown rtrqSS;
        private NumericUpDown rtrqMM;
        #endregion

        /// <summary>
        /// These TextChanged handlers are wired here rather than in InitializeComponent. In random
        /// mode they discard the shown result whenever the start time or random settings change.
        /// </summary>
        public TX_FixedTimeFixedQty()
        {
            InitializeComponent();
            dtStartTime.TextChanged += new EventHandler(DtStartTime_TextChanged);
            rtrqMM.TextChanged += new EventHandler(RtrqMM_TextChanged);
            rtrqSS.TextChanged += new EventHandler(RtrqSS_TextChanged);
            rtrqOrderCount.TextChanged += new EventHandler(RtrqOrderCount_TextChanged);
        }

        /// <summary>
        /// Hides the base member. SetTabOrderMember fills it lazily from GetMainScreen.
        /// </summary>
        new private TAxScreen PaPa { get; set; }

        #region function
        #region override
        /// <summary>
        /// Starts in fixed-time mode and stacks the panels top to bottom: StartTime, EndTime,
        /// OrderInterval, then the grid. The grid is stretched to the form's bottom edge, and the
        /// same layout chain is repeated in the mode handlers.
        /// </summary>
        public override void onInitialize()
        {
            base.onInitialize();
            //------試算區間高度調整------
            btnFixedTime.Checked = true;
            EndTime.Visible = true;
            OrderQuantity.Visible = false;
            EndTime.SetBounds(0, StartTime.Bottom, 0, 0, BoundsSpecified.Location);
            OrderInterval.SetBounds(0, EndTime.Bottom, 0, 0, BoundsSpecified.Location);
            gridInfo.SetBounds(0, OrderInterval.Bottom, 0, 0, BoundsSpecified.Location);
            // Height is the form height minus the grid's new top, so this must follow the move
            // above it.
            gridInfo.SetBounds(0, 0, 0, this.Height - gridInfo.Top, BoundsSpecified.Height);
            gridInfo.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            //------開始及結束時間設定------
            DateTime now = DateTime.Today;
            defaultStartTime = new DateTime(now.Year, now.Month, now.Day, 8, 30, 00); //預設開始時間：08:30:00
            defaultEndTime = new DateTime(now.Year, now.Month, now.Day, 13, 29, 59); //預設結束時間：13:29:59
            dtStartTime.Value = defaultStartTime;
            dtEndTime.Value = defaultEndTime;

            // Without AxisCode, pfDoc stays null and both preference import and export return at
            // once.
            if (AxisCode != null)
            {
                pfDoc = AxisCode.TryGetSharedDoc("PreferredCond"); //取得 Doc
            }
        }
        /// <summary>
        /// Adds dtStartTime to the main screen's tab sequence; onTxDispose removes it with the same
        /// arguments.
        /// </summary>
        public override void onFire()
        {
            base.onFire();
            SetTabOrderMember(TabMember.Add);
        }
        public override void onTxDispose() //關閉前要做的動作(例如保存 ini) = destory
        {
            base.onTxDispose();
            SetTabOrderMember(TabMember.Remove);
        }
        /// <summary>
        /// Dispatches host notices by id. For GETINFO in the fixed modes it recalculates and
        /// redisplays, then returns the order string, which is empty when validation fails because
        /// AlertAndCal clears calList first. Random mode never re-randomises here: it returns the
        /// last trial or warns and falls through to null.
        /// </summary>
        public override Object onMiscNotice(string id, Object message)
        {
            if (id.Equals("TX.EAGLE.CONDSETTINGS.GETINFO")) //訂單盒新增/修改
            {
                if (!btnRTRQ.Checked)
                {
                    AlertAndCal();
                    ShowGrid();
                    return InfoCollection();
                }
                else
                {
                    // Reuses the shown random result instead of calling RTRQCal, which would
                    // produce a different schedule from the one the user saw.
                    if (RTRQflag == true) return InfoCollection();
                    else
                    {
                        MessageBox.Show(GetMainScreen().AxisMainWindow, "條件新增將以試算結果送出，請先點選「試算」，再進行條件「新增」。", "注意",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        btnCal.Focus();
                    }
                }
            }
            // For both export and import, the message is the preference key passed on as pfGuid.
            if (id.Equals("TX.PFDOC.CONDSETTINGS.EXPORT"))
            {
                ExportPreferredSettings(Convert.ToString(message));
            }
            if (id.Equals("TX.PFDOC.CONDSETTINGS.IMPORT"))
            {
                ImportPreferredSettings(Convert.ToString(message));
            }
            if (id.Equals("TX.FTFQ.CLEAR")) //html文字按鈕接收
            {
                ClearResult();
            }
            return null;
        }
        
        /// <summary>
        /// Returns true while focus is in one of the listed inputs. The random-mode inputs and the
        /// grid are not in the list.
        /// </summary>
        public override bool MouseHitCustomizeFocus()
        {
            //自訂往下順移的控制項, 可控制不同方向
            if (btnCal.Focused || eachOrderQty.Focused || dtEndTime.Focused || intervalSec.Focused ||
                dtStartTime.Focused || btnFixedTime.Focused || btnFixedQty.Focused)
                return true;

            return false;
        }
        #endregion override

        /// <summary>
        /// Requires a main screen; when GetMainScreen returns null, nothing is registered or
        /// removed.
        /// </summary>
        private void SetTabOrderMember(TabMember mode)
        {
            if (PaPa == null)
                PaPa = GetMainScreen();

            if (PaPa != null)
            {
                PaPa.TabSeqOperate(mode, 10, dtStartTime);
            }
        }
        /// <summary>
        /// Builds one "mode,openPrice,orderDate,orderTime,useMIT,suspend,expireDate;|" record per
        /// calList entry, in list order. The quantities go out separately as "q1|q2|", with the
        /// same order matching the records by position. For example, two entries at 09:00:00 and
        /// 09:00:10 with 5 lots each give times 90000 and 90010 and quantity string "5|5|". An
        /// empty list returns "" with no broadcasts.
        /// </summary>
        private string InfoCollection() //組字串給下單
        {
            string sendInfo = "";
            string qtyString = "";
            decimal mode = 2001;
            decimal openPrice = 0;
            decimal orderDate = System.Convert.ToDecimal(TAxUtility.GetADDateTime(DateTime.Today));
            decimal orderTime = 0;
            decimal useMIT = 0;
			decimal suspend = 0;
            decimal expireDate = 0;
            if (calList.Count > 0)
            {
                for (int i = 0; i < calList.Count; i++)
                {
                    mode = 2001; //1:new 4:delete 2001:送出下單
                    openPrice = 0;
                    // The decimal conversion drops the leading zero, e.g. "090010" becomes 90010.
                    orderTime = Convert.ToDecimal(calList[i].time.ToString("HHmmss", CultureInfo.InvariantCulture));
                    useMIT = 0;
                    suspend = 0;
                    expireDate = 0;
                    sendInfo += string.Format("{0},{1},{2},{3},{4},{5},{6};|",
                        mode, openPrice, orderDate, orderTime, useMIT, suspend, expireDate);
                    qtyString += string.Format("{0}|", calList[i].orderQty);
                }
                TxMessageBroadcast("TX.EAGLE.FIXEDTIMEFIXEDQTY.VOLUMEINFO", qtyString);
                // Only fixed-time mode sends "ECT"; fixed-quantity and random mode both send
                // "ECQ".
                TxMessageBroadcast("TX.EAGLE.FIXEDTIMEFIXEDQTY.MODE", (btnFixedTime.Checked) ? "ECT" : "ECQ");
            }
            else if (btnRTRQ.Checked)
            {
                MessageBox.Show(GetMainScreen().AxisMainWindow, "條件新增將以試算結果送出，請先點選「試算」，再進行條件「新增」。", "注意",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                btnCal.Focus();
            }
            return sendInfo;
        }

        /// <summary>
        /// Builds time slots from the start time, adding intervalSec each step until the HHmmss
        /// value passes etime or the date rolls over. For example, start 09:00:00, end 09:00:25 and
        /// interval 10 give 090000, 090010 and 090020. The total is then spread evenly, with
        /// leftovers landing on the earliest slots. Slots left at zero are removed.
        /// </summary>
        private void FixedTimeCal() //定時分割 試算
        {
            decimal time = 0;
            DateTime sendTime = dtStartTime.Value;
            calList.Clear();
            int thisAvgQty;
            int avgQty;
            int totalAvgQty; //總均分次數
            int thisCount = 1; //如果一次出多筆就加到這邊
            while (time <= etime)
            {
                // The first slot keeps sendTime at the picker value; later slots add one interval
                // each.
                if (thisCount == 1)  //起始
                {
                    time = stime;
                }
                else 
                {
                    sendTime = sendTime.AddSeconds(Convert.ToDouble(intervalSec.Value));
                    if (sendTime.Date != dtStartTime.Value.Date) //跨日跳出
                    {
                        break;
                    }
                    time = System.Convert.ToDecimal(sendTime.ToString("HHmmss"));
                }
                
                if(time > etime) //起始時間超過結束時間跳出
                {
                    break;
                }
                calList.Add(new calInfo
                {
                    id = thisCount,
                    time = sendTime
                });
                thisCount++;
            }

            thisAvgQty = qty; //便於每輪分均
            totalAvgQty = calList.Count();
            // Each round gives the first totalAvgQty slots thisAvgQty/totalAvgQty lots each, then
            // shrinks the set by one. With 10 lots over 4 slots: round 1 gives 2 each, leaving 2;
            // with 3 slots the share is 0; with 2 slots the first two get 1 each. The result is
            // 3,3,2,2.
            while (thisAvgQty > 0) //均分
            {
                // Only reached when no slot was built. Once one slot remains, its share equals the
                // whole remainder, so the loop always ends.
                if (totalAvgQty == 0)
                {
                    break;
                }
                avgQty = (thisAvgQty / totalAvgQty);
                for (int i = 0; i < totalAvgQty; i++)
                {
                    calList[i].orderQty += avgQty;
                    //--動態--
                    thisAvgQty -= avgQty;  //計算委託剩餘量
                }
                totalAvgQty--;
            }
            // Clears slots that got nothing. For example, 3 lots over 5 slots give 1,1,1,0,0 and
            // leave three orders. Walking backwards keeps the indexes valid during RemoveAt.
            for (int i = calList.Count() - 1; i >= 0; i--)
            {
                if (calList[i].orderQty == 0)
                {
                    calList.RemoveAt(i);
                }
            }
        }
        /// <summary>
        /// Gives each slot eachQty lots, and the last slot whatever remains. For example, 25 lots
        /// at 10 per order give 10, 10 and 5 at the start, start plus one interval, and start plus
        /// two intervals.
        /// </summary>
        private void FixedQtyCal() //定量分割 試算
        {
            int remainQty = qty; //剩餘委託張數
            int eachQty = Convert.ToInt32(eachOrderQty.Value);
            int thisCount = 0;
            decimal time;
            DateTime sendTime = dtStartTime.Value;
            calList.Clear();
            while (remainQty > 0)
            {
                if (thisCount == 0) time = stime;
                else
                {
                    sendTime = sendTime.AddSeconds(Convert.ToDouble(intervalSec.Value));
                    time = Convert.ToDecimal(sendTime.ToString("HHmmss"));
                }

                // The limit is always defaultEndTime, not dtEndTime. Crossing it sets qtyErr and
                // returns with a partial list, which AlertAndCal then discards.
                if (time > Convert.ToDecimal(defaultEndTime.ToString("HHmmss")))
                {
                    qtyErr = true;
                    return;
                }
                calInfo thisOrder = new calInfo { id = thisCount + 1, time = sendTime };
                if (remainQty < eachQty)
                {
                    thisOrder.orderQty = remainQty; //剩餘不足時 顯示剩餘張數
                    remainQty -= remainQty;
                }
                else
                {
                    thisOrder.orderQty = eachQty;
                    remainQty -= eachQty;
                }
                calList.Add(thisOrder);
                thisCount++;
            }
            for (int i = calList.Count() - 1; i >= 0; i--)
            {
                if (calList[i].orderQty == 0)
                {
                    calList.RemoveAt(i);
                }
            }
        }
        /// <summary>
        /// The window runs from the start time to start plus rtrqMM minutes and rtrqSS seconds.
        /// With fewer lots than orders requested, one order carries the whole total at a random
        /// offset. Otherwise the requested number of orders get random gaps and lots capped at 499
        /// each. If the total exceeds 499 times the count, every order gets 499 and the schedule
        /// sums to less than qty. For example, 60000 lots over 100 orders gives 100 orders of 499.
        /// The flag is set even when RandTime returns null and calList stays empty.
        /// </summary>
        private void RTRQCal()
        {
            int[] randTime;
            int[] randQty;
            calList.Clear();

            DateTime endTime = dtStartTime.Value;
            endTime = endTime.AddMinutes(Convert.ToDouble(rtrqMM.Value));
            endTime = endTime.AddSeconds(Convert.ToDouble(rtrqSS.Value));
            TimeSpan totalTime = endTime - dtStartTime.Value;

            if (qty < rtrqOrderCount.Value)
            {
                randTime = new int[1];
                randQty = new int[1];
                if (randTime != null && randQty != null)
                {
                    randTime = RandTime(Convert.ToInt32(totalTime.TotalSeconds), 1);
                    randQty[0] = qty;
                }
            }
            else
            {
                int limitQty = 499;
                randTime = new int[Convert.ToInt32(rtrqOrderCount.Value)];
                randQty = new int[Convert.ToInt32(rtrqOrderCount.Value)];
                if (randTime != null && randQty != null)
                {
                    randTime = RandTime(Convert.ToInt32(totalTime.TotalSeconds), Convert.ToInt32(rtrqOrderCount.Value));
                    if (limitQty == 0 || (decimal)qty <= (decimal)limitQty * rtrqOrderCount.Value)
                    {
                        randQty = RandQty(qty, Convert.ToInt32(rtrqOrderCount.Value), limitQty);
                    }
                    else
                    {
                        for (int i = 0; i < rtrqOrderCount.Value; i++)
                        {
                            randQty[i] = limitQty;
                        }
                    }
                }
            }
            GenerateCalList(randTime, randQty, endTime);
            RTRQflag = true;
        }
        /// <summary>
        /// Returns recs positive gaps in seconds; despite its name, qty here is the window length.
        /// Each draw except the last uses Random.Next(1, bound), whose upper bound is exclusive,
        /// with a bound of twice the remaining seconds over the gaps left. This keeps at least one
        /// second in reserve, so the gaps sum to no more than the window. For example, 60 seconds
        /// over 3 gaps: bound 40, draw 25, leaving 35; bound 35, draw 10, leaving 25; last
        /// Next(1,25) gives 12. The gaps 25, 10 and 12 sum to 47.
        /// </summary>
        private int[] RandTime(int qty, int recs) //qty時間總長度 recs需求筆數
        {
            int[] randTime = new int[recs];
            Random random = new Random();
            int initTotalQty = qty;
            if (qty < 1 || randTime == null || random == null)
            {
                return null;
            }
            int thisQty;
            for (int i = 0; i < recs - 1; i++)
            {
                thisQty = qty * 2 / (recs - i);
                randTime[i] = random.Next(1, thisQty); //C#的Next是preceding inclusive
                qty -= randTime[i]; //當前剩餘值
            }
            // Random.Next(1,1) returns 1, so a single remaining second is still used.
            randTime[recs - 1] = random.Next(1, qty);
            // Twenty random swaps shuffle the gaps, so the larger early draws are not always
            // first.
            for (int i = 0; i < 20; i++)
            {
                int a = random.Next(0, recs);
                int b = random.Next(0, recs);
                thisQty = randTime[a];
                randTime[a] = randTime[b];
                randTime[b] = thisQty;
            }
            return randTime;
        }
        /// <summary>
        /// Splits qty into recs lots using the same halving draw as RandTime, each capped at limit,
        /// with the last lot taking the remainder up to limit. Anything still left is spread in
        /// rounds over the earlier lots until none remains. Every subtraction matches an addition,
        /// so the lots sum to qty. For example, 10 lots over 3 orders might draw 4 (bound 6), then
        /// 5 (bound 6), leaving a last lot of 1. RTRQCal only calls this when qty is at most limit
        /// times recs, so with a single order the remainder fits in the last lot and the spreading
        /// loop is never entered.
        /// </summary>
        private int[] RandQty(int qty, int recs, int limit) //qty欲分攤委託數量 recs需求筆數 limit單筆送單量上限
        {
            int[] randQty = new int[recs];
            Random random = new Random();
            if (randQty == null || random == null)  return null;
            
            int thisQty;
            int averQty;
            for (int i = 0; i < recs - 1; i++)
            {
                thisQty = qty * 2 / (recs - i); //最大值為前回合亂數最大值的2倍
                if (thisQty > limit) thisQty = limit; //若最大值大於上限值 降為上限值
                randQty[i] = random.Next(1, thisQty); //C#的Next是preceding inclusive
                qty -= randQty[i]; //當前剩餘值
            }
            if (qty > limit)
            {
                randQty[recs - 1] = limit;
                qty -= limit;
            }
            else
            {
                randQty[recs - 1] = qty;
                qty = 0;
            }

            // Each round offers qty/(recs-1)+1 to each of the first recs-2 lots, trimmed to the
            // remainder and topped up to at most limit. The second-to-last lot then absorbs what
            // it can.
            while (qty > 0) //餘值分配
            {
                averQty = qty / (recs - 1) + 1;
                for (int i = 0; i < recs - 2; i++)
                {
                    if (averQty > qty) averQty = qty; //不超過剩餘值
                    if (randQty[i] + averQty <= limit)
                    {
                        randQty[i] += averQty;
                        qty -= averQty;
                    }
                    else
                    {
                        qty -= (limit - randQty[i]);
                        randQty[i] = limit;
                    }
                }
                //判斷倒數第二個值
                if (randQty[recs - 2] + qty <= limit)
                {
                    randQty[recs - 2] += qty;
                    qty = 0;
                }
                else
                {
                    qty -= (limit - randQty[recs - 2]);
                    randQty[recs - 2] = limit;
                }
            }
            for (int i = 0; i < 20; i++)
            {
                int a = random.Next(0, recs);
                int b = random.Next(0, recs);
                thisQty = randQty[a];
                randQty[a] = randQty[b];
                randQty[b] = thisQty;
            }
            return randQty;
        }
        /// <summary>
        /// Adds each gap to the running send time, so orders come out in increasing time. A time
        /// past 13:29:59 is pulled back to it; otherwise a time past the window end is pulled back
        /// to the window end. Both RTRQCal branches pass arrays of equal length, and null arrays
        /// leave calList empty.
        /// </summary>
        private void GenerateCalList(int[] randTime, int[] randQty, DateTime endTime)
        {
            DateTime sendTime = dtStartTime.Value;
            if (randTime == null || randQty == null)
            {
                return;
            }
            for (int i = 0; i < randTime.Count(); i++)
            {
                sendTime = sendTime.AddSeconds(randTime[i]);
                if (sendTime > defaultEndTime)
                {
                    sendTime = defaultEndTime;
                }
                else if (sendTime > endTime)
                {
                    sendTime = endTime;
                }
                calList.Add(new calInfo
                {
                    id = i + 1,
                    time = sendTime,
                    orderQty = randQty[i]
                });
            }
        }
        /// <summary>
        /// Empties both the schedule and the grid. The ShowGrid call then inserts zero rows.
        /// </summary>
        private void ClearResult()
        {
            calList.Clear();
            gridInfo.Rows.Clear();
            ShowGrid();
        }
        /// <summary>
        /// Clears old results, reads the total lots, converts the times to HHmmss decimals, and
        /// runs the checks in order. The first failing check shows a message, focuses the related
        /// input and returns false with calList empty. On success the selected calculator runs, and
        /// true is returned even if it produced no orders.
        /// </summary>
        private bool AlertAndCal() //開始試算
        {
            calList.Clear();
            gridInfo.Rows.Clear();
            qtyErr = false;
            //------資料初始狀態------
            defaultNow = DateTime.Now;
            qty = Convert.ToInt32(TxMessageBroadcast("TX.EAGLE.STKORDERBOX.QTY", ""));
            try //取值
            {
                stime = Convert.ToDecimal(dtStartTime.Value.ToString("HHmmss"));
                // These two modes have no end-time picker in use, so the closing bound is the end.
                if (btnFixedQty.Checked || btnRTRQ.Checked) //定量與不定時不定量
                {
                    etime = Convert.ToDecimal(defaultEndTime.ToString("HHmmss"));
                }
                else
                {
                    etime = Convert.ToDecimal(dtEndTime.Value.ToString("HHmmss"));
                }
            }
            catch
            {
                return false;
            }
            
            //------防呆------
            if (stime > Convert.ToDecimal(defaultEndTime.ToString("HHmmss")))
            {
                MessageBox.Show(GetMainScreen().AxisMainWindow, "開始時間不得晚於 13:29:59！", "試算",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                dtStartTime.Focus();
                return false;
            }
            if (stime < Convert.ToDecimal(defaultStartTime.ToString("HHmmss")))
            {
                MessageBox.Show(GetMainScreen().AxisMainWindow, "開始時間不得早於 08:30:00！", "試算",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                dtStartTime.Focus();
                return false;
            }
            // Equal to the current second still passes; only a strictly earlier start is rejected.
            if (stime < Convert.ToDecimal(defaultNow.ToString("HHmmss")))
            {
                MessageBox.Show(GetMainScreen().AxisMainWindow,
                    "開始時間必須大於現在時間 " + defaultNow.ToString("HH:mm:ss") + "！", "試算",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                dtStartTime.Focus();
                return false;
            }
            if (etime > Convert.ToDecimal(defaultEndTime.ToString("HHmmss")))
            {
                MessageBox.Show(GetMainScreen().AxisMainWindow, "結束時間不得晚於 13:29:59！", "試算",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                dtEndTime.Focus();
                return false;
            }
            if (btnFixedTime.Checked && stime >= etime)
            {
                MessageBox.Show(GetMainScreen().AxisMainWindow, "結束時間不得早於開始時間！", "試算",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                dtEndTime.Focus();
                return false;
            }
            if (btnFixedQty.Checked && qty < Convert.ToInt32(eachOrderQty.Value))
            {
                MessageBox.Show(GetMainScreen().AxisMainWindow, "總委託量不得小於每次出單量！", "試算",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                eachOrderQty.Focus();
                return false;
            }
            if (btnRTRQ.Checked && qty < 1)
            {
                MessageBox.Show(GetMainScreen().AxisMainWindow, "請調整委託張數，張數不得小於一張", "試算",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
           
            if (btnRTRQ.Checked)
            {
                // The window must be at least 30 seconds long; for example, 0 minutes and 29
                // seconds fails.
                if (rtrqMM.Value * 60 + rtrqSS.Value < (decimal)30)
                {
                    MessageBox.Show(GetMainScreen().AxisMainWindow, "時間設定範圍：0.5分~10分！不得小於30秒！", "試算",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    rtrqMM.Focus();
                    return false;
                }
                // Requires at least one second per order, so each random gap can be at least one
                // second.
                if (rtrqMM.Value * 60 + rtrqSS.Value < rtrqOrderCount.Value)
                {
                    MessageBox.Show(GetMainScreen().AxisMainWindow, "時間總秒數小於筆數，請重新調整！", "試算",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    rtrqMM.Focus();
                    return false;
                }
            }
            if (btnRTRQ.Checked)
            {
                // Mirrors the NumericUpDown limits set in InitializeComponent: minutes 0–10,
                // seconds 0–59 and orders up to 110.
                if (Convert.ToInt32(rtrqMM.Value) < 0 || Convert.ToInt32(rtrqMM.Value) > 10)
                {
                    MessageBox.Show(GetMainScreen().AxisMainWindow, "時間設定範圍：0.5分~10分！", "試算",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    rtrqMM.Focus();
                    return false;
                }
            }
            if (btnRTRQ.Checked)
            {
                if (Convert.ToInt32(rtrqSS.Value) < 0 || Convert.ToInt32(rtrqSS.Value) > 59)
                {
                    MessageBox.Show(GetMainScreen().AxisMainWindow, "秒數設定範圍：0~59秒！", "試算",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    rtrqSS.Focus();
                    return false;
                }
            }
            if (btnRTRQ.Checked)
            {
                if (Convert.ToInt32(rtrqOrderCount.Value) < 0 || Convert.ToInt32(rtrqOrderCount.Value) > 110)
                {
                    MessageBox.Show(GetMainScreen().AxisMainWindow, "筆數設定範圍：1~110筆，上限為110筆！", "試算",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    rtrqOrderCount.Focus();
                    return false;
                }
            }
            //------試算------
            if (btnFixedTime.Checked)
            {
                FixedTimeCal();
            }
            else if (btnFixedQty.Checked)
            {
                FixedQtyCal();
            }
            else if (btnRTRQ.Checked)
            {
                RTRQCal();
            }
            //------顯示------
            if (qtyErr)
            {
                MessageBox.Show(GetMainScreen().AxisMainWindow, "委託下單時間將超過收盤時間，請重新調整！", "試算",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                calList.Clear();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Inserts one row per order at the top and fills sequence, HHmmss time and lots. Unlike
        /// InfoCollection, the time text keeps its leading zero. Callers clear the old rows first.
        /// </summary>
        private void ShowGrid()
        {
            this.gridInfo.InsertRows(0, calList.Count());
            for (int i = 0; i < calList.Count(); i++)
            {
                gridInfo.DataUpdate(i, 0, $"{calList[i].id}", false);
                gridInfo.DataUpdate(i, 1, $"{calList[i].time.ToString("HHmmss")}", false);
                gridInfo.DataUpdate(i, 2, $"{calList[i].orderQty}", false);
            }
        }
        /// <summary>
        /// Stores six values under pfGuid, keyed by panel name and field. The random-mode settings
        /// are not among them.
        /// </summary>
        private void ExportPreferredSettings(string pfGuid)
        {
            if (pfDoc == null) return;
            pfDoc.SetNodeValue(pfGuid, "CONDITION", OrderQuantity.Name, "Num", eachOrderQty.Value.ToString(), true);
            pfDoc.SetNodeValue(pfGuid, "CONDITION", StartTime.Name, "StartTime", dtStartTime.Value.ToString(), true);
            pfDoc.SetNodeValue(pfGuid, "CONDITION", EndTime.Name, "EndTime", dtEndTime.Value.ToString(), true);
            pfDoc.SetNodeValue(pfGuid, "CONDITION", OrderInterval.Name, "Num", intervalSec.Value.ToString(), true);
            pfDoc.SetNodeValue(pfGuid, "CONDITION", TypeSetting.Name, "FixedTime", btnFixedTime.Checked.ToString(), true);
            pfDoc.SetNodeValue(pfGuid, "CONDITION", TypeSetting.Name, "FixedQty", btnFixedQty.Checked.ToString(), true);
        }
        /// <summary>
        /// Reads each stored value, using the current control value as the default. Setting the
        /// radio buttons raises their CheckedChanged handlers, which clear results and redo the
        /// layout. NumericUpDown.Value throws ArgumentOutOfRangeException for a stored number
        /// outside the control's range.
        /// </summary>
        private void ImportPreferredSettings(string pfGuid)
        {
            if (pfDoc == null) return;
            string tempValue = "";
            tempValue = pfDoc.GetNodeValue(pfGuid, "CONDITION", OrderQuantity.Name, "Num", eachOrderQty.Value.ToString());
            eachOrderQty.Value = Convert.ToDecimal(tempValue);
            tempValue = pfDoc.GetNodeValue(pfGuid, "CONDITION", StartTime.Name, "StartTime", dtStartTime.Value.ToString());
            // Only the time of day is kept and moved onto today, so the date check in FixedTimeCal
            // compares against today.
            dtStartTime.Value = DateTime.Today.Add(Convert.ToDateTime(tempValue).TimeOfDay);
            tempValue = pfDoc.GetNodeValue(pfGuid, "CONDITION", EndTime.Name, "EndTime", dtEndTime.Value.ToString());
            dtEndTime.Value = Convert.ToDateTime(tempValue);
            tempValue = pfDoc.GetNodeValue(pfGuid, "CONDITION", OrderInterval.Name, "Num", intervalSec.Value.ToString());
            intervalSec.Value = Convert.ToDecimal(tempValue);
            tempValue = pfDoc.GetNodeValue(pfGuid, "CONDITION", TypeSetting.Name, "FixedTime", btnFixedTime.Checked.ToString());
            btnFixedTime.Checked = Convert.ToBoolean(tempValue);
            tempValue = pfDoc.GetNodeValue(pfGuid, "CONDITION", TypeSetting.Name, "FixedQty", btnFixedQty.Checked.ToString());
            btnFixedQty.Checked = Convert.ToBoolean(tempValue);
        }
        
        //------訂單類型開關------
        private void btnFixedTime_CheckedChanged(object sender, EventArgs e)
        {
            // RadioButton raises CheckedChanged on both the button being cleared and the one being
            // checked. The reset and clear run on both; the layout runs only for the checked one.
            RTRQflag = false;
            ClearResult();
            if (btnFixedTime.Checked)
            {
                labelEnd.Visible = true;
                EndTime.Visible = true;
                OrderQuantity.Visible = false;
                RandomTimeRandomQty.Visible = false;
                RTRQNotes.Visible = false;
                EndTime.SetBounds(0, StartTime.Bottom, 0, 0, BoundsSpecified.Location);
                OrderInterval.SetBounds(0, EndTime.Bottom, 0, 0, BoundsSpecified.Location);
                gridInfo.SetBounds(0, OrderInterval.Bottom, 0, 0, BoundsSpecified.Location);
            }
        }
        private void btnFixedQty_CheckedChanged(object sender, EventArgs e)
        {
            RTRQflag = false;
            ClearResult();
            if (btnFixedQty.Checked)
            {
                labelEnd.Visible = false;
                EndTime.Visible = false;
                OrderQuantity.Visible = true;
                RandomTimeRandomQty.Visible = false;
                RTRQNotes.Visible = false;
                // Without the end-time panel, the interval row moves up under the start time and
                // the lot-size panel sits below it.
                OrderInterval.SetBounds(0, StartTime.Bottom, 0, 0, BoundsSpecified.Location);
                OrderQuantity.SetBounds(0, OrderInterval.Bottom, 0, 0, BoundsSpecified.Location);
                gridInfo.SetBounds(0, OrderQuantity.Bottom, 0, 0, BoundsSpecified.Location);
            }
        }
        //------試算------
        private void btnCal_Click(object sender, EventArgs e) //試算btn
        {
            // The grid is cleared first, so a failed validation leaves it empty rather than
            // showing a stale schedule.
            gridInfo.Rows.Clear();
            if (!AlertAndCal()) return;
            ShowGrid();
        }
        //------動態高度調整------
        private void TX_FixedTimeFixedQty_Resize(object sender, EventArgs e)
        {
            // Keeps the grid's bottom edge at the form's bottom whenever the form is resized.
            gridInfo.SetBounds(0, 0, 0, this.Height - gridInfo.Top, BoundsSpecified.Height);
        }

        /// <summary>
        /// Shows the random settings row and its note under the start time and hides the end-time
        /// and lot-size panels. Clearing RTRQflag here forces a fresh trial before submission.
        /// </summary>
        private void btnRTRQ_CheckedChanged(object sender, EventArgs e)
        {
            RTRQflag = false;
            ClearResult();
            if (btnRTRQ.Checked)
            {
                labelEnd.Visible = false;
                EndTime.Visible = false;
                OrderQuantity.Visible = false;
                RandomTimeRandomQty.Visible = true;
                RTRQNotes.Visible = true;
                RandomTimeRandomQty.SetBounds(0, StartTime.Bottom, 0, 0, BoundsSpecified.Location);
                RTRQNotes.SetBounds(0, RandomTimeRandomQty.Bottom, 0, 0, BoundsSpecified.Location);
                gridInfo.SetBounds(0, RTRQNotes.Bottom, 0, 0, BoundsSpecified.Location);
            }
        }
        /// <summary>
        /// Outside random mode, edits to these inputs leave the current result in place.
        /// </summary>
        private void RtrqOrderCount_TextChanged(object sender, EventArgs e)
        {
            if (btnRTRQ.Checked)
                ClearResult();
        }

        private void RtrqSS_TextChanged(object sender, EventArgs e)
        {
            if(btnRTRQ.Checked)
                ClearResult();
        }

        private void RtrqMM_TextChanged(object sender, EventArgs e)
        {
            if (btnRTRQ.Checked)
                ClearResult();
        }
        /// <summary>
        /// Only random mode discards the result here. Fixed modes recalculate on every GETINFO
        /// anyway.
        /// </summary>
        private void DtStartTime_TextChanged(object sender, EventArgs e)
        {
            if (btnRTRQ.Checked)
                ClearResult();
        }

        #endregion function

        #region Ax產生的程式碼
        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, then lets the base class release the form's
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the controls, styles, grid columns and panel nesting. It is called once from the
        /// constructor, before the TextChanged handlers are attached.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo1 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo2 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo3 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtStartTime = new System.Windows.Forms.DateTimePicker();
            this.intervalSec = new System.Windows.Forms.NumericUpDown();
            this.labelType = new RalvoTia.TAxLabel();
            this.labelStart = new RalvoTia.TAxLabel();
            this.labelInterval = new RalvoTia.TAxLabel();
            this.labelSec = new RalvoTia.TAxLabel();
            this.btnFixedTime = new RalvoTia.TAxRadioButton();
            this.btnFixedQty = new RalvoTia.TAxRadioButton();
            this.TypeSetting = new TorneNex.TAxPanel();
            this.btnRTRQ = new RalvoTia.TAxRadioButton();
            this.StartTime = new TorneNex.TAxPanel();
            this.OrderInterval = new TorneNex.TAxPanel();
            this.EndTime = new TorneNex.TAxPanel();
            this.dtEndTime = new System.Windows.Forms.DateTimePicker();
            this.labelEnd = new RalvoTia.TAxLabel();
            this.OrderQuantity = new TorneNex.TAxPanel();
            this.labelEachOrder = new RalvoTia.TAxLabel();
            this.eachOrderQty = new System.Windows.Forms.NumericUpDown();
            this.labelQty = new RalvoTia.TAxLabel();
            this.btnCal = new RalvoTia.TAxButton();
            this.gridInfo = new RalvoTia.TAxGrid();
            this.DeliverCount = new RalvoTia.TAxGridTextBoxColumn();
            this.DeliverTime = new RalvoTia.TAxGridTextBoxColumn();
            this.DeliverQty = new RalvoTia.TAxGridTextBoxColumn();
            this.RandomTimeRandomQty = new TorneNex.TAxPanel();
            this.rtrqOrderCount = new System.Windows.Forms.NumericUpDown();
            this.rtrqSS = new System.Windows.Forms.NumericUpDown();
            this.rtrqMM = new System.Windows.Forms.NumericUpDown();
            this.labelRTRQ = new RalvoTia.TAxLabel();
            this.RTRQNotes = new TorneNex.TAxPanel();
            this.labelNotes = new RalvoTia.TAxLabel();
            ((System.ComponentModel.ISupportInitialize)(this.intervalSec)).BeginInit();
            this.TypeSetting.SuspendLayout();
            this.StartTime.SuspendLayout();
            this.OrderInterval.SuspendLayout();
            this.EndTime.SuspendLayout();
            this.OrderQuantity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eachOrderQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfo)).BeginInit();
            this.RandomTimeRandomQty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rtrqOrderCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtrqSS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtrqMM)).BeginInit();
            this.RTRQNotes.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtStartTime
            // 
            this.dtStartTime.CustomFormat = "HH:mm:ss";
            this.dtStartTime.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtStartTime.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtStartTime.Location = new System.Drawing.Point(73, 3);
            this.dtStartTime.Margin = new System.Windows.Forms.Padding(0);
            this.dtStartTime.MaximumSize = new System.Drawing.Size(95, 26);
            this.dtStartTime.Name = "dtStartTime";
            this.dtStartTime.ShowUpDown = true;
            this.dtStartTime.Size = new System.Drawing.Size(95, 26);
            this.dtStartTime.TabIndex = 13;
            // 
            // intervalSec
            // 
            this.intervalSec.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.intervalSec.Location = new System.Drawing.Point(73, 2);
            this.intervalSec.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.intervalSec.MaximumSize = new System.Drawing.Size(60, 0);
            this.intervalSec.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.intervalSec.Name = "intervalSec";
            this.intervalSec.Size = new System.Drawing.Size(60, 27);
            this.intervalSec.TabIndex = 18;
            this.intervalSec.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelType
            // 
            this.labelType.Angle = 0F;
            this.labelType.Attributes = ((ulong)(0ul));
            this.labelType.AutoSize = true;
            this.labelType.AutoZoom = false;
            this.labelType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.labelType.BackColorIndex = TorneNex.HTSColorIndex.color242;
            this.labelType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelType.ForeColorIndex = TorneNex.HTSColorIndex.color1;
            this.labelType.Gradient = (int)RalvoTia.HTSGradient.LTR;
            this.labelType.Location = new System.Drawing.Point(4, 5);
            this.labelType.Margin = new System.Windows.Forms.Padding(0);
            this.labelType.Name = "labelType";
            this.labelType.RawData = "";
            this.labelType.RtsShowyMode = TorneNex.HTSRtsShowyMode.FixColor;
            this.labelType.Size = new System.Drawing.Size(69, 19);
            this.labelType.Skip = false;
            this.labelType.TabIndex = 21;
            this.labelType.Text = "設定方式";
            this.labelType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelType.TxId = "";
            this.labelType.TxIOSeqNo = ((int)(0u));
            this.labelType.TxLength = 0;
            this.labelType.TxMode = TorneNex.HTSTxMode.None;
            this.labelType.UnitFormat = "";
            // 
            // labelStart
            // 
            this.labelStart.Angle = 0F;
            this.labelStart.Attributes = ((ulong)(0ul));
            this.labelStart.AutoSize = true;
            this.labelStart.AutoZoom = false;
            this.labelStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.labelStart.BackColorIndex = TorneNex.HTSColorIndex.color242;
            this.labelStart.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelStart.ForeColorIndex = TorneNex.HTSColorIndex.color1;
            this.labelStart.Gradient = (int)RalvoTia.HTSGradient.LTR;
            this.labelStart.Location = new System.Drawing.Point(4, 5);
            this.labelStart.Margin = new System.Windows.Forms.Padding(0);
            this.labelStart.Name = "labelStart";
            this.labelStart.RawData = "";
            this.labelStart.RtsShowyMode = TorneNex.HTSRtsShowyMode.FixColor;
            this.labelStart.Size = new System.Drawing.Size(69, 19);
            this.labelStart.Skip = false;
            this.labelStart.TabIndex = 22;
            this.labelStart.Text = "開始時間";
            this.labelStart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelStart.TxId = "";
            this.labelStart.TxIOSeqNo = ((int)(0u));
            this.labelStart.TxLength = 0;
            this.labelStart.TxMode = TorneNex.HTSTxMode.None;
            this.labelStart.UnitFormat = "";
            // 
            // labelInterval
            // 
            this.labelInterval.Angle = 0F;
            this.labelInterval.Attributes = ((ulong)(0ul));
            this.labelInterval.AutoSize = true;
            this.labelInterval.AutoZoom = false;
            this.labelInterval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.labelInterval.BackColorIndex = TorneNex.HTSColorIndex.color242;
            this.labelInterval.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelInterval.ForeColorIndex = TorneNex.HTSColorIndex.color1;
            this.labelInterval.Gradient = (int)RalvoTia.HTSGradient.LTR;
            this.labelInterval.Location = new System.Drawing.Point(4, 5);
            this.labelInterval.Margin = new System.Windows.Forms.Padding(0);
            this.labelInterval.Name = "labelInterval";
            this.labelInterval.RawData = "";
            this.labelInterval.RtsShowyMode = TorneNex.HTSRtsShowyMode.FixColor;
            this.labelInterval.Size = new System.Drawing.Size(69, 19);
            this.labelInterval.Skip = false;
            this.labelInterval.TabIndex = 24;
            this.labelInterval.Text = "出單間隔";
            this.labelInterval.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelInterval.TxId = "";
            this.labelInterval.TxIOSeqNo = ((int)(0u));
            this.labelInterval.TxLength = 0;
            this.labelInterval.TxMode = TorneNex.HTSTxMode.None;
            this.labelInterval.UnitFormat = "";
            // 
            // labelSec
            // 
            this.labelSec.Angle = 0F;
            this.labelSec.Attributes = ((ulong)(0ul));
            this.labelSec.AutoZoom = false;
            this.labelSec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.labelSec.BackColorIndex = TorneNex.HTSColorIndex.color242;
            this.labelSec.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelSec.ForeColorIndex = TorneNex.HTSColorIndex.color1;
            this.labelSec.Gradient = (int)RalvoTia.HTSGradient.LTR;
            this.labelSec.Location = new System.Drawing.Point(136, 5);
            this.labelSec.Margin = new System.Windows.Forms.Padding(0);
            this.labelSec.Name = "labelSec";
            this.labelSec.RawData = "";
            this.labelSec.RtsShowyMode = TorneNex.HTSRtsShowyMode.FixColor;
            this.labelSec.Size = new System.Drawing.Size(30, 19);
            this.labelSec.Skip = false;
            this.labelSec.TabIndex = 0;
            this.labelSec.Text = "秒";
            this.labelSec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelSec.TxId = "";
            this.labelSec.TxIOSeqNo = ((int)(0u));
            this.labelSec.TxLength = 0;
            this.labelSec.TxMode = TorneNex.HTSTxMode.None;
            this.labelSec.UnitFormat = "";
            // 
            // btnFixedTime
            // 
            this.btnFixedTime.AutoSize = true;
            this.btnFixedTime.AutoZoom = false;
            this.btnFixedTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.btnFixedTime.BackColorIndex = TorneNex.HTSColorIndex.color242;
            this.btnFixedTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnFixedTime.ForeColorIndex = TorneNex.HTSColorIndex.color1;
            this.btnFixedTime.Location = new System.Drawing.Point(82, 3);
            this.btnFixedTime.Margin = new System.Windows.Forms.Padding(0);
            this.btnFixedTime.Name = "btnFixedTime";
            this.btnFixedTime.Size = new System.Drawing.Size(57, 23);
            this.btnFixedTime.TabIndex = 25;
            this.btnFixedTime.TabStop = true;
            this.btnFixedTime.Text = "定時";
            this.btnFixedTime.UseVisualStyleBackColor = false;
            this.btnFixedTime.CheckedChanged += new System.EventHandler(this.btnFixedTime_CheckedChanged);
            // 
            // btnFixedQty
            // 
            this.btnFixedQty.AutoSize = true;
            this.btnFixedQty.AutoZoom = false;
            this.btnFixedQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.btnFixedQty.BackColorIndex = TorneNex.HTSColorIndex.color242;
            this.btnFixedQty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnFixedQty.ForeColorIndex = TorneNex.HTSColorIndex.color1;
            this.btnFixedQty.Location = new System.Drawing.Point(142, 3);
            this.btnFixedQty.Margin = new System.Windows.Forms.Padding(0);
            this.btnFixedQty.Name = "btnFixedQty";
            this.btnFixedQty.Size = new System.Drawing.Size(57, 23);
            this.btnFixedQty.TabIndex = 26;
            this.btnFixedQty.TabStop = true;
            this.btnFixedQty.Text = "定量";
            this.btnFixedQty.UseVisualStyleBackColor = false;
            this.btnFixedQty.CheckedChanged += new System.EventHandler(this.btnFixedQty_CheckedChanged);
            // 
            // TypeSetting
            // 
            this.TypeSetting.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.TypeSetting.Controls.Add(this.btnRTRQ);
            this.TypeSetting.Controls.Add(this.btnFixedTime);
            this.TypeSetting.Controls.Add(this.labelType);
            this.TypeSetting.Controls.Add(this.btnFixedQty);
            this.TypeSetting.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.TypeSetting.Location = new System.Drawing.Point(0, 0);
            this.TypeSetting.Margin = new System.Windows.Forms.Padding(0);
            this.TypeSetting.Name = "TypeSetting";
            this.TypeSetting.ProxyProp = 0;
            this.TypeSetting.RTSUpdateInterval = 50;
            this.TypeSetting.Size = new System.Drawing.Size(340, 30);
            this.TypeSetting.SysPalette = true;
            this.TypeSetting.TabIndex = 30;
            this.TypeSetting.TxCode = "";
            this.TypeSetting.TxKey = ((byte)(0));
            this.TypeSetting.TxPath = TorneNex.HTSTxPath.IO;
            this.TypeSetting.TxState = ((byte)(2));
            // 
            // btnRTRQ
            // 
            this.btnRTRQ.AutoSize = true;
            this.btnRTRQ.AutoZoom = false;
            this.btnRTRQ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.btnRTRQ.BackColorIndex = TorneNex.HTSColorIndex.color242;
            this.btnRTRQ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnRTRQ.ForeColorIndex = TorneNex.HTSColorIndex.color1;
            this.btnRTRQ.Location = new System.Drawing.Point(202, 3);
            this.btnRTRQ.Margin = new System.Windows.Forms.Padding(0);
            this.btnRTRQ.Name = "btnRTRQ";
            this.btnRTRQ.Size = new System.Drawing.Size(117, 23);
            this.btnRTRQ.TabIndex = 38;
            this.btnRTRQ.TabStop = true;
            this.btnRTRQ.Text = "不定時不定量";
            this.btnRTRQ.UseVisualStyleBackColor = false;
            this.btnRTRQ.CheckedChanged += new System.EventHandler(this.btnRTRQ_CheckedChanged);
            // 
            // StartTime
            // 
            this.StartTime.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.StartTime.Controls.Add(this.dtStartTime);
            this.StartTime.Controls.Add(this.labelStart);
            this.StartTime.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.StartTime.Location = new System.Drawing.Point(0, 30);
            this.StartTime.Margin = new System.Windows.Forms.Padding(0);
            this.StartTime.Name = "StartTime";
            this.StartTime.ProxyProp = 0;
            this.StartTime.RTSUpdateInterval = 50;
            this.StartTime.Size = new System.Drawing.Size(170, 30);
            this.StartTime.SysPalette = true;
            this.StartTime.TabIndex = 31;
            this.StartTime.TxCode = "";
            this.StartTime.TxKey = ((byte)(0));
            this.StartTime.TxPath = TorneNex.HTSTxPath.IO;
            this.StartTime.TxState = ((byte)(2));
            // 
            // OrderInterval
            // 
            this.OrderInterval.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.OrderInterval.Controls.Add(this.intervalSec);
            this.OrderInterval.Controls.Add(this.labelInterval);
            this.OrderInterval.Controls.Add(this.labelSec);
            this.OrderInterval.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.OrderInterval.Location = new System.Drawing.Point(0, 90);
            this.OrderInterval.Margin = new System.Windows.Forms.Padding(0);
            this.OrderInterval.Name = "OrderInterval";
            this.OrderInterval.ProxyProp = 0;
            this.OrderInterval.RTSUpdateInterval = 50;
            this.OrderInterval.Size = new System.Drawing.Size(170, 30);
            this.OrderInterval.SysPalette = true;
            this.OrderInterval.TabIndex = 33;
            this.OrderInterval.TxCode = "";
            this.OrderInterval.TxKey = ((byte)(0));
            this.OrderInterval.TxPath = TorneNex.HTSTxPath.IO;
            this.OrderInterval.TxState = ((byte)(2));
            // 
            // EndTime
            // 
            this.EndTime.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.EndTime.Controls.Add(this.dtEndTime);
            this.EndTime.Controls.Add(this.labelEnd);
            this.EndTime.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.EndTime.Location = new System.Drawing.Point(0, 60);
            this.EndTime.Margin = new System.Windows.Forms.Padding(0);
            this.EndTime.Name = "EndTime";
            this.EndTime.ProxyProp = 0;
            this.EndTime.RTSUpdateInterval = 50;
            this.EndTime.Size = new System.Drawing.Size(170, 30);
            this.EndTime.SysPalette = true;
            this.EndTime.TabIndex = 34;
            this.EndTime.TxCode = "";
            this.EndTime.TxKey = ((byte)(0));
            this.EndTime.TxPath = TorneNex.HTSTxPath.IO;
            this.EndTime.TxState = ((byte)(2));
            // 
            // dtEndTime
            // 
            this.dtEndTime.CustomFormat = "HH:mm:ss";
            this.dtEndTime.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtEndTime.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtEndTime.Location = new System.Drawing.Point(73, 3);
            this.dtEndTime.Margin = new System.Windows.Forms.Padding(0);
            this.dtEndTime.MaximumSize = new System.Drawing.Size(95, 26);
            this.dtEndTime.Name = "dtEndTime";
            this.dtEndTime.ShowUpDown = true;
            this.dtEndTime.Size = new System.Drawing.Size(95, 26);
            this.dtEndTime.TabIndex = 24;
            // 
            // labelEnd
            // 
            this.labelEnd.Angle = 0F;
            this.labelEnd.Attributes = ((ulong)(0ul));
            this.labelEnd.AutoSize = true;
            this.labelEnd.AutoZoom = false;
            this.labelEnd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.labelEnd.BackColorIndex = TorneNex.HTSColorIndex.color242;
            this.labelEnd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelEnd.ForeColorIndex = TorneNex.HTSColorIndex.color1;
            this.labelEnd.Gradient = (int)RalvoTia.HTSGradient.LTR;
            this.labelEnd.Location = new System.Drawing.Point(4, 5);
            this.labelEnd.Margin = new System.Windows.Forms.Padding(0);
            this.labelEnd.Name = "labelEnd";
            this.labelEnd.RawData = "";
            this.labelEnd.RtsShowyMode = TorneNex.HTSRtsShowyMode.FixColor;
            this.labelEnd.Size = new System.Drawing.Size(69, 19);
            this.labelEnd.Skip = false;
            this.labelEnd.TabIndex = 25;
            this.labelEnd.Text = "結束時間";
            this.labelEnd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelEnd.TxId = "";
            this.labelEnd.TxIOSeqNo = ((int)(0u));
            this.labelEnd.TxLength = 0;
            this.labelEnd.TxMode = TorneNex.HTSTxMode.None;
            this.labelEnd.UnitFormat = "";
            // 
            // OrderQuantity
            // 
            this.OrderQuantity.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.OrderQuantity.Controls.Add(this.labelEachOrder);
            this.OrderQuantity.Controls.Add(this.eachOrderQty);
            this.OrderQuantity.Controls.Add(this.labelQty);
            this.OrderQuantity.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.OrderQuantity.Location = new System.Drawing.Point(170, 60);
            this.OrderQuantity.Margin = new System.Windows.Forms.Padding(0);
            this.OrderQuantity.Name = "OrderQuantity";
            this.OrderQuantity.ProxyProp = 0;
            this.OrderQuantity.RTSUpdateInterval = 50;
            this.OrderQuantity.Size = new System.Drawing.Size(170, 30);
            this.OrderQuantity.SysPalette = true;
            this.OrderQuantity.TabIndex = 35;
            this.OrderQuantity.TxCode = "";
            this.OrderQuantity.TxKey = ((byte)(0));
            this.OrderQuantity.TxPath = TorneNex.HTSTxPath.IO;
            this.OrderQuantity.TxState = ((byte)(2));
            this.OrderQuantity.Visible = false;
            // 
            // labelEachOrder
            // 
            this.labelEachOrder.Angle = 0F;
            this.labelEachOrder.Attributes = ((ulong)(0ul));
            this.labelEachOrder.AutoSize = true;
            this.labelEachOrder.AutoZoom = false;
            this.labelEachOrder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.labelEachOrder.BackColorIndex = TorneNex.HTSColorIndex.color242;
            this.labelEachOrder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelEachOrder.ForeColorIndex = TorneNex.HTSColorIndex.color1;
            this.labelEachOrder.Gradient = (int)RalvoTia.HTSGradient.LTR;
            this.labelEachOrder.Location = new System.Drawing.Point(4, 5);
            this.labelEachOrder.Margin = new System.Windows.Forms.Padding(0);
            this.labelEachOrder.Name = "labelEachOrder";
            this.labelEachOrder.RawData = "";
            this.labelEachOrder.RtsShowyMode = TorneNex.HTSRtsShowyMode.FixColor;
            this.labelEachOrder.Size = new System.Drawing.Size(69, 19);
            this.labelEachOrder.Skip = false;
            this.labelEachOrder.TabIndex = 32;
            this.labelEachOrder.Text = "每次出單";
            this.labelEachOrder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelEachOrder.TxId = "";
            this.labelEachOrder.TxIOSeqNo = ((int)(0u));
            this.labelEachOrder.TxLength = 0;
            this.labelEachOrder.TxMode = TorneNex.HTSTxMode.None;
            this.labelEachOrder.UnitFormat = "";
            // 
            // eachOrderQty
            // 
            this.eachOrderQty.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.eachOrderQty.Location = new System.Drawing.Point(73, 2);
            this.eachOrderQty.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.eachOrderQty.MaximumSize = new System.Drawing.Size(60, 0);
            this.eachOrderQty.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.eachOrderQty.Name = "eachOrderQty";
            this.eachOrderQty.Size = new System.Drawing.Size(60, 27);
            this.eachOrderQty.TabIndex = 31;
            this.eachOrderQty.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelQty
            // 
            this.labelQty.Angle = 0F;
            this.labelQty.Attributes = ((ulong)(0ul));
            this.labelQty.AutoZoom = false;
            this.labelQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.labelQty.BackColorIndex = TorneNex.HTSColorIndex.color242;
            this.labelQty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelQty.ForeColorIndex = TorneNex.HTSColorIndex.color1;
            this.labelQty.Gradient = (int)RalvoTia.HTSGradient.LTR;
            this.labelQty.Location = new System.Drawing.Point(137, 5);
            this.labelQty.Margin = new System.Windows.Forms.Padding(0);
            this.labelQty.Name = "labelQty";
            this.labelQty.RawData = "";
            this.labelQty.RtsShowyMode = TorneNex.HTSRtsShowyMode.FixColor;
            this.labelQty.Size = new System.Drawing.Size(30, 19);
            this.labelQty.Skip = false;
            this.labelQty.TabIndex = 30;
            this.labelQty.Text = "張";
            this.labelQty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQty.TxId = "";
            this.labelQty.TxIOSeqNo = ((int)(0u));
            this.labelQty.TxLength = 0;
            this.labelQty.TxMode = TorneNex.HTSTxMode.None;
            this.labelQty.UnitFormat = "";
            // 
            // btnCal
            // 
            this.btnCal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCal.AutoEllipsisEx = false;
            this.btnCal.AutoZoom = false;
            this.btnCal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCal.CustomBackgroundColor = false;
            this.btnCal.FocusedWithoutFrame = true;
            this.btnCal.Location = new System.Drawing.Point(341, 94);
            this.btnCal.Margin = new System.Windows.Forms.Padding(0);
            this.btnCal.Name = "btnCal";
            this.btnCal.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnCal.SelectedEx = false;
            this.btnCal.Size = new System.Drawing.Size(57, 23);
            this.btnCal.TabIndex = 37;
            this.btnCal.Text = "試算";
            this.btnCal.TextAlignEx = RalvoTia.AxButtonTextAlignment.CenterVertical;
            this.btnCal.ToolTipText = "";
            this.btnCal.UseVisualStyleBackColor = true;
            this.btnCal.Click += new System.EventHandler(this.btnCal_Click);
            // 
            // gridInfo
            // 
            this.gridInfo.AllowUserToAddRows = false;
            this.gridInfo.AllowUserToDeleteRows = false;
            this.gridInfo.AllowUserToOrderColumns = true;
            this.gridInfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.gridInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridInfo.AutoZoom = true;
            this.gridInfo.BackColorIndex = TorneNex.HTSColorIndex.color242;
            this.gridInfo.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.gridInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridInfo.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridInfo.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.gridInfo.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridInfo.ColumnHeadersHeight = 24;
            this.gridInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DeliverCount,
            this.DeliverTime,
            this.DeliverQty});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridInfo.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridInfo.EnableHeadersVisualStyles = false;
            this.gridInfo.EvenRowBackColorIndex = TorneNex.HTSColorIndex.color242;
            this.gridInfo.FieldSettingExtName = "";
            this.gridInfo.FillColumnsSize = true;
            this.gridInfo.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridInfo.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridInfo.HeadBackColorIndex = TorneNex.HTSColorIndex.color146;
            this.gridInfo.HeadForeColorIndex = TorneNex.HTSColorIndex.color8;
            this.gridInfo.KeepPrevPage = false;
            this.gridInfo.Location = new System.Drawing.Point(2, 122);
            this.gridInfo.Margin = new System.Windows.Forms.Padding(0);
            this.gridInfo.MaxRows = 100;
            this.gridInfo.MergeHeader.RowCount = 1;
            this.gridInfo.MultiSelect = false;
            this.gridInfo.Name = "gridInfo";
            this.gridInfo.OddRowBackColorIndex = TorneNex.HTSColorIndex.color242;
            this.gridInfo.PageScroll = true;
            this.gridInfo.PageUpReSend = true;
            this.gridInfo.ReadOnly = true;
            this.gridInfo.RowHeadersVisible = false;
            this.gridInfo.RowTemplate.Height = 24;
            this.gridInfo.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            this.gridInfo.RtsSymbolCode = "";
            this.gridInfo.RtsUpdateMode = RalvoTia.HTSRtsMode.None;
            this.gridInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridInfo.SelectionStyle = TorneNex.HTSSelectionStyle.Entire;
            this.gridInfo.Size = new System.Drawing.Size(396, 215);
            this.gridInfo.SortColName = "";
            this.gridInfo.SortDir = ((byte)(0));
            this.gridInfo.TabIndex = 36;
            this.gridInfo.TxId = "";
            this.gridInfo.TxIOSeqNo = ((int)(0u));
            this.gridInfo.TxMode = TorneNex.HTSTxMode.None;
            this.gridInfo.VisibleRows = 30;
            // 
            // DeliverCount
            // 
            this.DeliverCount.Adjustment = RalvoTia.modeColumnWidthAdjustment.ModeAll;
            this.DeliverCount.Attributes = ((ulong)(0ul));
            this.DeliverCount.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.DeliverCount.BaseFont = baseFontInfo1;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            this.DeliverCount.DefaultCellStyle = dataGridViewCellStyle4;
            this.DeliverCount.EditAttribute = 0;
            this.DeliverCount.ExcelHeaderText = "";
            this.DeliverCount.Filter = "";
            this.DeliverCount.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.DeliverCount.HeaderImage = null;
            this.DeliverCount.HeaderText = "委託次數";
            this.DeliverCount.Name = "DeliverCount";
            this.DeliverCount.ReadOnly = true;
            this.DeliverCount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DeliverCount.RtsCode = false;
            this.DeliverCount.Skip = false;
            this.DeliverCount.TxId = "";
            this.DeliverCount.TxIdMulti = "";
            this.DeliverCount.TxLength = 0;
            this.DeliverCount.Width = 141;
            // 
            // DeliverTime
            // 
            this.DeliverTime.Adjustment = RalvoTia.modeColumnWidthAdjustment.ModeAll;
            this.DeliverTime.Attributes = ((ulong)(256ul));
            this.DeliverTime.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.DeliverTime.BaseFont = baseFontInfo2;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            this.DeliverTime.DefaultCellStyle = dataGridViewCellStyle5;
            this.DeliverTime.EditAttribute = 0;
            this.DeliverTime.ExcelHeaderText = "";
            this.DeliverTime.Filter = "";
            this.DeliverTime.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.DeliverTime.HeaderImage = null;
            this.DeliverTime.HeaderText = "送單時間";
            this.DeliverTime.Name = "DeliverTime";
            this.DeliverTime.ReadOnly = true;
            this.DeliverTime.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DeliverTime.RtsCode = false;
            this.DeliverTime.Skip = false;
            this.DeliverTime.TxId = "";
            this.DeliverTime.TxIdMulti = "";
            this.DeliverTime.TxLength = 0;
            this.DeliverTime.Width = 141;
            // 
            // DeliverQty
            // 
            this.DeliverQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.ModeAll;
            this.DeliverQty.Attributes = ((ulong)(0ul));
            this.DeliverQty.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.DeliverQty.BaseFont = baseFontInfo3;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            this.DeliverQty.DefaultCellStyle = dataGridViewCellStyle6;
            this.DeliverQty.EditAttribute = 0;
            this.DeliverQty.ExcelHeaderText = "";
            this.DeliverQty.Filter = "";
            this.DeliverQty.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.DeliverQty.HeaderImage = null;
            this.DeliverQty.HeaderText = "數量";
            this.DeliverQty.Name = "DeliverQty";
            this.DeliverQty.ReadOnly = true;
            this.DeliverQty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DeliverQty.RtsCode = false;
            this.DeliverQty.Skip = false;
            this.DeliverQty.TxId = "";
            this.DeliverQty.TxIdMulti = "";
            this.DeliverQty.TxLength = 0;
            this.DeliverQty.Width = 110;
            // 
            // RandomTimeRandomQty
            // 
            this.RandomTimeRandomQty.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.RandomTimeRandomQty.Controls.Add(this.rtrqOrderCount);
            this.RandomTimeRandomQty.Controls.Add(this.rtrqSS);
            this.RandomTimeRandomQty.Controls.Add(this.rtrqMM);
            this.RandomTimeRandomQty.Controls.Add(this.labelRTRQ);
            this.RandomTimeRandomQty.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.RandomTimeRandomQty.Location = new System.Drawing.Point(0, 153);
            this.RandomTimeRandomQty.Margin = new System.Windows.Forms.Padding(0);
            this.RandomTimeRandomQty.Name = "RandomTimeRandomQty";
            this.RandomTimeRandomQty.ProxyProp = 0;
            this.RandomTimeRandomQty.RTSUpdateInterval = 50;
            this.RandomTimeRandomQty.Size = new System.Drawing.Size(400, 30);
            this.RandomTimeRandomQty.SysPalette = true;
            this.RandomTimeRandomQty.TabIndex = 38;
            this.RandomTimeRandomQty.TxCode = "";
            this.RandomTimeRandomQty.TxKey = ((byte)(0));
            this.RandomTimeRandomQty.TxPath = TorneNex.HTSTxPath.IO;
            this.RandomTimeRandomQty.TxState = ((byte)(2));
            this.RandomTimeRandomQty.Visible = false;
            // 
            // rtrqOrderCount
            // 
            this.rtrqOrderCount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.rtrqOrderCount.Location = new System.Drawing.Point(279, 3);
            this.rtrqOrderCount.Maximum = new decimal(new int[] {
            110,
            0,
            0,
            0});
            this.rtrqOrderCount.MaximumSize = new System.Drawing.Size(60, 0);
            this.rtrqOrderCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.rtrqOrderCount.Name = "rtrqOrderCount";
            this.rtrqOrderCount.Size = new System.Drawing.Size(60, 27);
            this.rtrqOrderCount.TabIndex = 27;
            this.rtrqOrderCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // rtrqSS
            // 
            this.rtrqSS.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.rtrqSS.Location = new System.Drawing.Point(109, 3);
            this.rtrqSS.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.rtrqSS.MaximumSize = new System.Drawing.Size(60, 0);
            this.rtrqSS.Name = "rtrqSS";
            this.rtrqSS.Size = new System.Drawing.Size(60, 27);
            this.rtrqSS.TabIndex = 26;
            this.rtrqSS.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // rtrqMM
            // 
            this.rtrqMM.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.rtrqMM.Location = new System.Drawing.Point(26, 3);
            this.rtrqMM.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.rtrqMM.MaximumSize = new System.Drawing.Size(60, 0);
            this.rtrqMM.Name = "rtrqMM";
            this.rtrqMM.Size = new System.Drawing.Size(60, 27);
            this.rtrqMM.TabIndex = 25;
            // 
            // labelRTRQ
            // 
            this.labelRTRQ.Angle = 0F;
            this.labelRTRQ.Attributes = ((ulong)(0ul));
            this.labelRTRQ.AutoSize = true;
            this.labelRTRQ.AutoZoom = false;
            this.labelRTRQ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.labelRTRQ.BackColorIndex = TorneNex.HTSColorIndex.color242;
            this.labelRTRQ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelRTRQ.ForeColorIndex = TorneNex.HTSColorIndex.color1;
            this.labelRTRQ.Gradient = (int)RalvoTia.HTSGradient.LTR;
            this.labelRTRQ.Location = new System.Drawing.Point(4, 5);
            this.labelRTRQ.Margin = new System.Windows.Forms.Padding(0);
            this.labelRTRQ.Name = "labelRTRQ";
            this.labelRTRQ.RawData = "";
            this.labelRTRQ.RtsShowyMode = TorneNex.HTSRtsShowyMode.FixColor;
            this.labelRTRQ.Size = new System.Drawing.Size(359, 19);
            this.labelRTRQ.Skip = false;
            this.labelRTRQ.TabIndex = 25;
            this.labelRTRQ.Text = "於                 分                 秒內，亂數拆單                筆";
            this.labelRTRQ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelRTRQ.TxId = "";
            this.labelRTRQ.TxIOSeqNo = ((int)(0u));
            this.labelRTRQ.TxLength = 0;
            this.labelRTRQ.TxMode = TorneNex.HTSTxMode.None;
            this.labelRTRQ.UnitFormat = "";
            // 
            // RTRQNotes
            // 
            this.RTRQNotes.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.RTRQNotes.Controls.Add(this.labelNotes);
            this.RTRQNotes.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.RTRQNotes.Location = new System.Drawing.Point(0, 193);
            this.RTRQNotes.Margin = new System.Windows.Forms.Padding(0);
            this.RTRQNotes.Name = "RTRQNotes";
            this.RTRQNotes.ProxyProp = 0;
            this.RTRQNotes.RTSUpdateInterval = 50;
            this.RTRQNotes.Size = new System.Drawing.Size(340, 30);
            this.RTRQNotes.SysPalette = true;
            this.RTRQNotes.TabIndex = 39;
            this.RTRQNotes.TxCode = "";
            this.RTRQNotes.TxKey = ((byte)(0));
            this.RTRQNotes.TxPath = TorneNex.HTSTxPath.IO;
            this.RTRQNotes.TxState = ((byte)(2));
            this.RTRQNotes.Visible = false;
            // 
            // labelNotes
            // 
            this.labelNotes.Angle = 0F;
            this.labelNotes.Attributes = ((ulong)(0ul));
            this.labelNotes.AutoSize = true;
            this.labelNotes.AutoZoom = false;
            this.labelNotes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.labelNotes.BackColorIndex = TorneNex.HTSColorIndex.color242;
            this.labelNotes.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelNotes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelNotes.ForeColorIndex = TorneNex.HTSColorIndex.color1;
            this.labelNotes.Gradient = (int)RalvoTia.HTSGradient.LTR;
            this.labelNotes.Location = new System.Drawing.Point(4, 5);
            this.labelNotes.Margin = new System.Windows.Forms.Padding(0);
            this.labelNotes.Name = "labelNotes";
            this.labelNotes.RawData = "";
            this.labelNotes.RtsShowyMode = TorneNex.HTSRtsShowyMode.FixColor;
            this.labelNotes.Size = new System.Drawing.Size(337, 17);
            this.labelNotes.Skip = false;
            this.labelNotes.TabIndex = 25;
            this.labelNotes.Text = "*上限110筆，當委託張數低於筆數時，直接以單筆送出。";
            this.labelNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelNotes.TxId = "";
            this.labelNotes.TxIOSeqNo = ((int)(0u));
            this.labelNotes.TxLength = 0;
            this.labelNotes.TxMode = TorneNex.HTSTxMode.None;
            this.labelNotes.UnitFormat = "";
            // 
            // TX_FixedTimeFixedQty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoZoom = TorneNex.HtsZoomApplyMode.Auto;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.BackColorIndex = TorneNex.HTSColorIndex.color242;
            this.Controls.Add(this.RTRQNotes);
            this.Controls.Add(this.RandomTimeRandomQty);
            this.Controls.Add(this.btnCal);
            this.Controls.Add(this.gridInfo);
            this.Controls.Add(this.OrderQuantity);
            this.Controls.Add(this.EndTime);
            this.Controls.Add(this.OrderInterval);
            this.Controls.Add(this.StartTime);
            this.Controls.Add(this.TypeSetting);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "TX_FixedTimeFixedQty";
            this.ProxyProp = 1;
            this.Size = new System.Drawing.Size(400, 337);
            this.Resize += new System.EventHandler(this.TX_FixedTimeFixedQty_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.intervalSec)).EndInit();
            this.TypeSetting.ResumeLayout(false);
            this.TypeSetting.PerformLayout();
            this.StartTime.ResumeLayout(false);
            this.StartTime.PerformLayout();
            this.OrderInterval.ResumeLayout(false);
            this.OrderInterval.PerformLayout();
            this.EndTime.ResumeLayout(false);
            this.EndTime.PerformLayout();
            this.OrderQuantity.ResumeLayout(false);
            this.OrderQuantity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eachOrderQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfo)).EndInit();
            this.RandomTimeRandomQty.ResumeLayout(false);
            this.RandomTimeRandomQty.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rtrqOrderCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtrqSS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtrqMM)).EndInit();
            this.RTRQNotes.ResumeLayout(false);
            this.RTRQNotes.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion Ax產生的程式碼
    }
}
