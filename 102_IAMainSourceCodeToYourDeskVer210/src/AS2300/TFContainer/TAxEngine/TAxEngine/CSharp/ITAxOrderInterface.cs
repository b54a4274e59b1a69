/*
 * Declares order submission for stock, futures and mixed requests along with their response
 * events, plus condition-order entry and deletion. It also adds an extension overload that accepts
 * a uint flag argument.
 */
using System;
using System.Windows.Forms;

using System.Globalization;       //提供文化特性相關分析，包括日期、數字、排序等等

namespace TorneNex
{
    public interface ITAxOrderInterface
    {
        event eventStockOrderResponse onStockOrderResponse;
        event eventFutureOrderResponse onFutureOrderResponse;

        Object StockSendOrder(SOrdReq SOReq, IWin32Window Owner = null, int MaxNums = 50, bool Asynchronous = true);
        Object FutureSendOrder(FOrdReq FOReq, IWin32Window Owner = null, int MaxNums = 50, bool Asynchronous = true);
        Object SendOrder(MixOrdReq Req, IWin32Window Owner = null, int MaxNums = 50, bool Asynchronous = true);

        void PassportUnregister(string passport);

        bool EEyeNewOrder(EEyeOrdReqRec Req, IWin32Window Owner = null, bool Asynchronous = true);
        bool EEyeNewOrder(EEyeOrdReqRec_2_0 Req, IWin32Window Owner = null, bool Asynchronous = true);
        bool EEyeDelOrder(EEyeDelReq Req, IWin32Window Owner = null, bool Asynchronous = true);
        bool EEyeDelOrder(EEyeDelReq_2_0 Req, IWin32Window Owner = null, bool Asynchronous = true);
    }
    //StockSendOrder(req, owner, (uint)WorkFlag.X, async) 的寫法 (020 TX_DayTradeEstimate): 旗標版, 筆數用預設 50
    public static class TAxOrderInterfaceEx
    {
        /// <summary>
        /// A call such as StockSendOrder(req, owner, (uint)flag, async) binds here. uint has no
        /// implicit conversion to int, so the instance method's MaxNums parameter is not
        /// applicable, and C# then looks for extension methods. This overload calls the instance
        /// method with a count of 50 and the given owner and async flag.
        /// </summary>
        public static Object StockSendOrder(this ITAxOrderInterface ord, SOrdReq SOReq, IWin32Window Owner, uint Flags, bool Asynchronous = true)
        {
            return ord.StockSendOrder(SOReq, Owner, 50, Asynchronous);
        }
    }
}
