internal partial class Module1
{
	internal static unsafe int* dyy(std.IntVector* self, uint _Pos)
	{
		return (int*)(*(int*)self + (int)(_Pos * 4u));
	}

	internal static unsafe std.FrameVector* blt(std.FrameVector* self)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		return self;
	}

	internal static unsafe MDObjectFrame* dzi(std.FrameVector* self, uint _Pos)
	{
		return (MDObjectFrame*)(*(int*)self + (int)(_Pos * 48u));
	}

	internal static unsafe void dfz(std.FrameVector* self, MDObjectFrame* _Val)
	{
		uint end = (uint)(*(int*)((nint)self + 4));
		bool inside = !((nuint)_Val >= end) && !((uint)(*(int*)self) > (nuint)_Val);
		if (inside)
		{
			nint index = ((nint)_Val - *(int*)self) / 48;
			if ((int)end == *(int*)((nint)self + 8))
			{
				dgb(self, 1u);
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
				if (!constructed)
				{
					delete((void*)target, (void*)target);
				}
			}
			*(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 48;
		}
		else
		{
			if ((int)end == *(int*)((nint)self + 8))
			{
				dgb(self, 1u);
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

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool dga(std.FrameVector* self, MDObjectFrame* _Ptr)
	{
		return !((nuint)_Ptr >= (uint)(*(int*)((nint)self + 4))) && !((uint)(*(int*)self) > (nuint)_Ptr);
	}

	internal static unsafe void dgc(std.FrameVector* self, MDObjectFrame* first, MDObjectFrame* last)
	{
	}

	internal static unsafe void dgb(std.FrameVector* self, uint _Count)
	{
		uint size = (uint)((*(int*)((nint)self + 4) - *(int*)self) / 48);
		if ((uint)((*(int*)((nint)self + 8) - *(int*)((nint)self + 4)) / 48) < _Count)
		{
			uint capacity = dgf(self, size + _Count);
			MDObjectFrame* block = AllocateFrames((std.FrameAllocator*)((nint)self + 12), capacity);
			dgl(self, (MDObjectFrame*)(*(int*)self), (MDObjectFrame*)(*(int*)((nint)self + 4)), block);
			if (*(int*)self != 0)
			{
				DestroyFrameRange(self, (MDObjectFrame*)(*(int*)self), (MDObjectFrame*)(*(int*)((nint)self + 4)));
				delete((void*)(*(int*)self));
			}
			dtx((std._Container_base0*)self);
			*(int*)((nint)self + 8) = (int)block + (int)(capacity * 48u);
			*(int*)((nint)self + 4) = (int)block + (int)(size * 48u);
			*(int*)self = (int)block;
		}
	}

	internal static unsafe std.FrameAllocator* bmc(std.FrameAllocator* self)
	{
		return self;
	}

	internal static unsafe uint dgf(std.FrameVector* self, uint _Count)
	{
		uint grown;
		uint capacity = (uint)((*(int*)((nint)self + 8) - *(int*)self) / 48);
		uint half = capacity >> 1;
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

	internal static unsafe std.FrameIterator* dgg(std.FrameIterator* self, int _Off)
	{
		*(int*)self = *(int*)self + _Off * 48;
		return self;
	}

	internal static unsafe std.FrameConstIterator* dgh(std.FrameConstIterator* self, int _Off)
	{
		*(int*)self = *(int*)self + _Off * 48;
		return self;
	}

	internal static unsafe void dgj(MDObjectFrame* _First, uint _Count, MDObjectFrame* _Pval, std.FrameAllocator* _Al)
	{
		std._Nonscalar_ptr_iterator_tag tag = default;
		dgr(_First, _Count, _Pval, _Al, 0, tag);
	}

	internal static unsafe MDObjectFrame* dgk(MDObjectFrame* _Val)
	{
		return _Val;
	}

	internal static unsafe MDObjectFrame* dgl(std.FrameVector* self, MDObjectFrame* _First, MDObjectFrame* _Last, MDObjectFrame* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag tag = default;
		return dgz(_First, _Last, _Ptr, (std.FrameAllocator*)((nint)self + 12), 0, tag);
	}

	internal static unsafe int dgm(std.FrameIterator* self, std.FrameConstIterator* _Right)
	{
		return (*(int*)self - *(int*)_Right) / 48;
	}

	internal static unsafe int dgn(std.FrameConstIterator* self, std.FrameConstIterator* _Right)
	{
		return (*(int*)self - *(int*)_Right) / 48;
	}

	internal static unsafe MDObjectFrame* dgq(MDObjectFrame* self)
	{
		return null;
	}

	internal static unsafe MDObjectFrame* dgs(MDObjectFrame* _First, MDObjectFrame* _Last, MDObjectFrame* _Dest, std.FrameAllocator* _Al)
	{
		std._Nonscalar_ptr_iterator_tag tag = default;
		return dgz(_First, _Last, _Dest, _Al, 0, tag);
	}

	internal static unsafe MDObjectFrame* dgt(std.FrameIterator* self)
	{
		return (MDObjectFrame*)(*(int*)self);
	}

	internal static unsafe void dgr(MDObjectFrame* _First, uint _Count, MDObjectFrame* _Pval, std.FrameAllocator* _Al, uint __unnamed004, std._Nonscalar_ptr_iterator_tag __unnamed005)
	{
		while (_Count > 0u)
		{
			dbw(_Al, _First, _Pval);
			_First = (MDObjectFrame*)((nint)_First + 48);
			_Count = _Count - 1u;
		}
	}

	internal static unsafe MDObjectFrame* dgz(MDObjectFrame* _First, MDObjectFrame* _Last, MDObjectFrame* _Dest, std.FrameAllocator* _Al, uint __unnamed004, std._Nonscalar_ptr_iterator_tag __unnamed005)
	{
		while ((nint)_First != (nint)_Last)
		{
			dyw(_Al, _Dest, _First);
			_Dest = (MDObjectFrame*)((nint)_Dest + 48);
			_First = (MDObjectFrame*)((nint)_First + 48);
		}
		return _Dest;
	}

	internal static unsafe void dgv(MDObjectFrame* _First, MDObjectFrame* _Last, FramePredicates.FrameLess _Pred)
	{
		if (1 >= ((nint)_Last - (nint)_First) / 48)
		{
			return;
		}
		dhf(_First, _Last, _Pred, 0, 0);
	}

	internal static unsafe void dgw(MDObjectFrame* _First, MDObjectFrame* _Last, FramePredicates.FrameLess _Pred)
	{
		dhg(_First, _Last, _Pred);
	}

	internal static unsafe void dgx(MDObjectFrame* _First, MDObjectFrame* _Last, FramePredicates.FrameLess _Pred)
	{
		dhh(_First, _Last, _Pred, 0);
	}

	internal static unsafe void dgy(std.FrameAllocator* _Alval, MDObjectFrame* _Pdest, MDObjectFrame* _Src)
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

	internal static unsafe void dyw(std.FrameAllocator* self, MDObjectFrame* _Ptr, MDObjectFrame* _Val)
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

	internal static unsafe void dha(MDObjectFrame* _First, MDObjectFrame* _Mid, MDObjectFrame* _Last, FramePredicates.FrameLess _Pred)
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
			dhj(_First, (MDObjectFrame*)((nint)_First + offset), (MDObjectFrame*)(doubleOffset + (nint)_First), _Pred);
			dhj((MDObjectFrame*)((nint)_Mid - offset), _Mid, (MDObjectFrame*)(offset + (nint)_Mid), _Pred);
			upperMid = (MDObjectFrame*)((nint)_Last - offset);
			dhj((MDObjectFrame*)((nint)_Last - doubleOffset), upperMid, _Last, _Pred);
			dhj((MDObjectFrame*)((nint)_First + offset), _Mid, upperMid, _Pred);
		}
		else
		{
			dhj(_First, _Mid, _Last, _Pred);
		}
	}

	internal static unsafe void dhb(MDObjectFrame* _Left, MDObjectFrame* _Right)
	{
		dhk(_Left, _Right);
	}

	internal static unsafe std.FramePointerPair* dhc(std.FramePointerPair* self, MDObjectFrame** _Val1, MDObjectFrame** _Val2)
	{
		*(int*)self = *(int*)_Val1;
		*(int*)((nint)self + 4) = *(int*)_Val2;
		return self;
	}

	internal static unsafe MDObjectFrame* dhd(MDObjectFrame* _Src)
	{
		return _Src;
	}

	internal static unsafe int* dhe(MDObjectFrame* self)
	{
		return null;
	}

	internal static unsafe void dhf(MDObjectFrame* _First, MDObjectFrame* _Last, FramePredicates.FrameLess _Pred, int _Ideal, int __unnamed004)
	{
		MDObjectFrame value;
		int count = (int)(((nint)_Last - (nint)_First) / 48);
		if (32 < count)
		{
			for (int hole = count / 2; 0 < hole; )
			{
				hole = hole - 1;
				CopyObjectFrame(&value, (MDObjectFrame*)((nint)_First + hole * 48));
				dho(_First, hole, count, &value, _Pred);
			}
			dhg(_First, _Last, _Pred);
		}
		else if (1 < count)
		{
			dhh(_First, _Last, _Pred, 0);
		}
	}

	internal static unsafe void dhg(MDObjectFrame* _First, MDObjectFrame* _Last, FramePredicates.FrameLess _Pred)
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
			dhs(_First, _Last, predicate, 0);
			_Last = (MDObjectFrame*)((nint)_Last - 48);
			remaining = remaining - 48;
		} while (1 < remaining / 48);
	}

	internal static unsafe void dhh(MDObjectFrame* _First, MDObjectFrame* _Last, FramePredicates.FrameLess _Pred, int __unnamed003)
	{
		MDObjectFrame value;
		if ((nint)_First == (nint)_Last)
		{
			return;
		}
		for (MDObjectFrame* next = (MDObjectFrame*)((nint)_First + 48); (nint)next != (nint)_Last; next = (MDObjectFrame*)((nint)next + 48))
		{
			CopyObjectFrame(&value, next);
			if (DateTimeLess((MDDateTime*)(&value), (MDDateTime*)_First))
			{
				dhq(_First, next, (MDObjectFrame*)((nint)next + 48));
				CopyObjectFrame(_First, &value);
			}
			else
			{
				MDObjectFrame* hole = next;
				for (MDObjectFrame* previous = (MDObjectFrame*)((nint)next - 48); DateTimeLess((MDDateTime*)(&value), (MDDateTime*)previous); previous = (MDObjectFrame*)((nint)previous - 48))
				{
					CopyObjectFrame(hole, previous);
					hole = previous;
				}
				CopyObjectFrame(hole, &value);
			}
		}
	}

	internal static unsafe MDObjectFrame* dhi(MDObjectFrame* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void dhj(MDObjectFrame* _First, MDObjectFrame* _Mid, MDObjectFrame* _Last, FramePredicates.FrameLess _Pred)
	{
		if (DateTimeLess((MDDateTime*)_Mid, (MDDateTime*)_First))
		{
			dhk(_Mid, _First);
		}
		if (DateTimeLess((MDDateTime*)_Last, (MDDateTime*)_Mid))
		{
			dhk(_Last, _Mid);
		}
		if (DateTimeLess((MDDateTime*)_Mid, (MDDateTime*)_First))
		{
			dhk(_Mid, _First);
		}
	}

	internal static unsafe void dhk(MDObjectFrame* _Left, MDObjectFrame* _Right)
	{
		MDObjectFrame temp;
		CopyObjectFrame(&temp, _Left);
		CopyObjectFrame(_Left, _Right);
		CopyObjectFrame(_Right, &temp);
	}

	internal static unsafe MDObjectFrame** dhl(MDObjectFrame** _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.FramePointerPairBase* dhm(std.FramePointerPairBase* self, MDObjectFrame** _Val1, MDObjectFrame** _Val2)
	{
		*(int*)self = *(int*)_Val1;
		*(int*)((nint)self + 4) = *(int*)_Val2;
		return self;
	}

	internal static unsafe MDObjectFrame* dhn(MDObjectFrame* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void dho(MDObjectFrame* _First, int _Hole, int _Bottom, MDObjectFrame* _Val, FramePredicates.FrameLess _Pred)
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
		if (child == _Bottom)
		{
			CopyObjectFrame((MDObjectFrame*)(_Hole * 48 + (nint)_First), (MDObjectFrame*)((nint)_First + _Bottom * 48 - 48));
			_Hole = _Bottom - 1;
		}
		dhr(_First, _Hole, top, _Val, _Pred);
	}

	internal static unsafe void dhp(MDObjectFrame* _First, MDObjectFrame* _Last, FramePredicates.FrameLess _Pred)
	{
		dhs(_First, _Last, _Pred, 0);
	}

	internal static unsafe MDObjectFrame* dhq(MDObjectFrame* _First, MDObjectFrame* _Last, MDObjectFrame* _Dest)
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

	internal static unsafe void dhr(MDObjectFrame* _First, int _Hole, int _Top, MDObjectFrame* _Val, FramePredicates.FrameLess _Pred)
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

	internal static unsafe void dhs(MDObjectFrame* _First, MDObjectFrame* _Last, FramePredicates.FrameLess _Pred, int __unnamed003)
	{
		MDObjectFrame value;
		MDObjectFrame* last = (MDObjectFrame*)((nint)_Last - 48);
		CopyObjectFrame(&value, last);
		dht(_First, last, last, &value, _Pred, null);
	}

	internal static unsafe MDObjectFrame* dhq(MDObjectFrame* _First, MDObjectFrame* _Last, MDObjectFrame* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003)
	{
		while ((nint)_First != (nint)_Last)
		{
			_Last = (MDObjectFrame*)((nint)_Last - 48);
			_Dest = (MDObjectFrame*)((nint)_Dest - 48);
			CopyObjectFrame(_Dest, _Last);
		}
		return _Dest;
	}

	internal static unsafe void dht(MDObjectFrame* _First, MDObjectFrame* _Last, MDObjectFrame* _Dest, MDObjectFrame* _Val, FramePredicates.FrameLess _Pred, int* __unnamed005)
	{
		CopyObjectFrame(_Dest, _First);
		dho(_First, 0, (int)(((nint)_Last - (nint)_First) / 48), _Val, _Pred);
	}

	internal static unsafe int dhx(ChronologicMotionOverlap* self, int layer, int numGroup)
	{
		return *(int*)((nint)brw(GetInstance(), layer, numGroup) + 24);
	}

	internal static unsafe sbyte* dhz(rapidxml.parse_error* self)
	{
		return (sbyte*)(*(int*)((nint)self + 12));
	}

	internal static unsafe void dib(rapidxml.parse_error* self)
	{
		dtv((std.exception*)self);
	}

	internal static unsafe std.FrameVector* dic(MDObject* self)
	{
		return (std.FrameVector*)((nint)self + 120);
	}

	internal static unsafe void dig(rapidxml.XmlDocument* self)
	{
		dkk((rapidxml.MemoryPool*)((nint)self + 48));
	}

	internal static unsafe void dih(std.IntMap* self)
	{
		djq((std.IntMapTree*)self);
	}

	internal static unsafe VideoSummary.ResultCode dij(MDDataBase* self)
	{
		*(int*)((nint)self + 65832) = 268;
		*(int*)((nint)self + 65836) = (int)dtw(268u);
		*(int*)((nint)self + 65840) = 0;
		return VideoSummary.ResultCode.xns_NO_ERROR;
	}

	internal static unsafe VideoSummary.ResultCode dil(MDDataBase* self)
	{
		int result = (int)VideoSummary.ResultCode.xns_NO_ERROR;
		if (*(int*)((nint)self + 65840) != 0)
		{
			result = 5002;
		}
		*(int*)((nint)self + 65840) = 0;
		djt((std.IntMapTree*)((nint)self + 65816));
		*(int*)((nint)self + 65832) = 0;
		dtp((void*)*(int*)((nint)self + 65836));
		*(int*)((nint)self + 65836) = 0;
		return (VideoSummary.ResultCode)result;
	}

	internal static unsafe void dim(MDDataBase* self, VideoSummary.xns_metadata_time_header_tag* metadata_header)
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

	internal static unsafe void din(MDDataBase* self, VideoSummary.NvrFixedFrameMeta_tag* strNVR)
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

	internal static unsafe void diq(MDFrame* self)
	{
		DestroyDateTime((MDDateTime*)self);
	}

	internal static unsafe VideoSummary.ResultCode dir(MDDataBase* self, std.ObjectVector* resultEvents)
	{
		diu(self, 5, resultEvents);
		return VideoSummary.ResultCode.xns_NO_ERROR;
	}

	internal static unsafe VideoSummary.ResultCode diu(MDDataBase* self, int filterExp, std.ObjectVector* resultEvents)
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
				dfm((MDObject*)(offset + begin), filterExp);
				index = index + 1u;
				offset = offset + 144;
				begin = *(int*)resultEvents;
			} while (index < (uint)((*(int*)((nint)resultEvents + 4) - begin) / 144));
		}
		return VideoSummary.ResultCode.xns_NO_ERROR;
	}

	internal static unsafe VideoSummary.ResultCode div(MDDataBase* self, int th, std.ObjectVector* resultEvents)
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
				dfn((MDObject*)(offset + begin), th);
				index = index + 1u;
				offset = offset + 144;
				begin = *(int*)resultEvents;
			} while (index < (uint)((*(int*)((nint)resultEvents + 4) - begin) / 144));
		}
		return VideoSummary.ResultCode.xns_NO_ERROR;
	}

	internal static unsafe VideoSummary.ResultCode diw(MDDataBase* self, int th, std.ObjectVector* resultEvents)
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
				dfo((MDObject*)(offset + begin), th);
				index = index + 1u;
				offset = offset + 144;
				begin = *(int*)resultEvents;
			} while (index < (uint)((*(int*)((nint)resultEvents + 4) - begin) / 144));
		}
		return VideoSummary.ResultCode.xns_NO_ERROR;
	}

	internal static unsafe rapidxml.XmlNode* diy(MDDataBase* self, rapidxml.XmlNode* vaNode, rapidxml.XmlNode* prevObj)
	{
		if (prevObj == null)
		{
			rapidxml.XmlNode* frameNode = cjx(vaNode, MD_FRAME, 0u, true);
			if (frameNode == null)
			{
				return null;
			}
			return cjx(frameNode, MD_OBJECT, 0u, true);
		}
		return cjy(prevObj, MD_OBJECT, 0u, true);
	}

	internal static unsafe void dja(rapidxml.XmlFile* self)
	{
		if (*(int*)self != 0)
		{
			dtx((std._Container_base0*)self);
			delete((void*)*(int*)self);
		}
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
	}

	internal static unsafe void dje(MDDataBase* self, bool* apCancelFlag)
	{
		*(int*)((nint)self + 65872) = (int)apCancelFlag;
	}

	internal static unsafe rapidxml.XmlDocument* djl(rapidxml.XmlDocument* self)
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
		uint padding = (uint)(int)(-((nint)begin & 3) & 3);
		*(int*)((nint)pool + 4) = (int)((int)padding + (nint)begin);
		*(int*)((nint)pool + 8) = (int)poolEnd;
		return self;
	}

	internal static unsafe void djm(rapidxml.XmlDocument* self)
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
		dkk((rapidxml.MemoryPool*)((nint)self + 48));
	}

	internal static unsafe void djn(rapidxml.MemoryPool* self)
	{
		dkk(self);
	}

	internal static unsafe void djq(std.IntMapTree* self)
	{
		djt(self);
		dks((std.IntMapTreeVal*)self);
	}

	internal static unsafe void djt(std.IntMapTree* self)
	{
		dkn(self, (std.IntMapNodeBase._Node*)(*(int*)dkq(self)));
		std.IntMapNodeBase._Node* head = (std.IntMapNodeBase._Node*)(*(int*)((nint)self + 4));
		*(int*)dkq(self) = (int)head;
		*(int*)dko(self) = (int)head;
		*(int*)dkp(self) = (int)head;
		*(int*)((nint)self + 8) = 0;
	}

	internal static unsafe std.IntMapIterator* djs(std.IntMapTree* self, std.IntMapIterator* result)
	{
		*(int*)result = *(int*)((nint)self + 4);
		return result;
	}

	internal static unsafe std.IntMapIterator* djv(std.IntMapIterator* self)
	{
		*(int*)self = 0;
		return self;
	}

	internal static unsafe std.IntMapPair* djw(std.IntMapIterator* self)
	{
		return (std.IntMapPair*)(*(int*)self + 12);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool djy(std.IntMapConstIterator* self, std.IntMapConstIterator* _Right)
	{
		return *(int*)self == *(int*)_Right;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool djz(std.IntMapConstIterator* self, std.IntMapConstIterator* _Right)
	{
		return *(int*)self != *(int*)_Right;
	}

	internal static unsafe std.StreamPosition* dkb(std.StreamPosition* self, long _Off)
	{
		*(long*)self = _Off;
		*(long*)((nint)self + 8) = 0L;
		*(int*)((nint)self + 16) = 0;
		return self;
	}

	internal static unsafe sbyte* dkd(rapidxml.XmlFile* self)
	{
		return (sbyte*)(*(int*)self);
	}

	internal static unsafe void dke(std.CharVector* self)
	{
		if (*(int*)self != 0)
		{
			dtx((std._Container_base0*)self);
			delete((void*)*(int*)self);
		}
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
	}

	internal static unsafe rapidxml.XmlNode* dkg(rapidxml.XmlNode* self, rapidxml.node_type type)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 16) = 0;
		*(int*)((nint)self + 20) = (int)type;
		*(int*)((nint)self + 24) = 0;
		*(int*)((nint)self + 32) = 0;
		return self;
	}

	internal static unsafe void dkh(rapidxml.XmlNode* self)
	{
		rapidxml.XmlNode* node = (rapidxml.XmlNode*)(*(int*)((nint)self + 24));
		while (node != null)
		{
			*(int*)((nint)node + 16) = 0;
			node = (rapidxml.XmlNode*)(*(int*)((nint)node + 44));
		}
		*(int*)((nint)self + 24) = 0;
	}

	internal static unsafe void dki(rapidxml.XmlNode* self)
	{
		rapidxml.XmlAttribute* attribute = (rapidxml.XmlAttribute*)(*(int*)((nint)self + 32));
		while (attribute != null)
		{
			*(int*)((nint)attribute + 16) = 0;
			attribute = (rapidxml.XmlAttribute*)(*(int*)((nint)attribute + 24));
		}
		*(int*)((nint)self + 32) = 0;
	}

	internal static unsafe rapidxml.MemoryPool* dkj(rapidxml.MemoryPool* self)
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

	internal static unsafe void dkk(rapidxml.MemoryPool* self)
	{
		while (*(int*)self != (int)((nint)self + 12))
		{
			int previous = *(int*)dlj(self, (sbyte*)(*(int*)self));
			delete((void*)*(int*)self);
			*(int*)self = previous;
		}
		dli(self);
	}

	internal static unsafe std.IntMapIterator* dkm(std.IntMapTree* self, std.IntMapIterator* result, int* _Keyval)
	{
		*(int*)result = (int)dll(self, _Keyval);
		return result;
	}

	internal static unsafe void dkn(std.IntMapTree* self, std.IntMapNodeBase._Node* _Rootnode)
	{
		std.IntMapNodeBase._Node* node = _Rootnode;
		while (*(sbyte*)((nint)node + 21) == 0)
		{
			dkn(self, (std.IntMapNodeBase._Node*)(*(int*)((nint)node + 8)));
			node = (std.IntMapNodeBase._Node*)(*(int*)node);
			delete((void*)_Rootnode);
			_Rootnode = node;
		}
	}

	internal static unsafe std.IntMapNodeBase._Node** dko(std.IntMapTree* self)
	{
		return (std.IntMapNodeBase._Node**)(*(int*)((nint)self + 4));
	}

	internal static unsafe std.IntMapNodeBase._Node** dkp(std.IntMapTree* self)
	{
		return (std.IntMapNodeBase._Node**)(*(int*)((nint)self + 4) + 8);
	}

	internal static unsafe std.IntMapNodeBase._Node** dkq(std.IntMapTree* self)
	{
		return (std.IntMapNodeBase._Node**)(*(int*)((nint)self + 4) + 4);
	}

	internal static unsafe void dks(std.IntMapTreeVal* self)
	{
		delete((void*)*(int*)((nint)self + 4));
	}

	internal static unsafe int* dkt(std.IntMapNodeBase._Node* _Pnode)
	{
		return (int*)((nint)_Pnode + 12);
	}

	internal static unsafe std.IntMapPairAllocator* dku(std.IntMapPairAllocator* self)
	{
		return self;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool dkv(std.IntKeyLess* self, int* _Left, int* _Right)
	{
		return *_Left < *_Right;
	}

	internal static unsafe std.IntMapIterator* djv(std.IntMapIterator* self, std.IntMapNodeBase._Node* _Pnode, std.IntMapTreeVal* _Plist)
	{
		*(int*)self = (int)_Pnode;
		return self;
	}

	internal static unsafe std.IntMapPair* dkw(std.IntMapIterator* self)
	{
		return (std.IntMapPair*)(*(int*)self + 12);
	}

	internal static unsafe std.IntMapIterator* djx(std.IntMapIterator* self)
	{
		dmj((std.IntMapIteratorBase*)self);
		return self;
	}

	internal static unsafe std.IntMapConstIterator* dkx(std.IntMapConstIterator* self)
	{
		*(int*)self = 0;
		return self;
	}

	internal static unsafe std.IntMapNodeBase._Node* dky(std.IntMapIteratorBase* self)
	{
		return (std.IntMapNodeBase._Node*)(*(int*)self);
	}

	internal static unsafe std.IntMapPair* dkz(std.IntMapPair* self, int* _Val1, int* _Val2)
	{
		*(int*)self = *_Val1;
		*(int*)((nint)self + 4) = *_Val2;
		return self;
	}

	internal static unsafe std.CharVector* dla(std.CharVector* self)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		return self;
	}

	internal static unsafe sbyte* dlc(std.CharVector* self, uint _Pos)
	{
		return (sbyte*)(*(int*)self + (int)_Pos);
	}

	internal static unsafe sbyte* dld(std.CharVector* self)
	{
		return (sbyte*)(*(int*)self);
	}

	internal static unsafe void dle(std.CharVector* self)
	{
		if (*(int*)self != 0)
		{
			dtx((std._Container_base0*)self);
			delete((void*)*(int*)self);
		}
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
	}

	internal static unsafe void dlf(std.CharVectorVal* self)
	{
	}

	internal static unsafe rapidxml.XmlBase* dlh(rapidxml.XmlBase* self)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 16) = 0;
		return self;
	}

	internal static unsafe void dli(rapidxml.MemoryPool* self)
	{
		sbyte* begin;
		rapidxml.MemoryPool* staticMemory = (rapidxml.MemoryPool*)((nint)self + 12);
		*(int*)self = (int)staticMemory;
		begin = (sbyte*)staticMemory;
		*(int*)((nint)self + 4) = (int)((-((nint)begin & 3) & 3) + (nint)begin);
		*(int*)((nint)self + 8) = (int)((nint)self + 65548);
	}

	internal static unsafe sbyte* dlj(rapidxml.MemoryPool* self, sbyte* ptr)
	{
		return (sbyte*)((-((nint)ptr & 3) & 3) + (nint)ptr);
	}

	internal static unsafe std.IntMapNodeBase._Node* dll(std.IntMapTree* self, int* _Keyval)
	{
		std.IntMapNodeBase._Node* where = (std.IntMapNodeBase._Node*)(*(int*)((nint)self + 4));
		std.IntMapNodeBase._Node* node = (std.IntMapNodeBase._Node*)(*(int*)dkq(self));
		while (*dln(node) == 0)
		{
			if (dkv((std.IntKeyLess*)self, dkt(node), _Keyval))
			{
				node = (std.IntMapNodeBase._Node*)(*(int*)dlq(node));
			}
			else
			{
				where = node;
				node = (std.IntMapNodeBase._Node*)(*(int*)dlo(node));
			}
		}
		return where;
	}

	internal static unsafe sbyte* dln(std.IntMapNodeBase._Node* _Pnode)
	{
		return (sbyte*)((nint)_Pnode + 21);
	}

	internal static unsafe std.IntMapNodeBase._Node** dlo(std.IntMapNodeBase._Node* _Pnode)
	{
		return (std.IntMapNodeBase._Node**)_Pnode;
	}

	internal static unsafe std.IntMapNodeBase._Node** dlp(std.IntMapNodeBase._Node* _Pnode)
	{
		return (std.IntMapNodeBase._Node**)((nint)_Pnode + 4);
	}

	internal static unsafe std.IntMapNodeBase._Node** dlq(std.IntMapNodeBase._Node* _Pnode)
	{
		return (std.IntMapNodeBase._Node**)((nint)_Pnode + 8);
	}

	internal static unsafe std.IntMapPair* dlr(std.IntMapNodeBase._Node* _Pnode)
	{
		return (std.IntMapPair*)((nint)_Pnode + 12);
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.IntMapPairAllocator* dku(std.IntMapPairAllocator* self, std.IntMapPairAllocator* other)
	{
		return self;
	}

	internal static unsafe void dls(std.IntMapNodeAllocator* self, std.IntMapNodeBase._Node* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe std.IntMapConstIterator* dkx(std.IntMapConstIterator* self, std.IntMapNodeBase._Node* _Pnode, std.IntMapTreeVal* _Plist)
	{
		*(int*)self = (int)_Pnode;
		return self;
	}

	internal static unsafe std.IntMapPair* dlt(std.IntMapConstIterator* self)
	{
		return (std.IntMapPair*)(*(int*)self + 12);
	}

	internal static unsafe std.IntMapConstIterator* dlu(std.IntMapConstIterator* self)
	{
		dmj((std.IntMapIteratorBase*)self);
		return self;
	}

	internal static unsafe std.IntMapIteratorBase* dlv(std.IntMapIteratorBase* self)
	{
		*(int*)self = 0;
		return self;
	}

	internal static unsafe std.IntMapPairBase* dlw(std.IntMapPairBase* self, int* _Val1, int* _Val2)
	{
		*(int*)self = *_Val1;
		*(int*)((nint)self + 4) = *_Val2;
		return self;
	}

	internal static unsafe std.CharIterator* dlx(std.CharVector* self, std.CharIterator* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal static unsafe std.CharIterator* dly(std.CharVector* self, std.CharIterator* result)
	{
		*(int*)result = *(int*)((nint)self + 4);
		return result;
	}

	internal static unsafe uint dlz(std.CharVector* self)
	{
		return (uint)(*(int*)((nint)self + 4) - *(int*)self);
	}

	internal static unsafe void dmb(std.CharVector* self, sbyte* _First, sbyte* _Last)
	{
	}

	internal static unsafe void dmj(std.IntMapIteratorBase* self)
	{
		std.IntMapNodeBase._Node* node = dky(self);
		if (*dln(node) != 0)
		{
			return;
		}
		std.IntMapNodeBase._Node* next = (std.IntMapNodeBase._Node*)(*(int*)dlq(node));
		if (*dln(next) == 0)
		{
			while (*dln((std.IntMapNodeBase._Node*)(*(int*)dlo(next))) == 0)
			{
				next = (std.IntMapNodeBase._Node*)(*(int*)dlo(next));
			}
			*(int*)self = (int)next;
			return;
		}
		next = (std.IntMapNodeBase._Node*)(*(int*)dlp(node));
		while (*dln(next) == 0 && (int)node == *(int*)dlq(next))
		{
			node = next;
			next = (std.IntMapNodeBase._Node*)(*(int*)dlp(node));
		}
		*(int*)self = (int)next;
	}
}
