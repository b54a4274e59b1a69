/*
 * Hosts one market-specific order panel at a time, loading it by type name and docking it to fill
 * the form. Market changes come from onFire (stock by default) and from onMiscNotice messages, and
 * each one goes through DynaChangeMarket, which runs ChangeContent to hand the old panel to
 * ReleaseDLLs before loading the new one. A notice carrying a one-letter code is deferred to a 1
 * ms timer, so the switch happens on a later tick, after the notice call has returned.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using TorneNex;

namespace TX_MixOrder
{
    public class TX_MixOrder : TAxForm
    {
        private TAxForm Order;
        private IContainer components;
        private Timer timerMkt;

        public TX_MixOrder()
        {
            InitializeComponent();
            Order = null;
        }

        private void ChangeContent()
        {
            // The old panel is released and Order is cleared first, so a market outside the four
            // cases leaves no panel at all.
            if (Order != null) this.ReleaseDLLs(this, Order, true);
            Order = null;
            // The panel is chosen from the market SyncMarketActually reports, not from the
            // argument given to DynaChangeMarket.
            switch (SyncMarketActually())
            {
                case SymbMarket.Stk:
                    Order = LoadDLLs(this, ContextMenuStrip, "TX_StkOrder.TX_StkOrder.TX_StkOrder",
                         string.Empty, modeSymbSync.SyncRemote, string.Empty, SymbMarket.Stk);
                    break;
                case SymbMarket.Fut:
                    Order = LoadDLLs(this, ContextMenuStrip, "TX_FutOrder.TX_FutOrder.TX_FutOrder",
                         string.Empty, modeSymbSync.SyncRemote, string.Empty, SymbMarket.Fut);
                    break;
                case SymbMarket.Opt:
                    Order = LoadDLLs(this, ContextMenuStrip, "TX_OptOrder.TX_OptOrder.TX_OptOrder",
                         string.Empty, modeSymbSync.SyncRemote, string.Empty, SymbMarket.Opt);
                    break;
                case SymbMarket.Emg:
                    Order = LoadDLLs(this, ContextMenuStrip, "TX_EmgOrder.TX_EmgOrder.TX_EmgOrder",
                         string.Empty, modeSymbSync.SyncRemote, string.Empty, SymbMarket.Emg);
                    break;
            }
            if (Order != null)
            {
                Order.Dock = DockStyle.Fill;
                Order.Focus();
            }
        }

        public override void onFire()
        {
            base.onFire();
            DynaChangeMarket(SymbMarket.Stk);
        }

        public override bool SyncSymbol(string synccode)
        {
            //不能聯動
            return false;
        }

        public override void DynaChangeMarket(SymbMarket mkt)
        {
            base.DynaChangeMarket(mkt);
            ChangeContent();
        }

        public override object onMiscNotice(string id, object message)
        {
            //设置市场
            if (id.Equals("HORIZONTAL.ORDERBOX.CHANGE.MARKET"))
            {
                // Tag holds the code until the tick reads it; for example "F" leads to
                // DynaChangeMarket(SymbMarket.Fut).
                timerMkt.Tag = message;
                timerMkt.Enabled = true;
                return null;
            }
            //交易互动
            if (id.Equals("TX.ORDER.TRIGGER.MARKET"))
            {
                // The message must be a boxed SymbMarket for this cast; the panel is reloaded only
                // when that market differs from the current one.
                SymbMarket mkt = (SymbMarket)message;
                //是可接納的市場
                if (mkt == SymbMarket.Stk || mkt == SymbMarket.Fut ||
                    mkt == SymbMarket.Opt || mkt == SymbMarket.Emg)
                {
                    //和現在市場不相同
                    if (mkt != SyncMarketActually()) DynaChangeMarket(mkt);
                }
                return null;
            }
            return null;
        }

        private void timerMkt_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first makes each notice fire at most once; a Tag that isn't one
            // of the four strings changes nothing.
            timerMkt.Enabled = false;
            if ("S".Equals(timerMkt.Tag)) DynaChangeMarket(SymbMarket.Stk);
            else if ("F".Equals(timerMkt.Tag)) DynaChangeMarket(SymbMarket.Fut);
            else if ("O".Equals(timerMkt.Tag)) DynaChangeMarket(SymbMarket.Opt);
            else if ("E".Equals(timerMkt.Tag)) DynaChangeMarket(SymbMarket.Emg);
            timerMkt.Tag = null;
        }

        protected override void Dispose(bool disposing)
        {
            // components owns timerMkt, so disposing it also disposes the timer.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            timerMkt = new Timer(components);
            SuspendLayout();
            // 
            // timerMkt
            // 
            timerMkt.Interval = 1;
            timerMkt.Tick += new EventHandler(timerMkt_Tick);
            // 
            // TX_MixOrder
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(0, 0, 0);
            Font = new Font("新細明體", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)136);
            Name = "TX_MixOrder";
            Size = new Size(492, 62);
            ResumeLayout(false);
        }
    }
}
