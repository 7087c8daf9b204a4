/* Stand-in for user32.dll under Mono (built as libuser32.so): only the FindWindow and SendMessage that Impl.cs calls.
   A "window" is a stand-in server (svserver.c) bound to the abstract Unix datagram socket "\0CLASS/TITLE";
   WM_COPYDATA sends the COPYDATASTRUCT's cbData bytes at lpData to it as one datagram. */
#include <stddef.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#include <sys/socket.h>
#include <sys/un.h>
#include <unistd.h>

#define WM_COPYDATA 0x004A
#define MAX_WINDOWS 16

typedef struct { uintptr_t dwData; int cbData; void *lpData; } COPYDATASTRUCT;

static struct sockaddr_un windows[MAX_WINDOWS];
static socklen_t lengths[MAX_WINDOWS];
static int count;

/* Returns the handle (1-based index) of the window CLASS/TITLE while a server is bound to it, else 0. */
intptr_t FindWindow(const char *lpClassName, const char *lpWindowName)
{
    struct sockaddr_un addr = { AF_UNIX };
    int n = snprintf(addr.sun_path + 1, sizeof addr.sun_path - 1, "%s/%s", lpClassName, lpWindowName);
    socklen_t len = offsetof(struct sockaddr_un, sun_path) + 1 + n;
    int fd = socket(AF_UNIX, SOCK_DGRAM, 0), found = connect(fd, (struct sockaddr *)&addr, len) == 0;
    close(fd);
    if (!found)
        return 0;
    int i = 0;
    while (i < count && (lengths[i] != len || memcmp(&windows[i], &addr, len) != 0))
        i++;
    if (i == count) {
        if (count == MAX_WINDOWS)
            return 0;
        windows[count] = addr;
        lengths[count++] = len;
    }
    return i + 1;
}

intptr_t SendMessage(intptr_t hWnd, unsigned int Msg, intptr_t wParam, intptr_t lParam)
{
    if (Msg != WM_COPYDATA || hWnd < 1 || hWnd > count)
        return 0;
    const COPYDATASTRUCT *cds = (const COPYDATASTRUCT *)lParam;
    int fd = socket(AF_UNIX, SOCK_DGRAM, 0);
    ssize_t sent = sendto(fd, cds->lpData, cds->cbData, 0, (struct sockaddr *)&windows[hWnd - 1], lengths[hWnd - 1]);
    close(fd);
    return sent == cds->cbData;
}
