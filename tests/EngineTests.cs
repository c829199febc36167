using Xunit;

[Collection("DataManager")]
public unsafe class EngineTests
{
	static VideoSummaryEngine* Engine()
	{
		VideoSummaryEngine* engine = (VideoSummaryEngine*)TestHeap.Zeroed(10744);
		Module1.DestroyInstance();
		*((int*)engine + 2660) = (int)Module1.GetInstance();
		*((int*)engine + 2661) = (int)TestHeap.Zeroed(80);
		return engine;
	}

	static byte* Shape(params float[] xy)
	{
		byte* shape = TestHeap.Zeroed(96);
		*(int*)(shape + 4) = xy.Length / 2;
		for (int i = 0; i < xy.Length; i++)
			*(float*)(shape + 8 + i * 4) = xy[i];
		return shape;
	}

	[Fact]
	public void SetRegionsPutsRegionAndLineIntoTheSearchSession()
	{
		VideoSummaryEngine* engine = Engine();
		byte* region = Shape(0.1f, 0.1f, 0.9f, 0.1f, 0.5f, 0.8f);
		byte* line = Shape(0.2f, 0.5f, 0.8f, 0.5f);

		Assert.Equal(VideoSummary.ResultCode.E_OK, Module1.SetRegions(engine, (VideoSummary.MDPolygon*)region, 1, null, 0, (VideoSummary.MDPolyLine*)line, 1));

		byte* manager = (byte*)*((int*)engine + 2660);
		Assert.Equal(1, *(int*)(manager + 96));
		Assert.Equal(0, *(int*)(manager + 100));
		Assert.Equal(1, *(int*)(manager + 112));
		byte* storedRegion = (byte*)*(int*)(manager + 104);
		byte* storedLine = (byte*)*(int*)(manager + 116);
		Assert.Equal(3, *(int*)(storedRegion + 4));
		Assert.Equal(0.5f, *(float*)(storedRegion + 8 + 4 * 4));
		Assert.Equal(0.8f, *(float*)(storedRegion + 8 + 5 * 4));
		Assert.Equal(2, *(int*)(storedLine + 4));
		Assert.Equal(0.8f, *(float*)(storedLine + 8 + 2 * 4));
		Assert.Equal(0, *(int*)(manager + 72) + *(int*)(manager + 88));

		Module1.ReleaseEngine(engine);
	}

	[Fact]
	public void AssignChannelGivesFreeChannelsInTurnAndKeepsAnAssignedOne()
	{
		VideoSummaryEngine* engine = (VideoSummaryEngine*)TestHeap.Zeroed(10744);
		*((int*)engine + 2662) = 3;
		MDObject** channels = (MDObject**)TestHeap.Zeroed(12);
		MDObject* first = (MDObject*)TestHeap.Zeroed(144);
		MDObject* second = (MDObject*)TestHeap.Zeroed(144);
		MDObject* assigned = (MDObject*)TestHeap.Zeroed(144);
		*((int*)first + 35) = -1;
		*((int*)second + 35) = -1;
		*((int*)assigned + 35) = 2;

		Assert.Equal(0, Module1.AssignChannel(engine, 0, first, channels));
		Assert.Equal(1, Module1.AssignChannel(engine, 1, second, channels));
		Assert.Equal(2, Module1.AssignChannel(engine, 2, assigned, channels));
		Assert.Equal(0, Module1.AssignChannel(engine, 0, first, channels));
		Assert.Equal((int)first, *(int*)channels);
		Assert.Equal((int)second, *((int*)channels + 1));
		Assert.Equal(0, *((int*)channels + 2));
	}

	[Fact]
	public void PaddingAndTimestampsAreComputedFromTheirInputs()
	{
		VideoSummaryEngine* engine = (VideoSummaryEngine*)TestHeap.Zeroed(10744);
		float* padding = (float*)TestHeap.Zeroed(8);
		padding[1] = 1f;
		Module1.CalculatePadding(engine, 16, 9, 4, 3, padding, padding + 1);
		Assert.Equal(0.125f, padding[0], 5);
		Assert.Equal(0f, padding[1]);

		int* pixels = (int*)TestHeap.Zeroed(8);
		Module1.CalculatePadding(engine, 16, 9, 4, 3, 1600, 900, pixels, pixels + 1);
		Assert.Equal(200, pixels[0]);
		Assert.Equal(0, pixels[1]);

		Assert.Equal(1700000000250UL, Module1.ToTimestamp(engine, 1700000000L, unchecked((uint)1700000000250L)));
	}

	[Fact]
	public void ReleaseEngineReleasesManagerAndOverlapAndEmptiesTheQueue()
	{
		VideoSummaryEngine* engine = Engine();
		DataManager* manager = (DataManager*)*((int*)engine + 2660);
		*(int*)((byte*)manager + 184) = 7;
		Assert.Equal(7, Module1.GetMotionState(engine));
		CMotionOverlap* overlap = (CMotionOverlap*)*((int*)engine + 2661);
		*(int*)((byte*)overlap + 44) = 4;
		*(int*)((byte*)overlap + 48) = 4;
		Module1.InitMotionOverlap(overlap, manager);
		Module1.ReserveMotionRectCapacity(overlap, 4);
		byte* queue = TestHeap.Zeroed(48);
		*(int*)((byte*)engine + 10728) = (int)queue;
		*(int*)((byte*)engine + 10732) = (int)(queue + 48);

		Module1.ReleaseEngine(engine);

		Assert.Equal(0, *((int*)engine + 2660));
		Assert.Equal(0, *((int*)engine + 2661));
		Assert.True(Module1.g_pDataManager == null);
		Assert.Equal((int)queue, *(int*)((byte*)engine + 10732));
		Assert.Equal(0, Module1.GetMotionState(engine));
	}
}
