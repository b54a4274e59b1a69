using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TorneNex;

namespace RalvoTia
{
    /// <summary>
    /// Table 형식의 DataSource 용 최상위 콜렉션
    /// Insert, Delete, Find 등의 메소드 제공
    /// </summary>
    public class TAxDataSource : List<SSDCollection>
    {
        #region field

        private readonly ProxyQueueEx<SSDCollection> RtsQue = new ProxyQueueEx<SSDCollection>();

        #endregion;

        #region function

        /// <summary>
        /// 초기화
        /// </summary>
        public new void Clear()
        {
            // Search settings are reset along with the rows, so FuzzySearch returns -1 until
            // CompareText and CompareColumn are set again.
            CompareColumn = -1;
            CompareText = string.Empty;

            RtsQue.Reset();

            // Each row is disposed before the list is emptied, and disposing a row also disposes
            // and removes its cells.
            foreach (SSDCollection data in this)
                data.Dispose();

            base.Clear();
        }
        /// <summary>
        /// RalvoTia.SSDCollection 객체 생성
        /// </summary>
        public SSDCollection TryNew(int pos)
        {
            SSDCollection data = new SSDCollection();

            if (data != null)
            {
                // Out-of-range positions are clamped instead of throwing: -3 inserts at 0, and
                // anything past Count appends.
                pos = (pos < 0) ? 0 : (pos > Count) ? Count : pos;

                Insert(pos, data);
                return data;
            }

            return null;
        }
        /// <summary>
        /// 실시간 업데이트용 데이터 수집 큐에 레코드 추가
        /// </summary>
        /// <param name="data">실시간 데이터 레코드</param>
        public void RtsPush(SSDCollection data)
        {
            RtsQue.Push(data);
        }
        /// <summary>
        /// 실시간 업데이트용 데이터 수집 큐 읽기
        /// </summary>
        public List<SSDCollection> RtsPop()
        {
            // Copied into a new list so the caller can change the result without touching the
            // queue.
            return new List<SSDCollection>(RtsQue.Pop());
        }
        /// <summary>
        /// Fuzzy 문자열 검색 인덱스 반환
        /// </summary>
        public int FuzzySearch()
        {
            // -1 also comes back when no row qualifies; rows that are null, too short or hold a
            // null cell are skipped.
            if (string.IsNullOrEmpty(CompareText) || CompareColumn < 0)
                return -1;

            if (Direction == SortOrder.Ascending)
            {
                // Ascending scans from the end for the last row whose Raw is not greater than
                // CompareText, using the culture-sensitive CompareTo. With Raw a,c,e and text d,
                // row 1 matches; ceiling moves to row 2, never past the last row.
                for (int i = Count - 1; i >= 0; i--)
                {
                    SSDCollection data = this[i];

                    if (data != null && CompareColumn < data.Count)
                    {
                        SSData cell = data[CompareColumn];

                        if (cell != null)
                        {
                            int comp = cell.Raw.CompareTo(CompareText);

                            if (comp == 0)
                                return i;

                            if (comp < 0)
                            {
                                if (!CompareCeiling)
                                    return i;

                                return (i < Count - 1) ? i + 1 : i;
                            }
                        }
                    }
                }
            }
            else
            {
                // Descending scans from the start for the first row not greater than the text.
                // With e,c,a and text d, row 1 matches; ceiling steps back to row 0, never below
                // 0.
                for (int i = 0; i < Count; i++)
                {
                    SSDCollection data = this[i];

                    if (data != null && CompareColumn < data.Count)
                    {
                        SSData cell = data[CompareColumn];

                        if (cell != null)
                        {
                            int comp = cell.Raw.CompareTo(CompareText);

                            if (comp == 0)
                                return i;

                            if (comp < 0)
                            {
                                if (!CompareCeiling)
                                    return i;

                                return (i > 0) ? i - 1 : 0;
                            }
                        }
                    }
                }
            }

            return -1;
        }

        #endregion

        #region property

        /// <summary>
        /// 콜렉션의 데이터 정렬 방향
        /// </summary>
        public SortOrder Direction { get; set; } = SortOrder.Descending;
        /// <summary>
        /// 문자열 비교 대상의 행 인덱스
        /// </summary>
        public int CompareColumn { get; set; } = -1;
        /// <summary>
        /// 문자열 검색 방향
        /// </summary>
        public bool CompareCeiling { get; set; } = true;
        /// <summary>
        /// 비교 대상 문자열(Value에 대해 검색됨)
        /// </summary>
        public string CompareText { get; set; } = string.Empty;

        #endregion
    }
    /// <summary>
    /// RalvoTia.TAxDataSource에서 파생된 콜렉션
    /// RalvoTia.SSData의 파생클래스 콜렉션
    /// </summary>
    public class SSDCollection : List<SSData>, IDisposable
    {
        #region function

        /// <summary>
        /// 초기화
        /// </summary>
        public new void Clear()
        {
            foreach (SSData data in this)
                data.Dispose();

            base.Clear();
        }
        /// <summary>
        /// RalvoTia.SSData 객체 생성
        /// </summary>
        public SSData TryNew()
        {
            SSData data = new SSData();

            if (data != null)
            {
                Add(data);
                return data;
            }

            return null;
        }

        #endregion

        #region implement IDisposable

        public void Dispose()
        {
            // Cells are disposed and removed before the flag is set.
            Clear();

            IsDisposed = true;

            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Dispose 호출 여부
        /// </summary>
        public bool IsDisposed { get; private set; }

        #endregion
    }
    /// <summary>
    /// 셀 자료구조
    /// 배경색, 글자색, 표시값, 검색용 표시값 지원
    /// </summary>
    public class SSData : IDisposable
    {
        #region implement IDisposable

        public void Dispose()
        {
            IsDisposed = true;

            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Dispose 호출 여부
        /// </summary>
        public bool IsDisposed { get; private set; }

        #endregion

        #region property

        /// <summary>
        /// 배경색 인덱스(HTSColor, -1=Automatic)
        /// </summary>
        public HTSColorIndex Bg { get; set; } = HTSColorIndex.Automatic;
        /// <summary>
        /// 글자색 인덱스 (HTSColor, -1=Automatic)
        /// </summary>
        public HTSColorIndex Fg { get; set; } = HTSColorIndex.Automatic;
        /// <summary>
        /// 표시값
        /// </summary>
        public string Value { get; set; } = string.Empty;
        /// <summary>
        /// 내부 연산용 표시값(검색 대상으로 사용됨)
        /// </summary>
        public string Raw { get; set; } = string.Empty;

        #endregion
    }
}
