using Xunit;

public unsafe class ShapeTests
{
	static MDBoundingBox* Box(float l, float r, float t, float b)
	{
		MDBoundingBox* box = (MDBoundingBox*)TestHeap.Zeroed(20);
		Assert.True(Module1.BoundingBoxSet(box, l, r, t, b));
		return box;
	}

	[Fact]
	public void BoxSetOrdersEdgesKeepsAreaAndGivesPixelsAndCenter()
	{
		MDBoundingBox* box = Box(0.6f, 0.2f, 0.9f, 0.1f);
		Assert.Equal(0.2f, Module1.BoundingBoxLeft(box));
		Assert.Equal(0.6f, Module1.BoundingBoxRight(box));
		Assert.Equal(0.1f, Module1.BoundingBoxTop(box));
		Assert.Equal(0.9f, Module1.BoundingBoxBottom(box));
		Assert.Equal(0.32f, *((float*)box + 4), 5);
		Assert.Equal(256, Module1.PixelWidth(box, 640));

		MDPoint* center = (MDPoint*)TestHeap.Zeroed(8);
		Assert.True(center == Module1.GetCenter(box, center));
		Assert.Equal(0.4f, *(float*)center, 5);
		Assert.Equal(0.5f, *((float*)center + 1), 5);
	}

	[Fact]
	public void CircleTouchesBoxOnlyWhenItsRadiusReachesAnEdge()
	{
		MDBoundingBox* box = Box(10f, 20f, 10f, 20f);
		MDCircle* circle = (MDCircle*)TestHeap.Zeroed(12);
		*((float*)circle + 1) = 25f;
		*((float*)circle + 2) = 15f;
		*(int*)circle = 6;
		Assert.True(Module1.IntersectsCircle(box, circle));
		*(int*)circle = 3;
		Assert.False(Module1.IntersectsCircle(box, circle));
	}

	[Fact]
	public void BoxUnderTwoPixelsHasNoMinimumSize()
	{
		Assert.False(Module1.HasMinimumSize(Box(0.1f, 0.102f, 0.1f, 0.5f), 640, 480));
		Assert.False(Module1.HasMinimumSize(Box(0.1f, 0.5f, 0.1f, 0.102f), 640, 480));
		Assert.True(Module1.HasMinimumSize(Box(0.1f, 0.5f, 0.1f, 0.5f), 640, 480));
	}
}
