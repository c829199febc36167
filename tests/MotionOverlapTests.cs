using Xunit;

[Collection("DataManager")]
public unsafe class MotionOverlapTests
{
	static MotionRect* Rect(int l, int r, int t, int b)
	{
		MotionRect* rect = Module1.bkh((MotionRect*)TestHeap.Zeroed(20));
		Module1.dbx(rect, l, r, t, b);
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
		Assert.Equal(VideoSummary.ResultCode.E_OK, Module1.dcq(overlap, Module1.GetInstance()));
		Assert.Equal(100, *(int*)((byte*)overlap + 72));
		int* cells = (int*)*(int*)((byte*)overlap + 68);
		for (int i = 0; i < 100; i++)
			cells[i] = 0;

		MotionRect* second = Rect(2, 6, 2, 6);
		Assert.Equal(0, Module1.dcg(overlap, 1, cells, Rect(0, 4, 0, 4)));
		Assert.Equal(4, Module1.dcg(overlap, 2, cells, second));
		Assert.Equal(4, Module1.dch(overlap, 2, cells, second));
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
		Assert.True(Module1.dby(union, second));
		Module1.dbz(union, second);
		Assert.Equal(new[] { 0, 6, 0, 6 }, new[] { *(int*)union, *((int*)union + 1), *((int*)union + 2), *((int*)union + 3) });
		Assert.Equal(36, Module1.dca(union));
		Assert.False(Module1.dby(Rect(0, 2, 0, 2), Rect(5, 6, 5, 6)));
	}

	[Fact]
	public void SettingsStayInRangeAndOverlapNeedsADataManager()
	{
		CMotionOverlap* overlap = Overlap(10, 10);
		Module1.dcp(overlap, 50);
		Assert.Equal(16, *(int*)((byte*)overlap + 52));
		Module1.dco(overlap, 0.1f);
		Assert.Equal(0.2f, *(float*)((byte*)overlap + 56));
		Assert.Equal(VideoSummary.ResultCode.NullDataManager, Module1.dcq(overlap, null));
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
		Module1.dcq(overlap, manager);

		Assert.Equal(100, Module1.dcf(overlap, 1, 3));
		Assert.Equal(102, Module1.dcf(overlap, 1, 5));
		Module1.dcc(overlap);
	}

	[Fact]
	public void RectangleListPushedPastItsCapacityKeepsEveryRectangle()
	{
		CMotionOverlap* overlap = Overlap(10, 10);
		std.MotionRectVector* list = (std.MotionRectVector*)overlap;
		Module1.dcu(overlap, 2);
		Assert.Equal(2u, Module1.ddm(list));
		for (int i = 0; i < 6; i++)
			Module1.dcz(list, Rect(i, i + 1, 0, i + 2));
		Assert.Equal(6u, Module1.ddm(list));
		Module1.dcz(list, Module1.dcy(list, 3u));

		Assert.Equal(7u, Module1.dcx(list));
		Assert.Equal(9u, Module1.ddm(list));
		for (int i = 0; i < 6; i++)
		{
			MotionRect* rect = Module1.dcy(list, (uint)i);
			Assert.Equal(i, *(int*)rect);
			Assert.Equal(i + 2, Module1.dca(rect));
		}
		Assert.Equal(3, *(int*)Module1.dcy(list, 6u));
		Module1.dcc(overlap);
		Assert.Equal(0u, Module1.dcx(list));
	}
}
