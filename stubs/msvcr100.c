/* Replacement for msvcr100.dll (the Microsoft C runtime of Visual C++ 2010), built into msvcr100.dll.so.
 * The library was a 32-bit program: it keeps heap addresses in 32-bit ints. So this runtime owns one
 * heap, mapped at a fixed address below 2 GiB, from which operator new/delete and malloc/free hand out
 * blocks (freed blocks are reused; a lock makes it thread-safe). The other functions are the C runtime
 * calls the library imports, done through the C library of this machine. A pointer the library passes
 * as a 32-bit int arrives here as uint32_t and is widened. */
#define _GNU_SOURCE
#include <errno.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#include <sys/mman.h>
#include <time.h>

#define HEAP_BASE 0x10000000UL
#define HEAP_SIZE 0x40000000UL /* 1 GiB: the heap ends at 0x50000000, below 2 GiB */
#define HEADER 16u
#define CLASSES 31

static pthread_mutex_t heap_lock = PTHREAD_MUTEX_INITIALIZER;
static uint8_t *heap_start, *heap_next;
static uint32_t free_lists[CLASSES]; /* per size class, the address of the first free block's payload */

static int size_class(uint32_t size)
{
	int c = 5;
	while (c < CLASSES && ((uint64_t)1 << c) < (uint64_t)size + HEADER)
		c++;
	return c;
}

static void *heap_alloc(uint32_t size)
{
	int c = size_class(size);
	uint8_t *block = NULL;
	if (c >= CLASSES)
		return NULL;
	pthread_mutex_lock(&heap_lock);
	if (heap_start == NULL) {
		void *p = mmap((void *)HEAP_BASE, HEAP_SIZE, PROT_READ | PROT_WRITE,
			MAP_PRIVATE | MAP_ANONYMOUS | MAP_NORESERVE | MAP_FIXED_NOREPLACE, -1, 0);
		if (p == (void *)HEAP_BASE)
			heap_start = heap_next = p;
	}
	if (heap_start != NULL) {
		if (free_lists[c] != 0) {
			uint8_t *payload = (uint8_t *)(uintptr_t)free_lists[c];
			free_lists[c] = *(uint32_t *)payload;
			block = payload - HEADER;
		} else if ((uint64_t)(heap_next - heap_start) + ((uint64_t)1 << c) <= HEAP_SIZE) {
			block = heap_next;
			heap_next += (uint64_t)1 << c;
			*(uint32_t *)block = (uint32_t)c;
		}
	}
	pthread_mutex_unlock(&heap_lock);
	return block == NULL ? NULL : block + HEADER;
}

static void heap_free(void *p)
{
	uint8_t *payload = p;
	uint32_t c;
	if (payload == NULL)
		return;
	c = *(uint32_t *)(payload - HEADER);
	pthread_mutex_lock(&heap_lock);
	*(uint32_t *)payload = free_lists[c];
	free_lists[c] = (uint32_t)(uintptr_t)payload;
	pthread_mutex_unlock(&heap_lock);
}

/* Exported under MSVC's names; the C names differ where this machine's headers declare the same name. */
void *msvc_malloc(uint32_t size) __asm__("malloc");
void msvc_free(void *p) __asm__("free");
void *msvc_memmove(void *dst, const void *src, uint32_t count) __asm__("memmove");
int msvc_ungetc(int c, FILE *file) __asm__("ungetc");
int msvc_setvbuf(uint32_t file, char *buffer, int mode, uint32_t size) __asm__("setvbuf");
int msvc_fclose(uint32_t file) __asm__("fclose");

void *new(uint32_t size) { return heap_alloc(size); }
void delete(void *p) { heap_free(p); }
void *msvc_malloc(uint32_t size) { return heap_alloc(size); }
void msvc_free(void *p) { heap_free(p); }
void *msvc_memmove(void *dst, const void *src, uint32_t count)
{
	uint8_t *d = dst;
	const uint8_t *s = src;
	if (d < s)
		for (uint32_t i = 0; i < count; i++)
			d[i] = s[i];
	else
		for (uint32_t i = count; i > 0; i--)
			d[i - 1] = s[i - 1];
	return dst;
}

/* MSVC's struct tm: the nine ints of the C standard, 36 bytes. */
typedef struct { int f[9]; } mstm;

static void to_mstm(mstm *dst, const struct tm *src)
{
	int f[9] = { src->tm_sec, src->tm_min, src->tm_hour, src->tm_mday, src->tm_mon,
		src->tm_year, src->tm_wday, src->tm_yday, src->tm_isdst };
	memcpy(dst->f, f, sizeof f);
}

static void from_mstm(struct tm *dst, const mstm *src)
{
	memset(dst, 0, sizeof *dst);
	dst->tm_sec = src->f[0]; dst->tm_min = src->f[1]; dst->tm_hour = src->f[2];
	dst->tm_mday = src->f[3]; dst->tm_mon = src->f[4]; dst->tm_year = src->f[5];
	dst->tm_wday = src->f[6]; dst->tm_yday = src->f[7]; dst->tm_isdst = src->f[8];
}

/* the per-thread result of _gmtime64 and _localtime64, from the heap */
static __thread mstm *thread_tm;

static mstm *tm_buffer(void)
{
	if (thread_tm == NULL)
		thread_tm = heap_alloc(sizeof(mstm));
	return thread_tm;
}

int _gmtime64_s(mstm *dst, const int64_t *t)
{
	struct tm r;
	time_t v;
	if (dst == NULL || t == NULL)
		return EINVAL;
	v = (time_t)*t;
	if (*t < 0 || gmtime_r(&v, &r) == NULL) {
		memset(dst, 0xff, sizeof *dst);
		return EINVAL;
	}
	to_mstm(dst, &r);
	return 0;
}

mstm *_gmtime64(const int64_t *t)
{
	mstm *r = tm_buffer();
	return _gmtime64_s(r, t) == 0 ? r : NULL;
}

mstm *_localtime64(const int64_t *t)
{
	struct tm r;
	time_t v;
	mstm *out = tm_buffer();
	if (t == NULL || *t < 0)
		return NULL;
	v = (time_t)*t;
	if (localtime_r(&v, &r) == NULL)
		return NULL;
	to_mstm(out, &r);
	return out;
}

int64_t _mkgmtime64(mstm *t)
{
	struct tm r;
	time_t v;
	from_mstm(&r, t);
	v = timegm(&r);
	if (v == (time_t)-1)
		return -1;
	to_mstm(t, &r);
	return (int64_t)v;
}

int64_t _time64(int64_t *t)
{
	int64_t v = (int64_t)time(NULL);
	if (t != NULL)
		*t = v;
	return v;
}

/* wchar_t is 16 bits on Windows */
int wcscpy_s(uint16_t *dst, uint32_t size, const uint16_t *src)
{
	uint32_t i;
	if (dst == NULL || size == 0)
		return EINVAL;
	if (src == NULL) {
		dst[0] = 0;
		return EINVAL;
	}
	for (i = 0; i < size; i++)
		if ((dst[i] = src[i]) == 0)
			return 0;
	dst[0] = 0;
	return ERANGE;
}

void _lock_file(uint32_t file) { flockfile((FILE *)(uintptr_t)file); }
void _unlock_file(uint32_t file) { funlockfile((FILE *)(uintptr_t)file); }

/* MSVC's FILE (an _iobuf) is this machine's FILE here; ungetc, setvbuf and fclose reach this machine's C library
 * through its _IO_ entries, since their own names are taken by the exports. */
int _IO_ungetc(int c, FILE *file);
int _IO_setvbuf(FILE *file, char *buffer, int mode, size_t size);
int _IO_fclose(FILE *file);

int msvc_ungetc(int c, FILE *file) { return _IO_ungetc(c, file); }

/* MSVC's modes: _IOFBF 0x0000, _IOLBF 0x0040, _IONBF 0x0004 */
int msvc_setvbuf(uint32_t file, char *buffer, int mode, uint32_t size)
{
	int m = mode == 0x0004 ? _IONBF : mode == 0x0040 ? _IOLBF : mode == 0 ? _IOFBF : -1;
	if (file == 0 || m < 0)
		return -1;
	return _IO_setvbuf((FILE *)(uintptr_t)file, buffer, m, size);
}

int msvc_fclose(uint32_t file) { return file == 0 ? EOF : _IO_fclose((FILE *)(uintptr_t)file); }

/* std::exception's destructor (in msvcr100): frees the message it owns.
 * 32-bit layout: vtable +0, message +4, "owns the message" flag +8. */
void DestroyException(uint8_t *self)
{
	if (*(uint8_t *)(self + 8) != 0)
		heap_free((void *)(uintptr_t)*(uint32_t *)(self + 4));
}
