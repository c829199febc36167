// The caller's part: three tracked objects go to the data manager, a region over the left half of the
// image keeps those that enter it, and the objects are printed in the order of their start times.
using System;

internal static unsafe class Program
{
	private static byte* Block(uint size)
	{
		byte* p = (byte*)Module1.@new(size);
		for (uint i = 0; i < size; i++)
			p[i] = 0;
		return p;
	}

	// An object with one frame a second, its box moving from (x0, y) to (x1, y).
	private static MDObject* Track(int id, long startSeconds, int frames, float x0, float x1, float y)
	{
		MDObject* obj = (MDObject*)Block(144u);
		*(int*)((byte*)obj + 52) = id;
		MDDateTime* time = (MDDateTime*)Block(8u);
		MDBoundingBox* box = (MDBoundingBox*)Block(20u);
		MDObjectFrame* frame = (MDObjectFrame*)Block(48u);
		for (int i = 0; i < frames; i++)
		{
			float x = frames > 1 ? x0 + (x1 - x0) * i / (frames - 1) : x0;
			Module1.ConstructDateTime(time, startSeconds + i, 0);
			Module1.BoundingBoxSet(box, x - 0.05f, x + 0.05f, y - 0.05f, y + 0.05f);
			Module1.InitObjectFrame(frame, time, box, 0, 0, 0);
			Module1.AddFrame(obj, frame);
		}
		return obj;
	}

	private static void Main()
	{
		DataManager* manager = Module1.GetInstance();
		std.ObjectVector* objects = (std.ObjectVector*)((byte*)manager + 140);
		MDObject*[] tracks =
		{
			Track(7, 1700000300L, 3, 0.2f, 0.3f, 0.5f),
			Track(3, 1700000100L, 4, 0.9f, 0.6f, 0.3f),
			Track(5, 1700000200L, 5, 0.8f, 0.1f, 0.7f),
		};
		foreach (MDObject* track in tracks)
			Module1.ObjectVectorPushBack(objects, track);
		Module1.LoadDatabase(manager);

		VideoSummary.MDPolygon* left = (VideoSummary.MDPolygon*)Block(96u);
		Module1.ConstructPolygon(left);
		float[] corners = { 0f, 0f, 0.5f, 0f, 0.5f, 1f, 0f, 1f };
		*(int*)((byte*)left + 4) = corners.Length / 2;
		for (int i = 0; i < corners.Length; i++)
			*(float*)((byte*)left + 8 + i * 4) = corners[i];
		Module1.SetRegions(manager, null, true, true, 1, left);
		Module1.ApplyRegionFilters(manager);

		MDObject* first = (MDObject*)*(int*)objects;
		MDObject* last = (MDObject*)*((int*)objects + 1);
		Module1.SortObjects(first, last, default(Predicates.ObjectLess));

		tm* calendar = (tm*)Block(36u);
		for (MDObject* obj = first; obj < last; obj = (MDObject*)((byte*)obj + 144))
		{
			MDDateTime* start = (MDDateTime*)((byte*)obj + 64);
			Module1.DateTimeToTm(start, calendar, Module1.DateTimeSeconds(start));
			int* f = (int*)calendar;
			Console.WriteLine("object {0}: starts {1:D4}-{2:D2}-{3:D2} {4:D2}:{5:D2}:{6:D2} UTC, {7} frames, {8}",
				*(int*)((byte*)obj + 52), f[5] + 1900, f[4] + 1, f[3], f[2], f[1], f[0],
				*(int*)((byte*)obj + 80), *(int*)obj != 0 ? "kept" : "dropped");
		}
		Module1.DestroyInstance();
	}
}
