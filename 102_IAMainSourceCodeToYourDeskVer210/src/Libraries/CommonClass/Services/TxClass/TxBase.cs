/*
 * Gives request and response classes reflection helpers over their public fields marked with
 * StringBytesLength. The helpers look up one field's width, render one field padded or cut to that
 * width, and sum all widths; in TxReq they also join every field into a request string. Each
 * helper scans GetType().GetMembers() again on every call, and names match case-sensitively.
 */
using System;
using System.Text;
using System.Reflection;

namespace TorneNex
{
    public class TxBase
    {
        /// <summary>
        /// Returns 0 both when no public field has that name and when the field lacks the
        /// attribute, so a 0 does not tell the two cases apart.
        /// </summary>
        public virtual int GetMemberLength(string name)
        {
            foreach (MemberInfo mbrInfo in GetType().GetMembers())
            {
                if (mbrInfo.MemberType == MemberTypes.Field && mbrInfo.Name.Equals(name))
                {
                    StringBytesLengthAttribute[] attribs = mbrInfo.GetCustomAttributes(typeof(StringBytesLengthAttribute), false) as StringBytesLengthAttribute[];
                    if (attribs != null && attribs.Length > 0)
                    {
                        return attribs[0].BytesLength;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Cuts or right-pads with spaces to the width: at width 6, "12" becomes "12    " and
        /// "1234567" becomes "123456". An unknown name gives an empty string.
        /// </summary>
        public virtual string GetMemberValue(string name)
        {
            foreach (MemberInfo mbrInfo in GetType().GetMembers())
            {
                if (mbrInfo.MemberType == MemberTypes.Field && mbrInfo.Name.Equals(name))
                {
                    StringBytesLengthAttribute[] attribs = mbrInfo.GetCustomAttributes(typeof(StringBytesLengthAttribute), false) as StringBytesLengthAttribute[];
                    if (attribs != null && attribs.Length > 0)
                    {
                        int size = attribs[0].BytesLength;
                        string txValue = (mbrInfo as FieldInfo).GetValue(this).ToString();
                        if (txValue.Length >= size)
                            return txValue.Substring(0, size);
                        return txValue.PadRight(size, ' ');
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Counts every attributed public field the runtime type exposes, inherited ones included,
        /// so an EagleRptRec gives 539 and an EagleRptRec_2_0 gives 611.
        /// </summary>
        public virtual int GetMemberTotalLength()
        {
            int totalSize = 0;
            foreach (MemberInfo mbrInfo in GetType().GetMembers())
            {
                if (mbrInfo.MemberType == MemberTypes.Field)
                {
                    StringBytesLengthAttribute[] attribs = mbrInfo.GetCustomAttributes(typeof(StringBytesLengthAttribute), false) as StringBytesLengthAttribute[];
                    if (attribs != null && attribs.Length > 0)
                    {
                        totalSize += attribs[0].BytesLength;
                    }
                }
            }
            return totalSize;
        }
    }

    // 基本 Request base Class
    public class TxReq : TxBase
    {
        /// <summary>
        /// Appends to msg rather than replacing it, so the caller supplies the starting text.
        /// Fields go in GetMembers order, each formatted by TAxUtility.ToTxString with
        /// Encoding.Default. The return value is the sum of the widths, not the length of msg.
        /// </summary>
        public virtual int ToReqString(ref string msg)
        {
            int requestSize = 0;
            foreach (MemberInfo mbrInfo in GetType().GetMembers())
            {
                if (mbrInfo.MemberType == MemberTypes.Field)
                {
                    StringBytesLengthAttribute[] attribs = mbrInfo.GetCustomAttributes(typeof(StringBytesLengthAttribute), false) as StringBytesLengthAttribute[];
                    if (attribs != null && attribs.Length > 0)
                    {
                        requestSize += attribs[0].BytesLength;
                        string txValue = (mbrInfo as FieldInfo).GetValue(this).ToString();
                        msg += TAxUtility.ToTxString(txValue, attribs[0].BytesLength, Encoding.Default);
                    }
                }
            }
            return requestSize;
        }
    }
}
