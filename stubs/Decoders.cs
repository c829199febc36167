// Stand-in for the video decoder and container classes (CWebmFile, CSecFile, CMultiDecoder destructors): their libraries are not here, and they release nothing the library's files show.
internal static unsafe partial class Module1
{
	internal static void DestructWebmFile(CWebmFile* self)
	{
	}

	internal static void DestructSecFile(CSecFile* self)
	{
	}

	internal static void DestructMultiDecoder(CMultiDecoder* self)
	{
	}
}
