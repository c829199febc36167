using Xunit;

[Collection("DataManager")]
public unsafe class MotionOverlapTests
{
	static MotionRect* Rect(int l, int r, int t, int b)
	{
		MotionRect* rect = Module1.ConstructEmptyMotionRect((MotionRect*)TestHeap.Zeroed(20));
		Module1.SetMotionRect(rect, l, r, t, b);
		return rect;
	}

	static CMotionOverlap* Overlap(int width, int height)
	{
		CMotionOverlap* overlap = (CMotionOverlap*)TestHeap.Zeroed(80);
		*(int*)((byte*)overlap + 44) = width;
		*(int*)((byte*)overlap + 48) = height;
		return overlap;
	}

	[Fact]
	public void MarkingTwoRectanglesOnTheDataManagersOverlapCountsTheSharedCells()
	{
		CMotionOverlap* overlap = Overlap(10, 10);
		Assert.Equal(VideoSummary.ResultCode.E_OK, Module1.InitMotionOverlap(overlap, Module1.GetInstance()));
		Assert.Equal(100, *(int*)((byte*)overlap + 72));
		int* cells = (int*)*(int*)((byte*)overlap + 68);
		for (int i = 0; i < 100; i++)
			cells[i] = 0;

		MotionRect* second = Rect(2, 6, 2, 6);
		Assert.Equal(0, Module1.MarkMotionRectCells(overlap, 1, cells, Rect(0, 4, 0, 4)));
		Assert.Equal(4, Module1.MarkMotionRectCells(overlap, 2, cells, second));
		Assert.Equal(4, Module1.CountOverlappedCells(overlap, 2, cells, second));
		Assert.Equal(-1, cells[3 * 10 + 3]);
		Assert.Equal(2, cells[5 * 10 + 5]);

		Module1.DestroyMotionOverlap(overlap, 1u);
		Module1.DestroyInstance();
	}

	[Fact]
	public void UnionCoversBothRectanglesAndOnlyOverlappingOnesIntersect()
	{
		MotionRect* union = Rect(0, 4, 0, 4);
		MotionRect* second = Rect(2, 6, 2, 6);
		Assert.True(Module1.MotionRectsIntersect(union, second));
		Module1.UnionWithMotionRect(union, second);
		Assert.Equal(new[] { 0, 6, 0, 6 }, new[] { *(int*)union, *((int*)union + 1), *((int*)union + 2), *((int*)union + 3) });
		Assert.Equal(36, Module1.GetMotionRectArea(union));
		Assert.False(Module1.MotionRectsIntersect(Rect(0, 2, 0, 2), Rect(5, 6, 5, 6)));
	}

	[Fact]
	public void SettingsStayInRangeAndOverlapNeedsADataManager()
	{
		CMotionOverlap* overlap = Overlap(10, 10);
		Module1.SetMaxEventsPerFrame(overlap, 50);
		Assert.Equal(16, *(int*)((byte*)overlap + 52));
		Module1.SetOverlapShare(overlap, 0.1f);
		Assert.Equal(0.2f, *(float*)((byte*)overlap + 56));
		Assert.Equal(VideoSummary.ResultCode.NullDataManager, Module1.InitMotionOverlap(overlap, null));
	}

	[Fact]
	public void GroupStartFrameComesFromTheLayersObject()
	{
		DataManager* manager = (DataManager*)TestHeap.Zeroed(79384);
		int* table = (int*)TestHeap.Zeroed(16);
		for (int i = 0; i < 4; i++)
		{
			byte* item = TestHeap.Zeroed(144);
			*(int*)(item + 24) = 100 + i;
			table[i] = (int)item;
		}
		*(int*)((byte*)manager + 44) = (int)table;
		CMotionOverlap* overlap = Overlap(10, 10);
		Module1.InitMotionOverlap(overlap, manager);

		Assert.Equal(100, Module1.GetGroupStartFrame(overlap, 1, 3));
		Assert.Equal(102, Module1.GetGroupStartFrame(overlap, 1, 5));
		Module1.DestructMotionOverlap(overlap);
	}

	[Fact]
	public void RectangleListPushedPastItsCapacityKeepsEveryRectangle()
	{
		CMotionOverlap* overlap = Overlap(10, 10);
		std.MotionRectVector* list = (std.MotionRectVector*)overlap;
		Module1.ReserveMotionRectCapacity(overlap, 2);
		Assert.Equal(2u, Module1.MotionRectVectorCapacity(list));
		for (int i = 0; i < 6; i++)
			Module1.MotionRectVectorPushBack(list, Rect(i, i + 1, 0, i + 2));
		Assert.Equal(6u, Module1.MotionRectVectorCapacity(list));
		Module1.MotionRectVectorPushBack(list, Module1.MotionRectVectorAt(list, 3u));

		Assert.Equal(7u, Module1.MotionRectVectorSize(list));
		Assert.Equal(9u, Module1.MotionRectVectorCapacity(list));
		for (int i = 0; i < 6; i++)
		{
			MotionRect* rect = Module1.MotionRectVectorAt(list, (uint)i);
			Assert.Equal(i, *(int*)rect);
			Assert.Equal(i + 2, Module1.GetMotionRectArea(rect));
		}
		Assert.Equal(3, *(int*)Module1.MotionRectVectorAt(list, 6u));
		Module1.DestructMotionOverlap(overlap);
		Assert.Equal(0u, Module1.MotionRectVectorSize(list));
	}
}
