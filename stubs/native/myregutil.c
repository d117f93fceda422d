/* Stands in for myregutil.dll, which mirrors the current user's registry under a key of the
   program's while the file dialog writes its Places bar values. Under Mono the registry is Mono's
   own file store (~/.mono/registry, key folders in lower case), which a native library cannot
   redirect: the stand-in makes the mirror key there, so that the caller finds it to delete when
   the dialog is done, and ResetRegistry ends the mirroring. */

#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <ctype.h>
#include <sys/stat.h>

static void make_dirs(char *path)
{
	for (char *p = path + 1; *p; p++)
		if (*p == '/')
		{
			*p = 0;
			mkdir(path, 0700);
			*p = '/';
		}
	mkdir(path, 0700);
}

void *InitializeRegistry32(const char *key)
{
	const char *home = getenv("HOME");
	if (!key || !home)
		return NULL;
	char *path = malloc(strlen(home) + strlen(key) + 64);
	int n = sprintf(path, "%s/.mono/registry/CurrentUser/", home);
	for (const char *k = key; *k; k++)
		path[n++] = *k == '\\' ? '/' : (char)tolower((unsigned char)*k);
	path[n] = 0;
	make_dirs(path);
	return path;
}

void *InitializeRegistry(const char *key)
{
	return InitializeRegistry32(key);
}

int ResetRegistry(void *handle)
{
	if (!handle)
		return 6; /* ERROR_INVALID_HANDLE */
	free(handle);
	return 0;
}
