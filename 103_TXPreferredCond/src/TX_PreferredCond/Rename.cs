namespace TX_PreferredCond
{
    /// <summary>
    /// 常用條件更名: 以目前名稱開啟, 寫回 pfDoc 的 {guid} Name (檢核同 NewCond, 不計上限)
    /// </summary>
    public class Rename : NewCond
    {
        public Rename(TX_PreferredCond owner, RalvoTia.TAxGrid favList, string guid, string curName)
            : base(owner, favList, guid, curName, "常用條件更名")
        {
            this.checkLimit = false;
        }
    }
}
