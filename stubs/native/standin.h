/* Shared by the native stand-ins for the Windows DLLs: the stand-in window table of user32 that
   comdlg32's file dialog works on, and small helpers.

   Strings: Mono on Linux marshals CharSet.Auto and CharSet.Ansi strings as UTF-8, so every
   string here is UTF-8 unless a function says otherwise. Handles are small positive ints, since
   the code keeps window handles in int variables. */
#ifndef STANDIN_H
#define STANDIN_H

#include <stdint.h>

typedef struct
{
	int left, top, right, bottom;
} WinRect;

typedef struct
{
	int x, y;
} WinPoint;

/* Window procedures of stand-in windows (the code's subclass procedures have this shape). */
typedef int (*StandInWndProc)(intptr_t hwnd, int msg, int wParam, int lParam);
/* Native window procedures of the stand-ins, which also take the messages with a pointer. */
typedef intptr_t (*StandInNativeProc)(int hwnd, int msg, intptr_t wParam, intptr_t lParam);

#define WM_DESTROY 0x0002
#define WM_SETTEXT 0x000C
#define WM_GETTEXT 0x000D
#define WM_SETFONT 0x0030
#define WM_GETFONT 0x0031
#define WM_NOTIFY 0x004E
#define WM_INITDIALOG 0x0110
#define WM_COMMAND 0x0111
#define WM_USER 0x0400
#define CB_GETCOUNT 0x0146
#define CB_GETCURSEL 0x0147
#define CB_GETLBTEXT 0x0148
#define CB_GETLBTEXTLEN 0x0149
#define CB_ADDSTRING 0x0143
#define CB_RESETCONTENT 0x014B
#define CB_SETCURSEL 0x014E
#define CBN_SELCHANGE 1
#define GWL_WNDPROC (-4)
#define DWL_MSGRESULT 0
#define SCREEN_WIDTH 1024
#define SCREEN_HEIGHT 768
#define SCREEN_DPI 96

/* user32 stand-in window table (exported by libuser32.so). */
int StandInCreateWindow(int parent, const char *cls, const char *text, int id, int x, int y, int w, int h, unsigned style);
void StandInSetProc(int hwnd, StandInWndProc proc, StandInNativeProc nativeProc);
intptr_t StandInGetLong(int hwnd, int index);
void StandInSetLong(int hwnd, int index, intptr_t value);
int StandInFindChild(int parent, int id);
const char *StandInClass(int hwnd);
int StandInParent(int hwnd);
int StandInNextChild(int parent, int after);
int StandInComboCount(int hwnd);
const char *StandInComboItem(int hwnd, int index);
int StandInTakePosted(int *hwnd, int *msg, int *wParam, int *lParam);
intptr_t StandInDefProc(int hwnd, int msg, intptr_t wParam, intptr_t lParam);
intptr_t SendMessage(intptr_t hwnd, unsigned msg, intptr_t wParam, intptr_t lParam);
int SetDlgItemText(intptr_t hDlg, int id, const char *text);
unsigned GetDlgItemText(intptr_t hDlg, int id, char *buf, int max);
int DestroyWindow(intptr_t hwnd);

/* Windows paths use backslashes; the code sometimes passes them through unchanged. */
static inline void standin_slashes(char *s)
{
	for (; s && *s; s++)
		if (*s == '\\')
			*s = '/';
}

#endif
