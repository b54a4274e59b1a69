/*
 * Defines the attribute that gives a field its fixed byte width, which TxBase, TxReq and TxResp
 * read to size each field.
 */
using System;

namespace TorneNex
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class StringBytesLengthAttribute : Attribute
    {
        public StringBytesLengthAttribute(int bytesLength)
        {
            this.BytesLength = bytesLength;
        }
        public int BytesLength { get; private set; }
    }
}
