/*
 * user32.c - plain stand-in of Windows' user32.dll for Mono (built into bin/libuser32.so).
 * Mono has no user32: each function that the code declares with [DllImport("user32.dll")] and calls
 * hands on to a callback that Axis.exe (stubs/Axis, User32.Register) registers at start;
 * the callback does the work with WinForms (Control.FromHandle, the control's WndProc, Parent ...).
 * Handles, WPARAM, LPARAM and LRESULT are pointer-sized (intptr_t).
 */
#include <stdint.h>

typedef struct { int left, top, right, bottom; } RECT;
typedef struct { int x, y; } POINT;

typedef intptr_t (*fn_message)(intptr_t hwnd, unsigned int msg, intptr_t wparam, intptr_t lparam, int post);
typedef intptr_t (*fn_parent)(intptr_t hwnd, intptr_t parent, int set);
typedef int (*fn_rect)(intptr_t hwnd, RECT *rect);
typedef int (*fn_pos)(intptr_t hwnd, int x, int y, int cx, int cy, unsigned int flags);
typedef int (*fn_text)(intptr_t hwnd, const char *text);
typedef short (*fn_keystate)(int vkey);
typedef intptr_t (*fn_focus)(void);
typedef int (*fn_point)(intptr_t hwnd, POINT *point);

static fn_message cb_message;
static fn_parent cb_parent;
static fn_rect cb_rect;
static fn_pos cb_pos;
static fn_text cb_text;
static fn_keystate cb_keystate;
static fn_focus cb_focus;
static fn_point cb_point;

/* Axis.exe: one call at start with every callback */
void RegisterCallbacks(fn_message message, fn_parent parent, fn_rect rect, fn_pos pos,
	fn_text text, fn_keystate keystate, fn_focus focus, fn_point point)
{
	cb_message = message;
	cb_parent = parent;
	cb_rect = rect;
	cb_pos = pos;
	cb_text = text;
	cb_keystate = keystate;
	cb_focus = focus;
	cb_point = point;
}

intptr_t SendMessage(intptr_t hwnd, unsigned int msg, intptr_t wparam, intptr_t lparam)
{
	return cb_message ? cb_message(hwnd, msg, wparam, lparam, 0) : 0;
}

int PostMessage(intptr_t hwnd, unsigned int msg, intptr_t wparam, intptr_t lparam)
{
	return cb_message ? (int)cb_message(hwnd, msg, wparam, lparam, 1) : 0;
}

intptr_t GetParent(intptr_t hwnd)
{
	return cb_parent ? cb_parent(hwnd, 0, 0) : 0;
}

intptr_t SetParent(intptr_t child, intptr_t parent)
{
	return cb_parent ? cb_parent(child, parent, 1) : 0;
}

int GetWindowRect(intptr_t hwnd, RECT *rect)
{
	return cb_rect && rect ? cb_rect(hwnd, rect) : 0;
}

/* SWP_NOSIZE 0x1, SWP_NOMOVE 0x2: MoveWindow moves and sizes */
int MoveWindow(intptr_t hwnd, int x, int y, int width, int height, int repaint)
{
	return cb_pos ? cb_pos(hwnd, x, y, width, height, 0) : 0;
}

int SetWindowPos(intptr_t hwnd, intptr_t after, int x, int y, int cx, int cy, unsigned int flags)
{
	return cb_pos ? cb_pos(hwnd, x, y, cx, cy, flags) : 0;
}

int SetWindowText(intptr_t hwnd, const char *text)
{
	return cb_text ? cb_text(hwnd, text) : 0;
}

short GetKeyState(int vkey)
{
	return cb_keystate ? cb_keystate(vkey) : 0;
}

intptr_t GetFocus(void)
{
	return cb_focus ? cb_focus() : 0;
}

int ScreenToClient(intptr_t hwnd, POINT *point)
{
	return cb_point && point ? cb_point(hwnd, point) : 0;
}
