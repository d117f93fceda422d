/* Stands in for kernel32.dll: private profile (INI) files, the version and product info of a
   stand-in Windows (Vista Business, service pack 2), short paths (the path itself), MulDiv,
   GlobalFree (memory from Marshal.AllocHGlobal, i.e. malloc) and Beep (a bell on the terminal). */

#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>
#include <fcntl.h>
#include <unistd.h>
#include "standin.h"

/* ---- INI files ---------------------------------------------------------------------------- */

typedef struct
{
	char **lines;
	int count;
	const char *eol;
} IniFile;

static char *ini_path(const char *file)
{
	char *p = strdup(file ? file : "");
	standin_slashes(p);
	return p;
}

static void ini_load(const char *file, IniFile *ini)
{
	char *path = ini_path(file);
	FILE *f = fopen(path, "rb");
	free(path);
	ini->lines = NULL;
	ini->count = 0;
	ini->eol = "\r\n";
	if (!f)
		return;
	fseek(f, 0, SEEK_END);
	long size = ftell(f);
	fseek(f, 0, SEEK_SET);
	char *data = malloc(size + 1);
	size = (long)fread(data, 1, size, f);
	fclose(f);
	data[size] = 0;
	char *s = data;
	if ((unsigned char)s[0] == 0xEF && (unsigned char)s[1] == 0xBB && (unsigned char)s[2] == 0xBF)
		s += 3;
	if (strchr(s, '\n') && !strstr(s, "\r\n"))
		ini->eol = "\n";
	while (*s)
	{
		char *end = strchr(s, '\n');
		size_t len = end ? (size_t)(end - s) : strlen(s);
		if (len > 0 && s[len - 1] == '\r')
			len--;
		ini->lines = realloc(ini->lines, sizeof(char *) * (ini->count + 1));
		ini->lines[ini->count++] = strndup(s, len);
		s = end ? end + 1 : s + len;
	}
	free(data);
}

static int ini_save(const char *file, IniFile *ini)
{
	char *path = ini_path(file);
	FILE *f = fopen(path, "wb");
	free(path);
	if (!f)
		return 0;
	for (int i = 0; i < ini->count; i++)
		fprintf(f, "%s%s", ini->lines[i], ini->eol);
	return fclose(f) == 0;
}

static void ini_free(IniFile *ini)
{
	for (int i = 0; i < ini->count; i++)
		free(ini->lines[i]);
	free(ini->lines);
}

/* Trims blanks in place and returns the start. */
static char *trim(char *s)
{
	while (*s == ' ' || *s == '\t')
		s++;
	size_t n = strlen(s);
	while (n > 0 && (s[n - 1] == ' ' || s[n - 1] == '\t'))
		s[--n] = 0;
	return s;
}

/* Section name of a "[name]" line, copied to out; 0 if the line is no section header. */
static int section_of(const char *line, char *out, size_t size)
{
	char *copy = strdup(line), *t = trim(copy);
	int ok = 0;
	if (*t == '[')
	{
		char *end = strchr(t, ']');
		if (end)
		{
			*end = 0;
			snprintf(out, size, "%s", trim(t + 1));
			ok = 1;
		}
	}
	free(copy);
	return ok;
}

/* Splits a "key=value" line: key and value trimmed, copies the caller frees. */
static int key_of(const char *line, char **key, char **value)
{
	char *copy = strdup(line), *t = trim(copy);
	char *eq = strchr(t, '=');
	if (*t == ';' || *t == '#' || *t == '[' || *t == 0)
	{
		free(copy);
		return 0;
	}
	if (eq)
		*eq = 0;
	*key = strdup(trim(t));
	*value = strdup(eq ? trim(eq + 1) : "");
	free(copy);
	return 1;
}

/* Index of the header line of a section, or -1. */
static int find_section(IniFile *ini, const char *section)
{
	char name[1024];
	for (int i = 0; i < ini->count; i++)
		if (section_of(ini->lines[i], name, sizeof name) && strcasecmp(name, section) == 0)
			return i;
	return -1;
}

/* Line after the last line of the section starting at header. */
static int section_end(IniFile *ini, int header)
{
	char name[1024];
	int i = header + 1;
	while (i < ini->count && !section_of(ini->lines[i], name, sizeof name))
		i++;
	return i;
}

static int find_key(IniFile *ini, int header, const char *key)
{
	int end = section_end(ini, header);
	for (int i = header + 1; i < end; i++)
	{
		char *k, *v;
		if (key_of(ini->lines[i], &k, &v))
		{
			int match = strcasecmp(k, key) == 0;
			free(k);
			free(v);
			if (match)
				return i;
		}
	}
	return -1;
}

/* Copies a list of NUL-terminated strings ending in an extra NUL into buf; returns the count
   without the final NUL, or size - 2 when the buffer is too small (as Windows does). */
typedef struct
{
	char *buf;
	unsigned size, used;
	int truncated;
} List;

static void list_add(List *l, const char *s)
{
	size_t n = strlen(s) + 1;
	if (l->truncated || l->size < 2)
		return;
	if (l->used + n > l->size - 1)
	{
		size_t room = l->size - 1 - l->used;
		if (room > 0)
		{
			memcpy(l->buf + l->used, s, room - 1);
			l->buf[l->used + room - 1] = 0;
		}
		l->used = l->size - 1;
		l->truncated = 1;
		return;
	}
	memcpy(l->buf + l->used, s, n);
	l->used += n;
}

static unsigned list_end(List *l)
{
	if (l->size < 2)
	{
		if (l->size == 1)
			l->buf[0] = 0;
		return 0;
	}
	l->buf[l->used] = 0;
	if (l->used == 0)
		l->buf[1] = 0;
	return l->truncated ? l->size - 2 : l->used;
}

/* Copies at most size - 1 bytes without splitting a UTF-8 character; returns the bytes copied. */
static int copy_utf8(char *buf, int size, const char *s)
{
	int n = (int)strlen(s);
	if (size <= 0)
		return 0;
	if (n > size - 1)
	{
		n = size - 1;
		while (n > 0 && ((unsigned char)s[n] & 0xC0) == 0x80)
			n--;
	}
	memcpy(buf, s, n);
	buf[n] = 0;
	return n;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *buf, int size, const char *file)
{
	IniFile ini;
	int result = 0;
	if (!buf || size <= 0)
		return 0;
	ini_load(file, &ini);
	if (!section || !key)
	{
		List l = { buf, (unsigned)size, 0, 0 };
		char name[1024];
		int header = section ? find_section(&ini, section) : -1;
		for (int i = 0; i < ini.count; i++)
		{
			if (!section)
			{
				if (section_of(ini.lines[i], name, sizeof name))
					list_add(&l, name);
			}
			else if (header >= 0 && i > header && i < section_end(&ini, header))
			{
				char *k, *v;
				if (key_of(ini.lines[i], &k, &v))
				{
					list_add(&l, k);
					free(k);
					free(v);
				}
			}
		}
		result = (int)list_end(&l);
	}
	else
	{
		int header = find_section(&ini, section);
		int line = header >= 0 ? find_key(&ini, header, key) : -1;
		if (line >= 0)
		{
			char *k, *v;
			key_of(ini.lines[line], &k, &v);
			size_t n = strlen(v);
			char *value = v;
			if (n >= 2 && (v[0] == '"' || v[0] == '\'') && v[n - 1] == v[0])
			{
				v[n - 1] = 0;
				value = v + 1;
			}
			result = copy_utf8(buf, size, value);
			free(k);
			free(v);
		}
		else
		{
			char *d = strdup(def ? def : "");
			size_t n = strlen(d);
			while (n > 0 && (d[n - 1] == ' ' || d[n - 1] == '\t'))
				d[--n] = 0;
			result = copy_utf8(buf, size, d);
			free(d);
		}
	}
	ini_free(&ini);
	return result;
}

long GetPrivateProfileSection(const char *section, char *buf, unsigned size, const char *file)
{
	IniFile ini;
	List l = { buf, size, 0, 0 };
	if (!buf || !section)
		return 0;
	ini_load(file, &ini);
	int header = find_section(&ini, section);
	if (header >= 0)
	{
		int end = section_end(&ini, header);
		for (int i = header + 1; i < end; i++)
		{
			char *k, *v;
			if (key_of(ini.lines[i], &k, &v))
			{
				char *entry = malloc(strlen(k) + strlen(v) + 2);
				sprintf(entry, "%s=%s", k, v);
				list_add(&l, entry);
				free(entry);
				free(k);
				free(v);
			}
		}
	}
	ini_free(&ini);
	return (long)list_end(&l);
}

unsigned GetPrivateProfileSectionNames(char *buf, unsigned size, const char *file)
{
	return buf ? (unsigned)GetPrivateProfileString(NULL, NULL, "", buf, (int)size, file) : 0;
}

/* A null key removes the section, a null value removes the key; otherwise the key is set, the
   section and the file being made when missing. */
long WritePrivateProfileString(const char *section, const char *key, const char *value, const char *file)
{
	IniFile ini;
	if (!section)
		return 0;
	ini_load(file, &ini);
	int header = find_section(&ini, section);
	if (!key)
	{
		if (header >= 0)
		{
			int end = section_end(&ini, header);
			for (int i = header; i < end; i++)
				free(ini.lines[i]);
			memmove(ini.lines + header, ini.lines + end, sizeof(char *) * (ini.count - end));
			ini.count -= end - header;
		}
	}
	else
	{
		if (header < 0 && value)
		{
			ini.lines = realloc(ini.lines, sizeof(char *) * (ini.count + 1));
			ini.lines[ini.count] = malloc(strlen(section) + 3);
			sprintf(ini.lines[ini.count], "[%s]", section);
			header = ini.count++;
		}
		int line = header >= 0 ? find_key(&ini, header, key) : -1;
		if (line >= 0 && !value)
		{
			free(ini.lines[line]);
			memmove(ini.lines + line, ini.lines + line + 1, sizeof(char *) * (ini.count - line - 1));
			ini.count--;
		}
		else if (value)
		{
			char *entry = malloc(strlen(key) + strlen(value) + 2);
			sprintf(entry, "%s=%s", key, value);
			if (line >= 0)
			{
				free(ini.lines[line]);
				ini.lines[line] = entry;
			}
			else
			{
				/* after the section's last non-blank line */
				int at = section_end(&ini, header);
				while (at > header + 1 && *trim(ini.lines[at - 1]) == 0)
					at--;
				ini.lines = realloc(ini.lines, sizeof(char *) * (ini.count + 1));
				memmove(ini.lines + at + 1, ini.lines + at, sizeof(char *) * (ini.count - at));
				ini.lines[at] = entry;
				ini.count++;
			}
		}
	}
	int ok = ini_save(file, &ini);
	ini_free(&ini);
	return ok;
}

/* ---- Version ------------------------------------------------------------------------------ */

typedef struct
{
	int dwOSVersionInfoSize;
	int dwMajorVersion;
	int dwMinorVersion;
	int dwBuildNumber;
	int dwPlatformId;
	char szCSDVersion[128];
	short wServicePackMajor;
	short wServicePackMinor;
	short wSuiteMask;
	unsigned char wProductType;
	unsigned char wReserved;
} OSVERSIONINFOEXA;

#define OSVERSIONINFOA_SIZE 148
#define PRODUCT_BUSINESS 0x00000006

int GetVersionEx(OSVERSIONINFOEXA *info)
{
	if (!info || (info->dwOSVersionInfoSize != OSVERSIONINFOA_SIZE && info->dwOSVersionInfoSize != (int)sizeof(OSVERSIONINFOEXA)))
		return 0;
	info->dwMajorVersion = 6;
	info->dwMinorVersion = 0;
	info->dwBuildNumber = 6002;
	info->dwPlatformId = 2; /* VER_PLATFORM_WIN32_NT */
	snprintf(info->szCSDVersion, sizeof info->szCSDVersion, "Service Pack 2");
	if (info->dwOSVersionInfoSize == (int)sizeof(OSVERSIONINFOEXA))
	{
		info->wServicePackMajor = 2;
		info->wServicePackMinor = 0;
		info->wSuiteMask = 0x0100; /* VER_SUITE_SINGLEUSERTS */
		info->wProductType = 1;    /* VER_NT_WORKSTATION */
		info->wReserved = 0;
	}
	return 1;
}

int GetProductInfo(unsigned major, unsigned minor, unsigned spMajor, unsigned spMinor, unsigned *productType)
{
	if (!productType)
		return 0;
	*productType = major >= 6 ? PRODUCT_BUSINESS : 0;
	return 1;
}

/* ---- Small helpers ------------------------------------------------------------------------ */

int GetShortPathName(const char *path, char *buf, int size)
{
	int n = path ? (int)strlen(path) : 0;
	if (!path)
		return 0;
	if (!buf || size <= n)
		return n + 1;
	memcpy(buf, path, n + 1);
	return n;
}

int MulDiv(int number, int numerator, int denominator)
{
	if (denominator == 0)
		return -1;
	long long product = (long long)number * numerator;
	long long result = product / denominator, rest = product % denominator;
	if (2 * llabs(rest) >= llabs((long long)denominator))
		result += ((product < 0) != (denominator < 0)) ? -1 : 1;
	if (result > 0x7FFFFFFF || result < -0x7FFFFFFF - 1)
		return -1;
	return (int)result;
}

void *GlobalFree(void *handle)
{
	free(handle);
	return NULL;
}

int Beep(unsigned frequency, unsigned duration)
{
	int fd = open("/dev/tty", O_WRONLY | O_NOCTTY);
	if (fd < 0)
		fd = dup(2);
	if (fd >= 0)
	{
		(void)!write(fd, "\a", 1);
		close(fd);
	}
	usleep(duration * 1000u);
	return 1;
}
