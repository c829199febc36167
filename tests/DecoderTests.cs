using Xunit;

public unsafe class DecoderTests
{
	[Fact]
	public void ReqDecodeInfoKeepsPathFlagTimestampAndFrame()
	{
		byte* info = TestHeap.Zeroed(2060);
		for (int i = 0; i < 2060; i++)
			info[i] = 0x7F;
		char* path = TestHeap.Wide("D:\\rec\\ch01.mp4");
		Module1.ReqDecodeInfoConstruct((tagReqDecodeInfo*)info, path, 1700000000, 42, true);
		Assert.Equal("D:\\rec\\ch01.mp4", new string((char*)info, 0, 15));
		Assert.Equal(0, *(short*)(info + 30));
		Assert.Equal(1, info[2048]);
		Assert.Equal(1700000000, *(int*)(info + 2052));
		Assert.Equal(42, *(int*)(info + 2056));
	}

	[Fact]
	public void LongOperationRunsBetweenStartAndStop()
	{
		var op = (LongOperation*)TestHeap.Zeroed(40);
		Assert.False(Module1.LongOperationIsRunning(op));
		Module1.LongOperationStart(op);
		Assert.True(Module1.LongOperationIsRunning(op));
		Module1.LongOperationStop(op);
		Assert.False(Module1.LongOperationIsRunning(op));
	}

	static CMotionOverlap* Overlap()
	{
		byte* o = TestHeap.Zeroed(80);
		byte* rects = TestHeap.Zeroed(40);
		*(int*)o = (int)rects;
		*(int*)(o + 4) = (int)(rects + 20);
		*(int*)(o + 8) = (int)(rects + 40);
		*(int*)(o + 68) = (int)TestHeap.Zeroed(100);
		*(int*)(o + 72) = 100;
		return (CMotionOverlap*)o;
	}

	[Fact]
	public void DestroyMotionOverlapReleasesBuffersAndDeletesOnFlag()
	{
		var kept = Overlap();
		Assert.True(Module1.DestroyMotionOverlap(kept, 0) == kept);
		Assert.Equal(0, *(int*)((byte*)kept + 68));
		Assert.Equal(0, *(int*)kept);
		Assert.Equal(0, *(int*)((byte*)kept + 4));
		Assert.Equal(0, *(int*)((byte*)kept + 8));

		var deleted = Overlap();
		Assert.True(Module1.DestroyMotionOverlap(deleted, 1) == deleted);
	}
}
