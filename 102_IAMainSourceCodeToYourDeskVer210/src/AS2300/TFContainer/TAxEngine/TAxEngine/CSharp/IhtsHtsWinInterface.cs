/*
 * Defines small single-purpose interfaces that a panel or control can implement: transaction setup
 * and result callbacks, real-time data feeds, send requests, palette and zoom updates, trigger and
 * focus handling, frame-close handling, and XML settings load and save. Each interface covers one
 * concern, so a control takes on only the callbacks it needs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace TorneNex
{
    public interface IHtsFormPanelInterface
    {
        event eventTxTransaction onBeforeTxSend;
        event eventTxTransaction onAfterTxReceive;

        byte TxKey { get; set; }
        string TxCode { get; set; }

        /// <summary>
        /// ProxyProp is a plain int. ProxyProperty values, after an int cast, and the EnumProxyProp
        /// constants 0x40 and 0x80 can all be OR-ed into it.
        /// </summary>
        int ProxyProp { get; set; }

        void onDllOub(byte Key, AxData Data);
        void onProxyAlert(PxyRTM rts);
        void onProxyMergeAlert(Dictionary<string, Dictionary<string, string>> merge);
        void onDllTrigger(ushort Stat, string Data);
        void onDllSetPal();

        void onInitialize(TAxForm owner);
        void onTxDispose();
    }

    public interface IHtsStartInterface
    {
        void onInitialize(TAxForm caller);
        void onFire();
    }

    public interface IHtsProxyInterface
    {
        event eventProxyUpdate onProxyRtsUpdate;
        event eventProxyRtsMergeUpdate onProxyRtsMergeUpdate;

        /// <summary>
        /// rts is an out parameter, so the implementation must assign it even on a path that
        /// returns false.
        /// </summary>
        bool SymbolRts(string code, out Dictionary<string, string> rts);
        int SymbolTick(string code, int start, List<Dictionary<string, string>> tick);
    }

    public interface IHtsTxInterface
    {
        int TxIOSeqNo { get; set; }
        string TxId { get; set; }
        HTSTxMode TxMode { get; set; }

        bool IsRtsCodeMatch(string code);
        void CollectRtsCode(Dictionary<string, string> RtsSymbMap);
        /// <summary>
        /// outReqs is passed by ref because strings are immutable. An implementation that extends
        /// the request must assign a new string to the parameter for the caller to see the result.
        /// </summary>
        void MakeFMLReqs(ref string outReqs);
        void MakeFIXReqs(ref string outReqs);

        void RtsUpdate(PxyRTM rts);
        void RtsUpdate(string code, Dictionary<string, string> rts);
        /// <summary>
        /// The buffer pointer and its length are both ref. The implementation can hand back a
        /// different pointer and length, and the caller continues with whatever pair it returns.
        /// </summary>
        void OubUpdate(ref IntPtr oub, ref int len_oub, bool isFMLMode);
        void SessionClear();
    }

    public interface IHtsTxSendInterface
    {
        event eventTxSendRequest onTxSendRequest;
    }

    public interface IHtsPaletteInterface
    {
        event eventHtsColorRequest onHtsColorRequest;
        void UpdatePalette();
    }

    public interface IHtsTriggerInterface
    {
        event eventValueChangedTrigger onValueChangedTrigger;
        event eventPressEnter onPressEnter;
        event eventSetHtsCodeHistory onSetHtsCodeHistory;

        bool AutoTrigger { get; set; }
        bool AddItem(TAxComboItem item, bool select);
        void onAddSyncCode(string code, string symb, string name);
        void onRefreshGAccItems(string txid, GroupSet gset);
    }

    public interface IHtsFrameClosedInterface
    {
        void DoFrameClosed();
    }

    public interface IHtsXDocSettings
    {
        void LoadMiscSettings(XmlDocument xmlDoc, string nodeParent);
        void SaveMiscSettings(XmlDocument xmlDoc, XmlNode nodeParent);
    }

    public interface IHtsZoomInterface
    {
        bool AutoZoom { get; set; }

        /// <summary>
        /// newFont defaults to null. As with any optional parameter, that default is compiled into
        /// each caller.
        /// </summary>
        void Zoom(HTSZoomMode mode, System.Drawing.Font newFont = null);
        void ZoomInitialize();
        void ZoomSave(XmlNode nodeParent, XmlDocument xmlDoc); // before save setting
        void ZoomLoad(string nodeParent, XmlDocument xmlDoc); // after load setting
    }

    public interface IHtsConstructInterface
    {
        void PreUpdatePalette(TAxScreen screen);
    }

    public interface IHtsFocusFrameInterface
    {
        bool HitFocusTest(int x, int y);
        Control CurrentFocusPanel();
        Control ShowFocus(bool show = true);
        void TabOrderNotice(Control panel, bool add);
    }
}
