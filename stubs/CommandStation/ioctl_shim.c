/*
 * Stand-in for the modem-control lines (DTR, RTS, CTS ...) of a real serial port.
 *
 * A pseudo-terminal has no modem lines, so Mono's SerialPort.Open fails on it when it sets
 * DTR/RTS ("Inappropriate ioctl for device"). Loaded with LD_PRELOAD, this makes the
 * TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC ioctls succeed where the device refuses them; every
 * other call, and every call on a real port, goes to the C library unchanged.
 * Built by with_shim.sh: gcc -shared -fPIC -o ioctl_shim.so ioctl_shim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int modem_lines = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result == -1 && (errno == ENOTTY || errno == EINVAL) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET)
            *(int *)arg = modem_lines;
        else if (request == TIOCMSET)
            modem_lines = *(int *)arg;
        else if (request == TIOCMBIS)
            modem_lines |= *(int *)arg;
        else
            modem_lines &= ~*(int *)arg;
        errno = 0;
        return 0;
    }
    return result;
}
