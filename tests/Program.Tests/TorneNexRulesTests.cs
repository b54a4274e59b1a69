/*
 * Tests for TorneNex helpers: field splitting on strings and on unmanaged byte buffers, a skipped
 * combo box consuming the rest of a reply, byte/word packing, and a two-queue proxy. Each test is
 * independent, and every test that allocates an unmanaged buffer frees it in a finally block.
 */
using System;
using System.Runtime.InteropServices;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // 框架核心 TorneNex 的規則: 電文切割、字碼轉換、雙佇列; RalvoTia 下拉選單取用回覆
    public class TorneNexRulesTests
    {
        [Fact]
        public void ParserSplitsAtEachDelimiterAndEmptiesTheRest()
        {
            // Each call returns the text before the next tab and removes that field and its tab
            // from src. The last field has no tab, so taking it leaves src empty.
            var src = "2330\t台積電\t600";
            Assert.Equal("2330", TAxUtility.Parser(ref src, '\t'));
            Assert.Equal("台積電", TAxUtility.Parser(ref src, '\t'));
            Assert.Equal("600", TAxUtility.Parser(ref src, '\t'));
            Assert.Equal(string.Empty, src);
        }

        [Fact]
        public void ParserOnBufferAdvancesPointerAndLength()
        {
            // 0x7f is the delimiter byte, so these five bytes split into "AB" and "CD".
            var bytes = new byte[] { (byte)'A', (byte)'B', 0x7f, (byte)'C', (byte)'D' };
            var buf = Marshal.AllocHGlobal(bytes.Length);
            try
            {
                Marshal.Copy(bytes, 0, buf, bytes.Length);
                IntPtr ptr = buf;
                int len = bytes.Length;
                Assert.Equal("AB", TAxUtility.Parser(ref ptr, ref len, new byte[] { 0x7f }));
                // The first call consumes "AB" plus the delimiter, which is 3 bytes, so 5 - 3 = 2
                // remain.
                Assert.Equal(2, len);
                Assert.Equal("CD", TAxUtility.Parser(ref ptr, ref len, new byte[] { 0x7f }));
                Assert.Equal(0, len);
            }
            finally
            {
                Marshal.FreeHGlobal(buf);
            }
        }

        //TxLength 0 的下拉選單取走回覆的其餘部分; 略過 (Skip) 時也要取走, 後面的欄位才不會把它當成自己的
        [Fact]
        public void ASkippedComboWithoutLengthStillTakesTheRestOfTheReply()
        {
            var buf = Marshal.StringToHGlobalAnsi("0\tA\n1\tB");
            try
            {
                IntPtr ptr = buf;
                // The string is 7 bytes long; the terminating null is not counted.
                int len = 7;
                var combo = new RalvoTia.TAxComboBox { TxMode = HTSTxMode.TX_RCV, TxLength = 0, Skip = true };
                combo.OubUpdate(ref ptr, ref len, false);
                Assert.Equal(0, len);
                // The pointer moved past all 7 bytes even though the combo is skipped.
                Assert.Equal(buf + 7, ptr);
            }
            finally
            {
                Marshal.FreeHGlobal(buf);
            }
        }

        [Fact]
        public void WordHelpersRoundTrip()
        {
            // The dispatch code is the low byte and 7 the high byte of the low word; 300 goes in
            // the high word.
            var wp = TAxUtility.MAKEDWORD(TAxUtility.MAKEWORD((byte)DLLDispatch.DLL_OUB, 7), 300);
            Assert.Equal(DLLDispatch.DLL_OUB, (DLLDispatch)TAxUtility.LOBYTE(TAxUtility.LOWORD(wp)));
            Assert.Equal(7, TAxUtility.HIBYTE(TAxUtility.LOWORD(wp)));
            Assert.Equal(300, TAxUtility.HIWORD(wp));
        }

        [Fact]
        public void ProxyQueuePopSwitchesPushingToTheOtherQueue()
        {
            var que = new ProxyQueueEx<string>();
            que.Push("a");
            que.Push("b");
            // Pop hands back the filled queue and switches pushing to the other one, so "c" is
            // kept apart from "a" and "b".
            var popped = que.Pop();
            que.Push("c");
            Assert.Equal(new[] { "a", "b" }, popped.ToArray());
            Assert.Equal(new[] { "c" }, que.Pop().ToArray());
            que.Reset();
            Assert.Empty(que.Pop());
        }
    }
}
