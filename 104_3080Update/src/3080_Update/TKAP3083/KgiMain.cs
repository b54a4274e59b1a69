/*
 * Hosts one inner form that fills this screen and loads its content from a DLL. It exposes the
 * symbol code of that form's first child. It also handles two notices: one widens the parent
 * window by an amount appended to the notice id, and the other passes a top-most flag to the
 * parent TKApp.
 */
using System;
using System.Windows.Forms;
using RenraNo;
using TorneNex;

namespace TKAP3083
{
    public class KgiMain : TEvtavikScreen
    {
        private System.ComponentModel.IContainer components;
        private TAxForm form3083;

        public KgiMain()
        {
            InitializeComponent();
        }

        #region Self Define Code
        /// <summary>
        /// The code is read from and written to the first control inside form3083 when it is a
        /// TAxForm. With no such child the getter returns an empty string and the setter discards
        /// the value.
        /// </summary>
        public string SymbSyncCode
        {
            get
            {
                if (form3083.Controls.Count > 0)
                {
                    TAxForm frm = form3083.Controls[0] as TAxForm;
                    if (frm != null)
                    {
                        return frm.SymbSyncCode;
                    }
                }
                return string.Empty;
            }
            set
            {
                if (form3083.Controls.Count > 0)
                {
                    TAxForm frm = form3083.Controls[0] as TAxForm;
                    if (frm != null)
                    {
                        frm.SymbSyncCode = value;
                    }
                }
            }
        }

        #endregion

        public override object onMiscNotice(string id, object message)
        {
            // The id must start with this prefix and carry the width change after "@@". For
            // example, "FLASH.CHANGE.CONTAINER.SIZE@@-40" makes the parent 40 pixels narrower and
            // leaves its height alone.
            if (id.IndexOf("FLASH.CHANGE.CONTAINER.SIZE") == 0)
            {
                try
                {
                    int pos = -1;
                    if ((pos = id.IndexOf("@@")) > 0)
                    {
                        Parent.SetBounds(0, 0, Parent.Width + Convert.ToInt32(id.Substring(pos + 2)), 0, BoundsSpecified.Width);
                    }
                }
                catch { }
                // Parse errors or a null Parent are swallowed, so "@@OK@@" is returned even when
                // nothing was resized.
                return "@@OK@@";
            }
            if (id.Equals("KGIAPP.TOP.MOST"))
            {
                TKApp app = Parent as TKApp;
                if (app != null)
                {
                    // The message must be a boxed bool, or the cast throws. This id and unknown
                    // ids both return null.
                    app.SetTopMost((bool)message);
                }
            }
            return null;
        }

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.form3083 = new TorneNex.TAxForm();
            this.SuspendLayout();

            // form3083
            this.form3083.AutoZoom = TorneNex.HtsZoomApplyMode.NoApply;
            this.form3083.AxPopupMenuSetting = ((ulong)(0ul));
            this.form3083.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.form3083.BackColorIndex = TorneNex.HTSColorIndex.sys_back;
            this.form3083.DLL = "TX_SFlashContainer.TX_SFC.SFContainer";
            this.form3083.DLLInitialLoad = true;
            this.form3083.Dock = DockStyle.Fill;
            this.form3083.ForeColorIndex = TorneNex.HTSColorIndex.sys_notSet;
            this.form3083.Location = new System.Drawing.Point(0, 0);
            this.form3083.Margin = new System.Windows.Forms.Padding(0);
            this.form3083.Name = "form3083";
            this.form3083.OptionParams = "APP=true";
            this.form3083.ProxyProp = 0;
            this.form3083.RTSSelfDispatch = false;
            this.form3083.RTSUpdateInterval = 50;
            this.form3083.Size = new System.Drawing.Size(194, 211);
            this.form3083.SymbSync = TorneNex.modeSymbSync.NotSymbSync;
            this.form3083.SymbSyncCode = "";
            this.form3083.SymbSyncId = "";
            this.form3083.SymbSyncMarket = TorneNex.SymbMarket.NullMarket;
            this.form3083.SymbSyncMarketEx = TorneNex.SymbMarket.MiscMarket;
            this.form3083.SysPalette = true;
            this.form3083.TabIndex = 1;
            this.form3083.TriggerMode = TorneNex.TriMode.syncLinkage;
            this.form3083.TxCode = "";
            this.form3083.TxPath = TorneNex.HTSTxPath.UseSysTxPath;
            this.form3083.TxState = ((byte)(2));

            //
            // KgiMain
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.form3083);
            this.Name = "KgiMain";
            this.Size = new System.Drawing.Size(194, 211);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
