/*
 * Group order accounts: GroupSet is a list of groups with a smart-assign flag. Each
 * GroupAccountSet keeps a main account and its member accounts. The New methods append and return
 * the new item so the loader can fill it in place. Find looks up a member by account number.
 */
using System;
using System.Collections.Generic;

namespace TorneNex
{
    #region 群組下單帳號 (ITAxCodeInterface.GAccSet)

    /// <summary>
    /// 群組帳號設定集合 (%HOME%\user\%UID%\ini\mutiAccount.ini)
    /// </summary>
    public class GroupSet : List<GroupAccountSet>
    {
        /// <summary>
        /// 是否自動指派帳號 (SMART_ASSIGN)
        /// </summary>
        public bool SmartAssign { get; set; }

        /// <summary>
        /// 新增群組, code 為段落名稱 (GROUPn), name 為群組名稱
        /// </summary>
        public GroupAccountSet New(string code, string name)
        {
            // The group is appended at the end, so groups keep the order in which New is called;
            // duplicate codes are not rejected.
            GroupAccountSet grp = new GroupAccountSet
            {
                code = code,
                name = name
            };
            Add(grp);
            return grp;
        }
    }

    /// <summary>
    /// 一個群組 (可直接放入帳號下拉選單)
    /// </summary>
    public class GroupAccountSet : TAxComboItem
    {
        public string MainAcno { get; set; } = string.Empty;        // 主帳號
        public List<GroupAccountContent> Collection { get; } = new List<GroupAccountContent>();

        /// <summary>
        /// 新增子帳號
        /// </summary>
        public GroupAccountContent New(string acno)
        {
            // A second New with the same acno adds another entry; Find then returns only the
            // first.
            GroupAccountContent acc = new GroupAccountContent { Acno = acno };
            Collection.Add(acc);
            return acc;
        }

        /// <summary>
        /// 依帳號尋找
        /// </summary>
        public GroupAccountContent Find(string acno)
        {
            // string.Equals is an ordinal, case-sensitive match; the result is null when no member
            // matches, and a member whose Acno was set to null throws.
            return Collection.Find(c => c.Acno.Equals(acno));
        }
    }

    /// <summary>
    /// 群組中的帳號
    /// </summary>
    public class GroupAccountContent
    {
        public string Acno { get; set; } = string.Empty;            // 帳號
        public string Name { get; set; } = string.Empty;            // 帳號名稱
        public bool Active { get; set; }                            // 可下單
        /// <summary>
        /// OrderRatio starts at 0, while OrderTimes below starts at 1.
        /// </summary>
        public decimal OrderRatio { get; set; }                     // 比例
        public decimal OrderTimes { get; set; } = 1;                // 倍數
    }

    #endregion
}
