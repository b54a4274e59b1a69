/*
 * Designer-visible TAxScreen that wraps its native handle in a NativeWindow once created. It
 * raises onLoadedPrepare before construction and onLoadedComplete after initialization, then sizes
 * itself to its parent.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using TorneNex;

namespace RenraNo;


[ToolboxBitmap(typeof(TEvtavikScreen), "Resources.Screen.png")]
[Description("極速專屬外掛 Screen 元件")]
public class TEvtavikScreen : TAxScreen
{
    private IContainer? components;
    public delegate void eventLoadedProcedure();

    public TEvtavikScreen()
    {
        this.InitializeComponent();
    }

    [Browsable(true)]
    [Category("HTS")]
    [Description("當元件準備載入時觸發")]
    public event eventLoadedProcedure? onLoadedPrepare;

    [Browsable(true)]
    [Category("HTS")]
    [Description("當元件載入完成後觸發")]
    public event eventLoadedProcedure? onLoadedComplete;

    protected override void onAxCreated()
    {
        // With a zero handle, neither onLoadedPrepare nor onConstruction runs.
        if (base.AxHwnd != IntPtr.Zero)
        {
            if ((base.AxisMainWindow = new NativeWindow()) != null )
            {
                base.AxisMainWindow.AssignHandle(base.AxHwnd);
            }

            this.onLoadedPrepare?.Invoke();
            
            this.onConstruction(this);
        }
    }

    protected override void OnWinixInitialize()
    {
        base.OnWinixInitialize();
        // Only the size is applied; with an 800x600 parent and Top 10, the control becomes 780
        // wide and 550 high.
        this.SetBounds(0, 0, Parent.Width - 20, Parent.Height - 40 - Top, BoundsSpecified.Size);
        this.onLoadedComplete?.Invoke();
    }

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
        this.AutoScaleMode = AutoScaleMode.Font;
    }
}
