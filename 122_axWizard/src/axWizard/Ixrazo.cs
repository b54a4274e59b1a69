/*
 * Thin helpers that work directly on the raw memory of native objects, reading and writing fields
 * at fixed byte offsets and storing every pointer or handle as a 32-bit integer, so the layouts
 * assume 4-byte pointers. One group keeps hash maps: InitHashTable sizes the bucket array, the
 * InitAssoc and InitPair helpers write a key into a node's first field, SetAt stores values, and
 * FreeAssoc returns nodes to a free list. Another group moves pointer arrays through an archive in
 * bounded chunks. The rest wrap list-box messages for a history list, drag-and-drop replies,
 * printer-setting copies and a 1000-slot string table; most window helpers take the window handle
 * from offset 32 of the object.
 */
using System;
using System.Runtime.InteropServices;

partial class Module1
{
    /// <summary>
    /// Asks dwg for the value slot that belongs to key and writes the pointed-to integer into it,
    /// so newValue must not be null.
    /// </summary>
    unsafe internal static void SetAt (ci* b, SByte key, Int32* newValue)
    {
        *dwg(b, key)=*newValue;
    }

    /// <summary>
    /// Reads the element count kept at offset 12 of the map; FreeAssoc keeps the same counter for
    /// the other map kinds.
    /// </summary>
    unsafe internal static Int32 GetCount (cj* b)
    {
        Int32 result;
        result=*(Int32*)((byte*)b+12);
        return result;
    }

    /// <summary>
    /// Puts the node at the head of the free list: its link field at offset 8 takes the old head
    /// from offset 16, the map's head becomes this node, and the count at offset 12 drops by one.
    /// When the count reaches zero the map is handed to dvf, so removing the last entry of a
    /// one-entry map always triggers that call.
    /// </summary>
    unsafe internal static void FreeAssoc (cd* b, cd.CAssoc* pAssoc)
    {
        *(Int32*)((byte*)pAssoc+8)=*(Int32*)((byte*)b+16);
        *(Int32*)((byte*)b+16)=(Int32)pAssoc;
        *(Int32*)((byte*)b+12)=*(Int32*)((byte*)b+12)-1;
        if(*(Int32*)((byte*)b+12)==0)
        {
            dvf(b);
        }
    }

    /// <summary>
    /// Moves nCount pointer-sized values between the array and the archive; bit 1 of the flags at
    /// offset 24 of the archive picks the branch. A null array is accepted only when nCount is
    /// zero.
    /// </summary>
    unsafe internal static void SerializeElements (CArchive* ar, CWorks** pElements, Int32 nCount)
    {
        if(nCount!=0&&pElements==null)
        {
            AfxThrowInvalidArgException();
        }
        // With the bit clear, values go out through fdh in chunks of at most 536870911 elements,
        // so chunk*4 (2147483644 at most) never overflows 32 bits. For nCount 10, one pass hands
        // fdh 40 bytes.
        if((*(Int32*)((byte*)ar+24)&1)==0)
        {
            UInt32 remaining=(UInt32)nCount;
            CWorks** pNext=pElements;
            while(remaining>0U)
            {
                UInt32 chunk=(remaining<536870911U)?remaining:536870911U;
                fdh(ar, (void*)pNext, chunk*4U);
                remaining=remaining-chunk;
                pNext=(CWorks**)((byte*)pNext+(Int32)(chunk*4U));
            }
        }
        else
        {
            // With the bit set, values come in through fdg, and every chunk must return exactly
            // the bytes asked for or an archive exception with cause 3 is thrown, leaving the
            // array partly filled.
            UInt32 loopMax=(UInt32)nCount;
            CWorks** pIndex=pElements;
            while(loopMax>0U)
            {
                UInt32 nMaxElements=(loopMax<536870911U)?loopMax:536870911U;
                UInt32 nByteCount=nMaxElements*4U;
                UInt32 nBytesRead=fdg(ar, (void*)pIndex, nByteCount);
                if(nBytesRead!=nByteCount)
                {
                    AfxThrowArchiveException(3, null);
                }
                loopMax=loopMax-nMaxElements;
                pIndex=(CWorks**)((byte*)pIndex+(Int32)(nMaxElements*4U));
            }
        }
    }

    /// <summary>
    /// Same chunked transfer as the CWorks overload, for an array of Cconnect pointers.
    /// </summary>
    unsafe internal static void SerializeElements (CArchive* ar, Cconnect** pElements, Int32 nCount)
    {
        if(nCount!=0&&pElements==null)
        {
            AfxThrowInvalidArgException();
        }
        if((*(Int32*)((byte*)ar+24)&1)==0)
        {
            UInt32 remaining=(UInt32)nCount;
            Cconnect** pNext=pElements;
            while(remaining>0U)
            {
                UInt32 chunk=(remaining<536870911U)?remaining:536870911U;
                fdh(ar, (void*)pNext, chunk*4U);
                remaining=remaining-chunk;
                pNext=(Cconnect**)((byte*)pNext+(Int32)(chunk*4U));
            }
        }
        else
        {
            UInt32 loopMax=(UInt32)nCount;
            Cconnect** pIndex=pElements;
            while(loopMax>0U)
            {
                UInt32 nMaxElements=(loopMax<536870911U)?loopMax:536870911U;
                UInt32 nByteCount=nMaxElements*4U;
                UInt32 nBytesRead=fdg(ar, (void*)pIndex, nByteCount);
                if(nBytesRead!=nByteCount)
                {
                    AfxThrowArchiveException(3, null);
                }
                loopMax=loopMax-nMaxElements;
                pIndex=(Cconnect**)((byte*)pIndex+(Int32)(nMaxElements*4U));
            }
        }
    }

    /// <summary>
    /// Drops any existing bucket array through fft, then, only when bAllocNow is non-zero,
    /// allocates hashSize 4-byte buckets and zeroes them. The size at offset 8 is stored even when
    /// nothing is allocated, so the buckets can be made later with the same count.
    /// </summary>
    unsafe internal static void InitHashTable (cd* b, UInt32 hashSize, Int32 bAllocNow)
    {
        Int32* pHashTable=(Int32*)((byte*)b+4);
        if(*pHashTable!=0)
        {
            fft(*pHashTable);
            *pHashTable=0;
        }
        if(bAllocNow!=0)
        {
            // For hashSize above 1073741823 the byte count would pass 32 bits, so the request
            // becomes UInt32.MaxValue instead; hashSize 17 asks for 68 bytes.
            UInt32 nBytes=(hashSize<=1073741823U)?(hashSize*4U):UInt32.MaxValue;
            *pHashTable=(Int32)(cd.CAssoc**)fdi(nBytes);
            // A null result from fdi raises an invalid-argument exception before memset could
            // write through it.
            if(*pHashTable==0)
            {
                AfxThrowInvalidArgException();
            }
            memset((void*)*pHashTable, 0, hashSize*4U);
        }
        *(Int32*)((byte*)b+8)=(Int32)hashSize;
    }

    /// <summary>
    /// Same bucket setup as the cd overload, for the cf map.
    /// </summary>
    unsafe internal static void InitHashTable (cf* b, UInt32 hashSize, Int32 bAllocNow)
    {
        Int32* pHashTable=(Int32*)((byte*)b+4);
        if(*pHashTable!=0)
        {
            fft(*pHashTable);
            *pHashTable=0;
        }
        if(bAllocNow!=0)
        {
            UInt32 nBytes=(hashSize<=1073741823U)?(hashSize*4U):UInt32.MaxValue;
            *pHashTable=(Int32)(cf.CAssoc**)fdi(nBytes);
            if(*pHashTable==0)
            {
                AfxThrowInvalidArgException();
            }
            memset((void*)*pHashTable, 0, hashSize*4U);
        }
        *(Int32*)((byte*)b+8)=(Int32)hashSize;
    }

    /// <summary>
    /// Same bucket setup as the cd overload, for the ci map, whose keys are single signed bytes.
    /// </summary>
    unsafe internal static void InitHashTable (ci* b, UInt32 hashSize, Int32 bAllocNow)
    {
        Int32* pHashTable=(Int32*)((byte*)b+4);
        if(*pHashTable!=0)
        {
            fft(*pHashTable);
            *pHashTable=0;
        }
        if(bAllocNow!=0)
        {
            UInt32 nBytes=(hashSize<=1073741823U)?(hashSize*4U):UInt32.MaxValue;
            *pHashTable=(Int32)(ci.CAssoc**)fdi(nBytes);
            if(*pHashTable==0)
            {
                AfxThrowInvalidArgException();
            }
            memset((void*)*pHashTable, 0, hashSize*4U);
        }
        *(Int32*)((byte*)b+8)=(Int32)hashSize;
    }

    /// <summary>
    /// Writes the key into the first byte of the node and returns the same pointer, so a caller can
    /// set up raw node memory in place.
    /// </summary>
    unsafe internal static ci.CAssoc* InitAssoc (ci.CAssoc* b, SByte key)
    {
        *(SByte*)b=key;
        return b;
    }

    /// <summary>
    /// Writes the 32-bit key into the node's first field and returns the node.
    /// </summary>
    unsafe internal static cf.CAssoc* InitAssoc (cf.CAssoc* b, Int32 key)
    {
        *(Int32*)b=key;
        return b;
    }

    unsafe internal static cd.CAssoc* InitAssoc (cd.CAssoc* b, Int32 key)
    {
        *(Int32*)b=key;
        return b;
    }

    /// <summary>
    /// Writes the key into the first field of a key/value pair and returns the pair unchanged.
    /// </summary>
    unsafe internal static ci.CPair* InitPair (ci.CPair* b, SByte keyval)
    {
        *(SByte*)b=keyval;
        return b;
    }

    unsafe internal static cf.CPair* InitPair (cf.CPair* b, Int32 keyval)
    {
        *(Int32*)b=keyval;
        return b;
    }

    unsafe internal static cd.CPair* InitPair (cd.CPair* b, Int32 keyval)
    {
        *(Int32*)b=keyval;
        return b;
    }

    /// <summary>
    /// Passes the window handle stored at offset 32 to OpenClipboard and returns its non-zero or
    /// zero result.
    /// </summary>
    unsafe internal static Int32 OpenWindowClipboard (CWnd* b)
    {
        Int32 result;
        result=OpenClipboard((HWND__*)*(Int32*)((byte*)b+32));
        return result;
    }

    /// <summary>
    /// A null object yields a null handle instead of a read; otherwise the handle is the field at
    /// offset 4.
    /// </summary>
    unsafe internal static void* GetSafeHandle (CGdiObject* b)
    {
        Int32 handle;
        if(b==null)
        {
            handle=0;
        }
        else
        {
            handle=*(Int32*)((byte*)b+4);
        }
        return (void*)handle;
    }

    /// <summary>
    /// Same null rule as GetSafeHandle, with the device-context handle at offset 4.
    /// </summary>
    unsafe internal static HDC__* GetSafeHdc (CDC* b)
    {
        Int32 handle;
        if(b==null)
        {
            handle=0;
        }
        else
        {
            handle=*(Int32*)((byte*)b+4);
        }
        return (HDC__*)handle;
    }

    /// <summary>
    /// Passes both narrow-character paths to MoveFileA and returns its result untouched.
    /// </summary>
    unsafe internal static Int32 MoveFile (SByte* lpExistingFileName, SByte* lpNewFileName)
    {
        Int32 result;
        result=MoveFileA(lpExistingFileName, lpNewFileName);
        return result;
    }

    /// <summary>
    /// The object's first eight bytes hold the 64-bit time value, returned as is.
    /// </summary>
    unsafe internal static Int64 GetTime (ATL.CTime* b)
    {
        Int64 result;
        result=*(Int64*)b;
        return result;
    }

    /// <summary>
    /// Forwards to _time64, which also writes the time through _Time when that pointer is not null.
    /// </summary>
    unsafe internal static Int64 GetCurrentTime64 (Int64* _Time)
    {
        Int64 result;
        result=_time64(_Time);
        return result;
    }

    /// <summary>
    /// Starts the time at zero, so GetTime on a fresh object returns 0.
    /// </summary>
    unsafe internal static ATL.CTime* InitTime (ATL.CTime* b)
    {
        *(Int64*)b=0L;
        return b;
    }

    /// <summary>
    /// Reinterprets the object as its variant structure; no copy is made.
    /// </summary>
    unsafe internal static tagVARIANT* ToVariant (COleVariant* b)
    {
        return (tagVARIANT*)b;
    }

    /// <summary>
    /// Clears the 16-bit type field before calling fie, so fie always starts from an empty variant
    /// and not from leftover memory.
    /// </summary>
    unsafe internal static COleVariant* InitVariant (COleVariant* b, SByte* lpszSrc)
    {
        *(Int16*)b=0;
        fie(b, lpszSrc);
        return b;
    }

    /// <summary>
    /// Leaves setup of the variant to AfxVariantInit and returns the same pointer.
    /// </summary>
    unsafe internal static COleVariant* InitVariant (COleVariant* b)
    {
        AfxVariantInit((tagVARIANT*)b);
        return b;
    }

    /// <summary>
    /// Has the same body as ClearSafeArray: both release the contents through VariantClear.
    /// </summary>
    unsafe internal static void DestroySafeArray (COleSafeArray* b)
    {
        VariantClear((tagVARIANT*)b);
    }

    unsafe internal static void ClearSafeArray (COleSafeArray* b)
    {
        VariantClear((tagVARIANT*)b);
    }

    /// <summary>
    /// Runs AfxSafeArrayInit and then writes zero into the 16-bit type field, leaving the array
    /// marked empty.
    /// </summary>
    unsafe internal static COleSafeArray* InitSafeArray (COleSafeArray* b)
    {
        AfxSafeArrayInit(b);
        *(Int16*)b=0;
        return b;
    }

    /// <summary>
    /// Ignores the link argument; only AfxTryCleanup runs.
    /// </summary>
    unsafe internal static void CleanupExceptionLink (AFX_EXCEPTION_LINK* b)
    {
        AfxTryCleanup();
    }

    unsafe internal static void ClearVariant (COleVariant* b)
    {
        VariantClear((tagVARIANT*)b);
    }

    /// <summary>
    /// Same as the narrow-string overload, but takes the source from a bu string object.
    /// </summary>
    unsafe internal static COleVariant* InitVariant (COleVariant* b, ATL.bu* strSrc)
    {
        *(Int16*)b=0;
        fie(b, strSrc);
        return b;
    }

    /// <summary>
    /// Forwards to MessageBoxA and returns its result, which tells which button closed the box.
    /// </summary>
    unsafe internal static Int32 MessageBox (HWND__* hWnd, SByte* lpText, SByte* lpCaption, UInt32 uType)
    {
        Int32 result;
        result=MessageBoxA(hWnd, lpText, lpCaption, uType);
        return result;
    }

    /// <summary>
    /// Returns whatever fnr returns for the two strings.
    /// </summary>
    unsafe internal static SByte* strstr (SByte* _String, SByte* _SubString)
    {
        SByte* result;
        result=fnr(_String, _SubString);
        return result;
    }

    unsafe internal static SByte* strchr (SByte* _String, Int32 _Ch)
    {
        SByte* result;
        result=fns(_String, _Ch);
        return result;
    }

    /// <summary>
    /// Returns the stored size at offset 8 minus one, so an empty array gives -1.
    /// </summary>
    unsafe internal static Int32 GetUpperBound (CStringArray* b)
    {
        Int32 result;
        result=*(Int32*)((byte*)b+8)-1;
        return result;
    }

    /// <summary>
    /// Forwards to CreateDirectoryA; lpSecurityAttributes goes through unchanged and may be null.
    /// </summary>
    unsafe internal static Int32 CreateDirectory (SByte* lpPathName, _SECURITY_ATTRIBUTES* lpSecurityAttributes)
    {
        Int32 result;
        result=CreateDirectoryA(lpPathName, lpSecurityAttributes);
        return result;
    }

    /// <summary>
    /// Returns the error code from _localtime64_s, with zero meaning the broken-down time in _Tm
    /// was filled.
    /// </summary>
    unsafe internal static Int32 LocalTime64 (tm* _Tm, Int64* _Time)
    {
        Int32 result;
        result=_localtime64_s(_Tm, _Time);
        return result;
    }

    unsafe internal static Int32 DeleteFile (SByte* lpFileName)
    {
        Int32 result;
        result=DeleteFileA(lpFileName);
        return result;
    }

    /// <summary>
    /// The current size at offset 8 becomes the index of the new element, so it is read before fjf
    /// runs and returned afterwards; on a three-element array the new item goes at index 3.
    /// </summary>
    unsafe internal static Int32 Add (CObArray* b, CObject* newElement)
    {
        Int32 nIndex=*(Int32*)((byte*)b+8);
        fjf(b, nIndex, newElement);
        return nIndex;
    }

    /// <summary>
    /// Calls fji from index 0 with -1 as the last argument.
    /// </summary>
    unsafe internal static void RemoveAll (CObArray* b)
    {
        fji(b, 0, -1);
    }

    unsafe internal static Int32 DispatchMessage (tagMSG* lpMsg)
    {
        Int32 result;
        result=DispatchMessageA(lpMsg);
        return result;
    }

    /// <summary>
    /// The size lives at offset 8, the same place Add reads for the next index.
    /// </summary>
    unsafe internal static Int32 GetSize (CByteArray* b)
    {
        Int32 result;
        result=*(Int32*)((byte*)b+8);
        return result;
    }

    unsafe internal static UInt32 GetPrivateProfileInt (SByte* lpAppName, SByte* lpKeyName, Int32 nDefault, SByte* lpFileName)
    {
        UInt32 result;
        result=GetPrivateProfileIntA(lpAppName, lpKeyName, nDefault, lpFileName);
        return result;
    }

    /// <summary>
    /// Placement delete: nothing was allocated by the matching new, so nothing is freed.
    /// </summary>
    unsafe internal static void delete (void* pointer, void* place, e.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Placement new: the caller's memory is returned as is and size is not used.
    /// </summary>
    unsafe internal static void* @new (UInt32 size, void* _Where, e.__clr_placement_new_t tag)
    {
        return _Where;
    }

    unsafe internal static Int32 SetEnvironmentVariable (SByte* lpName, SByte* lpValue)
    {
        Int32 result;
        result=SetEnvironmentVariableA(lpName, lpValue);
        return result;
    }

    unsafe internal static UInt32 GetEnvironmentVariable (SByte* lpName, SByte* lpBuffer, UInt32 nSize)
    {
        UInt32 result;
        result=GetEnvironmentVariableA(lpName, lpBuffer, nSize);
        return result;
    }

    /// <summary>
    /// Calls fjp from index 0 with -1 as the last argument, as RemoveAll for CObArray does with
    /// fji.
    /// </summary>
    unsafe internal static void RemoveAll (CByteArray* b)
    {
        fjp(b, 0, -1);
    }

    /// <summary>
    /// As with the CObArray Add, the old size is the index where the byte goes and is what the call
    /// returns.
    /// </summary>
    unsafe internal static Int32 Add (CByteArray* b, Byte newElement)
    {
        Int32 nIndex=*(Int32*)((byte*)b+8);
        fjr(b, nIndex, newElement);
        return nIndex;
    }

    /// <summary>
    /// The application object is read from offset 4 of the module state returned by
    /// AfxGetModuleState.
    /// </summary>
    unsafe internal static CWinApp* AfxGetApp ()
    {
        CWinApp* result;
        result=(CWinApp*)*(Int32*)((byte*)AfxGetModuleState()+4);
        return result;
    }

    /// <summary>
    /// Returns dyb's message map whatever the object is.
    /// </summary>
    unsafe internal static AFX_MSGMAP* GetMessageMap (CHistory* b)
    {
        AFX_MSGMAP* result;
        result=dyb();
        return result;
    }

    /// <summary>
    /// ORs the bits 10485760 into the style field at offset 32 of the create structure, so styles
    /// already set stay set, then lets fkd finish the call.
    /// </summary>
    unsafe internal static Int32 PreCreateWindow (CHistory* b, tagCREATESTRUCTA* cs)
    {
        Int32 result;
        *(Int32*)((byte*)cs+32)=*(Int32*)((byte*)cs+32)|10485760;
        result=fkd((CWnd*)b, cs);
        return result;
    }

    /// <summary>
    /// fgl runs for every key; key code 13 then calls cgj with the field at offset 140 and true,
    /// key code 27 calls it with false, and other keys do nothing more.
    /// </summary>
    unsafe internal static void OnKeyDown (CHistory* b, UInt32 nChar, UInt32 nRepCnt, UInt32 nFlags)
    {
        fgl((CWnd*)b);
        switch(nChar)
        {
            case 13U:
                cgj(*(Int32*)((byte*)b+140), true);
                break;
            case 27U:
                cgj(*(Int32*)((byte*)b+140), false);
                break;
        }
    }

    /// <summary>
    /// Losing focus always reports false through cgj, the same as key code 27 in OnKeyDown.
    /// </summary>
    unsafe internal static void OnKillFocus (CHistory* b, CWnd* pNewWnd)
    {
        fgl((CWnd*)b);
        cgj(*(Int32*)((byte*)b+140), false);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static Boolean HandleNavigationKey (CHistory* b, UInt32 wParam)
    {
        HWND__* hWnd=(HWND__*)*(Int32*)((byte*)b+32);
        // 392 is the message GetCurSel sends, and 395 further down is the one GetCount sends.
        Int32 nCurSel=SendMessageA(hWnd, 392U, 0U, 0);
        switch(wParam-27U)
        {
            // Key code 27 is the only one that returns false, letting the caller handle it.
            case 0U:
                return false;
            // Key code 33 moves back eight rows and stops at 0; from row 5 the result is 0.
            case 6U:
                nCurSel=(0>nCurSel-8)?0:(nCurSel-8);
                break;
            // Key code 34 moves forward eight rows but not past the last; in a 10-row list, from
            // row 5 it stops at 9.
            case 7U:
            {
                Int32 nLast=SendMessageA(hWnd, 395U, 0U, 0)-1;
                nCurSel=(nLast<nCurSel+8)?nLast:(nCurSel+8);
                break;
            }
            case 8U:
                nCurSel=SendMessageA(hWnd, 395U, 0U, 0)-1;
                break;
            case 9U:
                nCurSel=0;
                break;
            // Key codes 38 and 40 step one row; the range check below ignores a step off either
            // end.
            case 11U:
                nCurSel=nCurSel-1;
                break;
            case 13U:
                nCurSel=nCurSel+1;
                break;
            default:
                return true;
        }
        // The selection changes only when the new index is inside the list; the same index then
        // goes with message 414, as SetCaretIndex sends, with scrolling on.
        if(nCurSel>=0&&nCurSel<SendMessageA(hWnd, 395U, 0U, 0))
        {
            SendMessageA(hWnd, 390U, (UInt32)nCurSel, 0);
            SendMessageA(hWnd, 414U, (UInt32)nCurSel, 1);
        }
        return true;
    }

    /// <summary>
    /// Subtracts delta from the current row, so a positive delta moves up, then clamps to 0 and to
    /// the last row. With 8 rows, row 5 and delta -10 give 15, clamped to 7.
    /// </summary>
    unsafe internal static void ScrollSelection (CHistory* b, Int32 delta)
    {
        HWND__* hWnd=(HWND__*)*(Int32*)((byte*)b+32);
        Int32 nCurSel=SendMessageA(hWnd, 392U, 0U, 0);
        nCurSel-=delta;
        Int32 nNewCurSel=(0>nCurSel)?0:nCurSel;
        // When the list is empty the last index is -1, so that value is what gets sent.
        if(!(nNewCurSel<SendMessageA(hWnd, 395U, 0U, 0)-1))
        {
            nNewCurSel=SendMessageA(hWnd, 395U, 0U, 0)-1;
        }
        SendMessageA(hWnd, 390U, (UInt32)nNewCurSel, 0);
        SendMessageA(hWnd, 414U, (UInt32)nNewCurSel, 1);
    }

    unsafe internal static Int32 GetCount (CListBox* b)
    {
        Int32 result;
        result=SendMessageA((HWND__*)*(Int32*)((byte*)b+32), 395U, 0U, 0);
        return result;
    }

    unsafe internal static Int32 SetTopIndex (CListBox* b, Int32 nIndex)
    {
        Int32 result;
        result=SendMessageA((HWND__*)*(Int32*)((byte*)b+32), 407U, (UInt32)nIndex, 0);
        return result;
    }

    /// <summary>
    /// Both base-window handlers only call fgl with the window.
    /// </summary>
    unsafe internal static void OnKillFocus (CWnd* b, CWnd* pNewWnd)
    {
        fgl(b);
    }

    unsafe internal static void OnKeyDown (CWnd* b, UInt32 nChar, UInt32 nRepCnt, UInt32 nFlags)
    {
        fgl(b);
    }

    unsafe internal static Int32 GetCurSel (CListBox* b)
    {
        Int32 result;
        result=SendMessageA((HWND__*)*(Int32*)((byte*)b+32), 392U, 0U, 0);
        return result;
    }

    unsafe internal static void OnLButtonDown (CWnd* b, UInt32 nFlags, CPoint point)
    {
        fgl(b);
    }

    unsafe internal static void OnLButtonUp (CWnd* b, UInt32 nFlags, CPoint point)
    {
        fgl(b);
    }

    unsafe internal static Int32 SetCaretIndex (CListBox* b, Int32 nIndex, Int32 bScroll)
    {
        Int32 result;
        // Only the low 16 bits of bScroll are passed as the message's last argument.
        result=SendMessageA((HWND__*)*(Int32*)((byte*)b+32), 414U, (UInt32)nIndex, (UInt16)(bScroll&65535));
        return result;
    }

    unsafe internal static Int32 SetCurSel (CListBox* b, Int32 nSelect)
    {
        Int32 result;
        result=SendMessageA((HWND__*)*(Int32*)((byte*)b+32), 390U, (UInt32)nSelect, 0);
        return result;
    }

    unsafe internal static Int32 AddString (CListBox* b, SByte* lpszItem)
    {
        Int32 result;
        result=SendMessageA((HWND__*)*(Int32*)((byte*)b+32), 384U, 0U, (Int32)lpszItem);
        return result;
    }

    /// <summary>
    /// A null font sends a null handle; otherwise the handle at offset 4 of the font object is sent
    /// with message 48.
    /// </summary>
    unsafe internal static void SetFont (CWnd* b, CFont* pFont, Int32 bRedraw)
    {
        void* wp;
        if(pFont==null)
        {
            wp=null;
        }
        else
        {
            wp=(void*)*(Int32*)((byte*)pFont+4);
        }
        SendMessageA((HWND__*)*(Int32*)((byte*)b+32), 48U, (UInt32)wp, bRedraw);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static Boolean IsFunctionKey (CKey* b, UInt32 wParam)
    {
        Boolean result;
        result=(wParam-112U)<=6U;
        return result;
    }

    unsafe internal static void UpdateWnd (CWnd* b)
    {
        UpdateWindow((HWND__*)*(Int32*)((byte*)b+32));
    }

    unsafe internal static void delete (void* pointer, void* place, ah.__clr_placement_new_t tag)
    {
    }

    unsafe internal static void* @new (UInt32 size, void* _Where, ah.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// The on/off flag is the byte at offset 4; the string table slots start at offset 8.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static Boolean GetUseStringHistory (CdataSet* b)
    {
        Boolean result;
        result=*((byte*)b+4)!=0;
        return result;
    }

    /// <summary>
    /// Turning the flag off zeroes all 1000 slots, so GetString then returns false for every index;
    /// turning it on leaves the slots as they were.
    /// </summary>
    unsafe internal static void SetUseStringHistory (CdataSet* b, [MarshalAs(UnmanagedType.U1)] Boolean on)
    {
        *(Boolean*)((byte*)b+4)=on;
        if(*((byte*)b+4)==0)
        {
            for(Int32 i=0; i<1000; i++)
            {
                if(*(Int32*)((byte*)b+8+i*4)!=0)
                {
                    *(Int32*)((byte*)b+8+i*4)=0;
                }
            }
        }
    }

    /// <summary>
    /// Fails for an index outside 0 to 999 or an empty slot, leaving data untouched; otherwise ffq
    /// fills data from the stored string.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static Boolean GetString (CdataSet* b, Int32 index, ATL.bu* data)
    {
        if(index>=0&&index<1000&&*(Int32*)((byte*)b+8+index*4)!=0)
        {
            ffq(data, *(Int32*)((byte*)b+8+index*4));
            return true;
        }
        return false;
    }

    /// <summary>
    /// Stores the address of data itself in the slot, so that memory must outlive its use through
    /// GetString; null data and out-of-range indexes are ignored.
    /// </summary>
    unsafe internal static void SetString (CdataSet* b, Int32 index, SByte* data)
    {
        if(index>=0&&index<1000&&data!=null)
        {
            *(Int32*)((byte*)b+8+index*4)=(Int32)data;
        }
    }

    /// <summary>
    /// Returns the address of the first slot, offset 8 of the object, as a 32-bit number.
    /// </summary>
    unsafe internal static UInt32 GetStringTable (CdataSet* b)
    {
        UInt32 result;
        result=(UInt32)((byte*)b+8);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static Boolean IsDifferent (CCaret* b, CCaret* caret)
    {
        Boolean same=*(Int32*)((byte*)b+4)==*(Int32*)((byte*)caret+4)&&*(Int32*)((byte*)b+8)==*(Int32*)((byte*)caret+8);
        return !same;
    }

    unsafe internal static void delete (void* pointer, void* place, ac.__clr_placement_new_t tag)
    {
    }

    unsafe internal static void* @new (UInt32 size, void* _Where, ac.__clr_placement_new_t tag)
    {
        return _Where;
    }

    unsafe internal static AFX_MSGMAP* GetMessageMap (COleDrop* b)
    {
        AFX_MSGMAP* result;
        result=ebk();
        return result;
    }

    /// <summary>
    /// Both drag handlers reply 1 no matter where the pointer is or what data it carries.
    /// </summary>
    unsafe internal static UInt32 OnDragEnter (COleDrop* b, CWnd* pWnd, COleDataObject* pDataObject, UInt32 dwKeyState, CPoint point)
    {
        UInt32 result;
        result=1U;
        return result;
    }

    unsafe internal static UInt32 OnDragOver (COleDrop* b, CWnd* pWnd, COleDataObject* pDataObject, UInt32 dwKeyState, CPoint point)
    {
        UInt32 result;
        result=1U;
        return result;
    }

    /// <summary>
    /// Keeps works at offset 56, calls fkf on the target, then passes the field at offset 8 of
    /// works to fke and returns its result.
    /// </summary>
    unsafe internal static Int32 RegisterWorks (COleDrop* b, CWorks* works)
    {
        Int32 result;
        *(Int32*)((byte*)b+56)=(Int32)works;
        fkf((COleDropTarget*)b);
        result=fke((COleDropTarget*)b, *(Int32*)((byte*)works+8));
        return result;
    }

    unsafe internal static void delete (void* pointer, void* place, al.__clr_placement_new_t tag)
    {
    }

    unsafe internal static void* @new (UInt32 size, void* _Where, al.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Returns the same pointer, typed as the interface.
    /// </summary>
    unsafe internal static IDropTarget* AsDropTarget (IDropTarget* b)
    {
        return b;
    }

    /// <summary>
    /// Raises the counter at offset 4 by one and returns the new count; no lock or interlocked step
    /// guards it.
    /// </summary>
    unsafe internal static UInt32 AddRef (COleDropEx* b)
    {
        UInt32 result;
        result=(UInt32)(*(Int32*)((byte*)b+4)+1);
        *(Int32*)((byte*)b+4)=(Int32)result;
        return result;
    }

    /// <summary>
    /// A null data object gets the failure code -2147467259 and pDrop is not written; otherwise the
    /// reply is 1 with success 0.
    /// </summary>
    unsafe internal static Int32 DragEnter (COleDropEx* b, IDataObject* pObject, UInt32 state, _POINTL mouse, UInt32* pDrop)
    {
        Int32 result;
        if(pObject==null)
        {
            result=-2147467259;
        }
        else
        {
            *pDrop=1U;
            result=0;
        }
        return result;
    }

    /// <summary>
    /// Every drag movement gets the reply 1 and success 0, whatever the key state or position.
    /// </summary>
    unsafe internal static Int32 DragOver (COleDropEx* b, UInt32 state, _POINTL mouse, UInt32* pDrop)
    {
        *pDrop=1U;
        return 0;
    }

    unsafe internal static Int32 DragLeave (COleDropEx* b)
    {
        return 0;
    }

    /// <summary>
    /// Writes the CWorks address into the slot eck returns for the window-handle key.
    /// </summary>
    unsafe internal static void SetAt (cb* b, HWND__* key, CWorks* newValue)
    {
        *(Int32*)eck(b, key)=(Int32)newValue;
    }

    /// <summary>
    /// Same free-list and count steps as the cd overload, but an empty map is handed to ecg.
    /// </summary>
    unsafe internal static void FreeAssoc (cb* b, cb.CAssoc* pAssoc)
    {
        *(Int32*)((byte*)pAssoc+8)=*(Int32*)((byte*)b+16);
        *(Int32*)((byte*)b+16)=(Int32)pAssoc;
        *(Int32*)((byte*)b+12)=*(Int32*)((byte*)b+12)-1;
        if(*(Int32*)((byte*)b+12)==0)
        {
            ecg(b);
        }
    }

    /// <summary>
    /// Throws if either pointer is null; otherwise returns 1 for equal handles and 0 otherwise, so
    /// it tests equality and gives no order.
    /// </summary>
    unsafe internal static Int32 CompareElements (HWND__** pElement1, HWND__** pElement2)
    {
        if(!(pElement1!=null&&pElement2!=null))
        {
            AfxThrowInvalidArgException();
        }
        return (*(Int32*)pElement1==*(Int32*)pElement2)?1:0;
    }

    /// <summary>
    /// Same chunked archive transfer as the CWorks overload, for an array of window handles.
    /// </summary>
    unsafe internal static void SerializeElements (CArchive* ar, HWND__** pElements, Int32 nCount)
    {
        if(nCount!=0&&pElements==null)
        {
            AfxThrowInvalidArgException();
        }
        if((*(Int32*)((byte*)ar+24)&1)==0)
        {
            UInt32 remaining=(UInt32)nCount;
            HWND__** pNext=pElements;
            while(remaining>0U)
            {
                UInt32 chunk=(remaining<536870911U)?remaining:536870911U;
                fdh(ar, (void*)pNext, chunk*4U);
                remaining=remaining-chunk;
                pNext=(HWND__**)((byte*)pNext+(Int32)(chunk*4U));
            }
        }
        else
        {
            UInt32 loopMax=(UInt32)nCount;
            HWND__** pIndex=pElements;
            while(loopMax>0U)
            {
                UInt32 nMaxElements=(loopMax<536870911U)?loopMax:536870911U;
                UInt32 nByteCount=nMaxElements*4U;
                UInt32 nBytesRead=fdg(ar, (void*)pIndex, nByteCount);
                if(nBytesRead!=nByteCount)
                {
                    AfxThrowArchiveException(3, null);
                }
                loopMax=loopMax-nMaxElements;
                pIndex=(HWND__**)((byte*)pIndex+(Int32)(nMaxElements*4U));
            }
        }
    }

    /// <summary>
    /// Same bucket setup as the cd overload, for the map keyed by window handles.
    /// </summary>
    unsafe internal static void InitHashTable (cb* b, UInt32 hashSize, Int32 bAllocNow)
    {
        Int32* pHashTable=(Int32*)((byte*)b+4);
        if(*pHashTable!=0)
        {
            fft(*pHashTable);
            *pHashTable=0;
        }
        if(bAllocNow!=0)
        {
            UInt32 nBytes=(hashSize<=1073741823U)?(hashSize*4U):UInt32.MaxValue;
            *pHashTable=(Int32)(cb.CAssoc**)fdi(nBytes);
            if(*pHashTable==0)
            {
                AfxThrowInvalidArgException();
            }
            memset((void*)*pHashTable, 0, hashSize*4U);
        }
        *(Int32*)((byte*)b+8)=(Int32)hashSize;
    }

    /// <summary>
    /// Stores the window handle as the node's key in its first field.
    /// </summary>
    unsafe internal static cb.CAssoc* InitAssoc (cb.CAssoc* b, HWND__* key)
    {
        *(Int32*)b=(Int32)key;
        return b;
    }

    unsafe internal static cb.CPair* InitPair (cb.CPair* b, HWND__* keyval)
    {
        *(Int32*)b=(Int32)keyval;
        return b;
    }

    unsafe internal static void delete (void* pointer, void* place, f.__clr_placement_new_t tag)
    {
    }

    unsafe internal static void* @new (UInt32 size, void* _Where, f.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// WindowFromPoint finds the handle at the screen point, and ffc turns that handle into a
    /// window object.
    /// </summary>
    unsafe internal static CWnd* GetWindowFromPoint (tagPOINT point)
    {
        CWnd* result;
        result=ffc(WindowFromPoint(point));
        return result;
    }

    /// <summary>
    /// Two GUIDs are equal when all 16 bytes match; the result is 1 or 0.
    /// </summary>
    unsafe internal static Int32 IsEqualGUID (_GUID* rguid1, _GUID* rguid2)
    {
        Int32 result;
        result=(memcmp((void*)rguid1, (void*)rguid2, 16U)==0)?1:0;
        return result;
    }

    unsafe internal static IUnknown* AsUnknown (IUnknown* b)
    {
        return b;
    }

    /// <summary>
    /// A null source leaves the printer object unchanged. Otherwise the two global blocks at
    /// offsets 8 and 12 are replaced by fresh copies, so the two objects never share a block, and
    /// the strings at offsets 24, 32 and 28 go through ffq.
    /// </summary>
    unsafe internal static void CopyPrinter (CPrinter* b, CPrinter* src)
    {
        if(src!=null)
        {
            *(Int32*)((byte*)b+8)=(Int32)DuplicateGlobal(b, (void*)*(Int32*)((byte*)src+8));
            *(Int32*)((byte*)b+12)=(Int32)DuplicateGlobal(b, (void*)*(Int32*)((byte*)src+12));
            ffq((ATL.bu*)((byte*)b+24), (ATL.bu*)((byte*)src+24));
            ffq((ATL.bu*)((byte*)b+32), (ATL.bu*)((byte*)src+32));
            ffq((ATL.bu*)((byte*)b+28), (ATL.bu*)((byte*)src+28));
        }
    }

    /// <summary>
    /// Assignment is the same copy as CopyPrinter.
    /// </summary>
    unsafe internal static void Assign (CPrinter* b, CPrinter* src)
    {
        CopyPrinter(b, src);
    }

    /// <summary>
    /// Makes a new global block of the size GlobalSize reports and copies the bytes into it. A null
    /// handle or a failed allocation yields null; if either lock fails the copy is skipped but the
    /// new handle is still returned.
    /// </summary>
    unsafe internal static void* DuplicateGlobal (CPrinter* b, void* h)
    {
        void* result;
        if(h==null)
        {
            result=null;
        }
        else
        {
            UInt32 size=GlobalSize(h);
            void* newh=GlobalAlloc(66U, size);
            if(newh!=null)
            {
                byte* d=(byte*)GlobalLock(newh);
                byte* s=(byte*)GlobalLock(h);
                if(d!=null&&s!=null)
                {
                    memcpy((void*)d, (void*)s, size);
                }
                GlobalUnlock(newh);
                GlobalUnlock(h);
            }
            result=newh;
        }
        return result;
    }

    /// <summary>
    /// Calls fkl only when both fields at offsets 20 and 16 are non-zero, passing them with the
    /// field at offset 4; both are then cleared either way, so a second call does nothing.
    /// </summary>
    unsafe internal static void RestorePrinter (CPrinter* b)
    {
        if(*(Int32*)((byte*)b+20)!=0&&*(Int32*)((byte*)b+16)!=0)
        {
            fkl(*(Int32*)((byte*)b+4), *(Int32*)((byte*)b+20), *(Int32*)((byte*)b+16), 0);
        }
        *(Int32*)((byte*)b+20)=0;
        *(Int32*)((byte*)b+16)=0;
    }

    /// <summary>
    /// Runs ffv on the string, frees its 4 bytes only when bit 1 of flags is set, and returns the
    /// same pointer.
    /// </summary>
    unsafe internal static void* DeleteString (ATL.bu* b, UInt32 flags)
    {
        ffv(b);
        if((flags&1U)!=0U)
        {
            delete((void*)b, 4U);
        }
        return (void*)b;
    }

    /// <summary>
    /// Each size is the DEVMODEA header size plus its driver-extra bytes, and only the smaller
    /// total is copied. A destination of 156+0 and a source of 156+32 copy 156 bytes, and 156 is
    /// returned.
    /// </summary>
    unsafe internal static Int32 CopyDevMode (CPrinter* b, _devicemodeA* pDest, _devicemodeA* pSrc)
    {
        Int32 destSize=*(UInt16*)((byte*)pDest+36)+*(UInt16*)((byte*)pDest+38);
        Int32 srcSize=*(UInt16*)((byte*)pSrc+36)+*(UInt16*)((byte*)pSrc+38);
        Int32 dwSize=(destSize<srcSize)?destSize:srcSize;
        memcpy((void*)pDest, (void*)pSrc, (UInt32)dwSize);
        return dwSize;
    }

    unsafe internal static void delete (void* pointer, void* place, ae.__clr_placement_new_t tag)
    {
    }

    unsafe internal static void* @new (UInt32 size, void* _Where, ae.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Forwards to SetCurrentDirectoryA, which changes the directory for the whole process.
    /// </summary>
    unsafe internal static Int32 SetCurrentDirectory (SByte* lpPathName)
    {
        Int32 result;
        result=SetCurrentDirectoryA(lpPathName);
        return result;
    }

    /// <summary>
    /// Returns what GetCurrentDirectoryA returns: the characters written, or the buffer size needed
    /// when nBufferLength is too small.
    /// </summary>
    unsafe internal static UInt32 GetCurrentDirectory (UInt32 nBufferLength, SByte* lpBuffer)
    {
        UInt32 result;
        result=GetCurrentDirectoryA(nBufferLength, lpBuffer);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static Boolean HasFrames (CScreen* b)
    {
        Boolean result;
        result=(UInt32)(*(Int32*)((byte*)b+508))>=0U;
        return result;
    }

    /// <summary>
    /// Subtracts the second integer from the first, giving the negative, zero or positive result a
    /// sort comparer expects.
    /// </summary>
    unsafe internal static Int32 compare (void* arg1, void* arg2)
    {
        Int32 result;
        result=(*((Int32*)arg1))-(*((Int32*)arg2));
        return result;
    }

    /// <summary>
    /// Only when the field at offset 344 is non-zero does dub run, with the field at offset 256,
    /// that value, 0, -1 and the ledger string.
    /// </summary>
    unsafe internal static void SaveImages (CScreen* b, SByte* ledger)
    {
        if(*(Int32*)((byte*)b+344)!=0)
        {
            dub(*(Int32*)((byte*)b+256), *(Int32*)((byte*)b+344), 0, -1, ledger);
        }
    }
}
