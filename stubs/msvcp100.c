/* Replacement for msvcp100.dll (the C++ standard library of Visual C++ 2010), built into msvcp100.dll.so:
 * the few members the library imports from it. */
#include <stdint.h>

/* _Container_base0::_Swap_all: a release-build container has no iterator list to swap. */
void _Swap_all(void *self, void *right)
{
	(void)self;
	(void)right;
}

/* std::exception_ptr of a 32-bit program: the exception object +0 and its reference-count block +4
 * (uses at +4 of that block). Copy-constructs dst from src, taking one more reference. */
void __ExceptionPtrCopy(void *dst, const void *src)
{
	uint32_t *d = dst;
	const uint32_t *s = src;
	d[0] = s[0];
	d[1] = s[1];
	if (d[1] != 0)
		__atomic_add_fetch((int32_t *)((uintptr_t)d[1] + 4), 1, __ATOMIC_SEQ_CST);
}

/* codecvt<char, char, _Mbstatet>: its always_noconv is true (no conversion from char to char). */
struct codecvt_facet {
	uint32_t vtable, refs, noconv;
};

static struct codecvt_facet char_codecvt = { 0, 1, 1 };

/* use_facet<codecvt<char, char, _Mbstatet>>(locale): every locale here holds the one char codecvt facet. */
struct codecvt_facet *use_facet(void *locale)
{
	(void)locale;
	return &char_codecvt;
}

/* codecvt_base::always_noconv */
unsigned char always_noconv(const struct codecvt_facet *self)
{
	return self->noconv != 0;
}
