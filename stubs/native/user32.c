/* Stands in for user32.dll. There is no Windows window system here: the windows are entries of a
   table (class, text, parent, control id, rectangle, style, font, items of a combo box) on which
   the stand-in file dialog of comdlg32 and the code's hook procedures work, so that controls the
   hooks create keep their state. Handles of real WinForms controls are unknown here and the
   messages sent to them have no effect. The stand-in screen is 1024 x 768 at 96 dpi. */

#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include "standin.h"

#define MAX_WINDOWS 512
#define HANDLE_BASE 0x1000
#define DESKTOP_HANDLE 0x0FF0
#define DC_HANDLE 0x0DC0
#define DEFAULT_FONT 0x0F00

typedef struct
{
	int used;
	int parent;
	int id;
	char cls[32];
	char *text;
	WinRect rc; /* relative to the parent's origin; screen coordinates for top-level windows */
	unsigned style;
	int visible, enabled;
	intptr_t font;
	StandInWndProc proc;
	StandInNativeProc nativeProc;
	intptr_t msgResult;
	intptr_t userData;
	char **items;
	int itemCount;
	int curSel;
} Window;

static Window windows[MAX_WINDOWS];

typedef struct
{
	int hwnd, msg, wParam, lParam;
} Posted;

static Posted posted[64];
static int postedCount;

static Window *lookup(intptr_t handle)
{
	int h = (int)handle;
	if (h < HANDLE_BASE || h >= HANDLE_BASE + MAX_WINDOWS || !windows[h - HANDLE_BASE].used)
		return NULL;
	return &windows[h - HANDLE_BASE];
}

static void set_text(Window *w, const char *text)
{
	free(w->text);
	w->text = strdup(text ? text : "");
}

/* Origin of a window in screen coordinates. */
static WinPoint origin(Window *w)
{
	WinPoint p = { w->rc.left, w->rc.top };
	Window *parent = lookup(w->parent);
	if (parent)
	{
		WinPoint q = origin(parent);
		p.x += q.x;
		p.y += q.y;
	}
	return p;
}

int StandInCreateWindow(int parent, const char *cls, const char *text, int id, int x, int y, int w, int h, unsigned style)
{
	for (int i = 0; i < MAX_WINDOWS; i++)
	{
		Window *win = &windows[i];
		if (win->used)
			continue;
		memset(win, 0, sizeof *win);
		win->used = 1;
		win->parent = parent;
		win->id = id;
		snprintf(win->cls, sizeof win->cls, "%s", cls ? cls : "");
		set_text(win, text);
		win->rc = (WinRect) { x, y, x + w, y + h };
		win->style = style;
		win->visible = (style & 0x10000000u) != 0; /* WS_VISIBLE */
		win->enabled = 1;
		win->font = DEFAULT_FONT;
		win->curSel = -1;
		return HANDLE_BASE + i;
	}
	return 0;
}

void StandInSetProc(int hwnd, StandInWndProc proc, StandInNativeProc nativeProc)
{
	Window *w = lookup(hwnd);
	if (w)
	{
		w->proc = proc;
		w->nativeProc = nativeProc;
	}
}

intptr_t StandInGetLong(int hwnd, int index)
{
	Window *w = lookup(hwnd);
	if (!w)
		return 0;
	switch (index)
	{
	case DWL_MSGRESULT:
		return w->msgResult;
	case GWL_WNDPROC:
		return (intptr_t)w->proc;
	case -16: /* GWL_STYLE */
		return w->style;
	case -12: /* GWL_ID */
		return w->id;
	case -21: /* GWL_USERDATA */
		return w->userData;
	default:
		return 0;
	}
}

void StandInSetLong(int hwnd, int index, intptr_t value)
{
	Window *w = lookup(hwnd);
	if (!w)
		return;
	switch (index)
	{
	case DWL_MSGRESULT:
		w->msgResult = value;
		break;
	case GWL_WNDPROC:
		w->proc = (StandInWndProc)value;
		break;
	case -16:
		w->style = (unsigned)value;
		break;
	case -12:
		w->id = (int)value;
		break;
	case -21:
		w->userData = value;
		break;
	}
}

int StandInFindChild(int parent, int id)
{
	for (int i = 0; i < MAX_WINDOWS; i++)
		if (windows[i].used && windows[i].parent == parent && windows[i].id == id)
			return HANDLE_BASE + i;
	return 0;
}

int StandInNextChild(int parent, int after)
{
	int start = after ? after - HANDLE_BASE + 1 : 0;
	for (int i = start; i < MAX_WINDOWS; i++)
		if (windows[i].used && windows[i].parent == parent)
			return HANDLE_BASE + i;
	return 0;
}

const char *StandInClass(int hwnd)
{
	Window *w = lookup(hwnd);
	return w ? w->cls : "";
}

int StandInParent(int hwnd)
{
	Window *w = lookup(hwnd);
	return w ? w->parent : 0;
}

int StandInComboCount(int hwnd)
{
	Window *w = lookup(hwnd);
	return w ? w->itemCount : 0;
}

const char *StandInComboItem(int hwnd, int index)
{
	Window *w = lookup(hwnd);
	return w && index >= 0 && index < w->itemCount ? w->items[index] : NULL;
}

int StandInTakePosted(int *hwnd, int *msg, int *wParam, int *lParam)
{
	if (postedCount == 0)
		return 0;
	*hwnd = posted[0].hwnd;
	*msg = posted[0].msg;
	*wParam = posted[0].wParam;
	*lParam = posted[0].lParam;
	memmove(posted, posted + 1, sizeof(Posted) * --postedCount);
	return 1;
}

/* What every stand-in window does with a message its own procedure leaves alone. */
intptr_t StandInDefProc(int hwnd, int msg, intptr_t wParam, intptr_t lParam)
{
	Window *w = lookup(hwnd);
	if (!w)
		return 0;
	switch (msg)
	{
	case WM_SETTEXT:
		set_text(w, (const char *)lParam);
		return 1;
	case WM_GETTEXT:
	{
		int n = (int)strlen(w->text);
		if ((int)wParam <= 0 || !lParam)
			return 0;
		if (n > (int)wParam - 1)
			n = (int)wParam - 1;
		memcpy((char *)lParam, w->text, n);
		((char *)lParam)[n] = 0;
		return n;
	}
	case WM_SETFONT:
		w->font = (int)wParam;
		return 0;
	case WM_GETFONT:
		return w->font;
	case CB_ADDSTRING:
		w->items = realloc(w->items, sizeof(char *) * (w->itemCount + 1));
		w->items[w->itemCount] = strdup(lParam ? (const char *)lParam : "");
		return w->itemCount++;
	case CB_GETCOUNT:
		return w->itemCount;
	case CB_SETCURSEL:
		if ((int)wParam < 0 || (int)wParam >= w->itemCount)
		{
			w->curSel = -1;
			return -1;
		}
		w->curSel = (int)wParam;
		return w->curSel;
	case CB_GETCURSEL:
		return w->curSel;
	case CB_GETLBTEXTLEN:
		return (int)wParam >= 0 && (int)wParam < w->itemCount ? (intptr_t)strlen(w->items[(int)wParam]) : -1;
	case CB_GETLBTEXT:
		if ((int)wParam < 0 || (int)wParam >= w->itemCount || !lParam)
			return -1;
		strcpy((char *)lParam, w->items[(int)wParam]);
		return (intptr_t)strlen(w->items[(int)wParam]);
	case CB_RESETCONTENT:
		for (int i = 0; i < w->itemCount; i++)
			free(w->items[i]);
		free(w->items);
		w->items = NULL;
		w->itemCount = 0;
		w->curSel = -1;
		return 0;
	default:
		return 0;
	}
}

/* Messages that carry a pointer in lParam; for the others only the low 32 bits are the value. */
static int pointer_message(unsigned msg)
{
	return msg == WM_SETTEXT || msg == WM_GETTEXT || msg == CB_ADDSTRING || msg == CB_GETLBTEXT || (msg >= 0x464 && msg <= 0x46A);
}

intptr_t SendMessage(intptr_t hwnd, unsigned msg, intptr_t wParam, intptr_t lParam)
{
	Window *w = lookup(hwnd);
	if (!w)
		return 0;
	if (!pointer_message(msg))
		lParam = (int)lParam;
	/* A procedure of the code takes lParam as an int, so pointer messages go to the native one. */
	if (w->proc && !pointer_message(msg))
		return w->proc((int)hwnd, (int)msg, (int)wParam, (int)lParam);
	if (w->nativeProc)
		return w->nativeProc((int)hwnd, (int)msg, wParam, lParam);
	return StandInDefProc((int)hwnd, (int)msg, wParam, lParam);
}

int PostMessage(int hwnd, int msg, int wParam, int lParam)
{
	if (!lookup(hwnd) || postedCount == (int)(sizeof posted / sizeof posted[0]))
		return 0;
	posted[postedCount++] = (Posted) { hwnd, msg, wParam, lParam };
	return 1;
}

int CallWindowProc(intptr_t prevProc, intptr_t hwnd, int msg, int wParam, int lParam)
{
	if (prevProc)
		return ((StandInWndProc)prevProc)((int)hwnd, msg, wParam, lParam);
	return (int)StandInDefProc((int)hwnd, msg, wParam, lParam);
}

int GetDlgItem(intptr_t hDlg, int id)
{
	return StandInFindChild((int)hDlg, id);
}

int SetDlgItemText(intptr_t hDlg, int id, const char *text)
{
	Window *w = lookup(StandInFindChild((int)hDlg, id));
	if (!w)
		return 0;
	set_text(w, text);
	return 1;
}

unsigned GetDlgItemText(intptr_t hDlg, int id, char *buf, int max)
{
	Window *w = lookup(StandInFindChild((int)hDlg, id));
	if (!buf || max <= 0)
		return 0;
	buf[0] = 0;
	if (!w)
		return 0;
	return (unsigned)StandInDefProc(StandInFindChild((int)hDlg, id), WM_GETTEXT, max, (intptr_t)buf);
}

int SetWindowText(intptr_t hwnd, const char *text)
{
	Window *w = lookup(hwnd);
	if (!w)
		return 0;
	set_text(w, text);
	return 1;
}

intptr_t GetParent(intptr_t hwnd)
{
	return StandInParent((int)hwnd);
}

intptr_t SetWindowLong(intptr_t hwnd, int index, intptr_t value)
{
	if (!lookup(hwnd))
		return 0;
	if (index != GWL_WNDPROC)
		value = (int)value;
	intptr_t previous = StandInGetLong((int)hwnd, index);
	StandInSetLong((int)hwnd, index, value);
	return previous;
}

unsigned GetWindowLong(int hwnd, int index)
{
	return (unsigned)StandInGetLong(hwnd, index);
}

int CreateWindowEx(int exStyle, const char *cls, const char *name, unsigned style, int x, int y, int width, int height,
	int parent, int menu, unsigned instance, int param)
{
	if (parent && !lookup(parent))
		return 0;
	return StandInCreateWindow(parent, cls, name, menu, x, y, width, height, style);
}

int DestroyWindow(intptr_t hwnd)
{
	Window *w = lookup(hwnd);
	if (!w)
		return 0;
	for (int child = StandInNextChild((int)hwnd, 0); child; child = StandInNextChild((int)hwnd, child))
		DestroyWindow(child);
	StandInDefProc((int)hwnd, CB_RESETCONTENT, 0, 0);
	free(w->text);
	memset(w, 0, sizeof *w);
	for (int i = 0; i < postedCount; i++)
		if (posted[i].hwnd == (int)hwnd)
		{
			memmove(posted + i, posted + i + 1, sizeof(Posted) * (postedCount - i - 1));
			postedCount--;
			i--;
		}
	return 1;
}

int ShowWindow(intptr_t hwnd, int cmd)
{
	Window *w = lookup(hwnd);
	if (!w)
		return 0;
	int was = w->visible;
	w->visible = cmd != 0;
	return was;
}

int EnableWindow(int hwnd, int enable)
{
	Window *w = lookup(hwnd);
	if (!w)
		return 0;
	int wasDisabled = !w->enabled;
	w->enabled = enable != 0;
	return wasDisabled;
}

int SetWindowPos(int hwnd, int insertAfter, int x, int y, int cx, int cy, unsigned flags)
{
	Window *w = lookup(hwnd);
	if (!w)
		return 0;
	if (!(flags & 0x0002)) /* SWP_NOMOVE */
	{
		w->rc.right += x - w->rc.left;
		w->rc.bottom += y - w->rc.top;
		w->rc.left = x;
		w->rc.top = y;
	}
	if (!(flags & 0x0001)) /* SWP_NOSIZE */
	{
		w->rc.right = w->rc.left + cx;
		w->rc.bottom = w->rc.top + cy;
	}
	return 1;
}

int GetWindowRect(int hwnd, WinRect *rect)
{
	Window *w = lookup(hwnd);
	if (!rect)
		return 0;
	if (hwnd == DESKTOP_HANDLE)
	{
		*rect = (WinRect) { 0, 0, SCREEN_WIDTH, SCREEN_HEIGHT };
		return 1;
	}
	if (!w)
		return 0;
	WinPoint o = origin(w);
	*rect = (WinRect) { o.x, o.y, o.x + w->rc.right - w->rc.left, o.y + w->rc.bottom - w->rc.top };
	return 1;
}

int ScreenToClient(int hwnd, WinPoint *point)
{
	Window *w = lookup(hwnd);
	if (!w || !point)
		return 0;
	WinPoint o = origin(w);
	point->x -= o.x;
	point->y -= o.y;
	return 1;
}

unsigned GetSystemMetrics(unsigned index)
{
	switch (index)
	{
	case 0: /* SM_CXSCREEN */
		return SCREEN_WIDTH;
	case 1: /* SM_CYSCREEN */
		return SCREEN_HEIGHT;
	default: /* SM_TABLETPC, SM_MEDIACENTER, SM_STARTER: not such an edition */
		return 0;
	}
}

intptr_t GetDesktopWindow(void)
{
	return DESKTOP_HANDLE;
}

intptr_t GetDC(intptr_t hwnd)
{
	return DC_HANDLE;
}

int ReleaseDC(intptr_t hwnd, intptr_t hdc)
{
	return hdc == DC_HANDLE;
}
