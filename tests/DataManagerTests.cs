using Xunit;

[Collection("DataManager")]
public unsafe class DataManagerTests
{
	internal static std.ObjectVector* Objects(DataManager* m) => (std.ObjectVector*)((byte*)m + 140);

	// One object handed over to the manager: frames one second apart, each w x h around the given centres (x, y pairs).
	internal static void HandOver(DataManager* m, int id, float w, float h, params float[] centres)
	{
		MDObject* o = (MDObject*)TestHeap.Zeroed(144);
		Module1.SetId(o, id);
		for (int k = 0; k < centres.Length / 2; k++)
		{
			MDDateTime* time = (MDDateTime*)TestHeap.Zeroed(8);
			*(long*)time = 1000L * (k + 1);
			float* box = (float*)TestHeap.Zeroed(20);
			box[0] = centres[2 * k] - w / 2;
			box[1] = centres[2 * k] + w / 2;
			box[2] = centres[2 * k + 1] - h / 2;
			box[3] = centres[2 * k + 1] + h / 2;
			MDObjectFrame* frame = (MDObjectFrame*)TestHeap.Zeroed(48);
			Module1.InitObjectFrame(frame, time, (MDBoundingBox*)box, default, default, default);
			Assert.True(Module1.AddFrame(o, frame));
		}
		Module1.ObjectVectorPushBack(Objects(m), o);
		Module1.ClearFrameVector((std.FrameVector*)((byte*)o + 104));
	}

	internal static DataManager* FreshManager()
	{
		Module1.DestroyInstance();
		return Module1.GetInstance();
	}

	[Fact]
	public void LoadsHandedOverObjectsIntoLayerZeroAndSplitsThemIntoFourLayers()
	{
		DataManager* m = FreshManager();
		Assert.True(m == Module1.GetInstance());

		Module1.PrepareDatabase(m);
		Assert.Equal(VideoSummary.ResultCode.NoObjects, Module1.LoadDatabase(m));

		for (int id = 0; id < 8; id++)
			HandOver(m, 100 + id, 0.1f, 0.1f, 0.1f * id + 0.1f, 0.5f);
		Module1.PrepareDatabase(m);
		Assert.Equal(VideoSummary.ResultCode.E_OK, Module1.LoadDatabase(m));
		Assert.Equal(8, Module1.GetObjectCount(m));
		Assert.Equal(8, *(int*)((byte*)m + 66180));
		Assert.Equal(8, *(int*)((byte*)m + 56));
		for (int i = 0; i < 8; i++)
		{
			MDObject* listed = Module1.GetLayerObject(m, 0, i);
			Assert.True(listed == Module1.ObjectVectorAt(Objects(m), (uint)i));
			Assert.Equal(1, *(int*)listed);
			Assert.Equal(100 + i, *(int*)((byte*)listed + 52));
		}

		*(int*)((byte*)m + 66084) = 4;
		Module1.SplitIntoLayers(m);
		for (int layer = 0; layer < 4; layer++)
		{
			Assert.Equal(2, *(int*)((byte*)m + 56 + layer * 4));
			for (int j = 0; j < 2; j++)
				Assert.Equal(100 + layer * 2 + j, *(int*)((byte*)Module1.GetLayerObject(m, layer, j) + 52));
		}
		Module1.DestroyInstance();
	}

	[Fact]
	public void UpdateMaxObjectSizeKeepsTheLargestPixelWidthAndHeight()
	{
		DataManager* m = FreshManager();
		HandOver(m, 1, 0.5f, 0.1f, 0.5f, 0.5f);
		HandOver(m, 2, 0.2f, 0.3f, 0.5f, 0.5f);
		HandOver(m, 3, 0.1f, 0.1f, 0.5f, 0.5f);
		Module1.PrepareDatabase(m);
		Module1.LoadDatabase(m);
		Module1.SetFrameSize(m, 640, 480);

		Module1.UpdateMaxObjectSize(m);

		Assert.Equal(320, *(int*)((byte*)m + 132));
		Assert.Equal(144, *(int*)((byte*)m + 136));
		Module1.DestroyInstance();
	}

	[Fact]
	public void SetPathComesBackWideAndAsNarrowText()
	{
		DataManager* m = FreshManager();
		string path = @"C:\clips\a.mp4";

		Module1.SetPath(m, TestHeap.Wide(path));

		Assert.Equal(path, new string(Module1.GetPath(m)));
		Assert.Equal(path, new string(Module1.GetPathAnsi(m)));
		Module1.DestroyInstance();
	}

	[Fact]
	public void ResetAndDestroyInstanceLeaveAnEmptyManager()
	{
		DataManager* m = FreshManager();
		HandOver(m, 1, 0.1f, 0.1f, 0.2f, 0.2f, 0.3f, 0.3f);
		HandOver(m, 2, 0.1f, 0.1f, 0.6f, 0.6f);
		Module1.PrepareDatabase(m);
		Module1.LoadDatabase(m);

		Module1.Reset(m, true);
		Assert.Equal(0, Module1.GetObjectCount(m));
		Assert.Equal(0, *(int*)((byte*)m + 56));
		Assert.Equal(0, Module1.GetChunkCount(m));

		HandOver(m, 3, 0.1f, 0.1f, 0.4f, 0.4f);
		Module1.SetPath(m, TestHeap.Wide(@"D:\x.mp4"));
		Module1.DestroyInstance();
		m = Module1.GetInstance();
		Assert.Equal(0, Module1.GetObjectCount(m));
		Assert.Equal(0, *(int*)((byte*)m + 56));
		Assert.Equal("", new string(Module1.GetPath(m)));
		Module1.DestroyInstance();
	}
}
