/*
 * Holds the settings for an electronic-order report query: an account type, an account defaulting
 * to "*-", a trigger-state code, a filter defaulting to order account, and empty monitored and
 * ordered symbols.
 */
namespace TorneNex
{
    public class EagleRptReqParam
    {
        public HTSMember acctype { get; set; } = HTSMember.USER_TSR2_PERSON;
        public string acc { get; set; } = "*-";
        /// <summary>
        /// state 0:全部(已觸發/未觸發)、1:僅"已觸發"、2:僅"未觸發"
        /// </summary>
        public string state { get; set; } = "0";
        public EagleSpecFilter filter { get; set; } = EagleSpecFilter.Order_Account;
        public string Monitor_symb { get; set; } = string.Empty;
        public string Order_symb { get; set; } = string.Empty;

        public EagleRptReqParam()
        {

        }
    }
}
