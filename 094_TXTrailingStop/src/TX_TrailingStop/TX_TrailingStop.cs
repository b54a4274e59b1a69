/*
 * Builds a trailing-stop condition screen from a base price, a pullback in ticks and an end date
 * for long-running monitoring. The host drives it through onMiscNotice: one notice returns the
 * condition string built by InfoCollection, and two others export or import the values through the
 * shared preference document fetched in onInitialize. The fields basePriceFlag and tmpBasePrcie
 * are shared by import, the price control's events and onAfterTxReceive. An imported price is held
 * in tmpBasePrcie and only written into the price control after its quote transaction returns. Any
 * user change on the price control drops that held price.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using QuaraNo;
using TorneNex;

namespace TX_TrailingStop
{
    public partial class TX_TrailingStop : TAxForm
    {
        #region "Inner Vars and Class"

        /// <summary>
        /// Stays null when AxisCode is null, and then export and import return without doing
        /// anything.
        /// </summary>
        public TAxXmlDoc pfDoc;
        /// <summary>
        /// The flag that onFire applies to the base price control. LoadMiscSettings, import and the
        /// flag-click event can each change it.
        /// </summary>
        private TPriceFlag basePriceFlag = TPriceFlag.isTick;
        /// <summary>
        /// A price that is waiting to be applied. -1 means nothing is waiting; onAfterTxReceive
        /// writes it only when it is above zero.
        /// </summary>
        private decimal tmpBasePrcie = -1;
        #endregion

        /// <summary>
        /// Resolved on first use in SetTabOrderMember and reused after that.
        /// </summary>
        TAxScreen PaPa { get; set; }
        public TX_TrailingStop()
        {
            InitializeComponent();
        }

        #region TxSDK --- 覆寫區 …
        /******************************************************************************
     * TxSDK Install 覆寫區
     ******************************************************************************/

        /// <summary>
        /// 畫面初始化
        /// </summary>
        public override void onInitialize()
        {
            base.onInitialize();

            //本交易方案的Trigger System Xml Doc
            if (this.AxisCode != null)
                pfDoc = AxisCode.TryGetSharedDoc("PreferredCond");

        }

        /// <summary>
        /// 畫面開始啟動
        /// </summary>
        public override void onFire()
        {
            base.onFire();

            #region 基數設定
            basePrice.ShowButton(TPriceFlag.isPrice, false);
            #endregion

            #region TimerSettings
            // Limits the end date to today through 30 days ahead, the same window
            // ImportPreferredSettings checks against.
            dtEndDate.MinDate = DateTime.Today;
            dtEndDate.MaxDate = DateTime.Today.AddDays(30);
            #endregion

            #region 位置與大小修正
            // The height of the trigger panel is the form height minus the timer panel's height.
            // Width is left unchanged because BoundsSpecified leaves it out. At design size, 177 −
            // 81 = 96, so the trigger panel is 96 high and the timer panel starts at y 96.
            TriggerCondSetting.SetBounds(0, 0, 0, this.Height - TimerSetting.Height, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Height);
            TimerSetting.SetBounds(0, TriggerCondSetting.Bottom, 0, 0, BoundsSpecified.Location);
            #endregion

            #region set tabOrder member
            //往後調序號，將此交易元件加入指定的TabOrder成員群組
            this.SetTabOrderMember(TabMember.AddNewMember);
            #endregion

            basePrice.SetPrice(basePriceFlag, ""); //之前沒有呼叫SetPrice 1. symbolCode為空 2.參考價欄位會沒有初始值（RTS會一直更新, RTS路由無baseprice
        }

        /// <summary>
        /// 關閉時清除時執行
        /// </summary>
        public override void onTxDispose()
        {
            base.onTxDispose();

            #region set tabOrder member
            //往前調序號，將此交易元件移出指定的TabOrder成員群組
            this.SetTabOrderMember(TabMember.RemoveCurMember);
            #endregion
        }

        /// <summary>
        /// 條件單回傳資訊及匯入設定檔
        /// </summary>
        /// <param name="id">類型='TX.EAGLE.CONDSETTINGS.GETINFO'</param>
        /// <param name="message"></param>
        /// <returns></returns>
        public override object onMiscNotice(string id, object message)
        {
            // Only the GETINFO notice returns a value; the export and import notices fall through
            // and return null.
            if (id.Equals("TX.EAGLE.CONDSETTINGS.GETINFO"))
            {
                return this.InfoCollection();
            }
            else if (id.Equals("TX.PFDOC.CONDSETTINGS.EXPORT"))//--設定變更,儲存饋訊息
            {
                this.ExportPreferredSettings(Convert.ToString(message));
            }
            else if (id.Equals("TX.PFDOC.CONDSETTINGS.IMPORT"))//--重新設定/重開程式,讀取設定訊息
            {
                this.ImportPreferredSettings(Convert.ToString(message));
            }
            return null;
        }


        /// <summary>
        /// Returns true while any of the four input controls has focus.
        /// </summary>
        public override bool MouseHitCustomizeFocus() //--滑鼠點在此交易時不回歸主交易
        {
            if (basePrice.Focused || TickNum.Focused )
            {
                return true;
            }
            else if (dtEndTime.Focused)
            {
                return true;
            }
            else if (dtEndDate.Focused)
            {
                return true;
            }
            return false;
        }

        protected override void LoadMiscSettings(XmlDocument xmlDoc, string nodeParent, Control obj)
        {
            base.LoadMiscSettings(xmlDoc, nodeParent, obj);
            // The base handler always runs first. This override only reads its own node when the
            // control being loaded is the form itself.
            if (xmlDoc == null || String.IsNullOrEmpty(nodeParent) || obj != this) return;

            // For nodeParent "P" and the form's name, the path is "Setting/P/TX_TrailingStop".
            string xPath = string.Format("Setting/{0}/{1}", nodeParent, obj.Name);
            XmlNode theNode = TAxUtility.TrySelectXmlNode(xmlDoc, xmlDoc, xPath, false);
            string strValue;

            if (theNode != null)
            {
                // The flag is stored as unsigned integer text and cast back. If the attribute is
                // missing, the current flag is kept.
                if (TAxUtility.TryGetXmlNodeAttr(theNode, "basePriceFlag", out strValue))
                    basePriceFlag = (TPriceFlag)Convert.ToUInt64(strValue);

            }
        }

        protected override void SaveMiscSettings(XmlDocument xmlDoc, XmlNode nodeParent, Control obj)
        {
            base.SaveMiscSettings(xmlDoc, nodeParent, obj);
            if (obj != this || xmlDoc == null || nodeParent == null)
                return;

            XmlNode newNode = TAxUtility.TrySelectXmlNode(xmlDoc, nodeParent, obj.Name, true); //--save
            if (newNode != null)
            {
                decimal thePrice;
                // Only the flag is saved here; the price is discarded. The price is persisted
                // through ExportPreferredSettings.
                TPriceFlag theFlag = basePrice.GetPrice(out thePrice);
                TAxUtility.TrySetXmlNodeAttr(xmlDoc, newNode, "basePriceFlag", Convert.ToString((UInt64)theFlag));
            }
        }

        #endregion ...

        //-------------------------------------------- 自行定義之私用區 …
        #region 條件送出設定，欄位的IndexID，FlagValue以及格式轉換，DestValue與INI檔做對應

        /// <summary>
        /// 取得介面上條件單的設定
        /// </summary>
        /// <returns>條件單設定值</returns>
        private string InfoCollection()
        {
            string strMessage = "";
            // reSend is never changed, so the last two fields are always 0.
            decimal ordType = 0, ordCon = 0, ordMarket = 0, tickBase = 0, reSend = 0;         // 欄位的IndexID ，取得合適的值
            decimal tickJump = TickNum.Value;
            TPriceFlag flag = basePrice.GetPrice(out decimal tmpPrice);
            // With a reference, previous, open or last flag, the base comes from the value the
            // control holds for that flag. Otherwise the entered price must be above zero, or a
            // message is shown and an empty string is returned.
            if (flag == TPriceFlag.isRefer || flag == TPriceFlag.isPrev || flag == TPriceFlag.isOpen || flag == TPriceFlag.istLast)
            {
                tickBase = basePrice.GetPrice(flag);
            }
            else
            {
                if (tmpPrice <= 0)
                {
                    MessageBox.Show(this.GetMainScreen().AxisMainWindow, "基準價設定錯誤，請重新設定！", "條件設定", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return "";
                }
                tickBase = tmpPrice;
            }

            ordType = 3010;
            ordCon = 1;
            ordMarket = 0;
            
            // With a tick count of 5 and a base of 17250, this gives "3010,1,0,5,17250,0,0;|".
            strMessage = string.Format("{0},{1},{2},{3},{4},{5},{6};|", ordType, ordCon, ordMarket, tickJump, tickBase, reSend, reSend);

            // The end date is sent as a separate broadcast, and only while the timer panel is
            // visible. The time picker's value is not sent.
            if (TimerSetting.Visible)
            {
                this.TxMessageBroadcast("TX.EAGLE.CONDSETTINGS.TIMERSETTINGINFO", dtEndDate.Value);
            }

            return strMessage;
        }

        /// <summary>
        /// 采兜住 TabOrder Member 操作
        /// </summary>
        /// <param name="mode"></param>
        private void SetTabOrderMember(TabMember mode)
        {
            // If no main screen can be found, the call does nothing.
            if (PaPa == null)
                PaPa = this.GetMainScreen();
            if (PaPa != null)
                PaPa.TabSeqOperate(mode, 10, this.basePrice); //依基數設定為初始點
        }

        #endregion
       
        #region 存檔設定檔(Preferred Files)
        /// <summary>
        /// Writes four values under pfGuid/CONDITION. Flag, price and tick count are keyed by the
        /// trigger panel's name, and the end date by the timer panel's name.
        /// </summary>
        private void ExportPreferredSettings(string pfGuid)
        {
            if (pfDoc == null)
                return;
            decimal thePrice;
            pfDoc.SetNodeValue(pfGuid,
                               "CONDITION",
                               this.TriggerCondSetting.Name,
                               "PriceFlag",
                               Convert.ToString((UInt64)this.basePrice.GetPrice(out thePrice)),
                               true);
            // thePrice was filled by the GetPrice call inside the previous statement's arguments.
            pfDoc.SetNodeValue(pfGuid,
                               "CONDITION",
                               this.TriggerCondSetting.Name,
                               "Price",
                               Convert.ToString(thePrice),
                               true);
            pfDoc.SetNodeValue(pfGuid,
                               "CONDITION",
                               this.TriggerCondSetting.Name,
                               "Num",
                               this.TickNum.Value.ToString(),
                               true);
            // The date is written with DateTime.ToString and read back with Convert.ToDateTime, so
            // both sides must use the same culture format.
            pfDoc.SetNodeValue(pfGuid,
                               "CONDITION",
                               this.TimerSetting.Name,
                               "EndDate",
                               dtEndDate.Value.ToString(),
                               true);
        }

        private void ImportPreferredSettings(string pfGuid)
        {
            if(pfDoc == null)
                return;
            String tmp = "";
            // Clears any held price before reading, so a missing Price node leaves nothing
            // waiting.
            tmpBasePrcie = -1;

            // The default is the control's current flag, so a missing node keeps the current flag.
            tmp = pfDoc.GetNodeValue(pfGuid,
                                     "CONDITION",
                                     this.TriggerCondSetting.Name,
                                     "PriceFlag",
                                     Convert.ToString((UInt64)this.basePrice.GetPrice(out decimal thePrice)));   //先讀細目
            basePriceFlag = (TPriceFlag)Convert.ToUInt64(tmp);
            // The flag is applied at once, but the stored price is not.
            basePrice.SetPrice(basePriceFlag, "");

            tmp = pfDoc.GetNodeValue(pfGuid,
                                     "CONDITION",
                                     this.TriggerCondSetting.Name,
                                     "Price",
                                     "-1");
            // The stored price is only held here. onAfterTxReceive writes it in later, and only if
            // the flag is isTick or isNull.
            tmpBasePrcie = Convert.ToDecimal(tmp);
                
            tmp = pfDoc.GetNodeValue(pfGuid,
                                     "CONDITION",
                                     this.TriggerCondSetting.Name,
                                     "Num",
                                     this.TickNum.Value.ToString());
            TickNum.Value = Convert.ToDecimal(tmp);

            tmp = pfDoc.GetNodeValue(pfGuid,
                                     "CONDITION",
                                     this.TimerSetting.Name,
                                     "EndDate",
                                     dtEndDate.Value.ToString());
            // A date before today or more than 30 days ahead is rejected, and the date resets to
            // today. The flag, price and tick count read above stay applied. For example, today
            // plus 31 days is rejected.
            if (TAxUtility.GetADDateTime(Convert.ToDateTime(tmp)) < TAxUtility.GetADDateTime(DateTime.Today) ||
                TAxUtility.GetADDateTime(Convert.ToDateTime(tmp)) > TAxUtility.GetADDateTime(DateTime.Today.AddDays(30)))
            {
                MessageBox.Show(this.GetMainScreen().AxisMainWindow, "長效監控結束時間已逾期，請重新設定！", "監時時段設定", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                dtEndDate.Value = DateTime.Today;
                return;
            }
            dtEndDate.Value = Convert.ToDateTime(tmp);
        }

        #endregion
       
        #region --- 自訂事件區

        /// <summary>
        /// Repeats the layout from onFire so the two panels stay stacked when the form is resized.
        /// </summary>
        private void TX_TrailingStop_Resize(object sender, EventArgs e)
        {
            TriggerCondSetting.SetBounds(0, 0, 0, this.Height - TimerSetting.Height, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Height);
            TimerSetting.SetBounds(0, TriggerCondSetting.Bottom, 0, 0, BoundsSpecified.Location);
        }

        /// <summary>
        /// Choosing a flag button takes the new flag and drops any held imported price.
        /// </summary>
        private void basePrice_onPriceClickChanged()
        {
            tmpBasePrcie = -1;
            this.basePriceFlag = this.basePrice.GetPrice(out decimal theTickPrc);
        }

        /*当使用者改变手动输入value，有可能自动切换flag失效（因为SetPrice(istLast,明确的价格value)）*/
        private void basePrice_onChangeFlagPriceButton()
        {
            // Drops the held price so a later quote receive does not overwrite what the user
            // chose.
            tmpBasePrcie = -1;
        }

        /// <summary>
        /// Runs after the price control's quote transaction. It writes the held price as an
        /// explicit value with the isNull flag, and only when the active flag is tick or null. It
        /// always returns true.
        /// </summary>
        private bool basePrice_onAfterTxReceive() //--TxSDK： 交易完成
        {
            if (basePriceFlag == TPriceFlag.isTick || basePriceFlag == TPriceFlag.isNull)
            {
                if (tmpBasePrcie > 0)
                {
                    basePrice.SetPrice(TPriceFlag.isNull, tmpBasePrcie);
                }
            }
            return true;
        }

        #endregion    

    }
}
