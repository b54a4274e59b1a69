/*
 * Defines access to order, deal and condition-order report maps and to a report request driven by
 * a RptDataFlag mask. Each Get method returns either a filtered list for a parameter object or one
 * record found by market, account and order sequence. Two events report proxy notice updates.
 */
using System.Collections.Generic;

using System.Windows.Forms;

namespace TorneNex
{
    public interface ITAxRptInterface
    {
        RptDataFlag IsDataReady { get; set; }

        SRptMap SRpt { get; }
        FRptMap FRpt { get; }
        SDealRptMap SDRpt { get; }
        FDealRptMap FDRpt { get; }
        EagleRptMap EARpt { get; }

        event eventProxyNoticeUpdate onProxyNoticeUpdate;
        event eventProxyNoticeUpdate onProxyEagleNoticeUpdate;

        /// <summary>
        /// reqflag is a RptDataFlag value, so a composite such as OrderALL (1 | 4 = 5) covers both
        /// order kinds in a single argument.
        /// </summary>
        void RptRequest(RptDataFlag reqflag);

        List<RptRec> GetRpt(RptReqParam param);
        RptRec GetRpt(SymbMarket mkt, string acno, string oseq);

        List<RptRec> GetDealRpt(RptReqParam param);
        RptRec GetDealRpt(SymbMarket mkt, string acno, string oseq);

        List<EagleRptRec> GetEagleRpt(EagleRptReqParam param);
        EagleRptRec GetEagleRpt(string acno, string condid);
        bool DelEagleRpt(EagleRptReqParam Req, IWin32Window Owner = null, bool Asynchronous = true);

        string GetCondDescription(string acno, string condid);
    }
}
