using System.Runtime.InteropServices;
using System.Security;
using static std;
using static Predicates;

internal static unsafe partial class Module1
{
	[DllImport("msvcr100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void delete(void* p0);

	[DllImport("msvcr100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void* memmove(void* p0, void* p1, uint p2);

	[DllImport("msvcp100.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void dxg(_Container_base0* p0, _Container_base0* p1);

	[DllImport("msvcr100.dll", EntryPoint = "new", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void* @new(uint p0);

	[DllImport("msvcr100.dll", EntryPoint = "malloc", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void* dtw(uint p0);

	[DllImport("msvcr100.dll", EntryPoint = "free", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void dtp(void* p0);

	[DllImport("msvcr100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern tm* _gmtime64(long* p0);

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
	internal static extern void dtv(exception* p0);

	[DllImport("msvcp100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void __ExceptionPtrCopy(void* p0, void* p1);

	[DllImport("msvcp100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern CharCodecvt* cef(locale* p0);

	[DllImport("msvcp100.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool duf(codecvt_base* p0);

	internal static int aya;

	internal static DataManager* ays;

	internal static int g_nMaxWorkingSetMem;

	internal static int g_nMaxVirtualMem;

	internal static uint cyg(FrameVector* a) => (uint)((*(int*)((long)a + 8L) - *(int*)a) / 48);

	internal static void cyh(ObjectVector* a, ObjectVector* _Right)
	{
		if (a != _Right)
		{
			cpk(a);
			dxg((_Container_base0*)a, (_Container_base0*)_Right);
			*(int*)a = *(int*)_Right;
			*(int*)((long)a + 4L) = *(int*)((long)_Right + 4L);
			*(int*)((long)a + 8L) = *(int*)((long)_Right + 8L);
			*(int*)_Right = 0;
			*(int*)((long)_Right + 4L) = 0;
			*(int*)((long)_Right + 8L) = 0;
		}
	}

	internal static ObjectConstIterator* cob(ObjectVector* a, ObjectConstIterator* b)
	{
		*(int*)b = *(int*)a;
		return b;
	}

	internal static ObjectConstIterator* coc(ObjectVector* a, ObjectConstIterator* b)
	{
		*(int*)b = *(int*)((long)a + 4L);
		return b;
	}

	internal static ObjectAllocator* cyj(ObjectVector* a, ObjectAllocator* b) => b;

	internal static ObjectIterator* cyk(ObjectIterator* a)
	{
		*(int*)a += 144;
		return a;
	}

	internal static ObjectConstIterator* cyl(ObjectConstIterator* a)
	{
		*(int*)a += 144;
		return a;
	}

	internal static FileInfoPointerPair* cym(FileInfoPointerPair* a, VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Last, FileInfoLess _Pred)
	{
		VideoSummary.tagMDFileInfo* b;
		VideoSummary.tagMDFileInfo* f;
		VideoSummary.tagMDFileInfo* h;
		VideoSummary.tagMDFileInfo* i;
		VideoSummary.tagMDFileInfo* j;
		VideoSummary.tagMDFileInfo* l;
		VideoSummary.tagMDFileInfo* p = (VideoSummary.tagMDFileInfo*)((((long)_Last - (long)_First >> 5) / 2L << 5) + (long)_First);
		czs(_First, p, (VideoSummary.tagMDFileInfo*)((long)_Last - 32L), _Pred);
		b = p;
		f = (VideoSummary.tagMDFileInfo*)((long)p + 32L);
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
		h = f;
		i = b;
		while (true)
		{
			if (h < _Last)
			{
				while (true)
				{
					if (!DateTimeLess((MDDateTime*)((long)b + 8L), (MDDateTime*)((long)h + 8L)))
					{
						if (DateTimeLess((MDDateTime*)((long)h + 8L), (MDDateTime*)((long)b + 8L)))
						{
							break;
						}
						VideoSummary.tagMDFileInfo* w = f;
						f = (VideoSummary.tagMDFileInfo*)((long)f + 32L);
						dav(w, h);
					}
					h = (VideoSummary.tagMDFileInfo*)((long)h + 32L);
					if (h >= _Last)
					{
						break;
					}
				}
			}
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
						dav(b, (VideoSummary.tagMDFileInfo*)((long)j - 8L));
					}
					i = (VideoSummary.tagMDFileInfo*)((long)i - 32L);
					j = (VideoSummary.tagMDFileInfo*)((long)j - 32L);
					if (_First >= i)
					{
						break;
					}
				}
			}
			if (i == _First)
			{
				if (h == _Last)
				{
					break;
				}
				if (f != h)
				{
					dav(b, f);
				}
				f = (VideoSummary.tagMDFileInfo*)((long)f + 32L);
				VideoSummary.tagMDFileInfo* v = h;
				VideoSummary.tagMDFileInfo* x = b;
				b = (VideoSummary.tagMDFileInfo*)((long)b + 32L);
				h = (VideoSummary.tagMDFileInfo*)((long)h + 32L);
				dav(x, v);
				continue;
			}
			if (h == _Last)
			{
				i = (VideoSummary.tagMDFileInfo*)((long)i - 32L);
				b = (VideoSummary.tagMDFileInfo*)((long)b - 32L);
				if (i != b)
				{
					dav(i, b);
				}
				f = (VideoSummary.tagMDFileInfo*)((long)f - 32L);
				dav(b, f);
				continue;
			}
			i = (VideoSummary.tagMDFileInfo*)((long)i - 32L);
			dav(h, i);
			h = (VideoSummary.tagMDFileInfo*)((long)h + 32L);
		}
		*(int*)a = (int)b;
		*(int*)((long)a + 4L) = (int)f;
		return a;
	}

	internal static void cyn(VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Last, FileInfoLess _Pred)
	{
		if (32L < ((long)_Last - (long)_First & -32L))
		{
			czx(_First, _Last, _Pred, 0, 0);
		}
	}

	internal static void cyo(VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Last, FileInfoLess _Pred)
	{
		czy(_First, _Last, _Pred);
	}

	internal static void cyp(VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Last, FileInfoLess _Pred)
	{
		czz(_First, _Last, _Pred, 0);
	}

	internal static void cyr(MDObject* _First, MDObject* _Last, ObjectLess _Pred)
	{
		if (1L < ((long)_Last - (long)_First) / 144L)
		{
			daf(_First, _Last, _Pred, 0, 0);
		}
	}

	internal static void cys(MDObject* _First, MDObject* _Last, ObjectLess _Pred)
	{
		dag(_First, _Last, _Pred);
	}

	internal static void cyt(MDObject* _First, MDObject* _Last, ObjectLess _Pred)
	{
		dah(_First, _Last, _Pred, 0);
	}

	internal static void cyu(int* _Dest, uint _Count, int* _Val)
	{
		while (_Count > 0)
		{
			*(int*)_Dest = *(int*)_Val;
			_Count--;
			_Dest++;
		}
	}

	internal static void cyv(FileInfoAllocator* _Alval, VideoSummary.tagMDFileInfo* _Pdest, VideoSummary.tagMDFileInfo* _Src)
	{
		czp(_Alval, _Pdest, _Src);
	}

	internal static MDObjectFrame* cyx(MDObjectFrame* _Arg) => _Arg;

	internal static MDObject* cyy(MDObject* _Arg) => _Arg;

	internal static ObjectVector* cyz(ObjectVector* _Arg) => _Arg;

	internal static VideoSummary.tagMDFileInfo* cza(VideoSummary.tagMDFileInfo* _Arg) => _Arg;

	internal static int* czb(int* _First, int* _Last, int* _Dest, IntAllocator* _0, int* _1, _Scalar_ptr_iterator_tag _2)
	{
		uint a = (uint)(int)((long)((long)_Last - (long)_First >> 2) * 4);
		return (int*)((long)memmove(_Dest, _First, a) + (int)a);
	}

	internal static ObjectVector* czc(ObjectVector* a) => null;

	internal static void cze(ChunkAllocator* _Alval, ObjectVector* _Pdest)
	{
		cpk(_Pdest);
	}

	internal static MDDateTime* czg(MDDateTime* a) => null;

	internal static void czi(DateTimeAllocator* _Alval, MDDateTime* _Pdest)
	{
		DestroyDateTime(_Pdest);
	}

	internal static MDObjectFrame* czj(MDObjectFrame* _First, MDObjectFrame* _Last, MDObjectFrame* _Dest)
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

	internal static MDObjectFrame* czk(FrameVector* a, MDObjectFrame* _First, MDObjectFrame* _Last, MDObjectFrame* _Ptr)
	{
		_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
		return dbl(_First, _Last, _Ptr, (FrameAllocator*)((long)a + 12L), tag);
	}

	internal static MDObject* czl(ObjectVector* a, ObjectConstIterator _First, ObjectConstIterator _Last, MDObject* _Ptr)
	{
		_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
		return dbn(_First, _Last, _Ptr, (ObjectAllocator*)((long)a + 12L), tag);
	}

	internal static ObjectVector* czm(ObjectVector* _Arg) => _Arg;

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool czn(ObjectAllocator* _Left, ObjectAllocator* _Right) => false;

	internal static void czo(ChunkAllocator* a, ObjectVector* _Ptr)
	{
		cpk(_Ptr);
	}

	internal static void czp(FileInfoAllocator* _Alval, VideoSummary.tagMDFileInfo* _Pdest, VideoSummary.tagMDFileInfo* _Src)
	{
		VideoSummary.tagMDFileInfo* a = _Pdest;
		bool b = false;
		try
		{
			if (_Pdest != null)
			{
				cxx(_Pdest, _Src);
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

	internal static void czr(DateTimeAllocator* a, MDDateTime* _Ptr)
	{
		DestroyDateTime(_Ptr);
	}

	internal static void czs(VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Mid, VideoSummary.tagMDFileInfo* _Last, FileInfoLess _Pred)
	{
		int a;
		VideoSummary.tagMDFileInfo* b;
		int f;
		uint h;
		int i = (int)((long)_Last - (long)_First >> 5);
		if (40 < i)
		{
			h = (uint)((i + 1) / 8);
			f = (int)(h * 64);
			a = (int)(h * 32);
			dau(_First, (VideoSummary.tagMDFileInfo*)((long)_First + a), (VideoSummary.tagMDFileInfo*)(f + (long)_First), _Pred);
			dau((VideoSummary.tagMDFileInfo*)((long)_Mid - a), _Mid, (VideoSummary.tagMDFileInfo*)(a + (long)_Mid), _Pred);
			b = (VideoSummary.tagMDFileInfo*)((long)_Last - a);
			dau((VideoSummary.tagMDFileInfo*)((long)_Last - f), b, _Last, _Pred);
			dau((VideoSummary.tagMDFileInfo*)((long)_First + a), _Mid, b, _Pred);
		}
		else
		{
			dau(_First, _Mid, _Last, _Pred);
		}
	}

	internal static void czt(VideoSummary.tagMDFileInfo* _Left, VideoSummary.tagMDFileInfo* _Right)
	{
		dav(_Left, _Right);
	}

	internal static FileInfoPointerPair* czu(FileInfoPointerPair* a, VideoSummary.tagMDFileInfo** _Val1, VideoSummary.tagMDFileInfo** _Val2)
	{
		*(int*)a = *(int*)_Val1;
		*(int*)((long)a + 4L) = *(int*)_Val2;
		return a;
	}

	internal static VideoSummary.tagMDFileInfo* czv(VideoSummary.tagMDFileInfo* _Src) => _Src;

	internal static int* czw(VideoSummary.tagMDFileInfo* a) => null;

	internal static void czx(VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Last, FileInfoLess _Pred, int _Ideal, int _4)
	{
		FileInfoPointerPair a;
		VideoSummary.tagMDFileInfo b;
		VideoSummary.tagMDFileInfo* f;
		VideoSummary.tagMDFileInfo* h;
		int i;
		while (32 < (i = (int)((long)_Last - (long)_First >> 5)) && 0 < _Ideal)
		{
			cym(&a, _First, _Last, _Pred);
			f = (VideoSummary.tagMDFileInfo*)(*(int*)&a);
			h = (VideoSummary.tagMDFileInfo*)(*(int*)((long)&a + 4L));
			_Ideal /= 2;
			_Ideal += _Ideal / 2;
			if ((long)f - (long)_First < (long)_Last - (long)h)
			{
				czx(_First, f, _Pred, _Ideal, 0);
				_First = h;
			}
			else
			{
				czx(h, _Last, _Pred, _Ideal, 0);
				_Last = f;
			}
		}
		if (32 < i)
		{
			for (int l = i / 2; 0 < l; )
			{
				l--;
				cxx(&b, (VideoSummary.tagMDFileInfo*)((long)_First + (l << 5)));
				daz(_First, l, i, &b, _Pred);
			}
			czy(_First, _Last, _Pred);
		}
		else if (1 < i)
		{
			czz(_First, _Last, _Pred, 0);
		}
	}

	internal static void czy(VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Last, FileInfoLess _Pred)
	{
		int a;
		int b = (int)((long)_Last - (long)_First);
		if (32 < (b & -32))
		{
			a = b;
			do
			{
				FileInfoLess _Pred2 = _Pred;
				dbp(_First, _Last, _Pred2, (int*)(long)0);
				_Last = (VideoSummary.tagMDFileInfo*)((long)_Last - 32L);
				a -= 32;
			}
			while (32 < (a & -32));
		}
	}

	internal static void czz(VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Last, FileInfoLess _Pred, int _3)
	{
		VideoSummary.tagMDFileInfo a;
		VideoSummary.tagMDFileInfo* b;
		VideoSummary.tagMDFileInfo* f;
		VideoSummary.tagMDFileInfo* h;
		if (_First != _Last)
		{
			for (b = (VideoSummary.tagMDFileInfo*)((long)_First + 32L); b != _Last; b = (VideoSummary.tagMDFileInfo*)((long)b + 32L))
			{
				cxx(&a, b);
				if (DateTimeLess((MDDateTime*)((long)&a + 8L), (MDDateTime*)((long)_First + 8L)))
				{
					dbb(_First, b, (VideoSummary.tagMDFileInfo*)((long)b + 32L));
					cxx(_First, &a);
				}
				else
				{
					f = b;
					for (h = (VideoSummary.tagMDFileInfo*)((long)b - 32L); DateTimeLess((MDDateTime*)((long)&a + 8L), (MDDateTime*)((long)h + 8L)); h = (VideoSummary.tagMDFileInfo*)((long)h - 32L))
					{
						cxx(f, h);
						f = h;
					}
					cxx(f, &a);
				}
			}
		}
	}

	internal static void daa(MDObject* _First, MDObject* _Mid, MDObject* _Last, ObjectLess _Pred)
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
			dbc(_First, (MDObject*)((long)_First + a), (MDObject*)(f + (long)_First), _Pred);
			dbc((MDObject*)((long)_Mid - a), _Mid, (MDObject*)(a + (long)_Mid), _Pred);
			b = (MDObject*)((long)_Last - a);
			dbc((MDObject*)((long)_Last - f), b, _Last, _Pred);
			dbc((MDObject*)((long)_First + a), _Mid, b, _Pred);
		}
		else
		{
			dbc(_First, _Mid, _Last, _Pred);
		}
	}

	internal static ObjectPointerPair* dac(ObjectPointerPair* a, MDObject** _Val1, MDObject** _Val2)
	{
		*(int*)a = *(int*)_Val1;
		*(int*)((long)a + 4L) = *(int*)_Val2;
		return a;
	}

	internal static MDObject* dad(MDObject* _Src) => _Src;

	internal static int* dae(MDObject* a) => null;

	internal static void daf(MDObject* _First, MDObject* _Last, ObjectLess _Pred, int _Ideal, int _4)
	{
		MDObject a;
		int b = (int)(((long)_Last - (long)_First) / 144L);
		if (32 < b)
		{
			for (int f = b / 2; 0 < f; )
			{
				f--;
				blq(&a, (MDObject*)((long)_First + f * 144));
				dbh(_First, f, b, &a, _Pred);
				brl(&a);
			}
			dag(_First, _Last, _Pred);
		}
		else if (1 < b)
		{
			dah(_First, _Last, _Pred, 0);
		}
	}

	internal static void dag(MDObject* _First, MDObject* _Last, ObjectLess _Pred)
	{
		MDObject a;
		MDObject* b;
		while (1L < ((long)_Last - (long)_First) / 144L)
		{
			b = (MDObject*)((long)_Last - 144L);
			blq(&a, b);
			dbu(_First, b, b, &a, _Pred, (int*)(long)0);
			brl(&a);
			_Last = b;
		}
	}

	internal static void dah(MDObject* _First, MDObject* _Last, ObjectLess _Pred, int _3)
	{
		MDObject a;
		MDObject* b;
		MDObject* f;
		MDObject* h;
		if (_First != _Last)
		{
			for (b = (MDObject*)((long)_First + 144L); b != _Last; b = (MDObject*)((long)b + 144L))
			{
				blq(&a, b);
				if (DateTimeLess((MDDateTime*)dzn(&a, 0), (MDDateTime*)dzn(_First, 0)))
				{
					dbj(_First, b, (MDObject*)((long)b + 144L));
					cxw(_First, &a);
				}
				else
				{
					f = b;
					for (h = (MDObject*)((long)b - 144L); DateTimeLess((MDDateTime*)dzn(&a, 0), (MDDateTime*)dzn(h, 0)); h = (MDObject*)((long)h - 144L))
					{
						cxw(f, h);
						f = h;
					}
					cxw(f, &a);
				}
				brl(&a);
			}
		}
	}

	internal static VideoSummary.tagMDFileInfo* dai(VideoSummary.tagMDFileInfo* _Arg) => _Arg;

	internal static void daj(ChunkAllocator* _Alval, ObjectVector* _Pdest, ObjectVector* _Src)
	{
		ObjectVector* a = _Pdest;
		bool b = false;
		try
		{
			if (_Pdest != null)
			{
				dzl(_Pdest, _Src);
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

	internal static void dak(DateTimeAllocator* _Alval, MDDateTime* _Pdest, MDDateTime* _Src)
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

	internal static MDObjectFrame* czj(MDObjectFrame* _First, MDObjectFrame* _Last, MDObjectFrame* _Dest, _Nonscalar_ptr_iterator_tag _3)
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

	internal static MDObjectFrame* dal(MDObjectFrame* _First, MDObjectFrame* _Last, MDObjectFrame* _Dest, FrameAllocator* _Al)
	{
		_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
		_Nonscalar_ptr_iterator_tag tag2 = tag;
		return dbl(_First, _Last, _Dest, _Al, tag2);
	}

	internal static MDObject* dam(ObjectConstIterator _First, ObjectConstIterator _Last, MDObject* _Dest, ObjectAllocator* _Al)
	{
		_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
		_Nonscalar_ptr_iterator_tag tag2 = tag;
		return dbn(_First, _Last, _Dest, _Al, tag2);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool dan(ObjectAllocator* a, ObjectAllocator* b) => true;

	internal static void dao(ObjectVector* _Ptr)
	{
		cpk(_Ptr);
	}

	internal static void daq(MDDateTime* _Ptr)
	{
		DestroyDateTime(_Ptr);
	}

	internal static void* dar(ObjectVector* a, uint b)
	{
		cpk(a);
		if ((b & 1) != 0)
		{
			delete(a);
		}
		return a;
	}

	internal static void* dat(MDDateTime* a, uint b)
	{
		DestroyDateTime(a);
		if ((b & 1) != 0)
		{
			delete(a);
		}
		return a;
	}

	internal static void dzj(ChunkAllocator* a, ObjectVector* _Ptr, ObjectVector* _Val)
	{
		ObjectVector* b = _Ptr;
		bool f = false;
		try
		{
			if (_Ptr != null)
			{
				dzl(_Ptr, _Val);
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

	internal static void dzk(DateTimeAllocator* a, MDDateTime* _Ptr, MDDateTime* _Val)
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

	internal static ObjectVector* dzl(ObjectVector* a, ObjectVector* _Right)
	{
		*(int*)a = 0;
		*(int*)((long)a + 4L) = 0;
		*(int*)((long)a + 8L) = 0;
		if (a != _Right)
		{
			cpk(a);
			dxg((_Container_base0*)a, (_Container_base0*)_Right);
			*(int*)a = *(int*)_Right;
			*(int*)((long)a + 4L) = *(int*)((long)_Right + 4L);
			*(int*)((long)a + 8L) = *(int*)((long)_Right + 8L);
			*(int*)_Right = 0;
			*(int*)((long)_Right + 4L) = 0;
			*(int*)((long)_Right + 8L) = 0;
		}
		return a;
	}

	internal static void dau(VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Mid, VideoSummary.tagMDFileInfo* _Last, FileInfoLess _Pred)
	{
		VideoSummary.tagMDFileInfo* a = (VideoSummary.tagMDFileInfo*)((long)_Mid + 8L);
		if (DateTimeLess((MDDateTime*)a, (MDDateTime*)((long)_First + 8L)))
		{
			dav(_Mid, _First);
		}
		if (DateTimeLess((MDDateTime*)((long)_Last + 8L), (MDDateTime*)a))
		{
			dav(_Last, _Mid);
		}
		if (DateTimeLess((MDDateTime*)a, (MDDateTime*)((long)_First + 8L)))
		{
			dav(_Mid, _First);
		}
	}

	internal static void dav(VideoSummary.tagMDFileInfo* _Left, VideoSummary.tagMDFileInfo* _Right)
	{
		VideoSummary.tagMDFileInfo a;
		cxx(&a, _Left);
		cxx(_Left, _Right);
		cxx(_Right, &a);
	}

	internal static VideoSummary.tagMDFileInfo** daw(VideoSummary.tagMDFileInfo** _Arg) => _Arg;

	internal static FileInfoPointerPairBase* dax(FileInfoPointerPairBase* a, VideoSummary.tagMDFileInfo** _Val1, VideoSummary.tagMDFileInfo** _Val2)
	{
		*(int*)a = *(int*)_Val1;
		*(int*)((long)a + 4L) = *(int*)_Val2;
		return a;
	}

	internal static VideoSummary.tagMDFileInfo* day(VideoSummary.tagMDFileInfo* _Arg) => _Arg;

	internal static void daz(VideoSummary.tagMDFileInfo* _First, int _Hole, int _Bottom, VideoSummary.tagMDFileInfo* _Val, FileInfoLess _Pred)
	{
		int a;
		VideoSummary.tagMDFileInfo* b;
		VideoSummary.tagMDFileInfo* f;
		VideoSummary.tagMDFileInfo* h;
		VideoSummary.tagMDFileInfo* i;
		VideoSummary.tagMDFileInfo* j;
		int l = _Hole;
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
		dbo(_First, _Hole, l, _Val, _Pred);
	}

	internal static void dba(VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Last, FileInfoLess _Pred)
	{
		dbp(_First, _Last, _Pred, (int*)(long)0);
	}

	internal static VideoSummary.tagMDFileInfo* dbb(VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Last, VideoSummary.tagMDFileInfo* _Dest)
	{
		_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
		_Nonscalar_ptr_iterator_tag tag2 = tag;
		return dbb(_First, _Last, _Dest, tag2);
	}

	internal static void dbc(MDObject* _First, MDObject* _Mid, MDObject* _Last, ObjectLess _Pred)
	{
		MDObject a;
		if (DateTimeLess((MDDateTime*)dzn(_Mid, 0), (MDDateTime*)dzn(_First, 0)))
		{
			blq(&a, _Mid);
			cxw(_Mid, _First);
			cxw(_First, &a);
			brl(&a);
		}
		if (DateTimeLess((MDDateTime*)dzn(_Last, 0), (MDDateTime*)dzn(_Mid, 0)))
		{
			blq(&a, _Last);
			cxw(_Last, _Mid);
			cxw(_Mid, &a);
			brl(&a);
		}
		if (DateTimeLess((MDDateTime*)dzn(_Mid, 0), (MDDateTime*)dzn(_First, 0)))
		{
			blq(&a, _Mid);
			cxw(_Mid, _First);
			cxw(_First, &a);
			brl(&a);
		}
	}

	internal static MDObject** dbe(MDObject** _Arg) => _Arg;

	internal static ObjectPointerPairBase* dbf(ObjectPointerPairBase* a, MDObject** _Val1, MDObject** _Val2)
	{
		*(int*)a = *(int*)_Val1;
		*(int*)((long)a + 4L) = *(int*)_Val2;
		return a;
	}

	internal static MDObject* dbg(MDObject* _Arg) => _Arg;

	internal static void dbh(MDObject* _First, int _Hole, int _Bottom, MDObject* _Val, ObjectLess _Pred)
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
				if (DateTimeLess((MDDateTime*)dzn(b, 0), (MDDateTime*)dzn((MDObject*)((long)b - 144L), 0)))
				{
					a--;
				}
				cxw((MDObject*)(_Hole * 144 + (long)_First), (MDObject*)(a * 144 + (long)_First));
				_Hole = a;
				a = a * 2 + 2;
			}
			while (a < _Bottom);
		}
		if (a == _Bottom)
		{
			cxw((MDObject*)(_Hole * 144 + (long)_First), (MDObject*)((long)_First + _Bottom * 144 - 144));
			_Hole = _Bottom - 1;
		}
		dbq(_First, _Hole, f, _Val, _Pred);
	}

	internal static MDObject* dbj(MDObject* _First, MDObject* _Last, MDObject* _Dest)
	{
		_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
		_Nonscalar_ptr_iterator_tag tag2 = tag;
		return dbj(_First, _Last, _Dest, tag2);
	}

	internal static MDDateTime* dbk(MDDateTime* _Arg) => _Arg;

	internal static _Nonscalar_ptr_iterator_tag dbm(ObjectConstIterator* a, MDObject** b)
	{
		_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
		return tag;
	}

	internal static void dbo(VideoSummary.tagMDFileInfo* _First, int _Hole, int _Top, VideoSummary.tagMDFileInfo* _Val, FileInfoLess _Pred)
	{
		VideoSummary.tagMDFileInfo* a;
		VideoSummary.tagMDFileInfo* b;
		VideoSummary.tagMDFileInfo* f;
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

	internal static void dbp(VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Last, FileInfoLess _Pred, int* _3)
	{
		VideoSummary.tagMDFileInfo a;
		VideoSummary.tagMDFileInfo* b = (VideoSummary.tagMDFileInfo*)((long)_Last - 32L);
		cxx(&a, b);
		dbt(_First, b, b, &a, _Pred, (int*)(long)0);
	}

	internal static VideoSummary.tagMDFileInfo* dbb(VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Last, VideoSummary.tagMDFileInfo* _Dest, _Nonscalar_ptr_iterator_tag _3)
	{
		if (_First != _Last)
		{
			VideoSummary.tagMDFileInfo* a = (VideoSummary.tagMDFileInfo*)((long)_Last + 16L);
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

	internal static void dbq(MDObject* _First, int _Hole, int _Top, MDObject* _Val, ObjectLess _Pred)
	{
		int a = (_Hole - 1) / 2;
		if (_Top < _Hole)
		{
			for (; DateTimeLess((MDDateTime*)dzn((MDObject*)((long)_First + a * 144), 0), (MDDateTime*)dzn(_Val, 0)); a = (a - 1) / 2)
			{
				cxw((MDObject*)(_Hole * 144 + (long)_First), (MDObject*)((long)_First + a * 144));
				_Hole = a;
				if (_Top >= _Hole)
				{
					break;
				}
			}
		}
		cxw((MDObject*)(_Hole * 144 + (long)_First), _Val);
	}

	internal static MDObject* dbj(MDObject* _First, MDObject* _Last, MDObject* _Dest, _Nonscalar_ptr_iterator_tag _3)
	{
		if (_First != _Last)
		{
			MDObject* a;
			MDObject* b = (MDObject*)((long)_Dest + 32L);
			a = (MDObject*)((long)_Last + 32L);
			do
			{
				a = (MDObject*)((long)a - 144L);
				_Dest = (MDObject*)((long)_Dest - 144L);
				b = (MDObject*)((long)b - 144L);
				*(int*)_Dest = *(int*)((long)a - 32L);
				chh((IntVector*)((long)b - 28L), (IntVector*)((long)a - 28L));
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
				cyc((FrameVector*)((long)b + 72L), (FrameVector*)((long)a + 72L));
				cyc((FrameVector*)((long)b + 88L), (FrameVector*)((long)a + 88L));
				*(int*)((long)b + 104L) = *(int*)((long)a + 104L);
				*(int*)((long)b + 108L) = *(int*)((long)a + 108L);
			}
			while ((long)a - 32L != (long)_First);
		}
		return _Dest;
	}

	internal static MDObjectFrame* dbl(MDObjectFrame* _First, MDObjectFrame* _Last, MDObjectFrame* _Dest, FrameAllocator* _Al, _Nonscalar_ptr_iterator_tag _4)
	{
		for (; _First != _Last; _First = (MDObjectFrame*)((long)_First + 48L))
		{
			dbs(_Al, _Dest, _First);
			_Dest = (MDObjectFrame*)((long)_Dest + 48L);
		}
		return _Dest;
	}

	internal static MDObject* dbn(ObjectConstIterator _First, ObjectConstIterator _Last, MDObject* _Dest, ObjectAllocator* _Al, _Nonscalar_ptr_iterator_tag _4)
	{
		for (; !cts(&_First, &_Last); cyl(&_First))
		{
			cww(_Al, _Dest, (MDObject*)(*(int*)&_First));
			_Dest = (MDObject*)((long)_Dest + 144L);
		}
		return _Dest;
	}

	internal static void dbs(FrameAllocator* _Alval, MDObjectFrame* _Pdest, MDObjectFrame* _Src)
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

	internal static void dbt(VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Last, VideoSummary.tagMDFileInfo* _Dest, VideoSummary.tagMDFileInfo* _Val, FileInfoLess _Pred, int* _5)
	{
		*(byte*)_Dest = *(byte*)_First;
		AssignDateTime((MDDateTime*)((long)_Dest + 8L), (MDDateTime*)((long)_First + 8L));
		AssignDateTime((MDDateTime*)((long)_Dest + 16L), (MDDateTime*)((long)_First + 16L));
		*(int*)((long)_Dest + 24L) = *(int*)((long)_First + 24L);
		daz(_First, 0, (int)((long)_Last - (long)_First >> 5), _Val, _Pred);
	}

	internal static void dbu(MDObject* _First, MDObject* _Last, MDObject* _Dest, MDObject* _Val, ObjectLess _Pred, int* _5)
	{
		cxw(_Dest, _First);
		dbh(_First, 0, (int)(((long)_Last - (long)_First) / 144L), _Val, _Pred);
	}

	internal static MDObjectFrame* dbv(MDObjectFrame* _Arg) => _Arg;
}
