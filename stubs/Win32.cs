// Stand-in for kernel32's EnterCriticalSection, LeaveCriticalSection and DeleteCriticalSection: a lock word (+4) in the section's memory.
using System.Threading;

internal static unsafe partial class Module1
{
	internal static void EnterCriticalSection(_RTL_CRITICAL_SECTION* section)
	{
		SpinWait spin = default;
		while (Interlocked.CompareExchange(ref *(int*)((byte*)section + 4), 1, 0) != 0)
		{
			spin.SpinOnce();
		}
	}

	internal static void LeaveCriticalSection(_RTL_CRITICAL_SECTION* section)
	{
		Interlocked.Exchange(ref *(int*)((byte*)section + 4), 0);
	}

	internal static void DeleteCriticalSection(_RTL_CRITICAL_SECTION* section)
	{
	}
}
