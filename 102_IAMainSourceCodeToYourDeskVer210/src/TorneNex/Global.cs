/*
 * Static helpers shared across the program: Win32 word packing and native library loading,
 * tokenizing of delimited managed strings and unmanaged byte buffers, display formatting of quoted
 * values with colors, separators and time or date masks, a fixed design palette, XML setting and
 * font persistence, and classification of instrument codes and sync ids into markets.
 * MakeColorValue can prefix "▲ " or "▼ ", and PaintTriangleContent recognises exactly those
 * two-character prefixes and draws them with the shared FontSymbTriangle. FontToXmlNode writes a
 * "name|size|bold|italic" attribute that XmlNodeToFont splits back with Parser. NoticesParse
 * builds the key/value dictionary that HasNewRts searches with PureTxId and RTSTimeKey.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;

namespace TorneNex
{
    /// <summary>
    /// Has no instance state; every member is static, so FontSymbTriangle, EEyeVer and RTSTimeKey
    /// are single process-wide values shared by all callers.
    /// </summary>
    public class TAxUtility
    {
        /// <summary>
        /// RtlZeroMemory is bound under the name ZeroMemory; the length is passed as IntPtr so it
        /// is pointer sized in both 32-bit and 64-bit processes.
        /// </summary>
        [DllImport("Kernel32.dll", EntryPoint = "RtlZeroMemory")]
        public static extern void ZeroMemory(IntPtr dest, IntPtr size);

        /// <summary>
        /// Kept private and reached only through LoadFunction, which pairs it with GetProcAddress.
        /// </summary>
        [DllImport("Kernel32.dll")]
        private static extern IntPtr LoadLibrary(string path);
        [DllImport("Kernel32.dll")]
        private static extern IntPtr GetProcAddress(IntPtr hModule, string procName);
        /// <summary>
        /// Called by ScreenScalingFactor with one of the DeviceCap indices below as nIndex.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern int GetDeviceCaps(IntPtr hdc, int nIndex);
        /// <summary>
        /// Values are GDI GetDeviceCaps index constants: VERTRES gives the vertical resolution as
        /// the process sees it and DESKTOPVERTRES the physical desktop height, so their ratio is
        /// the display scaling.
        /// </summary>
        public enum DeviceCap
        {
            VERTRES = 10,
            DESKTOPVERTRES = 117,
        };

        /// <summary>
        /// Null until PaintTriangleContent first draws a triangle; that method disposes and
        /// replaces it whenever the requested size or style changes, so it matches the font of the
        /// most recent call.
        /// </summary>
        public static Font FontSymbTriangle = null;
        public static EEyeVersion EEyeVer = EEyeVersion.Basic;
        public static string RTSTimeKey = "@@@time@@@";


        /// <summary>
        /// Only LoByte is masked to 16 bits; HiByte is shifted in whole. Example: LoByte 0x0001 and
        /// HiByte 0x0002 give 0x00020001, the layout LOWORD and HIWORD take apart again.
        /// </summary>
        public static IntPtr MAKEWPARAM(int LoByte, int HiByte)
        {
            return new IntPtr((LoByte & 0xFFFF) | (HiByte << 16));
        }

        /// <summary>
        /// Example: LoByte 0x34 and HiByte 0x12 give 0x1234; LOBYTE and HIBYTE reverse it.
        /// </summary>
        public static UInt16 MAKEWORD(Byte LoByte, Byte HiByte)
        {
            return (UInt16)(LoByte + (HiByte << 8));
        }

        /// <summary>
        /// Both enum arguments are cast to UInt16 and forwarded to the UInt16 overload, so only
        /// values that fit in 16 bits are packed unchanged.
        /// </summary>
        public static IntPtr MAKEDWORD(WizardFireDispatch LoWord, variantDLL HiWord)
        {
            return MAKEDWORD((UInt16)LoWord, (UInt16)HiWord);
        }
        /// <summary>
        /// Same forwarding as above, with the high word already given as a UInt16.
        /// </summary>
        public static IntPtr MAKEDWORD(WizardFireDispatch LoWord, UInt16 HiWord)
        {
            return MAKEDWORD((UInt16)LoWord, HiWord);
        }
        /// <summary>
        /// Both halves are promoted to int before the shift and add. Example: LoWord 0x0010 and
        /// HiWord 0x0003 give 0x00030010.
        /// </summary>
        public static IntPtr MAKEDWORD(UInt16 LoWord, UInt16 HiWord)
        {
            return (IntPtr)(LoWord + (HiWord << 16));
        }

        /// <summary>
        /// Keeps bits 0 to 15 of the value read as a 64-bit number; for 0x00030010 it returns
        /// 0x0010.
        /// </summary>
        public static UInt16 LOWORD(IntPtr value)
        {
            return (UInt16)((value.ToInt64() & 0x00000000FFFF));
        }
        /// <summary>
        /// Keeps bits 16 to 31 only, so anything above bit 31 of a 64-bit value is ignored; for
        /// 0x00030010 it returns 0x0003.
        /// </summary>
        public static UInt16 HIWORD(IntPtr value)
        {
            return ((UInt16)((value.ToInt64() & 0xFFFF0000) >> 16));
        }
        /// <summary>
        /// Example: 0x1234 gives 0x34.
        /// </summary>
        public static Byte LOBYTE(UInt16 value)
        {
            return (Byte)(value & 0xFF);
        }
        /// <summary>
        /// Example: 0x1234 gives 0x12.
        /// </summary>
        public static Byte HIBYTE(UInt16 value)
        {
            return (Byte)((value & 0xFF00) >> 8);
        }


        /// <summary>
        /// ptr의 참조지를 가리킨다.
        /// memcpy(&buffer,ptr,sizeof(intptr))
        /// </summary>
        /// <param name="ptr"></param>
        /// <returns>참조하는 intptr</returns>
        public static IntPtr PtrPtr(IntPtr ptr)
        {
            // A one-element int array means Marshal.Copy reads exactly four bytes at ptr, and that
            // int is what the returned IntPtr wraps.
            int[] nBuffer = { 0 };
            Marshal.Copy(ptr, nBuffer, 0, 1);
            return new IntPtr(nBuffer[0]);
        }


        /// <summary>
        /// 문자열의 구문을 나누는 함수
        /// </summary>
        /// <param name="strSrc">split 할 문자열</param>
        /// <param name="cDel">구분자</param>
        /// <returns>잘려진 문자열</returns>
        public static string Parser(ref string strSrc, char cDel)
        {
            // Consumes one token from the front of strSrc: the text before the first cDel is
            // returned and strSrc keeps the text after it, with the delimiter itself dropped.
            // Example: "A|B|C" with '|' returns "A" and leaves "B|C"; the next two calls return
            // "B" and "C", after which strSrc is empty and every further call returns an empty
            // string. strSrc must not be null because IndexOf is called on it.
            int iDelPos;
            string strDest;
            // When no delimiter exists, the whole remainder becomes the token and strSrc is
            // emptied, which is what ends a loop of repeated calls.
            if ((iDelPos = strSrc.IndexOf(cDel)) < 0)
            {
                strDest = strSrc;
                strSrc = string.Empty;
            }
            else
            {
                strDest = strSrc.Substring(0, iDelPos);
                strSrc = strSrc.Substring(iDelPos + 1);
            }

            return strDest;
        }


        /// <summary>
        /// 문자열의 구문을 나누는 함수
        /// </summary>
        /// <param name="strSrc">split 할 문자열</param>
        /// <param name="cDel">구분자</param>
        /// <returns>잘려진 문자열</returns>
        public static string Parser(ref IntPtr strSrc, ref int lenSrc, byte[] cDels)
        {
            // Same token-consuming contract as the string overload, but over lenSrc bytes of
            // unmanaged memory, with any byte in cDels ending the token. Example: bytes "AB\tCD"
            // with lenSrc 5 and cDels {0x09} return "AB", advance strSrc by 3 and leave lenSrc at
            // 2. An empty cDels never matches, so the whole buffer is returned; lenSrc 0 returns
            // an empty string.
            int index = 0;
            string retval;

            // Each byte is read straight from unmanaged memory at strSrc + index, so lenSrc must
            // stay within the caller's buffer.
            for (; index < lenSrc; index++)
            {
                int j = 0;
                for (; j < cDels.Length; j++)
                    if (Marshal.ReadByte(strSrc + index) == cDels[j])
                        break;
                // j stops short of cDels.Length only when the inner loop broke on a match, so this
                // exits the outer loop with index on the delimiter.
                if (j < cDels.Length)
                    break;
            }
            // index reaching lenSrc means no delimiter was found; the rest of the buffer is
            // consumed and lenSrc drops to 0.
            if (index >= lenSrc)
            {
                retval = Marshal.PtrToStringAnsi(strSrc, lenSrc);
                strSrc += lenSrc;
                lenSrc = 0;
            }
            else
            {
                // The extra 1 added to the pointer and taken from the remaining length skips the
                // delimiter byte.
                retval = Marshal.PtrToStringAnsi(strSrc, index);
                strSrc += index + 1;
                lenSrc -= index + 1;
            }
            return retval;
        }


        /// <summary>
        /// 현재가 Comma to Char 변경
        /// </summary>
        /// <param name="style">속성</param>
        /// <param name="fg">[out]글시색</param>
        /// <param name="bg">[out 화면 배경색</param>
        /// <param name="value">[in][out]string, 입력값 변경되어 내보낸다.</param>
        public static void MakeColorValue(HTSAttribute style, ref HTSColorIndex fg, ref HTSColorIndex bg, ref string value)
        {
            // Rewrites value in place for display and, only when a condition flag is in style,
            // chooses fg and bg from its first character; without such a flag fg and bg keep what
            // the caller passed. A null value returns with nothing changed, and a value that is
            // empty after trimming returns in its trimmed form.
            if (value == null) return;

            // trim
            {
                // Everything from the first NUL character on is cut off, so bytes past an embedded
                // terminator never reach the display.
                int len = value.Length;
                for (int i = 0; i < len; ++i)
                {
                    if (value[i] == 0)
                    {
                        value = value.Substring(0, i);
                        break;
                    }
                }

                // After the cut, spaces and NULs are removed from both ends.
                char[] trimChars = { ' ', (char)0 };
                value = value.Trim(trimChars);
            }

            if (string.IsNullOrEmpty(value))
                return;

            string sDlt = string.Empty;
            // Trailing zeros are stripped only when a decimal point exists, so integers keep their
            // zeros. Example: "12.500" becomes "12.5", "12.000" becomes "12" once the point goes
            // too, and "1200" stays as it is.
            if ((style & HTSAttribute.AT_SIMPLE_QUOTATION) == HTSAttribute.AT_SIMPLE_QUOTATION)
            {
                if (value.IndexOf('.') >= 0)
                {
                    value = value.TrimEnd('0');
                    value = value.TrimEnd('.');
                }
            }
            // A value that does not start with a sign gets a leading space, so the space rather
            // than a digit is taken as the state character below. Example with AT_CONDITIONx:
            // "5.3" becomes " 5.3", the space selects KCLR_TXTSTAY and Substring(1) yields "5.3";
            // without the pad the '5' would select the down colors and be cut off.
            if ((style & HTSAttribute.AT_CONDITIONs) == HTSAttribute.AT_CONDITIONs ||
                (style & HTSAttribute.AT_CONDITIONx) == HTSAttribute.AT_CONDITIONx)
            {
                if (value[0] != '+' && value[0] != '-') // 등락비율의 값이 보너스거나 쿠폰인 경우 예외처리
                    value = " " + value;
            }


            string val2;
            if ((style & HTSAttribute.AT_CONDITIONs) == HTSAttribute.AT_CONDITIONs ||
                (style & HTSAttribute.AT_CONDITIONx) == HTSAttribute.AT_CONDITIONx ||
                (style & HTSAttribute.AT_CONDITION) == HTSAttribute.AT_CONDITION
                )
            {
                // The first character selects the colors: '-' or '5' the down text color, '4' and
                // '1' KCLR_TXTUDLIMIT2 text on a down or an up background, '+' or '2' the up text
                // color, and anything else the stay color. With AT_CONTRAST the four down and up
                // cases also set a "▼ " or "▲ " prefix.
                char val1 = value[0];
                switch (val1)
                {
                    case (char)'-':
                    case (char)'5':
                        fg = HTSColorIndex.KCLR_TXTDOWN; bg = HTSColorIndex.KCLR_NONE;
                        if ((style & HTSAttribute.AT_CONTRAST) == HTSAttribute.AT_CONTRAST)
                            sDlt = "▼ ";
                        break;
                    case (char)'4':
                        fg = HTSColorIndex.KCLR_TXTUDLIMIT2; bg = HTSColorIndex.KCLR_TXTDOWN;
                        if ((style & HTSAttribute.AT_CONTRAST) == HTSAttribute.AT_CONTRAST)
                            sDlt = "▼ ";
                        break;
                    case (char)'+':
                    case (char)'2':
                        fg = HTSColorIndex.KCLR_TXTUP; bg = HTSColorIndex.KCLR_NONE;
                        if ((style & HTSAttribute.AT_CONTRAST) == HTSAttribute.AT_CONTRAST)
                            sDlt = "▲ ";
                        else if ((style & HTSAttribute.AT_CONDITIONs) == HTSAttribute.AT_CONDITIONs)
                            sDlt = "+";
                        break;
                    case (char)'1':
                        fg = HTSColorIndex.KCLR_TXTUDLIMIT2; bg = HTSColorIndex.KCLR_TXTUP;
                        if ((style & HTSAttribute.AT_CONTRAST) == HTSAttribute.AT_CONTRAST)
                            sDlt = "▲ ";
                        break;
                    default:
                        fg = HTSColorIndex.KCLR_TXTSTAY; bg = HTSColorIndex.KCLR_NONE; break;
                }

                // With AT_CONDITIONs the first character stays in the text unless it is '+', which
                // is removed here and may return through sDlt; every other condition style drops
                // the first character. Example with AT_CONDITION: "51200" shows "1200" in the down
                // color, while with AT_CONDITIONs "-1.5" stays "-1.5" and "+1.5" is rebuilt as "+"
                // plus "1.5".
                if ((style & HTSAttribute.AT_CONDITIONs) == HTSAttribute.AT_CONDITIONs && val1 != '+')
                    val2 = value;
                else
                    val2 = value.Substring(1);
            }
            else
            {
                val2 = value;
            }

            // Trimmed again because dropping the state character or the pad can leave a leading
            // space exposed.
            val2 = val2.Trim();
            // Separators are added only when the text starts with a digit or a sign, so other text
            // passes through untouched.
            if ((style & HTSAttribute.AT_COMMA) == HTSAttribute.AT_COMMA && val2.Length > 0)
            {
                if (char.IsDigit(val2[0]) || val2[0] == '-' || val2[0] == '+')
                    MakeCommaValue(style, ref val2);
            }

            // Digits are grouped in pairs according to length. Nine or more: "093015123" gives
            // "09:30:15.123" by default or with AT_TIME_MilliSecond, which keeps exactly three
            // fraction digits where the default keeps all of them, and "09:30" with
            // AT_TIME_MINUTE. Five to eight: "093015" gives "09:30:15", or "09:30" with
            // AT_TIME_MINUTE. Three or four: "0930" gives "09:30". Shorter text is unchanged.
            if ((style & HTSAttribute.AT_TIME) == HTSAttribute.AT_TIME)
            {
                int len = val2.Length;
                if (len >= 9)
                {
                    if ((style & HTSAttribute.AT_TIME_MINUTE) == HTSAttribute.AT_TIME_MINUTE)
                        val2 = val2.Substring(0, 2) + ":" + val2.Substring(2, 2);
                    else if ((style & HTSAttribute.AT_TIME_MilliSecond) == HTSAttribute.AT_TIME_MilliSecond)
                        val2 = val2.Substring(0, 2) + ":" + val2.Substring(2, 2) + ":" + val2.Substring(4, 2) + "." + val2.Substring(6, 3);
                    else
                        val2 = val2.Substring(0, 2) + ":" + val2.Substring(2, 2) + ":" + val2.Substring(4, 2) + "." + val2.Substring(6);
                }
                else if (len >= 5)
                {
                    if ((style & HTSAttribute.AT_TIME_MINUTE) == HTSAttribute.AT_TIME_MINUTE)
                        val2 = val2.Substring(0, 2) + ":" + val2.Substring(2, 2);
                    else
                        val2 = val2.Substring(0, 2) + ":" + val2.Substring(2, 2) + ":" + val2.Substring(4);
                }
                else if (len >= 3)
                {
                    val2 = val2.Substring(0, 2) + ":" + val2.Substring(2);
                }
            }
            else if ((style & HTSAttribute.AT_DATE) == HTSAttribute.AT_DATE && val2.Length == 8)
            {
                val2 = string.Format("{0}/{1}/{2}", val2.Substring(0, 4), val2.Substring(4, 2), val2.Substring(6));
            }

            // The "▲ " and "▼ " prefixes are exactly the two-character markers
            // PaintTriangleContent checks for when it draws the result.
            value = sDlt + val2;
        }


        /// <summary>
        /// 숫자 값에 Comma 를 덧붙힌다.
        /// </summary>
        /// <param name="style"></param>
        /// <param name="value"></param>
        public static void MakeCommaValue(HTSAttribute style, ref string value)
        {
            // The integer part is parsed as a long and formatted with "#,0" group separators, and
            // any fraction is copied unchanged. Example: "1234567.89" becomes "1,234,567.89". Text
            // that fails to parse or overflows a long is left as it was, because the empty catch
            // blocks swallow the conversion error.
            if (string.IsNullOrEmpty(value)) return;

            int dotIndex = value.IndexOf('.');

            if (dotIndex > 0)
            {
                try
                {
                    long left = Convert.ToInt64(value.Substring(0, dotIndex));
                    // Only a negative value whose integer part is zero takes this branch: "-0.5"
                    // parses its left part as 0, which would print without a sign, so the '-' is
                    // put back to give "-0.5". Other negatives already format with their own
                    // minus.
                    if (left >= 0 && value[0] == '-')
                        value = string.Format("-{0:#,0}.{1}", left, value.Substring(dotIndex + 1));
                    else
                        value = string.Format("{0:#,0}.{1}", left, value.Substring(dotIndex + 1));
                }
                catch
                { }
            }
            else if (dotIndex == 0)
            {
                // A leading point gets a zero in front: ".75" becomes "0.75".
                value = string.Format("0.{0}", value.Substring(dotIndex + 1));
            }
            else
            {
                try
                {
                    // With no point the whole text is one integer: "-1234567" becomes
                    // "-1,234,567", and "+1234" becomes "1,234" because the parsed number drops
                    // the plus.
                    value = string.Format("{0:#,0}", Convert.ToInt64(value));
                }
                catch
                { }
            }
        }


        public static HTSMember MemberType(string Id)
        {
            // Null or empty Id returns MB_NONE. The fixed ids are matched first by exact,
            // case-sensitive comparison, and the first six numeric ones are the same strings
            // MarketToSyncId produces; anything else is tried as a number below.
            if (!string.IsNullOrEmpty(Id))
            {
                if (Id.Equals("1011"))
                {
                    return HTSMember.MB_CANDLE | HTSMember.MB_STOCK;
                }
                else if (Id.Equals("31011"))
                {
                    return HTSMember.MB_CANDLE | HTSMember.MB_FUT;
                }
                else if (Id.Equals("41011"))
                {
                    return HTSMember.MB_CANDLE | HTSMember.MB_OPT;
                }
                else if (Id.Equals("21011"))
                {
                    return HTSMember.MB_CANDLE | HTSMember.MB_INDEX;
                }
                else if (Id.Equals("71011"))
                {
                    return HTSMember.MB_CANDLE | HTSMember.MB_GLOFUT;
                }
                else if (Id.Equals("81011"))
                {
                    return HTSMember.MB_CANDLE | HTSMember.MB_WMCCME;
                }
                else if (Id.Equals("1015"))
                {
                    return HTSMember.MB_CANDLE | HTSMember.MB_15S;
                }
                else if (Id.Equals("ACCNS") || Id.Equals("ACCNAS") || Id.Equals("ACCINF"))
                {
                    return HTSMember.MB_ACCN | HTSMember.MB_STOCK;
                }
                else if (Id.Equals("ACCNF") || Id.Equals("ACCNAF"))
                {
                    return HTSMember.MB_ACCN | HTSMember.MB_FLRM;
                }
                else if (Id.Equals("ACCNFS"))
                {
                    return HTSMember.MB_ACCN | HTSMember.MB_FLRM | HTSMember.MB_NOTY;
                }
                else if (Id.Equals("ACCNR"))
                {
                    return HTSMember.MB_ACCN | HTSMember.MB_RTSI;
                }
                else if (Id.Equals("ACCNRS"))
                {
                    return HTSMember.MB_ACCN | HTSMember.MB_RTSI | HTSMember.MB_NOTY;
                }
                else if (Id.Equals("ACCNV") || Id.Equals("ACCNAV"))
                {
                    return HTSMember.MB_ACCN | HTSMember.MB_VIMI;
                }
                else if (Id.Equals("ACCNA"))
                {
                    return HTSMember.MB_ACCN | HTSMember.MB_AUET;
                }
                else if (Id.Equals("ACCNGPS"))
                {
                    return HTSMember.MB_GPSI | HTSMember.MB_STOCK;
                }


                try
                {
                    // Non-numeric or out-of-range text makes Convert.ToInt32 throw, and the catch
                    // turns that into MB_NONE. Only the remainder after dividing by 1000 decides:
                    // "5011" gives 11 and MB_CODE, "3000" gives MB_NONE, and "5012" matches
                    // neither test and also ends as MB_NONE. A negative id such as "-11" leaves
                    // -11, which matches none of the listed remainders.
                    int val = Convert.ToInt32(Id) % 1000;
                    if (val == 0)
                        return HTSMember.MB_NONE;

                    else if (val == 11 | val == 32 | val == 33) // 실시간 코드값
                        return HTSMember.MB_CODE;
                }
                catch
                { }
            }

            return HTSMember.MB_NONE;
        }


        /// <summary>
        /// 디자인 팔레트 색상
        /// </summary>
        /// <param name="idxcolor">팔레트 색상 번호</param>
        /// <returns>Color기본값</returns>
        public static Color GetDesignPaletteColor(HTSColorIndex idxColor)
        {
            // The enum's integer value indexes a fixed table of opaque RGB colors. Indexes 0
            // through 208 are all mapped; above that only 212, 217, 220, 242 and 255 are, and any
            // other value, including a negative one, returns Color.Empty, so callers should test
            // IsEmpty before using the result.
            int clr = (int)idxColor;
            if (clr == 0) return Color.FromArgb(255, 255, 255);
            if (clr == 1) return Color.FromArgb(0, 0, 0);
            if (clr == 2) return Color.FromArgb(15, 15, 15);
            if (clr == 3) return Color.FromArgb(217, 217, 217);
            if (clr == 4) return Color.FromArgb(240, 240, 240);
            if (clr == 5) return Color.FromArgb(255, 255, 255);
            if (clr == 6) return Color.FromArgb(255, 0, 0);
            if (clr == 7) return Color.FromArgb(0, 192, 0);
            if (clr == 8) return Color.FromArgb(255, 255, 255);
            if (clr == 9) return Color.FromArgb(255, 255, 255);
            if (clr == 10) return Color.FromArgb(80, 72, 255);
            if (clr == 11) return Color.FromArgb(180, 77, 77);
            if (clr == 12) return Color.FromArgb(255, 128, 0);
            if (clr == 13) return Color.FromArgb(255, 255, 0);
            if (clr == 14) return Color.FromArgb(255, 255, 0);
            if (clr == 15) return Color.FromArgb(255, 255, 0);
            if (clr == 16) return Color.FromArgb(255, 255, 0);
            if (clr == 17) return Color.FromArgb(255, 255, 0);
            if (clr == 18) return Color.FromArgb(255, 144, 109);
            if (clr == 19) return Color.FromArgb(118, 246, 133);
            if (clr == 20) return Color.FromArgb(0, 128, 255);
            if (clr == 21) return Color.FromArgb(102, 102, 102);
            if (clr == 22) return Color.FromArgb(129, 129, 129);
            if (clr == 23) return Color.FromArgb(75, 75, 75);
            if (clr == 24) return Color.FromArgb(100, 100, 100);
            if (clr == 25) return Color.FromArgb(195, 196, 197);
            if (clr == 26) return Color.FromArgb(255, 0, 0);
            if (clr == 27) return Color.FromArgb(51, 153, 0);
            if (clr == 28) return Color.FromArgb(0, 0, 0);
            if (clr == 29) return Color.FromArgb(255, 255, 255);
            if (clr == 30) return Color.FromArgb(100, 100, 100);
            if (clr == 31) return Color.FromArgb(0, 0, 0);
            if (clr == 32) return Color.FromArgb(255, 255, 255);
            if (clr == 33) return Color.FromArgb(232, 231, 215);
            if (clr == 34) return Color.FromArgb(102, 45, 145);
            if (clr == 35) return Color.FromArgb(255, 255, 255);
            if (clr == 36) return Color.FromArgb(0, 0, 0);
            if (clr == 37) return Color.FromArgb(0, 0, 0);
            if (clr == 38) return Color.FromArgb(223, 239, 255);
            if (clr == 39) return Color.FromArgb(255, 233, 235);
            if (clr == 40) return Color.FromArgb(190, 190, 190);
            if (clr == 41) return Color.FromArgb(212, 208, 200);
            if (clr == 42) return Color.FromArgb(31, 31, 31);
            if (clr == 43) return Color.FromArgb(141, 141, 141);
            if (clr == 44) return Color.FromArgb(0, 0, 0);
            if (clr == 45) return Color.FromArgb(0, 0, 0);
            if (clr == 46) return Color.FromArgb(0, 0, 0);
            if (clr == 47) return Color.FromArgb(0, 0, 0);
            if (clr == 48) return Color.FromArgb(0, 0, 0);
            if (clr == 49) return Color.FromArgb(0, 0, 0);
            if (clr == 50) return Color.FromArgb(0, 0, 0);
            if (clr == 51) return Color.FromArgb(128, 128, 192);
            if (clr == 52) return Color.FromArgb(223, 239, 255);
            if (clr == 53) return Color.FromArgb(255, 233, 235);
            if (clr == 54) return Color.FromArgb(225, 235, 185);
            if (clr == 55) return Color.FromArgb(239, 233, 226);
            if (clr == 56) return Color.FromArgb(226, 0, 225);
            if (clr == 57) return Color.FromArgb(225, 255, 0);
            if (clr == 58) return Color.FromArgb(255, 0, 0);
            if (clr == 59) return Color.FromArgb(0, 0, 255);
            if (clr == 60) return Color.FromArgb(0, 0, 0);
            if (clr == 61) return Color.FromArgb(47, 47, 47);
            if (clr == 62) return Color.FromArgb(255, 255, 255);
            if (clr == 63) return Color.FromArgb(192, 192, 192);
            if (clr == 64) return Color.FromArgb(0, 0, 0);
            if (clr == 65) return Color.FromArgb(191, 190, 195);
            if (clr == 66) return Color.FromArgb(240, 240, 240);
            if (clr == 67) return Color.FromArgb(191, 190, 195);
            if (clr == 68) return Color.FromArgb(38, 38, 38);
            if (clr == 69) return Color.FromArgb(0, 0, 0);
            if (clr == 70) return Color.FromArgb(119, 119, 131);
            if (clr == 71) return Color.FromArgb(152, 152, 152);
            if (clr == 72) return Color.FromArgb(195, 195, 195);
            if (clr == 73) return Color.FromArgb(247, 148, 29);
            if (clr == 74) return Color.FromArgb(255, 255, 0);
            if (clr == 75) return Color.FromArgb(0, 255, 0);
            if (clr == 76) return Color.FromArgb(252, 255, 0);
            if (clr == 77) return Color.FromArgb(255, 0, 255);
            if (clr == 78) return Color.FromArgb(116, 116, 220);
            if (clr == 79) return Color.FromArgb(237, 28, 36);
            if (clr == 80) return Color.FromArgb(199, 178, 153);
            if (clr == 81) return Color.FromArgb(230, 73, 125);
            if (clr == 82) return Color.FromArgb(210, 210, 210);
            if (clr == 83) return Color.FromArgb(192, 192, 0);
            if (clr == 84) return Color.FromArgb(255, 247, 153);
            if (clr == 85) return Color.FromArgb(128, 0, 128);
            if (clr == 86) return Color.FromArgb(189, 140, 191);
            if (clr == 87) return Color.FromArgb(255, 168, 144);
            if (clr == 88) return Color.FromArgb(138, 177, 242);
            if (clr == 89) return Color.FromArgb(0, 255, 0);
            if (clr == 90) return Color.FromArgb(255, 255, 0);
            if (clr == 91) return Color.FromArgb(136, 167, 213);
            if (clr == 92) return Color.FromArgb(255, 0, 0);
            if (clr == 93) return Color.FromArgb(0, 255, 0);
            if (clr == 94) return Color.FromArgb(0, 0, 255);
            if (clr == 95) return Color.FromArgb(255, 255, 255);
            if (clr == 96) return Color.FromArgb(255, 255, 255);
            if (clr == 97) return Color.FromArgb(255, 255, 255);
            if (clr == 98) return Color.FromArgb(255, 255, 255);
            if (clr == 99) return Color.FromArgb(255, 255, 255);
            if (clr == 100) return Color.FromArgb(255, 255, 255);
            if (clr == 101) return Color.FromArgb(230, 153, 186);
            if (clr == 102) return Color.FromArgb(128, 163, 217);
            if (clr == 103) return Color.FromArgb(253, 238, 242);
            if (clr == 104) return Color.FromArgb(251, 220, 228);
            if (clr == 105) return Color.FromArgb(247, 191, 205);
            if (clr == 106) return Color.FromArgb(255, 136, 187);
            if (clr == 107) return Color.FromArgb(235, 244, 255);
            if (clr == 108) return Color.FromArgb(215, 232, 255);
            if (clr == 109) return Color.FromArgb(183, 214, 255);
            if (clr == 110) return Color.FromArgb(139, 185, 234);
            if (clr == 111) return Color.FromArgb(255, 76, 106);
            if (clr == 112) return Color.FromArgb(0, 51, 153);
            if (clr == 113) return Color.FromArgb(102, 0, 102);
            if (clr == 114) return Color.FromArgb(128, 64, 0);
            if (clr == 115) return Color.FromArgb(97, 104, 131);
            if (clr == 116) return Color.FromArgb(34, 80, 168);
            if (clr == 117) return Color.FromArgb(71, 71, 71);
            if (clr == 118) return Color.FromArgb(255, 255, 255);
            if (clr == 119) return Color.FromArgb(255, 255, 255);
            if (clr == 120) return Color.FromArgb(255, 255, 255);
            if (clr == 121) return Color.FromArgb(159, 159, 159);
            if (clr == 122) return Color.FromArgb(253, 223, 228);
            if (clr == 123) return Color.FromArgb(200, 218, 244);
            if (clr == 124) return Color.FromArgb(247, 191, 205);
            if (clr == 125) return Color.FromArgb(253, 238, 242);
            if (clr == 126) return Color.FromArgb(251, 220, 228);
            if (clr == 127) return Color.FromArgb(183, 214, 255);
            if (clr == 128) return Color.FromArgb(235, 244, 255);
            if (clr == 129) return Color.FromArgb(215, 232, 255);
            if (clr == 130) return Color.FromArgb(255, 255, 255);
            if (clr == 131) return Color.FromArgb(27, 27, 27);
            if (clr == 132) return Color.FromArgb(204, 130, 142);
            if (clr == 133) return Color.FromArgb(130, 155, 191);
            if (clr == 134) return Color.FromArgb(255, 255, 0);
            if (clr == 135) return Color.FromArgb(0, 0, 255);
            if (clr == 136) return Color.FromArgb(128, 128, 128);
            if (clr == 137) return Color.FromArgb(0, 224, 0);
            if (clr == 138) return Color.FromArgb(0, 140, 0);
            if (clr == 139) return Color.FromArgb(0, 192, 0);
            if (clr == 140) return Color.FromArgb(0, 0, 0);
            if (clr == 141) return Color.FromArgb(255, 255, 255);
            if (clr == 142) return Color.FromArgb(0, 0, 0);
            if (clr == 143) return Color.FromArgb(0, 0, 0);
            if (clr == 144) return Color.FromArgb(0, 0, 0);
            if (clr == 145) return Color.FromArgb(192, 192, 192);
            if (clr == 146) return Color.FromArgb(0, 0, 255);
            if (clr == 147) return Color.FromArgb(220, 220, 220);
            if (clr == 148) return Color.FromArgb(255, 255, 255);
            if (clr == 149) return Color.FromArgb(255, 255, 255);
            if (clr == 150) return Color.FromArgb(255, 255, 255);
            if (clr == 151) return Color.FromArgb(0, 0, 0);
            if (clr == 152) return Color.FromArgb(30, 30, 30);
            if (clr == 153) return Color.FromArgb(0, 0, 128);
            if (clr == 154) return Color.FromArgb(230, 73, 125);
            if (clr == 155) return Color.FromArgb(255, 255, 255);
            if (clr == 156) return Color.FromArgb(255, 255, 255);
            if (clr == 157) return Color.FromArgb(255, 255, 255);
            if (clr == 158) return Color.FromArgb(255, 255, 255);
            if (clr == 159) return Color.FromArgb(255, 255, 255);
            if (clr == 160) return Color.FromArgb(255, 255, 255);
            if (clr == 161) return Color.FromArgb(223, 224, 226);
            if (clr == 162) return Color.FromArgb(80, 80, 80);
            if (clr == 163) return Color.FromArgb(208, 220, 234);
            if (clr == 164) return Color.FromArgb(245, 213, 235);
            if (clr == 165) return Color.FromArgb(255, 255, 255);
            if (clr == 166) return Color.FromArgb(255, 255, 255);
            if (clr == 167) return Color.FromArgb(255, 255, 255);
            if (clr == 168) return Color.FromArgb(255, 255, 255);
            if (clr == 169) return Color.FromArgb(255, 255, 255);
            if (clr == 170) return Color.FromArgb(100, 100, 100);
            if (clr == 171) return Color.FromArgb(135, 141, 153);
            if (clr == 172) return Color.FromArgb(255, 255, 255);
            if (clr == 173) return Color.FromArgb(226, 226, 226);
            if (clr == 174) return Color.FromArgb(0, 0, 0);
            if (clr == 175) return Color.FromArgb(212, 208, 200);
            if (clr == 176) return Color.FromArgb(255, 255, 255);
            if (clr == 177) return Color.FromArgb(212, 208, 200);
            if (clr == 178) return Color.FromArgb(212, 208, 200);
            if (clr == 179) return Color.FromArgb(89, 89, 89);
            if (clr == 180) return Color.FromArgb(89, 89, 89);
            if (clr == 181) return Color.FromArgb(89, 89, 89);
            if (clr == 182) return Color.FromArgb(89, 89, 89);
            if (clr == 183) return Color.FromArgb(255, 255, 255);
            if (clr == 184) return Color.FromArgb(0, 255, 255);
            if (clr == 185) return Color.FromArgb(255, 255, 255);
            if (clr == 186) return Color.FromArgb(255, 255, 255);
            if (clr == 187) return Color.FromArgb(255, 255, 255);
            if (clr == 188) return Color.FromArgb(255, 255, 255);
            if (clr == 189) return Color.FromArgb(255, 255, 255);
            if (clr == 190) return Color.FromArgb(255, 255, 255);
            if (clr == 191) return Color.FromArgb(61, 61, 61);
            if (clr == 192) return Color.FromArgb(255, 255, 255);
            if (clr == 193) return Color.FromArgb(255, 192, 192);
            if (clr == 194) return Color.FromArgb(255, 224, 192);
            if (clr == 195) return Color.FromArgb(255, 255, 192);
            if (clr == 196) return Color.FromArgb(192, 255, 192);
            if (clr == 197) return Color.FromArgb(192, 255, 255);
            if (clr == 198) return Color.FromArgb(192, 192, 255);
            if (clr == 199) return Color.FromArgb(255, 192, 255);
            if (clr == 200) return Color.FromArgb(224, 224, 224);
            if (clr == 201) return Color.FromArgb(255, 128, 128);
            if (clr == 202) return Color.FromArgb(255, 192, 128);
            if (clr == 203) return Color.FromArgb(255, 255, 128);
            if (clr == 204) return Color.FromArgb(128, 255, 128);
            if (clr == 205) return Color.FromArgb(128, 255, 255);
            if (clr == 206) return Color.FromArgb(128, 128, 255);
            if (clr == 207) return Color.FromArgb(255, 128, 255);
            if (clr == 208) return Color.FromArgb(192, 192, 192);
            if (clr == 212) return Color.FromArgb(0, 255, 0);
            if (clr == 217) return Color.FromArgb(102, 0, 0);
            if (clr == 220) return Color.FromArgb(0, 192, 0);
            if (clr == 242) return Color.FromArgb(221, 221, 221);
            if (clr == 255) return Color.FromArgb(0, 0, 0);

            return Color.Empty;
        }


        /// <summary>
        /// assembly reflection
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static System.Reflection.Assembly LoadAssembly(string path)
        {
            // The file is read fully into a byte array and loaded from memory, so the loader does
            // not keep the file open. Passing null as the symbol bytes loads without debugging
            // symbols. A missing path raises an exception naming it, and every failure, including
            // that one, reaches the caller through the rethrow.
            System.Reflection.Assembly asb = null;
            try
            {
                if (File.Exists(path))
                {
                    byte[] bInt = File.ReadAllBytes(path);
                    byte[] bSymbol = null;

                    asb = System.Reflection.Assembly.Load(bInt, bSymbol);
                    if (asb == null)
                        throw new Exception(path + " load assembly fail!!!");
                }
                else
                {
                    throw new Exception(path + " not found!!!");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return asb;
        }


        /// <summary>
        /// namespaceClassName must be the full name including its namespace, such as
        /// "Ns.ClassName". This Assembly.GetType overload returns null for an unknown name, and
        /// that null is turned into an exception carrying the assembly and type names, so callers
        /// never receive null.
        /// </summary>
        public static Type GetClassType(System.Reflection.Assembly assembly, string namespaceClassName)
        {
            Type Plator = null;
            try
            {
                Plator = assembly.GetType(namespaceClassName);
                if (Plator == null)
                    throw new Exception(assembly.FullName + "get Class Type[" + namespaceClassName + "] fail!!!");
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return Plator;
        }


        /// <summary>
        /// T must be a delegate type that matches the native signature, because
        /// Marshal.GetDelegateForFunctionPointer rejects other types. The result comes back typed
        /// as Delegate, so callers cast it to T. The library handle is not freed here, so the
        /// module stays loaded and the delegate remains callable.
        /// </summary>
        public static Delegate LoadFunction<T>(string pathDLL, string nameFunction)
        {
            IntPtr procAddres;
            try
            {
                IntPtr hModule = LoadLibrary(pathDLL);
                procAddres = GetProcAddress(hModule, nameFunction);
            }
            catch (Exception ex) when (ex is EntryPointNotFoundException || ex is DllNotFoundException) { return null; }   //無 Kernel32 (Mono)
            if (procAddres == IntPtr.Zero) return null;                                                                    //DLL 或函式不存在: 呼叫端以 null 判斷

            return Marshal.GetDelegateForFunctionPointer(procAddres, typeof(T));
        }

        /// <summary>
        /// 문자열의 크기를 계산하여 반환한다.
        /// </summary>
        /// <param name="obj">Control Object</param>
        /// <param name="text">크기를 측정할 문자열</param>
        /// <param name="padding">크기에 더하여 반환할 크기(default={0,0})</param>
        /// <returns>측정에 의한 크기</returns>
        public static SizeF CalcStringSize(Control obj, string text, SizeF padding = new SizeF())
        {
            // The control's own Font is used, and the temporary Graphics is disposed before
            // returning. A null or disposed control returns an empty size without the padding,
            // unlike the Graphics overload, which returns the padding when it cannot measure.
            if (obj != null && !obj.IsDisposed)
            {
                Graphics g = obj.CreateGraphics();
                if (g != null)
                {
                    SizeF size = CalcStringSize(g, obj.Font, text, padding);
                    g.Dispose();
                    return size;
                }
            }

            return new SizeF();
        }


        /// <summary>
        /// 문자열의 크기를 계산하여 반환한다.
        /// </summary>
        /// <param name="graph"></param>
        /// <param name="font"></param>
        /// <param name="text"></param>
        /// <param name="padding"></param>
        /// <returns></returns>
        public static SizeF CalcStringSize(Graphics graph, Font font, string text, SizeF padding = new SizeF())
        {
            // Example: text measuring 40 by 12 with padding (4, 2) returns 44 by 14. A null graph
            // or font, or any exception from MeasureString, returns only the padding, so the
            // default padding then yields a zero size.
            try
            {
                if (graph != null && font != null)
                {
                    return graph.MeasureString(text, font) + padding;
                }
            }
            catch
            { }

            return padding;
        }


        /// <summary>
        /// byte 값에 gradient(-/+) 계산 255(max),0(min) 안에 제어한다.
        /// </summary>
        /// <param name="rgb"></param>
        /// <param name="gradient"></param>
        /// <returns></returns>
        public static byte RGBGradientByte(byte rgb, int gradient)
        {
            // The sum is computed as an int so it can pass the byte range before clamping: 250 +
            // 10 gives 255 and 5 - 10 gives 0.
            int result = rgb + gradient;
            if (result > 255)
                result = 255;
            else if (result < 0)
                result = 0;
            return (byte)result;
        }


        /// <summary>
        /// 색상이 밝은지 체크하는 함수
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        public static bool IsLightColor(Color color)
        {
            // Weighs the channels with the ITU-R BT.601 luma factors and treats a brightness of
            // 192 or more as light. White gives 255 and is light, pure yellow gives about 226 and
            // is light, and pure red gives about 76 and is not.
            return (color.R * 0.299 + color.G * 0.587 + color.B * 0.114) >= 192;
        }


        /// <summary>
        /// 텍스트가 ▲,▼로 시작하는 경우 이미지를 그리고 문자를 그린다,
        /// font 와 색상은 전달된 내용을 사용한다.
        /// </summary>
        /// <param name="g"></param>
        /// <param name="bound"></param>
        /// <param name="font"></param>
        /// <param name="horizontal"></param>
        /// <param name="vertical"></param>
        /// <param name="color"></param>
        /// <param name="content"></param>
        /// <returns></returns>
        public static bool PaintTriangleContent(Graphics g, Rectangle bound, Font font, StringAlignment horizontal, StringAlignment vertical, Color color, string content)
        {
            // Returns false without drawing whenever the content is not at least two characters
            // beginning with "▲ " or "▼ ", so the caller can fall back to drawing plain text.
            if (g == null || font == null || string.IsNullOrEmpty(content) || content.Length < 2)
                return false;

            string tri = content.Substring(0, 2);   // ▲ or ▼
            // What follows the marker and its space is drawn in the caller's font; a content of
            // exactly two characters draws the triangle alone.
            string txt = content.Substring(2);

            if (!tri.Equals("▲ ") && !tri.Equals("▼ "))
                return false;

            // The triangle is drawn in a separate cached font of the caller's size and style. It
            // is rebuilt, and the old one disposed, only when the size or style differs, so calls
            // that alternate sizes recreate it every time.
            if (FontSymbTriangle == null || FontSymbTriangle.Size != font.Size || FontSymbTriangle.Style != font.Style)
            {
                if (FontSymbTriangle != null)
                    FontSymbTriangle.Dispose();
                FontSymbTriangle = new Font("Arial", font.Size, font.Style);
            }

            // Both widths are rounded to the nearest pixel by adding 0.5 before truncating.
            int triWidth = (int)(g.MeasureString(tri, FontSymbTriangle).Width + 0.5);
            int textWidth = (int)(g.MeasureString(txt, font).Width + 0.5);

            // With Far alignment the bound is shifted right so both pieces end one pixel before
            // the right edge. Example: width 100, triangle 10 and text 40 give var 49, so X moves
            // 49 and the width becomes 51. If the pieces do not fit, the bound is left alone and
            // drawing starts at its left edge.
            if (horizontal == StringAlignment.Far)
            {
                if ((triWidth + textWidth) < bound.Width)
                {
                    int var = bound.Width - triWidth - textWidth - 1;
                    bound.X += var;
                    bound.Width -= var;
                }
            }
            else if (horizontal == StringAlignment.Center)
            {
                // Centering splits the free space: width 100 with pieces totalling 50 gives var
                // 24, so X moves 24 and the width shrinks by 48 to 52. Near alignment leaves the
                // bound unchanged.
                if ((triWidth + textWidth) < bound.Width)
                {
                    int var = ((bound.Width - triWidth - textWidth) / 2) - 1;
                    bound.X += var;
                    bound.Width -= (var * 2);
                }
            }

            // Alignment stays Near because horizontal placement was already done by moving the
            // bound; only the vertical alignment comes from the caller. NoWrap with ellipsis
            // trimming keeps overlong text on one line.
            StringFormat sf = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = vertical, FormatFlags = StringFormatFlags.NoWrap, Trimming = StringTrimming.EllipsisCharacter };

            SolidBrush brush = new SolidBrush(color);
            g.DrawString(tri, FontSymbTriangle, brush, bound, sf);
            // The text starts where the measured triangle ends and uses the same brush and format.
            bound.X += triWidth;
            bound.Width -= triWidth;

            g.DrawString(txt, font, brush, bound, sf);

            // The brush and format are created per call and disposed here, while the cached
            // triangle font is kept for later calls.
            brush.Dispose();
            sf.Dispose();

            return true;
        }


        /// <summary>
        /// Xml sequential search element node
        /// </summary>
        /// <param name="xdoc"></param>
        /// <param name="pnode"></param>
        /// <param name="xpath"></param>
        /// <returns></returns>
        public static XmlNode TrySelectXmlNode(XmlDocument xdoc, XmlNode pnode, string xpath, bool create = true)
        {
            // First tries the whole xpath under pnode, which must not be null. When nothing
            // matches and create is true, each '/'-separated part is looked up under the current
            // node and appended as a new element if missing. Example: "Setting/a/b" with only
            // Setting present selects Setting, appends a under it, then b under a, and returns b.
            // Because each part becomes an element name, the path should contain plain names only.
            // With create false a miss returns null.
            XmlNode node = pnode.SelectSingleNode(xpath);
            if (node == null)
            {
                if (create == true)
                {
                    node = pnode;       //路徑 "Setting/a/b" 逐層建立
                    foreach (string name in xpath.Split('/'))
                        node = node.SelectSingleNode(name) ?? node.AppendChild(xdoc.CreateNode(XmlNodeType.Element, name, ""));
                }
                else
                {
                    node = null;
                }
            }

            return node;
        }


        /// <summary>
        /// Xml element search value attribute
        /// </summary>
        /// <param name="node"></param>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool TryGetXmlNodeAttr(XmlNode node, string name, out string value)
        {
            // value is set to an empty string first, so it is never null on return. The result is
            // true only when the node has an attribute of that exact name; node.Attributes is null
            // for non-element nodes, so node should be an element.
            value = string.Empty;
            if (node != null && !string.IsNullOrEmpty(name))
            {
                XmlAttribute attribute = null;
                if ((attribute = node.Attributes[name]) != null)
                {
                    value = attribute.Value;
                    return true;
                }
            }

            return false;
        }


        /// <summary>
        /// Xml element set value attribute
        /// </summary>
        /// <param name="node"></param>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool TrySetXmlNodeAttr(XmlDocument xdoc, XmlNode node, string name, string value)
        {
            // An absent attribute is created and appended first, while an existing one is
            // overwritten. Returns false only when xdoc or node is null; name must be a valid
            // attribute name or CreateAttribute throws.
            if (xdoc != null && node != null)
            {
                XmlAttribute attribute = node.Attributes[name];
                if (attribute == null)
                {
                    if ((attribute = xdoc.CreateAttribute(name)) != null)
                        node.Attributes.Append(attribute);
                }

                if (attribute != null)
                {
                    attribute.Value = value;
                    return true;
                }
            }

            return false;
        }


        /// <summary>
        /// xml node -> font
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public static Font XmlNodeToFont(XmlDocument xdoc, string root, string xpath)
        {
            // Looks up "root/xpath" from the document root, reads its Font attribute and splits it
            // with successive Parser calls in the order name, size, bold, italic. Example:
            // "name|9|True|False" gives a 9-point bold font. The flags are compared
            // case-insensitively against "true", and missing trailing fields leave them false.
            // Returns null when the document, node, attribute, name or size is missing, while a
            // size that is not a number throws from Convert.ToSingle; the size is parsed with the
            // current culture, as FontToXmlNode formats it.
            if (xdoc != null)
            {
                XmlNode node = xdoc.SelectSingleNode(string.Format("{0}/{1}", root, xpath));
                string value;
                if (node != null && TAxUtility.TryGetXmlNodeAttr(node, "Font", out value))
                {
                    string name = TAxUtility.Parser(ref value, '|');
                    string size = TAxUtility.Parser(ref value, '|');
                    bool bold = TAxUtility.Parser(ref value, '|').ToLower().Equals("true");
                    bool italic = TAxUtility.Parser(ref value, '|').ToLower().Equals("true");

                    if (!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(size))
                    {
                        FontStyle style = bold ? FontStyle.Bold : FontStyle.Regular;
                        if (italic)
                            style |= FontStyle.Italic;

                        return new Font(name, Convert.ToSingle(size), style);
                    }
                }
            }

            return null;
        }


        /// <summary>
        /// font -> xml node
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public static XmlNode FontToXmlNode(XmlDocument xdoc, XmlNode pnode, string xpath, Font font)
        {
            // Unlike TrySelectXmlNode, xpath here is a single child name: it is selected under
            // pnode and, when missing, created as one element of that name. The attribute written
            // has the "name|size|bold|italic" layout XmlNodeToFont reads, with the flags as "True"
            // or "False". Returns the node, or null when any argument is missing.
            if (xdoc != null && pnode != null && font != null && !string.IsNullOrEmpty(xpath))
            {
                XmlNode node = pnode.SelectSingleNode(xpath);
                if (node == null)
                {
                    if ((node = xdoc.CreateNode(XmlNodeType.Element, xpath, "")) != null)
                        pnode.AppendChild(node);
                }

                if (TrySetXmlNodeAttr(xdoc, node, "Font", string.Format("{0}|{1}|{2}|{3}", font.Name, font.Size, font.Bold, font.Italic)))
                {
                    return node;
                }
            }

            return null;
        }


        /// <summary>
        /// 문자열 캐릭터셋에의한 문자열 고정길이 조정
        /// </summary>
        /// <param name="sour">조정할 문자열</param>
        /// <param name="TxLen">길이</param>
        /// <returns>조정문자열</returns>
        //價格以千分之一元為單位
        public static string MilliPrice(decimal prc)
        {
            // Divides by 1000 as a decimal and always prints three decimals with no group
            // separators: 12345 gives "12.345" and 5 gives "0.005".
            return (prc / 1000m).ToString("0.000");
        }
        //價格以百分之一元為單位, digits 小數位數
        public static string CentPrice(decimal prc, string mark, int digits)
        {
            // digits is clamped to 0 through 28, the range Math.Round accepts for decimals.
            // Midpoints round to even: 12345 with 1 digit is 123.45, which becomes "123.4", and
            // with 0 digits it becomes "123".
            digits = Math.Min(Math.Max(digits, 0), 28);
            return Math.Round(prc / 100m, digits).ToString(digits > 0 ? "0." + new string('0', digits) : "0");
        }
        /// <summary>
        /// One-argument calls bind to this overload and split on a tab.
        /// </summary>
        public static string Parser(ref string strSrc)
        {
            return Parser(ref strSrc, '\t');
        }
        /// <summary>
        /// A non-NUL sep takes priority over cDel. The two-argument call inside binds to Parser(ref
        /// string, char), because C# prefers the candidate that omits no optional parameter, so
        /// this method does not call itself.
        /// </summary>
        public static string Parser(ref string strSrc, char cDel = '\t', char sep = '\0')
        {
            return Parser(ref strSrc, sep != '\0' ? sep : cDel);
        }
        /// <summary>
        /// Pads or cuts sour to TxLen bytes as counted in ecoding, which defaults to
        /// Encoding.Default. When the text fits, one space is appended per missing byte, so "AB"
        /// with TxLen 5 gives "AB   ". When it is longer, its first TxLen encoded bytes are copied
        /// to unmanaged memory and read back with the system ANSI code page, so "ABCDEFG" with
        /// TxLen 4 gives "ABCD".
        /// </summary>
        public static string ToTxString(string sour, int TxLen, Encoding ecoding = null)
        {
            string des;
            ecoding = ecoding ?? Encoding.Default;

            int CharByteCount;

            if ((CharByteCount = ecoding.GetByteCount(sour)) <= TxLen)
            {
                des = sour.PadRight(sour.Length + (TxLen - CharByteCount));
            }
            else
            {
                byte[] bTemp = ecoding.GetBytes(sour);
                // The temporary unmanaged buffer is freed right after its bytes are copied back
                // into a managed string.
                IntPtr temp = Marshal.AllocHGlobal(TxLen);
                Marshal.Copy(bTemp, 0, temp, TxLen);
                des = Marshal.PtrToStringAnsi(temp, TxLen);
                Marshal.FreeHGlobal(temp);
            }

            return des;
        }


        /// <summary>
        /// 동기화 마켓 ID값 획득
        /// </summary>
        /// <param name="mkt">요청 마켓</param>
        /// <returns>마켓 별 ID</returns>
        public static string MarketToSyncId(SymbMarket mkt)
        {
            // Five markets, MARKET_ALL among them, share "1011", so SyncIdToMarket cannot tell
            // them apart and maps "1011" back to MARKET_STOCK. Markets without an entry return an
            // empty string.
            if (mkt == SymbMarket.MARKET_ALL || mkt == SymbMarket.MARKET_STOCK ||
                mkt == SymbMarket.MARKET_TSE || mkt == SymbMarket.MARKET_OTC || mkt == SymbMarket.MARKET_EGM)
            {
                return "1011";
            }
            else if (mkt == SymbMarket.MARKET_FUT)
            {
                return "31011";
            }
            else if (mkt == SymbMarket.MARKET_OPT)
            {
                return "41011";
            }
            else if (mkt == SymbMarket.MARKET_IDX)
            {
                return "21011";
            }
            else if (mkt == SymbMarket.MARKET_FOREIGN_FUTURE)
            {
                return "71011";
            }
            else if (mkt == SymbMarket.MARKET_GMDS)
            {
                return "81011";
            }

            return string.Empty;
        }


        public static SymbMarket SyncIdToMarket(string Id)
        {
            // Exact matches on the ids MarketToSyncId produces; anything else yields MARKET_NONE.
            // Id must not be null because Equals is called on it.
            if (Id.Equals("1011"))
            {
                return SymbMarket.MARKET_STOCK;
            }
            else if (Id.Equals("31011"))
            {
                return SymbMarket.MARKET_FUT;
            }
            else if (Id.Equals("41011"))
            {
                return SymbMarket.MARKET_OPT;
            }
            else if (Id.Equals("21011"))
            {
                return SymbMarket.MARKET_IDX;
            }
            else if (Id.Equals("71011"))
            {
                return SymbMarket.MARKET_FOREIGN_FUTURE;
            }
            else if (Id.Equals("81011"))
            {
                return SymbMarket.MARKET_GMDS;
            }

            return SymbMarket.MARKET_NONE;
        }


        /// <summary>
        /// Classifies an instrument code by its shape. Generic checks come first: three characters
        /// give MARKET_IDX, any '.' gives MARKET_FOREIGN_FUTURE, five characters whose third is
        /// '1', '2', 'F', '4' or '5' give MARKET_FUT, and ten characters give MARKET_OPT. Only
        /// codes of four, five or six characters then reach the stock rules, and anything that
        /// matches no rule returns MARKET_NONE. code must not be null.
        /// </summary>
        public static SymbMarket GetMarketByCode(string code)
        {
            if (code.Length == 3)
                return SymbMarket.MARKET_IDX;
            // Because length is tested first, a three-character code containing '.' is still
            // MARKET_IDX.
            if (code.IndexOf('.') >= 0)
                return SymbMarket.MARKET_FOREIGN_FUTURE;
            // Example: "10F12" is a futures code.
            if (code.Length == 5 && "12F45".IndexOf(code[2]) >= 0)
                return SymbMarket.MARKET_FUT;
            if (code.Length == 10)
                return SymbMarket.MARKET_OPT;

            int aa;
            int iLen = code.Length;
            switch (iLen)
            {
                // Four characters: "00" or "91" followed by two characters int.TryParse accepts,
                // or a whole code that parses and starts with a digit from 1 to 9. Example: "0012"
                // and "1234" are stock, while "0A12" fails every test and returns MARKET_NONE.
                case 4:
                    if (code[0] == '0' && code[1] == '0')
                    {
                        if (int.TryParse(code.Substring(2, 2), out aa))
                            return SymbMarket.MARKET_STOCK;
                    }
                    else if (code[0] == '9' && code[1] == '1')
                    {
                        if (int.TryParse(code.Substring(2, 2), out aa))
                            return SymbMarket.MARKET_STOCK;
                    }
                    else if (code[0] == '9' && code[1] == '1')
                    {
                        if (int.TryParse(code.Substring(2, 2), out aa))
                            return SymbMarket.MARKET_STOCK;
                    }
                    else if (int.TryParse(code, out aa) && (code[0] <= '9' && code[0] >= '1'))
                        return SymbMarket.MARKET_STOCK;
                    break;
                // Five characters reaching this point: "00" then a digit from 5 to 9 and two more
                // digits is stock; otherwise the first four must parse and the last must be 1 to 9
                // or an upper-case letter. Example: "12345" is stock, while "12340" ends in '0'
                // and "1234a" ends in a lower-case letter, so both return MARKET_NONE.
                case 5:
                    if (code[0] == '0' && code[1] == '0' && code[2] >= '5' && code[2] <= '9'   // 장내파생 코드 1
                        && code[3] >= '0' && code[3] <= '9' && code[4] >= '0' && code[4] <= '9')
                    {
                        return SymbMarket.MARKET_STOCK;
                    }
                    else
                    {
                        if (!int.TryParse(code.Substring(0, 4), out aa))
                            return SymbMarket.MARKET_NONE;
                        else
                        {
                            if (code[4] >= '1' && code[4] <= '9')
                                return SymbMarket.MARKET_STOCK;
                            else if (code[4] >= 'A' && code[4] <= 'W')
                                return SymbMarket.MARKET_STOCK;
                            else if (code[4] >= 'X' && code[4] <= 'Z')
                                return SymbMarket.MARKET_STOCK;
                        }
                    }
                    break;
                // Six characters are split on the first character, and for '0' also on the second,
                // each branch checking digit positions and an allowed last character. Example:
                // "001234" is stock through the first "00" rule, and "006123" has 6 in the third
                // place and a last character outside the letter list, so the int.TryParse of
                // "6123" decides and it is stock.
                case 6:
                    switch (code[0])
                    {
                        case '0':
                            switch (code[1])
                            {
                                case '0':
                                    if (code[2] >= '0' && code[2] <= '4' && code[3] >= '0' && code[3] <= '9' && code[4] >= '0' && code[4] <= '9'
                                        && code[5] >= '0' && code[5] <= '9')        // 장외 일반 코드 1
                                        return SymbMarket.MARKET_STOCK;
                                    else if (code[2] >= '5' && code[2] <= '9' && code[3] >= '0' && code[3] <= '9' && code[4] >= '0' && code[4] <= '9')
                                    {
                                        // The listed letters are accepted directly; any other last
                                        // character must leave positions 2 to 5 parseable as an
                                        // int.
                                        switch (code[5])
                                        {
                                            case 'C':// 장외 전매 코드 코스닥
                                            case 'K':
                                            case 'L':
                                            case 'M':
                                            case 'R':
                                            case 'S':
                                            case 'U':
                                            case 'V':
                                            case 'B':// 장외 전매 코드 코스피
                                                return SymbMarket.MARKET_STOCK;
                                            default:
                                                if (int.TryParse(code.Substring(2, 4), out aa))
                                                    return SymbMarket.MARKET_STOCK;
                                                break;
                                        }
                                    }
                                    break;
                                // Second character '1': three digits and a last character of P, S
                                // or T, as in "01234P".
                                case '1':

                                    if (code[2] >= '0' && code[2] <= '9' && code[3] >= '0' && code[3] <= '9' && code[4] >= '0' && code[4] <= '9')
                                    {
                                        switch (code[5])
                                        {
                                            // 비상장 내부
                                            case 'P':
                                                return SymbMarket.MARKET_STOCK;
                                            // 관리대상 종목
                                            case 'S':
                                            case 'T':
                                                return SymbMarket.MARKET_STOCK;
                                        }
                                    }
                                    break;
                                // Second character '2': three digits followed by a digit or by B,
                                // L or R.
                                case '2':
                                    if (code[2] >= '0' && code[2] <= '9' && code[3] >= '0' && code[3] <= '9' && code[4] >= '0' && code[4] <= '9')
                                    {
                                        switch (code[5])
                                        {
                                            // ETF
                                            case '0':
                                            case '1':
                                            case '2':
                                            case '3':
                                            case '4':
                                            case '5':
                                            case '6':
                                            case '7':
                                            case '8':
                                            case '9':
                                            case 'B':
                                            case 'L':
                                            case 'R':
                                                return SymbMarket.MARKET_STOCK;
                                        }
                                    }
                                    break;
                                // Second characters '3' to '8' share one rule: three digits
                                // followed by a digit or one of B, P, Q, Y, C, F, X. A second
                                // character of '9' or a letter matches no case and falls through
                                // to MARKET_NONE.
                                case '3':
                                case '4':
                                case '5':
                                case '6':
                                case '7':
                                case '8':
                                    if (code[2] >= '0' && code[2] <= '9' && code[3] >= '0' && code[3] <= '9' && code[4] >= '0' && code[4] <= '9')
                                    {
                                        switch (code[5])
                                        {
                                            //KS
                                            case 'B':
                                            case 'P':
                                            case 'Q':
                                            case 'Y':
                                            //KQ
                                            case '0':
                                            case '1':
                                            case '2':
                                            case '3':
                                            case '4':
                                            case '5':
                                            case '6':
                                            case '7':
                                            case '8':
                                            case '9':
                                            case 'C':
                                            case 'F':
                                            case 'X':
                                                return SymbMarket.MARKET_STOCK;
                                        }
                                    }
                                    break;
                            }
                            break;
                        // First character '7': a second character from 0 to 3, three more digits,
                        // and the same last-character set as the '3' to '8' branch, so "712345" is
                        // stock and "742345" is not.
                        case '7':
                            if (code[1] >= '0' && code[1] <= '3' && code[2] >= '0' && code[2] <= '9' && code[3] >= '0' && code[3] <= '9' && code[4] >= '0' && code[4] <= '9')
                            {
                                switch (code[5])
                                {
                                    //KS
                                    case 'B':
                                    case 'P':
                                    case 'Q':
                                    case 'Y':
                                    //KQ
                                    case '0':
                                    case '1':
                                    case '2':
                                    case '3':
                                    case '4':
                                    case '5':
                                    case '6':
                                    case '7':
                                    case '8':
                                    case '9':
                                    case 'C':
                                    case 'F':
                                    case 'X':
                                        return SymbMarket.MARKET_STOCK;
                                }
                            }
                            break;
                        // First character '9': a second '1' and two digits, then the last two
                        // characters decide: two digits, 'C' with 1 to 9, 'G' with D to L or 1 to
                        // 9, or 'F' with 1 to 9. Example: "911234" and "9112C5" are stock, while
                        // "9112G0" is not.
                        case '9':
                            if (code[1] == '1' && code[2] >= '0' && code[2] <= '9' && code[3] >= '0' && code[3] <= '9')
                            {
                                if (code[4] >= '0' && code[4] <= '9' && code[5] >= '0' && code[5] <= '9')
                                {
                                    // ELW
                                    return SymbMarket.MARKET_STOCK;
                                }
                                else if (code[4] == 'C' && code[5] >= '1' && code[5] <= '9')
                                {
                                    // ELF
                                    return SymbMarket.MARKET_STOCK;
                                }
                                else if (code[4] == 'G')
                                {
                                    // ETN
                                    if (code[5] >= 'D' && code[5] <= 'L')
                                    {
                                        return SymbMarket.MARKET_STOCK;
                                    }
                                    else if (code[5] >= '1' && code[5] <= '9')
                                    {
                                        return SymbMarket.MARKET_STOCK;
                                    }
                                }
                                else if (code[4] == 'F' && code[5] >= '1' && code[5] <= '9')
                                {
                                    // 코넥스
                                    return SymbMarket.MARKET_STOCK;
                                }
                            }
                            break;
                        // 'A', 'C' or 'D' followed by five characters int.TryParse accepts, as in
                        // "A12345", is stock.
                        case 'A':
                        case 'C':
                        case 'D':
                            if (int.TryParse(code.Substring(1, 5), out aa))
                                return SymbMarket.MARKET_STOCK;
                            break;
                        // Any six-character code starting with 'F' is stock whatever the rest
                        // holds.
                        case 'F':
                            return SymbMarket.MARKET_STOCK;
                        // Any other first character, such as the digits 1 to 6 and 8, requires the
                        // first four characters to parse, after which the last two decide.
                        // Example: "123456" is stock, while "12340A" is not because a '0' in fifth
                        // place must be followed by 1 to 9.
                        default:
                            if (int.TryParse(code.Substring(0, 4), out aa))
                            {
                                switch (code[4])
                                {
                                    case '0':
                                        if (code[5] >= '1' && code[5] <= '9')
                                        {
                                            return SymbMarket.MARKET_STOCK;
                                        }
                                        break;
                                    case '1':
                                    case '2':
                                    case '3':
                                    case '4':
                                    case '5':
                                    case '6':
                                    case '7':
                                    case '8':
                                    case '9':
                                        if (code[5] >= '0' && code[5] <= '9')
                                        {
                                            return SymbMarket.MARKET_STOCK;
                                        }
                                        break;
                                    case 'F':
                                        if (code[5] >= '1' && code[5] <= '9')
                                        {
                                            // RWS
                                            return SymbMarket.MARKET_STOCK;
                                        }
                                        break;
                                    case 'G':
                                        if (code[5] >= 'A' && code[5] <= 'C')
                                        {
                                            // ETN
                                            return SymbMarket.MARKET_STOCK;
                                        }
                                        else if (code[5] >= 'D' && code[5] <= 'L')
                                        {
                                            return SymbMarket.MARKET_STOCK;
                                        }
                                        else if (code[5] >= '1' && code[5] <= '9')
                                        {
                                            return SymbMarket.MARKET_STOCK;
                                        }
                                        break;
                                }
                            }
                            break;
                    }

                    break;
            }
            return SymbMarket.MARKET_NONE;
        }


        /// <summary>운영체제 시스템 확대 비율을 얻어온다.</summary>
        /// <returns></returns>
        public static float ScreenScalingFactor()
        {
            // Divides the physical desktop height by the height the process sees, so 1080 against
            // 864 gives 1.25. Graphics.FromHwnd(IntPtr.Zero) covers the whole screen, and the
            // default 1.0 is returned if any step throws.
            float scaleFactor = 1.0F;

            try
            {
                Graphics g = Graphics.FromHwnd(IntPtr.Zero);
                if (g != null)
                {
                    IntPtr desktop = g.GetHdc();

                    int truePixelHeight = GetDeviceCaps(desktop, (int)DeviceCap.VERTRES);
                    int scaledPixelHeight = GetDeviceCaps(desktop, (int)DeviceCap.DESKTOPVERTRES);

                    scaleFactor = (float)scaledPixelHeight / (float)truePixelHeight;
                    g.Dispose();
                }
            }
            catch
            { }

            return scaleFactor;
        }


        /// <summary>
        /// Reads home\image\name fully into memory first, so the image is backed by the memory
        /// stream rather than the file on disk. A missing file throws from File.ReadAllBytes.
        /// </summary>
        public static Image StreamTSImage(string home, string name)
        {
            MemoryStream ms = new MemoryStream(File.ReadAllBytes(string.Format("{0}\\image\\{1}", home, name)));
            Image image = Image.FromStream(ms);
            // ms 는 image 를 사용하는 동안 열려 있어야 한다.
            return image;
        }


        /// <summary>
        /// Keeps the last three characters when the id is longer than three, so "T1234" gives
        /// "234", while "12", an empty string and null come back unchanged.
        /// </summary>
        public static string PureTxId(string txid)
        {
            if (!string.IsNullOrEmpty(txid) && txid.Length > 3)
                return txid.Substring(txid.Length - 3, 3);

            return txid;
        }


        public static Dictionary<string, string> NoticesParse(string notice)
        {
            // An empty dictionary, never null, is returned for null or empty input.
            Dictionary<string, string> rts = new Dictionary<string, string>();
            if (rts != null)
            {
                if (!string.IsNullOrEmpty(notice))
                {
                    // Each tab, CR or LF splits on its own, so adjacent delimiters produce empty
                    // tokens that still take a key or value slot. Tokens pair up as key then
                    // value: "a\tb\tc\td" gives a→b and c→d.
                    char[] _Del = { '\t', '\r', '\n' };
                    string[] del = notice.Split(_Del);
                    int len = del.Count();
                    // The i + 1 < len test drops a final token that has no value after it.
                    for (int i = 0; i < len && i + 1 < len; i += 2)
                    {
                        // Keys are trimmed but values are kept as they are, and a repeated key
                        // keeps the last value seen.
                        string key = del[i].Trim();
                        if (!rts.ContainsKey(key))
                            rts.Add(key, del[i + 1]);
                        else
                            rts[key] = del[i + 1];
                    }
                }
            }

            return rts;
        }


        /// <summary>
        /// Encodes the 16 bytes of a new GUID as Base64, giving 24 characters that end in "==" and
        /// may contain '+' and '/'.
        /// </summary>
        public static string GenUniqueSeq()
        {
            return Convert.ToBase64String(Guid.NewGuid().ToByteArray());
        }


        /// <summary>
        /// txidcode(3자리) 값에 해당하는 key값이 있다면 ltime(ref) 과 비교하여 큰 경우 새로운 값을 반환한다.
        /// </summary>
        /// <param name="txid">txid code + key(time) -> 123@@@time@@@</param>
        /// <param name="rts">value data</param>
        /// <param name="ltime">이전 시간정보, 새로운 key 값이 이전 것보다 큰 경우 ltime(ref)을 새로운 값으로 갱신하며, true 를 반환한다.</param>
        /// <returns></returns>
        public static bool HasNewRts(string txid, Dictionary<string, string> rts, ref string ltime)
        {
            // The key is the last three characters of txid plus RTSTimeKey, so "AB456" looks for
            // "456@@@time@@@". An empty ltime accepts any time found; otherwise the new time must
            // sort after ltime as text, so times should have the same width. An equal or older
            // time, or a missing key, returns false and leaves ltime unchanged.
            txid = PureTxId(txid);
            if (string.IsNullOrEmpty(txid) || rts == null)
                return false;

            string time;
            if (rts.TryGetValue(string.Format("{0}{1}", txid, RTSTimeKey), out time))
            {
                if (string.IsNullOrEmpty(ltime) || time.CompareTo(ltime) > 0)
                {
                    ltime = time;
                    return true;
                }
            }

            return false;
        }


        /// <summary>
        /// Packs the date as a yyyymmdd number, so month 3 and day 7 add 307 to the year times
        /// 10000. The arithmetic is done in int and only then widened to long.
        /// </summary>
        public static long GetADDateTime(DateTime dateTime)
        {
            return dateTime.Year * 10000 + dateTime.Month * 100 + dateTime.Day;
        }


        /// <summary>
        /// 레코드카운트 구성된 레코드로 부터 알아낸다.
        /// </summary>
        /// <param name="recPtr"></param>
        /// <param name="recLen"></param>
        /// <returns></returns>
        public static int GetRecCounts(IntPtr recPtr, int recLen = 4)
        {
            // Reads recLen bytes at recPtr. Unless the first byte is 0x5E, they are decoded with
            // the system default encoding, stripped of NULs and spaces at both ends and parsed as
            // an int, so "  12" gives 12. A null pointer, a non-positive length or unparseable
            // text gives 0.
            if (recPtr == IntPtr.Zero || recLen <= 0)
                return 0;

            byte[] buffer = new byte[recLen];

            Marshal.Copy(recPtr, buffer, 0, recLen);
            if (buffer[0] != 0x5E)
            {
                string val = Encoding.Default.GetString(buffer).Trim(new[] { (char)0x00, (char)0x20 });

                try
                {
                    return Convert.ToInt32(val);
                }
                catch
                {
                    return 0;
                }
            }
            // With the 0x5E marker, every later byte contributes its high nibble and then its low
            // nibble as digits. Example: recLen 4 with bytes 5E 00 01 23 builds "000123", which
            // parses to 123.
            StringBuilder sb = new StringBuilder(recLen * 2);
            for (int i = 1; i < recLen; ++i)
            {
                sb.Append((byte)((buffer[i] & 0xF0) >> 4));
                sb.Append((byte)(buffer[i] & 0x0F));
            }
            try
            {
                // With the default recLen of 4 at most six digits are built; a longer record that
                // overflows an int makes Convert throw, and 0 is returned.
                return Convert.ToInt32(sb.ToString());
            }
            catch
            {
                return 0;
            }
        }
    }
}
