using Xunit;

public unsafe class ObjectTrackTests
{
	static MDObjectFrame* Frame(ulong ms, float width, float height)
	{
		MDDateTime* time = (MDDateTime*)TestHeap.Zeroed(8);
		Module1.ConstructDateTime(time, ms);
		MDBoundingBox* box = (MDBoundingBox*)TestHeap.Zeroed(20);
		Module1.BoundingBoxSet(box, 0f, width, 0f, height);
		MDObjectFrame* frame = (MDObjectFrame*)TestHeap.Zeroed(48);
		Assert.True(Module1.InitObjectFrame(frame, time, box, (VideoSummary.VSClass)1, (VideoSummary.VSColor)2, (VideoSummary.VSColor)3));
		return frame;
	}

	static long Time(void* p) => *(long*)p;

	static MDObject* Track(int id, int frames)
	{
		MDObject* item = (MDObject*)TestHeap.Zeroed(144);
		Module1.SetId(item, id);
		for (int i = 0; i < frames; i++)
			Assert.True(Module1.AddFrame(item, Frame((ulong)(id * 10000 + i * 1000), 0.1f, 0.1f)));
		return item;
	}

	static void AssertTrack(MDObject* item, int id, int frames)
	{
		Assert.Equal(id, *(int*)((byte*)item + 52));
		Assert.Equal(frames, Module1.GetFrameCount(item));
		for (int i = 0; i < frames; i++)
			Assert.Equal(id * 10000 + i * 1000, Time(Module1.FrameVectorAt(Module1.GetFrames(item), (uint)i)));
	}

	[Fact]
	public void ObjectAddsFramesOncePerTimeKeepsLargestSizeAndSizesItselfInMultiplesOfEight()
	{
		MDObject* item = (MDObject*)TestHeap.Zeroed(144);
		Assert.True(Module1.AddFrame(item, Frame(1000, 0.11f, 0.17f)));
		Assert.True(Module1.AddFrame(item, Frame(2000, 0.21f, 0.32f)));
		Assert.True(Module1.AddFrame(item, Frame(3000, 0.31f, 0.47f)));
		Assert.False(Module1.AddFrame(item, Frame(2000, 0.9f, 0.9f)));

		Assert.Equal(3, Module1.GetFrameCount(item));
		Assert.Equal(1000, Time(Module1.GetStartTime(item)));
		Assert.Equal(3000, Time(Module1.GetEndTime(item)));
		Assert.Equal(0.31f, *(float*)((byte*)item + 84));
		Assert.Equal(0.47f, *(float*)((byte*)item + 88));
		Assert.Equal(0.32f, *(float*)((byte*)Module1.FrameVectorAt(Module1.GetFrames(item), 1) + 28));

		Module1.ComputeSizeInPixels(item, 640, 480);
		Assert.Equal(200, Module1.GetWidthInPixels(item));
		Assert.Equal(232, Module1.GetHeightInPixels(item));
	}

	[Fact]
	public void FrameAtOrBeforeTimeIsFoundAmongTheSecondFrames()
	{
		MDObject* item = (MDObject*)TestHeap.Zeroed(144);
		for (ulong ms = 1000; ms <= 3000; ms += 1000)
			Module1.FrameVectorPushBack(Module1.GetSecondFrames(item), Frame(ms, 0.1f, 0.1f));
		MDDateTime* at = (MDDateTime*)TestHeap.Zeroed(8);
		int index = -1;

		Module1.ConstructDateTime(at, 2500ul);
		Assert.Equal(2000, Time(Module1.FindSecondFrameAtOrBefore(item, at, &index)));
		Assert.Equal(1, index);

		Module1.ConstructDateTime(at, 500ul);
		Assert.Equal(1000, Time(Module1.FindSecondFrameAtOrBefore(item, at, &index)));
		Assert.Equal(0, index);
	}

	[Fact]
	public void ObjectListGrownPastCapacityKeepsObjectsAlsoWhenPushingItsOwnElement()
	{
		std.ObjectVector* list = (std.ObjectVector*)TestHeap.Zeroed(16);
		for (int id = 1; id <= 6; id++)
			Module1.ObjectVectorPushBack(list, Track(id, id));
		Assert.Equal(6u, Module1.ObjectVectorSize(list));
		Assert.Equal(*((int*)list + 1), *((int*)list + 2));

		Module1.ObjectVectorPushBack(list, Module1.ObjectVectorAt(list, 2));

		Assert.Equal(7u, Module1.ObjectVectorSize(list));
		for (int id = 1; id <= 6; id++)
			AssertTrack(Module1.ObjectVectorAt(list, (uint)(id - 1)), id, id);
		AssertTrack(Module1.ObjectVectorAt(list, 6), 3, 3);
		Assert.NotEqual(*(int*)((byte*)Module1.ObjectVectorAt(list, 6) + 104), *(int*)((byte*)Module1.ObjectVectorAt(list, 2) + 104));
	}

	[Fact]
	public void ObjectCopiedWithAssignObjectKeepsItsFramesAfterTheOriginalIsDestroyed()
	{
		std.ObjectVector* list = (std.ObjectVector*)TestHeap.Zeroed(16);
		MDObject* original = Track(4, 3);
		Module1.ConstructVector((std.IntVector*)((byte*)original + 4), 2);
		*Module1.IntVectorAtConst((std.IntVector*)((byte*)original + 4), 1) = 77;
		Module1.ObjectVectorPushBack(list, original);
		MDObject* copy = (MDObject*)TestHeap.Zeroed(144);
		Module1.AssignObject(copy, Module1.ObjectVectorAt(list, 0));

		Module1.DestroyObjectVector(list, 0);
		for (int i = 0; i < 8; i++)
			Module1.ObjectVectorPushBack(list, Track(9, 3));

		AssertTrack(copy, 4, 3);
		Assert.Equal(2u, Module1.IntVectorSize((std.IntVector*)((byte*)copy + 4)));
		Assert.Equal(77, *Module1.IntVectorAtConst((std.IntVector*)((byte*)copy + 4), 1));
	}
}
