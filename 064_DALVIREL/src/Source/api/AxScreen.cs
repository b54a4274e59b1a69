/*
 * Adds two nested structures to the partial AxScreen class. Their fields are inline fixed byte
 * buffers rather than managed arrays, so each field's bytes sit directly inside the struct value,
 * and unsafe code is needed to reach them.
 */
#region 필요한 using 선언들
using System.IO.Compression;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Net.Mail;

using TorneNex;
#endregion

namespace DALVIREL
{
    public partial class AxScreen : TAxScreen, ITAxCodeInterface
    //콤포넌트(WndInfo.ini 의 컨넌트항목) 의 화면처리로직관련 부분을 여기서 구성해 놓습니다.
    {
        private partial struct rfscode
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
            public unsafe fixed byte juno[24];           //주문번호 
        }

        /// <summary>
        /// Sequential layout with Pack = 1 keeps the five fields back to back with no padding, so
        /// the struct takes exactly 6 + 16 + 1 + 2 + 4 = 29 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct scode
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public unsafe fixed byte scod[6];           //체결항목
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public unsafe fixed byte name[16];          //종목명
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
            public unsafe fixed byte mket[1];           //시장구분코드
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public unsafe fixed byte kind[2];           //업종구분코드
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public unsafe fixed byte resv[4];           //예비
        }
    }
}
