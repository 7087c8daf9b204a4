/* Stand-in for the Somatic Vision Socket Server: findable by FindWindow("wxWindowNR", "Somatic Vision Socket Server")
   through stubs/user32.c, it prints each marker (WM_COPYDATA bytes) it receives on a line of its own. */
#include <stddef.h>
#include <stdio.h>
#include <sys/socket.h>
#include <sys/un.h>

int main(void)
{
    static char marker[1 << 16];
    struct sockaddr_un addr = { AF_UNIX };
    int n = snprintf(addr.sun_path + 1, sizeof addr.sun_path - 1, "%s/%s", "wxWindowNR", "Somatic Vision Socket Server");
    int fd = socket(AF_UNIX, SOCK_DGRAM, 0);
    if (bind(fd, (struct sockaddr *)&addr, offsetof(struct sockaddr_un, sun_path) + 1 + n) != 0) {
        perror("svserver: bind");
        return 1;
    }
    fprintf(stderr, "svserver: waiting for markers\n");
    for (;;) {
        ssize_t len = recv(fd, marker, sizeof marker, 0);
        if (len < 0)
            return 1;
        printf("%.*s\n", (int)len, marker);
        fflush(stdout);
    }
}
