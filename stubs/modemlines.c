/* Stand-in for a converter's modem control lines, loaded with LD_PRELOAD. A pseudo-terminal
 * has no DTR, RTS, CTS, DSR or CD, so the ioctls that Mono's SerialPort makes on them fail
 * and Open throws. This lets TIOCMBIS, TIOCMBIC, TIOCMSET and TIOCMGET succeed where the
 * terminal refuses them, reporting CTS, DSR and CD asserted; every other call passes on. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result == 0 || (errno != ENOTTY && errno != EINVAL))
        return result;
    switch (request) {
    case TIOCMGET:
        *(int *)arg = TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        return 0;
    case TIOCMBIS: case TIOCMBIC: case TIOCMSET:
        return 0;
    }
    return result;
}
