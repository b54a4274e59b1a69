/*
 * Declares the delegate signatures for proxy updates, control events, order responses, transaction
 * calls and color requests, plus the eventReturn codes that an Enter handler returns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

// Proxy delegates
namespace TorneNex
{
    public delegate void eventProxyUpdate(PxyRTM data);
    public delegate void eventProxyNoticeUpdate(Dictionary<string, string> data);
    public delegate void eventProxyRtsMergeUpdate(Dictionary<string, Dictionary<string, string>> datas);

    /// <summary>
    /// When several handlers are attached, invoking a delegate that returns a value yields only the
    /// last handler's result.
    /// </summary>
    public delegate bool eventUserRtsUpdate();
    public enum eventReturn : int
    {
        /// <summary>
        /// rtnFinish (9999) and Finish (10000) are different values, while NOP and Nothing alias
        /// rtnNone, TX_DEFAULT and SelectAll alias rtnHighlight, and SendCode aliases rtnFinish.
        /// </summary>
        rtnNone = 0,
        rtnHighlight = 1,
        rtnFinish = 9999,
        //畫面使用的其他寫法
        Finish = 10000,
        NOP = rtnNone,
        ok = 10001,
        Handled = 10002,
        Nothing = rtnNone,
        //RalvoTia 使用的寫法
        TX_DEFAULT = rtnHighlight
        , SelectAll = rtnHighlight
        , SendCode = rtnFinish
    }
    // HTS
    public delegate eventReturn eventPressEnter(Control sender);
    public delegate void eventValueChangedTrigger(Control sender);
    public delegate void eventSetHtsCodeHistory(Control sender);
    public delegate void eventRtsUpdate(object sender, string id, string value);
    public delegate void eventFutureOrderResponse(FOrdResp resp);
    public delegate void eventStockOrderResponse(SOrdResp resp);
    public delegate void eventTxSendRequest();
    public delegate bool eventTxTransaction();
    //color
    public delegate System.Drawing.Color eventHtsColorRequest(HTSColorIndex Index);
}
