// Stand-in for MFC/ATL and C runtime pieces (mfc100.dll, atl, msvcr100's _atexit_m): exceptions, CString release, exit registration.
using System;
using System.Runtime.InteropServices;
using System.Threading;

internal static unsafe partial class Module1
{
	internal static void AfxThrowMemoryException()
	{
		throw new OutOfMemoryException();
	}

	internal static void AfxThrowOleException(int sc)
	{
		throw Marshal.GetExceptionForHR(sc);
	}

	// CString release: the CStringData header (string manager, length, allocated length, references) sits 16 bytes before the text.
	internal static void ReleaseCString(ATL.CString* str)
	{
		int data = *(int*)str - 16;
		if (Interlocked.Decrement(ref *(int*)(data + 12)) <= 0)
			free((void*)data);
	}

	internal static int _atexit_m(delegate*<void> func)
	{
		nint f = (nint)func;
		AppDomain.CurrentDomain.ProcessExit += (_, _) => ((delegate*<void>)f)();
		return 0;
	}
}
