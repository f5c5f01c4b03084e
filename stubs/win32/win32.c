/*
 * Stand-in for the Windows API on Linux: the kernel32 resource functions the program imports
 * (DrawClass reads its print layouts out of a PE resource DLL), and the shell32 and user32 functions
 * below them. Mono maps "kernel32.dll", "shell32.dll" and "user32.dll" to this library through
 * <dllmap> in the program's config; strings arrive as UTF-8. A module is the whole PE file read into
 * memory; only its resource section is used (nothing in it is run). Resource names and types
 * are compared like Windows does: strings without regard to case, "#n" or MAKEINTRESOURCE(n)
 * as numbers. LoadResource returns a NUL-terminated copy, freed with the module.
 * Build: gcc -shared -fPIC -O2 -o libwin32.so win32.c
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>
#include <errno.h>
#include <unistd.h>
#include <sys/wait.h>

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

/* shell32: the only folder asked for is CSIDL_COMMON_DOCUMENTS (0x2e), which is the home folder here */
int SHGetSpecialFolderPath(void *owner, char *path, int folder, int create)
{
	const char *home = getenv("HOME");
	if (folder != 0x2e || home == NULL || strlen(home) >= 260) return 0;
	strcpy(path, home);
	return 1;
}

/*
 * shell32: starts a program and does not wait for it. The file is looked for in the directory
 * (the current folder when none); the parameters are split as Windows does (blanks separate,
 * double quotes group and are dropped). A .exe runs through mono. Returns 42 when started,
 * 2 (file not found) or 0 (out of resources) otherwise.
 */
intptr_t ShellExecute(void *hwnd, const char *verb, const char *file, const char *parameters, const char *directory, int show)
{
	if (file == NULL || *file == 0) return 2;
	const char *dir = *file == '/' ? NULL : directory != NULL && *directory != 0 ? directory : ".";
	char *path = malloc((dir != NULL ? strlen(dir) + 1 : 0) + strlen(file) + 1);
	sprintf(path, "%s%s%s", dir != NULL ? dir : "", dir != NULL ? "/" : "", file);
	if (access(path, F_OK) != 0)
	{
		free(path);
		return 2;
	}
	size_t len = parameters != NULL ? strlen(parameters) : 0, n = strlen(path);
	int exe = n > 4 && strcasecmp(path + n - 4, ".exe") == 0;
	char **argv = calloc(len + 3, sizeof(char *)), *words = malloc(len + 1), *w = words;
	int argc = 0;
	if (exe) argv[argc++] = "mono";
	argv[argc++] = path;
	for (const char *p = parameters; p != NULL && *p != 0;)
	{
		while (*p == ' ' || *p == '\t') p++;
		if (*p == 0) break;
		argv[argc++] = w;
		for (int quoted = 0; *p != 0 && (quoted || (*p != ' ' && *p != '\t')); p++)
		{
			if (*p == '"') quoted = !quoted;
			else *w++ = *p;
		}
		*w++ = 0;
	}
	/* the child starts a grandchild and ends, so the program is not the parent of what it started */
	pid_t child = fork();
	if (child == 0)
	{
		setsid();
		if (fork() == 0) execvp(argv[0], argv);
		_exit(0);
	}
	if (child > 0) while (waitpid(child, NULL, 0) < 0 && errno == EINTR);
	free(argv);
	free(words);
	free(path);
	return child > 0 ? 42 : 0;
}

/*
 * user32: under Mono a window handle belongs to its Windows Forms, which this library cannot reach;
 * the program registers at start a handler that delivers the message to the control.
 */
typedef intptr_t (*message_handler_t)(void *hwnd, int msg, intptr_t wparam, intptr_t lparam);
static message_handler_t message_handler;

void SetMessageHandler(message_handler_t handler)
{
	message_handler = handler;
}

intptr_t SendMessage(void *hwnd, int msg, intptr_t wparam, intptr_t lparam)
{
	return message_handler != NULL ? message_handler(hwnd, msg, wparam, lparam) : 0;
}
