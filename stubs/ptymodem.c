/*
 * Stands in for the modem-control lines (DTR, RTS, CTS, ...) of a serial port on the pseudo-terminals
 * that stubs/devices.sh creates for the scanner, the scale and the caller ID.
 *
 * Mono 6.8's SerialPort.Open() always sets DTR (and RTS) with ioctl(TIOCMGET/TIOCMSET), which a Linux
 * pseudo-terminal refuses (ENOTTY on kernels >= 5.13), so Open() throws "Inappropriate ioctl for
 * device" (fixed only in later Mono releases). Loaded with LD_PRELOAD, this library answers those
 * ioctls for a terminal that refuses them by keeping the lines' state per file descriptor; every
 * other ioctl, and these ones on a real serial port, go to the C library unchanged.
 *
 * Build: gcc -shared -fPIC -O2 -o libptymodem.so ptymodem.c -ldl   (stubs/devices.sh does this)
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

#define MAX_FDS 4096

static int lines[MAX_FDS];

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int result, saved;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");

    result = real_ioctl(fd, request, arg);
    if (result != -1 || (errno != ENOTTY && errno != EINVAL) || fd < 0 || fd >= MAX_FDS || arg == NULL)
        return result;
    if (request != TIOCMGET && request != TIOCMSET && request != TIOCMBIS && request != TIOCMBIC)
        return result;
    saved = errno;
    if (!isatty(fd))
    {
        errno = saved;
        return result;
    }

    switch (request)
    {
    case TIOCMGET:
        /* the device end is always there: carrier, DSR and CTS up */
        *(int *)arg = lines[fd] | TIOCM_CAR | TIOCM_DSR | TIOCM_CTS;
        break;
    case TIOCMSET:
        lines[fd] = *(int *)arg & (TIOCM_DTR | TIOCM_RTS);
        break;
    case TIOCMBIS:
        lines[fd] |= *(int *)arg & (TIOCM_DTR | TIOCM_RTS);
        break;
    case TIOCMBIC:
        lines[fd] &= ~*(int *)arg;
        break;
    }
    return 0;
}
