using Xunit;

public unsafe class MetadataXmlTests
{
	// A parsed element, as rapidxml would leave it: set up by ConstructXmlNode/ConstructXmlBase, linked at the layout's offsets.
	static rapidxml.XmlNode* Node(rapidxml.XmlNode* parent, string name, params string[] attributes)
	{
		rapidxml.XmlNode* node = Module1.ConstructXmlNode((rapidxml.XmlNode*)TestHeap.Zeroed(48), (rapidxml.node_type)1);
		*(int*)node = (int)TestHeap.Ansi(name);
		*(int*)((nint)node + 8) = name.Length;
		foreach (string pair in attributes)
		{
			string[] kv = pair.Split('=');
			rapidxml.XmlBase* attribute = Module1.ConstructXmlBase((rapidxml.XmlBase*)TestHeap.Zeroed(28));
			*(int*)attribute = (int)TestHeap.Ansi(kv[0]);
			*(int*)((nint)attribute + 4) = (int)TestHeap.Ansi(kv[1]);
			*(int*)((nint)attribute + 8) = kv[0].Length;
			*(int*)((nint)attribute + 12) = kv[1].Length;
			Link((nint)node, 32, 36, (nint)attribute, 20, 24);
		}
		if (parent != null)
			Link((nint)parent, 24, 28, (nint)node, 40, 44);
		return node;
	}

	static void Link(nint parent, int first, int last, nint item, int previous, int next)
	{
		*(int*)(item + 16) = (int)parent;
		int tail = *(int*)(parent + last);
		*(int*)(item + previous) = tail;
		if (tail == 0)
			*(int*)(parent + first) = (int)item;
		else
			*(int*)((nint)tail + next) = (int)item;
		*(int*)(parent + last) = (int)item;
	}

	static rapidxml.XmlNode* OnvifObject(rapidxml.XmlNode* frame, string id)
	{
		rapidxml.XmlNode* obj = Node(frame, "tt:Object", "ObjectId=" + id);
		rapidxml.XmlNode* shape = Node(Node(obj, "tt:Appearance"), "tt:Shape");
		Node(shape, "tt:BoundingBox", "left=-0.5", "top=0.5", "right=0.5", "bottom=-0.5");
		return obj;
	}

	static rapidxml.XmlDocument* Document() => Module1.ConstructXmlDocument((rapidxml.XmlDocument*)TestHeap.Zeroed(48 + 65556));

	[Fact]
	public void FrameObjectsAreReadOneAfterAnotherIntoNormalisedBoxes()
	{
		rapidxml.XmlDocument* doc = Document();
		rapidxml.XmlNode* frameNode = Node((rapidxml.XmlNode*)doc, "tt:Frame", "UtcTime=2023-11-14T22:13:20Z");
		rapidxml.XmlNode* first = OnvifObject(frameNode, "1");
		rapidxml.XmlNode* second = OnvifObject(frameNode, "2");
		MDFrame* frame = (MDFrame*)TestHeap.Zeroed(24);
		*(long*)frame = 1700000000250L;
		*(float*)((nint)frame + 16) = 1f;
		*(float*)((nint)frame + 20) = 1f;

		rapidxml.XmlNode* found = Module1.NextObjectNode(null, (rapidxml.XmlNode*)doc, null);
		Assert.True(found == first);
		found = Module1.NextObjectNode(null, (rapidxml.XmlNode*)doc, found);
		Assert.True(found == second);
		Assert.True(Module1.NextObjectNode(null, (rapidxml.XmlNode*)doc, found) == null);

		foreach (nint obj in new[] { (nint)first, (nint)second })
		{
			MDObjectFrame* target = (MDObjectFrame*)TestHeap.Zeroed(48);
			Assert.True(Module1.InitObjectFrame(target, (rapidxml.XmlNode*)obj, frame));
			float* box = (float*)((nint)target + 16);
			Assert.Equal(new[] { 0.25f, 0.75f, 0.25f, 0.75f }, new[] { box[0], box[1], box[2], box[3] });
			Assert.Equal(1700000000250L, *(long*)target);
			Assert.Equal(1700000000250L, *(long*)((nint)target + 8));
		}

		rapidxml.XmlNode* bare = Node(null, "tt:Object", "ObjectId=3");
		Assert.False(Module1.InitObjectFrame((MDObjectFrame*)TestHeap.Zeroed(48), bare, frame));
		Node(Node(bare, "tt:Appearance"), "tt:Shape");
		Assert.False(Module1.InitObjectFrame((MDObjectFrame*)TestHeap.Zeroed(48), bare, frame));
	}

	[Fact]
	public void ObjectElementIsReadWithItsFramesOnlyWhenTheCountMatches()
	{
		foreach (int count in new[] { 2, 3 })
		{
			rapidxml.XmlNode* obj = Node(null, "tt:Object", "ObjectId=7", "count=" + count, "maxWidth=0.4", "maxHeight=0.25");
			Node(obj, "tt:Frame", "left=0.1", "right=0.3", "top=0.2", "bottom=0.4");
			Node(obj, "tt:Frame", "left=0.5", "right=0.6", "top=0.6", "bottom=0.1");
			MDObject* item = (MDObject*)TestHeap.Zeroed(144);
			std.FrameVector* frames = (std.FrameVector*)((nint)item + 104);

			bool read = Module1.ReadObjectFromXml(item, obj, frames);

			Assert.Equal(count == 2, read);
			Assert.Equal(7, *(int*)((nint)item + 52));
			Assert.Equal(0.4f, *(float*)((nint)item + 84));
			Assert.Equal(0.25f, *(float*)((nint)item + 88));
			float* box0 = (float*)(*(int*)frames + 16);
			float* box1 = (float*)(*(int*)frames + 48 + 16);
			Assert.Equal(new[] { 0.1f, 0.3f, 0.2f, 0.4f }, new[] { box0[0], box0[1], box0[2], box0[3] });
			Assert.Equal(new[] { 0.5f, 0.6f, 0.1f, 0.6f }, new[] { box1[0], box1[1], box1[2], box1[3] });
		}
	}

	[Fact]
	public void AbsentAttributeReadsAsZero()
	{
		rapidxml.XmlNode* boxNode = Node(null, "tt:BoundingBox", "left=0.2", "right=0.6");
		MDBoundingBox* box = (MDBoundingBox*)TestHeap.Zeroed(20);

		Module1.SetFromXml(box, boxNode);

		float* edges = (float*)box;
		Assert.Equal(new[] { 0.2f, 0.6f, 0f, 0f }, new[] { edges[0], edges[1], edges[2], edges[3] });
		Assert.Equal(0, Module1.MDIntValue(boxNode, Module1.MD_AT_COUNT));
	}

	[Fact]
	public void ClearedDocumentHoldsNoChildrenAndOnlyItsStaticPool()
	{
		rapidxml.XmlDocument* doc = Document();
		rapidxml.XmlNode* frameNode = Node((rapidxml.XmlNode*)doc, "tt:Frame");
		OnvifObject(frameNode, "1");
		nint pool = (nint)doc + 48;
		byte* block = TestHeap.Zeroed(256);
		*(int*)Module1.AlignPoolPointer((rapidxml.MemoryPool*)pool, (sbyte*)block) = *(int*)pool;
		*(int*)pool = (int)block;

		Module1.ClearXmlDocument(doc);

		Assert.Equal(0, *(int*)((nint)doc + 24));
		Assert.Equal(0, *(int*)((nint)frameNode + 16));
		Assert.True(Module1.NextObjectNode(null, (rapidxml.XmlNode*)doc, null) == null);
		Assert.Equal((int)(pool + 12), *(int*)pool);
		Assert.Equal((int)(pool + 65548), *(int*)(pool + 8));
	}
}
