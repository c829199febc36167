internal partial class Module1
{
	/// <summary>
	/// Returns the address of element _Pos in an int vector whose base pointer sits at offset 0;
	/// elements are 4 bytes, so _Pos 3 lands 12 bytes past the base.
	/// </summary>
	internal static unsafe int* IntVectorAtConst(std.IntVector* self, uint _Pos)
	{
		return (int*)(*(int*)self + (int)(_Pos * 4u));
	}

	/// <summary>
	/// Empties a frame vector by zeroing its three 32-bit pointers: first element at offset 0, one
	/// past the last element at 4, and end of capacity at 8. The allocator sits at offset 12 and
	/// keeps no state.
	/// </summary>
	internal static unsafe std.FrameVector* ConstructFrameVector(std.FrameVector* self)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		return self;
	}

	/// <summary>
	/// Elements are 48 bytes each, so _Pos 2 gives base + 96.
	/// </summary>
	internal static unsafe MDObjectFrame* FrameVectorAt(std.FrameVector* self, uint _Pos)
	{
		return (MDObjectFrame*)(*(int*)self + (int)(_Pos * 48u));
	}

	/// <summary>
	/// Appends a copy of *_Val at the end, growing storage through ReserveFrames when no free slot
	/// is left. The first branch covers a _Val that points into this vector's own storage.
	/// ReserveFrames can move every element to a new block, so the element's index is taken first
	/// and its address is rebuilt from the new base afterward. That way the copy never reads the
	/// old block.
	/// </summary>
	internal static unsafe void FrameVectorPushBack(std.FrameVector* self, MDObjectFrame* _Val)
	{
		uint end = (uint)(*(int*)((nint)self + 4));
		// True when _Val lies in [first, last), the same test as FrameVectorInside.
		bool inside = !((nuint)_Val >= end) && !((uint)(*(int*)self) > (nuint)_Val);
		if (inside)
		{
			// The index survives a reallocation where the address would not; e.g. _Val at base +
			// 96 gives index 2.
			nint index = ((nint)_Val - *(int*)self) / 48;
			// last equal to end of capacity means no free slot remains.
			if ((int)end == *(int*)((nint)self + 8))
			{
				ReserveFrames(self, 1u);
			}
			MDObjectFrame* source = (MDObjectFrame*)(index * 48 + *(int*)self);
			MDObjectFrame* target = (MDObjectFrame*)(*(int*)((nint)self + 4));
			bool constructed = false;
			try
			{
				if (target != null)
				{
					CopyObjectFrame(target, source);
				}
				constructed = true;
			}
			finally
			{
				// If CopyObjectFrame throws, constructed stays false and the finally block calls
				// delete on the target slot. The exception then skips the end-pointer increment,
				// so the size is unchanged.
				if (!constructed)
				{
					delete((void*)target, (void*)target);
				}
			}
			*(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 48;
		}
		else
		{
			// Same growth check as above; no index is needed because _Val lies outside the storage
			// that may move.
			if ((int)end == *(int*)((nint)self + 8))
			{
				ReserveFrames(self, 1u);
			}
			void* place = (void*)(*(int*)((nint)self + 4));
			MDObjectFrame* target = (MDObjectFrame*)place;
			bool constructed = false;
			try
			{
				if (place != null)
				{
					CopyObjectFrame((MDObjectFrame*)place, _Val);
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					delete((void*)target, place);
				}
			}
			*(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 48;
		}
	}

	/// <summary>
	/// Reports whether _Ptr points into [first, last) of the vector. Pointers are compared as
	/// unsigned 32-bit values, and one-past-the-end counts as outside.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool FrameVectorInside(std.FrameVector* self, MDObjectFrame* _Ptr)
	{
		return !((nuint)_Ptr >= (uint)(*(int*)((nint)self + 4))) && !((uint)(*(int*)self) > (nuint)_Ptr);
	}

	internal static unsafe void OrphanFrameRange(std.FrameVector* self, MDObjectFrame* first, MDObjectFrame* last)
	{
	}

	/// <summary>
	/// Makes room for at least _Count more elements past the current last, and does nothing if free
	/// capacity already suffices. Otherwise it allocates a block sized by GrowFrameCapacity(size +
	/// _Count), copies the elements over, destroys the old range and frees its block. Only then are
	/// the three pointers rewritten, so size is kept and capacity changes. Example: 4 used of 4
	/// with _Count 1 asks for 5, growth offers 6, and last becomes block + 192.
	/// </summary>
	internal static unsafe void ReserveFrames(std.FrameVector* self, uint _Count)
	{
		// Size and free space are counted in elements, from byte distances divided by 48.
		uint size = (uint)((*(int*)((nint)self + 4) - *(int*)self) / 48);
		if ((uint)((*(int*)((nint)self + 8) - *(int*)((nint)self + 4)) / 48) < _Count)
		{
			uint capacity = GrowFrameCapacity(self, size + _Count);
			MDObjectFrame* block = AllocateFrames((std.FrameAllocator*)((nint)self + 12), capacity);
			UncheckedMoveFrames(self, (MDObjectFrame*)(*(int*)self), (MDObjectFrame*)(*(int*)((nint)self + 4)), block);
			// A vector that was never allocated has a zero base, so there is nothing to destroy or
			// free.
			if (*(int*)self != 0)
			{
				DestroyFrameRange(self, (MDObjectFrame*)(*(int*)self), (MDObjectFrame*)(*(int*)((nint)self + 4)));
				delete((void*)(*(int*)self));
			}
			OrphanAllIterators((std._Container_base0*)self);
			*(int*)((nint)self + 8) = (int)block + (int)(capacity * 48u);
			*(int*)((nint)self + 4) = (int)block + (int)(size * 48u);
			*(int*)self = (int)block;
		}
	}

	internal static unsafe std.FrameAllocator* ConstructFrameAllocator(std.FrameAllocator* self)
	{
		return self;
	}

	/// <summary>
	/// Picks a new capacity: normally one and a half times the current one, but never less than
	/// _Count. Example: capacity 4 gives half 2 and 6; asking for 5 returns 6, asking for 9 returns
	/// 9. From empty, capacity 0 grows to 0, so _Count itself is returned.
	/// </summary>
	internal static unsafe uint GrowFrameCapacity(std.FrameVector* self, uint _Count)
	{
		uint grown;
		uint capacity = (uint)((*(int*)((nint)self + 8) - *(int*)self) / 48);
		uint half = capacity >> 1;
		// When adding half would pass this fixed limit, growth falls back to 0 and the requested
		// count is used as is.
		if (89478485u - half < capacity)
		{
			grown = 0u;
		}
		else
		{
			grown = half + capacity;
		}
		uint result = grown;
		if (grown < _Count)
		{
			result = _Count;
		}
		return result;
	}

	/// <summary>
	/// Moves the iterator by _Off whole frames; a negative _Off moves it backward.
	/// </summary>
	internal static unsafe std.FrameIterator* AdvanceFrameIterator(std.FrameIterator* self, int _Off)
	{
		*(int*)self = *(int*)self + _Off * 48;
		return self;
	}

	internal static unsafe std.FrameConstIterator* AdvanceFrameConstIterator(std.FrameConstIterator* self, int _Off)
	{
		*(int*)self = *(int*)self + _Off * 48;
		return self;
	}

	/// <summary>
	/// Forwards to the tagged overload, which copy-constructs _Count frames from *_Pval.
	/// </summary>
	internal static unsafe void UninitializedFillFrames(MDObjectFrame* _First, uint _Count, MDObjectFrame* _Pval, std.FrameAllocator* _Al)
	{
		UninitializedFillFrames(_First, _Count, _Pval, _Al, 0, default);
	}

	internal static unsafe MDObjectFrame* AddressOfFrame(MDObjectFrame* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Copies [_First, _Last) into raw storage at _Ptr using the allocator at offset 12 of the
	/// vector, returning one past the last slot written.
	/// </summary>
	internal static unsafe MDObjectFrame* UncheckedMoveFrames(std.FrameVector* self, MDObjectFrame* _First, MDObjectFrame* _Last, MDObjectFrame* _Ptr)
	{
		return UninitializedMoveFrames(_First, _Last, _Ptr, (std.FrameAllocator*)((nint)self + 12), 0, default);
	}

	/// <summary>
	/// Element distance between two iterators; e.g. 144 bytes apart gives 3.
	/// </summary>
	internal static unsafe int FrameIteratorDifference(std.FrameIterator* self, std.FrameConstIterator* _Right)
	{
		return (*(int*)self - *(int*)_Right) / 48;
	}

	internal static unsafe int FrameConstIteratorDifference(std.FrameConstIterator* self, std.FrameConstIterator* _Right)
	{
		return (*(int*)self - *(int*)_Right) / 48;
	}

	internal static unsafe MDObjectFrame* FrameValueType(MDObjectFrame* self)
	{
		return null;
	}

	internal static unsafe MDObjectFrame* UninitializedMoveFrames(MDObjectFrame* _First, MDObjectFrame* _Last, MDObjectFrame* _Dest, std.FrameAllocator* _Al)
	{
		return UninitializedMoveFrames(_First, _Last, _Dest, _Al, 0, default);
	}

	internal static unsafe MDObjectFrame* DereferenceFrameIterator(std.FrameIterator* self)
	{
		return (MDObjectFrame*)(*(int*)self);
	}

	/// <summary>
	/// Builds each slot in turn from the same source frame; _Count 0 writes nothing.
	/// </summary>
	internal static unsafe void UninitializedFillFrames(MDObjectFrame* _First, uint _Count, MDObjectFrame* _Pval, std.FrameAllocator* _Al, uint __unnamed004, std._Nonscalar_ptr_iterator_tag tag)
	{
		while (_Count > 0u)
		{
			ConstructFrameFromRef(_Al, _First, _Pval);
			_First = (MDObjectFrame*)((nint)_First + 48);
			_Count = _Count - 1u;
		}
	}

	/// <summary>
	/// Copies frames forward one at a time and returns the end of the written range; an empty range
	/// writes nothing and returns _Dest unchanged.
	/// </summary>
	internal static unsafe MDObjectFrame* UninitializedMoveFrames(MDObjectFrame* _First, MDObjectFrame* _Last, MDObjectFrame* _Dest, std.FrameAllocator* _Al, uint __unnamed004, std._Nonscalar_ptr_iterator_tag tag)
	{
		while ((nint)_First != (nint)_Last)
		{
			MoveConstructFrame(_Al, _Dest, _First);
			_Dest = (MDObjectFrame*)((nint)_Dest + 48);
			_First = (MDObjectFrame*)((nint)_First + 48);
		}
		return _Dest;
	}

	/// <summary>
	/// Sorts frames in ascending order as decided by DateTimeLess, with each frame read as an
	/// MDDateTime. Ranges with fewer than two frames are left as they are.
	/// </summary>
	internal static unsafe void SortFrames(MDObjectFrame* _First, MDObjectFrame* _Last, FramePredicates.FrameLess _Pred)
	{
		if (1 >= ((nint)_Last - (nint)_First) / 48)
		{
			return;
		}
		IntroSortFrames(_First, _Last, _Pred, 0, 0);
	}

	/// <summary>
	/// Expects [_First, _Last) to already be a heap and turns it into a sorted range.
	/// </summary>
	internal static unsafe void SortFrameHeap(MDObjectFrame* _First, MDObjectFrame* _Last, FramePredicates.FrameLess _Pred)
	{
		SortFrameHeapImpl(_First, _Last, _Pred);
	}

	internal static unsafe void InsertionSortFrames(MDObjectFrame* _First, MDObjectFrame* _Last, FramePredicates.FrameLess _Pred)
	{
		InsertionSortFramesImpl(_First, _Last, _Pred, 0);
	}

	/// <summary>
	/// Copy-constructs *_Src into _Pdest. A null _Pdest skips the copy, and a throwing copy makes
	/// the finally block call delete on the destination.
	/// </summary>
	internal static unsafe void MoveConstructFrameValue(std.FrameAllocator* _Alval, MDObjectFrame* _Pdest, MDObjectFrame* _Src)
	{
		MDObjectFrame* target = _Pdest;
		bool constructed = false;
		try
		{
			if (_Pdest != null)
			{
				CopyObjectFrame(_Pdest, _Src);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)target, (void*)_Pdest);
			}
		}
	}

	/// <summary>
	/// Same construction rule as MoveConstructFrameValue, reached through the allocator during
	/// uninitialized moves.
	/// </summary>
	internal static unsafe void MoveConstructFrame(std.FrameAllocator* self, MDObjectFrame* _Ptr, MDObjectFrame* _Val)
	{
		MDObjectFrame* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				CopyObjectFrame(_Ptr, _Val);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)target, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Orders pivot candidates in place. For more than 40 frames it takes step = (count + 1) / 8
	/// and sorts three triples around the first, middle and last positions. It then sorts the three
	/// middles so _Mid holds a median of nine. Smaller ranges sort just _First, _Mid and _Last.
	/// Example: count 47 gives step 6, so the triples sit at 0, 6, 12 from _First, at ±6 around
	/// _Mid, and at −12, −6, 0 from _Last.
	/// </summary>
	internal static unsafe void MedianOfNineFrames(MDObjectFrame* _First, MDObjectFrame* _Mid, MDObjectFrame* _Last, FramePredicates.FrameLess _Pred)
	{
		int offset;
		MDObjectFrame* upperMid;
		int doubleOffset;
		uint step;
		int count = (int)(((nint)_Last - (nint)_First) / 48);
		if (40 < count)
		{
			step = (uint)((count + 1) / 8);
			doubleOffset = (int)step * 96;
			offset = (int)step * 48;
			MedianOfThreeFrames(_First, (MDObjectFrame*)((nint)_First + offset), (MDObjectFrame*)(doubleOffset + (nint)_First), _Pred);
			MedianOfThreeFrames((MDObjectFrame*)((nint)_Mid - offset), _Mid, (MDObjectFrame*)(offset + (nint)_Mid), _Pred);
			upperMid = (MDObjectFrame*)((nint)_Last - offset);
			MedianOfThreeFrames((MDObjectFrame*)((nint)_Last - doubleOffset), upperMid, _Last, _Pred);
			MedianOfThreeFrames((MDObjectFrame*)((nint)_First + offset), _Mid, upperMid, _Pred);
		}
		else
		{
			MedianOfThreeFrames(_First, _Mid, _Last, _Pred);
		}
	}

	/// <summary>
	/// Exchanges the contents of the two frames.
	/// </summary>
	internal static unsafe void IterSwapFrames(MDObjectFrame* _Left, MDObjectFrame* _Right)
	{
		SwapFrames(_Left, _Right);
	}

	/// <summary>
	/// Stores the two pointer values at offsets 0 and 4.
	/// </summary>
	internal static unsafe std.FramePointerPair* ConstructFramePointerPair(std.FramePointerPair* self, MDObjectFrame** _Val1, MDObjectFrame** _Val2)
	{
		*(int*)self = *(int*)_Val1;
		*(int*)((nint)self + 4) = *(int*)_Val2;
		return self;
	}

	internal static unsafe MDObjectFrame* UncheckedFrameIterator(MDObjectFrame* _Src)
	{
		return _Src;
	}

	internal static unsafe int* FrameDistanceType(MDObjectFrame* self)
	{
		return null;
	}

	/// <summary>
	/// Ranges over 32 frames are heap sorted: a heap is built bottom-up, then SortFrameHeapImpl
	/// pops it in order. Ranges of 2 to 32 frames use insertion sort, and 0 or 1 frames are left
	/// alone. _Ideal is not read.
	/// </summary>
	internal static unsafe void IntroSortFrames(MDObjectFrame* _First, MDObjectFrame* _Last, FramePredicates.FrameLess _Pred, int _Ideal, int __unnamed004)
	{
		MDObjectFrame value;
		int count = (int)(((nint)_Last - (nint)_First) / 48);
		if (32 < count)
		{
			// Heapifies from the last parent down to the root; count 10 starts at hole 4 and ends
			// at 0.
			for (int hole = count / 2; 0 < hole; )
			{
				hole = hole - 1;
				// The frame is copied out first so AdjustFrameHeap can overwrite its slot while
				// sifting.
				CopyObjectFrame(&value, (MDObjectFrame*)((nint)_First + hole * 48));
				AdjustFrameHeap(_First, hole, count, &value, _Pred);
			}
			SortFrameHeapImpl(_First, _Last, _Pred);
		}
		else if (1 < count)
		{
			InsertionSortFramesImpl(_First, _Last, _Pred, 0);
		}
	}

	/// <summary>
	/// Repeatedly moves the largest remaining frame to the end of a shrinking range. It stops when
	/// one frame is left, which is then already in place; e.g. 3 frames take two pops.
	/// </summary>
	internal static unsafe void SortFrameHeapImpl(MDObjectFrame* _First, MDObjectFrame* _Last, FramePredicates.FrameLess _Pred)
	{
		int remaining;
		int byteCount = (int)((nint)_Last - (nint)_First);
		if (1 >= byteCount / 48)
		{
			return;
		}
		remaining = byteCount;
		do
		{
			FramePredicates.FrameLess predicate = _Pred;
			PopFrameHeapImpl(_First, _Last, predicate, 0);
			_Last = (MDObjectFrame*)((nint)_Last - 48);
			remaining = remaining - 48;
		} while (1 < remaining / 48);
	}

	/// <summary>
	/// Insertion sort that keeps equal frames in their original order, because a frame only moves
	/// past strictly greater ones.
	/// </summary>
	internal static unsafe void InsertionSortFramesImpl(MDObjectFrame* _First, MDObjectFrame* _Last, FramePredicates.FrameLess _Pred, int __unnamed003)
	{
		MDObjectFrame value;
		if ((nint)_First == (nint)_Last)
		{
			return;
		}
		for (MDObjectFrame* next = (MDObjectFrame*)((nint)_First + 48); (nint)next != (nint)_Last; next = (MDObjectFrame*)((nint)next + 48))
		{
			CopyObjectFrame(&value, next);
			// A frame earlier than the first one shifts the whole sorted prefix one slot right and
			// goes to the front.
			if (DateTimeLess((MDDateTime*)(&value), (MDDateTime*)_First))
			{
				MoveBackwardFrames(_First, next, (MDObjectFrame*)((nint)next + 48));
				CopyObjectFrame(_First, &value);
			}
			else
			{
				MDObjectFrame* hole = next;
				// This scan needs no lower bound check: value is not less than *_First, so the
				// loop stops at _First at the latest.
				for (MDObjectFrame* previous = (MDObjectFrame*)((nint)next - 48); DateTimeLess((MDDateTime*)(&value), (MDDateTime*)previous); previous = (MDObjectFrame*)((nint)previous - 48))
				{
					CopyObjectFrame(hole, previous);
					hole = previous;
				}
				CopyObjectFrame(hole, &value);
			}
		}
	}

	internal static unsafe MDObjectFrame* MoveFrame(MDObjectFrame* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Leaves the three frames ordered so that *_First ≤ *_Mid ≤ *_Last. Example: times 3, 1, 2
	/// become 1, 3, 2 after the first swap and 1, 2, 3 after the second; the third test then finds
	/// nothing to do.
	/// </summary>
	internal static unsafe void MedianOfThreeFrames(MDObjectFrame* _First, MDObjectFrame* _Mid, MDObjectFrame* _Last, FramePredicates.FrameLess _Pred)
	{
		if (DateTimeLess((MDDateTime*)_Mid, (MDDateTime*)_First))
		{
			SwapFrames(_Mid, _First);
		}
		if (DateTimeLess((MDDateTime*)_Last, (MDDateTime*)_Mid))
		{
			SwapFrames(_Last, _Mid);
		}
		if (DateTimeLess((MDDateTime*)_Mid, (MDDateTime*)_First))
		{
			SwapFrames(_Mid, _First);
		}
	}

	/// <summary>
	/// Three copies through a local frame.
	/// </summary>
	internal static unsafe void SwapFrames(MDObjectFrame* _Left, MDObjectFrame* _Right)
	{
		MDObjectFrame temp;
		CopyObjectFrame(&temp, _Left);
		CopyObjectFrame(_Left, _Right);
		CopyObjectFrame(_Right, &temp);
	}

	internal static unsafe MDObjectFrame** ForwardFramePointer(MDObjectFrame** _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.FramePointerPairBase* ConstructFramePointerPairBase(std.FramePointerPairBase* self, MDObjectFrame** _Val1, MDObjectFrame** _Val2)
	{
		*(int*)self = *(int*)_Val1;
		*(int*)((nint)self + 4) = *(int*)_Val2;
		return self;
	}

	internal static unsafe MDObjectFrame* ForwardHeapFrame(MDObjectFrame* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Sifts down from _Hole in a heap of _Bottom frames, always moving the larger child up.
	/// PushFrameHeap then places *_Val on the way back toward the top. The right child (2h + 2) is
	/// tried first, and the left child replaces it when the right is less. Example: _Bottom 4 and
	/// _Hole 0 move a child up from slot 1 or 2. From slot 1 the next right child would be 4, equal
	/// to _Bottom, so the lone left child at slot 3 moves up and the hole ends at 3.
	/// </summary>
	internal static unsafe void AdjustFrameHeap(MDObjectFrame* _First, int _Hole, int _Bottom, MDObjectFrame* _Val, FramePredicates.FrameLess _Pred)
	{
		int child;
		int top = _Hole;
		child = _Hole * 2 + 2;
		if (child < _Bottom)
		{
			do
			{
				nint childAddress = (nint)_First + child * 48;
				if (DateTimeLess((MDDateTime*)childAddress, (MDDateTime*)(childAddress - 48)))
				{
					child = child - 1;
				}
				CopyObjectFrame((MDObjectFrame*)(_Hole * 48 + (nint)_First), (MDObjectFrame*)(child * 48 + (nint)_First));
				_Hole = child;
				child = child * 2 + 2;
			} while (child < _Bottom);
		}
		// A child index equal to _Bottom means only a left child exists, at _Bottom − 1.
		if (child == _Bottom)
		{
			CopyObjectFrame((MDObjectFrame*)(_Hole * 48 + (nint)_First), (MDObjectFrame*)((nint)_First + _Bottom * 48 - 48));
			_Hole = _Bottom - 1;
		}
		PushFrameHeap(_First, _Hole, top, _Val, _Pred);
	}

	internal static unsafe void PopFrameHeap(MDObjectFrame* _First, MDObjectFrame* _Last, FramePredicates.FrameLess _Pred)
	{
		PopFrameHeapImpl(_First, _Last, _Pred, 0);
	}

	/// <summary>
	/// Copies [_First, _Last) backward so the block ending at _Dest may overlap the source at a
	/// higher address, and returns the new start. Example: shifting frames 0..2 one slot right
	/// writes slot 3, then 2, then 1.
	/// </summary>
	internal static unsafe MDObjectFrame* MoveBackwardFrames(MDObjectFrame* _First, MDObjectFrame* _Last, MDObjectFrame* _Dest)
	{
		MDObjectFrame* source;
		MDObjectFrame* target = _Dest;
		source = _Last;
		while ((nint)source != (nint)_First)
		{
			source = (MDObjectFrame*)((nint)source - 48);
			target = (MDObjectFrame*)((nint)target - 48);
			CopyObjectFrame(target, source);
		}
		return target;
	}

	/// <summary>
	/// Moves *_Val up from _Hole while its parent is less than it, but never above _Top; an equal
	/// key stops the climb. Example: hole 5 checks parent 2, then parent 0.
	/// </summary>
	internal static unsafe void PushFrameHeap(MDObjectFrame* _First, int _Hole, int _Top, MDObjectFrame* _Val, FramePredicates.FrameLess _Pred)
	{
		int parent = (_Hole - 1) / 2;
		while (_Top < _Hole)
		{
			MDObjectFrame* parentFrame = (MDObjectFrame*)((nint)_First + parent * 48);
			if (!DateTimeLess((MDDateTime*)parentFrame, (MDDateTime*)_Val))
			{
				break;
			}
			CopyObjectFrame((MDObjectFrame*)(_Hole * 48 + (nint)_First), parentFrame);
			_Hole = parent;
			parent = (parent - 1) / 2;
		}
		CopyObjectFrame((MDObjectFrame*)(_Hole * 48 + (nint)_First), _Val);
	}

	/// <summary>
	/// The last frame is saved and the root is copied over it. The saved frame is then sifted back
	/// into the range, which is now one frame shorter.
	/// </summary>
	internal static unsafe void PopFrameHeapImpl(MDObjectFrame* _First, MDObjectFrame* _Last, FramePredicates.FrameLess _Pred, int __unnamed003)
	{
		MDObjectFrame value;
		MDObjectFrame* last = (MDObjectFrame*)((nint)_Last - 48);
		CopyObjectFrame(&value, last);
		PopFrameHeapInto(_First, last, last, &value, _Pred, null);
	}

	/// <summary>
	/// Tagged form of the same backward copy, returning the first slot written.
	/// </summary>
	internal static unsafe MDObjectFrame* MoveBackwardFrames(MDObjectFrame* _First, MDObjectFrame* _Last, MDObjectFrame* _Dest, std._Nonscalar_ptr_iterator_tag tag)
	{
		while ((nint)_First != (nint)_Last)
		{
			_Last = (MDObjectFrame*)((nint)_Last - 48);
			_Dest = (MDObjectFrame*)((nint)_Dest - 48);
			CopyObjectFrame(_Dest, _Last);
		}
		return _Dest;
	}

	/// <summary>
	/// Writes the current maximum to _Dest, then rebuilds the heap over [_First, _Last) with *_Val
	/// filling the hole left at the root.
	/// </summary>
	internal static unsafe void PopFrameHeapInto(MDObjectFrame* _First, MDObjectFrame* _Last, MDObjectFrame* _Dest, MDObjectFrame* _Val, FramePredicates.FrameLess _Pred, int* __unnamed005)
	{
		CopyObjectFrame(_Dest, _First);
		AdjustFrameHeap(_First, 0, (int)(((nint)_Last - (nint)_First) / 48), _Val, _Pred);
	}

	/// <summary>
	/// Reads the int at offset 24 of the layer object that GetInstance returns for layer and
	/// numGroup; self is not used.
	/// </summary>
	internal static unsafe int GetGroupStartFrame(ChronologicMotionOverlap* self, int layer, int numGroup)
	{
		return *(int*)((nint)GetLayerObject(GetInstance(), layer, numGroup) + 24);
	}

	/// <summary>
	/// Returns the position pointer stored at offset 12 of the parse error.
	/// </summary>
	internal static unsafe sbyte* ParseErrorWhere(rapidxml.parse_error* self)
	{
		return (sbyte*)(*(int*)((nint)self + 12));
	}

	internal static unsafe void DestroyParseError(rapidxml.parse_error* self)
	{
		DestroyException((std.exception*)self);
	}

	/// <summary>
	/// Returns the frame vector embedded at offset 120 of the object itself, not a copy.
	/// </summary>
	internal static unsafe std.FrameVector* GetSecondFrames(MDObject* self)
	{
		return (std.FrameVector*)((nint)self + 120);
	}

	/// <summary>
	/// Only the memory pool at offset 48 is released.
	/// </summary>
	internal static unsafe void DestroyXmlDocument(rapidxml.XmlDocument* self)
	{
		ClearMemoryPool((rapidxml.MemoryPool*)((nint)self + 48));
	}

	internal static unsafe void DestroyIntMap(std.IntMap* self)
	{
		DestroyIntMapTree((std.IntMapTree*)self);
	}

	/// <summary>
	/// Prepares per-load state: it records 268 as a buffer size, allocates that many bytes with
	/// malloc, and resets the field at 65840 to zero. EndDatabaseLoad frees the buffer.
	/// </summary>
	internal static unsafe VideoSummary.ResultCode BeginDatabaseLoad(MDDataBase* self)
	{
		*(int*)((nint)self + 65832) = 268;
		*(int*)((nint)self + 65836) = (int)malloc(268u);
		*(int*)((nint)self + 65840) = 0;
		return VideoSummary.ResultCode.xns_NO_ERROR;
	}

	/// <summary>
	/// Ends a load and resets its state. It returns 5002 when the field at 65840 is non-zero and no
	/// error otherwise. In every case it then zeroes that field, clears the int map at 65816,
	/// zeroes the recorded size and frees the buffer. The pointer is left null, so a second call
	/// frees nothing.
	/// </summary>
	internal static unsafe VideoSummary.ResultCode EndDatabaseLoad(MDDataBase* self)
	{
		int result = (int)VideoSummary.ResultCode.xns_NO_ERROR;
		if (*(int*)((nint)self + 65840) != 0)
		{
			result = 5002;
		}
		*(int*)((nint)self + 65840) = 0;
		ClearIntMap((std.IntMapTree*)((nint)self + 65816));
		*(int*)((nint)self + 65832) = 0;
		free((void*)*(int*)((nint)self + 65836));
		*(int*)((nint)self + 65836) = 0;
		return (VideoSummary.ResultCode)result;
	}

	/// <summary>
	/// Reverses the byte order of five consecutive 32-bit fields in place, e.g. 0x11223344 becomes
	/// 0x44332211; calling it twice restores the original values.
	/// </summary>
	internal static unsafe void TimeHeaderToHostOrder(MDDataBase* self, VideoSummary.xns_metadata_time_header_tag* metadata_header)
	{
		uint field4;
		uint field3;
		uint field2;
		uint field1;
		uint field0;
		field0 = (uint)(*(int*)metadata_header);
		*(int*)metadata_header = (((int)field0 << 16) | ((int)field0 & 65280)) << 8 | ((int)(field0 >> 8) & 65280) | *(byte*)((nint)metadata_header + 3);
		field1 = (uint)(*(int*)((nint)metadata_header + 4));
		*(int*)((nint)metadata_header + 4) = (((int)field1 << 16) | ((int)field1 & 65280)) << 8 | ((int)(field1 >> 8) & 65280) | *(byte*)((nint)metadata_header + 7);
		field2 = (uint)(*(int*)((nint)metadata_header + 8));
		*(int*)((nint)metadata_header + 8) = (((int)field2 << 16) | ((int)field2 & 65280)) << 8 | ((int)(field2 >> 8) & 65280) | *(byte*)((nint)metadata_header + 11);
		field3 = (uint)(*(int*)((nint)metadata_header + 12));
		*(int*)((nint)metadata_header + 12) = (((int)field3 << 16) | ((int)field3 & 65280)) << 8 | ((int)(field3 >> 8) & 65280) | *(byte*)((nint)metadata_header + 15);
		field4 = (uint)(*(int*)((nint)metadata_header + 16));
		*(int*)((nint)metadata_header + 16) = (((int)field4 << 16) | ((int)field4 & 65280)) << 8 | ((int)(field4 >> 8) & 65280) | *(byte*)((nint)metadata_header + 19);
	}

	/// <summary>
	/// Reverses byte order in place. It swaps two 16-bit fields at the start, then handles as many
	/// entries as the byte at offset 4 gives. Each entry has four 16-bit values in an 8-byte record
	/// from offset 6 and one 32-bit value from offset 184. A count of 0 swaps only the first two
	/// fields.
	/// </summary>
	internal static unsafe void NvrFrameMetaToHostOrder(MDDataBase* self, VideoSummary.NvrFixedFrameMeta_tag* strNVR)
	{
		*(ushort*)strNVR = (ushort)((((int)(*(ushort*)strNVR)) << 8 & 65280) | *(byte*)((nint)strNVR + 1));
		*(ushort*)((nint)strNVR + 2) = (ushort)((((int)(*(ushort*)((nint)strNVR + 2))) << 8 & 65280) | *(byte*)((nint)strNVR + 3));
		VideoSummary.NvrFixedFrameMeta_tag* boxField;
		int value;
		VideoSummary.NvrFixedFrameMeta_tag* valueField;
		int index = 0;
		if (0u < (uint)(*(byte*)((nint)strNVR + 4)))
		{
			valueField = (VideoSummary.NvrFixedFrameMeta_tag*)((nint)strNVR + 184);
			boxField = (VideoSummary.NvrFixedFrameMeta_tag*)((nint)strNVR + 6);
			do
			{
				*(ushort*)boxField = (ushort)((((int)(*(ushort*)boxField)) << 8 & 65280) | *(byte*)((nint)boxField + 1));
				*(ushort*)((nint)boxField + 2) = (ushort)((((int)(*(ushort*)((nint)boxField + 2))) << 8 & 65280) | *(byte*)((nint)boxField + 3));
				*(ushort*)((nint)boxField + 4) = (ushort)((((int)(*(ushort*)((nint)boxField + 4))) << 8 & 65280) | *(byte*)((nint)boxField + 5));
				*(ushort*)((nint)boxField + 6) = (ushort)((((int)(*(ushort*)((nint)boxField + 6))) << 8 & 65280) | *(byte*)((nint)boxField + 7));
				value = *(int*)valueField;
				*(int*)valueField = ((value << 16) | (value & 65280)) << 8 | ((value >> 24) & 255) | ((value >> 8) & 65280);
				index = index + 1;
				valueField = (VideoSummary.NvrFixedFrameMeta_tag*)((nint)valueField + 4);
				boxField = (VideoSummary.NvrFixedFrameMeta_tag*)((nint)boxField + 8);
			} while ((uint)index < (uint)(*(byte*)((nint)strNVR + 4)));
		}
	}

	internal static unsafe void DestroyMDFrame(MDFrame* self)
	{
		DestroyDateTime((MDDateTime*)self);
	}

	/// <summary>
	/// Runs the class filter with the fixed expression 5 over every event and returns success.
	/// </summary>
	internal static unsafe VideoSummary.ResultCode FilterEventsByDefaultClasses(MDDataBase* self, std.ObjectVector* resultEvents)
	{
		FilterEventsByClass(self, 5, resultEvents);
		return VideoSummary.ResultCode.xns_NO_ERROR;
	}

	/// <summary>
	/// Applies FilterObjectByClass to each 144-byte MDObject in resultEvents. Begin and end are
	/// re-read on every pass, so the count follows any change the filter makes. An empty vector
	/// calls nothing, and the result is always no error.
	/// </summary>
	internal static unsafe VideoSummary.ResultCode FilterEventsByClass(MDDataBase* self, int filterExp, std.ObjectVector* resultEvents)
	{
		int begin;
		int offset;
		uint index = 0u;
		begin = *(int*)resultEvents;
		if (0u < (uint)((*(int*)((nint)resultEvents + 4) - begin) / 144))
		{
			offset = 0;
			do
			{
				FilterObjectByClass((MDObject*)(offset + begin), filterExp);
				index = index + 1u;
				offset = offset + 144;
				begin = *(int*)resultEvents;
			} while (index < (uint)((*(int*)((nint)resultEvents + 4) - begin) / 144));
		}
		return VideoSummary.ResultCode.xns_NO_ERROR;
	}

	/// <summary>
	/// Same walk as FilterEventsByClass, calling FilterObjectBySize with th on each object.
	/// </summary>
	internal static unsafe VideoSummary.ResultCode FilterEventsBySize(MDDataBase* self, int th, std.ObjectVector* resultEvents)
	{
		int begin;
		int offset;
		uint index = 0u;
		begin = *(int*)resultEvents;
		if (0u < (uint)((*(int*)((nint)resultEvents + 4) - begin) / 144))
		{
			offset = 0;
			do
			{
				FilterObjectBySize((MDObject*)(offset + begin), th);
				index = index + 1u;
				offset = offset + 144;
				begin = *(int*)resultEvents;
			} while (index < (uint)((*(int*)((nint)resultEvents + 4) - begin) / 144));
		}
		return VideoSummary.ResultCode.xns_NO_ERROR;
	}

	/// <summary>
	/// Same walk again, calling FilterObjectByFrameCount with th on each object.
	/// </summary>
	internal static unsafe VideoSummary.ResultCode FilterEventsByFrameCount(MDDataBase* self, int th, std.ObjectVector* resultEvents)
	{
		int begin;
		int offset;
		uint index = 0u;
		begin = *(int*)resultEvents;
		if (0u < (uint)((*(int*)((nint)resultEvents + 4) - begin) / 144))
		{
			offset = 0;
			do
			{
				FilterObjectByFrameCount((MDObject*)(offset + begin), th);
				index = index + 1u;
				offset = offset + 144;
				begin = *(int*)resultEvents;
			} while (index < (uint)((*(int*)((nint)resultEvents + 4) - begin) / 144));
		}
		return VideoSummary.ResultCode.xns_NO_ERROR;
	}

	/// <summary>
	/// Steps through object nodes. With no previous node it returns the first MD_OBJECT child of
	/// the first MD_FRAME child of vaNode, or null if either is missing. Otherwise it returns the
	/// next MD_OBJECT sibling of prevObj, so the walk stays inside that first frame.
	/// </summary>
	internal static unsafe rapidxml.XmlNode* NextObjectNode(MDDataBase* self, rapidxml.XmlNode* vaNode, rapidxml.XmlNode* prevObj)
	{
		if (prevObj == null)
		{
			rapidxml.XmlNode* frameNode = FirstChildNode(vaNode, MD_FRAME, 0u, true);
			if (frameNode == null)
			{
				return null;
			}
			return FirstChildNode(frameNode, MD_OBJECT, 0u, true);
		}
		return NextSiblingNode(prevObj, MD_OBJECT, 0u, true);
	}

	/// <summary>
	/// Frees the file buffer if one exists and zeroes all three pointers; a second call finds a
	/// null buffer and only zeroes them again.
	/// </summary>
	internal static unsafe void DestroyXmlFile(rapidxml.XmlFile* self)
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
	/// Keeps the address, not the current value, so later writes through apCancelFlag are seen
	/// through this field.
	/// </summary>
	internal static unsafe void SetCancelFlag(MDDataBase* self, bool* apCancelFlag)
	{
		*(int*)((nint)self + 65872) = (int)apCancelFlag;
	}

	/// <summary>
	/// Zeroes the document's link fields and sets up the embedded pool at offset 48 the same way
	/// ConstructMemoryPool does.
	/// </summary>
	internal static unsafe rapidxml.XmlDocument* ConstructXmlDocument(rapidxml.XmlDocument* self)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 16) = 0;
		*(int*)((nint)self + 20) = 0;
		*(int*)((nint)self + 24) = 0;
		*(int*)((nint)self + 32) = 0;
		rapidxml.MemoryPool* pool = (rapidxml.MemoryPool*)((nint)self + 48);
		sbyte* begin;
		rapidxml.MemoryPool* staticMemory;
		rapidxml.MemoryPool* poolEnd = (rapidxml.MemoryPool*)((nint)pool + 65548);
		*(int*)poolEnd = 0;
		*(int*)((nint)pool + 65552) = 0;
		staticMemory = (rapidxml.MemoryPool*)((nint)pool + 12);
		*(int*)pool = (int)staticMemory;
		begin = (sbyte*)staticMemory;
		// Rounds up to a 4-byte boundary; an address ending in binary 01 gets padding 3, one
		// already aligned gets 0.
		uint padding = (uint)(int)(-((nint)begin & 3) & 3);
		*(int*)((nint)pool + 4) = (int)((int)padding + (nint)begin);
		*(int*)((nint)pool + 8) = (int)poolEnd;
		return self;
	}

	/// <summary>
	/// Detaches every child node and attribute by zeroing offset 16 of each while following their
	/// sibling links. It then empties both lists and releases the pool memory.
	/// </summary>
	internal static unsafe void ClearXmlDocument(rapidxml.XmlDocument* self)
	{
		rapidxml.XmlAttribute* attribute;
		rapidxml.XmlNode* node = (rapidxml.XmlNode*)(*(int*)((nint)self + 24));
		while (node != null)
		{
			*(int*)((nint)node + 16) = 0;
			node = (rapidxml.XmlNode*)(*(int*)((nint)node + 44));
		}
		*(int*)((nint)self + 24) = 0;
		attribute = (rapidxml.XmlAttribute*)(*(int*)((nint)self + 32));
		while (attribute != null)
		{
			*(int*)((nint)attribute + 16) = 0;
			attribute = (rapidxml.XmlAttribute*)(*(int*)((nint)attribute + 24));
		}
		*(int*)((nint)self + 32) = 0;
		ClearMemoryPool((rapidxml.MemoryPool*)((nint)self + 48));
	}

	internal static unsafe void DestroyMemoryPool(rapidxml.MemoryPool* self)
	{
		ClearMemoryPool(self);
	}

	/// <summary>
	/// Empties the map and then frees its head sentinel, so the map cannot be used afterward.
	/// </summary>
	internal static unsafe void DestroyIntMapTree(std.IntMapTree* self)
	{
		ClearIntMap(self);
		FreeIntMapHead((std.IntMapTreeVal*)self);
	}

	/// <summary>
	/// Deletes all nodes, then points root, leftmost and rightmost back at the head sentinel and
	/// sets the size at offset 8 to zero. The result is a valid empty map.
	/// </summary>
	internal static unsafe void ClearIntMap(std.IntMapTree* self)
	{
		EraseIntMapTree(self, (std.IntMapNodeBase._Node*)(*(int*)IntMapRoot(self)));
		std.IntMapNodeBase._Node* head = (std.IntMapNodeBase._Node*)(*(int*)((nint)self + 4));
		*(int*)IntMapRoot(self) = (int)head;
		*(int*)IntMapLeftmost(self) = (int)head;
		*(int*)IntMapRightmost(self) = (int)head;
		*(int*)((nint)self + 8) = 0;
	}

	/// <summary>
	/// end() is the head sentinel.
	/// </summary>
	internal static unsafe std.IntMapIterator* IntMapEnd(std.IntMapTree* self, std.IntMapIterator* result)
	{
		*(int*)result = *(int*)((nint)self + 4);
		return result;
	}

	internal static unsafe std.IntMapIterator* ConstructIntMapIterator(std.IntMapIterator* self)
	{
		*(int*)self = 0;
		return self;
	}

	/// <summary>
	/// The key/value pair starts at offset 12 of the node.
	/// </summary>
	internal static unsafe std.IntMapPair* DereferenceIntMapIterator(std.IntMapIterator* self)
	{
		return (std.IntMapPair*)(*(int*)self + 12);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IntMapConstIteratorEqual(std.IntMapConstIterator* self, std.IntMapConstIterator* _Right)
	{
		return *(int*)self == *(int*)_Right;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IntMapConstIteratorNotEqual(std.IntMapConstIterator* self, std.IntMapConstIterator* _Right)
	{
		return *(int*)self != *(int*)_Right;
	}

	/// <summary>
	/// Sets the offset, zeroes the second 8-byte field and the int at offset 16.
	/// </summary>
	internal static unsafe std.StreamPosition* ConstructStreamPos(std.StreamPosition* self, long _Off)
	{
		*(long*)self = _Off;
		*(long*)((nint)self + 8) = 0L;
		*(int*)((nint)self + 16) = 0;
		return self;
	}

	internal static unsafe sbyte* XmlFileData(rapidxml.XmlFile* self)
	{
		return (sbyte*)(*(int*)self);
	}

	internal static unsafe void DestroyCharVector(std.CharVector* self)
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
	/// Clears the node's links and stores its type at offset 20.
	/// </summary>
	internal static unsafe rapidxml.XmlNode* ConstructXmlNode(rapidxml.XmlNode* self, rapidxml.node_type type)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 16) = 0;
		*(int*)((nint)self + 20) = (int)type;
		*(int*)((nint)self + 24) = 0;
		*(int*)((nint)self + 32) = 0;
		return self;
	}

	/// <summary>
	/// Unlinks each child by zeroing its offset 16 while following sibling links at offset 44, then
	/// empties the first-child pointer.
	/// </summary>
	internal static unsafe void RemoveAllChildNodes(rapidxml.XmlNode* self)
	{
		rapidxml.XmlNode* node = (rapidxml.XmlNode*)(*(int*)((nint)self + 24));
		while (node != null)
		{
			*(int*)((nint)node + 16) = 0;
			node = (rapidxml.XmlNode*)(*(int*)((nint)node + 44));
		}
		*(int*)((nint)self + 24) = 0;
	}

	/// <summary>
	/// Same for attributes, whose next link is at offset 24.
	/// </summary>
	internal static unsafe void RemoveAllAttributes(rapidxml.XmlNode* self)
	{
		rapidxml.XmlAttribute* attribute = (rapidxml.XmlAttribute*)(*(int*)((nint)self + 32));
		while (attribute != null)
		{
			*(int*)((nint)attribute + 16) = 0;
			attribute = (rapidxml.XmlAttribute*)(*(int*)((nint)attribute + 24));
		}
		*(int*)((nint)self + 32) = 0;
	}

	/// <summary>
	/// Lays out the pool: offset 0 holds the current block, offset 4 the aligned allocation
	/// pointer, and offset 8 the end. A built-in buffer runs from offset 12 up to 65548, and the
	/// two ints at 65548 and 65552 are zeroed.
	/// </summary>
	internal static unsafe rapidxml.MemoryPool* ConstructMemoryPool(rapidxml.MemoryPool* self)
	{
		sbyte* begin;
		rapidxml.MemoryPool* staticMemory;
		rapidxml.MemoryPool* poolEnd = (rapidxml.MemoryPool*)((nint)self + 65548);
		*(int*)poolEnd = 0;
		*(int*)((nint)self + 65552) = 0;
		staticMemory = (rapidxml.MemoryPool*)((nint)self + 12);
		*(int*)self = (int)staticMemory;
		begin = (sbyte*)staticMemory;
		*(int*)((nint)self + 4) = (int)((-((nint)begin & 3) & 3) + (nint)begin);
		*(int*)((nint)self + 8) = (int)poolEnd;
		return self;
	}

	/// <summary>
	/// Frees heap blocks newest first until the current block is the built-in buffer at offset 12,
	/// then resets the pointers to that buffer. Each block keeps the previous block's address at
	/// its aligned start, which must be read before delete.
	/// </summary>
	internal static unsafe void ClearMemoryPool(rapidxml.MemoryPool* self)
	{
		while (*(int*)self != (int)((nint)self + 12))
		{
			int previous = *(int*)AlignPoolPointer(self, (sbyte*)(*(int*)self));
			delete((void*)*(int*)self);
			*(int*)self = previous;
		}
		InitMemoryPool(self);
	}

	internal static unsafe std.IntMapIterator* IntMapLowerBoundIterator(std.IntMapTree* self, std.IntMapIterator* result, int* _Keyval)
	{
		*(int*)result = (int)IntMapLowerBound(self, _Keyval);
		return result;
	}

	/// <summary>
	/// Deletes every node below _Rootnode. Recursion handles each right subtree while the loop
	/// walks down left children, stopping at a node whose nil flag at offset 21 is set.
	/// </summary>
	internal static unsafe void EraseIntMapTree(std.IntMapTree* self, std.IntMapNodeBase._Node* _Rootnode)
	{
		std.IntMapNodeBase._Node* node = _Rootnode;
		while (*(sbyte*)((nint)node + 21) == 0)
		{
			EraseIntMapTree(self, (std.IntMapNodeBase._Node*)(*(int*)((nint)node + 8)));
			node = (std.IntMapNodeBase._Node*)(*(int*)node);
			delete((void*)_Rootnode);
			_Rootnode = node;
		}
	}

	/// <summary>
	/// The sentinel head, found through offset 4, keeps the leftmost node in its link at offset 0.
	/// </summary>
	internal static unsafe std.IntMapNodeBase._Node** IntMapLeftmost(std.IntMapTree* self)
	{
		return (std.IntMapNodeBase._Node**)(*(int*)((nint)self + 4));
	}

	/// <summary>
	/// Rightmost node is held at offset 8 of the head.
	/// </summary>
	internal static unsafe std.IntMapNodeBase._Node** IntMapRightmost(std.IntMapTree* self)
	{
		return (std.IntMapNodeBase._Node**)(*(int*)((nint)self + 4) + 8);
	}

	/// <summary>
	/// Root is held at offset 4 of the head.
	/// </summary>
	internal static unsafe std.IntMapNodeBase._Node** IntMapRoot(std.IntMapTree* self)
	{
		return (std.IntMapNodeBase._Node**)(*(int*)((nint)self + 4) + 4);
	}

	/// <summary>
	/// Frees the head sentinel only; the nodes must already be gone.
	/// </summary>
	internal static unsafe void FreeIntMapHead(std.IntMapTreeVal* self)
	{
		delete((void*)*(int*)((nint)self + 4));
	}

	internal static unsafe int* IntMapNodeKey(std.IntMapNodeBase._Node* _Pnode)
	{
		return (int*)((nint)_Pnode + 12);
	}

	internal static unsafe std.IntMapPairAllocator* ConstructIntMapAllocator(std.IntMapPairAllocator* self)
	{
		return self;
	}

	/// <summary>
	/// Keys compare as plain ints.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IntMapKeyLess(std.IntKeyLess* self, int* _Left, int* _Right)
	{
		return *_Left < *_Right;
	}

	internal static unsafe std.IntMapIterator* ConstructIntMapIterator(std.IntMapIterator* self, std.IntMapNodeBase._Node* _Pnode, std.IntMapTreeVal* _Plist)
	{
		*(int*)self = (int)_Pnode;
		return self;
	}

	internal static unsafe std.IntMapPair* IntMapIteratorArrow(std.IntMapIterator* self)
	{
		return (std.IntMapPair*)(*(int*)self + 12);
	}

	internal static unsafe std.IntMapIterator* IncrementIntMapIterator(std.IntMapIterator* self)
	{
		IncrementIntMapIteratorBase((std.IntMapIteratorBase*)self);
		return self;
	}

	internal static unsafe std.IntMapConstIterator* ConstructIntMapConstIterator(std.IntMapConstIterator* self)
	{
		*(int*)self = 0;
		return self;
	}

	internal static unsafe std.IntMapNodeBase._Node* IntMapIteratorNode(std.IntMapIteratorBase* self)
	{
		return (std.IntMapNodeBase._Node*)(*(int*)self);
	}

	/// <summary>
	/// Copies key and value into the pair's two ints.
	/// </summary>
	internal static unsafe std.IntMapPair* ConstructIntMapPair(std.IntMapPair* self, int* _Val1, int* _Val2)
	{
		*(int*)self = *_Val1;
		*(int*)((nint)self + 4) = *_Val2;
		return self;
	}

	internal static unsafe std.CharVector* ConstructCharVector(std.CharVector* self)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		return self;
	}

	/// <summary>
	/// Address of byte _Pos counted from the buffer start.
	/// </summary>
	internal static unsafe sbyte* CharVectorAt(std.CharVector* self, uint _Pos)
	{
		return (sbyte*)(*(int*)self + (int)_Pos);
	}

	internal static unsafe sbyte* CharVectorFront(std.CharVector* self)
	{
		return (sbyte*)(*(int*)self);
	}

	/// <summary>
	/// Same release as DestroyCharVector.
	/// </summary>
	internal static unsafe void TidyCharVector(std.CharVector* self)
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

	internal static unsafe void DestroyCharVectorVal(std.CharVectorVal* self)
	{
	}

	internal static unsafe rapidxml.XmlBase* ConstructXmlBase(rapidxml.XmlBase* self)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 16) = 0;
		return self;
	}

	/// <summary>
	/// Points the pool back at its built-in buffer at offset 12, with an aligned allocation pointer
	/// and the end at 65548. Heap blocks are not freed here, which is why ClearMemoryPool calls it
	/// only after releasing them.
	/// </summary>
	internal static unsafe void InitMemoryPool(rapidxml.MemoryPool* self)
	{
		sbyte* begin;
		rapidxml.MemoryPool* staticMemory = (rapidxml.MemoryPool*)((nint)self + 12);
		*(int*)self = (int)staticMemory;
		begin = (sbyte*)staticMemory;
		*(int*)((nint)self + 4) = (int)((-((nint)begin & 3) & 3) + (nint)begin);
		*(int*)((nint)self + 8) = (int)((nint)self + 65548);
	}

	/// <summary>
	/// Rounds ptr up to a multiple of 4.
	/// </summary>
	internal static unsafe sbyte* AlignPoolPointer(rapidxml.MemoryPool* self, sbyte* ptr)
	{
		return (sbyte*)((-((nint)ptr & 3) & 3) + (nint)ptr);
	}

	/// <summary>
	/// Finds the first node whose key is not less than *_Keyval, or the head (end) when every key
	/// is smaller. Example: with keys 2, 5, 9, both key 4 and key 5 give node 5, and key 10 gives
	/// end.
	/// </summary>
	internal static unsafe std.IntMapNodeBase._Node* IntMapLowerBound(std.IntMapTree* self, int* _Keyval)
	{
		std.IntMapNodeBase._Node* where = (std.IntMapNodeBase._Node*)(*(int*)((nint)self + 4));
		std.IntMapNodeBase._Node* node = (std.IntMapNodeBase._Node*)(*(int*)IntMapRoot(self));
		while (*IntMapNodeIsNil(node) == 0)
		{
			if (IntMapKeyLess((std.IntKeyLess*)self, IntMapNodeKey(node), _Keyval))
			{
				node = (std.IntMapNodeBase._Node*)(*(int*)IntMapNodeRight(node));
			}
			else
			{
				where = node;
				node = (std.IntMapNodeBase._Node*)(*(int*)IntMapNodeLeft(node));
			}
		}
		return where;
	}

	/// <summary>
	/// Returns the address of the flag byte; a non-zero value marks a node where the tree walks
	/// stop.
	/// </summary>
	internal static unsafe sbyte* IntMapNodeIsNil(std.IntMapNodeBase._Node* _Pnode)
	{
		return (sbyte*)((nint)_Pnode + 21);
	}

	internal static unsafe std.IntMapNodeBase._Node** IntMapNodeLeft(std.IntMapNodeBase._Node* _Pnode)
	{
		return (std.IntMapNodeBase._Node**)_Pnode;
	}

	internal static unsafe std.IntMapNodeBase._Node** IntMapNodeParent(std.IntMapNodeBase._Node* _Pnode)
	{
		return (std.IntMapNodeBase._Node**)((nint)_Pnode + 4);
	}

	internal static unsafe std.IntMapNodeBase._Node** IntMapNodeRight(std.IntMapNodeBase._Node* _Pnode)
	{
		return (std.IntMapNodeBase._Node**)((nint)_Pnode + 8);
	}

	internal static unsafe std.IntMapPair* IntMapNodeValue(std.IntMapNodeBase._Node* _Pnode)
	{
		return (std.IntMapPair*)((nint)_Pnode + 12);
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.IntMapPairAllocator* ConstructIntMapAllocator(std.IntMapPairAllocator* self, std.IntMapPairAllocator* other)
	{
		return self;
	}

	internal static unsafe void DeallocateIntMapNode(std.IntMapNodeAllocator* self, std.IntMapNodeBase._Node* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe std.IntMapConstIterator* ConstructIntMapConstIterator(std.IntMapConstIterator* self, std.IntMapNodeBase._Node* _Pnode, std.IntMapTreeVal* _Plist)
	{
		*(int*)self = (int)_Pnode;
		return self;
	}

	internal static unsafe std.IntMapPair* DereferenceIntMapConstIterator(std.IntMapConstIterator* self)
	{
		return (std.IntMapPair*)(*(int*)self + 12);
	}

	internal static unsafe std.IntMapConstIterator* IncrementIntMapConstIterator(std.IntMapConstIterator* self)
	{
		IncrementIntMapIteratorBase((std.IntMapIteratorBase*)self);
		return self;
	}

	internal static unsafe std.IntMapIteratorBase* ConstructIntMapIteratorBase(std.IntMapIteratorBase* self)
	{
		*(int*)self = 0;
		return self;
	}

	internal static unsafe std.IntMapPairBase* ConstructIntMapPairBase(std.IntMapPairBase* self, int* _Val1, int* _Val2)
	{
		*(int*)self = *_Val1;
		*(int*)((nint)self + 4) = *_Val2;
		return self;
	}

	internal static unsafe std.CharIterator* CharVectorBegin(std.CharVector* self, std.CharIterator* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal static unsafe std.CharIterator* CharVectorEnd(std.CharVector* self, std.CharIterator* result)
	{
		*(int*)result = *(int*)((nint)self + 4);
		return result;
	}

	/// <summary>
	/// Bytes, and so elements, between first and last.
	/// </summary>
	internal static unsafe uint CharVectorSize(std.CharVector* self)
	{
		return (uint)(*(int*)((nint)self + 4) - *(int*)self);
	}

	internal static unsafe void DestroyCharRange(std.CharVector* self, sbyte* _First, sbyte* _Last)
	{
	}

	/// <summary>
	/// Moves to the in-order successor. That is the leftmost node of the right subtree if one
	/// exists, otherwise the first ancestor reached by climbing up from a left child. Climbing past
	/// the root reaches the head, which is end, and an iterator already at end stays there.
	/// </summary>
	internal static unsafe void IncrementIntMapIteratorBase(std.IntMapIteratorBase* self)
	{
		std.IntMapNodeBase._Node* node = IntMapIteratorNode(self);
		if (*IntMapNodeIsNil(node) != 0)
		{
			return;
		}
		std.IntMapNodeBase._Node* next = (std.IntMapNodeBase._Node*)(*(int*)IntMapNodeRight(node));
		if (*IntMapNodeIsNil(next) == 0)
		{
			while (*IntMapNodeIsNil((std.IntMapNodeBase._Node*)(*(int*)IntMapNodeLeft(next))) == 0)
			{
				next = (std.IntMapNodeBase._Node*)(*(int*)IntMapNodeLeft(next));
			}
			*(int*)self = (int)next;
			return;
		}
		next = (std.IntMapNodeBase._Node*)(*(int*)IntMapNodeParent(node));
		while (*IntMapNodeIsNil(next) == 0 && (int)node == *(int*)IntMapNodeRight(next))
		{
			node = next;
			next = (std.IntMapNodeBase._Node*)(*(int*)IntMapNodeParent(node));
		}
		*(int*)self = (int)next;
	}
}
