/*
 * Combo-box items: a code, a name, an optional tag and image, and an HTSMember type that decides
 * what ToString shows. TAxAccountItem builds its code as branch-hyphen-account and fills its name,
 * group id and sub-account from a tab-separated rest string.
 */
using System.Drawing;

namespace TorneNex
{
    /// <summary>
    /// 下拉選單項目
    /// </summary>
    public class TAxComboItem
    {
        public string code;
        public string name;
        public object tag;
        public Image image;
        public HTSMember type;

        public TAxComboItem()
        {
            code = string.Empty;
            name = string.Empty;
        }

        public TAxComboItem(string code, string name, HTSMember type = HTSMember.MB_NONE)
        {
            this.code = code;
            this.name = name;
            this.type = type;
        }

        //商品代碼選單 (MemberType "1011"...) 的項目: 選取後輸入框為代碼 (畫面以 comboSymb.Text 取代碼), 下拉清單畫 name
        public override string ToString()
        {
            // If type has the MB_CODE or MB_CANDLE bit set, the item shows its code; otherwise it
            // shows its name.
            return (type & (HTSMember.MB_CODE | HTSMember.MB_CANDLE)) != 0 ? code : name;
        }
    }

    /// <summary>
    /// 帳號下拉選單項目: code = 分公司-帳號, rest = 名稱\t群組\t子帳號
    /// </summary>
    public class TAxAccountItem : TAxComboItem
    {
        public string bhno;
        public string acno;
        public string gpid;
        public string subacno;

        public TAxAccountItem()
        {
        }
        /// <summary>
        /// base receives an empty name; name is then filled from rest. Example: bhno "9A00" and
        /// acno "1234567" give code "9A00-1234567".
        /// </summary>
        public TAxAccountItem(string bhno, string acno, string rest, HTSMember type)
            : base(string.Format("{0}-{1}", bhno, acno), string.Empty, type)
        {
            this.bhno = bhno;
            this.acno = acno;
            // A null rest becomes empty so that the three Parser calls get a non-null string. They
            // take name, group id and sub-account in that order.
            rest = rest ?? string.Empty;
            name = TAxUtility.Parser(ref rest, '\t').Trim();
            gpid = TAxUtility.Parser(ref rest, '\t').Trim();
            subacno = TAxUtility.Parser(ref rest, '\t').Trim();
        }
    }
}
