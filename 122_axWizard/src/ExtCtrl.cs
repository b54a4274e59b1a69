/*
 * Adapts native-layout objects to Win32 and MFC calls by reading and writing fields at fixed byte
 * offsets. The control and property-page plumbing mostly forwards to other routines, passing the
 * object stored at offset 512 or 36 as the first argument. A tooltip-style handler arms or cancels
 * a 100 ms timer from incoming messages. Also here: a hash map free list and bucket table, chunked
 * pointer-array archiving, and the posting of packed commands to the window held by the object at
 * offset 36.
 */
using System.Runtime.InteropServices;
using ATL;

internal unsafe partial class Module1
{
    /// <summary>
    /// Reacts to four groups of message codes. One case re-arms the hover timer, two cases hide the
    /// window when it is visible, and the last case stops the timer and clears the stored value at
    /// 184.
    /// </summary>
    internal static void ept(CTips* b, CClient* client, uint msg, int lParam)
    {
        switch (msg)
        {
            case 512u:
            {
                // The return value is discarded; the call is kept ahead of the focus lookup.
                AfxGetModuleState();
                // The timer is re-armed only when the focused window maps to a CWnd and the
                // client's field at 140 is nonzero. For lParam 0x00C80064, 100 is stored at 176
                // and 200 at 180.
                if (ffc(GetFocus()) != null && *(int*)((byte*)client + 140) != 0)
                {
                    *(int*)((byte*)b + 176) = (ushort)(lParam & 65535);
                    *(int*)((byte*)b + 176 + 4) = (ushort)(lParam >> 16 & 65535);
                    *(int*)((byte*)b + 184) = *(int*)((byte*)client + 12);
                    // Killing the timer first makes repeated messages restart the 100 ms countdown
                    // rather than stack timers.
                    KillTimer(*(int*)((byte*)b + 32), 100u);
                    SetTimer(*(int*)((byte*)b + 32), 100u, 100u, null);
                }
                break;
            }
            // Unlike the next group, these codes also clear the byte at 144 before hiding the
            // window.
            case 8u:
            case 160u:
            case 161u:
            {
                *(sbyte*)((byte*)b + 144) = 0;
                if (IsWindowVisible(*(int*)((byte*)b + 32)) != 0)
                {
                    fme((CWnd*)b, 0);
                }
                break;
            }
            case 256u:
            case 260u:
            case 513u:
            case 516u:
            case 675u:
            {
                if (IsWindowVisible(*(int*)((byte*)b + 32)) != 0)
                {
                    fme((CWnd*)b, 0);
                }
                break;
            }
            // A value of -1 at 184 marks that no client value is pending after the timer is
            // stopped.
            case 16u:
            {
                KillTimer(*(int*)((byte*)b + 32), 100u);
                *(int*)((byte*)b + 184) = -1;
                break;
            }
        }
    }

    internal static void epv(CWnd* b, tagRECT* lpRect)
    {
        GetWindowRect(*(int*)((byte*)b + 32), lpRect);
    }

    internal static CWnd* epw()
    {
        CWnd* result = ffc(GetFocus());
        return result;
    }

    internal static int epx(CWnd* b)
    {
        int result = IsWindowVisible(*(int*)((byte*)b + 32));
        return result;
    }

    /// <summary>
    /// Stores the owner's window handle at offset 92, or null when no owner is given. This sets
    /// only the field and makes no window call.
    /// </summary>
    internal static void epy(CWnd* b, CWnd* pOwnerWnd)
    {
        void* hWndNewOwner;
        if (pOwnerWnd != null)
        {
            hWndNewOwner = *(void**)((byte*)pOwnerWnd + 32);
        }
        else
        {
            hWndNewOwner = null;
        }
        *(void**)((byte*)b + 92) = hWndNewOwner;
    }

    /// <summary>
    /// A null CBrush becomes a null brush handle; otherwise the handle at offset 4 of the CBrush is
    /// used.
    /// </summary>
    internal static void eqa(CDC* b, tagRECT* lpRect, CBrush* pBrush)
    {
        void* hBrush;
        if (pBrush == null)
        {
            hBrush = null;
        }
        else
        {
            hBrush = *(void**)((byte*)pBrush + 4);
        }
        FrameRect(*(int*)((byte*)b + 4), lpRect, (HBRUSH__*)hBrush);
    }

    internal static void eqb(CDC* b, tagRECT* lpRect, CBrush* pBrush)
    {
        void* hBrush;
        if (pBrush == null)
        {
            hBrush = null;
        }
        else
        {
            hBrush = *(void**)((byte*)pBrush + 4);
        }
        FillRect(*(int*)((byte*)b + 4), lpRect, (HBRUSH__*)hBrush);
    }

    /// <summary>
    /// Creates a solid brush and attaches it through fmj, whose result is returned.
    /// </summary>
    internal static int eqc(CBrush* b, uint crColor)
    {
        int result = fmj((CGdiObject*)b, (void*)CreateSolidBrush(crColor));
        return result;
    }

    internal static void eqk(CWizardApp* b)
    {
        fmp((CWinApp*)b);
    }

    internal static void eqm(COleControlModule* b)
    {
        fmp((CWinApp*)b);
    }

    /// <summary>
    /// Disables the control container with the 0 argument before the module initialization in fmo
    /// runs.
    /// </summary>
    internal static int eqo(CWizardApp* b)
    {
        AfxEnableControlContainer(0);
        int result = fmo((COleControlModule*)b);
        return result;
    }

    internal static int eqp(CWizardApp* b)
    {
        int result = fmn((COleControlModule*)b);
        return result;
    }

    internal static uint eqq(CWinApp* b)
    {
        return 5000u;
    }

    internal static void* eqr(CWinApp* b)
    {
        return null;
    }

    internal static uint eqs(CWinApp* b)
    {
        return 0u;
    }

    /// <summary>
    /// Each of these six accessors tests one bit of the flag word at 172, from 32 down to 1. It
    /// returns the masked value rather than 1, so eqt yields 32 when its bit is set, and callers
    /// must test for nonzero.
    /// </summary>
    internal static int eqt(CWinApp* b)
    {
        int result = *(int*)((byte*)b + 172) & 32;
        return result;
    }

    internal static int equ(CWinApp* b)
    {
        int result = *(int*)((byte*)b + 172) & 16;
        return result;
    }

    internal static int eqv(CWinApp* b)
    {
        int result = *(int*)((byte*)b + 172) & 8;
        return result;
    }

    internal static int eqw(CWinApp* b)
    {
        int result = *(int*)((byte*)b + 172) & 4;
        return result;
    }

    internal static int eqx(CWinApp* b)
    {
        int result = *(int*)((byte*)b + 172) & 2;
        return result;
    }

    internal static int eqy(CWinApp* b)
    {
        int result = *(int*)((byte*)b + 172) & 1;
        return result;
    }

    internal static HINSTANCE__* AfxGetInstanceHandle()
    {
        // The instance handle is the int at offset 8 of the module state; etw reads the same
        // field.
        var result = (HINSTANCE__*)(*(int*)((byte*)AfxGetModuleState() + 8));
        return result;
    }

    internal static void dum(CGuard* b, int key, HWND__* hWnd)
    {
        *(int*)((byte*)b + 236) = key;
        *(int*)((byte*)b + 240) = (int)hWnd;
    }

    internal static void erc(CWizardCtrl.CWizardCtrlFactory* b)
    {
        fna((COleObjectFactory*)b);
    }

    internal static void erd(CWorks* b, [MarshalAs(UnmanagedType.U1)] bool floating)
    {
        *(bool*)((byte*)b + 64) = floating;
    }

    internal static CRuntimeClass* erf()
    {
        CRuntimeClass* result = fmy();
        return result;
    }

    internal static AFX_MSGMAP* eri(CWizardCtrl* b)
    {
        AFX_MSGMAP* result = erj();
        return result;
    }

    internal static uint erw(CWizardCtrl* b)
    {
        return 1u;
    }

    internal static uint erz(CWizardCtrl* b)
    {
        return 1u;
    }

    internal static uint esa(CWizardCtrl* b)
    {
        return 132241u;
    }

    internal static void esf(CWizardCtrl* b, CDC* pdc, CRect *rcBounds, CRect *rcInvalid)
    {
    }

    internal static void esh(CWizardCtrl* b)
    {
        fmt((COleControl*)b);
    }

    /// <summary>
    /// Returns -1 when base creation fails and skips dqq in that case. Otherwise it passes the
    /// helper at offset 512 along with this window.
    /// </summary>
    internal static int esj(CWizardCtrl* b, tagCREATESTRUCTA* lpCreateStruct)
    {
        if (fmr((COleControl*)b, lpCreateStruct) == -1)
        {
            return -1;
        }
        int result = dqq(*(int*)((byte*)b + 512), (CWnd*)b);
        return result;
    }

    internal static int esp(CWizardCtrl* b, int pBytes)
    {
        int result = dsq(*(int*)((byte*)b + 512), pBytes, 30);
        return result;
    }

    internal static int esq(CWizardCtrl* b, int view, int type, int key)
    {
        int result = dqt(*(int*)((byte*)b + 512), view, type, key);
        return result;
    }

    internal static void esr(CWizardCtrl* b, int key)
    {
        dqu(*(int*)((byte*)b + 512), key);
    }

    internal static void esy(CWizardCtrl* b, sbyte *pBytes, int nBytes)
    {
        dqy(*(int*)((byte*)b + 512), pBytes, nBytes);
    }

    /// <summary>
    /// Writes 5 to the field at 516 before dqr runs, then finishes with esk(b, 0, 0).
    /// </summary>
    internal static void etg(CWizardCtrl* b, int session)
    {
        *(int*)((byte*)b + 516) = 5;
        dqr(*(int*)((byte*)b + 512));
        esk(b, 0u, 0);
    }

    /// <summary>
    /// Records the header through dum, then, if bit 128 of the header's second byte is set, skips a
    /// 10-byte block plus the extra length held in that block's byte 9. With nBytes 30 and an extra
    /// length of 5, nBytes ends at 15 and pBytes advances 15 bytes. It returns false as soon as
    /// either subtraction goes negative, leaving nBytes negative and pBytes advanced only past the
    /// steps that succeeded.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool eth(CWizardCtrl* b, _axisH* axisH, sbyte** pBytes, int* nBytes)
    {
        dum(*(CGuard**)((byte*)b + 512), 3, (sbyte*)axisH, *nBytes + 24);
        bool result;
        if ((*((byte*)axisH + 1) & 128) != 0)
        {
            _auxH* aux = *(_auxH**)pBytes;
            *nBytes -= 10;
            if (*nBytes < 0)
            {
                result = false;
                return result;
            }
            *pBytes = *pBytes + 10;
            *nBytes -= (int)(*((byte*)aux + 9));
            if (*nBytes < 0)
            {
                result = false;
                return result;
            }
            *pBytes = *pBytes + (int)(*((byte*)aux + 9));
        }
        result = true;
        return result;
    }

    /// <summary>
    /// Normalizes the int at offset 36 to exactly 1 or 0.
    /// </summary>
    internal static int eti(COleObjectFactory* b)
    {
        bool hasValue = *(int*)((byte*)b + 36) != 0;
        int value;
        if (hasValue)
        {
            value = 1;
        }
        else
        {
            value = 0;
        }
        int result = value;
        return result;
    }

    internal static void delete(void* pointer, void* place, q.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Placement form that returns the given storage unchanged; the matching delete does nothing.
    /// </summary>
    internal static void* @new(uint size, void* place, q.__clr_placement_new_t tag)
    {
        return place;
    }

    internal static void etm(CWizardPropPage.CWizardPropPageFactory* b)
    {
        fna((COleObjectFactory*)b);
    }

    internal static CRuntimeClass* eto()
    {
        CRuntimeClass* result = fne();
        return result;
    }

    internal static AFX_MSGMAP* etr(CWizardPropPage* b)
    {
        AFX_MSGMAP* result = ets();
        return result;
    }

    /// <summary>
    /// A nonzero bRegister registers the page class under the GUID stored at offset 40 of the
    /// factory; zero unregisters that GUID.
    /// </summary>
    internal static int etw(CWizardPropPage.CWizardPropPageFactory* b, int bRegister)
    {
        int result;
        if (bRegister != 0)
        {
            result = AfxOleRegisterPropertyPageClass(*(int*)((byte*)AfxGetModuleState() + 8), (_GUID*)((byte*)b + 40), 2u);
            return result;
        }
        result = AfxOleUnregisterClass((_GUID*)((byte*)b + 40), 0);
        return result;
    }

    internal static void etz(CWizardPropPage* b)
    {
        fnc((COlePropertyPage*)b);
    }

    internal static void eua(CWizardPropPage* b, CDataExchange* pDX)
    {
        DDP_PostProcessing(pDX);
    }

    /// <summary>
    /// Nulls all three pointer fields so that euc and eug can safely test the buffer at offset 8.
    /// </summary>
    internal static Cdata* eub(Cdata* b)
    {
        *(sbyte**)b = null;
        *(sbyte**)((byte*)b + 4) = null;
        *(void**)((byte*)b + 8) = null;
        return b;
    }

    internal static void euc(Cdata* b)
    {
        if (*(void**)((byte*)b + 8) != null)
        {
            fft(*(void**)((byte*)b + 8));
        }
    }

    /// <summary>
    /// Frees the buffer at offset 8, then frees the 12-byte object itself only when bit 0 of flags
    /// is set. The pointer is returned in either case.
    /// </summary>
    internal static void* eug(Cdata* b, uint flags)
    {
        if (*(void**)((byte*)b + 8) != null)
        {
            fft(*(void**)((byte*)b + 8));
        }
        if ((flags & 1u) != 0)
        {
            delete((void*)b, 12u);
        }
        return b;
    }

    internal static void euj(CWorks* b, _axisH* axisH, sbyte *pBytes, int nBytes)
    {
    }

    internal static void eun(CWorks* b, bu* text)
    {
        ffv(text);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool euo(CWorks* b)
    {
        return false;
    }

    internal static void eur(CWorks* b, bu* domino)
    {
        ffv(domino);
    }

    internal static int eus(CWorks* b, int wParam, int lParam)
    {
        return 0;
    }

    internal static void eut(CWorks* b, CPoint point, bu* text, CWnd* pWnd)
    {
        ffv(text);
    }

    internal static void euu(CWorks* b, [MarshalAs(UnmanagedType.U1)] bool force)
    {
    }

    internal static void euv(CWorks* b, [MarshalAs(UnmanagedType.U1)] bool blink, int flash)
    {
    }

    internal static int euw(CWorks* b, int point, [MarshalAs(UnmanagedType.U1)] bool resize, [MarshalAs(UnmanagedType.U1)] bool attach)
    {
        return 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool euy(CWorks* b, int key)
    {
        return false;
    }

    internal static void evb(CWorks* b, int ev, bu* text)
    {
        ffv(text);
    }

    /// <summary>
    /// Stores the pointer in the slot that evm returns for key.
    /// </summary>
    internal static void eve(cg* b, int key, Cdata* newValue)
    {
        *(Cdata**)(evm(b, key)) = newValue;
    }

    /// <summary>
    /// Returns null for an empty map; otherwise it returns -1 as a start position that callers must
    /// treat as an opaque marker, not as an address.
    /// </summary>
    internal static __POSITION* evh(cg* b)
    {
        if (*(int*)((byte*)b + 12) == 0)
        {
            return null;
        }
        return (__POSITION*)(-1);
    }

    /// <summary>
    /// Pushes the association onto the free list at offset 16 through its link at offset 8, then
    /// decrements the count at 12. evg runs only when the count reaches zero.
    /// </summary>
    internal static void evn(cg* b, cg.CAssoc* assoc)
    {
        *(void**)((byte*)assoc + 8) = *(void**)((byte*)b + 16);
        *(void**)((byte*)b + 16) = assoc;
        *(int*)((byte*)b + 12) = *(int*)((byte*)b + 12) - 1;
        if (*(int*)((byte*)b + 12) == 0)
        {
            evg(b);
        }
    }

    /// <summary>
    /// Transfers nCount 4-byte pointers to or from the archive in chunks. A null array is accepted
    /// only when nCount is 0.
    /// </summary>
    internal static void evp(CArchive* ar, Cdata** pElements, int nCount)
    {
        uint remaining;
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        // The archive is storing when bit 0 of its mode word at offset 24 is clear.
        bool storing = (*(int*)((byte*)ar + 24) & 1) == 0;
        if (storing)
        {
            remaining = (uint)nCount;
            while (remaining > 0u)
            {
                uint chunk;
                // The chunk limit keeps chunk * 4 at 2147483644 or less, so the int cast when
                // advancing the pointer stays non-negative.
                if (remaining < 536870911u)
                {
                    chunk = remaining;
                }
                else
                {
                    chunk = 536870911u;
                }
                fdh(ar, (void*)pElements, chunk * 4u);
                remaining -= chunk;
                pElements = (Cdata**)((byte*)pElements + (int)(chunk * 4u));
            }
            return;
        }
        remaining = (uint)nCount;
        while (remaining > 0u)
        {
            uint chunk;
            if (remaining < 536870911u)
            {
                chunk = remaining;
            }
            else
            {
                chunk = 536870911u;
            }
            uint size = chunk * 4u;
            uint read = fdg(ar, (void*)pElements, size);
            // A short read throws an archive exception instead of leaving part of the array
            // unfilled.
            if (read != size)
            {
                AfxThrowArchiveException(3, null);
            }
            remaining -= chunk;
            pElements = (Cdata**)((byte*)pElements + (int)(chunk * 4u));
        }
    }

    /// <summary>
    /// Drops any existing bucket table before optionally allocating a new one. The size at offset 8
    /// is recorded even when no table is allocated now.
    /// </summary>
    internal static void evq(cg *b, uint hashSize, int bAllocNow)
    {
        if (*(void**)((byte*)b + 4) != null)
        {
            fft(*(void**)((byte*)b + 4));
            *(void**)((byte*)b + 4) = null;
        }
        if (bAllocNow != 0)
        {
            uint size;
            // Counts above 1073741823 would overflow when multiplied by 4, so the requested size
            // saturates to uint.MaxValue instead.
            if (hashSize <= 1073741823u)
            {
                size = hashSize * 4u;
            }
            else
            {
                size = uint.MaxValue;
            }
            *(cg.CAssoc***)((byte*)b + 4) = (cg.CAssoc**)fdi(size);
            if (*(void**)((byte*)b + 4) == null)
            {
                AfxThrowInvalidArgException();
            }
            memset(*(void**)((byte*)b + 4), 0, hashSize * 4u);
        }
        *(uint*)((byte*)b + 8) = hashSize;
    }

    internal static cg.CAssoc* evs(cg.CAssoc* b, int key)
    {
        *(int*)b = key;
        return b;
    }

    internal static cg.CPair* evt(cg.CPair* b, int keyval)
    {
        *(int*)b = keyval;
        return b;
    }

    internal static CRuntimeClass* evx()
    {
        CRuntimeClass* result = fnl();
        return result;
    }

    internal static void ewb(CxScreen* b)
    {
        fnj((CCmdTarget*)b);
    }

    internal static AFX_MSGMAP* ewc(CxScreen* b)
    {
        AFX_MSGMAP* result = ewd();
        return result;
    }

    internal static int ewk(CxScreen* b)
    {
        int result = *(int*)((byte*)b + 32);
        return result;
    }

    internal static void ewl(CxScreen* b, int bNewValue)
    {
        *(int*)((byte*)b + 32) = bNewValue;
    }

    /// <summary>
    /// Appends at the current element count read from offset 8 and returns that index. For example,
    /// with 3 elements, the new string goes to index 3.
    /// </summary>
    internal static int ckl(CStringArray* b, sbyte* newElement)
    {
        int index = *(int*)((byte*)b + 8);
        fef(b, index, newElement);
        int result = index;
        return result;
    }

    internal static void eyh(CRect* b)
    {
        SetRectEmpty((tagRECT*)b);
    }

    internal static void delete(void* pointer, void* place, v.__clr_placement_new_t tag)
    {
    }

    internal static void* @new(uint size, void* place, v.__clr_placement_new_t tag)
    {
        return place;
    }

    internal static CRuntimeClass* eyl()
    {
        CRuntimeClass* result = fnl();
        return result;
    }

    internal static void eyp(CxSystem* b)
    {
        fnj((CCmdTarget*)b);
    }

    internal static AFX_MSGMAP* eyq(CxSystem* b)
    {
        AFX_MSGMAP* result = eyr();
        return result;
    }

    internal static char* eze(CxSystem* b)
    {
        char* result = fnf((bu*)((byte*)b + 32));
        return result;
    }

    internal static void ezh(CxSystem* b, sbyte* @file)
    {
        dsi(*(int*)((byte*)b + 36), @file);
    }

    /// <summary>
    /// Commands go to the handle at offset 32 of the CWnd found at offset 132 of the object at 36.
    /// ezs and ezv reach the same window this way.
    /// </summary>
    internal static void ezi(CxSystem* b, sbyte* url)
    {
        CWnd* wnd = *(CWnd**)((byte*)*(int*)((byte*)b + 36) + 132);
        HWND__* hWnd = *(HWND__**)((byte*)wnd + 32);
        SendMessageA(hWnd, 1024u, 4u, url);
    }

    internal static void ezo(CxSystem* b, sbyte* str)
    {
        dum(*(CGuard**)((byte*)b + 36), 0, str, 0);
    }

    internal static void ezs(CxSystem* b, sbyte* data, int count)
    {
        CWnd* wnd = *(CWnd**)((byte*)*(int*)((byte*)b + 36) + 132);
        HWND__* hWnd = *(HWND__**)((byte*)wnd + 32);
        // Only the low 16 bits of count fit, placed in the high word above command 6. A count of
        // 300 gives 19660806.
        SendMessageA(hWnd, 1024u, ((uint)(ushort)(count & 65535) << 16) | 6u, data);
    }

    internal static void ezv(CxSystem* b, int reboot)
    {
        bool restart;
        if (reboot != 0)
        {
            restart = true;
        }
        else
        {
            restart = false;
        }
        CWnd* wnd = *(CWnd**)((byte*)*(int*)((byte*)b + 36) + 132);
        HWND__* hWnd = *(HWND__**)((byte*)wnd + 32);
        // Posts rather than sends, so the call returns without waiting. The restart flag becomes 1
        // in the high word above command 20.
        PostMessageA(hWnd, 1024u, ((uint)(ushort)((restart ? 1 : 0) & 65535) << 16) | 20u, 0);
    }

    internal static int ezy(CxSystem* b, sbyte* fileN)
    {
        int result;
        // uint.MaxValue means the attributes could not be read, and 0 is returned without playing
        // anything.
        if (GetFileAttributesA(fileN) == uint.MaxValue)
        {
            result = 0;
        }
        else
        {
            // Calling with null first stops any sound in progress before the file is played.
            sndPlaySoundA(null, 3u);
            result = sndPlaySoundA(fileN, 3u);
        }
        return result;
    }
}
