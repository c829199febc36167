using Xunit;

public unsafe class FileBufTests
{
	// a filebuf set up by StreamBufInit whose get area holds `text`, read position at `next`
	static std.FileBuf* Buffer(sbyte* text, int length, int next)
	{
		var fb = (std.FileBuf*)TestHeap.Zeroed(88);
		Module1.StreamBufInit((std.StreamBuf*)fb);
		*(int*)((byte*)fb + 8) = (int)text;
		*(int*)((byte*)fb + 24) = (int)(text + next);
		*(int*)((byte*)fb + 40) = length - next;
		return fb;
	}

	[Fact]
	public void PutBackOfTheCharBeforeTheReadPositionStepsBack()
	{
		sbyte* text = TestHeap.Ansi("abc");
		var fb = Buffer(text, 3, 2);
		Assert.Equal('b', Module1.FileBufPutBack(fb, 'b'));
		Assert.Equal((int)(text + 1), *(int*)((byte*)fb + 24));
		Assert.Equal(2, *(int*)((byte*)fb + 40));
	}

	[Fact]
	public void WithoutAFilePutBackAtTheStartAndSetBufferFail()
	{
		sbyte* text = TestHeap.Ansi("abc");
		var fb = Buffer(text, 3, 0);
		Assert.Equal(-1, Module1.FileBufPutBack(fb, 'a'));
		Assert.Equal((int)text, *(int*)((byte*)fb + 24));
		Assert.True(Module1.FileBufSetBuffer(fb, TestHeap.Ansi("buffer"), 6) == null);
	}

	[Fact]
	public void ImbueWithTheClassicLocaleLeavesNoConverter()
	{
		var fb = Buffer(TestHeap.Ansi("abc"), 3, 0);
		*(int*)((byte*)fb + 68) = 1234;
		Module1.FileBufImbue(fb, (std.locale*)TestHeap.Zeroed(4));
		Assert.Equal(0, *(int*)((byte*)fb + 68));
	}

	[Fact]
	public void DestroyingAStreamWithoutAFileEndsCleanly()
	{
		byte* stream = TestHeap.Zeroed(80 + 88);
		var fb = (std.FileBuf*)(stream + 80);
		Module1.StreamBufInit((std.StreamBuf*)fb);
		*((byte*)fb + 80) = 1;
		*(int*)((byte*)fb + 56) = (int)TestHeap.Zeroed(4);
		Module1.FileStreamDestroy((std.FileStream*)stream);
		Assert.Equal(0, *((byte*)fb + 80));
		Assert.Equal(0, *(int*)((byte*)fb + 84));
	}
}
