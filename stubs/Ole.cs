// Stand-in for OLE Automation (oleaut32.dll): BSTRs (a 4-byte byte length before the text, from the malloc heap) and VariantCopy.
internal static unsafe partial class Module1
{
	internal static char* SysAllocStringByteLen(int psz, uint len)
	{
		byte* p = (byte*)malloc(len + 6u);
		if (p == null)
			return null;
		*(uint*)p = len;
		if (psz != 0)
			memmove(p + 4, (void*)psz, len);
		p[4 + len] = 0;
		p[5 + len] = 0;
		return (char*)(p + 4);
	}

	internal static uint SysStringByteLen(uint bstr)
	{
		return bstr == 0u ? 0u : *(uint*)(bstr - 4u);
	}

	// VT_BSTR (8) values are duplicated; every other value is copied as it is. The old value of dest is cleared first.
	internal static int VariantCopy(tagVARIANT* dest, tagVARIANT* src)
	{
		if (dest == src)
			return 0;
		if (*(ushort*)dest == 8 && *(int*)((nint)dest + 8) != 0)
			free((void*)(*(int*)((nint)dest + 8) - 4));
		*(long*)dest = *(long*)src;
		*(long*)((nint)dest + 8) = *(long*)((nint)src + 8);
		if (*(ushort*)src == 8 && *(int*)((nint)src + 8) != 0)
		{
			char* copy = SysAllocStringByteLen(*(int*)((nint)src + 8), SysStringByteLen((uint)*(int*)((nint)src + 8)));
			if (copy == null)
			{
				*(short*)dest = 0;
				return -2147024882;
			}
			*(int*)((nint)dest + 8) = (int)copy;
		}
		return 0;
	}
}
