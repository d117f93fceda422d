/* Stands in for comdlg32.dll: GetOpenFileName and GetSaveFileName answer with the file that the
   person running the program names at run time, and call the code's hook procedure with what an
   Explorer-style dialog sends (WM_INITDIALOG, CDN_INITDONE, CDN_FOLDERCHANGE, CDN_SELCHANGE,
   CDN_TYPECHANGE, CDN_FILEOK, posted messages, WM_DESTROY) on a stand-in dialog of user32.

   The answer: the environment variable WB_FILE_DIALOG holds one answer per dialog, several
   separated by '|', used in turn (a new value starts again at its first); when it is not set
   and standard input is a terminal, the dialog asks there. An answer is a file path, optionally
   followed by '>' and the text of an item to choose in a combo box the hook adds (a template or an
   encoding) or the caption of a button it adds (pressed), more of them each after a '>', e.g.
   WB_FILE_DIALOG='/home/me/a.txt>Unicode (UTF8)|/home/me/b.pef>Properties'. An empty answer, an
   answer list used up, or no terminal cancels the dialog. Mono hands the filter list over only up
   to its first NUL, so the type is picked from the answer's extension only among what arrives. */

#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <unistd.h>
#include <sys/mman.h>
#include <sys/stat.h>
#include <stddef.h>
#include "standin.h"

/* OPENFILENAME as the code declares it (WBFileDialog.OPENFILENAME, strings as UTF-8). */
typedef int (*HookProc)(int hdlg, int msg, int wParam, int lParam);

typedef struct
{
	int lStructSize;
	intptr_t hwndOwner;
	int hInstance;
	char *lpstrFilter;
	char *lpstrCustomFilter;
	int nMaxCustFilter;
	int nFilterIndex;
	char *lpstrFile;
	int nMaxFile;
	char *lpstrFileTitle;
	int nMaxFileTitle;
	char *lpstrInitialDir;
	char *lpstrTitle;
	int Flags;
	short nFileOffset;
	short nFileExtension;
	char *lpstrDefExt;
	int lCustData;
	HookProc lpfnHook;
	char *lpTemplateName;
	int pvReserved;
	int dwReserved;
	int FlagsEx;
} OpenFileName;

/* NMHDR and OFNOTIFY as the code reads them: three ints, then the OPENFILENAME pointer. */
typedef struct
{
	int hwndFrom, idFrom, code;
	void *lpOFN;
	char *pszFile;
} OfNotify;

#define OFN_ALLOWMULTISELECT 0x00000200
#define OFN_PATHMUSTEXIST 0x00000800
#define OFN_FILEMUSTEXIST 0x00001000
#define OFN_ENABLEHOOK 0x00000020
#define CDN_INITDONE (-601)
#define CDN_SELCHANGE (-602)
#define CDN_FOLDERCHANGE (-603)
#define CDN_FILEOK (-606)
#define CDN_TYPECHANGE (-607)
#define CDM_GETSPEC 0x464
#define CDM_GETFILEPATH 0x465
#define CDM_GETFOLDERPATH 0x466
#define ID_LOOKIN_TEXT 0x443
#define ID_FILENAME_TEXT 0x442
#define ID_FILEFORMAT_TEXT 0x441
#define ID_FILENAME_BOX 0x47C
#define ID_FILETYPE_BOX 0x470
#define FNERR_BUFFERTOOSMALL 0x3003
#define CDERR_INITIALIZATION 0x0002

static int lastError;

/* The dialog now shown (the file dialog is modal, so there is one at a time). */
static struct
{
	int dialog, hook;
	OpenFileName *ofn;
	char folder[4096];
	HookProc hookProc;
	OfNotify *notify;
} dlg;

/* Notifications travel in an int lParam, so they live below 2 GB. */
static void *low_memory(size_t size)
{
	for (uintptr_t hint = 0x10000000; hint < 0x70000000; hint += 0x01000000)
	{
		void *p = mmap((void *)hint, size, PROT_READ | PROT_WRITE, MAP_PRIVATE | MAP_ANONYMOUS | 0x100000 /* MAP_FIXED_NOREPLACE */, -1, 0);
		if (p == MAP_FAILED)
			continue;
		if ((uintptr_t)p + size < 0x7FFFFFFF)
			return p;
		munmap(p, size);
	}
	return NULL;
}

static int call_hook(int msg, int wParam, int lParam)
{
	int result = dlg.hookProc ? dlg.hookProc(dlg.hook, msg, wParam, lParam) : 0;
	int hwnd, m, wp, lp;
	while (StandInTakePosted(&hwnd, &m, &wp, &lp))
	{
		if (hwnd == dlg.hook && dlg.hookProc)
			dlg.hookProc(dlg.hook, m, wp, lp);
		else
			SendMessage(hwnd, (unsigned)m, wp, lp);
	}
	return result;
}

static int notify(int code)
{
	dlg.notify->hwndFrom = dlg.dialog;
	dlg.notify->idFrom = 0;
	dlg.notify->code = code;
	dlg.notify->lpOFN = dlg.ofn;
	dlg.notify->pszFile = NULL;
	return call_hook(WM_NOTIFY, 0, (int)(intptr_t)dlg.notify);
}

/* Writes a UTF-16 string into a buffer of size bytes, as the dialog's CDM_ messages do. */
static intptr_t put_utf16(const char *s, intptr_t size, void *buffer)
{
	unsigned short *out = buffer;
	int max = (int)(size / 2), n = 0;
	const unsigned char *p = (const unsigned char *)s;
	if (!out || max <= 0)
		return (intptr_t)strlen(s) + 1;
	while (*p && n < max - 1)
	{
		unsigned c = *p++;
		if (c >= 0xF0 && p[0] && p[1] && p[2])
		{
			c = ((c & 7) << 18) | ((p[0] & 63) << 12) | ((p[1] & 63) << 6) | (p[2] & 63);
			p += 3;
		}
		else if (c >= 0xE0 && p[0] && p[1])
		{
			c = ((c & 15) << 12) | ((p[0] & 63) << 6) | (p[1] & 63);
			p += 2;
		}
		else if (c >= 0xC0 && p[0])
		{
			c = ((c & 31) << 6) | (p[0] & 63);
			p += 1;
		}
		if (c >= 0x10000)
		{
			if (n + 2 > max - 1)
				break;
			c -= 0x10000;
			out[n++] = (unsigned short)(0xD800 + (c >> 10));
			out[n++] = (unsigned short)(0xDC00 + (c & 0x3FF));
		}
		else
			out[n++] = (unsigned short)c;
	}
	out[n] = 0;
	return n + 1;
}

static void file_name_text(char *out, size_t size)
{
	GetDlgItemText(dlg.dialog, ID_FILENAME_BOX, out, (int)size);
}

static void full_path(char *out, size_t size)
{
	char name[4096];
	file_name_text(name, sizeof name);
	if (name[0] == '/')
		snprintf(out, size, "%s", name);
	else
		snprintf(out, size, "%s/%s", dlg.folder, name);
}

/* Procedure of the stand-in dialog: the CDM_ messages, and control notifications handed on to
   the hook's dialog as an Explorer-style dialog does. */
static intptr_t dialog_proc(int hwnd, int msg, intptr_t wParam, intptr_t lParam)
{
	char text[4096];
	switch (msg)
	{
	case CDM_GETSPEC:
		file_name_text(text, sizeof text);
		return put_utf16(text, wParam, (void *)lParam);
	case CDM_GETFILEPATH:
		full_path(text, sizeof text);
		return put_utf16(text, wParam, (void *)lParam);
	case CDM_GETFOLDERPATH:
		return put_utf16(dlg.folder, wParam, (void *)lParam);
	case WM_COMMAND:
		return call_hook(msg, (int)wParam, (int)lParam);
	default:
		return StandInDefProc(hwnd, msg, wParam, lParam);
	}
}

static int dialog_proc_int(intptr_t hwnd, int msg, int wParam, int lParam)
{
	return (int)dialog_proc((int)hwnd, msg, wParam, lParam);
}

/* ---- The answer --------------------------------------------------------------------------- */

static int answersUsed;
static char *answersRead;	/* the value the answers were counted in; a new one starts again */

static int next_answer(const char *title, char *out, size_t size)
{
	const char *list = getenv("WB_FILE_DIALOG");
	out[0] = 0;
	if (list)
	{
		if (!answersRead || strcmp(answersRead, list) != 0)
		{
			free(answersRead);
			answersRead = strdup(list);
			answersUsed = 0;
		}
		const char *p = list;
		for (int i = 0; i < answersUsed && p; i++)
		{
			p = strchr(p, '|');
			if (p)
				p++;
		}
		if (!p)
			return 0;
		answersUsed++;
		const char *end = strchr(p, '|');
		size_t n = end ? (size_t)(end - p) : strlen(p);
		if (n >= size)
			n = size - 1;
		memcpy(out, p, n);
		out[n] = 0;
	}
	else
	{
		if (!isatty(0))
			return 0;
		fprintf(stderr, "%s - file (path[>choice], empty to cancel): ", title && *title ? title : "File");
		fflush(stderr);
		if (!fgets(out, (int)size, stdin))
			return 0;
		out[strcspn(out, "\r\n")] = 0;
	}
	return out[0] != 0;
}

/* ---- Filters ------------------------------------------------------------------------------ */

/* Index (1-based) of the filter whose pattern names the extension of path, or 0. */
static int filter_for(const char *filter, const char *path)
{
	const char *dot = strrchr(path, '.'), *slash = strrchr(path, '/');
	if (!filter || !dot || (slash && dot < slash))
		return 0;
	int index = 1;
	for (const char *p = filter; *p; index++)
	{
		const char *pattern = p + strlen(p) + 1;
		if (!*pattern)
			break;
		char copy[1024];
		snprintf(copy, sizeof copy, "%s", pattern);
		for (char *tok = strtok(copy, ";"); tok; tok = strtok(NULL, ";"))
		{
			while (*tok == ' ')
				tok++;
			if (strncmp(tok, "*.", 2) == 0 && strcmp(tok, "*.*") != 0 && strcasecmp(tok + 1, dot) == 0)
				return index;
		}
		p = pattern + strlen(pattern) + 1;
	}
	return 0;
}

static void fill_filter_box(int box, const char *filter)
{
	for (const char *p = filter; p && *p;)
	{
		const char *pattern = p + strlen(p) + 1;
		SendMessage(box, CB_ADDSTRING, 0, (intptr_t)p);
		if (!*pattern)
			break;
		p = pattern + strlen(pattern) + 1;
	}
}

/* ---- The dialog --------------------------------------------------------------------------- */

static void create_dialog(OpenFileName *ofn, int save)
{
	int w = 500, h = 390;
	dlg.dialog = StandInCreateWindow(0, "#32770", ofn->lpstrTitle ? ofn->lpstrTitle : (save ? "Save As" : "Open"), 0,
		(SCREEN_WIDTH - w) / 2, (SCREEN_HEIGHT - h) / 2, w, h, 0x10000000u);
	StandInSetProc(dlg.dialog, dialog_proc_int, dialog_proc);
	StandInCreateWindow(dlg.dialog, "Static", "Look in:", ID_LOOKIN_TEXT, 8, 10, 80, 16, 0x50000000u);
	StandInCreateWindow(dlg.dialog, "Static", "File name:", ID_FILENAME_TEXT, 8, 300, 90, 16, 0x50000000u);
	StandInCreateWindow(dlg.dialog, "Edit", "", ID_FILENAME_BOX, 100, 298, 300, 22, 0x50010000u);
	StandInCreateWindow(dlg.dialog, "Static", "Files of type:", ID_FILEFORMAT_TEXT, 8, 330, 90, 16, 0x50000000u);
	int types = StandInCreateWindow(dlg.dialog, "ComboBox", "", ID_FILETYPE_BOX, 100, 328, 300, 22, 0x50010003u);
	StandInCreateWindow(dlg.dialog, "Button", save ? "&Save" : "&Open", 1, 410, 298, 80, 22, 0x50010001u);
	StandInCreateWindow(dlg.dialog, "Button", "Cancel", 2, 410, 328, 80, 22, 0x50010000u);
	fill_filter_box(types, ofn->lpstrFilter);
	SendMessage(types, CB_SETCURSEL, ofn->nFilterIndex > 0 ? ofn->nFilterIndex - 1 : 0, 0);
	dlg.hook = StandInCreateWindow(dlg.dialog, "#32770", "", 0, 0, 0, w, h, 0x50000000u);
	dlg.hookProc = (ofn->Flags & OFN_ENABLEHOOK) ? ofn->lpfnHook : NULL;
	if (ofn->lpstrInitialDir && *ofn->lpstrInitialDir)
		snprintf(dlg.folder, sizeof dlg.folder, "%s", ofn->lpstrInitialDir);
	else if (!getcwd(dlg.folder, sizeof dlg.folder))
		snprintf(dlg.folder, sizeof dlg.folder, "/");
	standin_slashes(dlg.folder);
	/* The name the code passes in, up to the padding it adds. */
	if (ofn->lpstrFile)
	{
		char name[4096];
		snprintf(name, sizeof name, "%s", ofn->lpstrFile);
		size_t n = strlen(name);
		while (n > 0 && name[n - 1] == ' ')
			name[--n] = 0;
		SetDlgItemText(dlg.dialog, ID_FILENAME_BOX, name);
	}
}

static int is_standard(int id)
{
	return id == ID_LOOKIN_TEXT || id == ID_FILENAME_TEXT || id == ID_FILENAME_BOX || id == ID_FILEFORMAT_TEXT
		|| id == ID_FILETYPE_BOX || id == 1 || id == 2;
}

/* Does what the answer names with a control the hook added: picks the item of that text in a
   combo box, or presses the button of that caption; the dialog tells the hook (WM_COMMAND). */
static void choose(const char *choice)
{
	for (int child = StandInNextChild(dlg.dialog, 0); child; child = StandInNextChild(dlg.dialog, child))
	{
		int id = (int)StandInGetLong(child, -12);
		if (child == dlg.hook || is_standard(id))
			continue;
		if (strcasecmp(StandInClass(child), "ComboBox") == 0)
		{
			for (int i = 0; i < StandInComboCount(child); i++)
				if (strcasecmp(StandInComboItem(child, i), choice) == 0)
				{
					SendMessage(child, CB_SETCURSEL, i, 0);
					SendMessage(dlg.dialog, WM_COMMAND, (CBN_SELCHANGE << 16) | (id & 0xFFFF), child);
					return;
				}
		}
		else if (strcasecmp(StandInClass(child), "Button") == 0)
		{
			char caption[256], *o = caption;
			SendMessage(child, WM_GETTEXT, sizeof caption, (intptr_t)caption);
			for (char *c = caption; *c; c++)
				if (*c != '&')
					*o++ = *c;
			*o = 0;
			if (strcasecmp(caption, choice) == 0)
			{
				SendMessage(dlg.dialog, WM_COMMAND, id & 0xFFFF, child); /* BN_CLICKED */
				return;
			}
		}
	}
	fprintf(stderr, "file dialog: no choice named \"%s\"\n", choice);
}

/* Puts the chosen path into the caller's buffers; 0 when they are too small. */
static int put_result(OpenFileName *ofn, const char *path)
{
	const char *slash = strrchr(path, '/');
	const char *name = slash ? slash + 1 : path;
	const char *dot = strrchr(name, '.');
	if (!ofn->lpstrFile || (int)strlen(path) >= ofn->nMaxFile)
		return 0;
	strcpy(ofn->lpstrFile, path);
	if (ofn->lpstrFileTitle && ofn->nMaxFileTitle > 0)
		snprintf(ofn->lpstrFileTitle, ofn->nMaxFileTitle, "%s", name);
	ofn->nFileOffset = (short)(name - path);
	ofn->nFileExtension = dot ? (short)(dot + 1 - path) : 0;
	return 1;
}

static int run_dialog(OpenFileName *ofn, int save)
{
	int ok = 0;
	lastError = 0;
	if (!ofn)
	{
		lastError = CDERR_INITIALIZATION;
		return 0;
	}
	if (!dlg.notify && !(dlg.notify = low_memory(4096)))
	{
		lastError = CDERR_INITIALIZATION;
		return 0;
	}
	memset(&dlg, 0, offsetof(typeof(dlg), notify));
	dlg.ofn = ofn;
	create_dialog(ofn, save);
	call_hook(WM_INITDIALOG, 0, 0);
	notify(CDN_INITDONE);
	notify(CDN_FOLDERCHANGE);

	char answer[4096];
	while (next_answer(ofn->lpstrTitle, answer, sizeof answer))
	{
		char *choice = strchr(answer, '>');
		if (choice)
			*choice++ = 0;
		standin_slashes(answer);
		char path[4096];
		if (answer[0] != '/')
			snprintf(path, sizeof path, "%s/%s", dlg.folder, answer);
		else
			snprintf(path, sizeof path, "%s", answer);

		/* The person goes to the file's folder, selects it and picks its type. */
		char *slash = strrchr(path, '/');
		*slash = 0;
		if (strcmp(path, dlg.folder) != 0)
		{
			snprintf(dlg.folder, sizeof dlg.folder, "%s", *path ? path : "/");
			notify(CDN_FOLDERCHANGE);
		}
		SetDlgItemText(dlg.dialog, ID_FILENAME_BOX, slash + 1);
		*slash = '/';
		struct stat st;
		if (stat(path, &st) == 0 && S_ISREG(st.st_mode))
			notify(CDN_SELCHANGE);
		int type = filter_for(ofn->lpstrFilter, path);
		if (type > 0 && type != ofn->nFilterIndex)
		{
			ofn->nFilterIndex = type;
			SendMessage(StandInFindChild(dlg.dialog, ID_FILETYPE_BOX), CB_SETCURSEL, type - 1, 0);
			notify(CDN_TYPECHANGE);
		}
		for (char *next; choice && *choice; choice = next)
		{
			next = strchr(choice, '>');
			if (next)
				*next++ = 0;
			choose(choice);
		}

		/* OK: the name in the box, with the default extension when it has none. */
		full_path(path, sizeof path);
		const char *name = strrchr(path, '/') + 1;
		if (!strchr(name, '.') && ofn->lpstrDefExt && *ofn->lpstrDefExt)
			snprintf(path + strlen(path), sizeof path - strlen(path), ".%s", ofn->lpstrDefExt);
		char folder[4096];
		snprintf(folder, sizeof folder, "%s", path);
		*strrchr(folder, '/') = 0;
		if ((ofn->Flags & OFN_FILEMUSTEXIST) && access(path, F_OK) != 0)
		{
			fprintf(stderr, "file dialog: %s does not exist\n", path);
			continue;
		}
		if ((ofn->Flags & OFN_PATHMUSTEXIST) && *folder && access(folder, F_OK) != 0)
		{
			fprintf(stderr, "file dialog: folder %s does not exist\n", folder);
			continue;
		}
		if (!put_result(ofn, path))
		{
			lastError = FNERR_BUFFERTOOSMALL;
			break;
		}
		StandInSetLong(dlg.hook, DWL_MSGRESULT, 0);
		if (notify(CDN_FILEOK) != 0 && StandInGetLong(dlg.hook, DWL_MSGRESULT) != 0)
			continue; /* the hook refused the file; the dialog stays open */
		ok = 1;
		break;
	}
	call_hook(WM_DESTROY, 0, 0);
	DestroyWindow(dlg.dialog);
	dlg.dialog = dlg.hook = 0;
	return ok;
}

int GetOpenFileName(OpenFileName *ofn)
{
	return run_dialog(ofn, 0);
}

int GetSaveFileName(OpenFileName *ofn)
{
	return run_dialog(ofn, 1);
}

int CommDlgExtendedError(void)
{
	return lastError;
}
