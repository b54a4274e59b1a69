/*
 * Static helpers that work on native objects through fixed byte offsets: a DDE transaction
 * callback and timer hooks, hash-table setup, element comparison and archive serialization for
 * several map types, window and message wrappers, OLE dispatch calls, and a guard object's mode,
 * header-check and clipboard logic. Many methods take a window handle from offset 32 of a window
 * object. Some reach that object through a pointer kept at offset 124 or 132, then send or post
 * message 1024 or 1025 with a code packed into wParam. DdeCallback keeps its state in the object
 * afj points to, where a counter at offset 132 is raised and lowered by different transaction
 * types. Construct and Destroy overloads pair up: values set up with fcz are released with ffv,
 * and dispatch wrappers set up with fhj are released with fhk.
 */
using System.Runtime.InteropServices;

partial class Module1
{
    /// <summary>
    /// Handles DDE transactions using state in the object afj points to: an int counter at offset
    /// 132, string handles at offsets 136 and 140, and a flag at offset 144. A matched transaction
    /// returns 1 cast to a data handle. An unmatched type or a failed check falls through and
    /// returns null.
    /// </summary>
    internal unsafe static HDDEDATA__* DdeCallback(uint uType, uint uFmt, HCONV__* hConv, HSZ__* hTopic, HSZ__* hItem, HDDEDATA__* hData, uint dwData1, uint dwData2)
    {
        switch (uType)
        {
            // These two transaction types are answered only for clipboard format 1, and the reply
            // is whatever cnd builds from afj and the item handle. Any other format breaks out and
            // yields null.
            case 8368:
            case 8226:
                {
                    if (uFmt == 1U)
                    {
                        return cnd(afj, hItem);
                    }

                    break;
                }

            case 4194:
                {
                    // The transaction is accepted only when hItem matches the handle stored at
                    // offset 136; a comparison result of 0 means equal. On success the counter at
                    // 132 rises by one and the flag at 144 is set. Example: a counter of 0 becomes
                    // 1.
                    if (DdeCmpStringHandles(*(int*)((nint)afj + 136L), hItem) == 0)
                    {
                        *(int*)((nint)afj + 132L) += 1;
                        *(int*)((nint)afj + 144L) = 1;
                        return (HDDEDATA__*)1;
                    }

                    break;
                }

            case 4144:
                {
                    // Requires format 1 and a topic equal to the handle at offset 140, then passes
                    // the item to cnd with true. If either check fails, the result is null.
                    if (uFmt == 1U && DdeCmpStringHandles(*(int*)((nint)afj + 140L), hTopic) == 0)
                    {
                        cnd(afj, hItem, true);
                        return (HDDEDATA__*)1;
                    }

                    break;
                }

            case 32832:
                {
                    // cnd is called with false only while the counter is zero, but 1 is returned
                    // either way, so this transaction type is always acknowledged.
                    if (*(int*)((nint)afj + 132L) == 0)
                    {
                        cnd(afj, hItem, false);
                    }

                    return (HDDEDATA__*)1;
                }

            case 32962:
                {
                    // Lowers the counter and calls cne only once it drops below zero. Example:
                    // after one accepted transaction in the case above, the counter is 1. Two of
                    // these transactions take it to 0 and then -1, and only the second one calls
                    // cne.
                    int count = *(int*)((nint)afj + 132L) - 1;
                    *(int*)((nint)afj + 132L) = count;
                    if (count < 0)
                    {
                        cne(afj);
                    }

                    return (HDDEDATA__*)1;
                }
        }

        // Transaction types not listed above reach this line and get a null handle.
        return null;
    }

    /// <summary>
    /// cmz runs only for timer id 100, and only while the byte at offset 156 is nonzero. fgl is
    /// called afterwards for every id, including 100.
    /// </summary>
    internal unsafe static void OnTimer(CDde* pDDE, uint nIDEvent)
    {
        if (nIDEvent == 100U)
        {
            if (*(sbyte*)((nint)pDDE + 156L) != 0)
            {
                cmz(pDDE);
            }
        }

        fgl((CWnd*)pDDE);
    }

    /// <summary>
    /// Stores newValue by handing ffq both the slot that con returns for key and the value.
    /// </summary>
    internal unsafe static void SetAt(ce* self, int key, ATL.bu* newValue)
    {
        ffq(con(self, key), newValue);
    }

    /// <summary>
    /// Returns null when the int at offset 12 is zero, otherwise the marker -1. The marker is not
    /// the address of an entry, so it must never be dereferenced.
    /// </summary>
    internal unsafe static __POSITION* GetStartPosition(ce* self)
    {
        nint result;
        if (*(int*)((nint)self + 12L) == 0)
        {
            result = 0;
        }
        else
        {
            result = -1;
        }

        return (__POSITION*)result;
    }

    /// <summary>
    /// Same pattern as the int-keyed overload, except that the slot comes from cop and the key is a
    /// single signed byte.
    /// </summary>
    internal unsafe static void SetAt(ft* self, sbyte key, ATL.bu* newValue)
    {
        ffq(cop(self, key), newValue);
    }

    /// <summary>
    /// Copies the int that newValue points to into the slot cor returns. newValue must not be null,
    /// and the caller keeps ownership of it.
    /// </summary>
    internal unsafe static void SetAt(ch* self, int key, int* newValue)
    {
        *cor(self, key) = *newValue;
    }

    /// <summary>
    /// Same zero-or-minus-one rule as the GetStartPosition above, again reading the int at offset
    /// 12.
    /// </summary>
    internal unsafe static __POSITION* GetStartPosition(ch* self)
    {
        nint result;
        if (*(int*)((nint)self + 12L) == 0)
        {
            result = 0;
        }
        else
        {
            result = -1;
        }

        return (__POSITION*)result;
    }

    /// <summary>
    /// Releases only the value at offset 4, through ffv. It is the counterpart of the Construct
    /// overload that sets up that same offset with fcz.
    /// </summary>
    internal unsafe static void Destroy(ce.CAssoc* self)
    {
        ffv((ATL.bu*)((nint)self + 4L));
    }

    /// <summary>
    /// Same as the overload above; all four Destroy overloads in this group release offset 4 and
    /// nothing else.
    /// </summary>
    internal unsafe static void Destroy(ft.CAssoc* self)
    {
        ffv((ATL.bu*)((nint)self + 4L));
    }

    internal unsafe static void Destroy(ce.CPair* self)
    {
        ffv((ATL.bu*)((nint)self + 4L));
    }

    internal unsafe static void Destroy(ft.CPair* self)
    {
        ffv((ATL.bu*)((nint)self + 4L));
    }

    /// <summary>
    /// Transfers nCount single bytes in either direction. A count of 0 is accepted even with a null
    /// buffer, while a null buffer with a nonzero count throws an invalid-argument exception. Bit 0
    /// of the int at offset 24 of the archive picks the direction: when it is clear, bytes are
    /// written with fdh; when it is set, they are read with fdg.
    /// </summary>
    internal unsafe static void SerializeElements(CArchive* ar, sbyte* pElements, int nCount)
    {
        if (nCount == 0 || pElements != null)
        {
            if ((*(int*)((nint)ar + 24L) & 1) == 0)
            {
                uint remaining = (uint)nCount;
                sbyte* current = pElements;
                while (remaining != 0U)
                {
                    // Each call moves at most 2147483647 bytes, so the count always fits a signed
                    // int. Any nCount at or below that value is moved in a single pass.
                    uint chunk = remaining < 2147483647U ? remaining : 2147483647U;
                    fdh(ar, current, chunk);
                    remaining -= chunk;
                    current += chunk;
                }
            }
            else
            {
                uint remaining = (uint)nCount;
                sbyte* current = pElements;
                while (remaining != 0U)
                {
                    uint chunk = remaining < 2147483647U ? remaining : 2147483647U;
                    // If any call returns fewer bytes than requested, an archive exception with
                    // code 3 is thrown rather than returning a partly filled buffer.
                    if (fdg(ar, current, chunk) != chunk)
                    {
                        AfxThrowArchiveException(3, null);
                    }

                    remaining -= chunk;
                    current += chunk;
                }
            }

            return;
        }

        AfxThrowInvalidArgException();
    }

    /// <summary>
    /// Any table pointer at offset 4 is freed through fft and zeroed before a new allocation, so a
    /// failed allocation cannot leave a freed pointer in place. hashSize is recorded at offset 8
    /// even when bAllocNow is zero and no table is allocated.
    /// </summary>
    internal unsafe static void InitHashTable(ce* self, uint hashSize, int bAllocNow)
    {
        if (*(int*)((nint)self + 4L) != 0)
        {
            fft(*(int*)((nint)self + 4L));
            *(int*)((nint)self + 4L) = 0;
        }

        if (bAllocNow != 0)
        {
            uint byteCount;
            // Each bucket takes 4 bytes. Counts above 1073741823 would overflow 4 * hashSize, so
            // the request is clamped to uint.MaxValue instead. Example: 17 buckets ask fdi for 68
            // bytes.
            if (hashSize <= 1073741823U)
            {
                byteCount = hashSize * 4U;
            }
            else
            {
                byteCount = uint.MaxValue;
            }

            void* table = fdi(byteCount);
            *(int*)((nint)self + 4L) = (int)table;
            // The null check comes after the store, so on failure offset 4 already holds zero when
            // the exception is thrown.
            if (table == null)
            {
                AfxThrowInvalidArgException();
            }

            // Every bucket is zeroed before the table is used.
            memset(table, 0, hashSize * 4U);
        }

        *(int*)((nint)self + 8L) = (int)hashSize;
    }

    /// <summary>
    /// Identical to the ce overload; only the pointer type differs.
    /// </summary>
    internal unsafe static void InitHashTable(ft* self, uint hashSize, int bAllocNow)
    {
        if (*(int*)((nint)self + 4L) != 0)
        {
            fft(*(int*)((nint)self + 4L));
            *(int*)((nint)self + 4L) = 0;
        }

        if (bAllocNow != 0)
        {
            uint byteCount;
            if (hashSize <= 1073741823U)
            {
                byteCount = hashSize * 4U;
            }
            else
            {
                byteCount = uint.MaxValue;
            }

            void* table = fdi(byteCount);
            *(int*)((nint)self + 4L) = (int)table;
            if (table == null)
            {
                AfxThrowInvalidArgException();
            }

            memset(table, 0, hashSize * 4U);
        }

        *(int*)((nint)self + 8L) = (int)hashSize;
    }

    /// <summary>
    /// Identical again, for ch.
    /// </summary>
    internal unsafe static void InitHashTable(ch* self, uint hashSize, int bAllocNow)
    {
        if (*(int*)((nint)self + 4L) != 0)
        {
            fft(*(int*)((nint)self + 4L));
            *(int*)((nint)self + 4L) = 0;
        }

        if (bAllocNow != 0)
        {
            uint byteCount;
            if (hashSize <= 1073741823U)
            {
                byteCount = hashSize * 4U;
            }
            else
            {
                byteCount = uint.MaxValue;
            }

            void* table = fdi(byteCount);
            *(int*)((nint)self + 4L) = (int)table;
            if (table == null)
            {
                AfxThrowInvalidArgException();
            }

            memset(table, 0, hashSize * 4U);
        }

        *(int*)((nint)self + 8L) = (int)hashSize;
    }

    /// <summary>
    /// Returns 1 when the two bytes are equal and 0 otherwise, not a signed ordering, and throws if
    /// either pointer is null. Example: 'a' against 'a' gives 1; 'a' against 'b' gives 0.
    /// </summary>
    internal unsafe static int CompareElements(sbyte* pElement1, sbyte* pElement2)
    {
        if (pElement1 == null || pElement2 == null)
        {
            AfxThrowInvalidArgException();
        }

        return *pElement1 == *pElement2 ? 1 : 0;
    }

    /// <summary>
    /// Only the key at offset 0 is written; this overload has no value to set up.
    /// </summary>
    internal unsafe static ch.CAssoc* Construct(ch.CAssoc* self, int key)
    {
        *(int*)self = key;
        return self;
    }

    /// <summary>
    /// Writes the one-byte key at offset 0 and sets up the value at offset 4 with fcz, which the
    /// matching Destroy later releases with ffv.
    /// </summary>
    internal unsafe static ft.CAssoc* Construct(ft.CAssoc* self, sbyte key)
    {
        *(sbyte*)self = key;
        fcz((ATL.bu*)((nint)self + 4L));
        return self;
    }

    internal unsafe static ce.CAssoc* Construct(ce.CAssoc* self, int key)
    {
        *(int*)self = key;
        fcz((ATL.bu*)((nint)self + 4L));
        return self;
    }

    /// <summary>
    /// The CPair constructors follow the same layout as the CAssoc ones: the key comes first, with
    /// a value at offset 4 where one exists.
    /// </summary>
    internal unsafe static ch.CPair* Construct(ch.CPair* self, int keyval)
    {
        *(int*)self = keyval;
        return self;
    }

    internal unsafe static ft.CPair* Construct(ft.CPair* self, sbyte keyval)
    {
        *(sbyte*)self = keyval;
        fcz((ATL.bu*)((nint)self + 4L));
        return self;
    }

    internal unsafe static ce.CPair* Construct(ce.CPair* self, int keyval)
    {
        *(int*)self = keyval;
        fcz((ATL.bu*)((nint)self + 4L));
        return self;
    }

    /// <summary>
    /// Forwards every timer event to fgl without checking the id.
    /// </summary>
    internal unsafe static void OnTimer(CWnd* self, uint nIDEvent)
    {
        fgl(self);
    }

    /// <summary>
    /// Writes newValue as a 32-bit value into the slot fgk returns for key.
    /// </summary>
    internal unsafe static void SetAt(CMapStringToOb* self, sbyte* key, CObject* newValue)
    {
        *(int*)fgk(self, key) = (int)newValue;
    }

    /// <summary>
    /// Placement delete: nothing was allocated, so nothing is released.
    /// </summary>
    internal unsafe static void delete(void* pLoc, void* id, ag.__clr_placement_new_t nounwind)
    {
    }

    /// <summary>
    /// Placement new returns the caller's buffer unchanged and allocates nothing.
    /// </summary>
    internal unsafe static void* @new(uint count, void* _Where, ag.__clr_placement_new_t nounwind)
    {
        void* result = _Where;
        return result;
    }

    /// <summary>
    /// Returns fgl's result as the creation result; lpCreateStruct is not passed on.
    /// </summary>
    internal unsafe static int OnCreate(CWnd* self, tagCREATESTRUCTA* lpCreateStruct)
    {
        return fgl(self);
    }

    /// <summary>
    /// Same zero-or-minus-one rule, based on the count at offset 12.
    /// </summary>
    internal unsafe static __POSITION* GetStartPosition(CMapStringToOb* self)
    {
        nint result;
        if (*(int*)((nint)self + 12L) == 0)
        {
            result = 0;
        }
        else
        {
            result = -1;
        }

        return (__POSITION*)result;
    }

    /// <summary>
    /// Sends message 1024 to the window reached through the pointer at offset 124, whose handle
    /// sits at that object's offset 32. wParam holds code 10 in its low word and the low 16 bits of
    /// wParam in its high word. Example: wParam 5 gives 0x5000A (327690). The window's reply is
    /// returned.
    /// </summary>
    internal unsafe static int SendParentCommand(CDll* self, int wParam, int lParam)
    {
        return SendMessageA(*(int*)((nint)(*(int*)((nint)self + 124L)) + 32L), 1024U, ((uint)((ushort)(wParam))) << 16 | 10U, lParam);
    }

    /// <summary>
    /// Posts code 11 with no payload and returns without waiting for the window to handle it.
    /// </summary>
    internal unsafe static void PostUpdate(CDll* self, [MarshalAs(UnmanagedType.U1)] bool force)
    {
        PostMessageA(*(int*)((nint)(*(int*)((nint)self + 124L)) + 32L), 1024U, 11U, 0);
    }

    /// <summary>
    /// The high word of wParam is 1 when blink is set and 0 otherwise, the low word is code 13, and
    /// flash travels in lParam. Example: blink true gives 0x1000D (65549).
    /// </summary>
    internal unsafe static void PostFlash(CDll* self, [MarshalAs(UnmanagedType.U1)] bool blink, int flash)
    {
        bool flag;
        if (blink)
        {
            flag = true;
        }
        else
        {
            flag = false;
        }

        PostMessageA(*(int*)((nint)(*(int*)((nint)self + 124L)) + 32L), 1024U, ((uint)(flag ? 1 : 0)) << 16 | 13U, flash);
    }

    /// <summary>
    /// A type of 0 is replaced with 65 before the call. dqt receives the int at offset 4 and
    /// returns an id. Only ids other than 255 are recorded in the map at offset 132, keyed by the
    /// id truncated to 16 bits. The id is returned in both cases, so callers can test it for 255.
    /// </summary>
    internal unsafe static int RegisterWindow(CDll* self, CWnd* pWnd, int type)
    {
        if (type == 0)
        {
            type = 65;
        }

        int id = dqt(*(int*)((nint)self + 4L), pWnd, type, 32);
        if (id != 255)
        {
            *(int*)feo(((CMapWordToPtr*)((nint)self + 132L)), (ushort)id) = (int)pWnd;
        }

        return id;
    }

    /// <summary>
    /// When resize is requested and bit 21 (2097152) of the flags at offset 40 is set, nothing is
    /// stored or sent. Otherwise point is saved at offset 56 and sent with code 15 for a resize or
    /// 12 otherwise, with the low 16 bits of point in the high word. Example: point 3 without
    /// resize gives 0x3000C. The return value is 1 in every case.
    /// </summary>
    internal unsafe static int SetPoint(CDll* self, int point, [MarshalAs(UnmanagedType.U1)] bool resize, [MarshalAs(UnmanagedType.U1)] bool attach)
    {
        if (!resize || (*(int*)((nint)self + 40L) & 2097152) == 0)
        {
            *(int*)((nint)self + 56L) = point;
            int msg;
            if (resize)
            {
                msg = 15;
            }
            else
            {
                msg = 12;
            }

            SendMessageA(*(int*)((nint)(*(int*)((nint)self + 124L)) + 32L), 1024U, (ushort)msg | ((uint)((ushort)point)) << 16, 0);
        }

        return 1;
    }

    /// <summary>
    /// Forwards data with code 21 only when bit 8 (256) of the flags at offset 40 is set; otherwise
    /// the call does nothing.
    /// </summary>
    internal unsafe static void SendData(CDll* self, void* data)
    {
        if ((*(int*)((nint)self + 40L) & 256) != 0)
        {
            SendMessageA(*(int*)((nint)(*(int*)((nint)self + 124L)) + 32L), 1024U, 21U, data);
        }
    }

    /// <summary>
    /// Updates two byte maps together: the one at offset 160 maps key to path, and the one at
    /// offset 188 maps key to itself, so both hold an entry for key afterwards.
    /// </summary>
    internal unsafe static void MapKey(CDll* self, byte key, byte path)
    {
        *cre(((ga*)((nint)self + 160L)), key) = path;
        *cre(((ga*)((nint)self + 188L)), key) = key;
    }

    internal unsafe static int GetCount(ga* self)
    {
        return *(int*)((nint)self + 12L);
    }

    /// <summary>
    /// Returns 1 when the count at offset 12 is zero, otherwise 0.
    /// </summary>
    internal unsafe static int IsEmpty(ga* self)
    {
        int result;
        if (*(int*)((nint)self + 12L) == 0)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }

        return result;
    }

    /// <summary>
    /// Copies the byte that newValue points to into the slot cre returns for key.
    /// </summary>
    internal unsafe static void SetAt(ga* self, byte key, byte* newValue)
    {
        *cre(self, key) = *newValue;
    }

    internal unsafe static __POSITION* GetStartPosition(ga* self)
    {
        nint result;
        if (*(int*)((nint)self + 12L) == 0)
        {
            result = 0;
        }
        else
        {
            result = -1;
        }

        return (__POSITION*)result;
    }

    /// <summary>
    /// Puts the entry back on the free list: its link at offset 4 takes the current head from
    /// offset 16, and the entry then becomes the head. The count at offset 12 drops by one, and
    /// once it reaches zero cqy is called on the whole object.
    /// </summary>
    internal unsafe static void FreeAssoc(ga* self, ga.CAssoc* pAssocRet)
    {
        *(int*)((nint)pAssocRet + 4L) = *(int*)((nint)self + 16L);
        *(int*)((nint)self + 16L) = (int)pAssocRet;
        *(int*)((nint)self + 12L) = *(int*)((nint)self + 12L) - 1;
        if (*(int*)((nint)self + 12L) == 0)
        {
            cqy(self);
        }
    }

    /// <summary>
    /// Same equality test as the signed-byte overload: 1 for equal bytes, 0 otherwise, and an
    /// exception on a null pointer.
    /// </summary>
    internal unsafe static int CompareElements(byte* pElement1, byte* pElement2)
    {
        if (pElement1 == null || pElement2 == null)
        {
            AfxThrowInvalidArgException();
        }

        return *pElement1 == *pElement2 ? 1 : 0;
    }

    /// <summary>
    /// Byte twin of the signed-byte SerializeElements, with the same null rule, direction bit,
    /// chunk limit and short-read exception.
    /// </summary>
    internal unsafe static void SerializeElements(CArchive* ar, byte* pElements, int nCount)
    {
        if (nCount == 0 || pElements != null)
        {
            if ((*(int*)((nint)ar + 24L) & 1) == 0)
            {
                uint remaining = (uint)nCount;
                byte* current = pElements;
                while (remaining != 0U)
                {
                    uint chunk = remaining < 2147483647U ? remaining : 2147483647U;
                    fdh(ar, current, chunk);
                    remaining -= chunk;
                    current += chunk;
                }
            }
            else
            {
                uint remaining = (uint)nCount;
                byte* current = pElements;
                while (remaining != 0U)
                {
                    uint chunk = remaining < 2147483647U ? remaining : 2147483647U;
                    if (fdg(ar, current, chunk) != chunk)
                    {
                        AfxThrowArchiveException(3, null);
                    }

                    remaining -= chunk;
                    current += chunk;
                }
            }

            return;
        }

        AfxThrowInvalidArgException();
    }

    /// <summary>
    /// Same steps as the other InitHashTable overloads: free the old table, clamp the byte count,
    /// zero the new table, and record hashSize at offset 8.
    /// </summary>
    internal unsafe static void InitHashTable(ga* self, uint hashSize, int bAllocNow)
    {
        if (*(int*)((nint)self + 4L) != 0)
        {
            fft(*(int*)((nint)self + 4L));
            *(int*)((nint)self + 4L) = 0;
        }

        if (bAllocNow != 0)
        {
            uint byteCount;
            if (hashSize <= 1073741823U)
            {
                byteCount = hashSize * 4U;
            }
            else
            {
                byteCount = uint.MaxValue;
            }

            void* table = fdi(byteCount);
            *(int*)((nint)self + 4L) = (int)table;
            if (table == null)
            {
                AfxThrowInvalidArgException();
            }

            memset(table, 0, hashSize * 4U);
        }

        *(int*)((nint)self + 8L) = (int)hashSize;
    }

    /// <summary>
    /// Writes only the byte key; neither this constructor nor the CPair one below sets up a value.
    /// </summary>
    internal unsafe static ga.CAssoc* Construct(ga.CAssoc* self, byte key)
    {
        *(byte*)self = key;
        return self;
    }

    internal unsafe static ga.CPair* Construct(ga.CPair* self, byte keyval)
    {
        *(byte*)self = keyval;
        return self;
    }

    /// <summary>
    /// Converts lpPoint in place from screen coordinates to client coordinates of the window whose
    /// handle is at offset 32.
    /// </summary>
    internal unsafe static void WindowScreenToClient(CWnd* self, tagPOINT* lpPoint)
    {
        ScreenToClient(*(int*)((nint)self + 32L), lpPoint);
    }

    /// <summary>
    /// Another placement pair, for a different tag type: delete does nothing and new passes the
    /// buffer through.
    /// </summary>
    internal unsafe static void delete(void* pLoc, void* id, ak.__clr_placement_new_t nounwind)
    {
    }

    internal unsafe static void* @new(uint count, void* _Where, ak.__clr_placement_new_t nounwind)
    {
        void* result = _Where;
        return result;
    }

    /// <summary>
    /// Converts the rectangle's left, top, right and bottom into the x, y, width and height that
    /// crp takes. Example: {10, 20, 110, 70} becomes x 10, y 20, width 100, height 50.
    /// </summary>
    internal unsafe static void MoveWindowToRect(CWnd* self, tagRECT* lpRect, int bRepaint)
    {
        crp(self, *(int*)lpRect, *(int*)((nint)lpRect + 4L), *(int*)((nint)lpRect + 8L) - *(int*)lpRect, *(int*)((nint)lpRect + 12L) - *(int*)((nint)lpRect + 4L), bRepaint);
    }

    /// <summary>
    /// Zeroes both coordinates.
    /// </summary>
    internal unsafe static CPoint* Construct(CPoint* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4L) = 0;
        return self;
    }

    /// <summary>
    /// Returns 1 when the int at offset 380 (368 plus 12) is nonzero, otherwise 0.
    /// </summary>
    internal unsafe static int HasEntries(CClient* self)
    {
        int result;
        if (*(int*)((nint)self + 368L + 12L) != 0)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }

        return result;
    }

    /// <summary>
    /// Returns 1 when the int at offset 12 is zero, otherwise 0.
    /// </summary>
    internal unsafe static int IsEmpty(cj* self)
    {
        int result;
        if (*(int*)((nint)self + 12L) == 0)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }

        return result;
    }

    internal unsafe static void delete(void* pLoc, void* id, d.__clr_placement_new_t nounwind)
    {
    }

    internal unsafe static void* @new(uint count, void* _Where, d.__clr_placement_new_t nounwind)
    {
        void* result = _Where;
        return result;
    }

    /// <summary>
    /// Forwards to PatBlt using the device-context handle at offset 4 of self.
    /// </summary>
    internal unsafe static int DcPatBlt(CDC* self, int x, int y, int nWidth, int nHeight, uint dwRop)
    {
        return PatBlt(*(int*)((nint)self + 4L), x, y, nWidth, nHeight, dwRop);
    }

    /// <summary>
    /// Passes the raw bitmap handle to fhe and returns its result as a CBitmap pointer.
    /// </summary>
    internal unsafe static CBitmap* BitmapFromHandle(HBITMAP__* hBitmap)
    {
        return ((CBitmap*)fhe((void*)hBitmap));
    }

    /// <summary>
    /// Ends painting for the window at offset 32, and must follow WindowBeginPaint with the same
    /// paint structure.
    /// </summary>
    internal unsafe static void WindowEndPaint(CWnd* self, tagPAINTSTRUCT* lpPaint)
    {
        EndPaint(*(int*)((nint)self + 32L), lpPaint);
    }

    /// <summary>
    /// Starts painting and passes the device-context handle that BeginPaint returns to fez.
    /// </summary>
    internal unsafe static CDC* WindowBeginPaint(CWnd* self, tagPAINTSTRUCT* lpPaint)
    {
        return fez((BeginPaint(*(int*)((nint)self + 32L), lpPaint)));
    }

    internal unsafe static int WindowGetUpdateRect(CWnd* self, tagRECT* lpRect, int bErase)
    {
        return GetUpdateRect(*(int*)((nint)self + 32L), lpRect, bErase);
    }

    /// <summary>
    /// Copy constructors: each passes self and the source, both viewed as COleDispatchDriver, to
    /// fhj and returns self.
    /// </summary>
    internal unsafe static _Application* Construct(_Application* self, _Application* dispatchSrc)
    {
        fhj(((COleDispatchDriver*)self), ((COleDispatchDriver*)dispatchSrc));
        return self;
    }

    internal unsafe static _Workbook* Construct(_Workbook* self, _Workbook* dispatchSrc)
    {
        fhj(((COleDispatchDriver*)self), ((COleDispatchDriver*)dispatchSrc));
        return self;
    }

    internal unsafe static Workbooks* Construct(Workbooks* self, Workbooks* dispatchSrc)
    {
        fhj(((COleDispatchDriver*)self), ((COleDispatchDriver*)dispatchSrc));
        return self;
    }

    internal unsafe static Range* Construct(Range* self, Range* dispatchSrc)
    {
        fhj(((COleDispatchDriver*)self), ((COleDispatchDriver*)dispatchSrc));
        return self;
    }

    /// <summary>
    /// Each Invoke method sends one fixed dispatch id through fhi with the same remaining arguments
    /// (1, 0, null, null). Only the id and the wrapper type differ, and nothing is returned to the
    /// caller.
    /// </summary>
    internal unsafe static void InvokeApplication279(_Application* self)
    {
        fhi(((COleDispatchDriver*)self), 279, 1, 0, null, null);
    }

    internal unsafe static void InvokeApplication349(_Application* self)
    {
        fhi(((COleDispatchDriver*)self), 349, 1, 0, null, null);
    }

    internal unsafe static void InvokeApplication945(_Application* self)
    {
        fhi(((COleDispatchDriver*)self), 945, 1, 0, null, null);
    }

    internal unsafe static void InvokeApplication302(_Application* self)
    {
        fhi(((COleDispatchDriver*)self), 302, 1, 0, null, null);
    }

    internal unsafe static void InvokeApplication301(_Application* self)
    {
        fhi(((COleDispatchDriver*)self), 301, 1, 0, null, null);
    }

    internal unsafe static void InvokeApplication303(_Application* self)
    {
        fhi(((COleDispatchDriver*)self), 303, 1, 0, null, null);
    }

    internal unsafe static void InvokeApplication1805(_Application* self)
    {
        fhi(((COleDispatchDriver*)self), 1805, 1, 0, null, null);
    }

    /// <summary>
    /// Workbook calls use the same fhi pattern, each with its own id.
    /// </summary>
    internal unsafe static void InvokeWorkbook304(_Workbook* self)
    {
        fhi(((COleDispatchDriver*)self), 304, 1, 0, null, null);
    }

    internal unsafe static void InvokeWorkbook973(_Workbook* self)
    {
        fhi(((COleDispatchDriver*)self), 973, 1, 0, null, null);
    }

    internal unsafe static void InvokeWorkbook1452(_Workbook* self)
    {
        fhi(((COleDispatchDriver*)self), 1452, 1, 0, null, null);
    }

    internal unsafe static void InvokeWorkbook977(_Workbook* self)
    {
        fhi(((COleDispatchDriver*)self), 977, 1, 0, null, null);
    }

    internal unsafe static void InvokeWorkbook978(_Workbook* self)
    {
        fhi(((COleDispatchDriver*)self), 978, 1, 0, null, null);
    }

    internal unsafe static void InvokeWorkbook946(_Workbook* self)
    {
        fhi(((COleDispatchDriver*)self), 946, 1, 0, null, null);
    }

    internal unsafe static void InvokeWorkbook283(_Workbook* self)
    {
        fhi(((COleDispatchDriver*)self), 283, 1, 0, null, null);
    }

    internal unsafe static void InvokeWorkbook995(_Workbook* self)
    {
        fhi(((COleDispatchDriver*)self), 995, 1, 0, null, null);
    }

    internal unsafe static void InvokeWorkbook1468(_Workbook* self)
    {
        fhi(((COleDispatchDriver*)self), 1468, 1, 0, null, null);
    }

    internal unsafe static void InvokeWorkbook1476(_Workbook* self)
    {
        fhi(((COleDispatchDriver*)self), 1476, 1, 0, null, null);
    }

    internal unsafe static void InvokeWorkbook1818(_Workbook* self)
    {
        fhi(((COleDispatchDriver*)self), 1818, 1, 0, null, null);
    }

    /// <summary>
    /// The Workbooks and Range calls below follow the same pattern.
    /// </summary>
    internal unsafe static void InvokeWorkbooks277(Workbooks* self)
    {
        fhi(((COleDispatchDriver*)self), 277, 1, 0, null, null);
    }

    internal unsafe static void InvokeRange1384(Range* self)
    {
        fhi(((COleDispatchDriver*)self), 1384, 1, 0, null, null);
    }

    internal unsafe static void InvokeRange1390(Range* self)
    {
        fhi(((COleDispatchDriver*)self), 1390, 1, 0, null, null);
    }

    internal unsafe static void InvokeRange1812(Range* self)
    {
        fhi(((COleDispatchDriver*)self), 1812, 1, 0, null, null);
    }

    /// <summary>
    /// Releases the dispatch wrapper through fhk; the typed Destroy overloads further down do the
    /// same after a cast.
    /// </summary>
    internal unsafe static void Destroy(COleDispatchDriver* self)
    {
        fhk(self);
    }

    /// <summary>
    /// Default constructors pass only self to fhj, unlike the copy constructors above.
    /// </summary>
    internal unsafe static _Application* Construct(_Application* self)
    {
        fhj(((COleDispatchDriver*)self));
        return self;
    }

    internal unsafe static _Workbook* Construct(_Workbook* self)
    {
        fhj(((COleDispatchDriver*)self));
        return self;
    }

    internal unsafe static Workbooks* Construct(Workbooks* self)
    {
        fhj(((COleDispatchDriver*)self));
        return self;
    }

    internal unsafe static Range* Construct(Range* self)
    {
        fhj(((COleDispatchDriver*)self));
        return self;
    }

    /// <summary>
    /// Attaches an existing dispatch pointer by passing it to fhj with a third argument of 1.
    /// </summary>
    internal unsafe static Range* Construct(Range* self, IDispatch* pDispatch)
    {
        fhj(((COleDispatchDriver*)self), pDispatch, 1);
        return self;
    }

    /// <summary>
    /// Clears two ints and one byte, which make up the first nine bytes of the object.
    /// </summary>
    internal unsafe static Cconnect* Construct(Cconnect* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4L) = 0;
        *(sbyte*)((nint)self + 8L) = 0;
        return self;
    }

    /// <summary>
    /// True when the byte at offset 64 is nonzero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsSet(CWorks* self)
    {
        return *(byte*)((nint)self + 64L) != 0;
    }

    /// <summary>
    /// Returns the pointer kept at offset 56, read as a CScreen.
    /// </summary>
    internal unsafe static CScreen* GetScreen(CMouse* self)
    {
        return (CScreen*)(*(int*)((nint)self + 56L));
    }

    /// <summary>
    /// Sets up the value at offset 0 with fcz; the Destroy below releases it with ffv.
    /// </summary>
    internal unsafe static _alertR* Construct(_alertR* self)
    {
        fcz((ATL.bu*)self);
        return self;
    }

    internal unsafe static void Destroy(_alertR* self)
    {
        ffv((ATL.bu*)self);
    }

    /// <summary>
    /// Empties the string maps at offsets 244 and 292 through ffl, and the string array at offset
    /// 272 through fei with 0 and -1.
    /// </summary>
    internal unsafe static void ClearMaps(CGuard* self)
    {
        ffl(((CMapStringToString*)((nint)self + 244L)));
        ffl(((CMapStringToString*)((nint)self + 292L)));
        fei(((CStringArray*)((nint)self + 272L)), 0, -1);
    }

    /// <summary>
    /// The byte at offset 572 holds two four-bit fields. When vrs is 0, the low field is rewritten
    /// (2 for mode 1, 3 for mode 2, 1 for any other mode) and the high field is kept. Any other vrs
    /// rewrites the high field with 32 for mode 1 and 16 otherwise. Example: 0x21 with vrs 0 and
    /// mode 2 becomes 0x23.
    /// </summary>
    internal unsafe static void SetMode(CGuard* self, int vrs, int mode)
    {
        if (vrs == 0)
        {
            *(byte*)((nint)self + 572L) &= 240;
            switch (mode)
            {
                case 1:
                    {
                        *(byte*)((nint)self + 572L) |= 2;
                        break;
                    }

                case 2:
                    {
                        *(byte*)((nint)self + 572L) |= 3;
                        break;
                    }

                default:
                    {
                        *(byte*)((nint)self + 572L) |= 1;
                        break;
                    }
            }
        }
        else
        {
            *(byte*)((nint)self + 572L) &= 15;
            if (mode == 1)
            {
                *(byte*)((nint)self + 572L) |= 32;
            }
            else
            {
                *(byte*)((nint)self + 572L) |= 16;
            }
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool CheckMapHeader(CGuard* self, _mapH* mapH)
    {
        // A nonzero byte at offset 348 acts as a ceiling. A header whose byte 1 exceeds it makes
        // the method send message 1025 (wParam 0x100000) to the window behind offset 132 and
        // reject the header. A zero byte at offset 348 disables this check.
        if (*(byte*)((nint)self + 348L) != 0 && *(byte*)((nint)self + 348L) < *(byte*)((nint)mapH + 1))
        {
            SendMessageA(*(int*)((nint)(*(int*)((nint)self + 132L)) + 32L), 1025U, 16U << 16, 0);
            return false;
        }

        // Builds 32-bit masks from four bytes each, with the first byte most significant: one from
        // self bytes 349 to 352 and one from header bytes 2 to 5. Example: bytes 0, 1, 0, 0 give
        // 0x00010000.
        uint mapBits = 0U;
        uint ownBits = mapBits;
        int i = 0;
        while (i < 4)
        {
            ownBits <<= 8;
            ownBits = (ownBits | *(byte*)((nint)self + 349L + i));
            mapBits <<= 8;
            mapBits = (mapBits | *(byte*)((nint)mapH + 2 + i));
            i++;
        }

        // The header is rejected only when both masks are nonzero and share no bit. dsy then
        // receives the index of the highest own bit, counting from 0 at the most significant bit;
        // because the masks are disjoint, the first own bit found always qualifies. Example: an
        // own mask of 0x00010000 gives index 15.
        if ((ownBits & mapBits) == 0U && ownBits != 0U && mapBits != 0U)
        {
            int index = 0;
            for (uint bit = 2147483648U; bit != 0U; bit >>= 1)
            {
                if ((ownBits & bit) != 0U && (mapBits & bit) == 0U)
                {
                    dsy(self, index);
                    return false;
                }

                index++;
            }
        }

        // The second pair of masks is built the same way, from self bytes 353 to 356 and header
        // bytes 6 to 9.
        mapBits = 0U;
        ownBits = mapBits;
        int j = 0;
        while (j < 4)
        {
            ownBits <<= 8;
            ownBits = (ownBits | *(byte*)((nint)self + 353L + j));
            mapBits <<= 8;
            mapBits = (mapBits | *(byte*)((nint)mapH + 6 + j));
            j++;
        }

        // A header with no bits in this second mask passes without comparison.
        if (mapBits == 0U)
        {
            return true;
        }

        // Finds the highest bit that is set in the header mask but clear in the own mask. dsy
        // receives 32 plus that bit's index from the top, so this check reports 32 to 63 and never
        // overlaps the first check's 0 to 31. Example: header 0x80000000 with an own mask of 0
        // reports 32.
        int position = 32;
        uint difference = ownBits ^ mapBits;
        for (uint bit = 2147483648U; bit != 0U; bit >>= 1)
        {
            if ((mapBits & bit) != 0U && (difference & bit) != 0U)
            {
                dsy(self, position);
                return false;
            }

            position++;
        }

        return true;
    }

    /// <summary>
    /// Each typed Destroy casts to COleDispatchDriver and releases the wrapper through fhk.
    /// </summary>
    internal unsafe static void Destroy(_Application* self)
    {
        fhk(((COleDispatchDriver*)self));
    }

    internal unsafe static void Destroy(Workbooks* self)
    {
        fhk(((COleDispatchDriver*)self));
    }

    internal unsafe static void Destroy(_Workbook* self)
    {
        fhk(((COleDispatchDriver*)self));
    }

    internal unsafe static void Destroy(Range* self)
    {
        fhk(((COleDispatchDriver*)self));
    }

    /// <summary>
    /// Hands both wrappers to fia and returns self, so assignments can chain.
    /// </summary>
    internal unsafe static Range* Assign(Range* self, Range* source)
    {
        fia(((COleDispatchDriver*)self), ((COleDispatchDriver*)source));
        return self;
    }

    /// <summary>
    /// Zeroes the first 24 bytes as three 64-bit values.
    /// </summary>
    internal unsafe static CFileStatus* Construct(CFileStatus* self)
    {
        *(long*)self = 0L;
        *(long*)((nint)self + 8L) = 0L;
        *(long*)((nint)self + 16L) = 0L;
        return self;
    }

    /// <summary>
    /// Sends only while the handle at offset 240 is nonzero and still names a window, using the
    /// message id stored at offset 236. For types 0 and 1, size is replaced by strlen of trace.
    /// wParam carries size in its low word and type in its high word. Example: type 1 with "abc"
    /// gives 0x10003.
    /// </summary>
    internal unsafe static void SendTrace(CGuard* self, int type, sbyte* trace, int size)
    {
        if (*(int*)((nint)self + 240L) != 0 && IsWindow(*(int*)((nint)self + 240L)) != 0)
        {
            if (type == 0 || type == 1)
            {
                size = (int)strlen(trace);
            }

            SendMessageA(*(int*)((nint)self + 240L), (uint)(*(int*)((nint)self + 236L)), (ushort)size | ((uint)((ushort)type)) << 16, trace);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GetClipboardText(CGuard* self, ATL.bu* text)
    {
        // ffw runs on text before the clipboard is opened, so text has already been through it
        // even when the method returns false.
        ffw(((ATL.bv*)text));
        bool result;
        // The clipboard is opened for the window behind offset 132, and once opened it is closed
        // on every path.
        if (OpenClipboard(*(int*)((nint)(*(int*)((nint)self + 132L)) + 32L)) != 0)
        {
            // Asks for format 1 data. A null handle means none is available and leads to a false
            // result after the clipboard is closed.
            void* hClip = GetClipboardData(1U);
            if (hClip != null)
            {
                // Copies through ffq while the memory is locked, then unlocks it. The handle stays
                // with the clipboard and is not freed here.
                ffq(text, ((sbyte*)GlobalLock(hClip)));
                GlobalUnlock(hClip);
            }

            CloseClipboard();
            if (hClip != null)
            {
                result = true;
            }
            else
            {
                result = false;
            }
        }
        else
        {
            result = false;
        }

        return result;
    }

    /// <summary>
    /// Counts characters up to the terminating zero or the first reject character, whichever comes
    /// first. Example: "ab;c" with ';' gives 2. A reject of 0 gives the full string length.
    /// </summary>
    internal unsafe static uint LengthUntil(CGuard* self, sbyte* s, sbyte reject)
    {
        uint length = 0U;
        while (*s != 0 && *s != reject)
        {
            s++;
            length++;
        }

        return length;
    }

    /// <summary>
    /// Stores the CWorks pointer as a 32-bit value in the slot dwc returns for key.
    /// </summary>
    internal unsafe static void SetAt(cd* self, int key, CWorks* newValue)
    {
        *(int*)dwc(self, key) = (int)newValue;
    }

    /// <summary>
    /// Same zero-or-minus-one rule, based on the count at offset 12.
    /// </summary>
    internal unsafe static __POSITION* GetStartPosition(cd* self)
    {
        nint result;
        if (*(int*)((nint)self + 12L) == 0)
        {
            result = 0;
        }
        else
        {
            result = -1;
        }

        return (__POSITION*)result;
    }

    /// <summary>
    /// Stores the Cconnect pointer as a 32-bit value in the slot dwe returns for key.
    /// </summary>
    internal unsafe static void SetAt(cf* self, int key, Cconnect* newValue)
    {
        *(int*)dwe(self, key) = (int)newValue;
    }

    internal unsafe static __POSITION* GetStartPosition(cf* self)
    {
        nint result;
        if (*(int*)((nint)self + 12L) == 0)
        {
            result = 0;
        }
        else
        {
            result = -1;
        }

        return (__POSITION*)result;
    }

    /// <summary>
    /// Returns the count stored at offset 12.
    /// </summary>
    internal unsafe static int GetCount(ci* self)
    {
        return *(int*)((nint)self + 12L);
    }
}
