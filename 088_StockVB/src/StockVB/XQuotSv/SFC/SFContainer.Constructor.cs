/*
 * Builds the form: after designer initialisation it detaches the zone panels and tool controls
 * from both halves of splitMain, so that the layout code can later place only the ones that are
 * enabled. For panelSymb, panelOrdSet and panelLayout the panels stay where they are, but their
 * child controls are moved into PSymb, POrdSet and PLayout through MaintainComponents, in their
 * original order, so they can be put back later. The order-quantity buttons are gathered into two
 * arrays, and the numeric inputs get their text-change handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace TX_SFC
{
    public partial class SFContainer : TAxForm
    {
        private Image ImgLock;
        private Image ImgUnlock;
        /// <summary>
        /// Flag set built by ParseOptionParams; AIO and ApplicationProgram in it switch off the
        /// external startup exchange and the mainframe requests.
        /// </summary>
        private Attribute Attr; //處理指南
        private bool IsReady;
        private TAxForm formMFav;
        private TAxForm formOrd;
        private TAxForm formMIT;
        private TAxForm formFixStop;
        private TAxForm formDynaStopLoss;
        private TAxForm formInventory;
        private TAxForm formDDtl; //即時報價細節的外掛表單
        private TAxForm formMFavMin; //主力商品較小的外掛表單
        private QuaraNo.IFlashOrdSetInterface OSet;
        private QuaraNo.IFlashMITSetInterface MITSet;
        /// <summary>
        /// Readonly, so it can only be filled in the constructor; holds the ten buttons Qty01 to
        /// Qty10 in index order.
        /// </summary>
        private readonly TAxButton[] BtnQty;
        /// <summary>
        /// Holds the fourteen buttons Qty11 to Qty24, kept apart from BtnQty.
        /// </summary>
        private readonly TAxButton[] BtnQtyEx;
        private readonly Dictionary<string, Control> BuddyFocus = new Dictionary<string, Control>(); //多筆緩衝(方向: p<前緒>、f<現況>、n<後繼>)
        private bool BuddyContextMenuStripFocused = false;
        /// <summary>
        /// Child controls taken out of panelSymb at construction, in their original Controls order,
        /// until MaintainComponents with will_out set adds them back.
        /// </summary>
        private readonly List<Control> PSymb = new List<Control>();
        private readonly List<Control> POrdSet = new List<Control>();
        private readonly List<Control> PLayout = new List<Control>();
        /// <summary>
        /// Set from the seqno1 option; a value that does not convert leaves it at its default of 0.
        /// </summary>
        private int TSeqNo1; //呼叫Nb或TA完畢的seqNo1
        private decimal CalcCrRate = -99999999;
        private decimal CalcDbRate = -99999999;
        private decimal CalcPrice = 0;
        private readonly FlashSetup FS = new FlashSetup(); //處理FSetup
        #region 建構
        public SFContainer() : base()
        {
            InitializeComponent();
            splitMain.Panel1.Controls.Remove(tbCost);
            splitMain.Panel1.Controls.Remove(outPSTime);
            splitMain.Panel1.Controls.Remove(panelSpec);
            splitMain.Panel1.Controls.Remove(panelOQtyEx);
            splitMain.Panel1.Controls.Remove(panelFunc);
            splitMain.Panel1.Controls.Remove(panelOQty);
            splitMain.Panel1.Controls.Remove(panelOknd);
            // Only the children of panelSymb move out here; panelSymb itself stays in Panel1,
            // unlike the panels removed around it.
            MaintainComponents(panelSymb, PSymb, false);
            splitMain.Panel1.Controls.Remove(tbQuot);
            splitMain.Panel1.Controls.Remove(panelAcc);

            splitMain.Panel2.Controls.Remove(btnChart);
            MaintainComponents(panelOrdSet, POrdSet, false);
            splitMain.Panel2.Controls.Remove(OrdSet);
            splitMain.Panel2.Controls.Remove(btnCrDb);
            MaintainComponents(panelLayout, PLayout, false);
            splitMain.Panel2.Controls.Remove(SmartFunc);
            splitMain.Panel2.Controls.Remove(MyFavorite);
            splitMain.Panel2.Controls.Remove(LayoutEx);
            splitMain.Panel2.Controls.Remove(btnHawkeye);
            splitMain.Panel2.Controls.Remove(btnIncome);
            splitMain.Panel2.Controls.Remove(btnTA);
            splitMain.Panel2.Controls.Remove(btnSetting2);

            BtnQty = new TAxButton[] { Qty01, Qty02, Qty03, Qty04, Qty05, Qty06, Qty07, Qty08, Qty09, Qty10 };
            BtnQtyEx = new TAxButton[] { Qty11, Qty12, Qty13, Qty14, Qty15, Qty16, Qty17, Qty18, Qty19, Qty20, Qty21, Qty22, Qty23, Qty24 };

            // PlaceTick and PlaceNum share one handler, and SplitQty and SplitRandom share
            // another.
            PlaceTick.TextChanged += PlaceNum_TextChanged;
            PlaceNum.TextChanged += PlaceNum_TextChanged;
            SplitQty.TextChanged += NumericUpDown_TextChanged;
            SplitRandom.TextChanged += NumericUpDown_TextChanged;
        }
        #endregion
    }
}
