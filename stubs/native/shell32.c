/* Stands in for shell32.dll: SHGetFolderPath gives the known folders under the user's home (the
   folders Mono gives for Environment.SpecialFolder), and ShellExecuteEx starts the named file with
   the system: a program is run with its parameters (a Windows .exe with mono), any other file is
   handed to xdg-open. */

#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <unistd.h>
#include <fcntl.h>
#include <sys/stat.h>
#include <sys/wait.h>
#include "standin.h"

#define S_OK 0
#define E_FAIL 0x80004005u
#define E_INVALIDARG 0x80070057u
#define CSIDL_FLAG_CREATE 0x8000

static const char *home(void)
{
	const char *h = getenv("HOME");
	return h && *h ? h : "/";
}

static void xdg(char *out, size_t size, const char *variable, const char *fallback)
{
	const char *v = getenv(variable);
	if (v && *v)
		snprintf(out, size, "%s", v);
	else
		snprintf(out, size, "%s/%s", home(), fallback);
}

int SHGetFolderPath(intptr_t hwnd, int folder, intptr_t token, unsigned flags, char *path)
{
	char out[4096];
	if (!path)
		return (int)E_INVALIDARG;
	switch (folder & 0xFF)
	{
	case 0x00: /* CSIDL_DESKTOP */
	case 0x10: /* CSIDL_DESKTOPDIRECTORY */
		snprintf(out, sizeof out, "%s/Desktop", home());
		break;
	case 0x05: /* CSIDL_PERSONAL */
	case 0x28: /* CSIDL_PROFILE */
		snprintf(out, sizeof out, "%s", home());
		break;
	case 0x0D: /* CSIDL_MYMUSIC */
		snprintf(out, sizeof out, "%s/Music", home());
		break;
	case 0x0E: /* CSIDL_MYVIDEO */
		snprintf(out, sizeof out, "%s/Videos", home());
		break;
	case 0x27: /* CSIDL_MYPICTURES */
		snprintf(out, sizeof out, "%s/Pictures", home());
		break;
	case 0x15: /* CSIDL_TEMPLATES */
		snprintf(out, sizeof out, "%s/Templates", home());
		break;
	case 0x1A: /* CSIDL_APPDATA */
		xdg(out, sizeof out, "XDG_CONFIG_HOME", ".config");
		break;
	case 0x1C: /* CSIDL_LOCAL_APPDATA */
		xdg(out, sizeof out, "XDG_DATA_HOME", ".local/share");
		break;
	case 0x23: /* CSIDL_COMMON_APPDATA */
		snprintf(out, sizeof out, "/usr/share");
		break;
	case 0x14: /* CSIDL_FONTS */
		snprintf(out, sizeof out, "%s/.fonts", home());
		break;
	default:
		path[0] = 0;
		return (int)E_INVALIDARG;
	}
	if (folder & CSIDL_FLAG_CREATE)
		mkdir(out, 0755);
	if (strlen(out) >= 260)
		return (int)E_FAIL;
	strcpy(path, out);
	return S_OK;
}

/* SHELLEXECUTEINFO as PlatformInvokeWin32 declares it. */
typedef struct
{
	int cbSize;
	unsigned fMask;
	intptr_t hwnd;
	char *lpVerb, *lpFile, *lpParameters, *lpDirectory;
	int nShow;
	intptr_t hInstApp;
	void *lpIDList;
	char *lpClass;
	intptr_t hkeyClass;
	unsigned dwHotKey;
	intptr_t hIcon;
	intptr_t hProcess;
} ShellExecuteInfo;

#define SEE_MASK_NOCLOSEPROCESS 0x40
#define SE_ERR_FNF 2

static char *quoted(const char *s)
{
	char *out = malloc(strlen(s) * 4 + 3), *o = out;
	*o++ = '\'';
	for (; *s; s++)
	{
		if (*s == '\'')
		{
			strcpy(o, "'\\''");
			o += 4;
		}
		else
			*o++ = *s;
	}
	*o++ = '\'';
	*o = 0;
	return out;
}

int ShellExecuteEx(ShellExecuteInfo *info)
{
	struct stat st;
	if (!info || !info->lpFile)
		return 0;
	char *file = strdup(info->lpFile), *dir = info->lpDirectory ? strdup(info->lpDirectory) : NULL;
	standin_slashes(file);
	standin_slashes(dir);
	if (stat(file, &st) != 0)
	{
		info->hInstApp = SE_ERR_FNF;
		free(file);
		free(dir);
		return 0;
	}
	char *q = quoted(file);
	const char *params = info->lpParameters ? info->lpParameters : "";
	char *command = malloc(strlen(q) + strlen(params) + 32);
	size_t length = strlen(file);
	if (S_ISREG(st.st_mode) && length > 4 && strcasecmp(file + length - 4, ".exe") == 0)
		sprintf(command, "exec mono %s %s", q, params);
	else if (S_ISREG(st.st_mode) && access(file, X_OK) == 0)
		sprintf(command, "exec %s %s", q, params);
	else
		sprintf(command, "exec xdg-open %s", q);

	/* The program runs in a grandchild, so nothing is left to wait for; its pid comes back
	   through a pipe. */
	int fds[2];
	pid_t pid = -1;
	if (pipe(fds) == 0)
	{
		pid_t child = fork();
		if (child == 0)
		{
			pid_t grandchild = fork();
			if (grandchild == 0)
			{
				close(fds[0]);
				close(fds[1]);
				setsid();
				if (dir && *dir && chdir(dir) != 0)
					_exit(127);
				execl("/bin/sh", "sh", "-c", command, (char *)NULL);
				_exit(127);
			}
			(void)!write(fds[1], &grandchild, sizeof grandchild);
			_exit(0);
		}
		close(fds[1]);
		if (child > 0)
		{
			if (read(fds[0], &pid, sizeof pid) != sizeof pid)
				pid = -1;
			waitpid(child, NULL, 0);
		}
		close(fds[0]);
	}
	free(q);
	free(command);
	free(file);
	free(dir);
	if (pid <= 0)
	{
		info->hInstApp = 0;
		return 0;
	}
	info->hInstApp = 42; /* above 32: success */
	info->hProcess = (info->fMask & SEE_MASK_NOCLOSEPROCESS) ? pid : 0;
	return 1;
}
