/*
 * Holds the filter settings for a report query, with defaults that ask for every market and every
 * report kind, a personal member type, an account of "*-" and no symbol.
 */
using Microsoft.Win32;
using System.Windows.Forms;

namespace TorneNex
{
    public class RptReqParam
    {
        public SymbMarket mkt { get; set; } = SymbMarket.MARKET_ALL;
        public HTSMember acctype { get; set; } = HTSMember.USER_TSR2_PERSON;
        public string acc { get; set; } = "*-";
        public RptState state { get; set; }
        public RptKind kind { get; set; } = RptKind.kindALL;
        public SpecFilter filter { get; set; }
        /// <summary>
        /// state, filter and both time bounds have no initializer, so they start at their enum's
        /// zero value or 0.
        /// </summary>
        public long starttime { get; set; }
        public long endtime { get; set; }
        public string symb { get; set; } = string.Empty;

        public RptReqParam()
        {

        }
    }
}
