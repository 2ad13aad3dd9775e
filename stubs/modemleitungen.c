/*
 * Stand-in for the modem lines of the serial cable (DTR, RTS, CTS ...), preloaded with LD_PRELOAD
 * by start.sh and test.sh. Mono sets the lines with the TIOCM* ioctls when it opens a port; a
 * pseudo-terminal has no such lines and answers ENOTTY, so Mono could not open it. Here those
 * four requests succeed instead on such a descriptor, and TIOCMGET reports no line set.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*echt)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int ergebnis;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!echt)
        echt = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    ergebnis = echt(fd, request, arg);
    if (ergebnis == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return ergebnis;
}
