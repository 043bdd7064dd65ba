/*
 * Stand-in for Windows' user32.dll on Linux (not the real library): Mono loads it as libuser32.so
 * for the program's DllImport("user32.dll") calls. It keeps the hotkey registrations of each
 * window and hands out hook handles, so the calls succeed; no key press reaches the program
 * through it (WM_HOTKEY is delivered to the window by other means).
 */
#include <stdint.h>

#define MAX_HOTKEYS 64

static struct { void *hwnd; int id; int used; } hotkeys[MAX_HOTKEYS];
static intptr_t next_hook = 0;

int RegisterHotKey(void *hwnd, int id, int fsModifiers, int vk)
{
    int i, free_slot = -1;
    (void)fsModifiers; (void)vk;
    for (i = 0; i < MAX_HOTKEYS; i++) {
        if (hotkeys[i].used && hotkeys[i].hwnd == hwnd && hotkeys[i].id == id)
            return 0; /* the id is taken for this window, as on Windows */
        if (!hotkeys[i].used && free_slot < 0)
            free_slot = i;
    }
    if (free_slot < 0)
        return 0;
    hotkeys[free_slot].hwnd = hwnd;
    hotkeys[free_slot].id = id;
    hotkeys[free_slot].used = 1;
    return 1;
}

int UnregisterHotKey(void *hwnd, int id)
{
    int i;
    for (i = 0; i < MAX_HOTKEYS; i++) {
        if (hotkeys[i].used && hotkeys[i].hwnd == hwnd && hotkeys[i].id == id) {
            hotkeys[i].used = 0;
            return 1;
        }
    }
    return 0;
}

void *SetWindowsHookEx(int idHook, void *lpfn, void *hMod, unsigned int dwThreadId)
{
    (void)idHook; (void)lpfn; (void)hMod; (void)dwThreadId;
    return (void *)++next_hook;
}

int UnhookWindowsHookEx(void *hhk)
{
    return hhk != 0;
}

intptr_t CallNextHookEx(void *hhk, int nCode, uintptr_t wParam, intptr_t lParam)
{
    (void)hhk; (void)nCode; (void)wParam; (void)lParam;
    return 0;
}
