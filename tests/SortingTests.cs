using System.Linq;
using Xunit;

public unsafe class SortingTests
{
	// Times 1000 * (key), shuffled with a fixed seed; every key appears `repeat` times.
	static int[] ShuffledKeys(int count, int repeat)
	{
		int[] keys = Enumerable.Range(0, count).Select(i => i / repeat).ToArray();
		var random = new System.Random(7);
		for (int i = count - 1; i > 0; i--)
		{
			int j = random.Next(i + 1);
			(keys[i], keys[j]) = (keys[j], keys[i]);
		}
		return keys;
	}

	static VideoSummary.tagMDFileInfo* FileInfos(int[] keys)
	{
		byte* infos = TestHeap.Zeroed((uint)keys.Length * 32);
		for (int i = 0; i < keys.Length; i++)
		{
			Module1.ConstructDateTime((MDDateTime*)(infos + i * 32 + 8), (ulong)(1700000000000L + keys[i] * 1000L));
			Module1.ConstructDateTime((MDDateTime*)(infos + i * 32 + 16), (ulong)(1700000000000L + keys[i] * 1000L + 500));
			*(int*)(infos + i * 32 + 24) = i;
		}
		return (VideoSummary.tagMDFileInfo*)infos;
	}

	static MDObjectFrame* Frame(MDObjectFrame* frame, long time, int id)
	{
		MDDateTime* at = (MDDateTime*)TestHeap.Zeroed(8);
		Module1.ConstructDateTime(at, (ulong)time);
		MDBoundingBox* box = (MDBoundingBox*)TestHeap.Zeroed(20);
		Module1.BoundingBoxSet(box, 0.1f, 0.2f + id / 100f, 0.1f, 0.3f);
		Module1.InitObjectFrame(frame, at, box, (VideoSummary.VSClass)id, default, default);
		return frame;
	}

	// Each element i carries id i; after sorting, keys ascend and the ids are 0..n-1 once each.
	static void AssertSorted(int[] keys, int count, System.Func<int, long> timeAt, System.Func<int, int> idAt)
	{
		var ids = new int[count];
		for (int i = 0; i < count; i++)
		{
			ids[i] = idAt(i);
			Assert.Equal(1700000000000L + keys[ids[i]] * 1000L, timeAt(i));
			if (i > 0)
				Assert.True(timeAt(i - 1) <= timeAt(i));
		}
		Assert.Equal(Enumerable.Range(0, count), ids.OrderBy(x => x));
	}

	[Fact]
	public void FortyShuffledFileInfosComeOutAscendingByStartTimeEachOnce()
	{
		int[] keys = ShuffledKeys(40, 1);
		byte* infos = (byte*)FileInfos(keys);
		Module1.SortFileInfos((VideoSummary.tagMDFileInfo*)infos, (VideoSummary.tagMDFileInfo*)(infos + 40 * 32), default);
		AssertSorted(keys, 40, i => *(long*)(infos + i * 32 + 8), i => *(int*)(infos + i * 32 + 24));
		for (int i = 0; i < 40; i++)
			Assert.Equal(*(long*)(infos + i * 32 + 8) + 500, *(long*)(infos + i * 32 + 16));
	}

	[Fact]
	public void TenFileInfosWithEqualTimesAreSortedByInsertionKeepingAll()
	{
		int[] keys = ShuffledKeys(10, 3);
		byte* infos = (byte*)FileInfos(keys);
		Module1.SortFileInfos((VideoSummary.tagMDFileInfo*)infos, (VideoSummary.tagMDFileInfo*)(infos + 10 * 32), default);
		AssertSorted(keys, 10, i => *(long*)(infos + i * 32 + 8), i => *(int*)(infos + i * 32 + 24));
	}

	[Fact]
	public void FortyObjectsSortByTheirFirstFrameAndKeepTheirFrames()
	{
		int[] keys = ShuffledKeys(40, 2);
		byte* objects = TestHeap.Zeroed(40 * 144);
		MDObjectFrame* frame = (MDObjectFrame*)TestHeap.Zeroed(48);
		for (int i = 0; i < 40; i++)
		{
			MDObject* item = (MDObject*)(objects + i * 144);
			*(int*)((byte*)item + 52) = i;
			long start = 1700000000000L + keys[i] * 1000L;
			for (int f = 0; f <= i % 3; f++)
				Assert.True(Module1.AddFrame(item, Frame(frame, start + f * 100, i)));
		}
		Module1.SortObjects((MDObject*)objects, (MDObject*)(objects + 40 * 144), default);
		AssertSorted(keys, 40, i => *(long*)*(int*)(objects + i * 144 + 104), i => *(int*)(objects + i * 144 + 52));
		for (int i = 0; i < 40; i++)
		{
			byte* item = objects + i * 144;
			int id = *(int*)(item + 52);
			int frames = (*(int*)(item + 108) - *(int*)(item + 104)) / 48;
			Assert.Equal(id % 3 + 1, frames);
			Assert.Equal(frames, *(int*)(item + 80));
			Assert.Equal(*(long*)(item + 64) + (frames - 1) * 100, *(long*)(item + 72));
			Assert.Equal(id, *(int*)(*(int*)(item + 104) + (frames - 1) * 48 + 36));
		}
	}

	[Fact]
	public void FortyFramesWithEqualTimesSortByTime()
	{
		int[] keys = ShuffledKeys(40, 4);
		byte* frames = TestHeap.Zeroed(40 * 48);
		for (int i = 0; i < 40; i++)
			Frame((MDObjectFrame*)(frames + i * 48), 1700000000000L + keys[i] * 1000L, i);
		Module1.SortFrames((MDObjectFrame*)frames, (MDObjectFrame*)(frames + 40 * 48), default);
		AssertSorted(keys, 40, i => *(long*)(frames + i * 48), i => *(int*)(frames + i * 48 + 36));
		for (int i = 0; i < 40; i++)
			Assert.Equal(0.2f + *(int*)(frames + i * 48 + 36) / 100f, *(float*)(frames + i * 48 + 20));
	}
}
