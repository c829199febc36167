/*
 * Implements the low-level machinery behind several native-layout collections: vectors of ints,
 * 48-byte frames, 144-byte objects, 32-byte file records and 8-byte date-times, vectors of 16-byte
 * object-vector slots, and a node-based ordered tree. Containers and iterators are raw memory
 * whose addresses are stored in 32-bit int fields. Vectors read their first, last and
 * end-of-capacity pointers at offsets 0, 4 and 8, and each iterator here holds a single address.
 * Range helpers step by the element size and return the destination end, which routines such as
 * AssignFrameVector and AssignIntVector store back as their last pointer. Construction helpers
 * skip a null destination, and destruction helpers release nested vectors before freeing a buffer.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Iterators compare by their stored element address only, and the owning container is not
	/// consulted.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool FileInfoIteratorEqual(std.FileInfoConstIterator* self, std.FileInfoConstIterator* _Right)
	{
		return *(int*)self == *(int*)_Right;
	}

	/// <summary>
	/// Moves the stored address by _Off whole 144-byte elements. For example _Off = 2 adds 288 and
	/// _Off = -1 subtracts 144. The same iterator is returned so calls can chain.
	/// </summary>
	internal unsafe static std.ObjectIterator* AdvanceObjectIterator(std.ObjectIterator* self, int _Off)
	{
		*(int*)self += _Off * 144;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ObjectIteratorEqual(std.ObjectConstIterator* self, std.ObjectConstIterator* _Right)
	{
		return *(int*)self == *(int*)_Right;
	}

	/// <summary>
	/// The allocator argument is unused. The block comes from AllocateDateTimeBlock, which requests
	/// _Count * 8 bytes without constructing any element.
	/// </summary>
	internal unsafe static MDDateTime* AllocateDateTimes(std.DateTimeAllocator* self, uint _Count)
	{
		return Module1.AllocateDateTimeBlock(_Count, 0u);
	}

	/// <summary>
	/// This is the largest count whose byte size fits in a uint at 8 bytes per date-time: 536870911
	/// * 8 = 4294967288, and one more would pass 2^32.
	/// </summary>
	internal unsafe static uint DateTimeAllocatorMaxSize(std.DateTimeAllocator* self)
	{
		return 536870911u;
	}

	/// <summary>
	/// Only the vector address is kept, and the container argument is ignored.
	/// </summary>
	internal unsafe static std.ChunkConstIterator* ConstructChunkIterator(std.ChunkConstIterator* self, std.ObjectVector* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)self = (int)_Parg;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ChunkIteratorEqual(std.ChunkConstIterator* self, std.ChunkConstIterator* _Right)
	{
		return *(int*)self == *(int*)_Right;
	}

	/// <summary>
	/// Stores only the node address. The tree argument is not recorded, so the iterator holds no
	/// link back to its tree.
	/// </summary>
	internal unsafe static std.TimeMapIterator* ConstructTimeMapIterator(std.TimeMapIterator* self, std.TimeMapNodeBase._Node* _Pnode, std.TimeMapTreeVal* _Plist)
	{
		*(int*)self = (int)_Pnode;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TimeMapConstIteratorEqual(std.TimeMapConstIterator* self, std.TimeMapConstIterator* _Right)
	{
		return *(int*)self == *(int*)_Right;
	}

	/// <summary>
	/// Inequality is the negation of the same address comparison used by TimeMapConstIteratorEqual.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TimeMapConstIteratorNotEqual(std.TimeMapConstIterator* self, std.TimeMapConstIterator* _Right)
	{
		return *(int*)self != *(int*)_Right;
	}

	/// <summary>
	/// Frees every node and then the head node itself. The tree keeps the head address at offset 4
	/// and the element count at offset 8. After the erase, the head's root, leftmost and rightmost
	/// links are pointed back at the head and the count is zeroed, which is the empty-tree shape.
	/// The head is then deleted, so the tree must not be used afterwards, because offset 4 still
	/// holds the freed head's address.
	/// </summary>
	internal unsafe static void DestroyTimeMapTree(std.TimeMapTree* self)
	{
		// The head is captured first because EraseTimeMapTree stops at the head and leaves it
		// intact, and it must stay alive until the end of this method.
		std.TimeMapNodeBase._Node* head = (std.TimeMapNodeBase._Node*)(*(int*)((byte*)self + 4));
		Module1.EraseTimeMapTree(self, (std.TimeMapNodeBase._Node*)(*(int*)Module1.TimeMapRoot(self)));
		*(int*)Module1.TimeMapRoot(self) = (int)head;
		*(int*)head = (int)head;
		*(int*)Module1.TimeMapRightmost(self) = (int)head;
		*(int*)((byte*)self + 8) = 0;
		Module1.delete(head);
	}

	/// <summary>
	/// Erases the subtree rooted at _Rootnode. A nonzero byte at node offset 33 marks the head, so
	/// reaching it ends the walk, and an empty subtree does nothing. Right subtrees are handled by
	/// recursion and the left spine by the loop. Recursion depth therefore follows the number of
	/// right-child steps on a path, not the total node count.
	/// </summary>
	internal unsafe static void EraseTimeMapTree(std.TimeMapTree* self, std.TimeMapNodeBase._Node* _Rootnode)
	{
		std.TimeMapNodeBase._Node* ptr = _Rootnode;
		if (*(sbyte*)((byte*)_Rootnode + 33) == 0)
		{
			do
			{
				// The left link is read into ptr before the node is deleted, since the node's
				// memory is gone afterwards.
				Module1.EraseTimeMapTree(self, (std.TimeMapNodeBase._Node*)(*(int*)((byte*)ptr + 8)));
				ptr = (std.TimeMapNodeBase._Node*)(*(int*)ptr);
				// The stored value lives at node offset 16 and is destroyed as a date-time before
				// the node's memory is released.
				std.TimeMapPair* ptr2 = (std.TimeMapPair*)((byte*)_Rootnode + 16);
				Module1.DestroyDateTime((MDDateTime*)ptr2);
				Module1.delete(_Rootnode);
				_Rootnode = ptr;
			}
			while (*(sbyte*)((byte*)ptr + 33) == 0);
		}
	}

	/// <summary>
	/// The rightmost node is kept in the head's right link at head offset 8. The returned address
	/// lets callers overwrite that link directly.
	/// </summary>
	internal unsafe static std.TimeMapNodeBase._Node** TimeMapRightmost(std.TimeMapTree* self)
	{
		return (std.TimeMapNodeBase._Node**)(*(int*)((byte*)self + 4) + 8);
	}

	/// <summary>
	/// The root is kept in the head's parent link at head offset 4.
	/// </summary>
	internal unsafe static std.TimeMapNodeBase._Node** TimeMapRoot(std.TimeMapTree* self)
	{
		return (std.TimeMapNodeBase._Node**)(*(int*)((byte*)self + 4) + 4);
	}

	/// <summary>
	/// Values start 16 bytes into a node; the left, parent and right links sit at offsets 0, 4 and
	/// 8.
	/// </summary>
	internal unsafe static std.TimeMapPair* TimeMapNodeValue(std.TimeMapNodeBase._Node* _Pnode)
	{
		return (std.TimeMapPair*)((byte*)_Pnode + 16);
	}

	/// <summary>
	/// The key comparison object carries no state, so nothing is stored.
	/// </summary>
	internal unsafe static std.TimeMapTraits* ConstructTimeMapTraits(std.TimeMapTraits* self, std.TimeKeyLess _Parg)
	{
		return self;
	}

	/// <summary>
	/// Does nothing; iterator pairs are not checked against each other.
	/// </summary>
	internal unsafe static void CheckFileInfoIteratorCompat(std.FileInfoConstIterator* self, std.FileInfoConstIterator* other)
	{
	}

	/// <summary>
	/// Uses the same 144-byte stepping as AdvanceObjectIterator, applied to const iterators.
	/// </summary>
	internal unsafe static std.ObjectConstIterator* AdvanceObjectConstIterator(std.ObjectConstIterator* self, int _Off)
	{
		*(int*)self += _Off * 144;
		return self;
	}

	internal unsafe static void CheckObjectIteratorCompat(std.ObjectConstIterator* self, std.ObjectConstIterator* other)
	{
	}

	internal unsafe static void CheckChunkIteratorCompat(std.ChunkConstIterator* self, std.ChunkConstIterator* other)
	{
	}

	internal unsafe static std.TimeMapConstIterator* ConstructTimeMapConstIterator(std.TimeMapConstIterator* self, std.TimeMapNodeBase._Node* _Pnode, std.TimeMapTreeVal* _Plist)
	{
		*(int*)self = (int)_Pnode;
		return self;
	}

	internal unsafe static std.TimeMapConstIterator* IncrementTimeMapConstIterator(std.TimeMapConstIterator* self)
	{
		Module1.IncrementTimeMapIteratorBase((std.TimeMapIteratorBase*)self);
		return self;
	}

	internal unsafe static std.TimeMapNodeBase._Node* TimeMapIteratorNode(std.TimeMapIteratorBase* self)
	{
		return (std.TimeMapNodeBase._Node*)(*(int*)self);
	}

	/// <summary>
	/// Moves to the in-order successor. Node links are left at offset 0, parent at 4 and right at
	/// 8, and a nonzero byte at offset 33 marks the head. An iterator already on the head, which is
	/// the end position, stays where it is.
	/// </summary>
	internal unsafe static void IncrementTimeMapIteratorBase(std.TimeMapIteratorBase* self)
	{
		std.TimeMapNodeBase._Node* ptr = Module1.TimeMapIteratorNode(self);
		if (*(sbyte*)((byte*)ptr + 33) != 0)
		{
			return;
		}
		// With a real right child, the successor is the leftmost node of that right subtree.
		std.TimeMapNodeBase._Node* ptr2 = (std.TimeMapNodeBase._Node*)(*(int*)((byte*)ptr + 8));
		if (*(sbyte*)((byte*)ptr2 + 33) == 0)
		{
			while (*(sbyte*)(*(int*)ptr2 + 33) == 0)
			{
				ptr2 = (std.TimeMapNodeBase._Node*)(*(int*)ptr2);
			}
			*(int*)self = (int)ptr2;
			return;
		}
		// Without a right child, the walk climbs while the current node is its parent's right
		// child, and the first ancestor reached from a left side is the successor. From the
		// largest node the climb passes the root and stops at the head, because the head's flag is
		// set, so the iterator becomes the end position.
		ptr2 = (std.TimeMapNodeBase._Node*)(*(int*)((byte*)ptr + 4));
		while (*(sbyte*)((byte*)ptr2 + 33) == 0 && (int)ptr == *(int*)((byte*)ptr2 + 8))
		{
			ptr = ptr2;
			ptr2 = (std.TimeMapNodeBase._Node*)(*(int*)((byte*)ptr + 4));
		}
		*(int*)self = (int)ptr2;
	}

	internal unsafe static std.TimeMapIteratorBase* ConstructTimeMapIteratorBase(std.TimeMapIteratorBase* self, std.TimeMapNodeBase._Node* _Pnode, std.TimeMapTreeVal* _Plist)
	{
		*(int*)self = (int)_Pnode;
		return self;
	}

	internal unsafe static std.IntVector* ForwardIntVector(std.IntVector* _Arg)
	{
		return _Arg;
	}

	internal unsafe static int* AddressOfInt(int* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Copies one int into slot _Pdest, and a null destination is skipped and counted as done. The
	/// flag stays false only if the copy throws, in which case the finally passes the slot to the
	/// two-argument delete.
	/// </summary>
	internal unsafe static void ConstructIntValueFromRef(std.IntAllocator* _Alval, int* _Pdest, int* _Src)
	{
		int* ptr = _Pdest;
		bool flag = false;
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
				Module1.delete(ptr, _Pdest);
			}
		}
	}

	internal unsafe static MDObject* AddressOfObject(MDObject* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Copy-constructs one 144-byte object at _Pdest through ConstructObject. A null destination
	/// counts as done, and only an exception during construction reaches the delete in the finally.
	/// </summary>
	internal unsafe static void ConstructObjectValueFromRef(std.ObjectAllocator* _Alval, MDObject* _Pdest, MDObject* _Src)
	{
		MDObject* ptr = _Pdest;
		bool flag = false;
		try
		{
			if (_Pdest == null)
			{
				flag = true;
			}
			else
			{
				Module1.ConstructObject(_Pdest, _Src);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Module1.delete(ptr, _Pdest);
			}
		}
	}

	/// <summary>
	/// Follows the same steps as ConstructObjectValueFromRef. Both ptr and ptr2 hold _Pdest, so the
	/// delete call receives the same address twice.
	/// </summary>
	internal unsafe static void ConstructObjectValue(std.ObjectAllocator* _Alval, MDObject* _Pdest, MDObject* _Src)
	{
		void* ptr = _Pdest;
		MDObject* ptr2 = _Pdest;
		bool flag = false;
		try
		{
			if (_Pdest == null)
			{
				flag = true;
			}
			else
			{
				Module1.ConstructObject(_Pdest, _Src);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Module1.delete(ptr2, ptr);
			}
		}
	}

	internal unsafe static std.ObjectVector* AddressOfChunk(std.ObjectVector* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Copy-constructs an object vector at _Pdest from _Src, so the new vector gets its own buffer
	/// through ConstructObjectVector.
	/// </summary>
	internal unsafe static void ConstructChunkValueFromRef(std.ChunkAllocator* _Alval, std.ObjectVector* _Pdest, std.ObjectVector* _Src)
	{
		std.ObjectVector* ptr = _Pdest;
		bool flag = false;
		try
		{
			if (_Pdest == null)
			{
				flag = true;
			}
			else
			{
				Module1.ConstructObjectVector(_Pdest, _Src);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Module1.delete(ptr, _Pdest);
			}
		}
	}

	/// <summary>
	/// Follows the same steps as ConstructChunkValueFromRef.
	/// </summary>
	internal unsafe static void ConstructChunkValue(std.ChunkAllocator* _Alval, std.ObjectVector* _Pdest, std.ObjectVector* _Src)
	{
		std.ObjectVector* ptr = _Pdest;
		std.ObjectVector* ptr2 = _Pdest;
		bool flag = false;
		try
		{
			if (_Pdest == null)
			{
				flag = true;
			}
			else
			{
				Module1.ConstructObjectVector(_Pdest, _Src);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Module1.delete(ptr2, ptr);
			}
		}
	}

	/// <summary>
	/// Forwards to the overload that takes a category tag; the 0u and default tag arguments carry
	/// no data.
	/// </summary>
	internal unsafe static void UninitializedFillFileInfos(VideoSummary.tagMDFileInfo* _First, uint _Count, VideoSummary.tagMDFileInfo* _Pval, std.FileInfoAllocator* _Al)
	{
		Module1.UninitializedFillFileInfos(_First, _Count, _Pval, _Al, 0u, default);
	}

	internal unsafe static MDDateTime* AddressOfDateTime(MDDateTime* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Copy-constructs one date-time, with the same null skip and exception handling as the other
	/// construct helpers.
	/// </summary>
	internal unsafe static void ConstructDateTimeValueFromRef(std.DateTimeAllocator* _Alval, MDDateTime* _Pdest, MDDateTime* _Src)
	{
		MDDateTime* ptr = _Pdest;
		bool flag = false;
		try
		{
			if (_Pdest == null)
			{
				flag = true;
			}
			else
			{
				Module1.ConstructDateTime(_Pdest, _Src);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Module1.delete(ptr, _Pdest);
			}
		}
	}

	internal unsafe static void ConstructDateTimeValue(std.DateTimeAllocator* _Alval, MDDateTime* _Pdest, MDDateTime* _Src)
	{
		MDDateTime* ptr = _Pdest;
		MDDateTime* ptr2 = _Pdest;
		bool flag = false;
		try
		{
			if (_Pdest == null)
			{
				flag = true;
			}
			else
			{
				Module1.ConstructDateTime(_Pdest, _Src);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Module1.delete(ptr2, ptr);
			}
		}
	}

	/// <summary>
	/// Allocators of this kind hold no state, so two of them never differ. IntAllocatorEqual
	/// returns true for the same reason.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IntAllocatorNotEqual(std.IntAllocator* _Left, std.IntAllocator* _Right)
	{
		return false;
	}

	internal unsafe static int* ForwardIntRvalue(int* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Assigns frames from [_First, _Last) onto already-constructed frames at _Dest, 48 bytes
	/// apart, and returns the address after the last frame written. An empty range returns _Dest.
	/// For example, three frames write at _Dest, _Dest+48 and _Dest+96 and return _Dest+144.
	/// </summary>
	internal unsafe static MDObjectFrame* CopyFrames(MDObjectFrame* _First, MDObjectFrame* _Last, MDObjectFrame* _Dest)
	{
		MDObjectFrame* ptr = _First;
		MDObjectFrame* ptr2 = _Dest;
		if (_First != _Last)
		{
			do
			{
				Module1.CopyObjectFrame(ptr2, ptr);
				ptr2 = (MDObjectFrame*)((byte*)ptr2 + 48);
				ptr = (MDObjectFrame*)((byte*)ptr + 48);
			}
			while (ptr != _Last);
		}
		return ptr2;
	}

	internal unsafe static MDObject* CopyObjects(MDObject* _First, MDObject* _Last, MDObject* _Dest)
	{
		return Module1.CopyObjects(_First, _Last, _Dest, default);
	}

	internal unsafe static std.ObjectVector* MoveChunks(std.ObjectVector* _First, std.ObjectVector* _Last, std.ObjectVector* _Dest)
	{
		return Module1.MoveChunks(_First, _Last, _Dest, default);
	}

	internal unsafe static VideoSummary.tagMDFileInfo* CopyFileInfos(VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Last, VideoSummary.tagMDFileInfo* _Dest)
	{
		return Module1.CopyFileInfos(_First, _Last, _Dest, default);
	}

	internal unsafe static int* AddressOfMutableInt(int* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Performs the same single-int copy as ConstructIntValueFromRef. The source is not cleared,
	/// since an int has no resources to hand over.
	/// </summary>
	internal unsafe static void MoveConstructIntValue(std.IntAllocator* _Alval, int* _Pdest, int* _Src)
	{
		int* ptr = _Pdest;
		bool flag = false;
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
				Module1.delete(ptr, _Pdest);
			}
		}
	}

	/// <summary>
	/// Copies a block of ints with memmove, so overlapping ranges are handled, and returns the end
	/// of the written block. The byte count is the element count times 4. A range from 0x1000 to
	/// 0x100C copies 3 ints (12 bytes) and returns _Ptr + 12. The vector argument is unused.
	/// </summary>
	internal unsafe static int* UncheckedCopyInts(std.IntVector* self, int* _First, int* _Last, int* _Ptr)
	{
		uint num = (uint)((int)((byte*)_Last - (byte*)_First >> 2) * 4);
		return (int*)((byte*)Module1.memmove((void*)_Ptr, (void*)_First, num) + (int)num);
	}

	/// <summary>
	/// The vector keeps its allocator at offset 12, after the first, last and end pointers.
	/// </summary>
	internal unsafe static std.ObjectVector* UncheckedMoveChunks(std.ChunkVector* self, std.ObjectVector* _First, std.ObjectVector* _Last, std.ObjectVector* _Ptr)
	{
		return Module1.UninitializedMoveChunks(_First, _Last, _Ptr, (std.ChunkAllocator*)((byte*)self + 12), 0u, default);
	}

	internal unsafe static void DestroyChunks(std.ObjectVector* _First, std.ObjectVector* _Last, std.ChunkAllocator* _Al)
	{
		Module1.DestroyChunks(_First, _Last, _Al, default);
	}

	/// <summary>
	/// Forwards to the scalar-tag overload, whose body is empty. The memory the pointers refer to
	/// is not freed here.
	/// </summary>
	internal unsafe static void DestroyBytePointers(byte** _First, byte** _Last, std.BytePointerAllocator* _Al)
	{
		Module1.DestroyBytePointers(_First, _Last, _Al, default);
	}

	internal unsafe static void DestroyWideCharPointers(char** _First, char** _Last, std.WideCharPointerAllocator* _Al)
	{
		Module1.DestroyWideCharPointers(_First, _Last, _Al, default);
	}

	internal unsafe static VideoSummary.tagMDFileInfo* UncheckedMoveFileInfos(std.FileInfoVector* self, VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Last, VideoSummary.tagMDFileInfo* _Ptr)
	{
		return Module1.UninitializedMoveFileInfos(_First, _Last, _Ptr, (std.FileInfoAllocator*)((byte*)self + 12), 0u, default);
	}

	internal unsafe static MDDateTime* UncheckedMoveDateTimes(std.DateTimeVector* self, MDDateTime* _First, MDDateTime* _Last, MDDateTime* _Ptr)
	{
		return Module1.UninitializedMoveDateTimes(_First, _Last, _Ptr, (std.DateTimeAllocator*)((byte*)self + 12), 0u, default);
	}

	/// <summary>
	/// Runs DestroyDateTime over each 8-byte element. The memory itself is not freed.
	/// </summary>
	internal unsafe static void DestroyDateTimes(MDDateTime* _First, MDDateTime* _Last, std.DateTimeAllocator* _Al)
	{
		MDDateTime* ptr = _First;
		if (_First != _Last)
		{
			do
			{
				Module1.DestroyDateTime(ptr);
				ptr = (MDDateTime*)((byte*)ptr + 8);
			}
			while (ptr != _Last);
		}
	}

	/// <summary>
	/// Swaps two bytes through a temporary.
	/// </summary>
	internal unsafe static void SwapNarrowChar(sbyte* _Left, sbyte* _Right)
	{
		sbyte* ptr = _Left;
		sbyte b = *ptr;
		*ptr = *_Right;
		*_Right = b;
	}

	internal unsafe static std.TimeMapPair* AddressOfTimeMapPair(std.TimeMapPair* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// The pair is destroyed by treating its start as a date-time, and no other part of the pair is
	/// touched.
	/// </summary>
	internal unsafe static void DestroyTimeMapPairValue(std.TimeMapPairAllocator* _Alval, std.TimeMapPair* _Pdest)
	{
		Module1.DestroyDateTime((MDDateTime*)_Pdest);
	}

	/// <summary>
	/// The node allocator is built from the pair allocator without copying any state.
	/// </summary>
	internal unsafe static std.TimeMapNodeAllocator* ConstructTimeMapNodeAllocator(std.TimeMapNodeAllocator* self, std.TimeMapPairAllocator* other)
	{
		return self;
	}

	/// <summary>
	/// This is the allocator-member form of the single-int construct; the allocator itself is not
	/// used.
	/// </summary>
	internal unsafe static void MoveConstructInt(std.IntAllocator* self, int* _Ptr, int* _Val)
	{
		int* ptr = _Ptr;
		bool flag = false;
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
				Module1.delete(ptr, _Ptr);
			}
		}
	}

	/// <summary>
	/// This is the allocator-member form of the object construct. An exception from ConstructObject
	/// is the only path to the finally's delete.
	/// </summary>
	internal unsafe static void MoveConstructObject(std.ObjectAllocator* self, MDObject* _Ptr, MDObject* _Val)
	{
		MDObject* ptr = _Ptr;
		MDObject* ptr2 = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				Module1.ConstructObject(_Ptr, _Val);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Module1.delete(ptr2, ptr);
			}
		}
	}

	/// <summary>
	/// Chunk slots are filled by copying the source vector, not by taking over its buffer.
	/// </summary>
	internal unsafe static void ConstructChunk(std.ChunkAllocator* self, std.ObjectVector* _Ptr, std.ObjectVector* _Val)
	{
		std.ObjectVector* ptr = _Ptr;
		std.ObjectVector* ptr2 = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				Module1.ConstructObjectVector(_Ptr, _Val);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Module1.delete(ptr2, ptr);
			}
		}
	}

	/// <summary>
	/// Performs the same destruction as DestroyTimeMapPairValue; the allocator is unused.
	/// </summary>
	internal unsafe static void DestroyTimeMapPair(std.TimeMapPairAllocator* self, std.TimeMapPair* _Ptr)
	{
		Module1.DestroyDateTime((MDDateTime*)_Ptr);
	}

	/// <summary>
	/// Returns the distance in 32-byte elements. The subtraction binds before &gt;&gt;, so
	/// addresses 96 bytes apart give 3. Both iterators must point into the same array so the
	/// difference is an exact multiple.
	/// </summary>
	internal unsafe static int FileInfoIteratorDifference(std.FileInfoIterator* self, std.FileInfoConstIterator* _Right)
	{
		return *(int*)self - *(int*)_Right >> 5;
	}

	/// <summary>
	/// Returns the distance in 144-byte elements; 288 bytes apart gives 2.
	/// </summary>
	internal unsafe static int ObjectIteratorDifference(std.ObjectIterator* self, std.ObjectConstIterator* _Right)
	{
		return (*(int*)self - *(int*)_Right) / 144;
	}

	/// <summary>
	/// Constructs through the date-time copy constructor, with the shared null-skip and
	/// exception-delete pattern.
	/// </summary>
	internal unsafe static void ConstructDateTime(std.DateTimeAllocator* self, MDDateTime* _Ptr, MDDateTime* _Val)
	{
		MDDateTime* ptr = _Ptr;
		MDDateTime* ptr2 = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				Module1.ConstructDateTime(_Ptr, _Val);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Module1.delete(ptr2, ptr);
			}
		}
	}

	internal unsafe static int FileInfoConstIteratorDifference(std.FileInfoConstIterator* self, std.FileInfoConstIterator* _Right)
	{
		return *(int*)self - *(int*)_Right >> 5;
	}

	internal unsafe static int ObjectConstIteratorDifference(std.ObjectConstIterator* self, std.ObjectConstIterator* _Right)
	{
		return (*(int*)self - *(int*)_Right) / 144;
	}

	/// <summary>
	/// Returns null whatever the input.
	/// </summary>
	internal unsafe static int* IntValueType(int* self)
	{
		return null;
	}

	internal unsafe static int* ForwardIntFromRef(int* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructIntFromRef(std.IntAllocator* self, int* _Ptr, int* _Val)
	{
		int* ptr = _Ptr;
		bool flag = false;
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
				Module1.delete(ptr, _Ptr);
			}
		}
	}

	internal unsafe static MDObject* ForwardObjectFromRef(MDObject* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructObjectFromRef(std.ObjectAllocator* self, MDObject* _Ptr, MDObject* _Val)
	{
		MDObject* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				Module1.ConstructObject(_Ptr, _Val);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Module1.delete(ptr, _Ptr);
			}
		}
	}

	internal unsafe static MDObject* ForwardObject(MDObject* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.ObjectVector* ForwardChunkFromRef(std.ObjectVector* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructChunkFromRef(std.ChunkAllocator* self, std.ObjectVector* _Ptr, std.ObjectVector* _Val)
	{
		std.ObjectVector* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				Module1.ConstructObjectVector(_Ptr, _Val);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Module1.delete(ptr, _Ptr);
			}
		}
	}

	internal unsafe static std.ObjectVector* ForwardChunk(std.ObjectVector* _Arg)
	{
		return _Arg;
	}

	internal unsafe static VideoSummary.tagMDFileInfo* FileInfoValueType(VideoSummary.tagMDFileInfo* self)
	{
		return null;
	}

	/// <summary>
	/// Returns an empty tag that selects the overloads taking std._Nonscalar_ptr_iterator_tag,
	/// which work element by element.
	/// </summary>
	internal unsafe static std._Nonscalar_ptr_iterator_tag FileInfoPointerCategory(VideoSummary.tagMDFileInfo* first, VideoSummary.tagMDFileInfo* last)
	{
		return default;
	}

	/// <summary>
	/// Copy-constructs _Count copies of *_Pval into raw 32-byte slots starting at _First, and a
	/// count of zero writes nothing. For _Count = 3 the slots are _First, _First+32 and _First+64.
	/// </summary>
	internal unsafe static void UninitializedFillFileInfos(VideoSummary.tagMDFileInfo* _First, uint _Count, VideoSummary.tagMDFileInfo* _Pval, std.FileInfoAllocator* _Al, uint param4, std._Nonscalar_ptr_iterator_tag tag)
	{
		for (; _Count != 0u; _Count--)
		{
			Module1.ConstructFileInfoValue(_Al, _First, _Pval);
			_First = (VideoSummary.tagMDFileInfo*)((byte*)_First + 32);
		}
	}

	internal unsafe static MDDateTime* ForwardDateTimeFromRef(MDDateTime* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructDateTimeFromRef(std.DateTimeAllocator* self, MDDateTime* _Ptr, MDDateTime* _Val)
	{
		MDDateTime* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				Module1.ConstructDateTime(_Ptr, _Val);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Module1.delete(ptr, _Ptr);
			}
		}
	}

	internal unsafe static MDDateTime* ForwardDateTime(MDDateTime* _Arg)
	{
		return _Arg;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IntAllocatorEqual(std.IntAllocator* self, std.IntAllocator* other)
	{
		return true;
	}

	/// <summary>
	/// Runs the same loop as the three-argument CopyFrames, advancing the parameters directly
	/// instead of locals.
	/// </summary>
	internal unsafe static MDObjectFrame* CopyFrames(MDObjectFrame* _First, MDObjectFrame* _Last, MDObjectFrame* _Dest, std._Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				Module1.CopyObjectFrame(_Dest, _First);
				_Dest = (MDObjectFrame*)((byte*)_Dest + 48);
				_First = (MDObjectFrame*)((byte*)_First + 48);
			}
			while (_First != _Last);
		}
		return _Dest;
	}

	/// <summary>
	/// Assigns 144-byte objects element by element, with the same field work as AssignObject. Ints,
	/// floats and bytes are copied directly. The int vector and the two frame vectors go through
	/// their Assign routines, the intervals through ConstructInterval and the date-times through
	/// AssignDateTime. Returns the destination end, and an empty range returns _Dest unchanged.
	/// </summary>
	internal unsafe static MDObject* CopyObjects(MDObject* _First, MDObject* _Last, MDObject* _Dest, std._Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			// Both cursors are offset by 32 bytes, so the offsets below are relative to each
			// element's byte 32. For example, ptr - 28 is the int vector at element offset 4, and
			// ptr + 72 and ptr + 88 are the frame vectors at 104 and 120. The loop stops when ptr2
			// - 32 reaches _Last.
			MDObject* ptr = (MDObject*)((byte*)_Dest + 32);
			MDObject* ptr2 = (MDObject*)((byte*)_First + 32);
			do
			{
				*(int*)_Dest = *(int*)((byte*)ptr2 - 32);
				Module1.AssignIntVector((std.IntVector*)((byte*)ptr - 28), (std.IntVector*)((byte*)ptr2 - 28));
				*(int*)((byte*)ptr - 8) = *(int*)((byte*)ptr2 - 8);
				*(int*)((byte*)ptr - 4) = *(int*)((byte*)ptr2 - 4);
				Module1.ConstructInterval((MDInterval*)ptr, (MDInterval*)ptr2);
				Module1.ConstructInterval((MDInterval*)((byte*)ptr + 8), (MDInterval*)((byte*)ptr2 + 8));
				*(int*)((byte*)ptr + 16) = *(int*)((byte*)ptr2 + 16);
				*(int*)((byte*)ptr + 20) = *(int*)((byte*)ptr2 + 20);
				*((byte*)ptr + 24) = *((byte*)ptr2 + 24);
				Module1.AssignDateTime((MDDateTime*)((byte*)ptr + 32), (MDDateTime*)((byte*)ptr2 + 32));
				Module1.AssignDateTime((MDDateTime*)((byte*)ptr + 40), (MDDateTime*)((byte*)ptr2 + 40));
				*(int*)((byte*)ptr + 48) = *(int*)((byte*)ptr2 + 48);
				*(float*)((byte*)ptr + 52) = *(float*)((byte*)ptr2 + 52);
				*(float*)((byte*)ptr + 56) = *(float*)((byte*)ptr2 + 56);
				*(int*)((byte*)ptr + 60) = *(int*)((byte*)ptr2 + 60);
				*(int*)((byte*)ptr + 64) = *(int*)((byte*)ptr2 + 64);
				*((byte*)ptr + 68) = *((byte*)ptr2 + 68);
				Module1.AssignFrameVector((std.FrameVector*)((byte*)ptr + 72), (std.FrameVector*)((byte*)ptr2 + 72));
				Module1.AssignFrameVector((std.FrameVector*)((byte*)ptr + 88), (std.FrameVector*)((byte*)ptr2 + 88));
				*(int*)((byte*)ptr + 104) = *(int*)((byte*)ptr2 + 104);
				*(int*)((byte*)ptr + 108) = *(int*)((byte*)ptr2 + 108);
				// All three cursors step one element. _Dest carries no offset and is the value
				// returned.
				_Dest = (MDObject*)((byte*)_Dest + 144);
				ptr = (MDObject*)((byte*)ptr + 144);
				ptr2 = (MDObject*)((byte*)ptr2 + 144);
			}
			while ((byte*)ptr2 - 32 != (byte*)_Last);
		}
		return _Dest;
	}

	/// <summary>
	/// Chunk slots are vectors with their own buffers, so they take the element-by-element path.
	/// </summary>
	internal unsafe static std._Nonscalar_ptr_iterator_tag ChunkPointerCategory(std.ObjectVector* first, std.ObjectVector* last)
	{
		return default;
	}

	/// <summary>
	/// Move-assigns 16-byte vector slots. For each distinct pair, the destination's objects are
	/// destroyed and freed, _Swap_all is called on the two container bases, the three buffer
	/// pointers are taken over, and the source is zeroed. A slot moved onto itself is skipped, so
	/// its buffer is kept. Returns the destination end.
	/// </summary>
	internal unsafe static std.ObjectVector* MoveChunks(std.ObjectVector* _First, std.ObjectVector* _Last, std.ObjectVector* _Dest, std._Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				if (_Dest != _First)
				{
					Module1.TidyObjectVector(_Dest);
					Module1._Swap_all((std._Container_base0*)_Dest, (std._Container_base0*)_First);
					*(int*)_Dest = *(int*)_First;
					*(int*)((byte*)_Dest + 4) = *(int*)((byte*)_First + 4);
					*(int*)((byte*)_Dest + 8) = *(int*)((byte*)_First + 8);
					*(int*)_First = 0;
					*(int*)((byte*)_First + 4) = 0;
					*(int*)((byte*)_First + 8) = 0;
				}
				_Dest = (std.ObjectVector*)((byte*)_Dest + 16);
				_First = (std.ObjectVector*)((byte*)_First + 16);
			}
			while (_First != _Last);
		}
		return _Dest;
	}

	/// <summary>
	/// Assigns 32-byte file records with the same fields as AssignFileInfo: a byte at 0, date-times
	/// at 8 and 16, and an int at 24. The source cursor is offset by 16, so ptr - 8 and ptr are the
	/// date-times and ptr + 8 is the int. The loop ends when ptr - 16 equals _Last.
	/// </summary>
	internal unsafe static VideoSummary.tagMDFileInfo* CopyFileInfos(VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Last, VideoSummary.tagMDFileInfo* _Dest, std._Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			VideoSummary.tagMDFileInfo* ptr = (VideoSummary.tagMDFileInfo*)((byte*)_First + 16);
			do
			{
				*(byte*)_Dest = *((byte*)ptr - 16);
				Module1.AssignDateTime((MDDateTime*)((byte*)_Dest + 8), (MDDateTime*)((byte*)ptr - 8));
				Module1.AssignDateTime((MDDateTime*)((byte*)_Dest + 16), (MDDateTime*)ptr);
				*(int*)((byte*)_Dest + 24) = *(int*)((byte*)ptr + 8);
				_Dest = (VideoSummary.tagMDFileInfo*)((byte*)_Dest + 32);
				ptr = (VideoSummary.tagMDFileInfo*)((byte*)ptr + 32);
			}
			while ((byte*)ptr - 16 != (byte*)_Last);
		}
		return _Dest;
	}

	/// <summary>
	/// Ints need no construction, so an uninitialized move is a memmove. The byte count and
	/// returned end match UncheckedCopyInts.
	/// </summary>
	internal unsafe static int* UninitializedMoveInts(int* _First, int* _Last, int* _Dest, std.IntAllocator* _Al)
	{
		uint num = (uint)((int)((byte*)_Last - (byte*)_First >> 2) * 4);
		return (int*)((byte*)Module1.memmove((void*)_Dest, (void*)_First, num) + (int)num);
	}

	internal unsafe static std.ObjectVector* UninitializedMoveChunks(std.ObjectVector* _First, std.ObjectVector* _Last, std.ObjectVector* _Dest, std.ChunkAllocator* _Al)
	{
		return Module1.UninitializedMoveChunks(_First, _Last, _Dest, _Al, 0u, default);
	}

	/// <summary>
	/// Destroys each 16-byte slot in place. A slot with a non-null first pointer has its iterators
	/// orphaned, each 144-byte object up to last destroyed, and its buffer deleted. Every slot,
	/// empty or not, then has first, last and end zeroed, so destroying it a second time does
	/// nothing.
	/// </summary>
	internal unsafe static void DestroyChunks(std.ObjectVector* _First, std.ObjectVector* _Last, std.ChunkAllocator* _Al, std._Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				if (*(int*)_First != 0)
				{
					Module1.OrphanAllIterators((std._Container_base0*)_First);
					MDObject* ptr = (MDObject*)(*(int*)_First);
					MDObject* ptr2 = (MDObject*)(*(int*)((byte*)_First + 4));
					if (ptr != ptr2)
					{
						do
						{
							Module1.DestroyObject(ptr);
							ptr = (MDObject*)((byte*)ptr + 144);
						}
						while (ptr != ptr2);
					}
					Module1.delete((void*)(*(int*)_First));
				}
				*(int*)_First = 0;
				*(int*)((byte*)_First + 4) = 0;
				*(int*)((byte*)_First + 4 + 4) = 0;
				_First = (std.ObjectVector*)((byte*)_First + 16);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Pointer elements take the scalar path, which does no per-element work.
	/// </summary>
	internal unsafe static std._Scalar_ptr_iterator_tag BytePointerPointerCategory(byte** first, byte** last)
	{
		return default;
	}

	internal unsafe static void DestroyBytePointers(byte** _First, byte** _Last, std.BytePointerAllocator* _Al, std._Scalar_ptr_iterator_tag tag)
	{
	}

	internal unsafe static std._Scalar_ptr_iterator_tag WideCharPointerPointerCategory(char** first, char** last)
	{
		return default;
	}

	internal unsafe static void DestroyWideCharPointers(char** _First, char** _Last, std.WideCharPointerAllocator* _Al, std._Scalar_ptr_iterator_tag tag)
	{
	}

	internal unsafe static VideoSummary.tagMDFileInfo* UninitializedMoveFileInfos(VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Last, VideoSummary.tagMDFileInfo* _Dest, std.FileInfoAllocator* _Al)
	{
		return Module1.UninitializedMoveFileInfos(_First, _Last, _Dest, _Al, 0u, default);
	}

	internal unsafe static MDDateTime* UninitializedMoveDateTimes(MDDateTime* _First, MDDateTime* _Last, MDDateTime* _Dest, std.DateTimeAllocator* _Al)
	{
		return Module1.UninitializedMoveDateTimes(_First, _Last, _Dest, _Al, 0u, default);
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag DateTimePointerCategory(MDDateTime* first, MDDateTime* last)
	{
		return default;
	}

	/// <summary>
	/// Runs the same loop as the three-argument DestroyDateTimes.
	/// </summary>
	internal unsafe static void DestroyDateTimes(MDDateTime* _First, MDDateTime* _Last, std.DateTimeAllocator* _Al, std._Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				Module1.DestroyDateTime(_First);
				_First = (MDDateTime*)((byte*)_First + 8);
			}
			while (_First != _Last);
		}
	}

	internal unsafe static sbyte* ForwardNarrowChar(sbyte* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Placement copy of one object, with the same null check and delete-on-exception pattern as
	/// the allocator-based helpers.
	/// </summary>
	internal unsafe static void PlaceObject(MDObject* _Ptr, MDObject* _Val)
	{
		MDObject* ptr = _Ptr;
		MDObject* ptr2 = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				Module1.ConstructObject(_Ptr, _Val);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Module1.delete(ptr2, ptr);
			}
		}
	}

	/// <summary>
	/// Placement copy of one object vector, which gets its own buffer through
	/// ConstructObjectVector.
	/// </summary>
	internal unsafe static void PlaceChunk(std.ObjectVector* _Ptr, std.ObjectVector* _Val)
	{
		std.ObjectVector* ptr = _Ptr;
		std.ObjectVector* ptr2 = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				Module1.ConstructObjectVector(_Ptr, _Val);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Module1.delete(ptr2, ptr);
			}
		}
	}

	/// <summary>
	/// Destroys a pair in place without freeing its storage.
	/// </summary>
	internal unsafe static void DestroyTimeMapPairAt(std.TimeMapPair* _Ptr)
	{
		Module1.DestroyDateTime((MDDateTime*)_Ptr);
	}

	internal unsafe static void PlaceDateTime(MDDateTime* _Ptr, MDDateTime* _Val)
	{
		MDDateTime* ptr = _Ptr;
		MDDateTime* ptr2 = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				Module1.ConstructDateTime(_Ptr, _Val);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Module1.delete(ptr2, ptr);
			}
		}
	}

	/// <summary>
	/// Copies every field of a 144-byte object onto one that is already constructed. The int vector
	/// at +4 and the frame vectors at +104 and +120 are reassigned, so their buffers stay owned by
	/// self. Self must already hold valid vector pointers, because these assignments may free
	/// self's existing buffers.
	/// </summary>
	internal unsafe static MDObject* AssignObject(MDObject* self, MDObject* other)
	{
		*(int*)self = *(int*)other;
		Module1.AssignIntVector((std.IntVector*)((byte*)self + 4), (std.IntVector*)((byte*)other + 4));
		// The block at offset 24 takes the same steps as ConstructGroupEvent: two ints, then
		// intervals at +8 and +16.
		_groupEvent* ptr = (_groupEvent*)((byte*)self + 24);
		_groupEvent* ptr2 = (_groupEvent*)((byte*)other + 24);
		*(int*)ptr = *(int*)ptr2;
		*(int*)((byte*)ptr + 4) = *(int*)((byte*)ptr2 + 4);
		Module1.ConstructInterval((MDInterval*)((byte*)ptr + 8), (MDInterval*)((byte*)ptr2 + 8));
		Module1.ConstructInterval((MDInterval*)((byte*)ptr + 16), (MDInterval*)((byte*)ptr2 + 16));
		*(int*)((byte*)self + 48) = *(int*)((byte*)other + 48);
		*(int*)((byte*)self + 52) = *(int*)((byte*)other + 52);
		*((byte*)self + 56) = *((byte*)other + 56);
		Module1.AssignDateTime((MDDateTime*)((byte*)self + 64), (MDDateTime*)((byte*)other + 64));
		Module1.AssignDateTime((MDDateTime*)((byte*)self + 72), (MDDateTime*)((byte*)other + 72));
		*(int*)((byte*)self + 80) = *(int*)((byte*)other + 80);
		*(float*)((byte*)self + 84) = *(float*)((byte*)other + 84);
		*(float*)((byte*)self + 88) = *(float*)((byte*)other + 88);
		*(int*)((byte*)self + 92) = *(int*)((byte*)other + 92);
		*(int*)((byte*)self + 96) = *(int*)((byte*)other + 96);
		*((byte*)self + 100) = *((byte*)other + 100);
		Module1.AssignFrameVector((std.FrameVector*)((byte*)self + 104), (std.FrameVector*)((byte*)other + 104));
		Module1.AssignFrameVector((std.FrameVector*)((byte*)self + 120), (std.FrameVector*)((byte*)other + 120));
		*(int*)((byte*)self + 136) = *(int*)((byte*)other + 136);
		*(int*)((byte*)self + 140) = *(int*)((byte*)other + 140);
		return self;
	}

	/// <summary>
	/// The embedded vectors start zeroed so that AssignObject sees them as empty. With a zero first
	/// pointer, AssignIntVector skips the delete in its reallocating path and AssignFrameVector
	/// skips destroy and delete. Otherwise they would try to release whatever bytes were left in
	/// the raw memory.
	/// </summary>
	internal unsafe static MDObject* ConstructObject(MDObject* self, MDObject* other)
	{
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		*(int*)((byte*)self + 12) = 0;
		*(int*)((byte*)self + 104) = 0;
		*(int*)((byte*)self + 108) = 0;
		*(int*)((byte*)self + 112) = 0;
		*(int*)((byte*)self + 120) = 0;
		*(int*)((byte*)self + 124) = 0;
		*(int*)((byte*)self + 128) = 0;
		return Module1.AssignObject(self, other);
	}

	/// <summary>
	/// Releases the two frame vectors and then the int vector; scalar fields need nothing. The
	/// object's own memory is left to the caller.
	/// </summary>
	internal unsafe static void DestroyObject(MDObject* self)
	{
		Module1.TidyFrameVector((std.FrameVector*)((byte*)self + 120));
		Module1.TidyFrameVector((std.FrameVector*)((byte*)self + 104));
		Module1.TidyIntVector((std.IntVector*)((byte*)self + 4));
	}

	/// <summary>
	/// Assigns a 32-byte file record field by field: a byte at 0, date-times at 8 and 16, and an
	/// int at 24. Bytes 1 to 7 and 28 to 31 are not copied.
	/// </summary>
	internal unsafe static VideoSummary.tagMDFileInfo* AssignFileInfo(VideoSummary.tagMDFileInfo* self, VideoSummary.tagMDFileInfo* other)
	{
		*(byte*)self = *(byte*)other;
		Module1.AssignDateTime((MDDateTime*)((byte*)self + 8), (MDDateTime*)((byte*)other + 8));
		Module1.AssignDateTime((MDDateTime*)((byte*)self + 16), (MDDateTime*)((byte*)other + 16));
		*(int*)((byte*)self + 24) = *(int*)((byte*)other + 24);
		return self;
	}

	/// <summary>
	/// Destroys the pair and, when bit 0 of flags is set, also frees its memory. Self is returned
	/// in both cases, so with bit 0 set the returned address has already been freed.
	/// </summary>
	internal unsafe static void* DestroyTimeMapPair(std.TimeMapPair* self, uint flags)
	{
		Module1.DestroyDateTime((MDDateTime*)self);
		if ((flags & 1u) != 0u)
		{
			Module1.delete(self);
		}
		return self;
	}

	internal unsafe static _groupEvent* ConstructGroupEvent(_groupEvent* self, _groupEvent* other)
	{
		*(int*)self = *(int*)other;
		*(int*)((byte*)self + 4) = *(int*)((byte*)other + 4);
		Module1.ConstructInterval((MDInterval*)((byte*)self + 8), (MDInterval*)((byte*)other + 8));
		Module1.ConstructInterval((MDInterval*)((byte*)self + 16), (MDInterval*)((byte*)other + 16));
		return self;
	}

	internal unsafe static void DestroyTimeMapPair(std.TimeMapPair* self)
	{
		Module1.DestroyDateTime((MDDateTime*)self);
	}

	internal unsafe static void DestroyTimeMapPairBase(std.TimeMapPairBase* self)
	{
		Module1.DestroyDateTime((MDDateTime*)self);
	}

	/// <summary>
	/// Copy-assigns an int vector laid out as first, last and end at 0, 4 and 8, and
	/// self-assignment does nothing. An empty source just sets last to first and keeps the buffer.
	/// A source that fits the capacity is copied in place. Otherwise the old buffer is freed and an
	/// exact-size one is allocated. For capacity 4 and a 6-int source, a new block for 6 ints is
	/// allocated and end is set to first + 24.
	/// </summary>
	internal unsafe static std.IntVector* AssignIntVector(std.IntVector* self, std.IntVector* _Right)
	{
		if (self != _Right)
		{
			Module1.OrphanAllIterators((std._Container_base0*)self);
			uint num = (uint)(*(int*)((byte*)_Right + 4) - *(int*)_Right >> 2);
			if (num == 0u)
			{
				*(int*)((byte*)self + 4) = *(int*)self;
			}
			else if (num <= (uint)(*(int*)((byte*)self + 8) - *(int*)self >> 2))
			{
				*(int*)((byte*)self + 4) = (int)Module1.UncheckedCopyInts(self, (int*)(*(int*)_Right), (int*)(*(int*)((byte*)_Right + 4)), (int*)(*(int*)self));
			}
			else
			{
				if (*(int*)self != 0)
				{
					Module1.delete((void*)(*(int*)self));
				}
				int* ptr = Module1.AllocateIntBlock(num, 0u);
				*(int*)self = (int)ptr;
				*(int*)((byte*)self + 8) = (int)ptr + (int)(num * 4u);
				*(int*)((byte*)self + 4) = (int)Module1.UncheckedCopyInts(self, (int*)(*(int*)_Right), (int*)(*(int*)((byte*)_Right + 4)), ptr);
			}
		}
		return self;
	}

	/// <summary>
	/// Copy-assigns a frame vector (48-byte elements, allocator at offset 12) in four cases, chosen
	/// by source count num against current size num2 and capacity. For example, with size 2,
	/// capacity 5 and a 4-frame source, two frames are assigned over existing ones. Frames 3 and 4
	/// are copy-constructed into spare capacity through UncheckedCopyFrames, leaving last at first
	/// + 192.
	/// </summary>
	internal unsafe static std.FrameVector* AssignFrameVector(std.FrameVector* self, std.FrameVector* _Right)
	{
		if (self != _Right)
		{
			Module1.OrphanAllIterators((std._Container_base0*)self);
			MDObjectFrame* ptr = (MDObjectFrame*)(*(int*)_Right);
			MDObjectFrame* ptr2 = (MDObjectFrame*)(*(int*)((byte*)_Right + 4));
			int num = (int)((byte*)ptr2 - (byte*)ptr) / 48;
			int num2 = (*(int*)((byte*)self + 4) - *(int*)self) / 48;
			// For an empty source, every current frame is destroyed but the buffer is kept.
			if (num == 0)
			{
				Module1.DestroyFrames((MDObjectFrame*)(*(int*)self), (MDObjectFrame*)(*(int*)((byte*)self + 4)), (std.FrameAllocator*)((byte*)self + 12), default);
				*(int*)((byte*)self + 4) = *(int*)self;
			}
			else if (num <= num2)
			{
				// When the size shrinks or stays the same, the first num frames are assigned over,
				// then the leftover tail from the copy's end to the old last is destroyed.
				MDObjectFrame* ptr3 = Module1.CopyFrames(ptr, ptr2, (MDObjectFrame*)(*(int*)self));
				Module1.DestroyFrames(ptr3, (MDObjectFrame*)(*(int*)((byte*)self + 4)), (std.FrameAllocator*)((byte*)self + 12), default);
				*(int*)((byte*)self + 4) = *(int*)self + num * 48;
			}
			else if (num <= (*(int*)((byte*)self + 8) - *(int*)self) / 48)
			{
				// ptr3 splits the source at the current size: the part before it overwrites live
				// frames, and the part after is constructed into raw capacity.
				MDObjectFrame* ptr3 = (MDObjectFrame*)((byte*)ptr + num2 * 48);
				Module1.CopyFrames(ptr, ptr3, (MDObjectFrame*)(*(int*)self));
				*(int*)((byte*)self + 4) = (int)Module1.UncheckedCopyFrames(self, ptr3, ptr2, (MDObjectFrame*)(*(int*)((byte*)self + 4)));
			}
			else
			{
				// When capacity is too small, the existing frames are destroyed and the buffer
				// deleted before an exact-size block is allocated and filled.
				if (*(int*)self != 0)
				{
					Module1.DestroyFrames((MDObjectFrame*)(*(int*)self), (MDObjectFrame*)(*(int*)((byte*)self + 4)), (std.FrameAllocator*)((byte*)self + 12), default);
					Module1.delete((void*)(*(int*)self));
				}
				MDObjectFrame* ptr3 = Module1.AllocateFrameBlock((uint)num, 0u);
				*(int*)self = (int)ptr3;
				*(int*)((byte*)self + 8) = (int)ptr3 + num * 48;
				*(int*)((byte*)self + 4) = (int)Module1.UncheckedCopyFrames(self, ptr, ptr2, ptr3);
			}
		}
		return self;
	}

	/// <summary>
	/// Copy-constructs an object vector whose capacity equals the source's element count. All three
	/// pointers start at zero, so an empty source leaves a vector with no buffer. Otherwise num *
	/// 144 bytes are allocated, and last is set to the end returned by UncheckedCopyObjects. Two
	/// objects give a 288-byte buffer with end = first + 288.
	/// </summary>
	internal unsafe static std.ObjectVector* ConstructObjectVector(std.ObjectVector* self, std.ObjectVector* _Right)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		uint num = (uint)(*(int*)((byte*)_Right + 4) - *(int*)_Right) / 144u;
		if (num != 0u)
		{
			MDObject* ptr = (MDObject*)Module1.@new(num * 144u);
			*(int*)self = (int)ptr;
			*(int*)((byte*)self + 4) = (int)ptr;
			*(int*)((byte*)self + 8) = (int)ptr + (int)(num * 144u);
			std.ObjectConstIterator first = default(std.ObjectConstIterator);
			std.ObjectConstIterator last = default(std.ObjectConstIterator);
			// The source range is read through begin and end iterators rather than its raw
			// pointers.
			Module1.ObjectVectorBegin(_Right, &first);
			Module1.ObjectVectorEnd(_Right, &last);
			*(int*)((byte*)self + 4) = (int)Module1.UncheckedCopyObjects(self, first, last, ptr);
		}
		return self;
	}

	/// <summary>
	/// Destroys every object, frees the buffer and zeroes first, last and end. This leaves an empty
	/// vector that can be reused or tidied again. Iterators are orphaned before any element is
	/// destroyed.
	/// </summary>
	internal unsafe static void TidyObjectVector(std.ObjectVector* self)
	{
		if (*(int*)self != 0)
		{
			Module1.OrphanAllIterators((std._Container_base0*)self);
			MDObject* ptr = (MDObject*)(*(int*)self);
			MDObject* ptr2 = (MDObject*)(*(int*)((byte*)self + 4));
			if (ptr != ptr2)
			{
				do
				{
					Module1.DestroyObject(ptr);
					ptr = (MDObject*)((byte*)ptr + 144);
				}
				while (ptr != ptr2);
			}
			Module1.delete((void*)(*(int*)self));
		}
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
	}

	/// <summary>
	/// Allocates raw storage only: _Count * 8 bytes with no element constructed, and the second
	/// argument is unused. The product is computed in uint, and DateTimeAllocatorMaxSize is the
	/// largest count for which it stays within range.
	/// </summary>
	internal unsafe static MDDateTime* AllocateDateTimeBlock(uint _Count, uint a)
	{
		return (MDDateTime*)Module1.@new(_Count * 8u);
	}

	/// <summary>
	/// Move-constructs each 16-byte slot into raw storage through MoveConstructChunk and returns
	/// the destination end.
	/// </summary>
	internal unsafe static std.ObjectVector* UninitializedMoveChunks(std.ObjectVector* _First, std.ObjectVector* _Last, std.ObjectVector* _Dest, std.ChunkAllocator* _Al, uint a, std._Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				Module1.MoveConstructChunk(_Al, _Dest, _First);
				_Dest = (std.ObjectVector*)((byte*)_Dest + 16);
				_First = (std.ObjectVector*)((byte*)_First + 16);
			}
			while (_First != _Last);
		}
		return _Dest;
	}

	/// <summary>
	/// Move-constructs each 8-byte date-time into raw storage through MoveConstructDateTime and
	/// returns the destination end.
	/// </summary>
	internal unsafe static MDDateTime* UninitializedMoveDateTimes(MDDateTime* _First, MDDateTime* _Last, MDDateTime* _Dest, std.DateTimeAllocator* _Al, uint a, std._Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				Module1.MoveConstructDateTime(_Al, _Dest, _First);
				_Dest = (MDDateTime*)((byte*)_Dest + 8);
				_First = (MDDateTime*)((byte*)_First + 8);
			}
			while (_First != _Last);
		}
		return _Dest;
	}

	/// <summary>
	/// Move-assigns one object vector. Self's objects and buffer are released, the buffer pointers
	/// are taken from _Right, and _Right is zeroed so it ends empty but usable. A self-move is
	/// skipped.
	/// </summary>
	internal unsafe static std.ObjectVector* MoveAssignObjectVector(std.ObjectVector* self, std.ObjectVector* _Right)
	{
		if (self != _Right)
		{
			Module1.TidyObjectVector(self);
			Module1._Swap_all((std._Container_base0*)self, (std._Container_base0*)_Right);
			*(int*)self = *(int*)_Right;
			*(int*)((byte*)self + 4) = *(int*)((byte*)_Right + 4);
			*(int*)((byte*)self + 8) = *(int*)((byte*)_Right + 8);
			*(int*)_Right = 0;
			*(int*)((byte*)_Right + 4) = 0;
			*(int*)((byte*)_Right + 8) = 0;
		}
		return self;
	}

	/// <summary>
	/// The iterator's stored address is the element itself.
	/// </summary>
	internal unsafe static VideoSummary.tagMDFileInfo* DereferenceFileInfoIterator(std.FileInfoIterator* self)
	{
		return (VideoSummary.tagMDFileInfo*)(*(int*)self);
	}

	internal unsafe static MDObject* DereferenceObjectIterator(std.ObjectIterator* self)
	{
		return (MDObject*)(*(int*)self);
	}

	/// <summary>
	/// Copy-constructs each 32-byte record from [_First, _Last) into raw slots at _Dest through
	/// ConstructFileInfoValue, leaving the source records unchanged. Returns the address after the
	/// last constructed slot.
	/// </summary>
	internal unsafe static VideoSummary.tagMDFileInfo* UninitializedMoveFileInfos(VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Last, VideoSummary.tagMDFileInfo* _Dest, std.FileInfoAllocator* _Al, uint param4, std._Nonscalar_ptr_iterator_tag tag)
	{
		for (; _First != _Last; _First = (VideoSummary.tagMDFileInfo*)((byte*)_First + 32))
		{
			Module1.ConstructFileInfoValue(_Al, _Dest, _First);
			_Dest = (VideoSummary.tagMDFileInfo*)((byte*)_Dest + 32);
		}
		return _Dest;
	}
}
