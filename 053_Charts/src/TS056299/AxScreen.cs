/*
 * Hosts a TAxForm screen: domino data becomes the form's OptionParams, and onFire sends the main
 * window an ANSI string message.
 */
using System;
using System.Windows.Forms;
using TorneNex;
using System.Runtime.InteropServices;

namespace TS056299
{
    public partial class AxScreen : TAxScreen
    {
        public AxScreen()
        {
            InitializeComponent();
        }

        public override void onDllDomino(UInt16 Stat, string Data)
        {
            base.onDllDomino(Stat, Data);
            // Data replaces whatever OptionParams the form held, including the designer's empty
            // value.
            this.tAxForm.OptionParams = Data;
        }

        public override void onFire()
        {
            base.onFire();

            //=== 送跳頁訊息 ===//
            IntPtr szString = Marshal.StringToHGlobalAnsi("維持率明細");
            TAxForm.SendMessage(this.GetMainScreen().AxisMainWindow.Handle, 2051u, TAxForm.GetParent(this.AxHwnd), szString);
            // The unmanaged ANSI copy is not freed automatically, so it is released once
            // SendMessage returns.
            Marshal.FreeHGlobal(szString);

        }
    }
}
