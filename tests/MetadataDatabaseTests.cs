using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using Xunit;

public unsafe class MetadataDatabaseTests
{
	static void Int(byte* p, int v) => BinaryPrimitives.WriteInt32BigEndian(new Span<byte>(p, 4), v);
	static void Short(byte* p, ushort v) => BinaryPrimitives.WriteUInt16BigEndian(new Span<byte>(p, 2), v);

	[Fact]
	public void HeaderAndNvrRecordAreReadFromNetworkByteOrder()
	{
		int[] header = { 1, 0x01020304, 1700000000, -2, 65536 };
		byte* h = TestHeap.Zeroed(20);
		for (int i = 0; i < 5; i++)
			Int(h + i * 4, header[i]);
		ushort[] shorts = { 0x1234, 7, 10, 20, 300, 400, 0xABCD, 2, 640, 480 };
		int[] values = { 123456789, -5 };
		byte* r = TestHeap.Zeroed(192);
		Short(r, shorts[0]);
		Short(r + 2, shorts[1]);
		r[4] = 2;
		for (int i = 0; i < 8; i++)
			Short(r + 6 + i * 2, shorts[2 + i]);
		Int(r + 184, values[0]);
		Int(r + 188, values[1]);

		Module1.TimeHeaderToHostOrder(null, (VideoSummary.xns_metadata_time_header_tag*)h);
		Module1.NvrFrameMetaToHostOrder(null, (VideoSummary.NvrFixedFrameMeta_tag*)r);

		Assert.Equal(header, new[] { ((int*)h)[0], ((int*)h)[1], ((int*)h)[2], ((int*)h)[3], ((int*)h)[4] });
		Assert.Equal(shorts[0], *(ushort*)r);
		Assert.Equal(shorts[1], *(ushort*)(r + 2));
		for (int i = 0; i < 8; i++)
			Assert.Equal(shorts[2 + i], *(ushort*)(r + 6 + i * 2));
		Assert.Equal(values, new[] { *(int*)(r + 184), *(int*)(r + 188) });
	}

	[Fact]
	public void EventFiltersMarkObjectsByClassSizeAndFrameCount()
	{
		int[][] classes = { new[] { 1, 2 }, new[] { 4 }, new[] { 1, 1, 1 } };
		int[][] pixels = { new[] { 32, 32 }, new[] { 8, 40 }, new[] { 40, 8 } };
		byte* objects = TestHeap.Zeroed(3 * 144);
		for (int o = 0; o < 3; o++)
		{
			byte* obj = objects + o * 144;
			byte* frames = TestHeap.Zeroed((uint)classes[o].Length * 48);
			for (int f = 0; f < classes[o].Length; f++)
				*(int*)(frames + f * 48 + 36) = classes[o][f];
			*(int*)(obj + 104) = (int)frames;
			*(int*)(obj + 108) = (int)(frames + classes[o].Length * 48);
			*(int*)(obj + 92) = pixels[o][0];
			*(int*)(obj + 96) = pixels[o][1];
		}
		std.ObjectVector* events = (std.ObjectVector*)TestHeap.Zeroed(16);
		*(int*)events = (int)objects;
		*(int*)((nint)events + 4) = (int)(objects + 3 * 144);
		bool[] Flags() => new[] { *(bool*)(objects + 100), *(bool*)(objects + 244), *(bool*)(objects + 388) };

		Module1.FilterEventsByClass(null, 2, events);
		Assert.Equal(new[] { false, true, true }, Flags());
		Module1.FilterEventsByDefaultClasses(null, events);
		Assert.Equal(new[] { false, false, false }, Flags());
		Module1.FilterEventsBySize(null, 16, events);
		Assert.Equal(new[] { false, true, true }, Flags());
		Module1.FilterEventsByFrameCount(null, 2, events);
		Assert.Equal(new[] { false, true, false }, Flags());
	}

	// A tree holding 3, 5, 8 linked by hand (the files have no insert): 5 at the root, its head at +4, size at +8.
	static nint Tree(nint tree, uint nodeSize, int nil, int keyOffset)
	{
		nint head = (nint)TestHeap.Zeroed(nodeSize);
		*(byte*)(head + nil) = 1;
		nint[] nodes = new nint[3];
		int[] keys = { 3, 5, 8 };
		for (int i = 0; i < 3; i++)
		{
			nodes[i] = (nint)TestHeap.Zeroed(nodeSize);
			*(int*)nodes[i] = *(int*)(nodes[i] + 8) = (int)head;
			*(long*)(nodes[i] + keyOffset) = keys[i];
		}
		*(int*)(nodes[1] + 4) = (int)head;
		*(int*)nodes[1] = (int)nodes[0];
		*(int*)(nodes[1] + 8) = (int)nodes[2];
		*(int*)(nodes[0] + 4) = *(int*)(nodes[2] + 4) = (int)nodes[1];
		*(int*)head = (int)nodes[0];
		*(int*)(head + 4) = (int)nodes[1];
		*(int*)(head + 8) = (int)nodes[2];
		*(int*)(tree + 4) = (int)head;
		*(int*)(tree + 8) = 3;
		return tree;
	}

	static std.IntMapTree* Map(nint tree) => (std.IntMapTree*)Tree(tree, 24, 21, 12);

	[Fact]
	public void LoadAfterAnErrorReturns5002AndEmptiesTheMap()
	{
		MDDataBase* db = (MDDataBase*)TestHeap.Zeroed(65876);
		std.IntMapTree* map = Map((nint)db + 65816);
		int head = *(int*)((nint)map + 4);
		Module1.BeginDatabaseLoad(db);
		Assert.NotEqual(0, *(int*)((nint)db + 65836));
		*(int*)((nint)db + 65840) = 1;

		Assert.Equal(5002, (int)Module1.EndDatabaseLoad(db));

		Assert.Equal(0, *(int*)((nint)map + 8));
		Assert.Equal(new[] { head, head, head }, new[] { *(int*)head, *(int*)(head + 4), *(int*)(head + 8) });
		Assert.Equal(0, *(int*)((nint)db + 65836));
		Assert.Equal(0, (int)Module1.EndDatabaseLoad(db));
	}

	[Fact]
	public void MapFindsKeysAndIteratorsWalkInOrder()
	{
		std.IntMapTree* map = Map((nint)TestHeap.Zeroed(12));
		std.IntMapIterator* it = (std.IntMapIterator*)TestHeap.Zeroed(4);
		std.IntMapIterator* end = Module1.IntMapEnd(map, (std.IntMapIterator*)TestHeap.Zeroed(4));
		int key = 5;
		Assert.Equal(5, *(int*)Module1.IntMapIteratorArrow(Module1.IntMapLowerBoundIterator(map, it, &key)));
		key = 4;
		Assert.Equal(5, *(int*)Module1.IntMapIteratorArrow(Module1.IntMapLowerBoundIterator(map, it, &key)));
		key = 9;
		Assert.Equal(*(int*)end, *(int*)Module1.IntMapLowerBoundIterator(map, it, &key));

		var walked = new List<int>();
		for (*(int*)it = *(int*)Module1.IntMapLeftmost(map); *(int*)it != *(int*)end; Module1.IncrementIntMapIterator(it))
			walked.Add(*(int*)Module1.IntMapIteratorArrow(it));
		Assert.Equal(new[] { 3, 5, 8 }, walked);
		Module1.DestroyIntMap((std.IntMap*)map);

		// The set of times (std.TimeMapNodeBase nodes: time at +16, isnil at +33) walks the same way, then is destroyed.
		std.TimeMap* list = (std.TimeMap*)Tree((nint)TestHeap.Zeroed(12), 40, 33, 16);
		nint setHead = *(int*)((nint)list + 4);
		walked.Clear();
		std.TimeMapConstIterator* cursor = (std.TimeMapConstIterator*)TestHeap.Zeroed(4);
		for (*(int*)cursor = *(int*)setHead; *(int*)cursor != (int)setHead; Module1.IncrementTimeMapConstIterator(cursor))
			walked.Add((int)*(long*)(*(int*)cursor + 16));
		Assert.Equal(new[] { 3, 5, 8 }, walked);
		Module1.DestroyList(list);
	}
}
