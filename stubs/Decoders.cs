// Stand-in for the video decoder and container classes (CWebmFile, CSecFile, CMultiDecoder destructors): their libraries are not here, and they release nothing the library's files show.
internal static unsafe partial class Module1
{
	internal static void dvz(CWebmFile* self)
	{
	}

	internal static void dwg(CSecFile* self)
	{
	}

	internal static void dws(CMultiDecoder* self)
	{
	}
}
