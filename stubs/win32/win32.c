/*
 * Stand-in for the Windows API on Linux: the kernel32 resource functions the program imports
 * (DrawClass reads its print layouts out of a PE resource DLL). Mono maps "kernel32.dll" to this
 * library through <dllmap> in the program's config. A module is the whole PE file read into
 * memory; only its resource section is used (nothing in it is run). Resource names and types
 * are compared like Windows does: strings without regard to case, "#n" or MAKEINTRESOURCE(n)
 * as numbers. LoadResource returns a NUL-terminated copy, freed with the module.
 * Build: gcc -shared -fPIC -O2 -o libwin32.so win32.c
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <ctype.h>

typedef struct copy { struct copy *next; char data[]; } copy_t;
typedef struct { unsigned char *file; long size; uint32_t rsrc; uint32_t rva; long base; copy_t *copies; } module_t;

static uint16_t u16(const unsigned char *p) { return p[0] | p[1] << 8; }
static uint32_t u32(const unsigned char *p) { return p[0] | p[1] << 8 | p[2] << 16 | (uint32_t)p[3] << 24; }

/* file offset of a relative virtual address, or -1 */
static long rva_offset(module_t *m, uint32_t rva)
{
	long pe = u32(m->file + 0x3c);
	const unsigned char *sec = m->file + pe + 24 + u16(m->file + pe + 20);
	for (int i = 0; i < u16(m->file + pe + 6); i++, sec += 40)
	{
		uint32_t va = u32(sec + 12), len = u32(sec + 16) > u32(sec + 8) ? u32(sec + 16) : u32(sec + 8);
		if (rva >= va && rva < va + len) return rva - va + u32(sec + 20);
	}
	return -1;
}

void *LoadLibraryEx(const char *name, void *file, uint32_t flags)
{
	FILE *f = fopen(name, "rb");
	if (f == NULL) return NULL;
	module_t *m = calloc(1, sizeof(module_t));
	fseek(f, 0, SEEK_END);
	m->size = ftell(f);
	rewind(f);
	m->file = malloc(m->size + 1);
	long got = fread(m->file, 1, m->size, f);
	fclose(f);
	long pe = m->size > 0x40 ? (long)u32(m->file + 0x3c) : 0;
	if (got == m->size && m->size > 0x40 && m->file[0] == 'M' && m->file[1] == 'Z' && pe > 0 && pe + 0x100 < m->size
		&& memcmp(m->file + pe, "PE\0\0", 4) == 0)
	{
		const unsigned char *opt = m->file + pe + 24;
		const unsigned char *dir = opt + (u16(opt) == 0x20b ? 112 : 96) + 2 * 8;
		m->rva = u32(dir);
		m->base = m->rva != 0 ? rva_offset(m, m->rva) : -1;
		if (m->base >= 0) return m;
	}
	free(m->file);
	free(m);
	return NULL;
}

void *LoadLibrary(const char *name)
{
	return LoadLibraryEx(name, NULL, 0);
}

int FreeLibrary(void *module)
{
	module_t *m = module;
	if (m == NULL) return 0;
	while (m->copies != NULL)
	{
		copy_t *c = m->copies;
		m->copies = c->next;
		free(c);
	}
	free(m->file);
	free(m);
	return 1;
}

/* entry of a resource directory matching a name or type; the target offset, or -1 */
static long find_entry(module_t *m, long dir, const char *key)
{
	const unsigned char *d = m->file + m->base + dir;
	int named = u16(d + 12), count = named + u16(d + 14);
	uintptr_t id = (uintptr_t)key < 0x10000 ? (uintptr_t)key : key[0] == '#' ? strtoul(key + 1, NULL, 10) : 0;
	for (int i = 0; i < count; i++)
	{
		const unsigned char *e = d + 16 + i * 8;
		uint32_t n = u32(e);
		int match;
		if (n & 0x80000000u)
		{
			const unsigned char *s = m->file + m->base + (n & 0x7fffffff);
			size_t len = u16(s);
			match = id == 0 && strlen(key) == len;
			for (size_t j = 0; match && j < len; j++)
				match = toupper(u16(s + 2 + j * 2)) == toupper((unsigned char)key[j]);
		}
		else
			match = id != 0 && n == id;
		if (match) return u32(e + 4);
	}
	return -1;
}

void *FindResource(void *module, const char *name, const char *type)
{
	module_t *m = module;
	if (m == NULL || name == NULL || type == NULL) return NULL;
	long t = find_entry(m, 0, type);
	if (t < 0 || !(t & 0x80000000u)) return NULL;
	long n = find_entry(m, t & 0x7fffffff, name);
	if (n < 0) return NULL;
	/* the first language under the name */
	while (n & 0x80000000u)
	{
		const unsigned char *d = m->file + m->base + (n & 0x7fffffff);
		if (u16(d + 12) + u16(d + 14) == 0) return NULL;
		n = u32(d + 16 + 4);
	}
	return m->file + m->base + n;
}

uint32_t SizeofResource(void *module, void *res)
{
	return module != NULL && res != NULL ? u32((unsigned char *)res + 4) : 0;
}

void *LoadResource(void *module, void *res)
{
	module_t *m = module;
	if (m == NULL || res == NULL) return NULL;
	uint32_t size = u32((unsigned char *)res + 4);
	long off = rva_offset(m, u32(res));
	if (off < 0 || off + (long)size > m->size) return NULL;
	copy_t *c = malloc(sizeof(copy_t) + size + 1);
	memcpy(c->data, m->file + off, size);
	c->data[size] = 0;
	c->next = m->copies;
	m->copies = c;
	return c->data;
}

void *LockResource(void *data)
{
	return data;
}
