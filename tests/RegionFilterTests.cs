using Xunit;

[Collection("DataManager")]
public unsafe class RegionFilterTests
{
	// A polygon or poly-line block (96 bytes) from the heap: point count at +4, points (x, y) from +8.
	static byte* Shape(params float[] points)
	{
		byte* shape = TestHeap.Zeroed(96);
		*(int*)(shape + 4) = points.Length / 2;
		for (int i = 0; i < points.Length; i++)
			*(float*)(shape + 8 + i * 4) = points[i];
		return shape;
	}

	static byte* LeftHalf() => Shape(0f, 0f, 0.5f, 0f, 0.5f, 1f, 0f, 1f);
	static byte* MiddleLine() => Shape(0f, 0.5f, 0.4f, 0.5f, 1f, 0.5f);

	// A: stays top left; B: goes down on the right (crosses the middle line);
	// C: stays top right; D: goes down on the left; E: moves from right into the left half.
	static DataManager* LoadObjects()
	{
		DataManager* m = DataManagerTests.FreshManager();
		DataManagerTests.HandOver(m, 1, 0.1f, 0.1f, 0.2f, 0.2f, 0.3f, 0.3f);
		DataManagerTests.HandOver(m, 2, 0.1f, 0.1f, 0.7f, 0.2f, 0.7f, 0.5f, 0.75f, 0.8f);
		DataManagerTests.HandOver(m, 3, 0.1f, 0.1f, 0.8f, 0.2f, 0.9f, 0.3f);
		DataManagerTests.HandOver(m, 4, 0.1f, 0.1f, 0.3f, 0.2f, 0.3f, 0.8f);
		DataManagerTests.HandOver(m, 5, 0.1f, 0.1f, 0.9f, 0.1f, 0.6f, 0.2f, 0.3f, 0.3f);
		Module1.PrepareDatabase(m);
		Module1.LoadDatabase(m);
		return m;
	}

	static string Selected(DataManager* m)
	{
		string ids = "";
		for (int i = 0; i < *(int*)((byte*)m + 56); i++)
		{
			MDObject* o = Module1.GetLayerObject(m, 0, i);
			if (*(int*)o != 0)
				ids += *(int*)((byte*)o + 52);
		}
		return ids;
	}

	[Fact]
	public void CreateSessionRegionKeepsObjectsWithAFrameCentreInside()
	{
		DataManager* m = LoadObjects();
		Module1.SetRegions(m, null, true, true, 1, (VideoSummary.MDPolygon*)LeftHalf());

		Module1.ApplyRegionFilters(m);

		Assert.Equal("145", Selected(m));
		Module1.DestroyInstance();
	}

	[Fact]
	public void LineFilterKeepsObjectsWhosePathCrossesTheLine()
	{
		DataManager* m = LoadObjects();
		Module1.SetLines(m, null, true, 1, (VideoSummary.MDPolyLine*)MiddleLine());

		Module1.ApplyLineFilters(m);

		Assert.Equal("24", Selected(m));
		Module1.DestroyInstance();
	}

	[Fact]
	public void SessionFiltersKeepObjectsThatCrossOrPassAndClearSessionDropsNone()
	{
		DataManager* m = LoadObjects();
		Module1.SetRegions(m, null, true, true, 1, (VideoSummary.MDPolygon*)LeftHalf());
		Module1.SetLines(m, null, true, 1, (VideoSummary.MDPolyLine*)MiddleLine());

		Module1.ApplySessionFilters(m);
		Assert.Equal("1245", Selected(m));

		Module1.ClearSession(m, true);
		Assert.Equal(0, *(int*)((byte*)m + 72));
		Assert.Equal(0, *(int*)((byte*)m + 88));
		Module1.LoadDatabase(m);
		Module1.ApplyRegionFilters(m);
		Assert.Equal("12345", Selected(m));
		Module1.DestroyInstance();
	}

	[Fact]
	public void CopyPolygonsAndCopyLinesCopyEveryPoint()
	{
		byte* polygons = TestHeap.Zeroed(192);
		*(int*)(polygons + 4) = 3;
		*(int*)(polygons + 96 + 4) = 11;
		for (int i = 0; i < 22; i++)
			*(float*)(polygons + 96 + 8 + i * 4) = i / 32f;
		for (int i = 0; i < 6; i++)
			*(float*)(polygons + 8 + i * 4) = 1 - i / 8f;
		byte* copy = TestHeap.Zeroed(192);
		int count = 0;

		Module1.CopyPolygons(null, (VideoSummary.MDPolygon*)polygons, 2, (VideoSummary.MDPolygon*)copy, &count);
		Assert.Equal(2, count);
		Assert.Equal(new System.Span<byte>(polygons, 192).ToArray(), new System.Span<byte>(copy, 192).ToArray());

		byte* lines = TestHeap.Zeroed(192);
		Module1.CopyLines(null, (VideoSummary.MDPolyLine*)polygons, 2, (VideoSummary.MDPolyLine*)lines, &count);
		Assert.Equal(2, count);
		Assert.Equal(new System.Span<byte>(polygons, 192).ToArray(), new System.Span<byte>(lines, 192).ToArray());
	}
}
