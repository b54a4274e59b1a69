/*
 * Helpers that work on native objects by reading and writing fixed byte offsets through raw
 * pointers, with no state of their own. They cover the counts, free lists and bucket arrays of two
 * keyed container types, chunked archive serialization, appending to and clearing arrays, and
 * overflow-checked arithmetic that returns 0 or a negative error code. There are also lifetime
 * helpers for critical sections, heaps, strings, variants, handles and registry keys, plus timer
 * and creation code for a tips window. A critical section goes through ConstructCriticalSection,
 * then InitCriticalSection, then TermCriticalSection. Handle and registry-key copies move
 * ownership and clear the source.
 */
using System;

internal partial class Module1
{
    internal static unsafe int IsEmpty(ck* b)
    {
        int num;
        // The int at offset 12 is read as an element count: FreeAssoc decrements it, and zero
        // means empty.
        num = (*(int*)((nint)b + 12) == 0) ? 1 : 0;
        int result;
        result = num;
        return result;
    }

    internal static unsafe __POSITION* GetStartPosition(ck *b)
    {
        int num;
        // Returns null when the count at offset 12 is zero, and otherwise the value -1 cast to a
        // pointer, so callers only need to test for null.
        num = ((*(int*)((nint)b + 12) == 0) ? 0 : (-1));
        __POSITION* result;
        result = (__POSITION*)num;
        return result;
    }

    internal static unsafe int IsEmpty(cl* b)
    {
        int num;
        num = (*(int*)((nint)b + 12) == 0) ? 1 : 0;
        int result;
        result = num;
        return result;
    }

    internal static unsafe __POSITION* GetStartPosition(cl *b)
    {
        int num;
        num = ((*(int*)((nint)b + 12) == 0) ? 0 : (-1));
        __POSITION* result;
        result = (__POSITION*)num;
        return result;
    }

    /// <summary>
    /// Pushes the node onto a singly linked free list. The node's int at offset 32 takes the old
    /// head from offset 16, and the node becomes the new head.
    /// </summary>
    internal static unsafe void FreeAssoc(ck *b, ck.CAssoc* A_0)
    {
        *(int*)((nint)A_0 + 32) = *(int*)((nint)b + 16);
        *(int*)((nint)b + 16) = (int)A_0;
        *(int*)((nint)b + 12) = *(int*)((nint)b + 12) - 1;
        // The count is decremented after the node is linked. When it reaches zero, efn is called
        // with the whole object, so freeing the last node goes beyond the list push.
        if (*(int*)((nint)b + 12) == 0)
        {
            efn(b);
        }
    }

    internal static unsafe void FreeAssoc(cl *b, cl.CAssoc* A_0)
    {
        *(int*)((nint)A_0 + 32) = *(int*)((nint)b + 16);
        *(int*)((nint)b + 16) = (int)A_0;
        *(int*)((nint)b + 12) = *(int*)((nint)b + 12) - 1;
        // Same zero-count rule as the ck overload, except that efx is called.
        if (*(int*)((nint)b + 12) == 0)
        {
            efx(b);
        }
    }

    internal static unsafe void SerializeElements(CArchive *ar, _flashK *pElements, int nCount)
    {
        int num;
        // A null element pointer is accepted only when nCount is zero. Any other null throws
        // before the archive is touched.
        num = (((nCount != 0 && pElements == null) ? 0 : 1) & 1);
        uint num2;
        int num3;
        num3 = ((num != 0) ? 1 : 0);
        if (num3 == 0)
        {
            AfxThrowInvalidArgException();
        }

        int num4;
        // Bit 0 of the int at offset 24 of the archive picks the branch. When it is clear, bytes
        // go to fdh and no result is checked. When it is set, fdg's returned byte count is
        // compared with the request.
        num4 = (((*(int*)((nint)ar + 24) & 1) == 0) ? 1 : 0);
        if (num4 != 0)
        {
uint num5;
_flashK *ptr;
            num5 = (uint)nCount;
            ptr = pElements;
            while (num5 > 0)
            {
                uint num6;
                // Each pass handles at most 89478485 elements. 89478485 * 24 = 2147483640, which
                // stays below int.MaxValue, so the int cast of the byte count that advances the
                // pointer stays positive. For example, 100000000 elements go in two passes of
                // 89478485 and 10521515.
                if (num5 < 89478485)
                {
                    num6 = num5;
                }
                else
                {
                    num6 = 89478485;
                }
                num2 = num6;
                // Elements are treated as 24-byte blocks. The pointer moves by the same byte count
                // that was passed, so the chunks are contiguous.
                fdh(ar, ptr, num2 * 24u);
                num5 -= num2;
                int num7;
                num7 = (int)(num2 * 24u);
                ptr = (_flashK*)((nint)ptr + num7);
            }
        }
        else
        {
uint num8;
            num8 = (uint)nCount;
_flashK *ptr2;
            ptr2 = pElements;
            while (num8 > 0)
            {
                uint num9;
                if (num8 < 89478485)
                {
                    num9 = num8;
                }
                else
                {
                    num9 = 89478485;
                }
                num2 = num9;
uint num10;
                num10 = num2 * 24;
uint num11;
                num11 = fdg(ar, ptr2, num10);
                // A short transfer throws an archive exception. Elements already copied by earlier
                // chunks stay as they are, and the rest are not processed.
                if (num11 != num10)
                {
                    AfxThrowArchiveException(3, 0);
                }
                num8 -= num2;
                int num12;
                num12 = (int)(num2 * 24u);
                ptr2 = (_flashK*)((nint)ptr2 + num12);
            }
        }
    }

    internal static unsafe void SerializeElements(CArchive *ar, _blink *pElements, int nCount)
    {
        int num;
        // Same contract as the _flashK overload: 24-byte elements, the same chunk cap and the same
        // bit-0 branching on the archive.
        num = (((nCount != 0 && pElements == null) ? 0 : 1) & 1);
        uint num2;
        int num3;
        num3 = ((num != 0) ? 1 : 0);
        if (num3 == 0)
        {
            AfxThrowInvalidArgException();
        }

        int num4;
        num4 = (((*(int*)((nint)ar + 24) & 1) == 0) ? 1 : 0);
        if (num4 != 0)
        {
uint num5;
_blink *ptr;
            num5 = (uint)nCount;
            ptr = pElements;
            while (num5 > 0)
            {
                uint num6;
                if (num5 < 89478485)
                {
                    num6 = num5;
                }
                else
                {
                    num6 = 89478485;
                }
                num2 = num6;
                fdh(ar, ptr, num2 * 24u);
                num5 -= num2;
                int num7;
                num7 = (int)(num2 * 24u);
                ptr = (_blink*)((nint)ptr + num7);
            }
        }
        else
        {
uint num8;
            num8 = (uint)nCount;
_blink* ptr2;
            ptr2 = pElements;
            while (num8 > 0)
            {
                uint num9;
                if (num8 < 89478485)
                {
                    num9 = num8;
                }
                else
                {
                    num9 = 89478485;
                }
                num2 = num9;
uint num10;
                num10 = num2 * 24;
uint num11;
                num11 = fdg(ar, ptr2, num10);
                if (num11 != num10)
                {
                    AfxThrowArchiveException(3, 0);
                }
                num8 -= num2;
                int num12;
                num12 = (int)(num2 * 24u);
                ptr2 = (_blink*)((nint)ptr2 + num12);
            }
        }
    }

    /// <summary>
    /// Any existing bucket array at offset 4 is released and the field cleared first. With
    /// bAllocNow zero, the table is left with no array but still records the new size.
    /// </summary>
    internal static unsafe void InitHashTable(ck *b, uint hashSize, int bAllocNow)
    {
        if (*(int*)((nint)b + 4) != 0)
        {
            fft(*(int*)((nint)b + 4));
            *(int*)((nint)b + 4) = 0;
        }
        if (bAllocNow != 0)
        {
int num;
uint num2;
            num2 = hashSize;
uint num5;
            // Saturates instead of wrapping. For hashSize above 1073741823, hashSize * 4 would
            // exceed uint.MaxValue, so uint.MaxValue is requested. For example, 17 buckets request
            // 68 bytes.
            num5 = (num2 > 1073741823u) ? uint.MaxValue : num2 * 4u;
ck.CAssoc** ptr;
            ptr = (ck.CAssoc**)fdi(num5);
            ck.CAssoc** num3;
            num3 = ptr;
            *(int*)((nint)b + 4) = (int)num3;
            int num4;
            if (*(int*)((nint)b + 4) != 0)
            {
                num4 = 1;
            }
            else
            {
                num4 = 0;
            }
            num = ((num4 != 0) ? 1 : 0);
            // A null allocation throws. The memset below runs only on a non-null array, so every
            // bucket starts out null.
            if (num == 0)
            {
                AfxThrowInvalidArgException();
            }
            // hashSize is stored at offset 8 whether or not an array was allocated.
            memset(*(int*)((nint)b + 4), 0, hashSize * 4u);
        }
        *(int*)((nint)b + 8) = (int)hashSize;
    }

    internal static unsafe void InitHashTable(cl *b, uint hashSize, int bAllocNow)
    {
        if (*(int*)((nint)b + 4) != 0)
        {
            fft(*(int*)((nint)b + 4));
            *(int*)((nint)b + 4) = 0;
        }
        if (bAllocNow != 0)
        {
int num;
uint num2;
            num2 = hashSize;
uint num5;
            num5 = (num2 > 1073741823u) ? uint.MaxValue : num2 * 4u;
cl.CAssoc** ptr;
            ptr = (cl.CAssoc**)fdi(num5);
            cl.CAssoc** num3;
            num3 = ptr;
            *(int*)((nint)b + 4) = (int)num3;
            int num4;
            if (*(int*)((nint)b + 4) != 0)
            {
                num4 = 1;
            }
            else
            {
                num4 = 0;
            }
            num = ((num4 != 0) ? 1 : 0);
            if (num == 0)
            {
                AfxThrowInvalidArgException();
            }
            memset(*(int*)((nint)b + 4), 0, hashSize * 4u);
        }
        *(int*)((nint)b + 8) = (int)hashSize;
    }

    /// <summary>
    /// Writes the key into the first int of the node and returns the same pointer. Only the key is
    /// set, so no other field is initialized here.
    /// </summary>
    internal static unsafe cl.CAssoc* ConstructAssoc(cl.CAssoc *b, int key)
    {
        *(int*)b = key;
        cl.CAssoc* result;
        result = b;
        return result;
    }

    internal static unsafe ck.CAssoc* ConstructAssoc(ck.CAssoc *b, int key)
    {
        *(int*)b = key;
        ck.CAssoc* result;
        result = b;
        return result;
    }

    /// <summary>
    /// Writes the key into the first int of the pair and leaves the rest unchanged.
    /// </summary>
    internal static unsafe cl.CPair* ConstructPair(cl.CPair *b, int keyval)
    {
        *(int*)b = keyval;
        cl.CPair* result;
        result = b;
        return result;
    }

    internal static unsafe ck.CPair* ConstructPair(ck.CPair *b, int keyval)
    {
        *(int*)b = keyval;
        ck.CPair* result;
        result = b;
        return result;
    }

    internal static unsafe int Add(CPtrArray *b, void *newElement)
    {
        // The current size at offset 8 becomes the index of the new element. For example, with 3
        // elements, newElement goes to index 3 and 3 is returned.
        int num;
        num = *(int*)((nint)b + 8);
        fkt(b, num, newElement);
        int result;
        result = num;
        return result;
    }

    internal static unsafe void RemoveAll(CDWordArray *b)
    {
        // Passes start index 0 and count -1 to fla.
        fla(b, 0, -1);
    }

    internal static unsafe int GetSize(CDWordArray *b)
    {
        int result;
        result = *(int*)((nint)b + 8);
        return result;
    }

    /// <summary>
    /// Same index rule as the CPtrArray Add: the element goes at the old size, which is also the
    /// return value.
    /// </summary>
    internal static unsafe int Add(CDWordArray *b, uint newElement)
    {
        int num;
        num = *(int*)((nint)b + 8);
        flb(b, num, newElement);
        int result;
        result = num;
        return result;
    }

    internal static unsafe int IsEmpty(CMapWordToOb *b)
    {
        int num;
        // The CMapWordToOb object also holds its count at offset 12.
        num = ((*(int*)((nint)b + 12) == 0) ? 1 : 0);
        int result;
        result = num;
        return result;
    }

    internal static unsafe void delete(void *A_0, void *A_1, am.__clr_placement_new_t A_2)
    {
    }

    /// <summary>
    /// Returns _Where unchanged, so construction happens in memory the caller already owns. The
    /// size argument is ignored.
    /// </summary>
    internal static unsafe void *@new(uint __unnamed000, void *_Where, am.__clr_placement_new_t __unnamed002)
    {
        void* ptr;
        ptr = _Where;
        void* result;
        result = ptr;
        return result;
    }

    internal static unsafe void RemoveAll(CPtrArray *b)
    {
        flp(b, 0, -1);
    }

    internal static unsafe void HideWindowCaret(CWnd *b)
    {
        // The int at offset 32 of the window object is passed to HideCaret as the window handle.
        HideCaret(*(int*)((nint)b + 32));
    }

    internal static unsafe void delete(void *A_0, void *A_1, j.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void *@new(uint __unnamed000, void *_Where, j.__clr_placement_new_t __unnamed002)
    {
        void* ptr;
        ptr = _Where;
        void* result;
        result = ptr;
        return result;
    }

    /// <summary>
    /// The product is checked in 64 bits. For example, 65536 * 65536 = 4294967296 exceeds
    /// uint.MaxValue, so an error is returned and *piResult is left unchanged. Otherwise the
    /// unchecked product is exact and is stored.
    /// </summary>
    internal static unsafe int SafeMultiplyUInt(uint *piResult, uint iLeft, uint iRight)
    {
int num;
        num = 534;
int result;
uint num2;
        num2 = unchecked(iLeft * iRight);
        if ((long)iLeft * iRight > uint.MaxValue)
        {
int num3;
            // num is always 534 here, so the else branch is always taken. It computes 534 | 458752
            // | 0x80000000, whose high bit makes the int result negative.
            if (num <= 0)
            {
                num3 = 534;
            }
            else
            {
                num3 = num & 0xFFFF | 458752 | unchecked((int)(uint)Math.Pow(2.0, 31.0));
            }
            result = num3;
        }
        else
        {
            *piResult = num2;
            result = 0;
        }
        return result;
    }

    /// <summary>
    /// Same arithmetic and result codes as SafeMultiplyUInt.
    /// </summary>
    internal static unsafe int SafeMultiplySize(uint *piResult, uint iLeft, uint iRight)
    {
int num;
        num = 534;
int result;
uint num2;
        num2 = unchecked(iLeft * iRight);
        if ((long)iLeft * iRight > uint.MaxValue)
        {
int num3;
            if (num <= 0)
            {
                num3 = 534;
            }
            else
            {
                num3 = num & 0xFFFF | 458752 | unchecked((int)(uint)Math.Pow(2.0, 31.0));
            }
            result = num3;
        }
        else
        {
            *piResult = num2;
            result = 0;
        }
        return result;
    }

    internal static void NoOp01()
    {
    }

    internal static void NoOp02()
    {
    }

    internal static void NoOp03()
    {
    }

    internal static void NoOp04()
    {
    }

    internal static void NoOp05()
    {
    }

    internal static void NoOp06()
    {
    }

    internal static void NoOp07()
    {
    }

    internal static void NoOp08()
    {
    }

    internal static void NoOp09()
    {
    }

    internal static void NoOp10()
    {
    }

    internal static void NoOp11()
    {
    }

    internal static void NoOp12()
    {
    }

    internal static void NoOp13()
    {
    }

    internal static void NoOp14()
    {
    }

    internal static void NoOp15()
    {
    }

    internal static void NoOp16()
    {
    }

    internal static void NoOp17()
    {
    }

    internal static void NoOp18()
    {
    }

    internal static void NoOp19()
    {
    }

    internal static void NoOp20()
    {
    }

    internal static void NoOp21()
    {
    }

    internal static void NoOp22()
    {
    }

    internal static void NoOp23()
    {
    }

    internal static unsafe void ThrowStructuredException(uint dwExceptionCode, uint dwExceptionFlags)
    {
        // Raises the exception with zero arguments and a null argument array, so only the code and
        // flags reach handlers.
        RaiseException(dwExceptionCode, dwExceptionFlags, 0u, 0);
    }

    internal static unsafe ATL.CComCriticalSection* ConstructCriticalSection(ATL.CComCriticalSection *b)
    {
        // Zeroes all 24 bytes. The section is not usable until InitCriticalSection succeeds.
        memset(b, 0, 24u);
        ATL.CComCriticalSection* result;
        result = b;
        return result;
    }

    /// <summary>
    /// Empty, so the operating-system object is released only by an explicit TermCriticalSection
    /// call.
    /// </summary>
    internal static unsafe void DestructCriticalSection(ATL.CComCriticalSection *b)
    {
    }

    internal static unsafe int InitCriticalSection(ATL.CComCriticalSection *b)
    {
        int result;
        uint dwLastError;
        result = 0;
        // flv returning zero means failure, and the thread's last error is then turned into the
        // result. For example, error 5 becomes 5 | 0x70000 | 0x80000000, a negative value. Values
        // that are already zero or negative pass through unchanged.
        if (flv((_RTL_CRITICAL_SECTION*)b, 0u, 0u) == 0)
        {
            dwLastError = GetLastError();
            uint num;
            if ((int)dwLastError <= 0)
            {
                num = dwLastError;
            }
            else
            {
                num = (dwLastError & 0xFFFF) | 458752 | 2147483648u;
            }
            result = (int)num;
        }
        return result;
    }

    internal static unsafe int TermCriticalSection(ATL.CComCriticalSection *b)
    {
        // Always returns 0, so callers cannot observe a failure here.
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)b);
        int result;
        result = 0;
        return result;
    }

    internal static unsafe HINSTANCE__* GetModuleInstance(ATL.CAtlBaseModule *b)
    {
        HINSTANCE__* result;
        // The instance handle is the pointer stored at offset 4.
        result = *(HINSTANCE__**)((nint)b + 4);
        return result;
    }

    internal static unsafe void* HeapAllocate(ATL.CWin32Heap *b, uint nBytes)
    {
        void* result;
        // The heap handle lives at offset 4 of the wrapper. Flags are 0, so a failed HeapAlloc
        // returns null rather than raising.
        result = HeapAlloc(*(int*)((nint)b + 4), 0u, nBytes);
        return result;
    }

    internal static unsafe void HeapRelease(ATL.CWin32Heap *b, void *p)
    {
        // A null p is skipped. The HeapFree result is captured but never used, so a failed free is
        // silent.
        if (p != null)
        {
int num;
            num = HeapFree(*(int*)((nint)b + 4), 0u, p);
        }
    }

    internal static unsafe uint HeapBlockSize(ATL.CWin32Heap *b, void *p)
    {
        uint result;
        // p is passed without a null check, so callers must supply a block from this heap.
        result = HeapSize(*(int*)((nint)b + 4), 0u, p);
        return result;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ATL.CComBSTR* CopyConstructBstr(ATL.CComBSTR *b, ATL.CComBSTR *src)
    {
        *(char**)b = CopyBstr(src);
        int num;
        num = ((*(short**)src == null) ? 1 : 0);
        if ((sbyte)num == 0)
        {
            int num2;
            num2 = ((*(short**)b == null) ? 1 : 0);
            if ((sbyte)num2 != 0)
            {
                cmp(-2147024882);
            }
        }

        ATL.CComBSTR* result;
        result = b;
        return result;
    }

    internal static unsafe char* CopyBstr(ATL.CComBSTR *b)
    {
        int num;
        num = ((*(int*)b == 0) ? 1 : 0);
        char* result;
        // Copying by byte length with SysAllocStringByteLen keeps the exact length of the source
        // string, including any embedded null characters.
        result = (num != 0) ? null : (char*)SysAllocStringByteLen(*(int*)b, SysStringByteLen(*(int*)b));
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsBstrNull(ATL.CComBSTR *b)
    {
        bool result;
        result = ((*(int*)b == 0) ? true : false);
        return result;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ATL.CComVariant* CopyConstructVariant(ATL.CComVariant *b, ATL.CComVariant *varSrc)
    {
        *(short*)b = 0;
int num;
        num = VariantCopy((tagVARIANT*)b, (tagVARIANT*)varSrc);
        // On failure, the destination is marked with type 10, the failure code is stored at offset
        // 8, and cmp is called with that code.
        if (num < 0)
        {
            *(short*)b = 10;
            *(int*)((nint)b + 8) = num;
            cmp(num);
        }

        ATL.CComVariant* result;
        result = b;
        return result;
    }

    internal static unsafe int CopyVariant(ATL.CComVariant *b, tagVARIANT *pSrc)
    {
        int result;
        // Returns VariantCopy's code without acting on it. b must already hold a valid variant,
        // because VariantCopy clears it first.
        result = VariantCopy((tagVARIANT*)b, pSrc);
        return result;
    }

    internal static unsafe void InternalCopyVariant(ATL.CComVariant *b, tagVARIANT *pSrc)
    {
        int num;
        num = VariantCopy((tagVARIANT*)b, pSrc);
        // Same failure handling as CopyConstructVariant. The destination is not reset beforehand,
        // so it must already be a valid variant.
        if (num < 0)
        {
            *(short*)b = 10;
            *(int*)((nint)b + 8) = num;
            cmp(num);
        }
    }

    internal static unsafe ATL.CNilStringData* ConstructNilStringData(ATL.CNilStringData *b)
    {
        *(int*)b = 0;
        *(int*)((nint)b + 12) = 2;
        *(int*)((nint)b + 4) = 0;
        *(int*)((nint)b + 8) = 0;
        *(short*)((nint)b + 16 + unchecked(2 * 0)) = 0;
        *(short*)((nint)b + 18) = 0;
        ATL.CNilStringData* result;
        result = b;
        return result;
    }

    internal static unsafe void SetStringManager(ATL.CNilStringData *b, ATL.IAtlStringMgr *pMgr)
    {
        *(ATL.IAtlStringMgr**)b = pMgr;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ATL.CFileTimeSpan* CopyConstructFileTimeSpan(ATL.CFileTimeSpan *b, ATL.CFileTimeSpan *span)
    {
        *(long*)b = *(long*)span;
        ATL.CFileTimeSpan* result;
        result = b;
        return result;
    }

    internal static int _AfxInitManaged()
    {
        int result;
        result = 0;
        return result;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe CArchive* CopyConstructArchive(CArchive *b, CArchive *arSrc)
    {
        // Only the field at offset 20 is touched, through fcz. arSrc is not read.
        fcz((ATL.bu*)((nint)b + 20));
        CArchive* result;
        result = b;
        return result;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe CDumpContext* CopyConstructDumpContext(CDumpContext *b, CDumpContext *dcSrc)
    {
        // Returns b without reading or writing either context.
        CDumpContext* result;
        result = b;
        return result;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ATL.CHandle* CopyConstructHandle(ATL.CHandle *b, ATL.CHandle *h)
    {
        *(HKEY__**)b = null;
        void* ptr;
        ptr = *(void**)h;
        *(int*)h = 0;
        *(void**)b = ptr;
        ATL.CHandle* result;
        result = b;
        return result;
    }

    internal static unsafe void AttachHandle(ATL.CHandle *b, void *h)
    {
        *(void**)b = h;
    }

    internal static unsafe void* DetachHandle(ATL.CHandle *b)
    {
        // Returns the handle and clears the field, so the caller now owns it.
        void* result;
        void* ptr;
        ptr = *(void**)b;
        *(int*)b = 0;
        result = ptr;
        return result;
    }

    internal static unsafe ATL.CAtlReleaseManagedClassFactories* ConstructReleaseManagedClassFactories(ATL.CAtlReleaseManagedClassFactories *b)
    {
        ATL.CAtlReleaseManagedClassFactories* result;
        result = b;
        return result;
    }

    internal static unsafe void RegisterReleaseManagedClassFactories()
    {
        // Queues elz to run at process exit through _atexit_m. Calling this more than once
        // registers it more than once.
        _atexit_m((delegate*<void>)(&elz));
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ATL.CRegKey* CopyConstructRegKey(ATL.CRegKey *b, ATL.CRegKey *key)
    {
        *(int*)b = 0;
        HKEY__* ptr;
        uint num;
        ATL.CAtlTransactionManager* ptr2;
        num = (uint)(*(int*)((nint)key + 4));
        ptr2 = *(ATL.CAtlTransactionManager**)((nint)key + 8);
        ptr = *(HKEY__**)key;
        *(int*)key = 0;
        *(int*)((nint)key + 4) = 0;
        *(ATL.CAtlTransactionManager**)((nint)key + 8) = null;
        *(HKEY__**)b = ptr;
        *(int*)((nint)b + 4) = 0;
        *(ATL.CAtlTransactionManager**)((nint)b + 8) = null;
        *(int*)((nint)b + 4) = (int)num;
        *(ATL.CAtlTransactionManager**)((nint)b + 8) = ptr2;
        ATL.CRegKey* result;
        result = b;
        return result;
    }

    internal static unsafe HKEY__* DetachRegKey(ATL.CRegKey *b)
    {
        HKEY__* result;
        HKEY__* ptr;
        // The handle is returned and all three fields are reset, matching the cleared state used
        // by AttachRegKey.
        ptr = *(HKEY__**)b;
        *(int*)b = 0;
        *(int*)((nint)b + 4) = 0;
        *(ATL.CAtlTransactionManager**)((nint)b + 8) = null;
        result = ptr;
        return result;
    }

    internal static unsafe void AttachRegKey(ATL.CRegKey *b, HKEY__ *hKey)
    {
        *(HKEY__**)b = hKey;
        *(int*)((nint)b + 4) = 0;
        *(ATL.CAtlTransactionManager**)((nint)b + 8) = null;
    }

    internal static unsafe int InitWinModule(ATL._ATL_WIN_MODULE70 *pWinModule)
    {
        int num;
        // A null pointer and a first int other than 44 both return the same negative error, and
        // the module is left untouched.
        if (pWinModule == null)
        {
            num = -2147024809;
        }
        else if (*(int*)pWinModule != 44)
        {
            num = -2147024809;
        }
        else
        {
            *(int*)((nint)pWinModule + 28) = 0;
            // The critical section at offset 4 is initialized after the int at offset 28 is
            // zeroed, and its result is returned.
            num = InitCriticalSection((ATL.CComCriticalSection*)((nint)pWinModule + 4));
        }
        int result;
        result = num;
        return result;
    }

    internal static unsafe ATL.IAtlStringMgr* GetStringManager(ATL.CAtlStringMgr *b)
    {
        ATL.IAtlStringMgr* result;
        // Returns the same address reinterpreted as the interface pointer, with no offset
        // adjustment.
        result = (ATL.IAtlStringMgr*)b;
        return result;
    }

    internal static unsafe ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* ConstructStringMgrStaticInitializer(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer *b)
    {
        // Construction only calls emh and returns b. InitStringManager below runs the same call.
        emh();
        ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* result;
        result = b;
        return result;
    }

    internal static unsafe void* StringMgrStaticInitializerAsPointer(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer *b)
    {
        void* result;
        result = (void*)b;
        return result;
    }

    internal static unsafe void InitStringManager()
    {
        emh();
    }

    internal static unsafe ushort* GetElementAt(ATL.lg *b, int nIndex)
    {
        // The valid range is 0 to count - 1, with the count at offset 4. Any other index raises a
        // structured exception with flags 1 instead of returning.
        if (nIndex < 0 || nIndex >= *(int*)((nint)b + 4))
        {
            ThrowStructuredException(3221225612u, 1u);
        }

        ushort* result;
        // Elements are 2 bytes wide. For example, index 3 gives the buffer start plus 6.
        result = (ushort*)(*(sbyte**)b + nIndex * 2);
        return result;
    }

    internal static unsafe void RemoveAll(ATL.lg *b)
    {
        // Frees the buffer only when it is present, then nulls it. Both ints are zeroed either
        // way, so repeated calls are harmless.
        if (*(char**)b != null)
        {
            free(*(void**)b);
            *(short**)b = null;
        }

        *(int*)((nint)b + 4) = 0;
        *(int*)((nint)b + 8) = 0;
    }

    internal static unsafe int GetSize(ATL.lg *b)
    {
        int result;
        result = *(int*)((nint)b + 4);
        return result;
    }

    /// <summary>
    /// Starts with no buffer, a count of zero and zero at offset 8, which is the same state
    /// RemoveAll leaves.
    /// </summary>
    internal static unsafe ATL.lg* ConstructSimpleArray(ATL.lg *b)
    {
        *(short**)b = null;
        *(int*)((nint)b + 4) = 0;
        *(int*)((nint)b + 8) = 0;
        ATL.lg* result;
        result = b;
        return result;
    }

    internal static unsafe int SafeAddUInt(uint *ptResult, uint tLeft, uint tRight)
    {
int num;
        num = 534;
int result;
        // Testing uint.MaxValue - tLeft < tRight avoids computing an overflowing sum. For example,
        // 4294967295 - 4294967000 = 295 < 300, so an error is returned and *ptResult is left
        // unchanged.
        if (uint.MaxValue - tLeft < tRight)
        {
int num2;
            if (num <= 0)
            {
                num2 = 534;
            }
            else
            {
                num2 = num & 0xFFFF | 458752 | unchecked((int)(uint)Math.Pow(2.0, 31.0));
            }
            result = num2;
        }
        else
        {
            *(int*)ptResult = (int)checked(tLeft + tRight);
            result = 0;
        }
        return result;
    }

    /// <summary>
    /// Returns b unchanged and ignores pszCategoryName. Every ConstructTraceCategory overload below
    /// does the same.
    /// </summary>
    internal static unsafe ATL.lu* ConstructTraceCategory(ATL.lu *b, sbyte *pszCategoryName)
    {
        ATL.lu* result;
        result = b;
        return result;
    }

    internal static unsafe ATL.lw* ConstructTraceCategory(ATL.lw *b, sbyte *pszCategoryName)
    {
        ATL.lw* result;
        result = b;
        return result;
    }

    internal static unsafe ATL.ly* ConstructTraceCategory(ATL.ly *b, sbyte *pszCategoryName)
    {
        ATL.ly* result;
        result = b;
        return result;
    }

    internal static unsafe ATL.ma* ConstructTraceCategory(ATL.ma *b, sbyte *pszCategoryName)
    {
        ATL.ma* result;
        result = b;
        return result;
    }

    internal static unsafe ATL.mc* ConstructTraceCategory(ATL.mc *b, sbyte *pszCategoryName)
    {
        ATL.mc* result;
        result = b;
        return result;
    }

    internal static unsafe ATL.me* ConstructTraceCategory(ATL.me *b, sbyte *pszCategoryName)
    {
        ATL.me* result;
        result = b;
        return result;
    }

    internal static unsafe ATL.mg* ConstructTraceCategory(ATL.mg *b, sbyte *pszCategoryName)
    {
        ATL.mg* result;
        result = b;
        return result;
    }

    internal static unsafe ATL.mi* ConstructTraceCategory(ATL.mi *b, sbyte *pszCategoryName)
    {
        ATL.mi* result;
        result = b;
        return result;
    }

    internal static unsafe ATL.mk* ConstructTraceCategory(ATL.mk *b, sbyte *pszCategoryName)
    {
        ATL.mk* result;
        result = b;
        return result;
    }

    internal static unsafe ATL.mm* ConstructTraceCategory(ATL.mm *b, sbyte *pszCategoryName)
    {
        ATL.mm* result;
        result = b;
        return result;
    }

    internal static unsafe ATL.mo* ConstructTraceCategory(ATL.mo *b, sbyte *pszCategoryName)
    {
        ATL.mo* result;
        result = b;
        return result;
    }

    internal static unsafe ATL.mq* ConstructTraceCategory(ATL.mq *b, sbyte *pszCategoryName)
    {
        ATL.mq* result;
        result = b;
        return result;
    }

    internal static unsafe ATL.ms* ConstructTraceCategory(ATL.ms *b, sbyte *pszCategoryName)
    {
        ATL.ms* result;
        result = b;
        return result;
    }

    internal static unsafe ATL.mu* ConstructTraceCategory(ATL.mu *b, sbyte *pszCategoryName)
    {
        ATL.mu* result;
        result = b;
        return result;
    }

    internal static unsafe ATL.mw* ConstructTraceCategory(ATL.mw *b, sbyte *pszCategoryName)
    {
        ATL.mw* result;
        result = b;
        return result;
    }

    internal static unsafe ATL.my* ConstructTraceCategory(ATL.my *b, sbyte *pszCategoryName)
    {
        ATL.my* result;
        result = b;
        return result;
    }

    internal static unsafe ATL.na* ConstructTraceCategory(ATL.na *b, sbyte *pszCategoryName)
    {
        ATL.na* result;
        result = b;
        return result;
    }

    internal static unsafe ATL.nc* ConstructTraceCategory(ATL.nc *b, sbyte *pszCategoryName)
    {
        ATL.nc* result;
        result = b;
        return result;
    }

    internal static unsafe ATL.ne* ConstructTraceCategory(ATL.ne *b, sbyte *pszCategoryName)
    {
        ATL.ne* result;
        result = b;
        return result;
    }

    internal static unsafe ATL.ng* ConstructTraceCategory(ATL.ng *b, sbyte *pszCategoryName)
    {
        ATL.ng* result;
        result = b;
        return result;
    }

    internal static unsafe ATL.ni* ConstructTraceCategory(ATL.ni *b, sbyte *pszCategoryName)
    {
        ATL.ni* result;
        result = b;
        return result;
    }

    internal static unsafe ATL.nk* ConstructTraceCategory(ATL.nk *b, sbyte *pszCategoryName)
    {
        ATL.nk* result;
        result = b;
        return result;
    }

    internal static unsafe ATL.nm* ConstructTraceCategory(ATL.nm *b, sbyte *pszCategoryName)
    {
        ATL.nm* result;
        result = b;
        return result;
    }

    /// <summary>
    /// Same guard and result codes as SafeAddUInt.
    /// </summary>
    internal static unsafe int SafeAddSize(uint *ptResult, uint tLeft, uint tRight)
    {
int num;
        num = 534;
int result;
        if (uint.MaxValue - tLeft < tRight)
        {
int num2;
            if (num <= 0)
            {
                num2 = 534;
            }
            else
            {
                num2 = num & 0xFFFF | 458752 | unchecked((int)(uint)Math.Pow(2.0, 31.0));
            }
            result = num2;
        }
        else
        {
            *(int*)ptResult = (int)checked(tLeft + tRight);
            result = 0;
        }
        return result;
    }

    internal static unsafe int SafeAddInt(int *ptResult, int tLeft, int tRight)
    {
int num;
        num = 534;
int result;
        // For positive inputs, 2147483600 and 100 give 47 < 100, so an error is returned and
        // *ptResult is left unchanged.
        if (int.MaxValue - tLeft < tRight)
        {
int num2;
            if (num <= 0)
            {
                num2 = 534;
            }
            else
            {
                num2 = num & 0xFFFF | 458752 | unchecked((int)(uint)Math.Pow(2.0, 31.0));
            }
            result = num2;
        }
        else
        {
            *ptResult = tLeft + tRight;
            result = 0;
        }
        return result;
    }

    internal static unsafe void DestroySimpleArray(ATL.lg *b)
    {
        // Destruction only releases the buffer through RemoveAll.
        RemoveAll(b);
    }

    internal static int AlignUp(int n, uint nAlign)
    {
        int result;
        // + binds tighter than &, so this is (n + nAlign - 1) & ~(nAlign - 1). For example, n = 13
        // and nAlign = 8 give 20 & ~7 = 16. nAlign must be a power of two for the mask to round
        // correctly.
        result = n + ((int)nAlign - 1) & ~((int)nAlign - 1);
        return result;
    }

    internal static unsafe int LookupScreen(CStream *b, CScreen** screen, _axisH *axisH, int* index, int* key)
    {
int num;
int result;
        // chl searches through the client pointer at offset 16424 of the stream, using the byte at
        // offset 4 of axisH. It returns a position and may fill index and key.
        num = chl(*(CClient**)((nint)b + 16424), *(byte*)((nint)axisH + 4), index, key);
        if (num < 0)
        {
            // A negative position returns 0 and *screen is not written.
            result = 0;
        }
        else
        {
CClient* ptr;
            ptr = *(CClient**)((nint)b + 16424);
            // The position is passed to chz with the field at offset 284 of the client, and chz's
            // result is returned.
            result = chz((cm*)((nint)ptr + 284), num, screen);
        }
        return result;
    }

    internal static unsafe int GetCount(ce *b)
    {
        int result;
        // Another object whose count sits at offset 12.
        result = *(int*)((nint)b + 12);
        return result;
    }

    internal static unsafe void delete(void *A_0, void *A_1, m.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void *@new(uint __unnamed000, void *_Where, m.__clr_placement_new_t __unnamed002)
    {
        void* ptr;
        ptr = _Where;
        void* result;
        result = ptr;
        return result;
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap(CTips *b)
    {
        AFX_MSGMAP* result;
        AFX_MSGMAP* messageMap;
        // b is not used. The map comes from epo alone.
        messageMap = epo();
        result = messageMap;
        return result;
    }

    internal static unsafe void OnTipsTimer(CTips *b, uint nIDEvent)
    {
        // The timer is killed before dispatch, so each timer fires once and must be set again to
        // repeat.
        KillTimer(*(int*)((nint)b + 32), (uint)nIDEvent);
uint num;
        num = nIDEvent;
        // ID 100 calls epu. ID 101 calls fme with 0 and clears the flag, but only while the byte
        // at offset 144 is set. Other IDs are only killed.
        if (num == 100)
        {
            epu(b);
        }
        else if (num == 101)
        {
            if (*(byte*)((nint)b + 144) != 0)
            {
                fme((CWnd*)b, 0);
                *(sbyte*)((nint)b + 144) = 0;
            }
        }
    }

    internal static unsafe int CreateTips(CTips *b, CWnd *pWnd)
    {
int num;
        // The window is created with the size at offsets 168 and 172 and a class registered on the
        // spot. fmd's result is both the success test and the return value.
        num = fmd((CWnd*)b, 128u, AfxRegisterWndClass(0u, 0, 0, 0), 0, 2147483648u, 0, 0, *(int*)((nint)b + 168), *(int*)((nint)b + 172), 0, 0, 0);
        if (num != 0)
        {
            // After a successful create, the handle at offset 32 of pWnd is kept at offset 92, or
            // null when pWnd is null. On failure, offset 92 is not touched.
            if (pWnd != null)
            {
                *(HWND__**)((nint)b + 92) = *(HWND__**)((nint)pWnd + 32);
            }
            else
            {
                *(HWND__**)((nint)b + 92) = null;
            }
        }
        int result;
        result = num;
        return result;
    }
}
