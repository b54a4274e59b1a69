/*
 * Keeps numbered native response values, each either an integer packed into a pointer-sized field
 * or an unmanaged ANSI string copy. Callers take keys from KeyRequest, store values with a New
 * overload and mark them with SetDispose. Dispose later frees entries marked at least five seconds
 * earlier by time of day, while DisposeFinalize frees all of them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TorneNex;

namespace RenraNo;

////这个時件很特別，本身Class繼承了Dictionary，也把他設定為Internal Class，只是想讓他單純只是一個方便管理Dictionary的東西
internal class AxisResponseSet : Dictionary<uint, AxisResponse>
{
    /// <summary>
    /// Keys start at 256; KeyRequest hands out 256 through 999999 and then restarts at 256.
    /// </summary>
    private uint KeyNo = 256;

    public AxisResponseSet()
    {
    }

    public uint KeyRequest()
    {
        if (this.KeyNo > 999999U)
        {
            this.KeyNo = 256U;
        }

        return this.KeyNo++;
    }

    public bool New(uint key, int value)
    {
        if (this.ContainsKey(key)) return false;

        AxisResponse axisResponse = new ()
        {
            Attribute = TxResponseType.Int,
            DataPtr = new IntPtr(value)
        };
        base.Add(key, axisResponse);
        return true;
    }

    public bool New(uint key, string value)
    {
        // The key is checked before allocating, so a duplicate key returns false without creating
        // an unmanaged string.
        if (this.ContainsKey(key)) return false;

        AxisResponse axisResponse = new ()
        {
            Attribute = TxResponseType.StrABC,
            DataPtr = Marshal.StringToHGlobalAnsi(value)
        };
        base.Add(key, axisResponse);
        return true;
    }

    public bool New(uint key, TxResponseType attr, nint value, int len)
    {
        if (this.ContainsKey(key)) return false;
        AxisResponse axisResponse = new()
        {
            Attribute = attr
        };
        // The entry is added before parsing, so if the text is not a valid integer the catch
        // leaves it in the set with DataPtr zero and false is returned.
        base.Add(key, axisResponse);
        try
        {
            if (axisResponse.Attribute.HasFlag(TxResponseType.Int))
            {
                // For Int, len ANSI bytes are read as decimal text; for example "42" stores 42
                // directly in DataPtr.
                axisResponse.DataPtr = new IntPtr(Convert.ToInt32(Marshal.PtrToStringAnsi(value,len)));
            }
            else if (axisResponse.Attribute.HasFlag(TxResponseType.StrABC))
            {
                axisResponse.DataPtr = Marshal.StringToHGlobalAnsi(Marshal.PtrToStringAnsi(value, len));
            }

            return true;
        }
        catch
        {
            // ignored
        }

        return false;
    }

    public void SetDispose(uint key)
        {
            if (base.TryGetValue(key, out var o))
            {
                o.SetDispose();
            }
        }

    public void Dispose()
        {
            DateTime now = DateTime.Now;
            long num = now.Hour * 3600 + now.Minute * 60 + now.Second;
            List<uint> list = [];
            foreach (KeyValuePair<uint, AxisResponse> item in this)
            {
                long num2 = item.Value.DisposeTime;
                // DisposeTime in HHMMSS form is turned back into seconds of day and compared with
                // now; for example 123045 gives 45045.
                if (num2 > 0L && Math.Abs(num - ((num2 / 10000) * 3600 + (num2 / 100 % 100) * 60 + num2 % 100)) >= 5L)
                {
                    item.Value.Dispose();
                    list.Add(item.Key);
                }
            }

            // Keys are removed after the loop because removing entries while enumerating the
            // dictionary would throw.
            foreach (uint item2 in list)
            {
                Remove(item2);
            }
        }

    public void DisposeFinalize()
    {
        foreach (KeyValuePair<uint, AxisResponse> item in this)
        {
            item.Value.Dispose();
        }

        this.Clear();
    }
}

internal class AxisResponse: IDisposable
{
    public long DisposeTime = 0L;
    public TxResponseType Attribute;
    public nint DataPtr = 0;

    public AxisResponse()
    {
    }

    public void SetDispose()
    {
        DateTime now = DateTime.Now;
        this.DisposeTime = now.Hour * 10000 + now.Minute * 100 + now.Second;
    }

    public void Dispose()
    {
        // Only string entries own unmanaged memory; an Int entry's DataPtr is the value itself and
        // is not freed.
        if (Attribute.HasFlag(TxResponseType.StrABC) && DataPtr != IntPtr.Zero)
        {
            Marshal.FreeHGlobal(DataPtr);
        }

        DisposeTime = 0;
        Attribute = 0;
        DataPtr = IntPtr.Zero;

        GC.SuppressFinalize(this);
    }
}
