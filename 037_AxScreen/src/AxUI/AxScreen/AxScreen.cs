/*
 * Hosts an order-entry panel above a tab set of account views, with a small button over the
 * splitter that shows or hides the order panel. Load and save of settings keep the panel's
 * visibility and the name of the order DLL it hosts. A HORIZONTAL.ORDERBOX.CHANGE.ORDER.MODE
 * notice swaps that DLL on the next timer tick, carrying the mode in the timer's Tag. Tab
 * selections 10 and 11 open separate views instead of switching tabs.
 */
using TorneNex;
using RalvoTia;

using System;
using System.Xml;
using System.Windows.Forms;

namespace TS500100
{

  public class AxScreen : TAxScreen
  {
    /// <summary>
    /// Applied by onInitialize and overwritten by the ShowOrderZone setting attribute.
    /// </summary>
    private bool OZone = true;

    private System.ComponentModel.IContainer components;
    private TAxSplitContainer splitMain;
    private TAxTabControl tabD;
    private Timer timerTask;
    private TAxRegionButton btnUD;
    public AxScreen()
    {
      InitializeComponent();
    }
    public override void onInitialize()
    {
      base.onInitialize();
      btnUD.SetRegionSize(btnUD.Width, btnUD.Height);
      // Image order matters: SetOrderSwitchLocation renders index 0 (up arrow) while the panel is
      // open and index 1 (down arrow) while it is collapsed.
      btnUD.AddRegionImage(TAxUtility.StreamTSImage(GetHome, "UPARROW.PNG"));
      btnUD.AddRegionImage(TAxUtility.StreamTSImage(GetHome, "DOWNARROW.PNG"));
      ShowOrderZone(OZone);
      btnUD.Visible = true;
    }
    public override void onFire()
    {
      base.onFire();
      SetFocusFrameIgnoreControl(btnUD);
      splitMain.SetFocusPanel(1);
    }

    protected override void LoadMiscSettings(XmlDocument xmlDoc, string nodeParent, Control obj)
    {
      base.LoadMiscSettings(xmlDoc, nodeParent, obj);
      
      // Only the settings node for this screen itself is handled here; other controls are left to
      // the base class.
      if (xmlDoc == null || string.IsNullOrEmpty(nodeParent) || obj != this) return;

      string nodePath = string.Format("Setting/{0}/{1}", nodeParent, obj.Name);
      XmlNode xmlNode = TAxUtility.TrySelectXmlNode(xmlDoc, xmlDoc, nodePath, false);
      if (xmlNode != null)
      {
        string s;

        // Any value other than "true" (in any letter case) hides the order panel.
        if (TAxUtility.TryGetXmlNodeAttr(xmlNode, "ShowOrderZone", out s))
          OZone = s.ToLower().Equals("true");

        if (TAxUtility.TryGetXmlNodeAttr(xmlNode, "OZoneDLL", out s) && !string.IsNullOrWhiteSpace(s))
          splitMain.Panel1Ex.DLL = s;

        // The option parameters follow the DLL name, so a restored DLL gets the same parameters
        // that WelreToOrder or NormalOrder would give it. Any other DLL name keeps its existing
        // parameters.
        if ("TX_StkOrder.TX_StkOrder.TX_StkOrder".Equals(splitMain.Panel1Ex.DLL))
          splitMain.Panel1Ex.OptionParams = "FixMarket=true|TabSeq=Monopoly|KeyinOrder=true";
        else if ("TX_WelreToOrder.TX_WelreToOrder.TX_WelreToOrder".Equals(splitMain.Panel1Ex.DLL))
          splitMain.Panel1Ex.OptionParams = "NormalOrder=true";
      }
    }
    protected override void SaveMiscSettings(XmlDocument xmlDoc, XmlNode nodeParent, Control obj)
    {
      base.SaveMiscSettings(xmlDoc, nodeParent, obj);

      if (obj != this || xmlDoc == null || nodeParent == null) return;

      XmlNode xmlNode = TAxUtility.TrySelectXmlNode(xmlDoc, nodeParent, obj.Name, true);
      if (xmlNode != null)
      {
        // Visibility is written from the panel's actual state, not from OZone.
        TAxUtility.TrySetXmlNodeAttr(xmlDoc, xmlNode, "ShowOrderZone", (!splitMain.Panel1Collapsed).ToString());
        TAxUtility.TrySetXmlNodeAttr(xmlDoc, xmlNode, "OZoneDLL", splitMain.Panel1Ex.DLL);
      }
    }

    public override object onMiscNotice(string id, object message)
    {
      if (id.Equals("HORIZONTAL.ORDERBOX.CHANGE.ORDER.MODE"))
      {
        // The swap runs later in timerTask_Tick rather than inside this call. If several notices
        // arrive before the tick, only the last message is used. The method returns null for every
        // id.
        timerTask.Tag = message;
        timerTask.Enabled = true;
      }
      return null;
    }

    private void tabD_onTabPageBeforeSelected(object sender, MouseClickArgs e)
    {
      if (e.SelectNo == 10)
      {
        // Cancelling stops the tab from being selected; a separate view opens instead.
        e.Cancel = true;
        CreateView(userWHtype.WH, "TS050700", string.Format("/t/s/p5/d", new object[] { }));
      }else if (e.SelectNo == 11)
      {
        e.Cancel = true;
        // If the current tab's form does not answer with a string, `as` gives null, and the symbol
        // part of the path is left empty.
        string symbmsg = this.tabD.TabContentForm.NoticeTxMessageRecursive("GET.SYMBOL.TRIGGER.MESSAGE") as string;
        CreateView(userWHtype.WH, "TS056700", string.Format("/t/s/p5/d{0}", symbmsg));
      }
    }

    private void timerTask_Tick(object sender, EventArgs e)
    {
      // Disabling the timer first makes each notice fire exactly once. A Tag that matches neither
      // mode is simply cleared.
      timerTask.Enabled = false;
      if ("WelreToOrder".Equals(timerTask.Tag))
      {
        WelreToOrder();
      }
      else if ("NormalOrder".Equals(timerTask.Tag))
      {
        NormalOrder();
      }
      timerTask.Tag = null;
    }

    private void tAxSplitContainer1_Panel1_Resize(object sender, EventArgs e)
    {
      SetOrderSwitchLocation();
    }

    private void btnUD_Click(object sender, EventArgs e)
    {
      ShowOrderZone(splitMain.Panel1Collapsed);
    }

    private void splitMain_Panel1_Resize(object sender, EventArgs e)
    {
      SetOrderSwitchLocation();
    }

    private void splitMain_Resize(object sender, EventArgs e)
    {
      SetOrderSwitchLocation();
    }

    private void WelreToOrder()
    {
      // The current DLL is released before the name and parameters change; the panel then loads
      // the new DLL and is told it was loaded.
      splitMain.PanelReleaseDLL(1);
      splitMain.Panel1Ex.DLL = "TX_WelreToOrder.TX_WelreToOrder.TX_WelreToOrder";
      splitMain.Panel1Ex.OptionParams= "NormalOrder=true";
      splitMain.PanelLoadDLL(1);
      splitMain.Panel1Ex.AxForm.NoticeTxMessageRecursive("HORIZONTAL.ORDERBOX.DYNAMIC.LOADED");
    }

    private void NormalOrder()
    {
      splitMain.PanelReleaseDLL(1);
      splitMain.Panel1Ex.DLL = "TX_StkOrder.TX_StkOrder.TX_StkOrder";
      splitMain.Panel1Ex.OptionParams= "FixMarket=true|TabSeq=Monopoly|KeyinOrder=true";
      splitMain.PanelLoadDLL(1);
      splitMain.Panel1Ex.AxForm.NoticeTxMessageRecursive("HORIZONTAL.ORDERBOX.DYNAMIC.LOADED");
    }

private void SetOrderSwitchLocation()
    {
      // Centres the button horizontally. For example, a width of 1740 and a button width of 31
      // give x = 854. With the panel open, a splitter distance of 88 and a button height of 9 give
      // y = 79, so the button sits on the lower edge of the order panel.
      int x = (splitMain.Width - btnUD.Width) / 2;
      if (splitMain.Panel1Collapsed)
      {
        btnUD.RenderImage(1, "打開下單列");
        btnUD.SetBounds(x, 0, 0, 0, BoundsSpecified.Location);
      }
      else
      {
        btnUD.RenderImage(0, "隱藏下單列");
        btnUD.SetBounds(x, splitMain.SplitterDistance - btnUD.Height, 0, 0, BoundsSpecified.Location);
      }
    }

    private void ShowOrderZone(bool show)
    {
      splitMain.Panel1Collapsed = !show;
      SetOrderSwitchLocation();
    }

    /// <summary> 
    /// 清除任何使用中的資源。
    /// </summary>
    /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region 元件設計工具產生的程式碼

    /// <summary> 
    /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器
    /// 修改這個方法的內容。
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      RalvoTia.TAxTabPage tAxTabPage1 = new RalvoTia.TAxTabPage();
      RalvoTia.TAxTabPage tAxTabPage2 = new RalvoTia.TAxTabPage();
      RalvoTia.TAxTabPage tAxTabPage3 = new RalvoTia.TAxTabPage();
      RalvoTia.TAxTabPage tAxTabPage4 = new RalvoTia.TAxTabPage();
      RalvoTia.TAxTabPage tAxTabPage5 = new RalvoTia.TAxTabPage();
      RalvoTia.TAxTabPage tAxTabPage6 = new RalvoTia.TAxTabPage();
      RalvoTia.TAxTabPage tAxTabPage7 = new RalvoTia.TAxTabPage();
      RalvoTia.TAxTabPage tAxTabPage8 = new RalvoTia.TAxTabPage();
      RalvoTia.TAxTabPage tAxTabPage9 = new RalvoTia.TAxTabPage();
      RalvoTia.TAxTabPage tAxTabPage10 = new RalvoTia.TAxTabPage();
      RalvoTia.TAxTabPage tAxTabPage11 = new RalvoTia.TAxTabPage();
      RalvoTia.TAxTabPage tAxTabPage12 = new RalvoTia.TAxTabPage();
      this.splitMain = new RalvoTia.TAxSplitContainer();
      this.tabD = new RalvoTia.TAxTabControl();
      this.btnUD = new RalvoTia.TAxRegionButton();
      this.timerTask = new System.Windows.Forms.Timer(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.splitMain)).BeginInit();
      this.splitMain.Panel2.SuspendLayout();
      this.splitMain.SuspendLayout();
      this.SuspendLayout();
      // 
      // splitMain
      // 
      this.splitMain.BackColor = System.Drawing.Color.LightGray;
      this.splitMain.DLLInitialLoad = true;
      this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
      this.splitMain.IsSplitterFixed = true;
      this.splitMain.Location = new System.Drawing.Point(0, 0);
      this.splitMain.Margin = new System.Windows.Forms.Padding(0);
      this.splitMain.Name = "splitMain";
      this.splitMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
      // 
      // splitMain.Panel1
      // 
      this.splitMain.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.splitMain.Panel1.Font = new System.Drawing.Font("Microsoft JhengHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
      this.splitMain.Panel1.Resize += new System.EventHandler(this.splitMain_Panel1_Resize);
      this.splitMain.Panel1Ex.AxForm = null;
      this.splitMain.Panel1Ex.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
      this.splitMain.Panel1Ex.DLL = "TX_WelreToOrder.TX_WelreToOrder.TX_WelreToOrder";
      this.splitMain.Panel1Ex.Font = new System.Drawing.Font("Microsoft JhengHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
      this.splitMain.Panel1Ex.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
      this.splitMain.Panel1Ex.OptionParams = "NormalOrder=true";
      this.splitMain.Panel1Ex.SymbSync = TorneNex.modeSymbSync.receive;
      this.splitMain.Panel1Ex.SymbSyncId = "";
      this.splitMain.Panel1Ex.SymbSyncMarket = TorneNex.SymbMarket.none;
      this.splitMain.Panel1Ex.Tag = null;
      // 
      // splitMain.Panel2
      // 
      this.splitMain.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.splitMain.Panel2.Controls.Add(this.tabD);
      this.splitMain.Panel2Ex.AxForm = null;
      this.splitMain.Panel2Ex.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
      this.splitMain.Panel2Ex.DLL = "";
      this.splitMain.Panel2Ex.Font = null;
      this.splitMain.Panel2Ex.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
      this.splitMain.Panel2Ex.OptionParams = "";
      this.splitMain.Panel2Ex.SymbSync = TorneNex.modeSymbSync.none;
      this.splitMain.Panel2Ex.SymbSyncId = "";
      this.splitMain.Panel2Ex.SymbSyncMarket = TorneNex.SymbMarket.none;
      this.splitMain.Panel2Ex.Tag = null;
      this.splitMain.Size = new System.Drawing.Size(1740, 900);
      this.splitMain.SplitterDistance = 88;
      this.splitMain.SplitterWidth = 2;
      this.splitMain.TabIndex = 0;
      this.splitMain.Resize += new System.EventHandler(this.splitMain_Resize);
      // 
      // tabD
      // 
      this.tabD.AutoSize = true;
      this.tabD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.tabD.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
      this.tabD.CurrentTabPage = -1;
      this.tabD.DLLInitialLoad = true;
      this.tabD.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabD.Font = new System.Drawing.Font("Microsoft JhengHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
      this.tabD.Indent = 0;
      this.tabD.IndentReverse = 0;
      this.tabD.Location = new System.Drawing.Point(0, 0);
      this.tabD.Margin = new System.Windows.Forms.Padding(0);
      this.tabD.MenuButton = true;
      this.tabD.Name = "tabD";
      tAxTabPage1.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
      tAxTabPage1.DLL = "TX_RptOrder.TX_RptOrder.TX_RptOrder";
      tAxTabPage1.Font = null;
      tAxTabPage1.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
      tAxTabPage1.OptionParams = "mode=stock";
      tAxTabPage1.SymbSync = TorneNex.modeSymbSync.none;
      tAxTabPage1.SymbSyncId = "";
      tAxTabPage1.SymbSyncMarket = TorneNex.SymbMarket.none;
      tAxTabPage1.Tag = null;
      tAxTabPage1.Text = "即時回報";
      tAxTabPage1.ToolTip = "";
      tAxTabPage1.Visible = true;
      tAxTabPage2.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
      tAxTabPage2.DLL = "TX_Inventory.TX_Inventory.TX_Inventory";
      tAxTabPage2.Font = null;
      tAxTabPage2.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
      tAxTabPage2.OptionParams = "";
      tAxTabPage2.SymbSync = TorneNex.modeSymbSync.none;
      tAxTabPage2.SymbSyncId = "";
      tAxTabPage2.SymbSyncMarket = TorneNex.SymbMarket.none;
      tAxTabPage2.Tag = null;
      tAxTabPage2.Text = "即時庫存";
      tAxTabPage2.ToolTip = "";
      tAxTabPage2.Visible = true;
      tAxTabPage3.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
      tAxTabPage3.DLL = "TX_RptDealSummary.TX_RptDealSummary.TX_RptDealSummary";
      tAxTabPage3.Font = null;
      tAxTabPage3.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
      tAxTabPage3.OptionParams = "";
      tAxTabPage3.SymbSync = TorneNex.modeSymbSync.none;
      tAxTabPage3.SymbSyncId = "";
      tAxTabPage3.SymbSyncMarket = TorneNex.SymbMarket.none;
      tAxTabPage3.Tag = null;
      tAxTabPage3.Text = "成交匯總";
      tAxTabPage3.ToolTip = "";
      tAxTabPage3.Visible = true;
      tAxTabPage4.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
      tAxTabPage4.DLL = "TX_StkUnrealized.TX_StkUnrealized.TX_StkUnrealized";
      tAxTabPage4.Font = null;
      tAxTabPage4.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
      tAxTabPage4.OptionParams = "";
      tAxTabPage4.SymbSync = TorneNex.modeSymbSync.none;
      tAxTabPage4.SymbSyncId = "";
      tAxTabPage4.SymbSyncMarket = TorneNex.SymbMarket.none;
      tAxTabPage4.Tag = null;
      tAxTabPage4.Text = "庫存損益";
      tAxTabPage4.ToolTip = "";
      tAxTabPage4.Visible = true;
      tAxTabPage5.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
      tAxTabPage5.DLL = "TX_StkHistoryRealized.TX_StkHistoryRealized.TX_StkHistoryRealized";
      tAxTabPage5.Font = null;
      tAxTabPage5.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
      tAxTabPage5.OptionParams = "";
      tAxTabPage5.SymbSync = TorneNex.modeSymbSync.none;
      tAxTabPage5.SymbSyncId = "";
      tAxTabPage5.SymbSyncMarket = TorneNex.SymbMarket.none;
      tAxTabPage5.Tag = null;
      tAxTabPage5.Text = "己實現損益";
      tAxTabPage5.ToolTip = "";
      tAxTabPage5.Visible = true;
      tAxTabPage6.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
      tAxTabPage6.DLL = "TX_DayTradeQuery.TX_DayTradeQuery.TX_DayTradeQuery";
      tAxTabPage6.Font = null;
      tAxTabPage6.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
      tAxTabPage6.OptionParams = "";
      tAxTabPage6.SymbSync = TorneNex.modeSymbSync.none;
      tAxTabPage6.SymbSyncId = "";
      tAxTabPage6.SymbSyncMarket = TorneNex.SymbMarket.none;
      tAxTabPage6.Tag = null;
      tAxTabPage6.Text = "沖銷統計";
      tAxTabPage6.ToolTip = "";
      tAxTabPage6.Visible = true;
      tAxTabPage7.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
      tAxTabPage7.DLL = "TX_Maintenance.TX_Maintenance.TX_Maintenance";
      tAxTabPage7.Font = null;
      tAxTabPage7.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
      tAxTabPage7.OptionParams = "M1";
      tAxTabPage7.SymbSync = TorneNex.modeSymbSync.none;
      tAxTabPage7.SymbSyncId = "";
      tAxTabPage7.SymbSyncMarket = TorneNex.SymbMarket.none;
      tAxTabPage7.Tag = null;
      tAxTabPage7.Text = "維持率查詢";
      tAxTabPage7.ToolTip = "";
      tAxTabPage7.Visible = true;
      tAxTabPage8.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
      tAxTabPage8.DLL = "TX_SRTimeIncome.TX_SRTI.SRTIncome";
      tAxTabPage8.Font = null;
      tAxTabPage8.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
      tAxTabPage8.OptionParams = "";
      tAxTabPage8.SymbSync = TorneNex.modeSymbSync.none;
      tAxTabPage8.SymbSyncId = "";
      tAxTabPage8.SymbSyncMarket = TorneNex.SymbMarket.none;
      tAxTabPage8.Tag = null;
      tAxTabPage8.Text = "當日交割金額試算";
      tAxTabPage8.ToolTip = "";
      tAxTabPage8.Visible = true;
      tAxTabPage9.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
      tAxTabPage9.DLL = "TX_SubTab.TX_SubTab.TX_SubTab";
      tAxTabPage9.Font = null;
      tAxTabPage9.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
      tAxTabPage9.OptionParams = "mode=delivorder";
      tAxTabPage9.SymbSync = TorneNex.modeSymbSync.none;
      tAxTabPage9.SymbSyncId = "";
      tAxTabPage9.SymbSyncMarket = TorneNex.SymbMarket.none;
      tAxTabPage9.Tag = null;
      tAxTabPage9.Text = "交割憑單";
      tAxTabPage9.ToolTip = "";
      tAxTabPage9.Visible = true;
      tAxTabPage10.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
      tAxTabPage10.DLL = "TX_ReceivePay.TX_ReceivePay.TX_ReceivePay";
      tAxTabPage10.Font = null;
      tAxTabPage10.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
      tAxTabPage10.OptionParams = "";
      tAxTabPage10.SymbSync = TorneNex.modeSymbSync.none;
      tAxTabPage10.SymbSyncId = "";
      tAxTabPage10.SymbSyncMarket = TorneNex.SymbMarket.none;
      tAxTabPage10.Tag = null;
      tAxTabPage10.Text = "交割款查詢";
      tAxTabPage10.ToolTip = "";
      tAxTabPage10.Visible = true;
      tAxTabPage11.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
      tAxTabPage11.DLL = "";
      tAxTabPage11.Font = null;
      tAxTabPage11.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
      tAxTabPage11.OptionParams = "";
      tAxTabPage11.SymbSync = TorneNex.modeSymbSync.none;
      tAxTabPage11.SymbSyncId = "";
      tAxTabPage11.SymbSyncMarket = TorneNex.SymbMarket.none;
      tAxTabPage11.Tag = null;
      tAxTabPage11.Text = "新股申購";
      tAxTabPage11.ToolTip = "";
      tAxTabPage11.Visible = true;
      tAxTabPage12.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
      tAxTabPage12.DLL = "";
      tAxTabPage12.Font = null;
      tAxTabPage12.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
      tAxTabPage12.OptionParams = "";
      tAxTabPage12.SymbSync = TorneNex.modeSymbSync.none;
      tAxTabPage12.SymbSyncId = "";
      tAxTabPage12.SymbSyncMarket = TorneNex.SymbMarket.none;
      tAxTabPage12.Tag = null;
      tAxTabPage12.Text = "資券配額";
      tAxTabPage12.ToolTip = "";
      tAxTabPage12.Visible = true;
      this.tabD.Pages.Add(tAxTabPage1);
      this.tabD.Pages.Add(tAxTabPage2);
      this.tabD.Pages.Add(tAxTabPage3);
      this.tabD.Pages.Add(tAxTabPage4);
      this.tabD.Pages.Add(tAxTabPage5);
      this.tabD.Pages.Add(tAxTabPage6);
      this.tabD.Pages.Add(tAxTabPage7);
      this.tabD.Pages.Add(tAxTabPage8);
      this.tabD.Pages.Add(tAxTabPage9);
      this.tabD.Pages.Add(tAxTabPage10);
      this.tabD.Pages.Add(tAxTabPage11);
      this.tabD.Pages.Add(tAxTabPage12);
      this.tabD.SelectInterval = 500;
      this.tabD.Size = new System.Drawing.Size(1740, 810);
      this.tabD.TabHeight = 0;
      this.tabD.TabIndex = 0;
      this.tabD.onTabPageBeforeSelected += new RalvoTia.TAxTabControl.eventTabPageBeforeSelected(this.tabD_onTabPageBeforeSelected);
      // 
      // btnUD
      // 
      this.btnUD.BackColor = System.Drawing.Color.White;
      this.btnUD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.btnUD.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnUD.FlatAppearance.BorderSize = 0;
      this.btnUD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnUD.Location = new System.Drawing.Point(36, 26);
      this.btnUD.Margin = new System.Windows.Forms.Padding(4);
      this.btnUD.Name = "btnUD";
      this.btnUD.Size = new System.Drawing.Size(31, 9);
      this.btnUD.TabIndex = 0;
      this.btnUD.UseVisualStyleBackColor = false;
      this.btnUD.Visible = false;
      this.btnUD.Click += new System.EventHandler(this.btnUD_Click);
      // 
      // timerTask
      // 
      this.timerTask.Interval = 1;
      this.timerTask.Tick += new System.EventHandler(this.timerTask_Tick);
      // 
      // AxScreen
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.btnUD);
      this.Controls.Add(this.splitMain);
      this.FocusFrameMode = true;
      this.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
      this.Name = "AxScreen";
      this.ScreenTitle = "[5001] 帳務整合鍵盤下單";
      this.Size = new System.Drawing.Size(1740, 900);
      this.splitMain.Panel2.ResumeLayout(false);
      this.splitMain.Panel2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitMain)).EndInit();
      this.splitMain.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion
  }
}
