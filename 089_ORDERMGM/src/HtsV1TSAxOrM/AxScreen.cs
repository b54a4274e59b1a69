/*
 * Acts as a background order-management screen that other screens reach through a published
 * handle. It checks, optionally confirms and splits stock and futures orders, sends them as
 * transactions in batches, and routes the replies back. Each public send entry point either runs
 * its work on a thread-pool task or, when Asynchronous is false, runs it inline under a static
 * lock for that kind of order. Send keys come from two places: six fixed keys allocated in
 * onInitialize and held in SendTx, and per-passport keys stored in Reqs. onDllOub matches each
 * reply's key against both, parses the reply, shows errors according to the request's PromptModule
 * flags, and forwards stock and futures replies to event subscribers. onInitialize must run before
 * any send, because SendTx is filled there.
 */
using TorneNex;
using RalvoTia;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using System.Linq;

namespace ORDERMGM
{
    /// <summary>
    /// Combines the TAxScreen base with ITAxOrderInterface. Callers enter through the public
    /// SendOrder, StockSendOrder, FutureSendOrder, EEyeNewOrder and EEyeDelOrder methods, and
    /// replies arrive through the onDllOub override.
    /// </summary>
    public class AxScreen : TAxScreen, ITAxOrderInterface
    {
        /// <summary>
        /// These four locks are static, so synchronous senders of the same kind are serialized
        /// across all AxScreen instances. Only the branches with Asynchronous set to false take
        /// them.
        /// </summary>
        static readonly object _send_mix_locked = new object();
        static readonly object _send_stk_locked = new object();
        static readonly object _send_fut_locked = new object();
        static readonly object _send_eeye_locked = new object();

        /// <summary>
        /// Holds the six fixed send keys filled in onInitialize: index 0 for stock and 1 for
        /// futures requests that have an empty passport and ShowError set, 2 and 3 for EEye version
        /// 1.0 new and delete, and 4 and 5 for version 2.0. onDllOub compares reply keys against
        /// these before it consults Reqs, and TxKeyEx hands out this same array.
        /// </summary>
        readonly byte[] SendTx;
        /// <summary>
        /// Registry of per-passport send keys, each stored with the module, market and owner given
        /// at registration. PassportToKey fills it, onDllOub reads it, and PassportUnregister
        /// removes entries from it.
        /// </summary>
        readonly PassportMap Reqs;
        /// <summary>
        /// Owner window of the most recent send on a fixed SendTx key. Each such send overwrites
        /// it, and onDllOub passes it to the response handlers as the dialog owner for replies on
        /// those keys.
        /// </summary>
        IWin32Window Sender;

        /// <summary>
        /// Raised for parsed stock and futures replies whose passport is neither empty nor the
        /// default name. Each subscriber is invoked separately with BeginInvoke, so handlers run
        /// off the thread that received the reply.
        /// </summary>
        public event eventStockOrderResponse onStockOrderResponse;
        public event eventFutureOrderResponse onFutureOrderResponse;

        /// <summary>
        /// Exposes the code-data proxy, which stays null until timerWork_Tick has resolved it.
        /// </summary>
        public ITAxCodeInterface AxCode
        {
            get { return AxisCode; }
        }

        public AxScreen()
        {
            InitializeComponent();
            // One slot for each fixed key that onInitialize assigns.
            SendTx = new byte[6];
            Reqs = new PassportMap();
        }

        private void timerWork_Tick(object sender, EventArgs e)
        {
            // Runs on every 50 ms tick of timerWork until the proxy published under this name can
            // be resolved; once AxisCode is set, the tick does nothing. Until then, code that
            // checks AxisCode for null skips sequence-number generation and option limits, and
            // some EEye sends return false.
            if (AxisCode == null)
                AxisCode = ProxyHandle(Pop("HtsAxisCodeDataProxy")) as ITAxCodeInterface;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer timerWork;
        /// <summary>
        /// Account combo box that is passed to every Prompt and ErrPrompt created here.
        /// </summary>
        private RalvoTia.TAxComboBox comboAcno;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerWork = new System.Windows.Forms.Timer(this.components);
            this.comboAcno = new RalvoTia.TAxComboBox();
            this.SuspendLayout();
            // 
            // timerWork
            // 
            this.timerWork.Enabled = true;
            this.timerWork.Interval = 50;
            this.timerWork.Tick += new System.EventHandler(this.timerWork_Tick);
            // 
            // comboAcno
            // 
            this.comboAcno.Attributes = ((ulong)(0ul));
            this.comboAcno.AutoTrigger = false;
            this.comboAcno.AutoZoom = false;
            this.comboAcno.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.comboAcno.CustomBackgroundColor = false;
            this.comboAcno.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAcno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAcno.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.comboAcno.FormattingEnabled = true;
            this.comboAcno.Location = new System.Drawing.Point(10, 13);
            this.comboAcno.Margin = new System.Windows.Forms.Padding(0);
            this.comboAcno.Name = "comboAcno";
            this.comboAcno.Size = new System.Drawing.Size(116, 23);
            this.comboAcno.Skip = false;
            this.comboAcno.TabIndex = 0;
            this.comboAcno.ToUpper = true;
            this.comboAcno.TxId = "ACCNA";
            this.comboAcno.TxIOSeqNo = 0;
            this.comboAcno.TxLength = 0;
            this.comboAcno.TxMode = TorneNex.HTSTxMode.Unknown;
            // 
            // AxScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.comboAcno);
            this.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.IsBackgroundJob = true;
            this.Name = "AxScreen";
            this.ProxyProp = 1;
            this.Size = new System.Drawing.Size(160, 160);
            this.ResumeLayout(false);
        }


        #endregion

        #region ITAxOrderInterface

        /// <summary>
        /// Sends a mixed request that may combine stock and futures records. With Asynchronous
        /// true, the work runs on a thread-pool task and the method returns without waiting; the
        /// continuation only disposes the finished task.
        /// TaskScheduler.FromCurrentSynchronizationContext needs a current context, so this branch
        /// must be called from a thread that has one, such as the UI thread.
        /// </summary>
        public object SendOrder(MixOrdReq Req, IWin32Window Owner = null, int MaxNums = 50, bool Asynchronous = true)
        {
            object result = null;
            if (Asynchronous)
            {
                Task.Factory.StartNew(() => { result = SendOrderEx(Req, Owner, MaxNums); })
                .ContinueWith((task) => { if (task.IsCompleted) task.Dispose(); }, TaskScheduler.FromCurrentSynchronizationContext());
            }
            else
            {
                // The synchronous path returns the list of user tags collected by SendOrderEx, or
                // null when the combined confirmation is declined.
                lock (_send_mix_locked)
                result = SendOrderEx(Req, Owner, MaxNums);
            }
            return result;
        }

        /// <summary>
        /// Confirms the whole mixed request once, then Parse divides it into a stock part, a
        /// futures part and a second stock part. These are sent in that order with prompt false, so
        /// no per-part dialog appears. Tags from every successfully sent batch accumulate in one
        /// list, and a part that fails its own checks, such as being empty, is skipped.
        /// </summary>
        object SendOrderEx(MixOrdReq ordreq, IWin32Window owner, int MaxNums)
        {
            if (VerifyReq(ordreq, owner))
            {
                ordreq.Parse(out SOrdReq SOReq, out FOrdReq FOReq, out SOrdReq SOEReq);
                List<string> Result = new List<string>();
                StockSendOrderEx(SOReq, owner, MaxNums, Result, false);
                StockSendOrderEx(SOEReq, owner, MaxNums, Result, false);
                FutureSendOrderEx(FOReq, owner, MaxNums, Result, false);
                return Result;
            }
            return null;
        }

        bool VerifyReq(MixOrdReq ordreq, IWin32Window owner)
        {
            // Shows one confirmation for the whole mixed request, always checked and titled as a
            // delete and initialized for the TWSE market. Because PromptNecessary gets prompt
            // true, the dialog appears only when module has ShowDel and the DELETE_ORDER setting
            // is not "0"; otherwise the request passes straight through.
            string func = StringEnum.GetStringValue(OrdFunc.DEL);
            if (PromptNecessary(true, ordreq.module, func))
            {
                using (Prompt PP = new Prompt())
                {
                    PP.Initialize(StringEnum.GetStringValue(OrdMarket.TWSE), func, ordreq.Reqs.Count);
                    // Each record is added as stock or futures according to its runtime type. A
                    // record of neither type is left out of the summary, but the index i still
                    // advances past it.
                    for (int i = 0; i < ordreq.Reqs.Count; i++)
                    {
                        var Req = ordreq.Reqs[i] as SOrdReqRec;
                        if (Req != null)
                            PP.AddStock(i, Req, this, comboAcno);
                        else
                        {
                            var FReq = ordreq.Reqs[i] as FOrdReqRec;
                            if (FReq != null)
                                PP.AddFuture(i, FReq, this, comboAcno);
                        }
                    }
                    // A null owner falls back to the main window, so the dialog always has a
                    // parent.
                    var result = PP.ShowSummary(owner ?? GetMainScreen().AxisMainWindow);
                    if (result == DialogResult.OK)
                        TraceLog("刪單確認盒按下 <確定下單>");
                    else
                    {
                        TraceLog(string.Format("{0}:", PP.Text));
                        // On cancel, each summary row is logged with all its cells except the
                        // last, joined by '|' and with line breaks removed, so the log records
                        // what was declined.
                        foreach (DataGridViewRow row in PP.Summary.Rows)
                        {
                            string rowmsg = string.Empty;
                            for (int i = 0; i < row.Cells.Count - 1; i++)
                                rowmsg += row.Cells[i].Value.ToString().Replace("\r\n", "") + "|";
                            TraceLog(rowmsg);
                        }
                        TraceLog("刪單確認盒按下 <取消>");
                    }
                    PP.Dispose();
                    return result == DialogResult.OK;
                }
            }
            else
            {
                TraceLog("不出示刪單確認盒直接送單");
                return true;
            }
        }

        /// <summary>
        /// Uses the same threading as SendOrder, but the result list is created up front and
        /// returned at once. In the asynchronous case the background task fills it after the call
        /// returns, so a caller that reads it immediately may find it empty or partly filled.
        /// </summary>
        public object StockSendOrder(SOrdReq SOReq, IWin32Window Owner = null, int MaxNums = 50, bool Asynchronous = true)
        {
            List<string> Result = new List<string>();
            if (Asynchronous)
            {
                Task.Factory.StartNew(() => { StockSendOrderEx(SOReq, Owner, MaxNums, Result); })
                .ContinueWith((task) => { if (task.IsCompleted) task.Dispose(); }, TaskScheduler.FromCurrentSynchronizationContext());
            }
            else
            {
                lock (_send_stk_locked)
                    StockSendOrderEx(SOReq, Owner, MaxNums, Result);
            }
            return Result;
        }

        /// <summary>
        /// Runs the checks and the confirmation first. Only when they pass does it get a send key
        /// for the passport and transmit, so a declined or empty request adds nothing to result.
        /// </summary>
        void StockSendOrderEx(SOrdReq ordreq, IWin32Window owner, int MaxNums, List<string> result, bool prompt = true)
        {
            if (StockVerifyReq(ordreq, owner, prompt))
            {
                var send_key = PassportToKey(ordreq.passport, ordreq.module, SymbMarket.Stock, owner);
                StockSendReq(ordreq, MaxNums, send_key, result);
            }
        }

        bool StockVerifyReq(SOrdReq ordreq, IWin32Window owner, bool prompt)
        {
            // Null or empty requests are rejected. The first record's func sets the dialog title
            // and mode for the whole batch, so every record is treated as that action.
            if (ordreq == null || ordreq.Count <= 0) return false;
            string func = ordreq[0].func;
            string title; bool ppend = false;
            if (func.Equals(StringEnum.GetStringValue(OrdFunc.DEL)))
            {
                title = "刪單確認";
            }
            else if (func.Equals(StringEnum.GetStringValue(OrdFunc.C_P)))
            {
                title = "改價確認";
            }
            else if (func.Equals(StringEnum.GetStringValue(OrdFunc.C_Q)))
            {
                title = "改量確認";
            }
            else
            {
                title = "下單確認";
                // The EMPCHECK setting is read only for funcs that are not delete, price change or
                // quantity change. When it is "Y", ppend is passed to AddStock.
                ppend = Pop("EMPCHECK").Equals("Y");
            }

            // Splitting happens before tag generation and before the prompt, so the dialog and the
            // batches both see the split records.
            if (func.Equals(StringEnum.GetStringValue(OrdFunc.NEW))) SplitOrder(ordreq);

            if (AxisCode != null)
            {
                foreach (var rec in ordreq)
                {
                    // A tag of the form "@@@a;b;c" is replaced by AxisCode.GenSeqNo(a, b, c). Tags
                    // with fewer than three fields after the prefix are left unchanged, as are all
                    // tags when AxisCode is null.
                    if (rec.udertag.IndexOf("@@@") == 0)
                    {
                        var field = rec.udertag.Substring(3).Split(';');
                        if (field != null && field.Count() >= 3)
                            rec.udertag = AxisCode.GenSeqNo(field[0], field[1], field[2]);
                    }
                }
            }
            if (PromptNecessary(prompt, ordreq.module, func))
            {
                using (Prompt PP = new Prompt())
                {
                    // The prompt takes its market from the first record.
                    PP.Initialize(ordreq[0].omkt, func, ordreq.Count);
                    for (int i = 0; i < ordreq.Count; i++)
                        PP.AddStock(i, ordreq[i], this, comboAcno, ppend);

                    var result = PP.ShowSummary(owner ?? GetMainScreen().AxisMainWindow);
                    if (result == DialogResult.OK)
                        TraceLog(string.Format("{0}盒按下 <確定下單>", title));
                    else
                    {
                        TraceLog(string.Format("{0}:", title));
                        foreach (DataGridViewRow row in PP.Summary.Rows)
                        {
                            string rowmsg = string.Empty;
                            for (int i = 0; i < row.Cells.Count - 1; i++)
                                rowmsg += row.Cells[i].Value.ToString().Replace("\r\n", "") + "|";
                            TraceLog(rowmsg);
                        }
                        TraceLog(string.Format("{0}盒按下 <取消>", title));
                    }
                    PP.Dispose();
                    return result == DialogResult.OK;
                }
            }
            else
            {
                // With prompt false, as on the mixed path, nothing is logged and the request is
                // sent as it is.
                if (prompt)
                    TraceLog(string.Format("不出示{0}盒直接送單", title));
            }
            return true;
        }

        /// <summary>
        /// Walks the records and replaces each eligible one with several smaller ones in place.
        /// Records with a non-numeric or non-positive oqty, or with kind IOC or FOK, stay whole.
        /// The split helpers return the index of the last inserted record, and assigning it to i
        /// makes the loop resume after the new pieces instead of splitting them again.
        /// </summary>
        void SplitOrder(SOrdReq ordreq)
        {
            for (int i = 0; i < ordreq.Count; i++)
            {
                var rec = ordreq[i];
                if (rec != null)
                {
                    int qty;
                    try { qty = Convert.ToInt32(rec.oqty); }
                    catch { qty = 0; }
                    if (qty > 0 &&
                        !rec.oknd.Equals(StringEnum.GetStringValue(StkOrdKind.IOC)) &&
                        !rec.oknd.Equals(StringEnum.GetStringValue(StkOrdKind.FOK)))
                    {
                        if (rec.split_rec > 0)
                            i = SplitRadnom(i, qty, rec.unit, ordreq);
                        else
                        {
                            // split_qty is counted in units. A positive value is used as it is,
                            // -999 gives 0 so SplitQty leaves the record unchanged, and any other
                            // value falls back to the SPLITODER setting. Example: oqty 5000, unit
                            // 1000 and split_qty 2 give pieces of 2000, 2000 and 1000.
                            var splitqty = rec.split_qty > 0 ? rec.split_qty :
                                (rec.split_qty == -999 ? 0 : SysSplitQty());
                            i = SplitQty(i, qty, splitqty * rec.unit, ordreq);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Splits a stock record into rec.split_rec random parts of at most 499 units each. It
        /// works in units: qty / unit is split, and each part is multiplied back by unit. split_qty
        /// is cleared first, the first part overwrites the original record, and the others are
        /// inserted directly after it. Returns the index of the last record belonging to this
        /// order.
        /// </summary>
        int SplitRadnom(int No, int qty, int unit, SOrdReq ordreq)
        {
            if (qty <= 0 || !(ordreq[No] is SOrdReqRec rec)) return No;
            rec.split_qty = 0;
            var qtys = RandomOQty(qty / unit, rec.split_rec, 499);
            if (qtys == null || qtys.Count() <= 0) return No;
            rec.oqty = (qtys[0] * unit).ToString();
            for (int i = 1; i < qtys.Count(); i++)
            {
                var next = new SOrdReqRec(rec) { oqty = (qtys[i] * unit).ToString() };
                ordreq.Insert(++No, next);
            }
            return No;
        }

        /// <summary>
        /// Cuts qty into pieces of splitqty, with any remainder as a final piece. Nothing happens
        /// when splitqty is zero or negative, or when qty is not larger than splitqty. Example: qty
        /// 2500 and splitqty 1000 set the record to 1000, insert one more record (times is 2) and
        /// then one of 500; the return value points at the 500 record.
        /// </summary>
        int SplitQty(int No, int qty, int splitqty, SOrdReq ordreq)
        {
            if (splitqty <= 0 || qty <= splitqty ||
                !(ordreq[No] is SOrdReqRec rec)) return No;

            rec.oqty = splitqty.ToString();
            var times = qty / splitqty;
            for (int i = 1; i < times; i++)
            {
                var next = new SOrdReqRec(rec);
                ordreq.Insert(++No, next);
            }

            var left = qty % splitqty;
            if (left > 0)
            {
                var next = new SOrdReqRec(rec) { oqty = left.ToString() };
                ordreq.Insert(++No, next);
            }
            return No;
        }

        /// <summary>
        /// Reads the SPLITODER setting in units. A missing or non-numeric value yields 0, which
        /// disables splitting.
        /// </summary>
        int SysSplitQty()
        {
            try { return Convert.ToInt32(Pop("SPLITODER")); }
            catch { return 0; }
        }

        /// <summary>
        /// Splits qty into recs random positive parts that sum to qty, each at most limit.
        /// RandomRecs handles the cases where free drawing is not possible. Example with qty 10,
        /// recs 3 and limit 499: the first part is drawn from 1..5 (max is 20/3 = 6, exclusive),
        /// say 4; the second is drawn from 1..5 (12/2 = 6), say 5; the last part gets the remaining
        /// 1.
        /// </summary>
        int[] RandomOQty(int qty, int recs, int limit)
        {
            if (!RandomRecs(qty, recs, limit, out int[] split)) return split;
            Random rr = new Random();
            if (split == null || rr == null) return null;
            for (int i = 0; i < recs - 1; i++)
            {
                // max is about twice the average of what remains, capped at limit, so early parts
                // stay near the mean. Random.Next excludes its upper bound, so each draw lies in
                // 1..max-1.
                var max = qty * 2 / (recs - i); if (max> limit) max = limit;
                split[i] = rr.Next(1, max);
                qty -= split[i];
            }

            // The last part takes what is left, up to limit. Any excess is spread over the earlier
            // parts in the loop below.
            if (qty > limit)
            {
                split[recs - 1] = limit;
                qty -= limit;
            }
            else
            {
                split[recs - 1] = qty;
                qty = 0;
            }

            while (qty > 0)
            {
                // Each pass adds qty / (recs - 1) + 1 to every part before the last two, clamping
                // each at limit, then puts the remainder on the second-to-last part. Passes repeat
                // while qty is positive.
                int bonus = qty / (recs - 1) + 1;
                for (int i = 0; i < recs - 2; i++)
                {
                    if ((split[i] + bonus) <= limit)
                    {
                        split[i] += bonus;
                        qty -= bonus;
                    }
                    else
                    {
                        qty -= (limit - split[i]);
                        split[i] = limit;
                    }
                }

                if ((split[recs - 2] + qty) <= limit)
                {
                    split[recs - 2] += qty;
                    qty = 0;
                }
                else
                {
                    qty -= (limit - split[recs - 2]);
                    split[recs - 2] = limit;
                }
            }

            // Twenty random swaps shuffle the parts, so the topped-up ones do not always sit in
            // the same positions.
            for (int i = 0; i < 20; i++)
            {
                int a = rr.Next(0, recs);
                int b = rr.Next(0, recs);
                int tmp = split[a];
                split[a] = split[b];
                split[b] = tmp;
            }

            return split;
        }

        /// <summary>
        /// Decides whether RandomOQty can draw freely. When qty &lt; recs, split is the single part
        /// {qty}. When qty exceeds limit * recs, split holds as many full-limit parts as needed
        /// plus a remainder: qty 1200, recs 2 and limit 499 give 499, 499 and 202. Both cases
        /// return false, and the caller uses split as it is; otherwise split is a zeroed array of
        /// recs entries and the result is true.
        /// </summary>
        bool RandomRecs(int qty, int recs, int limit, out int[] split)
        {
            if (qty < recs) { split = new int[] { qty }; return false; }
            else split = new int[recs];
            if (split != null && qty > (limit * recs))
            {
                split = new int[(qty + limit - 1) / limit];
                for (int i = 0; i < split.Length; i++) split[i] = Math.Min(limit, qty - i * limit);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Decides whether a confirmation dialog is shown; nothing is shown when prompt is false. A
        /// delete asks only when module has ShowDel and the DELETE_ORDER setting is not "0". A
        /// price change follows ShowChgPrice and a quantity change follows ShowForce. Any other
        /// func, including the empty string the EEye senders pass, asks when ShowNew is set and
        /// either bit 0x4000 of the numeric ORDER_STATUS setting is set or that setting cannot be
        /// parsed.
        /// </summary>
        bool PromptNecessary(bool prompt, PromptModule module, string func)
        {
            if (prompt)
            {
                if (func.Equals(StringEnum.GetStringValue(OrdFunc.DEL)))
                {
                    if (module.HasFlag(PromptModule.ShowDel))
                        return !Pop("DELETE_ORDER").Equals("0");
                }
                else if (func.Equals(StringEnum.GetStringValue(OrdFunc.C_P)))
                    return module.HasFlag(PromptModule.ShowChgPrice);
                else if (func.Equals(StringEnum.GetStringValue(OrdFunc.C_Q)))
                    return module.HasFlag(PromptModule.ShowForce);
                else if (module.HasFlag(PromptModule.ShowNew))
                {
                    try { return ((Convert.ToUInt64(Pop("ORDER_STATUS")) & 0x4000UL) != 0); }
                    catch { return true; }
                }
            }
            return false;
        }

        /// <summary>
        /// Chooses the send key, which also decides how onDllOub handles the reply. A non-empty
        /// passport reuses or allocates a key registered in Reqs with its own module and owner. An
        /// empty passport without ShowError does the same under the default name "SOrdReq" or
        /// "FOrdReq", whose replies are not forwarded to subscribers. An empty passport with
        /// ShowError uses the shared SendTx key for the market and records owner in Sender.
        /// </summary>
        byte PassportToKey(string passport, PromptModule module, SymbMarket mkt, IWin32Window owner)
        {
            if (!string.IsNullOrEmpty(passport))
            {
                // SearchPassport is given the passport, module, market and owner. When it reports
                // no match, a new key is allocated with TxKeyRequest and registered with the same
                // values.
                if (!Reqs.SearchPassport(passport, module, mkt, owner, out byte send_key))
                {
                    send_key = TxKeyRequest();
                    Reqs.RegisterPassport(send_key, passport, module, mkt, owner);
                }
                return send_key;
            }
            else if (!module.HasFlag(PromptModule.ShowError))
            {
                passport = mkt == SymbMarket.Stock ? "SOrdReq" : "FOrdReq";
                if (!Reqs.SearchPassport(passport, module, mkt, owner, out byte send_key))
                {
                    send_key = TxKeyRequest();
                    Reqs.RegisterPassport(send_key, passport, module, mkt, owner);
                }
                return send_key;
            }
            else
            {
                Sender = owner;
                return mkt == SymbMarket.Stock ? SendTx[0] : SendTx[1];
            }
        }

        /// <summary>
        /// Sends the records in batches of at most MaxNums. drecs goes in as the cap and, being
        /// passed by ref, may be changed by ToReqString; count then advances by whatever drecs
        /// holds. A batch whose serialization returns 0 or less is skipped without sending. After a
        /// send that returns 1, the non-blank user tags of that batch are added to success; a
        /// failed send is only logged. Example: 120 records with MaxNums 50 go out as batches
        /// starting at 0, 50 and 100 if drecs stays 50.
        /// </summary>
        void StockSendReq(SOrdReq ordreq, int MaxNums, byte send_key, List<string> success)
        {
            for (int count = 0; count < ordreq.Count; )
            {
                int drecs = MaxNums;
                string reqmsg = string.Empty;
                if (ordreq.ToReqString(ref reqmsg, ref drecs, count) > 0)
                {
                    if (SendTR(ordreq.txcode, reqmsg, userTHstat.Note, HTSTxPath.Client, send_key) == 1)
                    {
                        TraceLog(string.Format("mid({0},{1})={2}", ordreq.txcode, ordreq.passport, reqmsg));
                        // The bound on count + i keeps the last, shorter batch inside the list.
                        for (int i = 0; i < drecs && (count+i) < ordreq.Count; i++)
                        {
                            if (!string.IsNullOrWhiteSpace(ordreq[count + i].udertag))
                                success.Add(ordreq[count + i].udertag);
                        }
                    }
                    else TraceLog(string.Format("用戶端送單失敗({0})", ordreq.txcode));
                }
                count += drecs;
            }
        }

        /// <summary>
        /// Futures counterpart of StockSendOrder, with the same threading and result-list behavior
        /// under its own lock.
        /// </summary>
        public object FutureSendOrder(FOrdReq FOReq, IWin32Window Owner = null, int MaxNums = 50, bool Asynchronous = true)
        {
            List<string> Result = new List<string>();
            if (Asynchronous)
            {
                Task.Factory.StartNew(() => { FutureSendOrderEx(FOReq, Owner, MaxNums, Result); })
                .ContinueWith((task) => { if (task.IsCompleted) task.Dispose(); }, TaskScheduler.FromCurrentSynchronizationContext());
            }
            else
            {
                lock (_send_fut_locked)
                    FutureSendOrderEx(FOReq, Owner, MaxNums, Result);
            }
            return Result;
        }

        /// <summary>
        /// Runs the checks and the confirmation first, then gets a futures send key for the
        /// passport, then sends in batches.
        /// </summary>
        void FutureSendOrderEx(FOrdReq ordreq, IWin32Window owner, int MaxNums, List<string> result, bool prompt = true)
        {
            if (FutureVerifyReq(ordreq, owner, prompt))
            {
                var send_key = PassportToKey(ordreq.passport, ordreq.module, SymbMarket.Futures, owner);
                FutureSendReq(ordreq, MaxNums, send_key, result);
            }
        }

        /// <summary>
        /// Works like StockVerifyReq but without the EMPCHECK flag or tag generation: a null or
        /// empty request is refused, the first record's func sets the title, and new orders are
        /// split before the prompt.
        /// </summary>
        bool FutureVerifyReq(FOrdReq ordreq, IWin32Window owner, bool prompt)
        {
            if (ordreq == null || ordreq.Count <= 0) return false;
            string func = ordreq[0].func;
            string title = func.Equals(StringEnum.GetStringValue(OrdFunc.DEL)) ? "刪單確認" :
                (func.Equals(StringEnum.GetStringValue(OrdFunc.C_P)) ? "改價確認" :
                (func.Equals(StringEnum.GetStringValue(OrdFunc.C_Q)) ? "改量確認" : "下單確認"));
            if (func.Equals(StringEnum.GetStringValue(OrdFunc.NEW))) SplitOrder(ordreq);
            if (PromptNecessary(prompt, ordreq.module, func))
            {
                using (Prompt PP = new Prompt())
                {
                    PP.Initialize(ordreq[0].omkt, func, ordreq.Count);
                    for (int i = 0; i < ordreq.Count; i++)
                    {
                        var rec = ordreq[i];
                        if (rec != null)
                        {
                            PP.AddFuture(i, rec, this, comboAcno);
                            // Spread symbols are rewritten after each record is added to the
                            // prompt, so the dialog shows the record as given while the sent
                            // record carries the two-leg form.
                            FixSpreadSymbol(rec);
                        }
                    }

                    var result = PP.ShowSummary(owner ?? GetMainScreen().AxisMainWindow);
                    if (result == DialogResult.OK)
                        TraceLog(string.Format("{0}盒按下 <確定下單>", title));
                    else
                    {
                        TraceLog(string.Format("{0}:", title));
                        foreach (DataGridViewRow row in PP.Summary.Rows)
                        {
                            string rowmsg = string.Empty;
                            for (int i = 0; i < row.Cells.Count - 1; i++)
                                rowmsg += row.Cells[i].Value.ToString().Replace("\r\n", "") + "|";
                            TraceLog(rowmsg);
                        }
                        TraceLog(string.Format("{0}盒按下 <取消>", title));
                    }
                    PP.Dispose();
                    return result == DialogResult.OK;
                }
            }
            else
            {
                // Without a dialog, the rewrite still runs when prompt is true; with prompt false,
                // as from SendOrderEx, records are sent without it.
                if (prompt)
                {
                    for (int i = 0; i < ordreq.Count; i++)
                    {
                        var rec = ordreq[i];
                        if (rec != null) FixSpreadSymbol(rec);
                    }
                    TraceLog(string.Format("不出示{0}盒直接送單", title));
                }
            }
            return true;
        }

        /// <summary>
        /// Splits futures orders. Unlike the stock version, it has no IOC or FOK exclusion and no
        /// unit scaling. Because splitqty stays 0, only a positive rec.split_qty splits by size,
        /// while split_rec &gt; 0 splits randomly instead.
        /// </summary>
        void SplitOrder(FOrdReq ordreq)
        {
            int splitqty = 0;
            for (int i = 0; i < ordreq.Count; i++)
            {
                var rec = ordreq[i];
                if (rec != null)
                {
                    int qty;
                    try { qty = Convert.ToInt32(rec.oqty); }
                    catch { qty = 0; }
                    if (qty > 0)
                    {
                        if (rec.split_rec > 0)
                            i = SplitRadnom(i, qty, ordreq);
                        else
                            i = SplitQty(i, qty, rec.split_qty > 0 ? rec.split_qty : splitqty, ordreq);
                    }
                }
            }
        }

        /// <summary>
        /// Rewrites a combined spread symbol of the form "first/second" into two legs. It touches
        /// only records with market F, cmbf RATE and a '/' after the first character. Example: symb
        /// "ABCDE/FG" with buys B becomes symb "ABCDE" with buys S, plus sym2 "ABCFG" with buy2 B.
        /// sym2 takes the first three characters of the original symbol as its prefix, and only the
        /// first leg's side is flipped.
        /// </summary>
        void FixSpreadSymbol(FOrdReqRec rec)
        {
            if (rec.omkt.Equals(StringEnum.GetStringValue(OrdMarket.F)) && rec.cmbf.Equals(StringEnum.GetStringValue(FutOrdCmbf.RATE)))
            {
                int idx = rec.symb.IndexOf('/');
                if (idx > 0)
                {
                    rec.sym2 = rec.symb.Substring(0, 3) + rec.symb.Substring(idx + 1);
                    rec.buy2 = rec.buys;
                    rec.symb = rec.symb.Substring(0, idx);
                    rec.buys = rec.buys.Equals(StringEnum.GetStringValue(OrdBS.B)) ? StringEnum.GetStringValue(OrdBS.S) : StringEnum.GetStringValue(OrdBS.B);
                }
            }
        }

        /// <summary>
        /// Futures version of the size split, with the same arithmetic as the stock SplitQty but
        /// without unit scaling.
        /// </summary>
        int SplitQty(int No, int qty, int splitqty, FOrdReq ordreq)
        {
            if (splitqty <= 0 || qty <= splitqty || !(ordreq[No] is FOrdReqRec rec)) return No;

            rec.oqty = splitqty.ToString();
            var times = qty / splitqty;
            for (int i = 1; i < times; i++)
            {
                var next = new FOrdReqRec(rec);
                ordreq.Insert(++No, next);
            }

            var left = qty % splitqty;
            if (left > 0)
            {
                var next = new FOrdReqRec(rec) { oqty = left.ToString() };
                ordreq.Insert(++No, next);
            }
            return No;
        }

        /// <summary>
        /// Random futures split whose cap per part depends on the market. The cap is 100 by
        /// default, 499 for market F when the code proxy classifies the symbol as an option, mini
        /// option or week option, and 200 for market O. Quantities are split as given, without unit
        /// scaling.
        /// </summary>
        int SplitRadnom(int No, int qty, FOrdReq ordreq)
        {
            if (qty <= 0 || !(ordreq[No] is FOrdReqRec rec)) return No;
            rec.split_qty = 0;
            int limit = 100;
            if (rec.omkt.Equals(StringEnum.GetStringValue(OrdMarket.F)))
            {
                // Without AxisCode, the default cap of 100 stays in place even for options.
                if (AxisCode != null)
                {
                    FutOptNrmCode code = AxisCode.CommNrmCode(rec.symb, SymbMarket.Futures) as FutOptNrmCode;
                    if (code != null && (code.Type == CodeDataNrmType.Option || code.Type == CodeDataNrmType.MiniOption || code.Type == CodeDataNrmType.WeekOption))
                        limit = 499;
                }
            }
            else if (rec.omkt.Equals(StringEnum.GetStringValue(OrdMarket.O)))
                limit = 200; // 暫不考慮鉅額

            var qtys = RandomOQty(qty, rec.split_rec, limit);
            if (qtys == null || qtys.Count() <= 0) return No;
            rec.oqty = qtys[0].ToString();
            for (int i = 1; i < qtys.Count(); i++)
            {
                var next = new FOrdReqRec(rec) { oqty = qtys[i].ToString() };
                ordreq.Insert(++No, next);
            }
            return No;
        }

        /// <summary>
        /// Futures twin of StockSendReq, with the same batching and the same collection of success
        /// tags.
        /// </summary>
        void FutureSendReq(FOrdReq ordreq, int MaxNums, byte send_key, List<string> success)
        {
            for (int count = 0; count < ordreq.Count;)
            {
                int drecs = MaxNums;
                string reqmsg = string.Empty;
                if (ordreq.ToReqString(ref reqmsg, ref drecs, count) > 0)
                {
                    if (SendTR(ordreq.txcode, reqmsg, userTHstat.Note, HTSTxPath.Client, send_key) == 1)
                    {
                        TraceLog(string.Format("mid({0},{1})={2}", ordreq.txcode, ordreq.passport, reqmsg));
                        for (int i = 0; i < drecs && (count + i) < ordreq.Count; i++)
                        {
                            if (!string.IsNullOrWhiteSpace(ordreq[count + i].udertag))
                                success.Add(ordreq[count + i].udertag);
                        }
                    }
                    else TraceLog(string.Format("用戶端送單失敗({0})", ordreq.txcode));
                }
                count += drecs;
            }
        }

        #endregion

        #region onDllOub
        /// <summary>
        /// Parses the raw reply before the task starts, so the task works only on the managed
        /// SOrdResp and never on the pointer. Error handling and forwarding then run on a
        /// background task. Replies with an empty passport or the default passport "SOrdReq" are
        /// not passed to subscribers.
        /// </summary>
        void StockResponse(IntPtr resp, int len, string passport, PromptModule module, IWin32Window owner)
        {
            SOrdResp ordresp = new SOrdResp() { passport = passport };
            ordresp.FromRespIntPtr(resp, len);
            Task.Factory.StartNew(() =>
            {
                StockPromptErrOrder(module, ordresp, owner);
                if (!string.IsNullOrEmpty(ordresp.passport) && !ordresp.passport.Equals("SOrdReq"))
                    StockRespondSubscriber(ordresp);
            })
            .ContinueWith((task) => { if (task.IsCompleted) task.Dispose(); }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Every reply is logged. A dialog appears only when module has ShowError and errcode is
        /// not "0000". A multi-record reply opens ErrPrompt if New accepts it, a single-record
        /// reply shows errmsg in a message box, and a reply with no records shows nothing.
        /// </summary>
        void StockPromptErrOrder(PromptModule module, SOrdResp ordresp, IWin32Window owner)
        {
            TraceLog(string.Format("mod({0},{1},{2})=[{3}]{4}", module.ToString(), ordresp.passport, ordresp.Count, ordresp.errcode, ordresp.errmsg));
            if (!module.HasFlag(PromptModule.ShowError)) return;
            if (ordresp.errcode.Equals("0000")) return;
            if (ordresp.Count > 1)
            {
                ErrPrompt ep = new ErrPrompt();
                if (ep.New(ordresp, this, comboAcno))
                    ep.ShowDialog(owner ?? GetMainScreen().AxisMainWindow);
                ep.Dispose();
            }
            else if (ordresp.Count == 1)
                MessageBox.Show(owner ?? GetMainScreen().AxisMainWindow, ordresp.errmsg.Trim(), "委託回報", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        void StockPromptPreOrder(SOrdResp ordresp, IWin32Window owner)
        {
            for (int i = 0; i < ordresp.Count; i++)
            {
                if (ordresp[i].func.Equals(StringEnum.GetStringValue(OrdFunc.NEW)) &&
                    ordresp[i].ecod.Equals("00000000") &&
                    ordresp[i].mktt.Equals("1") &&
                    !string.IsNullOrWhiteSpace(ordresp[i].emsg))
                {
                    MessageBox.Show(owner ?? GetMainScreen().AxisMainWindow, ordresp[i].emsg, "委託回報", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                }
            }
        }
        
        /// <summary>
        /// Calls each subscriber through its own BeginInvoke, so handlers run independently and
        /// nothing here waits for them or collects results.
        /// </summary>
        void StockRespondSubscriber(SOrdResp ordresp)
        {
            if (ordresp != null && ordresp.Count > 0 && onStockOrderResponse != null)
            {
                var subscribers = onStockOrderResponse.GetInvocationList();
                for (int i = 0, cnt = subscribers.Count(); i < cnt; i++)
                {
                    var respond = subscribers[i] as eventStockOrderResponse;
                    if (respond != null)
                        respond.BeginInvoke(ordresp, null, null);
                }
            }
        }

        /// <summary>
        /// Futures twin of StockResponse; replies with an empty passport or the default passport
        /// "FOrdReq" are not forwarded.
        /// </summary>
        void FutureResponse(IntPtr resp, int len, string passport, PromptModule module, IWin32Window owner)
        {
            FOrdResp ordresp = new FOrdResp() { passport = passport };
            ordresp.FromRespIntPtr(resp, len);
            Task.Factory.StartNew(() =>
             {
                 FuturePromptErrOrder(module, ordresp, owner);
                 if (!string.IsNullOrEmpty(ordresp.passport) && !ordresp.passport.Equals("FOrdReq"))
                     FutureRespondSubscriber(ordresp);
             })
            .ContinueWith((task) => { if (task.IsCompleted) task.Dispose(); }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Futures twin of StockPromptErrOrder, with the same logging and the same rules for
        /// choosing a dialog.
        /// </summary>
        void FuturePromptErrOrder(PromptModule module, FOrdResp ordresp, IWin32Window owner)
        {
            TraceLog(string.Format("mod({0},{1},{2})=[{3}]{4}", module.ToString(), ordresp.passport, ordresp.Count, ordresp.errcode, ordresp.errmsg));
            if (!module.HasFlag(PromptModule.ShowError)) return;
            if (ordresp.errcode.Equals("0000")) return;
            if (ordresp.Count > 1)
            {
                ErrPrompt ep = new ErrPrompt();
                if (ep.New(ordresp, this, comboAcno))
                    ep.ShowDialog(owner ?? GetMainScreen().AxisMainWindow);
                ep.Dispose();
            }
            else if (ordresp.Count == 1)
                MessageBox.Show(owner ?? GetMainScreen().AxisMainWindow, ordresp.errmsg.Trim(), "委託回報", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        void FuturePromptPreOrder(FOrdResp ordresp, IWin32Window owner)
        {
            for (int i = 0; i < ordresp.Count; i++)
            {
                if (ordresp[i].func.Equals(StringEnum.GetStringValue(OrdFunc.NEW)) &&
                    ordresp[i].ecod.Equals("00000000") &&
                    ordresp[i].mktt.Equals("1") &&
                    !string.IsNullOrWhiteSpace(ordresp[i].emsg))
                {
                    MessageBox.Show(owner ?? GetMainScreen().AxisMainWindow, ordresp[i].emsg, "委託回報", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                }
            }
        }

        /// <summary>
        /// Futures twin of StockRespondSubscriber.
        /// </summary>
        void FutureRespondSubscriber(FOrdResp ordresp)
        {
            if (ordresp != null && ordresp.Count > 0 && onFutureOrderResponse != null)
            {
                var subscribers = onFutureOrderResponse.GetInvocationList();
                for (int i = 0, cnt = subscribers.Count(); i < cnt; i++)
                {
                    var respond = subscribers[i] as eventFutureOrderResponse;
                    if (respond != null)
                        respond.BeginInvoke(ordresp, null, null);
                }
            }
        }
        #endregion

        #region EEYE
        /// <summary>
        /// Sends a version 1.0 EEye new order. The asynchronous branch always returns true at once,
        /// and the real outcome is only logged. The synchronous branch returns EEyeSendReq's result
        /// under the EEye lock, which all four EEye entry points share.
        /// </summary>
        public bool EEyeNewOrder(EEyeOrdReqRec Req, IWin32Window Owner = null, bool Asynchronous = true)
        {
            if (Asynchronous)
            {
                Task.Factory.StartNew(() => { EEyeSendReq(Req, Owner); })
                .ContinueWith((task) => { if (task.IsCompleted) task.Dispose(); }, TaskScheduler.FromCurrentSynchronizationContext());
                return true;
            }
            else
            {
                lock (_send_eeye_locked)
                    return EEyeSendReq(Req, Owner);
            }
        }

        bool EEyeSendReq(EEyeOrdReqRec Req, IWin32Window owner)
        {
            // Shows a warning message box when EMPCHECK is "Y", a new-order prompt would be shown,
            // and the order is a stock sell of the one listed code. The box is informational only,
            // and the order is still sent.
            if (Pop("EMPCHECK").Equals("Y") && 
                PromptNecessary(true, PromptModule.ShowNew, "") && 
                Req.order_market.Equals("S") && Req.buysell.Equals("S") && 
                Req.order_code.Equals("2883"))
            {
                MessageBox.Show(owner ?? GetMainScreen().AxisMainWindow,
                    "溫馨小提醒：\r\n內部人(含本人、配偶與未成年子女合計)單日欲賣出凱基金(2883)累計超過10張者，請記得應先依法完成內部人申報事宜，以免遭受24萬罰金與公司相關懲處。",
                    "閃電下單警示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Fills user_id from the order market and account before serialization. The request is
            // sent only if ToReqString produces content, and the method returns true only when
            // SendTR also returns 1.
            Req.user_id = AxisCode.MktAccountToID(Req.order_market, Req.account);
            string reqmsg = string.Empty;
            const string txcode = "vsboscpx";
            if (Req.ToReqString(ref reqmsg) > 0)
            {
                string remarks = string.Format("鷹眼通下單[1.0] mid({0},{1},{2})=", txcode, Req.txcode, Req.usertag);
                if (SendTR(txcode, reqmsg, userTHstat.Note, HTSTxPath.Client, SendTx[2]) == 1)
                {
                    // Sender is set only after a successful send, so the reply on SendTx[2] is
                    // shown over this owner.
                    Sender = owner;
                    TraceLog(string.Format("{0}{1}", remarks, reqmsg));
                    return true;
                }
                else TraceLog(string.Format("{0}送單失敗", remarks));
            }
            return false;
        }

        /// <summary>
        /// Parses the reply first, then shows any error on a background task; version only labels
        /// the log line.
        /// </summary>
        void EEyeResponse(string version, IntPtr resp, int len, IWin32Window owner)
        {
            EEyeOrdRespRec ordresp = new EEyeOrdRespRec();
            ordresp.FromRespIntPtr(ref resp, ref len);
            Task.Factory.StartNew(() => { EEyePromptErrOrder(version, ordresp, owner); })
            .ContinueWith((task) => { if (task.IsCompleted) task.Dispose(); }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Shows a message box for any ecod other than "0000"; a success is only logged.
        /// </summary>
        void EEyePromptErrOrder(string version, EEyeOrdRespRec ordresp, IWin32Window owner)
        {
            TraceLog(string.Format("鷹眼通下單[{0}] mod({1},{2},{3})=[{4}]{5}]",
                version, ordresp.txcode, ordresp.userdefinetag, ordresp.CondID, ordresp.ecod, ordresp.emsg.Trim()));
            if (!ordresp.ecod.Equals("0000"))
                MessageBox.Show(owner ?? GetMainScreen().AxisMainWindow, ordresp.emsg.Trim(), "鷹眼通回報", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Sends a version 1.0 EEye delete, with the same return rules as EEyeNewOrder.
        /// </summary>
        public bool EEyeDelOrder(EEyeDelReq Req, IWin32Window Owner = null, bool Asynchronous = true)
        {
            if (Asynchronous)
            {
                Task.Factory.StartNew(() => { EEyeSendDelReq(Req, Owner); })
                .ContinueWith((task) => { if (task.IsCompleted) task.Dispose(); }, TaskScheduler.FromCurrentSynchronizationContext());
                return true;
            }
            else
            {
                lock (_send_eeye_locked)
                    return EEyeSendDelReq(Req, Owner);
            }
        }

        /// <summary>
        /// Sends deletions market by market in the order S, F, O, E and stops at the first market
        /// that fails, so later markets are not attempted. The per-market method returns false for
        /// a null or empty request or a null AxisCode, so those cases fail at S.
        /// </summary>
        bool EEyeSendDelReq(EEyeDelReq Req, IWin32Window Owner)
        {
            if (!EEyeSendDelReq("S", Req, Owner)) return false;
            if (!EEyeSendDelReq("F", Req, Owner)) return false;
            if (!EEyeSendDelReq("O", Req, Owner)) return false;
            if (!EEyeSendDelReq("E", Req, Owner)) return false;
            return true;
        }

        /// <summary>
        /// Collects the records for one monitor market into messages. Records are grouped while
        /// account and order market stay the same, with at most 20 per message. A change of either,
        /// or a full group, sends the collected group before the current record starts a new one.
        /// Records of other markets or with an empty account are skipped, and a market with no
        /// matching records returns true. Example: 25 matching records on one account go out as 20,
        /// then 5.
        /// </summary>
        bool EEyeSendDelReq(string mkt, EEyeDelReq req, IWin32Window owner)
        {
            if (AxisCode == null || req == null || req.Count <= 0) return false;
            int count = 0; 
            string acno = string.Empty, 
                omkt = string.Empty;
            string cgid = string.Empty,
                stkno = string.Empty,
                status = string.Empty,
                tags = string.Empty;
            for(int i = 0; i < req.Count; i++)
            {
                var rec = req[i];
                if (rec != null && rec.monitor_market.Equals(mkt) && !string.IsNullOrEmpty(rec.account))
                {
                    if (string.IsNullOrEmpty(acno))
                    {
                        acno = rec.account;
                        omkt = rec.order_market;
                    }
                    if (!acno.Equals(rec.account) || !omkt.Equals(rec.order_market) || count >= 20)
                    {
                        if (!EEyeSendDelReq(owner, req, acno, mkt, omkt, count.ToString(), cgid, stkno, status, tags))
                            return false;
                        count = 0;
                        acno = rec.account;
                        omkt = rec.order_market;
                        cgid = stkno = status = tags = string.Empty;
                    }

                    // Each list gathers a trailing comma, which the sending overload trims.
                    cgid += string.Format("{0},", rec.cgid);
                    stkno += string.Format("{0},", rec.stkno);
                    status += string.Format("{0},", rec.status);
                    tags += string.Format("{0},", rec.UserDefineTags);
                    count++;
                }
            }
            return count <= 0 ? true : EEyeSendDelReq(owner, req, acno, mkt, omkt, count.ToString(), cgid, stkno, status, tags);
        }

        /// <summary>
        /// Builds one fixed-layout message by fitting each field to the width given to ToTxString.
        /// The field order is ekey, catp, txcode, account, monitor market, order market, count, the
        /// comma lists of cgid, stkno and status, dma_flag, the id looked up from order market and
        /// account, and the tag list. The message is sent on SendTx[3].
        /// </summary>
        bool EEyeSendDelReq(IWin32Window owner, EEyeDelReq req, string acno, string mkt, string omkt, string count, 
            string cgid, string stkno, string status, string UserDefineTags)
        {
            cgid = cgid.TrimEnd(new char[] { ',' });
            stkno = stkno.TrimEnd(new char[] { ',' });
            status = status.TrimEnd(new char[] { ',' });
            UserDefineTags = UserDefineTags.TrimEnd(new char[] { ',' });
            string reqmsg = string.Format("{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}{10}{11}{12}",
                    req.ekey.ToTxString(1, Encoding.Default),
                    req.catp.ToTxString(1, Encoding.Default),
                    req.txcode.ToTxString(8, Encoding.Default),
                    acno.ToTxString(12, Encoding.Default),
                    mkt.ToTxString(1, Encoding.Default),
                    omkt.ToTxString(1, Encoding.Default),
                    count.ToTxString(3, Encoding.Default),
                    cgid.ToTxString(384, Encoding.Default),
                    stkno.ToTxString(384, Encoding.Default),
                    status.ToTxString(128, Encoding.Default),
                    req.dma_flag.ToTxString(1, Encoding.Default),
                    AxisCode.MktAccountToID(omkt, acno).ToTxString(20, Encoding.Default),
                    UserDefineTags.ToTxString(2048, Encoding.Default));
            const string txcode = "vsboscpx";
            string remarks = string.Format("鷹眼通刪單[1.0] mid({0},{1},{2}筆)=", txcode, req.txcode, count);
            if (SendTR(txcode, reqmsg, userTHstat.Note, HTSTxPath.Client, SendTx[3]) == 1)
            {
                Sender = owner;
                TraceLog(string.Format("{0}帳號[{1}]市場[{2}][{3}]代碼[{4}]商品[{5}]序號[{6}]",
                    remarks, acno, mkt, omkt, cgid, stkno, UserDefineTags));
                return true;
            }
            else TraceLog(string.Format("{0}送單失敗", remarks));
            return false;
        }

        /// <summary>
        /// Uses the same pattern as EEyeResponse, but for delete replies.
        /// </summary>
        void EEyeDelResponse(string version, IntPtr resp, int len, IWin32Window owner)
        {
            EEyeDelRespRec ordresp = new EEyeDelRespRec();
            ordresp.FromRespIntPtr(ref resp, ref len);
            Task.Factory.StartNew(() => { EEyePromptErrDelOrder(version, ordresp, owner); })
            .ContinueWith((task) => { if (task.IsCompleted) task.Dispose(); }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Shows a message box for any ecod other than "0000"; otherwise the reply is only logged.
        /// </summary>
        void EEyePromptErrDelOrder(string version, EEyeDelRespRec ordresp, IWin32Window owner)
        {
            TraceLog(string.Format("鷹眼通刪單[{0}] mod({1})=[{2}]{3}]", version, ordresp.txcode, ordresp.ecod, ordresp.emsg.Trim()));
            if (!ordresp.ecod.Equals("0000"))
                MessageBox.Show(owner ?? GetMainScreen().AxisMainWindow, ordresp.emsg.Trim(), "鷹眼通刪單回報", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Sends a version 2.0 EEye new order, with the same threading and return rules as the 1.0
        /// overload and on the same lock.
        /// </summary>
        public bool EEyeNewOrder(EEyeOrdReqRec_2_0 Req, IWin32Window Owner = null, bool Asynchronous = true)
        {
            if (Asynchronous)
            {
                Task.Factory.StartNew(() => { EEyeSendReq(Req, Owner); })
                .ContinueWith((task) => { if (task.IsCompleted) task.Dispose(); }, TaskScheduler.FromCurrentSynchronizationContext());
                return true;
            }
            else
            {
                lock (_send_eeye_locked)
                    return EEyeSendReq(Req, Owner);
            }
        }

        bool EEyeSendReq(EEyeOrdReqRec_2_0 Req, IWin32Window owner)
        {
            // Requires AxisCode and a request. The id lookup uses the monitor account and market,
            // falling back to the first order's account and market when the monitor account is
            // empty. With no account at all, the order is refused.
            if (AxisCode == null || Req == null) return false;
            string marketId = Req.marketId;
            string account = Req.monitor_account;
            if (string.IsNullOrEmpty(account) && Req.order.Count > 0)
            {
                marketId = Req.order[0].orderMarketId;
                account = Req.order[0].account;
            }
            if (string.IsNullOrEmpty(account)) return false;
            
            // Checks the same warning as version 1.0 against the first order, matching the listed
            // code in either of its two symbols.
            if (Pop("EMPCHECK").Equals("Y") && PromptNecessary(true, PromptModule.ShowNew, "") &&
                Req.order.Count > 0 && Req.order[0].orderMarketId.Equals("S") && Req.order[0].buySell.Equals("S"))
            {
                if (Req.order[0].orderSymbol.Equals("2883") || 
                    Req.order[0].orderSymbol2.Equals("2883"))
                {
                    MessageBox.Show(owner ?? GetMainScreen().AxisMainWindow,
                        "溫馨小提醒：\r\n內部人(含本人、配偶與未成年子女合計)單日欲賣出凱基金(2883)累計超過10張者，請記得應先依法完成內部人申報事宜，以免遭受24萬罰金與公司相關懲處。",
                        "閃電下單警示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            Req.head.idno = AxisCode.MktAccountToID(marketId, account);
            string reqmsg = string.Empty;
            const string txcode = "wsboscpx";
            if (Req.ToReqString(ref reqmsg) > 0)
            {
                // The log label uses the first order's specialMark, or an empty string when there
                // are no orders.
                string remarks = string.Format("鷹眼通下單[2.0] mid({0},{1},{2})=", txcode, Req.head.txcd, (Req.order.Count > 0 ? Req.order[0].specialMark : ""));
                if (SendTR(txcode, reqmsg, userTHstat.Note, HTSTxPath.Client, SendTx[4]) == 1)
                {
                    // Sender is updated only after a successful send on SendTx[4].
                    Sender = owner;
                    TraceLog(string.Format("{0}{1}", remarks, reqmsg));
                    return true;
                }
                else TraceLog(string.Format("{0}送單失敗", remarks));
            }
            return false;
        }

        /// <summary>
        /// Sends a version 2.0 EEye delete, with the same threading and return rules as the other
        /// EEye entry points.
        /// </summary>
        public bool EEyeDelOrder(EEyeDelReq_2_0 Req, IWin32Window Owner = null, bool Asynchronous = true)
        {
            if (Asynchronous)
            {
                Task.Factory.StartNew(() => { EEyeSendDelReq(Req, Owner); })
                .ContinueWith((task) => { if (task.IsCompleted) task.Dispose(); }, TaskScheduler.FromCurrentSynchronizationContext());
                return true;
            }
            else
            {
                lock (_send_eeye_locked)
                    return EEyeSendDelReq(Req, Owner);
            }
        }

        /// <summary>
        /// Builds version 2.0 delete messages as the head, a "@@@" placeholder for the count, and
        /// then the records. A new message starts when the id for the next record's market and
        /// account differs from the head's id, or when 20 records are collected; the head's idno is
        /// updated before the head is serialized again. A "###" prefix on an account is removed
        /// before the lookup. Example: 30 records on one id go out as 20, then 10. Any failed send
        /// stops the loop and returns false.
        /// </summary>
        bool EEyeSendDelReq(EEyeDelReq_2_0 req, IWin32Window owner)
        {
            if (AxisCode == null || req == null || req.Count <= 0) return false;
            string reqmsg = string.Empty;
            string account = req[0].acno.IndexOf("###") == 0 ? req[0].acno.Substring(3) : req[0].acno;
            req.head.idno = AxisCode.MktAccountToID(req[0].marketId, account);
            req.head.ToReqString(ref reqmsg);
            reqmsg += "@@@";
            req[0].ToReqString(ref reqmsg);
            // count starts at 1 because req[0] is already appended.
            int count = 1;
            for (int i = 1; i < req.Count; i++)
            {
                account = req[i].acno.IndexOf("###") == 0 ? req[i].acno.Substring(3) : req[i].acno;
                string nextIdNo = AxisCode.MktAccountToID(req[i].marketId, account);
                if (!req.head.idno.Equals(nextIdNo) || count >= 20)
                {
                    if (!EEyeSendDelReq(owner, req.head, reqmsg, count))
                        return false;
                    reqmsg = string.Empty;
                    req.head.idno = nextIdNo;
                    req.head.ToReqString(ref reqmsg);
                    reqmsg += "@@@";
                    count = 0;
                }
                req[i].ToReqString(ref reqmsg);
                count++;
            }
            if(count > 0) return EEyeSendDelReq(owner, req.head, reqmsg, count);
            return true;
        }

        bool EEyeSendDelReq(IWin32Window owner, EEyeOReqHead head, string reqmsg, int count)
        {
            // Replaces the placeholder with the record count fitted to three characters, then
            // sends on SendTx[5].
            reqmsg = reqmsg.Replace("@@@", count.ToString().ToTxString(3, Encoding.Default));
            const string txcode = "wsboscpx";
            string remarks = string.Format("鷹眼通刪單[2.0] mid({0},{1},{2}筆)=", txcode, head.txcd, count);
            if (SendTR(txcode, reqmsg, userTHstat.Note, HTSTxPath.Client, SendTx[5]) == 1)
            {
                Sender = owner;
                TraceLog(string.Format("{0}{1}", remarks, reqmsg));
                return true;
            }
            else TraceLog(string.Format("{0}送單失敗", remarks));
            return false;
        }
        #endregion

        #region Other
        public override void onInitialize()
        {
            base.onInitialize();
            // Publishes this screen's handle under the proxy name so other screens can resolve it,
            // the same way timerWork_Tick resolves the code proxy.
            Push("HtsAxisOrderManagementProxy", Handle.ToString());
            SendTx[0] = TxKey;                  // OrdRequest::HtsAxisOrderManagementProxy::StockSendOrder
            SendTx[1] = TxKeyRequest();         // OrdRequest::HtsAxisOrderManagementProxy::FutureSendOrder
            SendTx[2] = TxKeyRequest();         // OrdRequest::HtsAxisOrderManagementProxy::EEyeNewOrder 1.0
            SendTx[3] = TxKeyRequest();         // OrdRequest::HtsAxisOrderManagementProxy::EEyeDelOrder 1.0
            SendTx[4] = TxKeyRequest();         // OrdRequest::HtsAxisOrderManagementProxy::EEyeNewOrder 2.0
            SendTx[5] = TxKeyRequest();         // OrdRequest::HtsAxisOrderManagementProxy::EEyeDelOrder 2.0
            TraceLog(string.Format("下單元件[ORDERMGM.DLL] 版本[1.0.1.2]"));
        }

        public override void onDllOub(byte Key, AxData Data)
        {
            // Routes each reply by its key. The six fixed keys are checked first, with Sender as
            // owner and ShowError for stock and futures. After that come keys registered in Reqs,
            // each with its stored passport, module and owner. A key that matches neither gets
            // only the base handling.
            base.onDllOub(Key, Data);
            if (Key == SendTx[0])
            {
                StockResponse(Data.ptr, Data.len, string.Empty, PromptModule.ShowError, Sender);   // ApiTxSend::StockSendOrder
                return;
            }
            else if (Key == SendTx[1])
            {
                FutureResponse(Data.ptr, Data.len, string.Empty, PromptModule.ShowError, Sender);  // ApiTxSend::FutureSendOrder
                return;
            }
            else if(Key == SendTx[2])
            {
                EEyeResponse("1.0", Data.ptr, Data.len, Sender);            // ApiTxSend::EEyeNewOrder 1.0
                return;
            }
            else if (Key == SendTx[4])
            {
                EEyeResponse("2.0", Data.ptr, Data.len, Sender);            // ApiTxSend::EEyeNewOrder 2.0
                return;
            }
            else if(Key == SendTx[3])
            {
                EEyeDelResponse("1.0", Data.ptr, Data.len, Sender);         // ApiTxSend::EEyeDelOrder 1.0
                return;
            }
            else if (Key == SendTx[5])
            {
                EEyeDelResponse("2.0", Data.ptr, Data.len, Sender);         // ApiTxSend::EEyeDelOrder 2.0
                return;
            }
            else if (Reqs.TryGetValue(Key, out PassportRec req))
            {
                if (req.mkt == SymbMarket.Stock)
                {
                    StockResponse(Data.ptr, Data.len, req.passport, req.module, req.owner);         // ApiTxSend::StockSendOrder
                    return;
                }
                else if (req.mkt == SymbMarket.Futures)
                {
                    FutureResponse(Data.ptr, Data.len, req.passport, req.module, req.owner);        // ApiTxSend::FutureSendOrder
                    return;
                }
            }
        }

        /// <summary>
        /// Returns the SendTx array itself, so the reported keys are the live fixed keys.
        /// </summary>
        public override byte[] TxKeyEx()
        {
            return SendTx;
        }

        /// <summary>
        /// Removes a passport's registration and, when one existed, hands its key back with
        /// ReleaseTxKey; an unknown passport does nothing. After this, onDllOub no longer routes
        /// replies on that key.
        /// </summary>
        public void PassportUnregister(string passport)
        {
            if (Reqs.RemovePassport(passport, out byte send_key))
                ReleaseTxKey(send_key);
        }
        #endregion
    }
}
