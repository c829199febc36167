using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ctq(std.zv* a, std.zv* _Right)
	{
		int num = *(int*)a;
		int num2 = *(int*)_Right;
		return num == num2;
	}

	internal unsafe static std.zs* ctr(std.zs* a, int _Off)
	{
		int* num = (int*)a;
		*num += _Off * 144;
		return a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cts(std.zt* a, std.zt* _Right)
	{
		int num = *(int*)a;
		int num2 = *(int*)_Right;
		return num == num2;
	}

	internal unsafe static MDDateTime* ctt(std.aal* a, uint _Count)
	{
		return Module1.cwg(_Count, 0u);
	}

	internal unsafe static uint ctu(std.aal* a)
	{
		return 536870911u;
	}

	internal unsafe static std.zu* ctv(std.zu* a, std.ls* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ctw(std.zu* a, std.zu* _Right)
	{
		int num = *(int*)a;
		int num2 = *(int*)_Right;
		return num == num2;
	}

	internal unsafe static std.aay* ctx(std.aay* a, std.aba._Node* _Pnode, std.aau* _Plist)
	{
		*(int*)a = (int)_Pnode;
		return a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ctz(std.zw* a, std.zw* _Right)
	{
		int num = *(int*)a;
		int num2 = *(int*)_Right;
		return num == num2;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cua(std.zw* a, std.zw* _Right)
	{
		int num = *(int*)a;
		int num2 = *(int*)_Right;
		return num != num2;
	}

	internal unsafe static void coo(std.aaa* a)
	{
		std.aba._Node* head = (std.aba._Node*)(*(int*)((byte*)a + 4));
		Module1.cub(a, (std.aba._Node*)(*(int*)Module1.cue(a)));
		*(int*)Module1.cue(a) = (int)head;
		*(int*)head = (int)head;
		*(int*)Module1.cud(a) = (int)head;
		*(int*)((byte*)a + 8) = 0;
		Module1.delete(head);
	}

	internal unsafe static void cub(std.aaa* a, std.aba._Node* _Rootnode)
	{
		std.aba._Node* ptr = _Rootnode;
		if (*(sbyte*)((byte*)_Rootnode + 33) == 0)
		{
			do
			{
				Module1.cub(a, (std.aba._Node*)(*(int*)((byte*)ptr + 8)));
				ptr = (std.aba._Node*)(*(int*)ptr);
				std.abb* ptr2 = (std.abb*)((byte*)_Rootnode + 16);
				Module1.DestroyDateTime((MDDateTime*)ptr2);
				Module1.delete(_Rootnode);
				_Rootnode = ptr;
			}
			while (*(sbyte*)((byte*)ptr + 33) == 0);
		}
	}

	internal unsafe static std.aba._Node** cud(std.aaa* a)
	{
		return (std.aba._Node**)(*(int*)((byte*)a + 4) + 8);
	}

	internal unsafe static std.aba._Node** cue(std.aaa* a)
	{
		return (std.aba._Node**)(*(int*)((byte*)a + 4) + 4);
	}

	internal unsafe static std.abb* cug(std.aba._Node* _Pnode)
	{
		return (std.abb*)((byte*)_Pnode + 16);
	}

	internal unsafe static std.abc* cuj(std.abc* a, std.zx _Parg)
	{
		return a;
	}

	internal unsafe static void cuk(std.zv* a, std.zv* b)
	{
	}

	internal unsafe static std.zt* cul(std.zt* a, int _Off)
	{
		int* num = (int*)a;
		*num += _Off * 144;
		return a;
	}

	internal unsafe static void cum(std.zt* a, std.zt* b)
	{
	}

	internal unsafe static void cun(std.zu* a, std.zu* b)
	{
	}

	internal unsafe static std.zw* cuo(std.zw* a, std.aba._Node* _Pnode, std.aau* _Plist)
	{
		*(int*)a = (int)_Pnode;
		return a;
	}

	internal unsafe static std.zw* cty(std.zw* a)
	{
		Module1.cur((std.abd*)a);
		return a;
	}

	internal unsafe static std.aba._Node* cup(std.abd* a)
	{
		return (std.aba._Node*)(*(int*)a);
	}

	internal unsafe static void cur(std.abd* a)
	{
		std.aba._Node* ptr = Module1.cup(a);
		if (*(sbyte*)((byte*)ptr + 33) != 0)
		{
			return;
		}
		std.aba._Node* ptr2 = (std.aba._Node*)(*(int*)((byte*)ptr + 8));
		if (*(sbyte*)((byte*)ptr2 + 33) == 0)
		{
			while (*(sbyte*)(*(int*)ptr2 + 33) == 0)
			{
				ptr2 = (std.aba._Node*)(*(int*)ptr2);
			}
			*(int*)a = (int)ptr2;
			return;
		}
		ptr2 = (std.aba._Node*)(*(int*)((byte*)ptr + 4));
		while (*(sbyte*)((byte*)ptr2 + 33) == 0 && (int)ptr == *(int*)((byte*)ptr2 + 8))
		{
			ptr = ptr2;
			ptr2 = (std.aba._Node*)(*(int*)((byte*)ptr + 4));
		}
		*(int*)a = (int)ptr2;
	}

	internal unsafe static std.abd* cuq(std.abd* a, std.aba._Node* _Pnode, std.aau* _Plist)
	{
		*(int*)a = (int)_Pnode;
		return a;
	}

	internal unsafe static std.ln* cuu(std.ln* _Arg)
	{
		return _Arg;
	}

	internal unsafe static int* cuw(int* _Val)
	{
		return _Val;
	}

	internal unsafe static void cux(std.lv* _Alval, int* _Pdest, int* _Src)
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

	internal unsafe static MDObject* cuy(MDObject* _Val)
	{
		return _Val;
	}

	internal unsafe static void cuz(std.mh* _Alval, MDObject* _Pdest, MDObject* _Src)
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
				Module1.blq(_Pdest, _Src);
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

	internal unsafe static void cva(std.mh* _Alval, MDObject* _Pdest, MDObject* _Src)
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
				Module1.blq(_Pdest, _Src);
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

	internal unsafe static std.ls* cvb(std.ls* _Val)
	{
		return _Val;
	}

	internal unsafe static void cvc(std.aad* _Alval, std.ls* _Pdest, std.ls* _Src)
	{
		std.ls* ptr = _Pdest;
		bool flag = false;
		try
		{
			if (_Pdest == null)
			{
				flag = true;
			}
			else
			{
				Module1.cnz(_Pdest, _Src);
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

	internal unsafe static void cvd(std.aad* _Alval, std.ls* _Pdest, std.ls* _Src)
	{
		std.ls* ptr = _Pdest;
		std.ls* ptr2 = _Pdest;
		bool flag = false;
		try
		{
			if (_Pdest == null)
			{
				flag = true;
			}
			else
			{
				Module1.cnz(_Pdest, _Src);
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

	internal unsafe static void cve(VideoSummary.tagMDFileInfo* _First, uint _Count, VideoSummary.tagMDFileInfo* _Pval, std.aaj* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		Module1.cxd(_First, _Count, _Pval, _Al, 0u, _Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static MDDateTime* cvf(MDDateTime* _Val)
	{
		return _Val;
	}

	internal unsafe static void cvg(std.aal* _Alval, MDDateTime* _Pdest, MDDateTime* _Src)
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

	internal unsafe static void cvh(std.aal* _Alval, MDDateTime* _Pdest, MDDateTime* _Src)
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
	internal unsafe static bool cvi(std.lv* _Left, std.lv* _Right)
	{
		return false;
	}

	internal unsafe static int* cvj(int* _Arg)
	{
		return _Arg;
	}

	internal unsafe static MDObjectFrame* cvk(MDObjectFrame* _First, MDObjectFrame* _Last, MDObjectFrame* _Dest)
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

	internal unsafe static MDObject* cvl(MDObject* _First, MDObject* _Last, MDObject* _Dest)
	{
		std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		return Module1.cvl(_First, _Last, _Dest, _Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static std.ls* cvm(std.ls* _First, std.ls* _Last, std.ls* _Dest)
	{
		std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		return Module1.cvm(_First, _Last, _Dest, _Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static VideoSummary.tagMDFileInfo* cvn(VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Last, VideoSummary.tagMDFileInfo* _Dest)
	{
		std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		return Module1.cvn(_First, _Last, _Dest, _Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static int* cvo(int* _Val)
	{
		return _Val;
	}

	internal unsafe static void cvp(std.lv* _Alval, int* _Pdest, int* _Src)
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

	internal unsafe static int* cvq(std.ln* a, int* _First, int* _Last, int* _Ptr)
	{
		uint num = (uint)((int)((byte*)_Last - (byte*)_First >> 2) * 4);
		return (int*)((byte*)Module1.memmove((void*)_Ptr, (void*)_First, num) + (int)num);
	}

	internal unsafe static std.ls* cvr(std.lt* a, std.ls* _First, std.ls* _Last, std.ls* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		return Module1.czd(_First, _Last, _Ptr, (std.aad*)((byte*)a + 12), 0u, _Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static void cvs(std.ls* _First, std.ls* _Last, std.aad* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		Module1.cvs(_First, _Last, _Al, _Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static void cvt(byte** _First, byte** _Last, std.aaf* _Al)
	{
		std._Scalar_ptr_iterator_tag _Scalar_ptr_iterator_tag = default(std._Scalar_ptr_iterator_tag);
		Module1.cvt(_First, _Last, _Al, _Scalar_ptr_iterator_tag);
	}

	internal unsafe static void cvu(char** _First, char** _Last, std.aah* _Al)
	{
		std._Scalar_ptr_iterator_tag _Scalar_ptr_iterator_tag = default(std._Scalar_ptr_iterator_tag);
		Module1.cvu(_First, _Last, _Al, _Scalar_ptr_iterator_tag);
	}

	internal unsafe static VideoSummary.tagMDFileInfo* cvv(std.aab* a, VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Last, VideoSummary.tagMDFileInfo* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		return Module1.czf(_First, _Last, _Ptr, (std.aaj*)((byte*)a + 12), 0u, _Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static MDDateTime* cvx(std.aac* a, MDDateTime* _First, MDDateTime* _Last, MDDateTime* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		return Module1.czh(_First, _Last, _Ptr, (std.aal*)((byte*)a + 12), 0u, _Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static void cvy(MDDateTime* _First, MDDateTime* _Last, std.aal* _Al)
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

	internal unsafe static void cwa(sbyte* _Left, sbyte* _Right)
	{
		sbyte* ptr = _Left;
		sbyte b = *ptr;
		*ptr = *_Right;
		*_Right = b;
	}

	internal unsafe static std.abb* cwb(std.abb* _Val)
	{
		return _Val;
	}

	internal unsafe static void cwc(std.aar* _Alval, std.abb* _Pdest)
	{
		Module1.DestroyDateTime((MDDateTime*)_Pdest);
	}

	internal unsafe static std.aaz* cwd(std.aaz* a, std.aar* b)
	{
		return a;
	}

	internal unsafe static void dyv(std.lv* a, int* _Ptr, int* _Val)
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

	internal unsafe static void dze(std.mh* a, MDObject* _Ptr, MDObject* _Val)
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
				Module1.blq(_Ptr, _Val);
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

	internal unsafe static void cwh(std.aad* a, std.ls* _Ptr, std.ls* _Val)
	{
		std.ls* ptr = _Ptr;
		std.ls* ptr2 = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				Module1.cnz(_Ptr, _Val);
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

	internal unsafe static void cwi(std.aar* a, std.abb* _Ptr)
	{
		Module1.DestroyDateTime((MDDateTime*)_Ptr);
	}

	internal unsafe static int cwj(std.zq* a, std.zv* _Right)
	{
		int num = *(int*)a;
		int num2 = *(int*)_Right;
		return num - num2 >> 5;
	}

	internal unsafe static int cqu(std.zs* a, std.zt* _Right)
	{
		int num = *(int*)a;
		int num2 = *(int*)_Right;
		return (num - num2) / 144;
	}

	internal unsafe static void cwk(std.aal* a, MDDateTime* _Ptr, MDDateTime* _Val)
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

	internal unsafe static int cwl(std.zv* a, std.zv* _Right)
	{
		int num = *(int*)a;
		int num2 = *(int*)_Right;
		return num - num2 >> 5;
	}

	internal unsafe static int cwm(std.zt* a, std.zt* _Right)
	{
		int num = *(int*)a;
		int num2 = *(int*)_Right;
		return (num - num2) / 144;
	}

	internal unsafe static int* cwr(int* a)
	{
		return null;
	}

	internal unsafe static int* cwt(int* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void cwu(std.lv* a, int* _Ptr, int* _Val)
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

	internal unsafe static MDObject* cwv(MDObject* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void cww(std.mh* a, MDObject* _Ptr, MDObject* _Val)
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
				Module1.blq(_Ptr, _Val);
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

	internal unsafe static MDObject* cwx(MDObject* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.ls* cwy(std.ls* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void cwz(std.aad* a, std.ls* _Ptr, std.ls* _Val)
	{
		std.ls* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				Module1.cnz(_Ptr, _Val);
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

	internal unsafe static std.ls* cxa(std.ls* _Arg)
	{
		return _Arg;
	}

	internal unsafe static VideoSummary.tagMDFileInfo* cxb(VideoSummary.tagMDFileInfo* a)
	{
		return null;
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag cxc(VideoSummary.tagMDFileInfo* a, VideoSummary.tagMDFileInfo* b)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal unsafe static void cxd(VideoSummary.tagMDFileInfo* _First, uint _Count, VideoSummary.tagMDFileInfo* _Pval, std.aaj* _Al, uint param4, std._Nonscalar_ptr_iterator_tag param5)
	{
		for (; _Count != 0u; _Count--)
		{
			Module1.czp(_Al, _First, _Pval);
			_First = (VideoSummary.tagMDFileInfo*)((byte*)_First + 32);
		}
	}

	internal unsafe static MDDateTime* cxe(MDDateTime* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void cxf(std.aal* a, MDDateTime* _Ptr, MDDateTime* _Val)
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

	internal unsafe static MDDateTime* cxg(MDDateTime* _Arg)
	{
		return _Arg;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cxh(std.lv* a, std.lv* b)
	{
		return true;
	}

	internal unsafe static MDObjectFrame* cvk(MDObjectFrame* _First, MDObjectFrame* _Last, MDObjectFrame* _Dest, std._Nonscalar_ptr_iterator_tag param3)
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

	internal unsafe static MDObject* cvl(MDObject* _First, MDObject* _Last, MDObject* _Dest, std._Nonscalar_ptr_iterator_tag param3)
	{
		if (_First != _Last)
		{
			MDObject* ptr = (MDObject*)((byte*)_Dest + 32);
			MDObject* ptr2 = (MDObject*)((byte*)_First + 32);
			do
			{
				*(int*)_Dest = *(int*)((byte*)ptr2 - 32);
				Module1.chh((std.ln*)((byte*)ptr - 28), (std.ln*)((byte*)ptr2 - 28));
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
				Module1.cyc((std.lo*)((byte*)ptr + 72), (std.lo*)((byte*)ptr2 + 72));
				Module1.cyc((std.lo*)((byte*)ptr + 88), (std.lo*)((byte*)ptr2 + 88));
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

	internal unsafe static std._Nonscalar_ptr_iterator_tag cxi(std.ls* a, std.ls* b)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal unsafe static std.ls* cvm(std.ls* _First, std.ls* _Last, std.ls* _Dest, std._Nonscalar_ptr_iterator_tag param3)
	{
		if (_First != _Last)
		{
			do
			{
				if (_Dest != _First)
				{
					Module1.cpk(_Dest);
					Module1.dxg((std._Container_base0*)_Dest, (std._Container_base0*)_First);
					*(int*)_Dest = *(int*)_First;
					*(int*)((byte*)_Dest + 4) = *(int*)((byte*)_First + 4);
					*(int*)((byte*)_Dest + 8) = *(int*)((byte*)_First + 8);
					*(int*)_First = 0;
					*(int*)((byte*)_First + 4) = 0;
					*(int*)((byte*)_First + 8) = 0;
				}
				_Dest = (std.ls*)((byte*)_Dest + 16);
				_First = (std.ls*)((byte*)_First + 16);
			}
			while (_First != _Last);
		}
		return _Dest;
	}

	internal unsafe static VideoSummary.tagMDFileInfo* cvn(VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Last, VideoSummary.tagMDFileInfo* _Dest, std._Nonscalar_ptr_iterator_tag param3)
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

	internal unsafe static int* cxj(int* _First, int* _Last, int* _Dest, std.lv* _Al)
	{
		uint num = (uint)((int)((byte*)_Last - (byte*)_First >> 2) * 4);
		return (int*)((byte*)Module1.memmove((void*)_Dest, (void*)_First, num) + (int)num);
	}

	internal unsafe static std.ls* cxk(std.ls* _First, std.ls* _Last, std.ls* _Dest, std.aad* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		return Module1.czd(_First, _Last, _Dest, _Al, 0u, _Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static void cvs(std.ls* _First, std.ls* _Last, std.aad* _Al, std._Nonscalar_ptr_iterator_tag param3)
	{
		if (_First != _Last)
		{
			do
			{
				if (*(int*)_First != 0)
				{
					Module1.dtx((std._Container_base0*)_First);
					MDObject* ptr = (MDObject*)(*(int*)_First);
					MDObject* ptr2 = (MDObject*)(*(int*)((byte*)_First + 4));
					if (ptr != ptr2)
					{
						do
						{
							Module1.brl(ptr);
							ptr = (MDObject*)((byte*)ptr + 144);
						}
						while (ptr != ptr2);
					}
					Module1.delete((void*)(*(int*)_First));
				}
				*(int*)_First = 0;
				*(int*)((byte*)_First + 4) = 0;
				*(int*)((byte*)_First + 4 + 4) = 0;
				_First = (std.ls*)((byte*)_First + 16);
			}
			while (_First != _Last);
		}
	}

	internal unsafe static std._Scalar_ptr_iterator_tag cxl(byte** a, byte** b)
	{
		std._Scalar_ptr_iterator_tag result = default(std._Scalar_ptr_iterator_tag);
		return result;
	}

	internal unsafe static void cvt(byte** _First, byte** _Last, std.aaf* _Al, std._Scalar_ptr_iterator_tag param3)
	{
	}

	internal unsafe static std._Scalar_ptr_iterator_tag cxm(char** a, char** b)
	{
		std._Scalar_ptr_iterator_tag result = default(std._Scalar_ptr_iterator_tag);
		return result;
	}

	internal unsafe static void cvu(char** _First, char** _Last, std.aah* _Al, std._Scalar_ptr_iterator_tag param3)
	{
	}

	internal unsafe static VideoSummary.tagMDFileInfo* cxn(VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Last, VideoSummary.tagMDFileInfo* _Dest, std.aaj* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		return Module1.czf(_First, _Last, _Dest, _Al, 0u, _Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static MDDateTime* cxo(MDDateTime* _First, MDDateTime* _Last, MDDateTime* _Dest, std.aal* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		return Module1.czh(_First, _Last, _Dest, _Al, 0u, _Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag cxp(MDDateTime* a, MDDateTime* b)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal unsafe static void cvy(MDDateTime* _First, MDDateTime* _Last, std.aal* _Al, std._Nonscalar_ptr_iterator_tag param3)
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

	internal unsafe static sbyte* cxq(sbyte* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void cxr(MDObject* _Ptr, MDObject* _Val)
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
				Module1.blq(_Ptr, _Val);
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

	internal unsafe static void cxs(std.ls* _Ptr, std.ls* _Val)
	{
		std.ls* ptr = _Ptr;
		std.ls* ptr2 = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				Module1.cnz(_Ptr, _Val);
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

	internal unsafe static void cxt(std.abb* _Ptr)
	{
		Module1.DestroyDateTime((MDDateTime*)_Ptr);
	}

	internal unsafe static void cxu(MDDateTime* _Ptr, MDDateTime* _Val)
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

	internal unsafe static MDObject* cxw(MDObject* a, MDObject* b)
	{
		*(int*)a = *(int*)b;
		Module1.chh((std.ln*)((byte*)a + 4), (std.ln*)((byte*)b + 4));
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
		Module1.cyc((std.lo*)((byte*)a + 104), (std.lo*)((byte*)b + 104));
		Module1.cyc((std.lo*)((byte*)a + 120), (std.lo*)((byte*)b + 120));
		*(int*)((byte*)a + 136) = *(int*)((byte*)b + 136);
		*(int*)((byte*)a + 140) = *(int*)((byte*)b + 140);
		return a;
	}

	internal unsafe static MDObject* blq(MDObject* a, MDObject* b)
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
		return Module1.cxw(a, b);
	}

	internal unsafe static void brl(MDObject* a)
	{
		Module1.TidyFrameVector((std.lo*)((byte*)a + 120));
		Module1.TidyFrameVector((std.lo*)((byte*)a + 104));
		Module1.TidyIntVector((std.ln*)((byte*)a + 4));
	}

	internal unsafe static VideoSummary.tagMDFileInfo* cxx(VideoSummary.tagMDFileInfo* a, VideoSummary.tagMDFileInfo* b)
	{
		*(byte*)a = *(byte*)b;
		Module1.AssignDateTime((MDDateTime*)((byte*)a + 8), (MDDateTime*)((byte*)b + 8));
		Module1.AssignDateTime((MDDateTime*)((byte*)a + 16), (MDDateTime*)((byte*)b + 16));
		*(int*)((byte*)a + 24) = *(int*)((byte*)b + 24);
		return a;
	}

	internal unsafe static void* cxy(std.abb* a, uint b)
	{
		Module1.DestroyDateTime((MDDateTime*)a);
		if ((b & 1u) != 0u)
		{
			Module1.delete(a);
		}
		return a;
	}

	internal unsafe static _groupEvent* cxz(_groupEvent* a, _groupEvent* b)
	{
		*(int*)a = *(int*)b;
		*(int*)((byte*)a + 4) = *(int*)((byte*)b + 4);
		Module1.ConstructInterval((MDInterval*)((byte*)a + 8), (MDInterval*)((byte*)b + 8));
		Module1.ConstructInterval((MDInterval*)((byte*)a + 16), (MDInterval*)((byte*)b + 16));
		return a;
	}

	internal unsafe static void cya(std.abb* a)
	{
		Module1.DestroyDateTime((MDDateTime*)a);
	}

	internal unsafe static void cyb(std.abe* a)
	{
		Module1.DestroyDateTime((MDDateTime*)a);
	}

	internal unsafe static std.ln* chh(std.ln* a, std.ln* _Right)
	{
		if (a != _Right)
		{
			Module1.dtx((std._Container_base0*)a);
			uint num = (uint)(*(int*)((byte*)_Right + 4) - *(int*)_Right >> 2);
			if (num == 0u)
			{
				*(int*)((byte*)a + 4) = *(int*)a;
			}
			else if (num <= (uint)(*(int*)((byte*)a + 8) - *(int*)a >> 2))
			{
				*(int*)((byte*)a + 4) = (int)Module1.cvq(a, (int*)(*(int*)_Right), (int*)(*(int*)((byte*)_Right + 4)), (int*)(*(int*)a));
			}
			else
			{
				if (*(int*)a != 0)
				{
					Module1.delete((void*)(*(int*)a));
				}
				int* ptr = Module1.bmp(num, 0u);
				*(int*)a = (int)ptr;
				*(int*)((byte*)a + 8) = (int)ptr + (int)(num * 4u);
				*(int*)((byte*)a + 4) = (int)Module1.cvq(a, (int*)(*(int*)_Right), (int*)(*(int*)((byte*)_Right + 4)), ptr);
			}
		}
		return a;
	}

	internal unsafe static std.lo* cyc(std.lo* a, std.lo* _Right)
	{
		if (a != _Right)
		{
			Module1.dtx((std._Container_base0*)a);
			std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
			MDObjectFrame* ptr = (MDObjectFrame*)(*(int*)_Right);
			MDObjectFrame* ptr2 = (MDObjectFrame*)(*(int*)((byte*)_Right + 4));
			int num = (int)((byte*)ptr2 - (byte*)ptr) / 48;
			int num2 = (*(int*)((byte*)a + 4) - *(int*)a) / 48;
			if (num == 0)
			{
				Module1.blp((MDObjectFrame*)(*(int*)a), (MDObjectFrame*)(*(int*)((byte*)a + 4)), (std.mf*)((byte*)a + 12), _Nonscalar_ptr_iterator_tag);
				*(int*)((byte*)a + 4) = *(int*)a;
			}
			else if (num <= num2)
			{
				MDObjectFrame* ptr3 = Module1.cvk(ptr, ptr2, (MDObjectFrame*)(*(int*)a));
				Module1.blp(ptr3, (MDObjectFrame*)(*(int*)((byte*)a + 4)), (std.mf*)((byte*)a + 12), _Nonscalar_ptr_iterator_tag);
				*(int*)((byte*)a + 4) = *(int*)a + num * 48;
			}
			else if (num <= (*(int*)((byte*)a + 8) - *(int*)a) / 48)
			{
				MDObjectFrame* ptr3 = (MDObjectFrame*)((byte*)ptr + num2 * 48);
				Module1.cvk(ptr, ptr3, (MDObjectFrame*)(*(int*)a));
				*(int*)((byte*)a + 4) = (int)Module1.czk(a, ptr3, ptr2, (MDObjectFrame*)(*(int*)((byte*)a + 4)));
			}
			else
			{
				if (*(int*)a != 0)
				{
					Module1.blp((MDObjectFrame*)(*(int*)a), (MDObjectFrame*)(*(int*)((byte*)a + 4)), (std.mf*)((byte*)a + 12), _Nonscalar_ptr_iterator_tag);
					Module1.delete((void*)(*(int*)a));
				}
				MDObjectFrame* ptr3 = Module1.bmq((uint)num, 0u);
				*(int*)a = (int)ptr3;
				*(int*)((byte*)a + 8) = (int)ptr3 + num * 48;
				*(int*)((byte*)a + 4) = (int)Module1.czk(a, ptr, ptr2, ptr3);
			}
		}
		return a;
	}

	internal unsafe static std.ls* cnz(std.ls* a, std.ls* _Right)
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
			std.zt zt = default(std.zt);
			std.zt zt2 = default(std.zt);
			Module1.cob(_Right, &zt);
			Module1.coc(_Right, &zt2);
			*(int*)((byte*)a + 4) = (int)Module1.czl(a, zt, zt2, ptr);
		}
		return a;
	}

	internal unsafe static void cpk(std.ls* a)
	{
		if (*(int*)a != 0)
		{
			Module1.dtx((std._Container_base0*)a);
			MDObject* ptr = (MDObject*)(*(int*)a);
			MDObject* ptr2 = (MDObject*)(*(int*)((byte*)a + 4));
			if (ptr != ptr2)
			{
				do
				{
					Module1.brl(ptr);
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

	internal unsafe static MDDateTime* cwg(uint _Count, uint a)
	{
		return (MDDateTime*)Module1.@new(_Count * 8u);
	}

	internal unsafe static std.ls* czd(std.ls* _First, std.ls* _Last, std.ls* _Dest, std.aad* _Al, uint a, std._Nonscalar_ptr_iterator_tag param5)
	{
		if (_First != _Last)
		{
			do
			{
				Module1.dzj(_Al, _Dest, _First);
				_Dest = (std.ls*)((byte*)_Dest + 16);
				_First = (std.ls*)((byte*)_First + 16);
			}
			while (_First != _Last);
		}
		return _Dest;
	}

	internal unsafe static MDDateTime* czh(MDDateTime* _First, MDDateTime* _Last, MDDateTime* _Dest, std.aal* _Al, uint a, std._Nonscalar_ptr_iterator_tag param5)
	{
		if (_First != _Last)
		{
			do
			{
				Module1.dzk(_Al, _Dest, _First);
				_Dest = (MDDateTime*)((byte*)_Dest + 8);
				_First = (MDDateTime*)((byte*)_First + 8);
			}
			while (_First != _Last);
		}
		return _Dest;
	}

	internal unsafe static std.ls* cyd(std.ls* a, std.ls* _Right)
	{
		if (a != _Right)
		{
			Module1.cpk(a);
			Module1.dxg((std._Container_base0*)a, (std._Container_base0*)_Right);
			*(int*)a = *(int*)_Right;
			*(int*)((byte*)a + 4) = *(int*)((byte*)_Right + 4);
			*(int*)((byte*)a + 8) = *(int*)((byte*)_Right + 8);
			*(int*)_Right = 0;
			*(int*)((byte*)_Right + 4) = 0;
			*(int*)((byte*)_Right + 8) = 0;
		}
		return a;
	}

	internal unsafe static VideoSummary.tagMDFileInfo* cye(std.zq* a)
	{
		return (VideoSummary.tagMDFileInfo*)(*(int*)a);
	}

	internal unsafe static MDObject* cyf(std.zs* a)
	{
		return (MDObject*)(*(int*)a);
	}

	internal unsafe static VideoSummary.tagMDFileInfo* czf(VideoSummary.tagMDFileInfo* _First, VideoSummary.tagMDFileInfo* _Last, VideoSummary.tagMDFileInfo* _Dest, std.aaj* _Al, uint param4, std._Nonscalar_ptr_iterator_tag param5)
	{
		for (; _First != _Last; _First = (VideoSummary.tagMDFileInfo*)((byte*)_First + 32))
		{
			Module1.czp(_Al, _Dest, _First);
			_Dest = (VideoSummary.tagMDFileInfo*)((byte*)_Dest + 32);
		}
		return _Dest;
	}
}
