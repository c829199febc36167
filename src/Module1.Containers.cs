using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool FileInfoIteratorEqual(std.FileInfoConstIterator* a, std.FileInfoConstIterator* _Right)
	{
		int num = *(int*)a;
		int num2 = *(int*)_Right;
		return num == num2;
	}

	internal unsafe static std.ObjectIterator* AdvanceObjectIterator(std.ObjectIterator* a, int _Off)
	{
		int* num = (int*)a;
		*num += _Off * 144;
		return a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ObjectIteratorEqual(std.ObjectConstIterator* a, std.ObjectConstIterator* _Right)
	{
		int num = *(int*)a;
		int num2 = *(int*)_Right;
		return num == num2;
	}

	internal unsafe static MDDateTime* AllocateDateTimes(std.DateTimeAllocator* a, uint _Count)
	{
		return Module1.AllocateDateTimeBlock(_Count, 0u);
	}

	internal unsafe static uint DateTimeAllocatorMaxSize(std.DateTimeAllocator* a)
	{
		return 536870911u;
	}

	internal unsafe static std.ChunkConstIterator* ConstructChunkIterator(std.ChunkConstIterator* a, std.ObjectVector* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ChunkIteratorEqual(std.ChunkConstIterator* a, std.ChunkConstIterator* _Right)
	{
		int num = *(int*)a;
		int num2 = *(int*)_Right;
		return num == num2;
	}

	internal unsafe static std.TimeMapIterator* ConstructTimeMapIterator(std.TimeMapIterator* a, std.TimeMapNodeBase._Node* _Pnode, std.TimeMapTreeVal* _Plist)
	{
		*(int*)a = (int)_Pnode;
		return a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TimeMapConstIteratorEqual(std.TimeMapConstIterator* a, std.TimeMapConstIterator* _Right)
	{
		int num = *(int*)a;
		int num2 = *(int*)_Right;
		return num == num2;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TimeMapConstIteratorNotEqual(std.TimeMapConstIterator* a, std.TimeMapConstIterator* _Right)
	{
		int num = *(int*)a;
		int num2 = *(int*)_Right;
		return num != num2;
	}

	internal unsafe static void DestroyTimeMapTree(std.TimeMapTree* a)
	{
		std.TimeMapNodeBase._Node* head = (std.TimeMapNodeBase._Node*)(*(int*)((byte*)a + 4));
		Module1.EraseTimeMapTree(a, (std.TimeMapNodeBase._Node*)(*(int*)Module1.TimeMapRoot(a)));
		*(int*)Module1.TimeMapRoot(a) = (int)head;
		*(int*)head = (int)head;
		*(int*)Module1.TimeMapRightmost(a) = (int)head;
		*(int*)((byte*)a + 8) = 0;
		Module1.delete(head);
	}

	internal unsafe static void EraseTimeMapTree(std.TimeMapTree* a, std.TimeMapNodeBase._Node* _Rootnode)
	{
		std.TimeMapNodeBase._Node* ptr = _Rootnode;
		if (*(sbyte*)((byte*)_Rootnode + 33) == 0)
		{
			do
			{
				Module1.EraseTimeMapTree(a, (std.TimeMapNodeBase._Node*)(*(int*)((byte*)ptr + 8)));
				ptr = (std.TimeMapNodeBase._Node*)(*(int*)ptr);
				std.TimeMapPair* ptr2 = (std.TimeMapPair*)((byte*)_Rootnode + 16);
				Module1.DestroyDateTime((MDDateTime*)ptr2);
				Module1.delete(_Rootnode);
				_Rootnode = ptr;
			}
			while (*(sbyte*)((byte*)ptr + 33) == 0);
		}
	}

	internal unsafe static std.TimeMapNodeBase._Node** TimeMapRightmost(std.TimeMapTree* a)
	{
		return (std.TimeMapNodeBase._Node**)(*(int*)((byte*)a + 4) + 8);
	}

	internal unsafe static std.TimeMapNodeBase._Node** TimeMapRoot(std.TimeMapTree* a)
	{
		return (std.TimeMapNodeBase._Node**)(*(int*)((byte*)a + 4) + 4);
	}

	internal unsafe static std.TimeMapPair* TimeMapNodeValue(std.TimeMapNodeBase._Node* _Pnode)
	{
		return (std.TimeMapPair*)((byte*)_Pnode + 16);
	}

	internal unsafe static std.TimeMapTraits* ConstructTimeMapTraits(std.TimeMapTraits* a, std.TimeKeyLess _Parg)
	{
		return a;
	}

	internal unsafe static void CheckFileInfoIteratorCompat(std.FileInfoConstIterator* a, std.FileInfoConstIterator* b)
	{
	}

	internal unsafe static std.ObjectConstIterator* AdvanceObjectConstIterator(std.ObjectConstIterator* a, int _Off)
	{
		int* num = (int*)a;
		*num += _Off * 144;
		return a;
	}

	internal unsafe static void CheckObjectIteratorCompat(std.ObjectConstIterator* a, std.ObjectConstIterator* b)
	{
	}

	internal unsafe static void CheckChunkIteratorCompat(std.ChunkConstIterator* a, std.ChunkConstIterator* b)
	{
	}

	internal unsafe static std.TimeMapConstIterator* ConstructTimeMapConstIterator(std.TimeMapConstIterator* a, std.TimeMapNodeBase._Node* _Pnode, std.TimeMapTreeVal* _Plist)
	{
		*(int*)a = (int)_Pnode;
		return a;
	}

	internal unsafe static std.TimeMapConstIterator* IncrementTimeMapConstIterator(std.TimeMapConstIterator* a)
	{
		Module1.IncrementTimeMapIteratorBase((std.TimeMapIteratorBase*)a);
		return a;
	}

	internal unsafe static std.TimeMapNodeBase._Node* TimeMapIteratorNode(std.TimeMapIteratorBase* a)
	{
		return (std.TimeMapNodeBase._Node*)(*(int*)a);
	}

	internal unsafe static void IncrementTimeMapIteratorBase(std.TimeMapIteratorBase* a)
	{
		std.TimeMapNodeBase._Node* ptr = Module1.TimeMapIteratorNode(a);
		if (*(sbyte*)((byte*)ptr + 33) != 0)
		{
			return;
		}
		std.TimeMapNodeBase._Node* ptr2 = (std.TimeMapNodeBase._Node*)(*(int*)((byte*)ptr + 8));
		if (*(sbyte*)((byte*)ptr2 + 33) == 0)
		{
			while (*(sbyte*)(*(int*)ptr2 + 33) == 0)
			{
				ptr2 = (std.TimeMapNodeBase._Node*)(*(int*)ptr2);
			}
			*(int*)a = (int)ptr2;
			return;
		}
		ptr2 = (std.TimeMapNodeBase._Node*)(*(int*)((byte*)ptr + 4));
		while (*(sbyte*)((byte*)ptr2 + 33) == 0 && (int)ptr == *(int*)((byte*)ptr2 + 8))
		{
			ptr = ptr2;
			ptr2 = (std.TimeMapNodeBase._Node*)(*(int*)((byte*)ptr + 4));
		}
		*(int*)a = (int)ptr2;
	}

	internal unsafe static std.TimeMapIteratorBase* ConstructTimeMapIteratorBase(std.TimeMapIteratorBase* a, std.TimeMapNodeBase._Node* _Pnode, std.TimeMapTreeVal* _Plist)
	{
		*(int*)a = (int)_Pnode;
		return a;
	}

	internal unsafe static std.IntVector* ForwardIntVector(std.IntVector* _Arg)
	{
		return _Arg;
	}

	internal unsafe static int* AddressOfInt(int* _Val)
	{
		return _Val;
	}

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

	internal unsafe static void UninitializedFillFileInfos(VideoSummary.tagMDFileInfo* _First, uint _Count, VideoSummary.tagMDFileInfo* _Pval, std.FileInfoAllocator* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		Module1.UninitializedFillFileInfos(_First, _Count, _Pval, _Al, 0u, _Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static MDDateTime* AddressOfDateTime(MDDateTime* _Val)
	{
		return _Val;
	}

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

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IntAllocatorNotEqual(std.IntAllocator* _Left, std.IntAllocator* _Right)
	{
		return false;
	}

	internal unsafe static int* ForwardIntRvalue(int* _Arg)
	{
		return _Arg;
	}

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
		std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		return Module1.CopyObjects(_First, _Last, _Dest, _Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static std.ObjectVector* MoveChunks(std.ObjectVector* _First, std.ObjectVector* _Last, std.ObjectVector* _Dest)
	{
		std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		return Module1.MoveChunks(_First, _Last, _Dest, _Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static VideoSummary.tagMDFileInfo* CopyFileInfos(VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Last, VideoSummary.tagMDFileInfo* _Dest)
	{
		std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		return Module1.CopyFileInfos(_First, _Last, _Dest, _Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static int* AddressOfMutableInt(int* _Val)
	{
		return _Val;
	}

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

	internal unsafe static int* UncheckedCopyInts(std.IntVector* a, int* _First, int* _Last, int* _Ptr)
	{
		uint num = (uint)((int)((byte*)_Last - (byte*)_First >> 2) * 4);
		return (int*)((byte*)Module1.memmove((void*)_Ptr, (void*)_First, num) + (int)num);
	}

	internal unsafe static std.ObjectVector* UncheckedMoveChunks(std.ChunkVector* a, std.ObjectVector* _First, std.ObjectVector* _Last, std.ObjectVector* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		return Module1.UninitializedMoveChunks(_First, _Last, _Ptr, (std.ChunkAllocator*)((byte*)a + 12), 0u, _Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static void DestroyChunks(std.ObjectVector* _First, std.ObjectVector* _Last, std.ChunkAllocator* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		Module1.DestroyChunks(_First, _Last, _Al, _Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static void DestroyBytePointers(byte** _First, byte** _Last, std.BytePointerAllocator* _Al)
	{
		std._Scalar_ptr_iterator_tag _Scalar_ptr_iterator_tag = default(std._Scalar_ptr_iterator_tag);
		Module1.DestroyBytePointers(_First, _Last, _Al, _Scalar_ptr_iterator_tag);
	}

	internal unsafe static void DestroyWideCharPointers(char** _First, char** _Last, std.WideCharPointerAllocator* _Al)
	{
		std._Scalar_ptr_iterator_tag _Scalar_ptr_iterator_tag = default(std._Scalar_ptr_iterator_tag);
		Module1.DestroyWideCharPointers(_First, _Last, _Al, _Scalar_ptr_iterator_tag);
	}

	internal unsafe static VideoSummary.tagMDFileInfo* UncheckedMoveFileInfos(std.FileInfoVector* a, VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Last, VideoSummary.tagMDFileInfo* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		return Module1.UninitializedMoveFileInfos(_First, _Last, _Ptr, (std.FileInfoAllocator*)((byte*)a + 12), 0u, _Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static MDDateTime* UncheckedMoveDateTimes(std.DateTimeVector* a, MDDateTime* _First, MDDateTime* _Last, MDDateTime* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		return Module1.UninitializedMoveDateTimes(_First, _Last, _Ptr, (std.DateTimeAllocator*)((byte*)a + 12), 0u, _Nonscalar_ptr_iterator_tag);
	}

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

	internal unsafe static void DestroyTimeMapPairValue(std.TimeMapPairAllocator* _Alval, std.TimeMapPair* _Pdest)
	{
		Module1.DestroyDateTime((MDDateTime*)_Pdest);
	}

	internal unsafe static std.TimeMapNodeAllocator* ConstructTimeMapNodeAllocator(std.TimeMapNodeAllocator* a, std.TimeMapPairAllocator* b)
	{
		return a;
	}

	internal unsafe static void MoveConstructInt(std.IntAllocator* a, int* _Ptr, int* _Val)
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

	internal unsafe static void MoveConstructObject(std.ObjectAllocator* a, MDObject* _Ptr, MDObject* _Val)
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

	internal unsafe static void ConstructChunk(std.ChunkAllocator* a, std.ObjectVector* _Ptr, std.ObjectVector* _Val)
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

	internal unsafe static void DestroyTimeMapPair(std.TimeMapPairAllocator* a, std.TimeMapPair* _Ptr)
	{
		Module1.DestroyDateTime((MDDateTime*)_Ptr);
	}

	internal unsafe static int FileInfoIteratorDifference(std.FileInfoIterator* a, std.FileInfoConstIterator* _Right)
	{
		int num = *(int*)a;
		int num2 = *(int*)_Right;
		return num - num2 >> 5;
	}

	internal unsafe static int ObjectIteratorDifference(std.ObjectIterator* a, std.ObjectConstIterator* _Right)
	{
		int num = *(int*)a;
		int num2 = *(int*)_Right;
		return (num - num2) / 144;
	}

	internal unsafe static void ConstructDateTime(std.DateTimeAllocator* a, MDDateTime* _Ptr, MDDateTime* _Val)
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

	internal unsafe static int FileInfoConstIteratorDifference(std.FileInfoConstIterator* a, std.FileInfoConstIterator* _Right)
	{
		int num = *(int*)a;
		int num2 = *(int*)_Right;
		return num - num2 >> 5;
	}

	internal unsafe static int ObjectConstIteratorDifference(std.ObjectConstIterator* a, std.ObjectConstIterator* _Right)
	{
		int num = *(int*)a;
		int num2 = *(int*)_Right;
		return (num - num2) / 144;
	}

	internal unsafe static int* IntValueType(int* a)
	{
		return null;
	}

	internal unsafe static int* ForwardIntFromRef(int* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructIntFromRef(std.IntAllocator* a, int* _Ptr, int* _Val)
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

	internal unsafe static void ConstructObjectFromRef(std.ObjectAllocator* a, MDObject* _Ptr, MDObject* _Val)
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

	internal unsafe static void ConstructChunkFromRef(std.ChunkAllocator* a, std.ObjectVector* _Ptr, std.ObjectVector* _Val)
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

	internal unsafe static VideoSummary.tagMDFileInfo* FileInfoValueType(VideoSummary.tagMDFileInfo* a)
	{
		return null;
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag FileInfoPointerCategory(VideoSummary.tagMDFileInfo* a, VideoSummary.tagMDFileInfo* b)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal unsafe static void UninitializedFillFileInfos(VideoSummary.tagMDFileInfo* _First, uint _Count, VideoSummary.tagMDFileInfo* _Pval, std.FileInfoAllocator* _Al, uint param4, std._Nonscalar_ptr_iterator_tag param5)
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

	internal unsafe static void ConstructDateTimeFromRef(std.DateTimeAllocator* a, MDDateTime* _Ptr, MDDateTime* _Val)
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
	internal unsafe static bool IntAllocatorEqual(std.IntAllocator* a, std.IntAllocator* b)
	{
		return true;
	}

	internal unsafe static MDObjectFrame* CopyFrames(MDObjectFrame* _First, MDObjectFrame* _Last, MDObjectFrame* _Dest, std._Nonscalar_ptr_iterator_tag param3)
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

	internal unsafe static MDObject* CopyObjects(MDObject* _First, MDObject* _Last, MDObject* _Dest, std._Nonscalar_ptr_iterator_tag param3)
	{
		if (_First != _Last)
		{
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
				_Dest = (MDObject*)((byte*)_Dest + 144);
				ptr = (MDObject*)((byte*)ptr + 144);
				ptr2 = (MDObject*)((byte*)ptr2 + 144);
			}
			while ((byte*)ptr2 - 32 != (byte*)_Last);
		}
		return _Dest;
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag ChunkPointerCategory(std.ObjectVector* a, std.ObjectVector* b)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal unsafe static std.ObjectVector* MoveChunks(std.ObjectVector* _First, std.ObjectVector* _Last, std.ObjectVector* _Dest, std._Nonscalar_ptr_iterator_tag param3)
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

	internal unsafe static VideoSummary.tagMDFileInfo* CopyFileInfos(VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Last, VideoSummary.tagMDFileInfo* _Dest, std._Nonscalar_ptr_iterator_tag param3)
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

	internal unsafe static int* UninitializedMoveInts(int* _First, int* _Last, int* _Dest, std.IntAllocator* _Al)
	{
		uint num = (uint)((int)((byte*)_Last - (byte*)_First >> 2) * 4);
		return (int*)((byte*)Module1.memmove((void*)_Dest, (void*)_First, num) + (int)num);
	}

	internal unsafe static std.ObjectVector* UninitializedMoveChunks(std.ObjectVector* _First, std.ObjectVector* _Last, std.ObjectVector* _Dest, std.ChunkAllocator* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		return Module1.UninitializedMoveChunks(_First, _Last, _Dest, _Al, 0u, _Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static void DestroyChunks(std.ObjectVector* _First, std.ObjectVector* _Last, std.ChunkAllocator* _Al, std._Nonscalar_ptr_iterator_tag param3)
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

	internal unsafe static std._Scalar_ptr_iterator_tag BytePointerPointerCategory(byte** a, byte** b)
	{
		std._Scalar_ptr_iterator_tag result = default(std._Scalar_ptr_iterator_tag);
		return result;
	}

	internal unsafe static void DestroyBytePointers(byte** _First, byte** _Last, std.BytePointerAllocator* _Al, std._Scalar_ptr_iterator_tag param3)
	{
	}

	internal unsafe static std._Scalar_ptr_iterator_tag WideCharPointerPointerCategory(char** a, char** b)
	{
		std._Scalar_ptr_iterator_tag result = default(std._Scalar_ptr_iterator_tag);
		return result;
	}

	internal unsafe static void DestroyWideCharPointers(char** _First, char** _Last, std.WideCharPointerAllocator* _Al, std._Scalar_ptr_iterator_tag param3)
	{
	}

	internal unsafe static VideoSummary.tagMDFileInfo* UninitializedMoveFileInfos(VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Last, VideoSummary.tagMDFileInfo* _Dest, std.FileInfoAllocator* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		return Module1.UninitializedMoveFileInfos(_First, _Last, _Dest, _Al, 0u, _Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static MDDateTime* UninitializedMoveDateTimes(MDDateTime* _First, MDDateTime* _Last, MDDateTime* _Dest, std.DateTimeAllocator* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		return Module1.UninitializedMoveDateTimes(_First, _Last, _Dest, _Al, 0u, _Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag DateTimePointerCategory(MDDateTime* a, MDDateTime* b)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal unsafe static void DestroyDateTimes(MDDateTime* _First, MDDateTime* _Last, std.DateTimeAllocator* _Al, std._Nonscalar_ptr_iterator_tag param3)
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

	internal unsafe static MDObject* AssignObject(MDObject* a, MDObject* b)
	{
		*(int*)a = *(int*)b;
		Module1.AssignIntVector((std.IntVector*)((byte*)a + 4), (std.IntVector*)((byte*)b + 4));
		_groupEvent* ptr = (_groupEvent*)((byte*)a + 24);
		_groupEvent* ptr2 = (_groupEvent*)((byte*)b + 24);
		*(int*)ptr = *(int*)ptr2;
		*(int*)((byte*)ptr + 4) = *(int*)((byte*)ptr2 + 4);
		Module1.ConstructInterval((MDInterval*)((byte*)ptr + 8), (MDInterval*)((byte*)ptr2 + 8));
		Module1.ConstructInterval((MDInterval*)((byte*)ptr + 16), (MDInterval*)((byte*)ptr2 + 16));
		*(int*)((byte*)a + 48) = *(int*)((byte*)b + 48);
		*(int*)((byte*)a + 52) = *(int*)((byte*)b + 52);
		*((byte*)a + 56) = *((byte*)b + 56);
		Module1.AssignDateTime((MDDateTime*)((byte*)a + 64), (MDDateTime*)((byte*)b + 64));
		Module1.AssignDateTime((MDDateTime*)((byte*)a + 72), (MDDateTime*)((byte*)b + 72));
		*(int*)((byte*)a + 80) = *(int*)((byte*)b + 80);
		*(float*)((byte*)a + 84) = *(float*)((byte*)b + 84);
		*(float*)((byte*)a + 88) = *(float*)((byte*)b + 88);
		*(int*)((byte*)a + 92) = *(int*)((byte*)b + 92);
		*(int*)((byte*)a + 96) = *(int*)((byte*)b + 96);
		*((byte*)a + 100) = *((byte*)b + 100);
		Module1.AssignFrameVector((std.FrameVector*)((byte*)a + 104), (std.FrameVector*)((byte*)b + 104));
		Module1.AssignFrameVector((std.FrameVector*)((byte*)a + 120), (std.FrameVector*)((byte*)b + 120));
		*(int*)((byte*)a + 136) = *(int*)((byte*)b + 136);
		*(int*)((byte*)a + 140) = *(int*)((byte*)b + 140);
		return a;
	}

	internal unsafe static MDObject* ConstructObject(MDObject* a, MDObject* b)
	{
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
		*(int*)((byte*)a + 12) = 0;
		*(int*)((byte*)a + 104) = 0;
		*(int*)((byte*)a + 108) = 0;
		*(int*)((byte*)a + 112) = 0;
		*(int*)((byte*)a + 120) = 0;
		*(int*)((byte*)a + 124) = 0;
		*(int*)((byte*)a + 128) = 0;
		return Module1.AssignObject(a, b);
	}

	internal unsafe static void DestroyObject(MDObject* a)
	{
		Module1.TidyFrameVector((std.FrameVector*)((byte*)a + 120));
		Module1.TidyFrameVector((std.FrameVector*)((byte*)a + 104));
		Module1.TidyIntVector((std.IntVector*)((byte*)a + 4));
	}

	internal unsafe static VideoSummary.tagMDFileInfo* AssignFileInfo(VideoSummary.tagMDFileInfo* a, VideoSummary.tagMDFileInfo* b)
	{
		*(byte*)a = *(byte*)b;
		Module1.AssignDateTime((MDDateTime*)((byte*)a + 8), (MDDateTime*)((byte*)b + 8));
		Module1.AssignDateTime((MDDateTime*)((byte*)a + 16), (MDDateTime*)((byte*)b + 16));
		*(int*)((byte*)a + 24) = *(int*)((byte*)b + 24);
		return a;
	}

	internal unsafe static void* DestroyTimeMapPair(std.TimeMapPair* a, uint b)
	{
		Module1.DestroyDateTime((MDDateTime*)a);
		if ((b & 1u) != 0u)
		{
			Module1.delete(a);
		}
		return a;
	}

	internal unsafe static _groupEvent* ConstructGroupEvent(_groupEvent* a, _groupEvent* b)
	{
		*(int*)a = *(int*)b;
		*(int*)((byte*)a + 4) = *(int*)((byte*)b + 4);
		Module1.ConstructInterval((MDInterval*)((byte*)a + 8), (MDInterval*)((byte*)b + 8));
		Module1.ConstructInterval((MDInterval*)((byte*)a + 16), (MDInterval*)((byte*)b + 16));
		return a;
	}

	internal unsafe static void DestroyTimeMapPair(std.TimeMapPair* a)
	{
		Module1.DestroyDateTime((MDDateTime*)a);
	}

	internal unsafe static void DestroyTimeMapPairBase(std.TimeMapPairBase* a)
	{
		Module1.DestroyDateTime((MDDateTime*)a);
	}

	internal unsafe static std.IntVector* AssignIntVector(std.IntVector* a, std.IntVector* _Right)
	{
		if (a != _Right)
		{
			Module1.OrphanAllIterators((std._Container_base0*)a);
			uint num = (uint)(*(int*)((byte*)_Right + 4) - *(int*)_Right >> 2);
			if (num == 0u)
			{
				*(int*)((byte*)a + 4) = *(int*)a;
			}
			else if (num <= (uint)(*(int*)((byte*)a + 8) - *(int*)a >> 2))
			{
				*(int*)((byte*)a + 4) = (int)Module1.UncheckedCopyInts(a, (int*)(*(int*)_Right), (int*)(*(int*)((byte*)_Right + 4)), (int*)(*(int*)a));
			}
			else
			{
				if (*(int*)a != 0)
				{
					Module1.delete((void*)(*(int*)a));
				}
				int* ptr = Module1.AllocateIntBlock(num, 0u);
				*(int*)a = (int)ptr;
				*(int*)((byte*)a + 8) = (int)ptr + (int)(num * 4u);
				*(int*)((byte*)a + 4) = (int)Module1.UncheckedCopyInts(a, (int*)(*(int*)_Right), (int*)(*(int*)((byte*)_Right + 4)), ptr);
			}
		}
		return a;
	}

	internal unsafe static std.FrameVector* AssignFrameVector(std.FrameVector* a, std.FrameVector* _Right)
	{
		if (a != _Right)
		{
			Module1.OrphanAllIterators((std._Container_base0*)a);
			std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
			MDObjectFrame* ptr = (MDObjectFrame*)(*(int*)_Right);
			MDObjectFrame* ptr2 = (MDObjectFrame*)(*(int*)((byte*)_Right + 4));
			int num = (int)((byte*)ptr2 - (byte*)ptr) / 48;
			int num2 = (*(int*)((byte*)a + 4) - *(int*)a) / 48;
			if (num == 0)
			{
				Module1.DestroyFrames((MDObjectFrame*)(*(int*)a), (MDObjectFrame*)(*(int*)((byte*)a + 4)), (std.FrameAllocator*)((byte*)a + 12), _Nonscalar_ptr_iterator_tag);
				*(int*)((byte*)a + 4) = *(int*)a;
			}
			else if (num <= num2)
			{
				MDObjectFrame* ptr3 = Module1.CopyFrames(ptr, ptr2, (MDObjectFrame*)(*(int*)a));
				Module1.DestroyFrames(ptr3, (MDObjectFrame*)(*(int*)((byte*)a + 4)), (std.FrameAllocator*)((byte*)a + 12), _Nonscalar_ptr_iterator_tag);
				*(int*)((byte*)a + 4) = *(int*)a + num * 48;
			}
			else if (num <= (*(int*)((byte*)a + 8) - *(int*)a) / 48)
			{
				MDObjectFrame* ptr3 = (MDObjectFrame*)((byte*)ptr + num2 * 48);
				Module1.CopyFrames(ptr, ptr3, (MDObjectFrame*)(*(int*)a));
				*(int*)((byte*)a + 4) = (int)Module1.UncheckedCopyFrames(a, ptr3, ptr2, (MDObjectFrame*)(*(int*)((byte*)a + 4)));
			}
			else
			{
				if (*(int*)a != 0)
				{
					Module1.DestroyFrames((MDObjectFrame*)(*(int*)a), (MDObjectFrame*)(*(int*)((byte*)a + 4)), (std.FrameAllocator*)((byte*)a + 12), _Nonscalar_ptr_iterator_tag);
					Module1.delete((void*)(*(int*)a));
				}
				MDObjectFrame* ptr3 = Module1.AllocateFrameBlock((uint)num, 0u);
				*(int*)a = (int)ptr3;
				*(int*)((byte*)a + 8) = (int)ptr3 + num * 48;
				*(int*)((byte*)a + 4) = (int)Module1.UncheckedCopyFrames(a, ptr, ptr2, ptr3);
			}
		}
		return a;
	}

	internal unsafe static std.ObjectVector* ConstructObjectVector(std.ObjectVector* a, std.ObjectVector* _Right)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
		uint num = (uint)(*(int*)((byte*)_Right + 4) - *(int*)_Right) / 144u;
		if (num != 0u)
		{
			MDObject* ptr = (MDObject*)Module1.@new(num * 144u);
			*(int*)a = (int)ptr;
			*(int*)((byte*)a + 4) = (int)ptr;
			*(int*)((byte*)a + 8) = (int)ptr + (int)(num * 144u);
			std.ObjectConstIterator zt = default(std.ObjectConstIterator);
			std.ObjectConstIterator zt2 = default(std.ObjectConstIterator);
			Module1.ObjectVectorBegin(_Right, &zt);
			Module1.ObjectVectorEnd(_Right, &zt2);
			*(int*)((byte*)a + 4) = (int)Module1.UncheckedCopyObjects(a, zt, zt2, ptr);
		}
		return a;
	}

	internal unsafe static void TidyObjectVector(std.ObjectVector* a)
	{
		if (*(int*)a != 0)
		{
			Module1.OrphanAllIterators((std._Container_base0*)a);
			MDObject* ptr = (MDObject*)(*(int*)a);
			MDObject* ptr2 = (MDObject*)(*(int*)((byte*)a + 4));
			if (ptr != ptr2)
			{
				do
				{
					Module1.DestroyObject(ptr);
					ptr = (MDObject*)((byte*)ptr + 144);
				}
				while (ptr != ptr2);
			}
			Module1.delete((void*)(*(int*)a));
		}
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
	}

	internal unsafe static MDDateTime* AllocateDateTimeBlock(uint _Count, uint a)
	{
		return (MDDateTime*)Module1.@new(_Count * 8u);
	}

	internal unsafe static std.ObjectVector* UninitializedMoveChunks(std.ObjectVector* _First, std.ObjectVector* _Last, std.ObjectVector* _Dest, std.ChunkAllocator* _Al, uint a, std._Nonscalar_ptr_iterator_tag param5)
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

	internal unsafe static MDDateTime* UninitializedMoveDateTimes(MDDateTime* _First, MDDateTime* _Last, MDDateTime* _Dest, std.DateTimeAllocator* _Al, uint a, std._Nonscalar_ptr_iterator_tag param5)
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

	internal unsafe static std.ObjectVector* MoveAssignObjectVector(std.ObjectVector* a, std.ObjectVector* _Right)
	{
		if (a != _Right)
		{
			Module1.TidyObjectVector(a);
			Module1._Swap_all((std._Container_base0*)a, (std._Container_base0*)_Right);
			*(int*)a = *(int*)_Right;
			*(int*)((byte*)a + 4) = *(int*)((byte*)_Right + 4);
			*(int*)((byte*)a + 8) = *(int*)((byte*)_Right + 8);
			*(int*)_Right = 0;
			*(int*)((byte*)_Right + 4) = 0;
			*(int*)((byte*)_Right + 8) = 0;
		}
		return a;
	}

	internal unsafe static VideoSummary.tagMDFileInfo* DereferenceFileInfoIterator(std.FileInfoIterator* a)
	{
		return (VideoSummary.tagMDFileInfo*)(*(int*)a);
	}

	internal unsafe static MDObject* DereferenceObjectIterator(std.ObjectIterator* a)
	{
		return (MDObject*)(*(int*)a);
	}

	internal unsafe static VideoSummary.tagMDFileInfo* UninitializedMoveFileInfos(VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Last, VideoSummary.tagMDFileInfo* _Dest, std.FileInfoAllocator* _Al, uint param4, std._Nonscalar_ptr_iterator_tag param5)
	{
		for (; _First != _Last; _First = (VideoSummary.tagMDFileInfo*)((byte*)_First + 32))
		{
			Module1.ConstructFileInfoValue(_Al, _Dest, _First);
			_Dest = (VideoSummary.tagMDFileInfo*)((byte*)_Dest + 32);
		}
		return _Dest;
	}
}
