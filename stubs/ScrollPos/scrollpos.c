/* Stand-in for user32's GetScrollPos and SetScrollPos, which Mono lacks: it keeps the scroll
   position that was last set for each window and bar. */
#include <stdint.h>

#define MAX_WINDOWS 256

static struct { intptr_t hwnd; int bar; int pos; } positions[MAX_WINDOWS];
static int count;

static int find(intptr_t hwnd, int bar)
{
    for (int i = 0; i < count; i++)
        if (positions[i].hwnd == hwnd && positions[i].bar == bar)
            return i;
    return -1;
}

int GetScrollPos(intptr_t hwnd, int bar)
{
    int i = find(hwnd, bar);
    return i < 0 ? 0 : positions[i].pos;
}

int SetScrollPos(intptr_t hwnd, int bar, int pos, int redraw)
{
    int i = find(hwnd, bar);
    if (i < 0) {
        if (count == MAX_WINDOWS)
            return 0;
        i = count++;
        positions[i].hwnd = hwnd;
        positions[i].bar = bar;
        positions[i].pos = 0;
    }
    int old = positions[i].pos;
    positions[i].pos = pos;
    return old;
}
