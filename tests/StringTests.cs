using Xunit;

public unsafe class StringTests
{
	static string Text(std.NarrowString* s) =>
		new string(*(int*)((byte*)s + 20) >= 16 ? (sbyte*)*(int*)s : (sbyte*)s, 0, *(int*)((byte*)s + 16));

	[Fact]
	public void ShortStringStaysInsideThenGrowsToTheHeapOnAppend()
	{
		var s = (std.NarrowString*)TestHeap.Zeroed(28);
		Module1.StringConstruct(s, TestHeap.Ansi("hello"));
		Assert.Equal(5u, Module1.NarrowStringSize(s));
		Assert.Equal(15, *(int*)((byte*)s + 20));
		Assert.Equal("hello", new string((sbyte*)s));

		Module1.StringAppend(s, TestHeap.Ansi(" summary world"));
		Assert.Equal(19u, Module1.NarrowStringSize(s));
		Assert.True(*(int*)((byte*)s + 20) >= 19);
		var heap = (sbyte*)*(int*)s;
		Assert.False(Module1.NarrowStringInside(s, (sbyte*)s + 1));
		Assert.Equal("hello summary world", new string(heap));
		Module1.TidyNarrowString(s);
		Assert.Equal(0u, Module1.NarrowStringSize(s));
	}

	[Fact]
	public void PartOfItselfIsAssignedAndAppendedCorrectly()
	{
		var s = (std.NarrowString*)TestHeap.Zeroed(28);
		Module1.StringConstruct(s, TestHeap.Ansi("abcdefghijklmnopqrstuvwxyz"));
		Module1.StringAssign(s, (sbyte*)*(int*)s + 10);
		Assert.Equal("klmnopqrstuvwxyz", Text(s));

		var small = (std.NarrowString*)TestHeap.Zeroed(28);
		Module1.StringConstruct(small, TestHeap.Ansi("hello world"));
		Module1.StringAssign(small, (sbyte*)small + 6);
		Assert.Equal("world", Text(small));
		Module1.StringAppend(small, (sbyte*)small + 1);
		Module1.StringAppend(small, (sbyte*)small);
		Assert.Equal("worldorldworldorld", Text(small));
	}

	[Fact]
	public void CopyIsIndependentOfItsSource()
	{
		var src = (std.NarrowString*)TestHeap.Zeroed(28);
		var copy = (std.NarrowString*)TestHeap.Zeroed(28);
		Module1.StringConstruct(src, TestHeap.Ansi("a source string longer than fifteen"));
		Module1.StringCopyConstruct(copy, src);
		Assert.Equal("a source string longer than fifteen", Text(copy));
		Assert.NotEqual(*(int*)src, *(int*)copy);

		Module1.StringAssign(src, TestHeap.Ansi("changed"));
		Module1.TidyNarrowString(src);
		Assert.Equal("a source string longer than fifteen", Text(copy));
	}

	[Fact]
	public void WideStringIsCopiedWholeAndEmptiedByTidy()
	{
		var src = (std.WideString*)TestHeap.Zeroed(28);
		*(int*)src = (int)TestHeap.Wide("twelve chars");
		*(int*)((byte*)src + 16) = 12;
		*(int*)((byte*)src + 20) = 12;
		var copy = (std.WideString*)TestHeap.Zeroed(28);

		Module1.CopyWideString(copy, src);
		Assert.Equal(12u, Module1.WideStringSize(copy));
		Assert.NotEqual(*(int*)src, *(int*)copy);
		Assert.Equal("twelve chars", new string((char*)*(int*)copy));

		Module1.TidyWideString(copy);
		Assert.Equal(0u, Module1.WideStringSize(copy));
		Assert.Equal(7, *(int*)((byte*)copy + 20));
		Assert.Equal(0, *(short*)copy);
	}
}
