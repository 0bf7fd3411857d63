// Stand-ins for the MSVC standard library functions that the native half of HslAppModule calls:
// basic_string (_Tidy, assign), vector (_Reserve, _Tidy), the debug-iterator hooks of the
// release build, and the std::exception destructor. Vectors keep first, last and end as 4-byte
// slots at 0, 4 and 8, as the code that reads them assumes (a 32-bit process).
using System;

internal unsafe partial class Module1
{
    /// <summary>
    /// basic_string::_Tidy: frees the heap buffer when the string was built and had one (moving the
    /// first newSize units back inline), then marks the string inline with length newSize.
    /// </summary>
    internal static unsafe void TidyString(std.wstring* n, bool built, uint newSize)
    {
        if (built && *(uint*)((nint)n + 20) >= 8u)
        {
            ushort* heap = *(ushort**)n;
            if (newSize > 0u)
            {
                Buffer.MemoryCopy(heap, n, 16, newSize * 2);
            }
            delete(heap);
        }
        *(uint*)((nint)n + 20) = 7u;
        *(uint*)((nint)n + 16) = newSize;
        ((ushort*)n)[newSize] = 0;
    }

    /// <summary>
    /// basic_string::assign(ptr, count): copies count units and a terminator, growing the buffer
    /// when the capacity is too small.
    /// </summary>
    internal static unsafe std.wstring* AssignString(std.wstring* n, ushort* _Ptr, uint count)
    {
        uint capacity = *(uint*)((nint)n + 20);
        if (count > capacity)
        {
            ushort* grown = (ushort*)@new((count + 1u) * 2u);
            if (capacity >= 8u)
            {
                delete(*(ushort**)n);
            }
            *(ushort**)n = grown;
            *(uint*)((nint)n + 20) = count;
            capacity = count;
        }
        ushort* buffer = capacity >= 8u ? *(ushort**)n : (ushort*)n;
        Buffer.MemoryCopy(_Ptr, buffer, (capacity + 1u) * 2u, count * 2u);
        buffer[count] = 0;
        *(uint*)((nint)n + 16) = count;
        return n;
    }

    /// <summary>
    /// basic_string::assign(right, pos, count): at most count units of _Right from pos on. A pos
    /// past the end of _Right throws, as out_of_range does.
    /// </summary>
    internal static unsafe std.wstring* AssignString(std.wstring* n, std.wstring* _Right, uint pos, uint count)
    {
        uint size = *(uint*)((nint)_Right + 16);
        if (pos > size)
        {
            throw new ArgumentOutOfRangeException(nameof(pos), "invalid string position");
        }
        if (count > size - pos)
        {
            count = size - pos;
        }
        ushort* source = *(uint*)((nint)_Right + 20) >= 8u ? *(ushort**)_Right : (ushort*)_Right;
        return AssignString(n, source + pos, count);
    }

    /// <summary>
    /// _Container_base0::_Swap_all: the release build keeps no iterator list, so nothing to do.
    /// </summary>
    internal static unsafe void SwapAll(std._Container_base0* n, std._Container_base0* _Right)
    {
    }

    /// <summary>
    /// _Container_base0::_Orphan_all: nothing to do in the release build.
    /// </summary>
    internal static unsafe void OrphanAll(std._Container_base0* n)
    {
    }

    /// <summary>
    /// std::exception destructor: the stand-in exceptions own no message string.
    /// </summary>
    internal static unsafe void DestroyException(std.exception* n)
    {
    }

    /// <summary>
    /// vector&lt;int&gt;::_Reserve: makes room for count more elements.
    /// </summary>
    internal static unsafe void ReserveVector(std.fe* n, uint count)
    {
        ReserveSlots(n, count, 4u);
    }

    /// <summary>
    /// vector&lt;IClipboardSite*&gt;::_Reserve: makes room for count more elements.
    /// </summary>
    internal static unsafe void ReserveVector(std.db* n, uint count)
    {
        ReserveSlots(n, count, 4u);
    }

    // vector destructors (_Tidy): free the storage and zero first, last and end.
    internal static unsafe void TidyVector(std.fh* n)
    {
        FreeSlots(n);
    }

    internal static unsafe void TidyVector(std.fu* n)
    {
        FreeSlots(n);
    }

    internal static unsafe void TidyVector(std.fe* n)
    {
        FreeSlots(n);
    }

    internal static unsafe void TidyVector(std.ee* n)
    {
        FreeSlots(n);
    }

    internal static unsafe void TidyVector(std.gq* n)
    {
        FreeSlots(n);
    }

    internal static unsafe void TidyVector(std.gr* n)
    {
        FreeSlots(n);
    }

    /// <summary>
    /// Grows the storage of a vector to hold count more elements (by half again, or to what is
    /// needed when that is more), copying the elements over and freeing the old storage.
    /// </summary>
    private static unsafe void ReserveSlots(void* vector, uint count, uint elementSize)
    {
        int first = *(int*)vector;
        int last = *(int*)((nint)vector + 4);
        int end = *(int*)((nint)vector + 8);
        uint size = (uint)(last - first) / elementSize;
        uint capacity = (uint)(end - first) / elementSize;
        if (capacity - size >= count)
        {
            return;
        }
        uint grown = capacity + capacity / 2u;
        if (grown < size + count)
        {
            grown = size + count;
        }
        byte* storage = (byte*)@new(grown * elementSize);
        if (first != 0)
        {
            Buffer.MemoryCopy((void*)first, storage, grown * elementSize, size * elementSize);
            delete((void*)first);
        }
        *(int*)vector = (int)(nint)storage;
        *(int*)((nint)vector + 4) = (int)(nint)(storage + size * elementSize);
        *(int*)((nint)vector + 8) = (int)(nint)(storage + grown * elementSize);
    }

    private static unsafe void FreeSlots(void* vector)
    {
        int first = *(int*)vector;
        if (first != 0)
        {
            delete((void*)first);
        }
        *(int*)vector = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
    }
}
