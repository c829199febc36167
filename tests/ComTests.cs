using System;
using Xunit;

public unsafe class ComTests
{
	// a BSTR as OLE lays it out: the byte length, then the text and a 16-bit terminator
	static int Bstr(string text)
	{
		byte* p = TestHeap.Zeroed((uint)(4 + text.Length * 2 + 2));
		*(int*)p = text.Length * 2;
		for (int i = 0; i < text.Length; i++)
			((char*)(p + 4))[i] = text[i];
		return (int)(p + 4);
	}

	static string Read(int bstr) => new string((char*)bstr, 0, *(int*)(bstr - 4) / 2);

	[Fact]
	public void CopyBstrDuplicatesTheTextAndKeepsNullNull()
	{
		var src = (ATL.CComBSTR*)TestHeap.Zeroed(4);
		var dst = (ATL.CComBSTR*)TestHeap.Zeroed(4);
		*(int*)src = Bstr("VideoSummary");
		Module1.CopyBstr(dst, src);
		Assert.NotEqual(*(int*)src, *(int*)dst);
		Assert.Equal(24, *(int*)(*(int*)dst - 4));
		Assert.Equal("VideoSummary", Read(*(int*)dst));

		var empty = (ATL.CComBSTR*)TestHeap.Zeroed(4);
		*(int*)dst = 77;
		Module1.CopyBstr(dst, empty);
		Assert.Equal(0, *(int*)dst);
		Assert.True(Module1.IsBstrEmpty(dst));
	}

	[Fact]
	public void CopyVariantCopiesAnIntAndDuplicatesABstr()
	{
		var src = (ATL.CComVariant*)TestHeap.Zeroed(16);
		var dst = (ATL.CComVariant*)TestHeap.Zeroed(16);
		*(short*)src = 3;
		*(int*)((byte*)src + 8) = 4242;
		Module1.CopyVariant(dst, src);
		Assert.Equal(3, *(short*)dst);
		Assert.Equal(4242, *(int*)((byte*)dst + 8));

		var bsrc = (ATL.CComVariant*)TestHeap.Zeroed(16);
		var bdst = (ATL.CComVariant*)TestHeap.Zeroed(16);
		*(short*)bsrc = 8;
		*(int*)((byte*)bsrc + 8) = Bstr("clip");
		Module1.CopyVariant(bdst, bsrc);
		Assert.Equal(8, *(short*)bdst);
		Assert.NotEqual(*(int*)((byte*)bsrc + 8), *(int*)((byte*)bdst + 8));
		Assert.Equal("clip", Read(*(int*)((byte*)bdst + 8)));
	}

	[Fact]
	public void ThrowHResultThrowsTheMatchingException()
	{
		Assert.Throws<OutOfMemoryException>(() => Module1.ThrowHResult(unchecked((int)0x8007000E)));
		Assert.Throws<ArgumentException>(() => Module1.ThrowHResult(unchecked((int)0x80070057)));
		Assert.Throws<NotImplementedException>(() => Module1.ThrowHResult(unchecked((int)0x80004001)));
	}

	[Fact]
	public void CopyHandleMovesAndCopyLocaleAddsAReference()
	{
		var from = (ATL.CHandle*)TestHeap.Zeroed(4);
		var to = (ATL.CHandle*)TestHeap.Zeroed(4);
		*(int*)from = 1234;
		Module1.CopyHandle(to, from);
		Assert.Equal(1234, *(int*)to);
		Assert.Equal(0, *(int*)from);

		byte* impl = TestHeap.Zeroed(16);
		*(int*)(impl + 4) = 1;
		var loc = (std.locale*)TestHeap.Zeroed(4);
		var copy = (std.locale*)TestHeap.Zeroed(4);
		*(int*)loc = (int)impl;
		Module1.CopyLocale(copy, loc);
		Assert.Equal((int)impl, *(int*)copy);
		Assert.Equal(2, *(int*)(impl + 4));
	}
}
