using System.Runtime.InteropServices;
internal static class std
{
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal unsafe struct abf { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct abg { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct abh { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct abi { }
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
	internal unsafe struct aaa { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct aab { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct aac { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct aad { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct aaf { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct aah { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct aaj { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct aal { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct aar { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct aau { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct aay { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct aaz { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct aba
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal unsafe struct _Node { }
	}
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct abb { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct abc { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct abd { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct abe { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct abq { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct abr { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct abt { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct abv { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct abw { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct acf { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct acg { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct acy { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct ada { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct adh { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct adk { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct adl { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct adm { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct adn { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct ado { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct adr
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal unsafe struct _Node { }
	}
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct ads { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct adt { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct adu { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct adv { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct adw { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct adx { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct bo { }
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	internal unsafe struct bp { }
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	internal unsafe struct ca { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct ce { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct cf { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct co { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct codecvt_base { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct cy { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct cz { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct db { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct de { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct dh { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct exception { }
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal unsafe struct gy { }
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal unsafe struct gz { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct ios_base
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal unsafe struct failure { }
	}
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal unsafe struct ln { }
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal unsafe struct lo { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct locale
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal unsafe struct facet { }
	}
	[StructLayout(LayoutKind.Sequential, Size = 88)]
	internal unsafe struct lr
	{
		internal enum _Initfl { _Closefl, _Newfl, _Openfl }
	}
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal unsafe struct ls { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct lt { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct lv { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct ma { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct mb { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct mc { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct mf { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct mh { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct runtime_error { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct system_error { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct wp { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct wq { }
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal unsafe struct ws { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct zq { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct zs { }
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal unsafe struct zt { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct zu { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct zv { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct zw { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct zx { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct zy { }
}

internal static class g
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct zp { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct zr { }
}

internal static class err
{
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
	internal unsafe struct zc { }
	[StructLayout(LayoutKind.Sequential, Size = 28)]
	internal unsafe struct zd { }
	[StructLayout(LayoutKind.Sequential, Size = 20)]
	internal unsafe struct ze { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct adb { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct adi { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct adj { }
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
	internal unsafe struct hm { }
}

namespace e
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal unsafe struct ace { }
}
