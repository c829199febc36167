// Test helper: zeroed blocks from the library's own heap (the msvcr100 replacement), below 2 GiB.
internal static unsafe class TestHeap
{
	internal static byte* Zeroed(uint size)
	{
		byte* p = (byte*)Module1.@new(size);
		for (uint i = 0; i < size; i++)
			p[i] = 0;
		return p;
	}

	internal static sbyte* Ansi(string text)
	{
		sbyte* p = (sbyte*)Zeroed((uint)text.Length + 1);
		for (int i = 0; i < text.Length; i++)
			p[i] = (sbyte)text[i];
		return p;
	}

	internal static char* Wide(string text)
	{
		char* p = (char*)Zeroed((uint)(text.Length + 1) * 2);
		for (int i = 0; i < text.Length; i++)
			p[i] = text[i];
		return p;
	}
}
