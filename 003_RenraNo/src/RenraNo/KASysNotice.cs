/*
 * Flag values for notices; BuildClientDocData shares Copy's value 1, so the two names compare
 * equal.
 */
namespace RenraNo;

public enum KASysNotice : ulong
{
    None = 0u,
    Copy = 1u,
    Call = 2u,
    TopMost = 4u,
    //畫面使用的其他寫法
    BuildClientDocData = Copy
}
