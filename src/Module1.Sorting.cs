/*
 * Sorts native arrays of 32-byte file-info records and 144-byte MDObject records by date-time. It
 * uses an introsort-style scheme: a median-of-nine pivot with a three-way partition, a max-heap
 * sort for ranges over 32 elements, and insertion sort for smaller ones. Ordering always comes
 * from DateTimeLess on a record key: the date-time at offset 8 of a file info, or the value
 * GetFrameAt(…, 0) returns for an object. The _Pred arguments are passed along but never
 * consulted. Beside the sort sit ObjectVector and FrameVector storage helpers, which use three
 * 32-bit pointer words (first, last, end) with an allocator at offset 12, and P/Invoke entries
 * into the C and C++ runtime DLLs.
 */
using System.Runtime.InteropServices;
using System.Security;
using static std;
using static Predicates;

internal static unsafe partial class Module1
{
	/// <summary>
	/// Runtime imports use cdecl, except _Swap_all, DestroyException and always_noconv. Those three
	/// are this-call, so the object pointer is their first argument.
	/// </summary>
	[DllImport("msvcr100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void delete(void* p0);

	[DllImport("msvcr100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void* memmove(void* p0, void* p1, uint p2);

	[DllImport("msvcp100.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _Swap_all(_Container_base0* p0, _Container_base0* p1);

	[DllImport("msvcr100.dll", EntryPoint = "new", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void* @new(uint p0);

	[DllImport("msvcr100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void* malloc(uint p0);

	[DllImport("msvcr100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void free(void* p0);

	[DllImport("msvcr100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern tm* _gmtime64(long* p0);

	/// <summary>
	/// Per the C runtime contract, this fills the caller's tm and returns 0 on success rather than
	/// handing back a shared buffer as _gmtime64 does.
	/// </summary>
	[DllImport("msvcr100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int _gmtime64_s(tm* p0, long* p1);

	[DllImport("msvcr100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern tm* _localtime64(long* p0);

	[DllImport("msvcr100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern long _mkgmtime64(tm* p0);

	[DllImport("msvcr100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern long _time64(long* p0);

	/// <summary>
	/// As in the C runtime, p1 is the destination capacity in characters, including the terminator.
	/// </summary>
	[DllImport("msvcr100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int wcscpy_s(char* p0, uint p1, char* p2);

	[DllImport("msvcr100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _lock_file(uint p0);

	[DllImport("msvcr100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _unlock_file(uint p0);

	[DllImport("msvcr100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int ungetc(int p0, _iobuf* p1);

	[DllImport("msvcr100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int setvbuf(uint p0, sbyte* p1, int p2, uint p3);

	[DllImport("msvcr100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int fclose(uint p0);

	[DllImport("msvcr100.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void DestroyException(exception* p0);

	[DllImport("msvcp100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void __ExceptionPtrCopy(void* p0, void* p1);

	[DllImport("msvcp100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern CharCodecvt* use_facet(locale* p0);

	/// <summary>
	/// The native function returns a one-byte bool, so the return value is marshalled as U1 rather
	/// than the default four-byte BOOL.
	/// </summary>
	[DllImport("msvcp100.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool always_noconv(codecvt_base* p0);

	internal static int g_nInitialVectorSize;

	internal static DataManager* g_pDataManager;

	internal static int g_nMaxWorkingSetMem;

	internal static int g_nMaxVirtualMem;

	/// <summary>
	/// Capacity is (end - first) in bytes divided by the 48-byte frame size. For example, first
	/// 1000 and end 1480 give 480 / 48 = 10 frames.
	/// </summary>
	internal static uint FrameVectorCapacity(FrameVector* self) => (uint)((*(int*)((long)self + 8L) - *(int*)self) / 48);

	/// <summary>
	/// Move-assigns _Right into self. Afterwards _Right's first/last/end words are zero and self
	/// holds the buffer. Self-assignment does nothing.
	/// </summary>
	internal static void ObjectVectorAssignRvalue(ObjectVector* self, ObjectVector* _Right)
	{
		if (self != _Right)
		{
			// Self's old contents are tidied first, because its three pointer words are
			// overwritten next and would otherwise be lost.
			TidyObjectVector(self);
			// After _Swap_all, the first/last/end words are copied from _Right and then zeroed in
			// _Right, so only self refers to the buffer.
			_Swap_all((_Container_base0*)self, (_Container_base0*)_Right);
			*(int*)self = *(int*)_Right;
			*(int*)((long)self + 4L) = *(int*)((long)_Right + 4L);
			*(int*)((long)self + 8L) = *(int*)((long)_Right + 8L);
			*(int*)_Right = 0;
			*(int*)((long)_Right + 4L) = 0;
			*(int*)((long)_Right + 8L) = 0;
		}
	}

	/// <summary>
	/// Begin is the first-element word at offset 0. ObjectVectorEnd uses the last word at offset 4.
	/// </summary>
	internal static ObjectConstIterator* ObjectVectorBegin(ObjectVector* self, ObjectConstIterator* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal static ObjectConstIterator* ObjectVectorEnd(ObjectVector* self, ObjectConstIterator* result)
	{
		*(int*)result = *(int*)((long)self + 4L);
		return result;
	}

	internal static ObjectAllocator* ObjectVectorGetAllocator(ObjectVector* self, ObjectAllocator* result) => result;

	/// <summary>
	/// An iterator is a raw 32-bit address, so one step is one 144-byte MDObject. The const
	/// iterator below works the same way.
	/// </summary>
	internal static ObjectIterator* IncrementObjectIterator(ObjectIterator* self)
	{
		*(int*)self += 144;
		return self;
	}

	internal static ObjectConstIterator* IncrementObjectConstIterator(ObjectConstIterator* self)
	{
		*(int*)self += 144;
		return self;
	}

	/// <summary>
	/// Three-way partition around a median-of-nine pivot. On return, [_First,b) is less than the
	/// pivot key, [b,f) is equivalent to it and [f,_Last) is greater. The range must hold at least
	/// two elements.
	/// </summary>
	internal static FileInfoPointerPair* UnguardedPartitionFileInfos(FileInfoPointerPair* self, VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Last, FileInfoLess _Pred)
	{
		VideoSummary.tagMDFileInfo* b;
		VideoSummary.tagMDFileInfo* f;
		VideoSummary.tagMDFileInfo* h;
		VideoSummary.tagMDFileInfo* i;
		VideoSummary.tagMDFileInfo* j;
		VideoSummary.tagMDFileInfo* l;
		// The pivot is the middle slot: element count / 2, scaled back to bytes. With 10 records,
		// p = _First + 5 × 32.
		VideoSummary.tagMDFileInfo* p = (VideoSummary.tagMDFileInfo*)((((long)_Last - (long)_First >> 5) / 2L << 5) + (long)_First);
		// The last argument is the last element itself (_Last - 32), not one past it.
		MedianOfNineFileInfos(_First, p, (VideoSummary.tagMDFileInfo*)((long)_Last - 32L), _Pred);
		b = p;
		f = (VideoSummary.tagMDFileInfo*)((long)p + 32L);
		// Grows the equal run leftwards while the preceding record is neither less nor greater
		// than the one after it. l and l - 32 are the date fields (offset 8) of those two records.
		if (_First < p)
		{
			l = (VideoSummary.tagMDFileInfo*)((long)p + 8L);
			while (true)
			{
				if (!DateTimeLess((MDDateTime*)((long)l - 32L), (MDDateTime*)l) && !DateTimeLess((MDDateTime*)l, (MDDateTime*)((long)l - 32L)))
				{
					b = (VideoSummary.tagMDFileInfo*)((long)b - 32L);
					l = (VideoSummary.tagMDFileInfo*)((long)l - 32L);
					if (_First >= b)
					{
						break;
					}
					continue;
				}
				break;
			}
		}
		VideoSummary.tagMDFileInfo* r;
		// Grows the equal run rightwards over records whose date equals the pivot date at b + 8.
		if (f < _Last)
		{
			VideoSummary.tagMDFileInfo* t = (VideoSummary.tagMDFileInfo*)((long)f + 8L);
			while (true)
			{
				if (!DateTimeLess((MDDateTime*)t, (MDDateTime*)((long)b + 8L)) && !DateTimeLess((MDDateTime*)((long)b + 8L), (MDDateTime*)t))
				{
					f = (VideoSummary.tagMDFileInfo*)((long)f + 32L);
					t = (VideoSummary.tagMDFileInfo*)((long)t + 32L);
					if (f >= _Last)
					{
						break;
					}
					continue;
				}
				break;
			}
		}
		// h scans right from f, and i scans left from b. Equal records met on either side are
		// swapped into the growing middle run.
		h = f;
		i = b;
		while (true)
		{
			if (h < _Last)
			{
				while (true)
				{
					// Greater records stay where they are. Equal ones are swapped to f and f
					// advances. A less record stops the scan, because it belongs on the left.
					if (!DateTimeLess((MDDateTime*)((long)b + 8L), (MDDateTime*)((long)h + 8L)))
					{
						if (DateTimeLess((MDDateTime*)((long)h + 8L), (MDDateTime*)((long)b + 8L)))
						{
							break;
						}
						VideoSummary.tagMDFileInfo* w = f;
						f = (VideoSummary.tagMDFileInfo*)((long)f + 32L);
						SwapFileInfos(w, h);
					}
					h = (VideoSummary.tagMDFileInfo*)((long)h + 32L);
					if (h >= _Last)
					{
						break;
					}
				}
			}
			// j = i - 24 is the date field of the record just before i. Less records stay. Equal
			// ones are swapped to the slot before b. A greater record stops the scan.
			if (_First < i)
			{
				r = (VideoSummary.tagMDFileInfo*)((long)b + 8L);
				j = (VideoSummary.tagMDFileInfo*)((long)i - 24L);
				while (true)
				{
					if (!DateTimeLess((MDDateTime*)j, (MDDateTime*)r))
					{
						if (DateTimeLess((MDDateTime*)r, (MDDateTime*)j))
						{
							break;
						}
						b = (VideoSummary.tagMDFileInfo*)((long)b - 32L);
						r = (VideoSummary.tagMDFileInfo*)((long)r - 32L);
						SwapFileInfos(b, (VideoSummary.tagMDFileInfo*)((long)j - 8L));
					}
					i = (VideoSummary.tagMDFileInfo*)((long)i - 32L);
					j = (VideoSummary.tagMDFileInfo*)((long)j - 32L);
					if (_First >= i)
					{
						break;
					}
				}
			}
			// The left side is exhausted. If the right side is too, partitioning is done.
			// Otherwise the less record at h is rotated across the equal run: first to f's old
			// position if that differs, then to b. This moves the run one slot right.
			if (i == _First)
			{
				if (h == _Last)
				{
					break;
				}
				if (f != h)
				{
					SwapFileInfos(b, f);
				}
				f = (VideoSummary.tagMDFileInfo*)((long)f + 32L);
				VideoSummary.tagMDFileInfo* v = h;
				VideoSummary.tagMDFileInfo* x = b;
				b = (VideoSummary.tagMDFileInfo*)((long)b + 32L);
				h = (VideoSummary.tagMDFileInfo*)((long)h + 32L);
				SwapFileInfos(x, v);
				continue;
			}
			// The right side is exhausted but a greater record waits at i - 1. It is rotated
			// through the equal run, which moves the run one slot left.
			if (h == _Last)
			{
				i = (VideoSummary.tagMDFileInfo*)((long)i - 32L);
				b = (VideoSummary.tagMDFileInfo*)((long)b - 32L);
				if (i != b)
				{
					SwapFileInfos(i, b);
				}
				f = (VideoSummary.tagMDFileInfo*)((long)f - 32L);
				SwapFileInfos(b, f);
				continue;
			}
			// Both scans stopped on misplaced records, a less one at h and a greater one at i - 1,
			// so they are swapped directly.
			i = (VideoSummary.tagMDFileInfo*)((long)i - 32L);
			SwapFileInfos(h, i);
			h = (VideoSummary.tagMDFileInfo*)((long)h + 32L);
		}
		*(int*)self = (int)b;
		*(int*)((long)self + 4L) = (int)f;
		// The bounds are stored as two 32-bit words at offsets 0 and 4 of the result pair.
		return self;
	}

	internal static void SortFileInfos(VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Last, FileInfoLess _Pred)
	{
		// The byte distance, rounded down to a multiple of 32, must exceed 32, meaning at least
		// two records. A 32-byte range is returned untouched. A 64-byte range is sorted.
		if (32L < ((long)_Last - (long)_First & -32L))
		{
			// Passing _Ideal 0 makes IntroSortFileInfos skip its partition loop. It then goes
			// straight to heap sort above 32 records, or to insertion sort otherwise.
			IntroSortFileInfos(_First, _Last, _Pred, 0, 0);
		}
	}

	internal static void SortFileInfoHeap(VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Last, FileInfoLess _Pred)
	{
		SortFileInfoHeapImpl(_First, _Last, _Pred);
	}

	internal static void InsertionSortFileInfos(VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Last, FileInfoLess _Pred)
	{
		InsertionSortFileInfosImpl(_First, _Last, _Pred, 0);
	}

	/// <summary>
	/// Counts whole 144-byte objects. Zero or one object needs no work.
	/// </summary>
	internal static void SortObjects(MDObject* _First, MDObject* _Last, ObjectLess _Pred)
	{
		if (1L < ((long)_Last - (long)_First) / 144L)
		{
			IntroSortObjects(_First, _Last, _Pred, 0, 0);
		}
	}

	internal static void SortObjectHeap(MDObject* _First, MDObject* _Last, ObjectLess _Pred)
	{
		SortObjectHeapImpl(_First, _Last, _Pred);
	}

	internal static void InsertionSortObjects(MDObject* _First, MDObject* _Last, ObjectLess _Pred)
	{
		InsertionSortObjectsImpl(_First, _Last, _Pred, 0);
	}

	/// <summary>
	/// Writes *_Val into _Count consecutive ints. A count of zero writes nothing.
	/// </summary>
	internal static void FillInts(int* _Dest, uint _Count, int* _Val)
	{
		while (_Count > 0)
		{
			*_Dest = *_Val;
			_Count--;
			_Dest++;
		}
	}

	internal static void ConstructFileInfoValueFromRef(FileInfoAllocator* _Alval, VideoSummary.tagMDFileInfo* _Pdest, VideoSummary.tagMDFileInfo* _Src)
	{
		ConstructFileInfoValue(_Alval, _Pdest, _Src);
	}

	internal static MDObjectFrame* ForwardFrameRef(MDObjectFrame* _Arg) => _Arg;

	internal static MDObject* ForwardObjectRef(MDObject* _Arg) => _Arg;

	internal static ObjectVector* ForwardChunkRef(ObjectVector* _Arg) => _Arg;

	internal static VideoSummary.tagMDFileInfo* ForwardFileInfoRef(VideoSummary.tagMDFileInfo* _Arg) => _Arg;

	internal static int* UninitializedMoveInts(int* _First, int* _Last, int* _Dest, IntAllocator* _Al, int* _1, _Scalar_ptr_iterator_tag tag)
	{
		// Byte count = element count × 4. For 3 ints this is 12 bytes, and the return value is
		// _Dest + 3, one past the last int written.
		uint a = (uint)(int)(((long)_Last - (long)_First >> 2) * 4);
		// memmove is used, so overlapping source and destination are handled.
		return (int*)((long)memmove(_Dest, _First, a) + (int)a);
	}

	internal static ObjectVector* ChunkValueType(ObjectVector* self) => null;

	internal static void DestroyChunkValue(ChunkAllocator* _Alval, ObjectVector* _Pdest)
	{
		TidyObjectVector(_Pdest);
	}

	internal static MDDateTime* DateTimeValueType(MDDateTime* self) => null;

	internal static void DestroyDateTimeValue(DateTimeAllocator* _Alval, MDDateTime* _Pdest)
	{
		DestroyDateTime(_Pdest);
	}

	/// <summary>
	/// Copies 48-byte frames one by one with CopyObjectFrame and returns the destination position
	/// after the last copied frame.
	/// </summary>
	internal static MDObjectFrame* MoveFrames(MDObjectFrame* _First, MDObjectFrame* _Last, MDObjectFrame* _Dest)
	{
		MDObjectFrame* a;
		MDObjectFrame* b = _Dest;
		for (a = _First; a != _Last; a = (MDObjectFrame*)((long)a + 48L))
		{
			CopyObjectFrame(b, a);
			b = (MDObjectFrame*)((long)b + 48L);
		}
		return b;
	}

	internal static MDObjectFrame* UncheckedCopyFrames(FrameVector* self, MDObjectFrame* _First, MDObjectFrame* _Last, MDObjectFrame* _Ptr)
	{
		// The vector's allocator lives at offset 12, after the first/last/end words.
		return UninitializedCopyFrames(_First, _Last, _Ptr, (FrameAllocator*)((long)self + 12L), default);
	}

	internal static MDObject* UncheckedCopyObjects(ObjectVector* self, ObjectConstIterator _First, ObjectConstIterator _Last, MDObject* _Ptr)
	{
		return UninitializedCopyObjects(_First, _Last, _Ptr, (ObjectAllocator*)((long)self + 12L), default);
	}

	internal static ObjectVector* ForwardChunkRvalue(ObjectVector* _Arg) => _Arg;

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ObjectAllocatorNotEqual(ObjectAllocator* _Left, ObjectAllocator* _Right) => false;

	internal static void DestroyChunk(ChunkAllocator* self, ObjectVector* _Ptr)
	{
		TidyObjectVector(_Ptr);
	}

	/// <summary>
	/// Copies *_Src into the slot _Pdest. A null slot is skipped but still counts as success.
	/// </summary>
	internal static void ConstructFileInfoValue(FileInfoAllocator* _Alval, VideoSummary.tagMDFileInfo* _Pdest, VideoSummary.tagMDFileInfo* _Src)
	{
		VideoSummary.tagMDFileInfo* a = _Pdest;
		bool b = false;
		try
		{
			if (_Pdest != null)
			{
				AssignFileInfo(_Pdest, _Src);
			}
			// The flag is set only after the copy returns. If AssignFileInfo throws, the finally
			// block passes the slot to the two-argument delete, and the exception then continues.
			b = true;
		}
		finally
		{
			if (!b)
			{
				delete(a, _Pdest);
			}
		}
	}

	internal static void AllocatorDestroyDateTime(DateTimeAllocator* self, MDDateTime* _Ptr)
	{
		DestroyDateTime(_Ptr);
	}

	/// <summary>
	/// _Last is the last element here, so i is the element count minus one. Above 40, three spread
	/// triples are each put in median order, then their medians are ordered.
	/// </summary>
	internal static void MedianOfNineFileInfos(VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Mid, VideoSummary.tagMDFileInfo* _Last, FileInfoLess _Pred)
	{
		int a;
		VideoSummary.tagMDFileInfo* b;
		int f;
		uint h;
		int i = (int)((long)_Last - (long)_First >> 5);
		if (40 < i)
		{
			// Example: 81 records give i = 80 and step h = 81 / 8 = 10 records. The triples are
			// (0,10,20), (30,40,50) with _Mid at 40, and (60,70,80). The final triple is
			// (10,40,70), which leaves the pseudo-median at _Mid.
			h = (uint)((i + 1) / 8);
			f = (int)(h * 64);
			a = (int)(h * 32);
			MedianOfThreeFileInfos(_First, (VideoSummary.tagMDFileInfo*)((long)_First + a), (VideoSummary.tagMDFileInfo*)(f + (long)_First), _Pred);
			MedianOfThreeFileInfos((VideoSummary.tagMDFileInfo*)((long)_Mid - a), _Mid, (VideoSummary.tagMDFileInfo*)(a + (long)_Mid), _Pred);
			b = (VideoSummary.tagMDFileInfo*)((long)_Last - a);
			MedianOfThreeFileInfos((VideoSummary.tagMDFileInfo*)((long)_Last - f), b, _Last, _Pred);
			MedianOfThreeFileInfos((VideoSummary.tagMDFileInfo*)((long)_First + a), _Mid, b, _Pred);
		}
		else
		{
			MedianOfThreeFileInfos(_First, _Mid, _Last, _Pred);
		}
	}

	internal static void IterSwapFileInfos(VideoSummary.tagMDFileInfo* _Left, VideoSummary.tagMDFileInfo* _Right)
	{
		SwapFileInfos(_Left, _Right);
	}

	internal static FileInfoPointerPair* ConstructFileInfoPointerPair(FileInfoPointerPair* self, VideoSummary.tagMDFileInfo** _Val1, VideoSummary.tagMDFileInfo** _Val2)
	{
		*(int*)self = *(int*)_Val1;
		*(int*)((long)self + 4L) = *(int*)_Val2;
		return self;
	}

	internal static VideoSummary.tagMDFileInfo* UncheckedFileInfoIterator(VideoSummary.tagMDFileInfo* _Src) => _Src;

	internal static int* FileInfoDistanceType(VideoSummary.tagMDFileInfo* self) => null;

	/// <summary>
	/// _Ideal bounds how many partition rounds run before the range falls back to heap sort. _4 is
	/// not read.
	/// </summary>
	internal static void IntroSortFileInfos(VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Last, FileInfoLess _Pred, int _Ideal, int _4)
	{
		FileInfoPointerPair a;
		VideoSummary.tagMDFileInfo b;
		VideoSummary.tagMDFileInfo* f;
		VideoSummary.tagMDFileInfo* h;
		int i;
		// i is recomputed on every test, so after the loop it holds the size of the range still
		// left.
		while (32 < (i = (int)((long)_Last - (long)_First >> 5)) && 0 < _Ideal)
		{
			UnguardedPartitionFileInfos(&a, _First, _Last, _Pred);
			f = (VideoSummary.tagMDFileInfo*)(*(int*)&a);
			h = (VideoSummary.tagMDFileInfo*)(*(int*)((long)&a + 4L));
			// Each round sets _Ideal to 3/4 of itself using integer steps. For example, 100
			// becomes 50 and then 75, and 75 becomes 37 and then 55.
			_Ideal /= 2;
			_Ideal += _Ideal / 2;
			// Recursion goes into the smaller side, and the loop continues on the larger one. This
			// keeps recursion depth logarithmic in the range size.
			if ((long)f - (long)_First < (long)_Last - (long)h)
			{
				IntroSortFileInfos(_First, f, _Pred, _Ideal, 0);
				_First = h;
			}
			else
			{
				IntroSortFileInfos(h, _Last, _Pred, _Ideal, 0);
				_Last = f;
			}
		}
		if (32 < i)
		{
			// Heapifies by sifting each parent, from index i/2 - 1 down to 0. Each parent is first
			// copied into b, because AdjustFileInfoHeap overwrites its slot.
			for (int l = i / 2; 0 < l; )
			{
				l--;
				AssignFileInfo(&b, (VideoSummary.tagMDFileInfo*)((long)_First + (l << 5)));
				AdjustFileInfoHeap(_First, l, i, &b, _Pred);
			}
			SortFileInfoHeapImpl(_First, _Last, _Pred);
		}
		else if (1 < i)
		{
			InsertionSortFileInfosImpl(_First, _Last, _Pred, 0);
		}
	}

	/// <summary>
	/// Repeatedly pops the largest record into the current last slot and shrinks the range by one
	/// record. It stops when one record remains.
	/// </summary>
	internal static void SortFileInfoHeapImpl(VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Last, FileInfoLess _Pred)
	{
		int a;
		int b = (int)((long)_Last - (long)_First);
		if (32 < (b & -32))
		{
			a = b;
			do
			{
				FileInfoLess _Pred2 = _Pred;
				PopFileInfoHeapImpl(_First, _Last, _Pred2, (int*)(long)0);
				_Last = (VideoSummary.tagMDFileInfo*)((long)_Last - 32L);
				a -= 32;
			}
			while (32 < (a & -32));
		}
	}

	/// <summary>
	/// Straight insertion sort. Each record is saved to a before its slot can be overwritten by
	/// shifting.
	/// </summary>
	internal static void InsertionSortFileInfosImpl(VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Last, FileInfoLess _Pred, int _3)
	{
		VideoSummary.tagMDFileInfo a;
		VideoSummary.tagMDFileInfo* b;
		VideoSummary.tagMDFileInfo* f;
		VideoSummary.tagMDFileInfo* h;
		if (_First != _Last)
		{
			for (b = (VideoSummary.tagMDFileInfo*)((long)_First + 32L); b != _Last; b = (VideoSummary.tagMDFileInfo*)((long)b + 32L))
			{
				AssignFileInfo(&a, b);
				// A record smaller than the first one is placed at the front, after shifting all
				// of [_First, b) one slot right.
				if (DateTimeLess((MDDateTime*)((long)&a + 8L), (MDDateTime*)((long)_First + 8L)))
				{
					MoveBackwardFileInfos(_First, b, (VideoSummary.tagMDFileInfo*)((long)b + 32L));
					AssignFileInfo(_First, &a);
				}
				else
				{
					f = b;
					// This inner loop needs no lower-bound check. The record is not less than
					// _First, so the scan stops at _First at the latest.
					for (h = (VideoSummary.tagMDFileInfo*)((long)b - 32L); DateTimeLess((MDDateTime*)((long)&a + 8L), (MDDateTime*)((long)h + 8L)); h = (VideoSummary.tagMDFileInfo*)((long)h - 32L))
					{
						AssignFileInfo(f, h);
						f = h;
					}
					AssignFileInfo(f, &a);
				}
			}
		}
	}

	/// <summary>
	/// Same median-of-nine as for file infos, with 144-byte steps. For example, 81 objects give a
	/// step of 10 objects, which is 1440 bytes.
	/// </summary>
	internal static void MedianOfNineObjects(MDObject* _First, MDObject* _Mid, MDObject* _Last, ObjectLess _Pred)
	{
		int a;
		MDObject* b;
		int f;
		uint h;
		int i = (int)(((long)_Last - (long)_First) / 144L);
		if (40 < i)
		{
			h = (uint)((i + 1) / 8);
			f = (int)(h * 288);
			a = (int)(h * 144);
			MedianOfThreeObjects(_First, (MDObject*)((long)_First + a), (MDObject*)(f + (long)_First), _Pred);
			MedianOfThreeObjects((MDObject*)((long)_Mid - a), _Mid, (MDObject*)(a + (long)_Mid), _Pred);
			b = (MDObject*)((long)_Last - a);
			MedianOfThreeObjects((MDObject*)((long)_Last - f), b, _Last, _Pred);
			MedianOfThreeObjects((MDObject*)((long)_First + a), _Mid, b, _Pred);
		}
		else
		{
			MedianOfThreeObjects(_First, _Mid, _Last, _Pred);
		}
	}

	internal static ObjectPointerPair* ConstructObjectPointerPair(ObjectPointerPair* self, MDObject** _Val1, MDObject** _Val2)
	{
		*(int*)self = *(int*)_Val1;
		*(int*)((long)self + 4L) = *(int*)_Val2;
		return self;
	}

	internal static MDObject* UncheckedObjectIterator(MDObject* _Src) => _Src;

	internal static int* ObjectDistanceType(MDObject* self) => null;

	/// <summary>
	/// No partition loop exists here. Ranges over 32 objects are heapified and heap-sorted, and
	/// ranges of 2 to 32 are insertion-sorted.
	/// </summary>
	internal static void IntroSortObjects(MDObject* _First, MDObject* _Last, ObjectLess _Pred, int _Ideal, int _4)
	{
		MDObject a;
		int b = (int)(((long)_Last - (long)_First) / 144L);
		if (32 < b)
		{
			for (int f = b / 2; 0 < f; )
			{
				f--;
				// Each parent is copied into a temporary that AdjustObjectHeap places back into
				// the heap. The temporary is destroyed after each step, because an MDObject holds
				// vector members.
				ConstructObject(&a, (MDObject*)((long)_First + f * 144));
				AdjustObjectHeap(_First, f, b, &a, _Pred);
				DestroyObject(&a);
			}
			SortObjectHeapImpl(_First, _Last, _Pred);
		}
		else if (1 < b)
		{
			InsertionSortObjectsImpl(_First, _Last, _Pred, 0);
		}
	}

	/// <summary>
	/// Each pass copies the last object out, moves the top of the heap into that slot, and sifts
	/// the copy back in from the root. The temporary is then destroyed.
	/// </summary>
	internal static void SortObjectHeapImpl(MDObject* _First, MDObject* _Last, ObjectLess _Pred)
	{
		MDObject a;
		MDObject* b;
		while (1L < ((long)_Last - (long)_First) / 144L)
		{
			b = (MDObject*)((long)_Last - 144L);
			ConstructObject(&a, b);
			PopObjectHeapInto(_First, b, b, &a, _Pred, (int*)(long)0);
			DestroyObject(&a);
			_Last = b;
		}
	}

	/// <summary>
	/// Insertion sort for objects keyed by the GetFrameAt(…, 0) date. It follows the same unguarded
	/// inner scan as the file-info version, and the temporary copy is destroyed after each object.
	/// </summary>
	internal static void InsertionSortObjectsImpl(MDObject* _First, MDObject* _Last, ObjectLess _Pred, int _3)
	{
		MDObject a;
		MDObject* b;
		MDObject* f;
		MDObject* h;
		if (_First != _Last)
		{
			for (b = (MDObject*)((long)_First + 144L); b != _Last; b = (MDObject*)((long)b + 144L))
			{
				ConstructObject(&a, b);
				if (DateTimeLess((MDDateTime*)GetFrameAt(&a, 0), (MDDateTime*)GetFrameAt(_First, 0)))
				{
					MoveBackwardObjects(_First, b, (MDObject*)((long)b + 144L));
					AssignObject(_First, &a);
				}
				else
				{
					f = b;
					for (h = (MDObject*)((long)b - 144L); DateTimeLess((MDDateTime*)GetFrameAt(&a, 0), (MDDateTime*)GetFrameAt(h, 0)); h = (MDObject*)((long)h - 144L))
					{
						AssignObject(f, h);
						f = h;
					}
					AssignObject(f, &a);
				}
				DestroyObject(&a);
			}
		}
	}

	internal static VideoSummary.tagMDFileInfo* MoveFileInfo(VideoSummary.tagMDFileInfo* _Arg) => _Arg;

	/// <summary>
	/// Move-constructs into a possibly null slot. If construction throws, the slot goes to the
	/// two-argument delete.
	/// </summary>
	internal static void MoveConstructChunkValue(ChunkAllocator* _Alval, ObjectVector* _Pdest, ObjectVector* _Src)
	{
		ObjectVector* a = _Pdest;
		bool b = false;
		try
		{
			if (_Pdest != null)
			{
				MoveConstructObjectVector(_Pdest, _Src);
			}
			b = true;
		}
		finally
		{
			if (!b)
			{
				delete(a, _Pdest);
			}
		}
	}

	/// <summary>
	/// Same construct-or-release pattern, applied to one MDDateTime.
	/// </summary>
	internal static void MoveConstructDateTimeValue(DateTimeAllocator* _Alval, MDDateTime* _Pdest, MDDateTime* _Src)
	{
		MDDateTime* a = _Pdest;
		bool b = false;
		try
		{
			if (_Pdest != null)
			{
				ConstructDateTime(_Pdest, _Src);
			}
			b = true;
		}
		finally
		{
			if (!b)
			{
				delete(a, _Pdest);
			}
		}
	}

	/// <summary>
	/// Copies the frames in [_First, _Last) in order and returns the end of the destination run. An
	/// empty range returns _Dest unchanged.
	/// </summary>
	internal static MDObjectFrame* MoveFrames(MDObjectFrame* _First, MDObjectFrame* _Last, MDObjectFrame* _Dest, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				CopyObjectFrame(_Dest, _First);
				_Dest = (MDObjectFrame*)((long)_Dest + 48L);
				_First = (MDObjectFrame*)((long)_First + 48L);
			}
			while (_First != _Last);
		}
		return _Dest;
	}

	internal static MDObjectFrame* UninitializedCopyFrames(MDObjectFrame* _First, MDObjectFrame* _Last, MDObjectFrame* _Dest, FrameAllocator* _Al)
	{
		return UninitializedCopyFrames(_First, _Last, _Dest, _Al, default);
	}

	internal static MDObject* UninitializedCopyObjects(ObjectConstIterator _First, ObjectConstIterator _Last, MDObject* _Dest, ObjectAllocator* _Al)
	{
		return UninitializedCopyObjects(_First, _Last, _Dest, _Al, default);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ObjectAllocatorEqual(ObjectAllocator* self, ObjectAllocator* other) => true;

	internal static void DestroyChunkAt(ObjectVector* _Ptr)
	{
		TidyObjectVector(_Ptr);
	}

	internal static void DestroyDateTimeAt(MDDateTime* _Ptr)
	{
		DestroyDateTime(_Ptr);
	}

	/// <summary>
	/// Tidies the vector, frees its memory with delete only when bit 0 of flags is set, and returns
	/// the original address either way.
	/// </summary>
	internal static void* DestroyObjectVector(ObjectVector* self, uint flags)
	{
		TidyObjectVector(self);
		if ((flags & 1) != 0)
		{
			delete(self);
		}
		return self;
	}

	/// <summary>
	/// Calls the one-argument DestroyDateTime, then frees the object itself if bit 0 of flags is
	/// set.
	/// </summary>
	internal static void* DestroyDateTime(MDDateTime* self, uint flags)
	{
		DestroyDateTime(self);
		if ((flags & 1) != 0)
		{
			delete(self);
		}
		return self;
	}

	/// <summary>
	/// Same construct-or-release pattern as MoveConstructChunkValue, reached through the allocator.
	/// </summary>
	internal static void MoveConstructChunk(ChunkAllocator* self, ObjectVector* _Ptr, ObjectVector* _Val)
	{
		ObjectVector* b = _Ptr;
		bool f = false;
		try
		{
			if (_Ptr != null)
			{
				MoveConstructObjectVector(_Ptr, _Val);
			}
			f = true;
		}
		finally
		{
			if (!f)
			{
				delete(b, _Ptr);
			}
		}
	}

	internal static void MoveConstructDateTime(DateTimeAllocator* self, MDDateTime* _Ptr, MDDateTime* _Val)
	{
		MDDateTime* b = _Ptr;
		bool f = false;
		try
		{
			if (_Ptr != null)
			{
				ConstructDateTime(_Ptr, _Val);
			}
			f = true;
		}
		finally
		{
			if (!f)
			{
				delete(b, _Ptr);
			}
		}
	}

	/// <summary>
	/// The pointer words are zeroed first, so TidyObjectVector sees an empty vector rather than
	/// uninitialized memory. _Right's pointers are then taken, and _Right is left empty.
	/// </summary>
	internal static ObjectVector* MoveConstructObjectVector(ObjectVector* self, ObjectVector* _Right)
	{
		*(int*)self = 0;
		*(int*)((long)self + 4L) = 0;
		*(int*)((long)self + 8L) = 0;
		if (self != _Right)
		{
			TidyObjectVector(self);
			_Swap_all((_Container_base0*)self, (_Container_base0*)_Right);
			*(int*)self = *(int*)_Right;
			*(int*)((long)self + 4L) = *(int*)((long)_Right + 4L);
			*(int*)((long)self + 8L) = *(int*)((long)_Right + 8L);
			*(int*)_Right = 0;
			*(int*)((long)_Right + 4L) = 0;
			*(int*)((long)_Right + 8L) = 0;
		}
		return self;
	}

	/// <summary>
	/// Orders three records in place by their date key, so _Mid ends up holding the median.
	/// </summary>
	internal static void MedianOfThreeFileInfos(VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Mid, VideoSummary.tagMDFileInfo* _Last, FileInfoLess _Pred)
	{
		// a is the date field of the _Mid slot. Swaps change the slot's contents, not its address,
		// so later comparisons read the current record.
		VideoSummary.tagMDFileInfo* a = (VideoSummary.tagMDFileInfo*)((long)_Mid + 8L);
		if (DateTimeLess((MDDateTime*)a, (MDDateTime*)((long)_First + 8L)))
		{
			SwapFileInfos(_Mid, _First);
		}
		if (DateTimeLess((MDDateTime*)((long)_Last + 8L), (MDDateTime*)a))
		{
			SwapFileInfos(_Last, _Mid);
		}
		if (DateTimeLess((MDDateTime*)a, (MDDateTime*)((long)_First + 8L)))
		{
			SwapFileInfos(_Mid, _First);
		}
	}

	/// <summary>
	/// Three-way exchange through a stack temporary with AssignFileInfo. Both records must be valid
	/// to assign.
	/// </summary>
	internal static void SwapFileInfos(VideoSummary.tagMDFileInfo* _Left, VideoSummary.tagMDFileInfo* _Right)
	{
		VideoSummary.tagMDFileInfo a;
		AssignFileInfo(&a, _Left);
		AssignFileInfo(_Left, _Right);
		AssignFileInfo(_Right, &a);
	}

	internal static VideoSummary.tagMDFileInfo** ForwardFileInfoPointer(VideoSummary.tagMDFileInfo** _Arg) => _Arg;

	internal static FileInfoPointerPairBase* ConstructFileInfoPointerPairBase(FileInfoPointerPairBase* self, VideoSummary.tagMDFileInfo** _Val1, VideoSummary.tagMDFileInfo** _Val2)
	{
		*(int*)self = *(int*)_Val1;
		*(int*)((long)self + 4L) = *(int*)_Val2;
		return self;
	}

	internal static VideoSummary.tagMDFileInfo* ForwardHeapFileInfo(VideoSummary.tagMDFileInfo* _Arg) => _Arg;

	/// <summary>
	/// Sifts a hole from _Hole down to a leaf by always moving up the larger child, then pushes
	/// _Val back up from there. The record is copied field by field: byte at 0, dates at 8 and 16,
	/// int at 24.
	/// </summary>
	internal static void AdjustFileInfoHeap(VideoSummary.tagMDFileInfo* _First, int _Hole, int _Bottom, VideoSummary.tagMDFileInfo* _Val, FileInfoLess _Pred)
	{
		int a;
		VideoSummary.tagMDFileInfo* b;
		VideoSummary.tagMDFileInfo* f;
		VideoSummary.tagMDFileInfo* h;
		VideoSummary.tagMDFileInfo* i;
		VideoSummary.tagMDFileInfo* j;
		int l = _Hole;
		// a is the right child of the hole. j - 24 is the date of the left child, and the left
		// child is chosen when the right one is smaller.
		a = _Hole * 2 + 2;
		if (a < _Bottom)
		{
			do
			{
				j = (VideoSummary.tagMDFileInfo*)((long)_First + (a << 5));
				if (DateTimeLess((MDDateTime*)((long)j + 8L), (MDDateTime*)((long)j - 24L)))
				{
					a--;
				}
				i = (VideoSummary.tagMDFileInfo*)((long)_First + (a << 5));
				h = (VideoSummary.tagMDFileInfo*)((long)_First + (_Hole << 5));
				*(byte*)h = *(byte*)i;
				AssignDateTime((MDDateTime*)((long)h + 8L), (MDDateTime*)((long)i + 8L));
				AssignDateTime((MDDateTime*)((long)h + 16L), (MDDateTime*)((long)i + 16L));
				*(int*)((long)h + 24L) = *(int*)((long)i + 24L);
				_Hole = a;
				a = a * 2 + 2;
			}
			while (a < _Bottom);
		}
		// a == _Bottom means the hole has only a left child, at _Bottom - 1, which is moved up.
		if (a == _Bottom)
		{
			f = (VideoSummary.tagMDFileInfo*)((long)_First + (_Bottom << 5) - 32L);
			b = (VideoSummary.tagMDFileInfo*)((long)_First + (_Hole << 5));
			*(byte*)b = *(byte*)f;
			AssignDateTime((MDDateTime*)((long)b + 8L), (MDDateTime*)((long)f + 8L));
			AssignDateTime((MDDateTime*)((long)b + 16L), (MDDateTime*)((long)f + 16L));
			*(int*)((long)b + 24L) = *(int*)((long)f + 24L);
			_Hole = _Bottom - 1;
		}
		// The hole's starting index is l, so _Val cannot rise above its original position.
		PushFileInfoHeap(_First, _Hole, l, _Val, _Pred);
	}

	internal static void PopFileInfoHeap(VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Last, FileInfoLess _Pred)
	{
		PopFileInfoHeapImpl(_First, _Last, _Pred, (int*)(long)0);
	}

	/// <summary>
	/// Forwards to the tagged overload, which copies from the back.
	/// </summary>
	internal static VideoSummary.tagMDFileInfo* MoveBackwardFileInfos(VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Last, VideoSummary.tagMDFileInfo* _Dest)
	{
		return MoveBackwardFileInfos(_First, _Last, _Dest, default);
	}

	/// <summary>
	/// Same three-step ordering as MedianOfThreeFileInfos. Each exchange uses a temporary that is
	/// constructed, then destroyed.
	/// </summary>
	internal static void MedianOfThreeObjects(MDObject* _First, MDObject* _Mid, MDObject* _Last, ObjectLess _Pred)
	{
		MDObject a;
		if (DateTimeLess((MDDateTime*)GetFrameAt(_Mid, 0), (MDDateTime*)GetFrameAt(_First, 0)))
		{
			ConstructObject(&a, _Mid);
			AssignObject(_Mid, _First);
			AssignObject(_First, &a);
			DestroyObject(&a);
		}
		if (DateTimeLess((MDDateTime*)GetFrameAt(_Last, 0), (MDDateTime*)GetFrameAt(_Mid, 0)))
		{
			ConstructObject(&a, _Last);
			AssignObject(_Last, _Mid);
			AssignObject(_Mid, &a);
			DestroyObject(&a);
		}
		if (DateTimeLess((MDDateTime*)GetFrameAt(_Mid, 0), (MDDateTime*)GetFrameAt(_First, 0)))
		{
			ConstructObject(&a, _Mid);
			AssignObject(_Mid, _First);
			AssignObject(_First, &a);
			DestroyObject(&a);
		}
	}

	internal static MDObject** ForwardObjectPointer(MDObject** _Arg) => _Arg;

	internal static ObjectPointerPairBase* ConstructObjectPointerPairBase(ObjectPointerPairBase* self, MDObject** _Val1, MDObject** _Val2)
	{
		*(int*)self = *(int*)_Val1;
		*(int*)((long)self + 4L) = *(int*)_Val2;
		return self;
	}

	internal static MDObject* ForwardHeapObject(MDObject* _Arg) => _Arg;

	/// <summary>
	/// Sift-down for objects, using the same child choice and single-child case as
	/// AdjustFileInfoHeap. Objects are moved with AssignObject.
	/// </summary>
	internal static void AdjustObjectHeap(MDObject* _First, int _Hole, int _Bottom, MDObject* _Val, ObjectLess _Pred)
	{
		int a;
		MDObject* b;
		int f = _Hole;
		a = _Hole * 2 + 2;
		if (a < _Bottom)
		{
			do
			{
				b = (MDObject*)((long)_First + a * 144);
				if (DateTimeLess((MDDateTime*)GetFrameAt(b, 0), (MDDateTime*)GetFrameAt((MDObject*)((long)b - 144L), 0)))
				{
					a--;
				}
				AssignObject((MDObject*)(_Hole * 144 + (long)_First), (MDObject*)(a * 144 + (long)_First));
				_Hole = a;
				a = a * 2 + 2;
			}
			while (a < _Bottom);
		}
		if (a == _Bottom)
		{
			AssignObject((MDObject*)(_Hole * 144 + (long)_First), (MDObject*)((long)_First + _Bottom * 144 - 144));
			_Hole = _Bottom - 1;
		}
		// f is the starting hole, which bounds how far _Val may rise.
		PushObjectHeap(_First, _Hole, f, _Val, _Pred);
	}

	internal static MDObject* MoveBackwardObjects(MDObject* _First, MDObject* _Last, MDObject* _Dest)
	{
		return MoveBackwardObjects(_First, _Last, _Dest, default);
	}

	internal static MDDateTime* ForwardDateTimeRvalue(MDDateTime* _Arg) => _Arg;

	internal static _Nonscalar_ptr_iterator_tag ObjectIteratorCategory(ObjectConstIterator* iterator, MDObject** pointer)
	{
		return default;
	}

	/// <summary>
	/// Moves _Val's ancestors down while they are smaller than it, then writes _Val into the final
	/// hole. This keeps the max-heap rule that no parent is less than its child.
	/// </summary>
	internal static void PushFileInfoHeap(VideoSummary.tagMDFileInfo* _First, int _Hole, int _Top, VideoSummary.tagMDFileInfo* _Val, FileInfoLess _Pred)
	{
		VideoSummary.tagMDFileInfo* a;
		VideoSummary.tagMDFileInfo* b;
		VideoSummary.tagMDFileInfo* f;
		// The parent of index n is (n - 1) / 2. For example, hole 5 has parent 2, and 2 has parent
		// 0.
		int h = (_Hole - 1) / 2;
		if (_Top < _Hole)
		{
			VideoSummary.tagMDFileInfo* i = (VideoSummary.tagMDFileInfo*)((long)_Val + 8L);
			while (true)
			{
				a = (VideoSummary.tagMDFileInfo*)((long)_First + (h << 5));
				if (!DateTimeLess((MDDateTime*)((long)a + 8L), (MDDateTime*)i))
				{
					break;
				}
				f = (VideoSummary.tagMDFileInfo*)((long)_First + (_Hole << 5));
				*(byte*)f = *(byte*)a;
				AssignDateTime((MDDateTime*)((long)f + 8L), (MDDateTime*)((long)a + 8L));
				AssignDateTime((MDDateTime*)((long)f + 16L), (MDDateTime*)((long)a + 16L));
				*(int*)((long)f + 24L) = *(int*)((long)a + 24L);
				_Hole = h;
				h = (h - 1) / 2;
				if (_Top >= _Hole)
				{
					break;
				}
			}
		}
		b = (VideoSummary.tagMDFileInfo*)((long)_First + (_Hole << 5));
		*(byte*)b = *(byte*)_Val;
		AssignDateTime((MDDateTime*)((long)b + 8L), (MDDateTime*)((long)_Val + 8L));
		AssignDateTime((MDDateTime*)((long)b + 16L), (MDDateTime*)((long)_Val + 16L));
		*(int*)((long)b + 24L) = *(int*)((long)_Val + 24L);
	}

	/// <summary>
	/// The last record is saved before its slot receives the top of the heap, then it is
	/// re-inserted from the root.
	/// </summary>
	internal static void PopFileInfoHeapImpl(VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Last, FileInfoLess _Pred, int* _3)
	{
		VideoSummary.tagMDFileInfo a;
		VideoSummary.tagMDFileInfo* b = (VideoSummary.tagMDFileInfo*)((long)_Last - 32L);
		AssignFileInfo(&a, b);
		PopFileInfoHeapInto(_First, b, b, &a, _Pred, (int*)(long)0);
	}

	internal static VideoSummary.tagMDFileInfo* MoveBackwardFileInfos(VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Last, VideoSummary.tagMDFileInfo* _Dest, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			// a starts 16 bytes past _Last, so after each step a - 16 is the source record, a - 8
			// its first date, a its second date and a + 8 its int at 24.
			VideoSummary.tagMDFileInfo* a = (VideoSummary.tagMDFileInfo*)((long)_Last + 16L);
			// Copies from the back, so the destination may overlap the source to its right.
			// Insertion sort relies on this to shift records one slot right.
			do
			{
				a = (VideoSummary.tagMDFileInfo*)((long)a - 32L);
				_Dest = (VideoSummary.tagMDFileInfo*)((long)_Dest - 32L);
				*(byte*)_Dest = *(byte*)((long)a - 16L);
				AssignDateTime((MDDateTime*)((long)_Dest + 8L), (MDDateTime*)((long)a - 8L));
				AssignDateTime((MDDateTime*)((long)_Dest + 16L), (MDDateTime*)a);
				*(int*)((long)_Dest + 24L) = *(int*)((long)a + 8L);
			}
			while ((long)a - 16L != (long)_First);
		}
		return _Dest;
	}

	/// <summary>
	/// Bubbles _Val up from _Hole while its parent's date key is smaller, but never above index
	/// _Top.
	/// </summary>
	internal static void PushObjectHeap(MDObject* _First, int _Hole, int _Top, MDObject* _Val, ObjectLess _Pred)
	{
		int a = (_Hole - 1) / 2;
		if (_Top < _Hole)
		{
			for (; DateTimeLess((MDDateTime*)GetFrameAt((MDObject*)((long)_First + a * 144), 0), (MDDateTime*)GetFrameAt(_Val, 0)); a = (a - 1) / 2)
			{
				AssignObject((MDObject*)(_Hole * 144 + (long)_First), (MDObject*)((long)_First + a * 144));
				_Hole = a;
				if (_Top >= _Hole)
				{
					break;
				}
			}
		}
		AssignObject((MDObject*)(_Hole * 144 + (long)_First), _Val);
	}

	internal static MDObject* MoveBackwardObjects(MDObject* _First, MDObject* _Last, MDObject* _Dest, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			MDObject* a;
			// b and a sit 32 bytes into the destination and source objects. The copies cover every
			// field of the 144-byte object: an int, an IntVector at 4, intervals at 32 and 40,
			// dates at 64 and 72, FrameVectors at 104 and 120, and the scalars between them.
			MDObject* b = (MDObject*)((long)_Dest + 32L);
			a = (MDObject*)((long)_Last + 32L);
			do
			{
				a = (MDObject*)((long)a - 144L);
				_Dest = (MDObject*)((long)_Dest - 144L);
				b = (MDObject*)((long)b - 144L);
				*(int*)_Dest = *(int*)((long)a - 32L);
				AssignIntVector((IntVector*)((long)b - 28L), (IntVector*)((long)a - 28L));
				*(int*)((long)b - 8L) = *(int*)((long)a - 8L);
				*(int*)((long)b - 4L) = *(int*)((long)a - 4L);
				ConstructInterval((MDInterval*)b, (MDInterval*)a);
				ConstructInterval((MDInterval*)((long)b + 8L), (MDInterval*)((long)a + 8L));
				*(int*)((long)b + 16L) = *(int*)((long)a + 16L);
				*(int*)((long)b + 20L) = *(int*)((long)a + 20L);
				*(byte*)((long)b + 24L) = *(byte*)((long)a + 24L);
				AssignDateTime((MDDateTime*)((long)b + 32L), (MDDateTime*)((long)a + 32L));
				AssignDateTime((MDDateTime*)((long)b + 40L), (MDDateTime*)((long)a + 40L));
				*(int*)((long)b + 48L) = *(int*)((long)a + 48L);
				*(float*)((long)b + 52L) = *(float*)((long)a + 52L);
				*(float*)((long)b + 56L) = *(float*)((long)a + 56L);
				*(int*)((long)b + 60L) = *(int*)((long)a + 60L);
				*(int*)((long)b + 64L) = *(int*)((long)a + 64L);
				*(byte*)((long)b + 68L) = *(byte*)((long)a + 68L);
				AssignFrameVector((FrameVector*)((long)b + 72L), (FrameVector*)((long)a + 72L));
				AssignFrameVector((FrameVector*)((long)b + 88L), (FrameVector*)((long)a + 88L));
				*(int*)((long)b + 104L) = *(int*)((long)a + 104L);
				*(int*)((long)b + 108L) = *(int*)((long)a + 108L);
			}
			while ((long)a - 32L != (long)_First);
		}
		return _Dest;
	}

	/// <summary>
	/// Constructs a copy of each 48-byte frame in the raw destination memory and returns the end of
	/// the constructed run.
	/// </summary>
	internal static MDObjectFrame* UninitializedCopyFrames(MDObjectFrame* _First, MDObjectFrame* _Last, MDObjectFrame* _Dest, FrameAllocator* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
		for (; _First != _Last; _First = (MDObjectFrame*)((long)_First + 48L))
		{
			ConstructFrameValueFromRef(_Al, _Dest, _First);
			_Dest = (MDObjectFrame*)((long)_Dest + 48L);
		}
		return _Dest;
	}

	/// <summary>
	/// Walks the const iterator until it equals _Last. Each 144-byte destination slot is
	/// constructed from the object the iterator's address points to.
	/// </summary>
	internal static MDObject* UninitializedCopyObjects(ObjectConstIterator _First, ObjectConstIterator _Last, MDObject* _Dest, ObjectAllocator* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
		for (; !ObjectIteratorEqual(&_First, &_Last); IncrementObjectConstIterator(&_First))
		{
			ConstructObjectFromRef(_Al, _Dest, (MDObject*)(*(int*)&_First));
			_Dest = (MDObject*)((long)_Dest + 144L);
		}
		return _Dest;
	}

	/// <summary>
	/// If CopyObjectFrame throws, the flag stays false and the slot goes to the two-argument
	/// delete.
	/// </summary>
	internal static void ConstructFrameValueFromRef(FrameAllocator* _Alval, MDObjectFrame* _Pdest, MDObjectFrame* _Src)
	{
		MDObjectFrame* a = _Pdest;
		bool b = false;
		try
		{
			if (_Pdest != null)
			{
				CopyObjectFrame(_Pdest, _Src);
			}
			b = true;
		}
		finally
		{
			if (!b)
			{
				delete(a, _Pdest);
			}
		}
	}

	/// <summary>
	/// The top of the heap is copied field by field into _Dest, which is the vacated last slot. The
	/// remaining heap holds (_Last - _First) / 32 records, and _Val is sifted in from index 0.
	/// </summary>
	internal static void PopFileInfoHeapInto(VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Last, VideoSummary.tagMDFileInfo* _Dest, VideoSummary.tagMDFileInfo* _Val, FileInfoLess _Pred, int* _5)
	{
		*(byte*)_Dest = *(byte*)_First;
		AssignDateTime((MDDateTime*)((long)_Dest + 8L), (MDDateTime*)((long)_First + 8L));
		AssignDateTime((MDDateTime*)((long)_Dest + 16L), (MDDateTime*)((long)_First + 16L));
		*(int*)((long)_Dest + 24L) = *(int*)((long)_First + 24L);
		AdjustFileInfoHeap(_First, 0, (int)((long)_Last - (long)_First >> 5), _Val, _Pred);
	}

	internal static void PopObjectHeapInto(MDObject* _First, MDObject* _Last, MDObject* _Dest, MDObject* _Val, ObjectLess _Pred, int* _5)
	{
		// _Dest's old object has already been saved by the caller as _Val, so overwriting it with
		// the top of the heap loses nothing.
		AssignObject(_Dest, _First);
		AdjustObjectHeap(_First, 0, (int)(((long)_Last - (long)_First) / 144L), _Val, _Pred);
	}

	internal static MDObjectFrame* ForwardFrameRvalue(MDObjectFrame* _Arg) => _Arg;
}
