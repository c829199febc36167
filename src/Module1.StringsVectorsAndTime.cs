/*
 * Implements string, vector, handle and time primitives over raw 32-bit memory layouts, each
 * method reading or writing fields at fixed byte offsets of the object it is given. Wide and
 * narrow strings keep size at offset 16 and capacity at offset 20. Their characters sit in the
 * object itself until capacity reaches 8 (wide) or 16 (narrow), and in a heap block whose address
 * is stored at offset 0 after that. The assign and append methods grow through a shared reserve
 * policy and copy with memmove, so source and destination may overlap. Vectors hold first, last
 * and end pointers, and the frame vector runs per-element destructors before freeing. Intervals
 * and date-times are single 64-bit millisecond counts.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal static partial class Module1
{
    /// <summary>
    /// Delegates the whole exception-pointer copy to __ExceptionPtrCopy and returns the destination
    /// so assignments can be chained.
    /// </summary>
    [SpecialName]
    internal static unsafe std._Exception_ptr* AssignExceptionPtr(std._Exception_ptr* self, std._Exception_ptr* _Rhs)
    {
        __ExceptionPtrCopy((void*)self, (void*)_Rhs);
        return self;
    }

    /// <summary>
    /// Moves _N UTF-16 units. The shift by one turns the unit count into a byte count, so 5
    /// characters move 10 bytes, and memmove keeps overlapping ranges correct.
    /// </summary>
    internal static unsafe char* wmemmove(char* _S1, char* _S2, uint _N)
    {
        return (char*)memmove((void*)_S1, (void*)_S2, _N << 1);
    }

    /// <summary>
    /// Same as wmemmove. The string methods use it to copy between possibly overlapping buffers,
    /// counting in characters rather than bytes.
    /// </summary>
    internal static unsafe char* MoveWideChars(char* _First1, char* _First2, uint _Count)
    {
        return (char*)memmove((void*)_First1, (void*)_First2, _Count << 1);
    }

    /// <summary>
    /// Copies one 16-bit code unit through ushort pointers, so no character conversion takes place.
    /// </summary>
    internal static unsafe void AssignWideChar(char* _Left, char* _Right)
    {
        *(ushort*)_Left = *(ushort*)_Right;
    }

    /// <summary>
    /// Zeroes both words of the destination first, so AssignIteratorBase12 compares against a known
    /// empty state instead of uninitialized memory.
    /// </summary>
    [SpecialName]
    internal static unsafe std._Iterator_base12* CopyIteratorBase12(std._Iterator_base12* self, std._Iterator_base12* _Right)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        AssignIteratorBase12(self, _Right);
        return self;
    }

    internal static unsafe void DestroyIteratorBase12(std._Iterator_base12* self)
    {
    }

    /// <summary>
    /// Acts only when the first words of the two objects differ. It then reads the word that
    /// _Right's first field points to, and if that is non-zero it stores the word found there into
    /// self.
    /// </summary>
    internal static unsafe std._Iterator_base12* AssignIteratorBase12(std._Iterator_base12* self, std._Iterator_base12* _Right)
    {
        if (*(int*)self != *(int*)_Right)
        {
            var _Parent = *(int*)*(int*)_Right;
            if (_Parent != 0)
            {
                *(int*)self = *(int*)_Parent;
            }
        }

        return self;
    }

    /// <summary>
    /// Performs no field copy and just returns the destination.
    /// </summary>
    [SpecialName]
    internal static unsafe std.StringVal* AssignStringVal(std.StringVal* self, std.StringVal* other)
    {
        return self;
    }

    /// <summary>
    /// A runtime_error has no cleanup of its own, so the base exception destructor does all the
    /// work.
    /// </summary>
    internal static unsafe void DestroyRuntimeError(std.runtime_error* self)
    {
        DestroyException((std.exception*)self);
    }

    /// <summary>
    /// Shares rather than copies the locale. The implementation pointer is copied, and its
    /// reference count is raised so that both locales keep it alive.
    /// </summary>
    [SpecialName]
    internal static unsafe std.locale* CopyLocale(std.locale* self, std.locale* _Right)
    {
        var impl = *(int*)_Right;
        *(int*)self = impl;
        LocaleImplAddRef(impl);
        return self;
    }

    /// <summary>
    /// The reference count lives at byte offset 4 of the implementation object.
    /// Interlocked.Increment keeps the increment correct when locales are copied on several
    /// threads.
    /// </summary>
    internal static unsafe void LocaleImplAddRef(int impl)
    {
        System.Threading.Interlocked.Increment(ref *(int*)((nint)impl + 4));
    }

    /// <summary>
    /// Like the other error types here, it releases only what the base exception holds.
    /// </summary>
    internal static unsafe void DestroySystemError(std.system_error* self)
    {
        DestroyException((std.exception*)self);
    }

    /// <summary>
    /// Routes to the base exception destructor, the same as runtime_error and system_error.
    /// </summary>
    internal static unsafe void DestroyIosFailure(std.ios_base.failure* self)
    {
        DestroyException((std.exception*)self);
    }

    /// <summary>
    /// Puts the destination into the empty inline state (capacity 7, size 0, terminator) before
    /// assigning. WideStringAssign reads capacity and size, so they must be valid first.
    /// uint.MaxValue as the count means "to the end", because WideStringAssign clamps the count to
    /// the source size minus the offset.
    /// </summary>
    [SpecialName]
    internal static unsafe std.WideString* CopyWideString(std.WideString* self, std.WideString* _Right)
    {
        *(int*)((nint)self + 20) = 7;
        *(int*)((nint)self + 16) = 0;
        *(short*)self = (short)0;
        WideStringAssign(self, _Right, 0u, uint.MaxValue);
        return self;
    }

    /// <summary>
    /// Copies _Count characters starting at _Roff of _Right into self, clamped to what remains in
    /// _Right. _Roff must not exceed _Right's size, because the unsigned subtraction would wrap.
    /// </summary>
    internal static unsafe std.WideString* WideStringAssign(std.WideString* self, std.WideString* _Right, uint _Roff, uint _Count)
    {
        // Characters available after the offset. For example, size 10 and _Roff 3 give 7.
        var _Num = WideStringSize(_Right) - _Roff;
        if (_Count < _Num)
        {
            _Num = _Count;
        }

        // Current capacity. Capacities of 8 or more mean the characters are in a heap block
        // addressed from offset 0.
        var _Myres = (uint)(*(int*)((nint)self + 20));
        if (_Myres < _Num)
        {
            var _Oldlen = WideStringSize(self);
            // Rounds the request up so the low three bits are set. A request of 9 becomes 15, and
            // one of 21 becomes 23.
            var _Newres = _Num | 7u;
            // If the rounded value would pass the maximum size, it falls back to exactly the
            // requested count.
            if (WideStringMaxSize(self) < _Newres)
            {
                _Newres = _Num;
            }
            else if (_Myres / 2u > _Newres / 3u)
            {
                // Grows by half the current capacity when that beats the rounded request, capped
                // at the maximum size. Example: capacity 20 and request 21 give 23, and since
                // 20/2=10 is more than 23/3=7, the new capacity becomes 30.
                _Newres = (_Myres <= WideStringMaxSize(self) - _Myres / 2u) ? (_Myres + _Myres / 2u) : WideStringMaxSize(self);
            }

            // Allocates one extra character for the terminator. The allocator sits at offset 24 of
            // the string.
            var _Ptr = AllocateWideChars((std.WideCharAllocator*)((nint)self + 24), _Newres + 1u);
            if (_Oldlen != 0u)
            {
                // Keeps the old contents. They must be moved out before TidyWideString frees the
                // heap buffer they may live in.
                MoveWideChars(_Ptr, (_Myres >= 8u) ? (char*)*(int*)self : (char*)self, _Oldlen);
            }

            // Frees the old heap buffer, if any, and resets the fields. The pointer and capacity
            // set next then describe the new block.
            TidyWideString(self);
            *(int*)self = (int)_Ptr;
            *(int*)((nint)self + 20) = (int)_Newres;
            // Restores the old length and writes a terminator after it, so the string stays valid
            // even though the copy below overwrites it.
            SetWideStringEnd(self, _Oldlen);
        }
        else if (_Num == 0u)
        {
            // An empty assignment with enough capacity just truncates to zero length and writes
            // the terminator.
            SetWideStringEnd(self, 0u);
        }

        if (_Num != 0u)
        {
            // Buffer choice follows capacity: the heap pointer at offset 0 when capacity is 8 or
            // more, the inline storage otherwise. Both are chosen after any reallocation above.
            var _Myptr = ((uint)(*(int*)((nint)self + 20)) >= 8u) ? (char*)*(int*)self : (char*)self;
            var _Rptr = ((uint)(*(int*)((nint)_Right + 20)) >= 8u) ? (char*)*(int*)_Right : (char*)_Right;
            // memmove allows the source range to overlap the destination.
            MoveWideChars(_Myptr, _Rptr + _Roff, _Num);
            SetWideStringEnd(self, _Num);
        }

        return self;
    }

    /// <summary>
    /// Frees the heap buffer only when capacity shows one is in use, then returns to the empty
    /// inline state. Calling it again is harmless.
    /// </summary>
    internal static unsafe void TidyWideString(std.WideString* self)
    {
        if ((uint)(*(int*)((nint)self + 20)) >= 8u)
        {
            delete((void*)*(int*)self);
        }

        *(int*)((nint)self + 20) = 7;
        *(int*)((nint)self + 16) = 0;
        *(short*)self = (short)0;
    }

    /// <summary>
    /// Holds no state, so there is nothing to copy.
    /// </summary>
    [SpecialName]
    internal static unsafe std.CharAllocator* InitCharAllocator(std.CharAllocator* self, std.CharAllocator* other)
    {
        return self;
    }

    /// <summary>
    /// Size in characters, excluding the terminator, read from offset 16.
    /// </summary>
    internal static unsafe uint WideStringSize(std.WideString* self)
    {
        return (uint)(*(int*)((nint)self + 16));
    }

    /// <summary>
    /// Holds no state, so construction does nothing.
    /// </summary>
    internal static unsafe std.WideStringVal* ConstructWideStringAlloc(std.WideStringVal* self, std.WideCharAllocator* _Al)
    {
        return self;
    }

    internal static unsafe void DestroyWideStringAlloc(std.WideStringVal* self)
    {
    }

    /// <summary>
    /// Holds no state, so assignment does nothing.
    /// </summary>
    [SpecialName]
    internal static unsafe std.WideCharAllocator* AssignWideCharAllocator(std.WideCharAllocator* self, std.WideCharAllocator* other)
    {
        return self;
    }

    /// <summary>
    /// Sets the length and writes a 16-bit zero at byte offset _Newsize*2 of the active buffer. For
    /// example, a length of 4 puts the terminator at byte 8.
    /// </summary>
    internal static unsafe void SetWideStringEnd(std.WideString* self, uint _Newsize)
    {
        *(int*)((nint)self + 16) = (int)_Newsize;
        var _Ptr = ((uint)(*(int*)((nint)self + 20)) >= 8u) ? (char*)*(int*)self : (char*)self;
        *(short*)((nint)(_Newsize << 1) + (nint)_Ptr) = (short)0;
    }

    /// <summary>
    /// The count is ignored, because delete needs only the block address.
    /// </summary>
    internal static unsafe void DeallocateWideChars(std.WideCharAllocator* self, char* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Fixed upper bound used by the growth policy in WideStringAssign to cap the reserve.
    /// </summary>
    internal static unsafe uint WideStringMaxSize(std.WideString* self)
    {
        return 2147483646u;
    }

    /// <summary>
    /// Forwards to AllocateWideCharBlock. The allocator object itself is not read.
    /// </summary>
    internal static unsafe char* AllocateWideChars(std.WideCharAllocator* self, uint _Count)
    {
        return AllocateWideCharBlock(_Count, 0);
    }

    internal static unsafe char* AllocateWideCharBlock(uint _Count, int _Unused)
    {
        void* _Ptr = null;
        if (_Count != 0u && (2147483647u < _Count || (_Ptr = @new(_Count << 1)) == null))
        {
            throw new System.OutOfMemoryException();
        }

        return (char*)_Ptr;
    }

    /// <summary>
    /// Largest character count AllocateWideCharBlock accepts before throwing.
    /// </summary>
    internal static unsafe uint WideCharAllocatorMaxSize(std.WideCharAllocator* self)
    {
        return 2147483647u;
    }

    /// <summary>
    /// Starts in the empty inline state (capacity 15, size 0, terminator) so NarrowStringAssign can
    /// check aliasing and grow from a valid state.
    /// </summary>
    internal static unsafe std.NarrowString* ConstructNarrowString(std.NarrowString* self, sbyte* _Ptr, uint _Count)
    {
        *(int*)((nint)self + 20) = 15;
        *(int*)((nint)self + 16) = 0;
        *(sbyte*)self = 0;
        NarrowStringAssign(self, _Ptr, _Count);
        return self;
    }

    /// <summary>
    /// Reports whether _Ptr falls inside the current contents, from the start of the active buffer
    /// up to but not including start plus size. A null pointer is never inside.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NarrowStringInside(std.NarrowString* self, sbyte* _Ptr)
    {
        sbyte* _Pbuf;
        if (_Ptr != null)
        {
            var _Size = (uint)(*(int*)((nint)self + 20));
            // Capacity 16 or more means the contents are in the heap block at offset 0; otherwise
            // they are in the object itself.
            var _Pvoidbuf = (_Size >= 16u) ? (sbyte*)*(int*)self : (sbyte*)self;
            if ((nuint)_Ptr >= (nuint)_Pvoidbuf)
            {
                _Pbuf = (_Size >= 16u) ? (sbyte*)*(int*)self : (sbyte*)self;
                // Upper bound check: the pointer must be below the start plus the current size. A
                // pointer exactly at the terminator counts as outside.
                if ((nuint)(*(int*)((nint)self + 16) + (nint)_Pbuf) > (nuint)_Ptr)
                {
                    return true;
                }
            }
        }

        return false;
    }

    internal static unsafe uint NarrowStringSize(std.NarrowString* self)
    {
        return (uint)(*(int*)((nint)self + 16));
    }

    /// <summary>
    /// Byte-count memmove. Overlapping source and destination are allowed, which the self-assign
    /// and self-append paths rely on.
    /// </summary>
    internal static unsafe sbyte* MoveNarrowChars(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        return (sbyte*)memmove((void*)_First1, (void*)_First2, _Count);
    }

    /// <summary>
    /// Reports the full unsigned range as the allocator limit.
    /// </summary>
    internal static unsafe uint CharAllocatorMaxSize(std.CharAllocator* self)
    {
        return uint.MaxValue;
    }

    /// <summary>
    /// Upper bound the narrow growth policy caps its reserve against.
    /// </summary>
    internal static unsafe uint NarrowStringMaxSize(std.NarrowString* self)
    {
        return 4294967294u;
    }

    internal static unsafe std.CharAllocator* InitCharAllocator(std.CharAllocator* self)
    {
        return self;
    }

    internal static unsafe std.NarrowStringVal* ConstructNarrowStringAlloc(std.NarrowStringVal* self, std.CharAllocator* _Al)
    {
        return self;
    }

    /// <summary>
    /// Converts a 64-bit time value to UTC broken-down time through _gmtime64.
    /// </summary>
    internal static unsafe tm* GmTime(long* _Time)
    {
        return _gmtime64(_Time);
    }

    internal static unsafe void DestroyNarrowStringAlloc(std.NarrowStringVal* self)
    {
    }

    /// <summary>
    /// Frees the block. The count is not used.
    /// </summary>
    internal static unsafe void DeallocateNarrowChars(std.CharAllocator* self, sbyte* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Copies a single byte.
    /// </summary>
    internal static unsafe void AssignNarrowChar(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    /// <summary>
    /// Frees the heap block only when capacity is 16 or more, then resets to an empty 15-byte
    /// inline buffer.
    /// </summary>
    internal static unsafe void TidyNarrowString(std.NarrowString* self)
    {
        if ((uint)(*(int*)((nint)self + 20)) >= 16u)
        {
            delete((void*)*(int*)self);
        }

        *(int*)((nint)self + 20) = 15;
        *(int*)((nint)self + 16) = 0;
        *(sbyte*)self = 0;
    }

    /// <summary>
    /// Ensures capacity for _Newsize bytes while keeping current contents. It returns true when the
    /// caller should go on to copy _Newsize bytes, and false only when _Newsize is zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GrowNarrowString(std.NarrowString* self, uint _Newsize)
    {
        var _Myres = (uint)(*(int*)((nint)self + 20));
        // Without this branch, when capacity already suffices, nothing is reallocated and the
        // existing buffer is reused.
        if (_Myres < _Newsize)
        {
            var _Oldlen = (uint)(*(int*)((nint)self + 16));
            // Rounds up with the low four bits set. A request of 20 becomes 31.
            var _Newres = _Newsize | 15u;
            if (NarrowStringMaxSize(self) < _Newres)
            {
                _Newres = _Newsize;
            }
            else if (_Myres / 2u > _Newres / 3u)
            {
                // Uses 1.5 times the current capacity when that beats the rounded request.
                // Example: capacity 40 and request 41 give 47, and 20 is more than 15, so the
                // result is 60.
                _Newres = (_Myres <= NarrowStringMaxSize(self) - _Myres / 2u) ? (_Myres + _Myres / 2u) : NarrowStringMaxSize(self);
            }

            // One extra byte holds the terminator.
            var _Ptr = (sbyte*)@new(_Newres + 1u);
            if (_Oldlen != 0u)
            {
                // Copies old contents before TidyNarrowString frees the buffer they may be in.
                MoveNarrowChars(_Ptr, (_Myres >= 16u) ? (sbyte*)*(int*)self : (sbyte*)self, _Oldlen);
            }

            TidyNarrowString(self);
            *(int*)self = (int)_Ptr;
            *(int*)((nint)self + 20) = (int)_Newres;
            *(int*)((nint)self + 16) = (int)_Oldlen;
            // Terminates the preserved old contents so the string is valid before the caller's
            // copy.
            _Ptr[_Oldlen] = 0;
        }
        else if (_Newsize == 0u)
        {
            *(int*)((nint)self + 16) = 0;
            *((_Myres >= 16u) ? (sbyte*)*(int*)self : (sbyte*)self) = 0;
        }

        // A shrink to a nonzero size with enough capacity leaves size unchanged; the caller sets
        // the new size after copying.
        return _Newsize != 0u;
    }

    /// <summary>
    /// Whole-string assignment: offset 0 and a count clamped to the source size.
    /// </summary>
    internal static unsafe std.NarrowString* NarrowStringAssign(std.NarrowString* self, std.NarrowString* _Right)
    {
        return NarrowStringAssign(self, _Right, 0u, uint.MaxValue);
    }

    /// <summary>
    /// Copies up to _Count bytes from _Right starting at _Roff. _Roff must not exceed _Right's
    /// size, or the unsigned subtraction wraps.
    /// </summary>
    internal static unsafe std.NarrowString* NarrowStringAssign(std.NarrowString* self, std.NarrowString* _Right, uint _Roff, uint _Count)
    {
        var _Num = (uint)(*(int*)((nint)_Right + 16)) - _Roff;
        if (_Count < _Num)
        {
            _Num = _Count;
        }

        // When assigning from itself, no growth is needed, because the result is never longer than
        // the current contents. memmove shifts the substring to the front in place.
        if (self == _Right)
        {
            var _Myptr = ((uint)(*(int*)((nint)self + 20)) >= 16u) ? (sbyte*)*(int*)self : (sbyte*)self;
            MoveNarrowChars(_Myptr, _Myptr + _Roff, _Num);
            *(int*)((nint)self + 16) = (int)_Num;
            _Myptr[_Num] = 0;
        }
        else if (GrowNarrowString(self, _Num))
        {
            var _Myptr = ((uint)(*(int*)((nint)self + 20)) >= 16u) ? (sbyte*)*(int*)self : (sbyte*)self;
            var _Rptr = ((uint)(*(int*)((nint)_Right + 20)) >= 16u) ? (sbyte*)*(int*)_Right : (sbyte*)_Right;
            MoveNarrowChars(_Myptr, _Rptr + _Roff, _Num);
            *(int*)((nint)self + 16) = (int)_Num;
            _Myptr[_Num] = 0;
        }

        return self;
    }

    /// <summary>
    /// Assigns _Count bytes from a raw pointer, which may point into this string's own contents.
    /// </summary>
    internal static unsafe std.NarrowString* NarrowStringAssign(std.NarrowString* self, sbyte* _Ptr, uint _Count)
    {
        // If the source lies inside this string, a reallocation could free it. The call is
        // therefore turned into a self-substring assignment by offset, which never reallocates.
        if (NarrowStringInside(self, _Ptr))
        {
            var _Myptr = ((uint)(*(int*)((nint)self + 20)) >= 16u) ? (sbyte*)*(int*)self : (sbyte*)self;
            return NarrowStringAssign(self, self, (uint)(_Ptr - _Myptr), _Count);
        }

        // Source is external, so it stays valid across growth.
        if (GrowNarrowString(self, _Count))
        {
            var _Myptr = ((uint)(*(int*)((nint)self + 20)) >= 16u) ? (sbyte*)*(int*)self : (sbyte*)self;
            MoveNarrowChars(_Myptr, _Ptr, _Count);
            *(int*)((nint)self + 16) = (int)_Count;
            _Myptr[_Count] = 0;
        }

        return self;
    }

    /// <summary>
    /// Appends _Count bytes from _Ptr, handling a source that points into this string's own
    /// contents.
    /// </summary>
    internal static unsafe std.NarrowString* NarrowStringAppend(std.NarrowString* self, sbyte* _Ptr, uint _Count)
    {
        var _Size = (uint)(*(int*)((nint)self + 16));
        var _Inside = NarrowStringInside(self, _Ptr);
        var _Roff = 0u;
        if (_Inside)
        {
            // Records the source as an offset, because GrowNarrowString may move the contents and
            // free the old buffer.
            _Roff = (uint)(_Ptr - (((uint)(*(int*)((nint)self + 20)) >= 16u) ? (sbyte*)*(int*)self : (sbyte*)self));
            // An inside source cannot supply more than the bytes after it. Size 10 with offset 6
            // limits the count to 4.
            if (_Size - _Roff < _Count)
            {
                _Count = _Size - _Roff;
            }
        }

        // New length. Example: size 10 plus 4 gives 14, which GrowNarrowString rounds up to
        // capacity 15 if growth is needed.
        var _Num = _Size + _Count;
        if (_Count != 0u && GrowNarrowString(self, _Num))
        {
            var _Myptr = ((uint)(*(int*)((nint)self + 20)) >= 16u) ? (sbyte*)*(int*)self : (sbyte*)self;
            // Re-derives the inside source from the possibly new buffer using the saved offset.
            MoveNarrowChars(_Myptr + _Size, _Inside ? (_Myptr + _Roff) : _Ptr, _Count);
            *(int*)((nint)self + 16) = (int)_Num;
            _Myptr[_Num] = 0;
        }

        return self;
    }

    /// <summary>
    /// Zeroes 11 points of two floats each, starting at byte offset 8. The do-while runs with _Nx
    /// from 10 down to 0, so it covers bytes 8 to 95.
    /// </summary>
    internal static unsafe VideoSummary.MDPolygon* ConstructPolygon(VideoSummary.MDPolygon* self)
    {
        var _Ptr = (void*)((nint)self + 8);
        var _Nx = 10;
        do
        {
            *(float*)_Ptr = 0.0f;
            *(float*)((nint)_Ptr + 4) = 0.0f;
            _Ptr = (void*)((nint)_Ptr + 8);
            _Nx -= 1;
        } while (_Nx >= 0);

        return self;
    }

    /// <summary>
    /// Zeroes 11 two-float points from byte offset 8, with the same loop shape as ConstructPolygon.
    /// </summary>
    internal static unsafe VideoSummary.MDPolyLine* ConstructPolyLine(VideoSummary.MDPolyLine* self)
    {
        var _Ptr = (void*)((nint)self + 8);
        var _Nx = 10;
        do
        {
            *(float*)_Ptr = 0.0f;
            *(float*)((nint)_Ptr + 4) = 0.0f;
            _Ptr = (void*)((nint)_Ptr + 8);
            _Nx -= 1;
        } while (_Nx >= 0);

        return self;
    }

    /// <summary>
    /// Sets both float coordinates to zero.
    /// </summary>
    internal static unsafe MDPoint* ConstructPoint(MDPoint* self)
    {
        *(float*)self = 0.0f;
        *(float*)((nint)self + 4) = 0.0f;
        return self;
    }

    /// <summary>
    /// Placement form: returns the given address without allocating.
    /// </summary>
    internal static unsafe void* @new(uint size, void* _Where)
    {
        return _Where;
    }

    /// <summary>
    /// Placement form: releases nothing.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place)
    {
    }

    /// <summary>
    /// The one listed HRESULT goes to AfxThrowMemoryException, and every other code to
    /// AfxThrowOleException. CopyBstr raises this same code when its allocation fails.
    /// </summary>
    internal static void ThrowHResult(int hr)
    {
        if (hr == -2147024882)
        {
            AfxThrowMemoryException();
        }

        AfxThrowOleException(hr);
    }

    /// <summary>
    /// Releases the Win32 critical section stored at the start of the object and always returns 0.
    /// </summary>
    internal static unsafe int TermCriticalSection(ATL.CComCriticalSection* self)
    {
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
        return 0;
    }

    /// <summary>
    /// Makes an independent copy of the source string. A null source gives a null copy.
    /// </summary>
    [SpecialName]
    internal static unsafe ATL.CComBSTR* CopyBstr(ATL.CComBSTR* self, ATL.CComBSTR* src)
    {
        char* copy;
        var _Left = (uint)(*(int*)src);
        if (_Left == 0u)
        {
            copy = null;
        }
        else if (_Left != 0u)
        {
            // Copies by byte length, so embedded nulls and odd byte counts survive the copy.
            copy = SysAllocStringByteLen(*(int*)src, SysStringByteLen(_Left));
        }
        else
        {
            copy = SysAllocStringByteLen(0, 0u);
        }

        *(int*)self = (int)copy;
        // Only a non-null source with a null copy counts as failure. A null source legitimately
        // gives null.
        if (*(int*)src != 0 && (uint)copy == 0u)
        {
            ThrowHResult(-2147024882);
        }

        return self;
    }

    /// <summary>
    /// Returns a newly allocated copy of the stored string, or null when none is stored. The caller
    /// owns the result.
    /// </summary>
    internal static unsafe char* CopyBstrValue(ATL.CComBSTR* self)
    {
        var value = (uint)(*(int*)self);
        if (value == 0u)
        {
            return null;
        }

        if (value != 0u)
        {
            return SysAllocStringByteLen(*(int*)self, SysStringByteLen(value));
        }

        return SysAllocStringByteLen(0, 0u);
    }

    /// <summary>
    /// True only when no string is stored. An allocated empty string counts as not empty.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsBstrEmpty(ATL.CComBSTR* self)
    {
        return *(int*)self == 0;
    }

    /// <summary>
    /// Sets the type field to zero before VariantCopy, because VariantCopy clears its destination
    /// first and must not act on uninitialized contents.
    /// </summary>
    [SpecialName]
    internal static unsafe ATL.CComVariant* CopyVariant(ATL.CComVariant* self, ATL.CComVariant* varSrc)
    {
        *(short*)self = 0;
        var num = VariantCopy((tagVARIANT*)self, (tagVARIANT*)varSrc);
        // On failure, marks the destination as an error variant (type 10) holding the failing code
        // at offset 8, then throws.
        if (num < 0)
        {
            *(short*)self = 10;
            *(int*)((nint)self + 8) = num;
            ThrowHResult(num);
        }

        return self;
    }

    /// <summary>
    /// Returns VariantCopy's result and leaves handling to the caller, whereas InternalCopyVariant
    /// throws on failure.
    /// </summary>
    internal static unsafe int CopyVariantValue(ATL.CComVariant* self, tagVARIANT* pSrc)
    {
        return VariantCopy((tagVARIANT*)self, pSrc);
    }

    /// <summary>
    /// Same failure handling as CopyVariant, but the destination is not reset first.
    /// </summary>
    internal static unsafe void InternalCopyVariant(ATL.CComVariant* self, tagVARIANT* pSrc)
    {
        var num = VariantCopy((tagVARIANT*)self, pSrc);
        if (num < 0)
        {
            *(short*)self = 10;
            *(int*)((nint)self + 8) = num;
            ThrowHResult(num);
        }
    }

    /// <summary>
    /// The span is a single 64-bit value copied whole.
    /// </summary>
    [SpecialName]
    internal static unsafe ATL.CFileTimeSpan* CopyFileTimeSpan(ATL.CFileTimeSpan* self, ATL.CFileTimeSpan* span)
    {
        *(long*)self = *(long*)span;
        return self;
    }

    /// <summary>
    /// Always returns 0.
    /// </summary>
    internal static int _AfxInitManaged()
    {
        return 0;
    }

    [SpecialName]
    internal static unsafe CArchive* AssignArchive(CArchive* self, CArchive* arSrc)
    {
        ReleaseCString((ATL.CString*)((nint)self + 20));
        return self;
    }

    [SpecialName]
    internal unsafe static CDumpContext* AssignDumpContext(CDumpContext* self, CDumpContext* dcSrc)
    {
        return self;
    }

    /// <summary>
    /// Moves ownership: the source handle is cleared so that only self will close it.
    /// </summary>
    [SpecialName]
    internal static unsafe ATL.CHandle* CopyHandle(ATL.CHandle* self, ATL.CHandle* h)
    {
        var _Tmp = (void*)(*(int*)h);
        *(int*)h = 0;
        *(int*)self = (int)_Tmp;
        return self;
    }

    /// <summary>
    /// Takes over the raw handle without closing any handle self already held.
    /// </summary>
    internal static unsafe void AttachHandle(ATL.CHandle* self, void* h)
    {
        *(int*)self = (int)h;
    }

    /// <summary>
    /// Gives up ownership: returns the handle and clears the field so it is not closed again.
    /// </summary>
    internal static unsafe void* DetachHandle(ATL.CHandle* self)
    {
        var result = (void*)(*(int*)self);
        *(int*)self = 0;
        return result;
    }

    internal static unsafe ATL.CAtlReleaseManagedClassFactories* ConstructReleaseManagedClassFactories(ATL.CAtlReleaseManagedClassFactories* self)
    {
        return self;
    }

    /// <summary>
    /// Queues DestroyReleaseManagedClassFactories to run when the managed exit handlers run.
    /// </summary>
    internal static unsafe void RegisterAtlTermination()
    {
        _atexit_m((delegate*<void>)&DestroyReleaseManagedClassFactories);
    }

    internal static void DestroyReleaseManagedClassFactories()
    {
    }

    /// <summary>
    /// Moves the key from the source, clearing all three of its words. self gets only the key, with
    /// both following words zeroed.
    /// </summary>
    [SpecialName]
    internal unsafe static ATL.CRegKey* CopyRegKey(ATL.CRegKey* self, ATL.CRegKey* key)
    {
        var _Tmp = (HKEY__*)(*(int*)key);
        *(int*)key = 0;
        *(int*)((nint)key + 4) = 0;
        *(int*)((nint)key + 8) = 0;
        *(int*)self = (int)_Tmp;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Returns the key and zeroes all three words, so this object no longer owns it.
    /// </summary>
    internal static unsafe HKEY__* DetachRegKey(ATL.CRegKey* self)
    {
        var result = (HKEY__*)(*(int*)self);
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return result;
    }

    /// <summary>
    /// Stores the key and zeroes the two following words.
    /// </summary>
    internal static unsafe void AttachRegKey(ATL.CRegKey* self, HKEY__* hKey)
    {
        *(int*)self = (int)hKey;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    internal static unsafe void AdoptIterator(std._Iterator_base0* self, void* parent)
    {
    }

    /// <summary>
    /// Copies five 32-bit fields one by one.
    /// </summary>
    [SpecialName]
    internal static unsafe MotionRect* CopyMotionRect(MotionRect* self, MotionRect* of)
    {
        *(int*)self = *(int*)of;
        *(int*)((nint)self + 4) = *(int*)((nint)of + 4);
        *(int*)((nint)self + 8) = *(int*)((nint)of + 8);
        *(int*)((nint)self + 12) = *(int*)((nint)of + 12);
        *(int*)((nint)self + 16) = *(int*)((nint)of + 16);
        return self;
    }

    /// <summary>
    /// Starts from the empty inline state, then copies the whole of _Right.
    /// </summary>
    [SpecialName]
    internal static unsafe std.NarrowString* ConstructNarrowString(std.NarrowString* self, std.NarrowString* _Right)
    {
        *(int*)((nint)self + 20) = 15;
        *(int*)((nint)self + 16) = 0;
        *(sbyte*)self = 0;
        NarrowStringAssign(self, _Right, 0u, uint.MaxValue);
        return self;
    }

    /// <summary>
    /// Frees the element block if one exists, then nulls first, last and end so the vector is empty
    /// and another call frees nothing.
    /// </summary>
    internal static unsafe void ClearIntVector(std.IntVector* self)
    {
        if (*(int*)self != 0)
        {
            OrphanAllIterators((std._Container_base0*)self);
            delete((void*)*(int*)self);
        }

        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    /// <summary>
    /// Unlike the int vector, frames need per-element destruction before the block is freed. The
    /// range is first to last at offsets 0 and 4, and the allocator is at offset 12.
    /// </summary>
    internal static unsafe void ClearFrameVector(std.FrameVector* self)
    {
        if (*(int*)self != 0)
        {
            OrphanAllIterators((std._Container_base0*)self);
            var tag = new std._Nonscalar_ptr_iterator_tag();
            DestroyFrames((MDObjectFrame*)*(int*)self, (MDObjectFrame*)*(int*)((nint)self + 4), (std.FrameAllocator*)((nint)self + 12), tag);
            delete((void*)*(int*)self);
        }

        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    /// <summary>
    /// Elements are 48 bytes. A 480-byte span gives a size of 10.
    /// </summary>
    internal static unsafe uint FrameVectorSize(std.FrameVector* self)
    {
        return (uint)((*(int*)((nint)self + 4) - *(int*)self) / 48);
    }

    /// <summary>
    /// Same steps as ClearIntVector.
    /// </summary>
    internal static unsafe void TidyIntVector(std.IntVector* self)
    {
        if (*(int*)self != 0)
        {
            OrphanAllIterators((std._Container_base0*)self);
            delete((void*)*(int*)self);
        }

        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    /// <summary>
    /// An empty vector has all three pointers null.
    /// </summary>
    internal static unsafe std.IntVectorVal* ConstructIntVectorVal(std.IntVectorVal* self, std.IntAllocator* _Al)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    internal static unsafe void DestroyIntVectorVal(std.IntVectorVal* self)
    {
    }

    [SpecialName]
    internal static unsafe std.IntAllocator* AssignIntAllocator(std.IntAllocator* self, std.IntAllocator* other)
    {
        return self;
    }

    /// <summary>
    /// Same steps as ClearFrameVector: destroy the elements, free the block, null the pointers.
    /// </summary>
    internal static unsafe void TidyFrameVector(std.FrameVector* self)
    {
        if (*(int*)self != 0)
        {
            OrphanAllIterators((std._Container_base0*)self);
            var tag = new std._Nonscalar_ptr_iterator_tag();
            DestroyFrames((MDObjectFrame*)*(int*)self, (MDObjectFrame*)*(int*)((nint)self + 4), (std.FrameAllocator*)((nint)self + 12), tag);
            delete((void*)*(int*)self);
        }

        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    /// <summary>
    /// Holds nothing to release.
    /// </summary>
    internal static unsafe void DestroyFrameVectorVal(std.FrameVectorVal* self)
    {
    }

    internal static unsafe void DestroyIntRange(std.IntVector* self, int* _First, int* _Last)
    {
    }

    /// <summary>
    /// The count is ignored; only the address is freed.
    /// </summary>
    internal static unsafe void DeallocateInts(std.IntAllocator* self, int* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Destroys frames in [_First, _Last) using the allocator at offset 12 of the vector.
    /// </summary>
    internal static unsafe void DestroyFrameRange(std.FrameVector* self, MDObjectFrame* _First, MDObjectFrame* _Last)
    {
        var tag = new std._Nonscalar_ptr_iterator_tag();
        DestroyFrames(_First, _Last, (std.FrameAllocator*)((nint)self + 12), tag);
    }

    /// <summary>
    /// Frees the frame block by address.
    /// </summary>
    internal static unsafe void DeallocateFrames(std.FrameAllocator* self, MDObjectFrame* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Iterators are bare element pointers, so inequality is address inequality.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IntIteratorNotEqual(std.IntConstIterator* self, std.IntConstIterator* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    /// <summary>
    /// Compares element addresses.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FrameIteratorNotEqual(std.FrameConstIterator* self, std.FrameConstIterator* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    /// <summary>
    /// Stores the element pointer. The owning-vector argument is not kept.
    /// </summary>
    internal static unsafe std.IntConstIterator* ConstructIntIterator(std.IntConstIterator* self, int* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    /// <summary>
    /// Compares element addresses.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IntIteratorEqual(std.IntConstIterator* self, std.IntConstIterator* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }

    /// <summary>
    /// Keeps only the element address; the vector argument is dropped.
    /// </summary>
    internal static unsafe std.FrameConstIterator* ConstructFrameIterator(std.FrameConstIterator* self, MDObjectFrame* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    /// <summary>
    /// Compares element addresses.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FrameIteratorEqual(std.FrameConstIterator* self, std.FrameConstIterator* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }

    internal static unsafe void CheckIntIteratorCompat(std.IntConstIterator* self, std.IntConstIterator* other)
    {
    }

    internal static unsafe void CheckFrameIteratorCompat(std.FrameConstIterator* self, std.FrameConstIterator* other)
    {
    }

    /// <summary>
    /// Ints need no destruction, so nothing happens.
    /// </summary>
    internal static unsafe void DestroyInts(int* _First, int* _Last, std.IntAllocator* _Al)
    {
    }

    /// <summary>
    /// Forwards to the tagged overload that walks the range.
    /// </summary>
    internal static unsafe void DestroyFrames(MDObjectFrame* _First, MDObjectFrame* _Last, std.FrameAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        DestroyFrames(_First, _Last, _Al, tag);
    }

    /// <summary>
    /// Copies two 32-bit fields, then copy-constructs the intervals at offsets 8 and 16.
    /// </summary>
    [SpecialName]
    internal static unsafe _groupEvent* CopyGroupEvent(_groupEvent* self, _groupEvent* other)
    {
        *(int*)self = *(int*)other;
        *(int*)((nint)self + 4) = *(int*)((nint)other + 4);
        ConstructInterval((MDInterval*)((nint)self + 8), (MDInterval*)((nint)other + 8));
        ConstructInterval((MDInterval*)((nint)self + 16), (MDInterval*)((nint)other + 16));
        return self;
    }

    /// <summary>
    /// begin is the first pointer at offset 0.
    /// </summary>
    internal static unsafe std.IntConstIterator* IntVectorBegin(std.IntVector* self, std.IntConstIterator* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    /// <summary>
    /// end is the last pointer at offset 4, one past the final element.
    /// </summary>
    internal static unsafe std.IntConstIterator* IntVectorEnd(std.IntVector* self, std.IntConstIterator* result)
    {
        *(int*)result = *(int*)((nint)self + 4);
        return result;
    }

    /// <summary>
    /// Byte span divided by 4. A 40-byte span gives 10 ints.
    /// </summary>
    internal static unsafe uint IntVectorSize(std.IntVector* self)
    {
        return (uint)((*(int*)((nint)self + 4) - *(int*)self) >> 2);
    }

    /// <summary>
    /// Reads the first pointer.
    /// </summary>
    internal static unsafe std.FrameConstIterator* FrameVectorBegin(std.FrameVector* self, std.FrameConstIterator* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    /// <summary>
    /// Reads the one-past-last pointer.
    /// </summary>
    internal static unsafe std.FrameConstIterator* FrameVectorEnd(std.FrameVector* self, std.FrameConstIterator* result)
    {
        *(int*)result = *(int*)((nint)self + 4);
        return result;
    }

    /// <summary>
    /// Starts with first, last and end all null.
    /// </summary>
    internal static unsafe std.FrameVectorVal* ConstructFrameVectorVal(std.FrameVectorVal* self, std.FrameAllocator* _Al)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    [SpecialName]
    internal unsafe static std.FrameAllocator* AssignFrameAllocator(std.FrameAllocator* self, std.FrameAllocator* other)
    {
        return self;
    }

    /// <summary>
    /// 4294967295 divided by 4, so count*4 still fits in 32 bits (1073741823*4 = 4294967292).
    /// </summary>
    internal static unsafe uint IntVectorMaxSize(std.IntVector* self)
    {
        return 1073741823u;
    }

    /// <summary>
    /// Forwards to AllocateIntBlock.
    /// </summary>
    internal static unsafe int* AllocateInts(std.IntAllocator* self, uint _Count)
    {
        return AllocateIntBlock(_Count, 0);
    }

    /// <summary>
    /// 4294967295 divided by 48, so count*48 still fits in 32 bits (89478485*48 = 4294967280).
    /// </summary>
    internal static unsafe uint FrameVectorMaxSize(std.FrameVector* self)
    {
        return 89478485u;
    }

    /// <summary>
    /// Forwards to AllocateFrameBlock.
    /// </summary>
    internal static unsafe MDObjectFrame* AllocateFrames(std.FrameAllocator* self, uint _Count)
    {
        return AllocateFrameBlock(_Count, 0);
    }

    /// <summary>
    /// Same limit as IntVectorMaxSize.
    /// </summary>
    internal static unsafe uint IntAllocatorMaxSize(std.IntAllocator* self)
    {
        return 1073741823u;
    }

    /// <summary>
    /// Same limit as FrameVectorMaxSize.
    /// </summary>
    internal static unsafe uint FrameAllocatorMaxSize(std.FrameAllocator* self)
    {
        return 89478485u;
    }

    /// <summary>
    /// Returns only a tag type, which selects an overload.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag IntPointerCategory(int* first, int* last)
    {
        std._Scalar_ptr_iterator_tag result;
        return result;
    }

    /// <summary>
    /// Returns only the tag.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag FramePointerCategory(MDObjectFrame* first, MDObjectFrame* last)
    {
        std._Nonscalar_ptr_iterator_tag result;
        return result;
    }

    /// <summary>
    /// Overload for scalar elements, which have nothing to destroy.
    /// </summary>
    internal static unsafe void DestroyInts(int* _First, int* _Last, std.IntAllocator* _Al, std._Scalar_ptr_iterator_tag tag)
    {
    }

    /// <summary>
    /// Copy-constructs [_First, _Last) into raw storage at _Ptr, passing the allocator at offset
    /// 12. It returns the address one past the last element written.
    /// </summary>
    internal static unsafe int* UncheckedCopyInts(std.IntVector* self, std.IntConstIterator _First, std.IntConstIterator _Last, int* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag whatever;
        std.IntConstIterator _Last2 = _Last;
        std.IntConstIterator _First2 = _First;
        return UninitializedCopyInts(_First2, _Last2, _Ptr, (std.IntAllocator*)((nint)self + 12), whatever);
    }

    /// <summary>
    /// Same as UncheckedCopyInts, for 48-byte frames.
    /// </summary>
    internal static unsafe MDObjectFrame* UncheckedCopyFrames(std.FrameVector* self, std.FrameConstIterator _First, std.FrameConstIterator _Last, MDObjectFrame* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag whatever;
        std.FrameConstIterator _Last2 = _Last;
        std.FrameConstIterator _First2 = _First;
        return UninitializedCopyFrames(_First2, _Last2, _Ptr, (std.FrameAllocator*)((nint)self + 12), whatever);
    }

    /// <summary>
    /// Forwards to the element-by-element tagged overload.
    /// </summary>
    internal static unsafe int* UninitializedCopyInts(std.IntConstIterator _First, std.IntConstIterator _Last, int* _Dest, std.IntAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag whatever;
        return UninitializedCopyInts(_First, _Last, _Dest, _Al, whatever);
    }

    /// <summary>
    /// Forwards to the tagged overload.
    /// </summary>
    internal static unsafe MDObjectFrame* UninitializedCopyFrames(std.FrameConstIterator _First, std.FrameConstIterator _Last, MDObjectFrame* _Dest, std.FrameAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag whatever;
        return UninitializedCopyFrames(_First, _Last, _Dest, _Al, whatever);
    }

    /// <summary>
    /// Byte count is _Count*4. Callers keep _Count within IntAllocatorMaxSize so the product does
    /// not wrap.
    /// </summary>
    internal static unsafe int* AllocateIntBlock(uint _Count, uint __unnamed001)
    {
        return (int*)@new(_Count * 4u);
    }

    /// <summary>
    /// Byte count is _Count*48. The frame maximum keeps it within 32 bits.
    /// </summary>
    internal static unsafe MDObjectFrame* AllocateFrameBlock(uint _Count, uint __unnamed001)
    {
        return (MDObjectFrame*)@new(_Count * 48u);
    }

    /// <summary>
    /// Copies each int into consecutive slots and returns the next free slot. An empty range
    /// returns _Dest unchanged.
    /// </summary>
    internal static unsafe int* UninitializedCopyInts(std.IntConstIterator _First, std.IntConstIterator _Last, int* _Dest, std.IntAllocator* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        while (IntIteratorNotEqual(&_First, &_Last))
        {
            ConstructInt(_Al, _Dest, DereferenceIntIterator(&_First));
            _Dest++;
            IncrementIntIterator(&_First);
        }

        return _Dest;
    }

    /// <summary>
    /// Copy-constructs each frame through CopyObjectFrame, advancing 48 bytes per element, and
    /// returns the address after the last one built.
    /// </summary>
    internal static unsafe MDObjectFrame* UninitializedCopyFrames(std.FrameConstIterator _First, std.FrameConstIterator _Last, MDObjectFrame* _Dest, std.FrameAllocator* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        while (FrameIteratorNotEqual(&_First, &_Last))
        {
            ConstructFrame(_Al, _Dest, DereferenceFrameIterator(&_First));
            _Dest = (MDObjectFrame*)((nint)_Dest + 48);
            IncrementFrameIterator(&_First);
        }

        return _Dest;
    }

    /// <summary>
    /// Each 48-byte frame holds date-time values at offsets 0 and 8. They are destroyed in reverse
    /// order before the walk moves on.
    /// </summary>
    internal static unsafe void DestroyFrames(MDObjectFrame* _First, MDObjectFrame* _Last, std.FrameAllocator* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            DestroyDateTime((MDDateTime*)((nint)_First + 8));
            DestroyDateTime((MDDateTime*)_First);
            _First = (MDObjectFrame*)((nint)_First + 48);
        }
    }

    /// <summary>
    /// Iterators here hold no link to the container, so there is nothing to detach.
    /// </summary>
    internal static unsafe void OrphanAllIterators(std._Container_base0* self)
    {
    }

    /// <summary>
    /// Returns only the tag.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag IntIteratorCategory(std.IntConstIterator* iterator, int** pointer)
    {
        std._Nonscalar_ptr_iterator_tag result;
        return result;
    }

    /// <summary>
    /// Returns only the tag.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag FrameIteratorCategory(std.FrameConstIterator* iterator, MDObjectFrame** pointer)
    {
        std._Nonscalar_ptr_iterator_tag result;
        return result;
    }

    /// <summary>
    /// The iterator's single word is the element address.
    /// </summary>
    internal static unsafe int* DereferenceIntIterator(std.IntConstIterator* self)
    {
        return (int*)*(int*)self;
    }

    /// <summary>
    /// Advances by one int, which is 4 bytes.
    /// </summary>
    internal static unsafe std.IntConstIterator* IncrementIntIterator(std.IntConstIterator* self)
    {
        *(int*)self += 4;
        return self;
    }

    /// <summary>
    /// The iterator's single word is the frame address.
    /// </summary>
    internal static unsafe MDObjectFrame* DereferenceFrameIterator(std.FrameConstIterator* self)
    {
        return (MDObjectFrame*)*(int*)self;
    }

    /// <summary>
    /// Advances by one 48-byte frame.
    /// </summary>
    internal static unsafe std.FrameConstIterator* IncrementFrameIterator(std.FrameConstIterator* self)
    {
        *(int*)self += 48;
        return self;
    }

    /// <summary>
    /// A null destination is skipped. flag becomes true on both normal paths, so the placement
    /// delete in finally runs only if the copy throws, and that delete releases nothing.
    /// </summary>
    internal static unsafe void ConstructIntValue(std.IntAllocator* _Alval, int* _Pdest, int* _Src)
    {
        var _Tmp = _Pdest;
        var _Ptmp = _Pdest;
        var flag = false;
        try
        {
            if (_Pdest == null)
            {
                flag = true;
            }
            else
            {
                *_Pdest = *_Src;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete((void*)_Ptmp, (void*)_Tmp);
            }
        }
    }

    /// <summary>
    /// Ints need no destruction.
    /// </summary>
    internal static unsafe void DestroyIntValue(std.IntAllocator* _Alval, int* _Pdest)
    {
    }

    /// <summary>
    /// Copy-constructs a frame in place with the same null skip and exception path as
    /// ConstructIntValue.
    /// </summary>
    internal static unsafe void ConstructFrameValue(std.FrameAllocator* _Alval, MDObjectFrame* _Pdest, MDObjectFrame* _Src)
    {
        var _Tmp = _Pdest;
        var _Ptmp = _Pdest;
        var flag = false;
        try
        {
            if (_Pdest == null)
            {
                flag = true;
            }
            else
            {
                CopyObjectFrame(_Pdest, _Src);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete((void*)_Ptmp, (void*)_Tmp);
            }
        }
    }

    /// <summary>
    /// Same pattern as ConstructIntValue, used by UninitializedCopyInts.
    /// </summary>
    internal static unsafe void ConstructInt(std.IntAllocator* self, int* _Ptr, int* _Val)
    {
        var _Tmp = _Ptr;
        var _Ptmp = _Ptr;
        var flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                *_Ptr = *_Val;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete((void*)_Ptmp, (void*)_Tmp);
            }
        }
    }

    /// <summary>
    /// Ints need no destruction.
    /// </summary>
    internal static unsafe void DestroyInt(std.IntAllocator* self, int* _Ptr)
    {
    }

    /// <summary>
    /// Copy-constructs one frame in place. UninitializedCopyFrames calls it for every element it
    /// copies.
    /// </summary>
    internal static unsafe void ConstructFrame(std.FrameAllocator* self, MDObjectFrame* _Ptr, MDObjectFrame* _Val)
    {
        var _Tmp = _Ptr;
        var _Ptmp = _Ptr;
        var flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                CopyObjectFrame(_Ptr, _Val);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete((void*)_Ptmp, (void*)_Tmp);
            }
        }
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe int* ForwardInt(int* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe MDObjectFrame* ForwardFrame(MDObjectFrame* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Allocator-free form of ConstructInt, with the same null and exception handling.
    /// </summary>
    internal static unsafe void PlaceInt(int* _Ptr, int* _Val)
    {
        var _Tmp = _Ptr;
        var _Ptmp = _Ptr;
        var flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                *_Ptr = *_Val;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete((void*)_Ptmp, (void*)_Tmp);
            }
        }
    }

    /// <summary>
    /// Nothing to destroy for an int.
    /// </summary>
    internal static unsafe void DestroyIntAt(int* _Ptr)
    {
    }

    /// <summary>
    /// Allocator-free form of ConstructFrame.
    /// </summary>
    internal static unsafe void PlaceFrame(MDObjectFrame* _Ptr, MDObjectFrame* _Val)
    {
        var _Tmp = _Ptr;
        var _Ptmp = _Ptr;
        var flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                CopyObjectFrame(_Ptr, _Val);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete((void*)_Ptmp, (void*)_Tmp);
            }
        }
    }

    /// <summary>
    /// Counts bytes up to the first zero byte. "abc" gives 3, and a string starting with zero gives
    /// 0 without entering the loop.
    /// </summary>
    internal static unsafe uint NarrowLength(sbyte* _First)
    {
        var Source = _First;
        if (*_First != 0)
        {
            do
            {
                Source++;
            } while (*Source != 0);
        }

        // The pointer difference is the length, because Source stops on the terminator.
        return (uint)((int)Source - (int)_First);
    }

    /// <summary>
    /// Fills the caller's tm and returns _gmtime64_s's error code.
    /// </summary>
    internal static unsafe int GmTimeSafe(tm* _Tm, long* _Time)
    {
        return _gmtime64_s(_Tm, _Time);
    }

    /// <summary>
    /// Treats the broken-down fields as UTC rather than local time and returns the 64-bit time
    /// value.
    /// </summary>
    internal static unsafe long MakeGmTime(tm* _Tm)
    {
        return _mkgmtime64(_Tm);
    }

    /// <summary>
    /// The interval is stored as a raw millisecond count.
    /// </summary>
    internal static unsafe long IntervalMilliseconds(MDInterval* self)
    {
        return *(long*)self;
    }

    /// <summary>
    /// Same conversion as GmTimeSafe, but the error code is discarded.
    /// </summary>
    internal static unsafe void StubGmTime(tm* tmP, long* timeP)
    {
        _gmtime64_s(tmP, timeP);
    }

    /// <summary>
    /// Same UTC conversion as MakeGmTime.
    /// </summary>
    internal static unsafe long VSMktime(tm* timeptr)
    {
        return _mkgmtime64(timeptr);
    }

    /// <summary>
    /// A zero-length interval.
    /// </summary>
    internal static unsafe MDInterval* ConstructInterval(MDInterval* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe MDInterval* ConstructInterval(MDInterval* self, long msec)
    {
        *(long*)self = msec;
        return self;
    }

    [SpecialName]
    internal static unsafe MDInterval* ConstructInterval(MDInterval* self, MDInterval* r)
    {
        *(long*)self = *(long*)r;
        return self;
    }

    internal static unsafe MDInterval* AssignInterval(MDInterval* self, MDInterval* r)
    {
        *(long*)self = *(long*)r;
        return self;
    }

    /// <summary>
    /// Integer division truncates toward zero. 125000 ms gives 2 minutes.
    /// </summary>
    internal static unsafe int IntervalMinutes(MDInterval* self)
    {
        return (int)(*(long*)self / 60000);
    }

    /// <summary>
    /// 125000 ms gives 125 seconds, and -1500 ms gives -1.
    /// </summary>
    internal static unsafe int IntervalSeconds(MDInterval* self)
    {
        return (int)(*(long*)self / 1000);
    }

    /// <summary>
    /// Writes self minus r into result and leaves both operands unchanged.
    /// </summary>
    internal static unsafe MDInterval* SubtractInterval(MDInterval* self, MDInterval* result, MDInterval* r)
    {
        *(long*)result = *(long*)self - *(long*)r;
        return result;
    }

    /// <summary>
    /// Writes the sum into result; neither operand changes.
    /// </summary>
    internal static unsafe MDInterval* AddInterval(MDInterval* self, MDInterval* result, MDInterval* r)
    {
        *(long*)result = *(long*)r + *(long*)self;
        return result;
    }

    /// <summary>
    /// In-place addition that returns self for chaining.
    /// </summary>
    internal static unsafe MDInterval* AddToInterval(MDInterval* self, MDInterval* r)
    {
        *(long*)self = *(long*)self + *(long*)r;
        return self;
    }

    /// <summary>
    /// In-place subtraction.
    /// </summary>
    internal static unsafe MDInterval* SubtractFromInterval(MDInterval* self, MDInterval* r)
    {
        *(long*)self = *(long*)self - *(long*)r;
        return self;
    }

    /// <summary>
    /// The time value is a millisecond count, and zero is its starting point.
    /// </summary>
    internal static unsafe MDDateTime* ConstructDateTime(MDDateTime* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Stores the raw millisecond count.
    /// </summary>
    internal static unsafe MDDateTime* ConstructDateTime(MDDateTime* self, ulong aUllTime)
    {
        *(long*)self = (long)aUllTime;
        return self;
    }

    /// <summary>
    /// Combines whole seconds with the millisecond remainder, since ms - ms/1000*1000 equals ms %
    /// 1000. tt=10 and ms=1250 give 10250, and any whole seconds in ms are dropped.
    /// </summary>
    internal static unsafe MDDateTime* ConstructDateTime(MDDateTime* self, long tt, int ms)
    {
        *(long*)self = ms - ms / 1000 * 1000 + tt * 1000;
        return self;
    }

    internal static unsafe MDDateTime* ConstructDateTime(MDDateTime* self, tm tt, int msec)
    {
        return self;
    }

    [SpecialName]
    internal unsafe static MDDateTime* ConstructDateTime(MDDateTime* self, MDDateTime* t)
    {
        *(long*)self = *(long*)t;
        return self;
    }

    internal static unsafe void DestroyDateTime(MDDateTime* self)
    {
    }

    /// <summary>
    /// Replaces the seconds but keeps the current millisecond part. A value of 10250 with anSec=20
    /// becomes 20250. It always returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SetDateTimeSeconds(MDDateTime* self, long anSec)
    {
        // The unsigned remainder is below 1000, so the expression below reduces to num.
        var num = (int)((ulong)(*(long*)self) % 1000uL);
        *(long*)self = num - num / 1000 * 1000 + anSec * 1000;
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SetDateTimeSeconds(MDDateTime* self, long anSec, int anMs)
    {
        *(long*)self = anMs - anMs / 1000 * 1000 + anSec * 1000;
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SetDateTimeTicks(MDDateTime* self, ulong anUllTime)
    {
        *(long*)self = (long)anUllTime;
        return true;
    }

    /// <summary>
    /// Takes a millisecond offset that may run past the given second. It returns true only when
    /// that offset lies within the second.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SetDateTimeOverflow(MDDateTime* self, long anSec, uint anOverflowMs)
    {
        // Milliseconds past the start of anSec. anSec=5 with 5300 gives 300. If anOverflowMs is
        // below anSec*1000, the unsigned subtraction wraps and the result is false.
        var num = anOverflowMs - (uint)anSec * 1000u;
        var num2 = (int)(num % 1000u);
        *(long*)self = num2 - num2 / 1000 * 1000 + anSec * 1000;
        // Example: anSec=5 with 6300 gives num 1300, stores 5300 and returns false.
        return num < 1000u;
    }

    /// <summary>
    /// Unsigned division, so the count is treated as non-negative. 20250 gives 20.
    /// </summary>
    internal static unsafe long DateTimeSeconds(MDDateTime* self)
    {
        return (long)((ulong)(*(long*)self) / 1000uL);
    }

    /// <summary>
    /// Converts to local seconds using the zone's bias in minutes at offset 0 and its daylight bias
    /// at offset 168. The daylight bias is applied only when IsDaylightTime reports daylight time.
    /// </summary>
    internal static unsafe long DateTimeLocalSeconds(MDDateTime* self, _TIME_ZONE_INFORMATION* tz)
    {
        var num = (long)((ulong)(*(long*)self) / 1000uL);
        // Example: a bias of -60 outside daylight time adds 3600 seconds to the UTC seconds.
        return num - (IsDaylightTime(self, num, tz) ? 1 : 0) * *(int*)((nint)tz + 168) * 60 - *(int*)tz * 60;
    }

    /// <summary>
    /// Millisecond part. 20250 gives 250.
    /// </summary>
    internal static unsafe int DateTimeMilliseconds(MDDateTime* self)
    {
        return (int)((ulong)(*(long*)self) % 1000uL);
    }

    internal static unsafe ulong DateTimeValue(MDDateTime* self)
    {
        return (ulong)(*(long*)self);
    }

    /// <summary>
    /// Reports the 8-byte width of the stored value.
    /// </summary>
    internal static unsafe int DateTimeSize(MDDateTime* self)
    {
        return 8;
    }

    internal static unsafe MDDateTime* AssignDateTime(MDDateTime* self, MDDateTime* aTime)
    {
        *(long*)self = *(long*)aTime;
        return self;
    }

    /// <summary>
    /// Compares the counts as unsigned values.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DateTimeGreater(MDDateTime* self, MDDateTime* aTime)
    {
        return (ulong)(*(long*)self) > (ulong)(*(long*)aTime);
    }
}
