namespace RenraNo;

public enum KASysNotice : ulong
{
    None = 0u,
    Copy = 1u,
    Call = 2u
}
