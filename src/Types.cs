using System.Runtime.InteropServices;
internal static class std
{
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal unsafe struct FileInfoPointerPair { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct ObjectPointerPair { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct FileInfoPointerPairBase { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct ObjectPointerPairBase { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct _Bool_struct { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct _Container_base0 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct _Container_proxy { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct _Exception_ptr { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct _Iterator_base0 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct _Iterator_base12 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct _Nonscalar_ptr_iterator_tag { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct _Scalar_ptr_iterator_tag { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct TimeMapTree { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct FileInfoVector { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct DateTimeVector { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct ChunkAllocator { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct BytePointerAllocator { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct WideCharPointerAllocator { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct FileInfoAllocator { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct DateTimeAllocator { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct TimeMapPairAllocator { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct TimeMapTreeVal { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct TimeMapIterator { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct TimeMapNodeAllocator { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct TimeMapNodeBase
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal unsafe struct _Node { }
	}
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct TimeMapPair { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct TimeMapTraits { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct TimeMapIteratorBase { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct TimeMapPairBase { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct MotionRectConstIterator { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct MotionRectVector { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct MotionRectAllocator { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct MotionRectIterator { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct MotionRectVectorVal { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct FramePointerPair { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct FramePointerPairBase { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct IntMapConstIterator { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct IntKeyLess { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct IntMap { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct IntMapTree { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct IntMapIterator { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct IntMapPair { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct CharVector { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct IntMapPairAllocator { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct IntMapNodeBase
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal unsafe struct _Node { }
	}
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct IntMapTreeVal { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct IntMapIteratorBase { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct CharVectorVal { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct IntMapNodeAllocator { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct IntMapPairBase { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct CharIterator { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct StringVal { }
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	internal unsafe struct NarrowString { }
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	internal unsafe struct WideString { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct CharCodecvt { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct StreamBuf { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct StreamBufBase { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct codecvt_base { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct StreamPosition { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct CharAllocator { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct WideCharAllocator { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct NarrowStringVal { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct WideStringVal { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct exception { }
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal unsafe struct IntConstIterator { }
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal unsafe struct FrameConstIterator { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct ios_base
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal unsafe struct failure { }
	}
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal unsafe struct IntVector { }
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal unsafe struct FrameVector { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct locale
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal unsafe struct facet { }
	}
	[StructLayout(LayoutKind.Sequential, Size = 88)]
	internal unsafe struct FileBuf
	{
		internal enum _Initfl { _Closefl, _Newfl, _Openfl }
	}
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal unsafe struct ObjectVector { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct ChunkVector { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct IntAllocator { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct IntVectorVal { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct FrameIterator { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct FrameVectorVal { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct FrameAllocator { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct ObjectAllocator { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct runtime_error { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct system_error { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct FileStream { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct UntypedVector { }
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal unsafe struct QueueVector { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct FileInfoIterator { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct ObjectIterator { }
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal unsafe struct ObjectConstIterator { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct ChunkConstIterator { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct FileInfoConstIterator { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct TimeMapConstIterator { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct TimeKeyLess { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct TimeMap { }
}

internal static class Predicates
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct FileInfoLess { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct ObjectLess { }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct MDDateTime { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct MDInterval { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct MDPoint { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal unsafe struct MDCircle { }
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal unsafe struct MDBoundingBox { }
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct MDFrame { }
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct _groupEvent { }
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal unsafe struct MotionRect { }
[StructLayout(LayoutKind.Sequential, Size = 48)]
internal unsafe struct MDObjectFrame { }
[StructLayout(LayoutKind.Sequential, Size = 144)]
internal unsafe struct MDObject { }
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal unsafe struct tm { }
[StructLayout(LayoutKind.Sequential, Size = 172)]
internal unsafe struct _TIME_ZONE_INFORMATION { }
[StructLayout(LayoutKind.Sequential, Size = 79384)]
internal unsafe struct DataManager { }
[StructLayout(LayoutKind.Sequential, Size = 65876)]
internal unsafe struct MDDataBase { }
[StructLayout(LayoutKind.Sequential, Size = 80)]
internal unsafe struct CMotionOverlap { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal unsafe struct VideoSummaryEngine { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal unsafe struct CHeaderInfo { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal unsafe struct LongOperation { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal unsafe struct CDumpContext { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal unsafe struct CArchive { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal unsafe struct tagVideoInfo { }
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct tagVARIANT { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal unsafe struct tagReqDecodeInfo { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal unsafe struct tagPacketInfo { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal unsafe struct tagObjectInfo { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal unsafe struct tagFrameInfo { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal unsafe struct tagFRECT { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal unsafe struct HKEY__ { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal unsafe struct CSecFile { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal unsafe struct ChronologicMotionOverlap { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal unsafe struct CWebmFile { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal unsafe struct CMultiDecoder { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal unsafe struct MyCriticalSection { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal unsafe struct _iobuf { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal unsafe struct _RTL_CRITICAL_SECTION { }

namespace VideoSummary
{
	[StructLayout(LayoutKind.Sequential, Size = 96)]
	internal unsafe struct MDPolygon { }
	[StructLayout(LayoutKind.Sequential, Size = 96)]
	internal unsafe struct MDPolyLine { }
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	internal unsafe struct tagMDFileInfo { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct NvrFixedFrameMeta_tag { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct xns_metadata_time_header_tag { }
	internal enum ResultCode { E_OK = 0, xns_NO_ERROR = 0, NoObjects, NullDataManager }
	internal enum VSClass { }
	internal enum VSColor { }
}

namespace rapidxml
{
	[StructLayout(LayoutKind.Sequential, Size = 48)]
	internal unsafe struct XmlNode { }
	[StructLayout(LayoutKind.Sequential, Size = 28)]
	internal unsafe struct XmlAttribute { }
	[StructLayout(LayoutKind.Sequential, Size = 20)]
	internal unsafe struct XmlBase { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct XmlDocument { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct XmlFile { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct MemoryPool { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct parse_error { }
	internal enum node_type { }
}

namespace ATL
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct CAtlReleaseManagedClassFactories { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct CComBSTR { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct CComCriticalSection { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct CComVariant { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct CFileTimeSpan { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct CHandle { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct CRegKey { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct CString { }
}

namespace FramePredicates
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct FrameLess { }
}
