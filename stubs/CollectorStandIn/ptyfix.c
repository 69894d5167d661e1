/*
 * Stand-in for the modem-control lines of a real serial port (part of the collector stand-in).
 * A pseudo terminal has no DTR/RTS/CTS/DSR/CD lines, so its ioctls TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC
 * (and TIOCSBRK/TIOCCBRK) fail with ENOTTY, and Mono's SerialPort.Open then throws "Inappropriate ioctl
 * for device". Preloaded into the program (LD_PRELOAD=.../ptyfix.so mono IPISystem.exe), this library
 * lets such a call fail only on a real device: where the kernel refuses it, it keeps the line bits
 * itself, so what is set is what is read back, and the call succeeds. Every other ioctl passes through.
 * Build: gcc -shared -fPIC -o ptyfix.so ptyfix.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int (*real_ioctl)(int, unsigned long, ...);
/* The lines a connected device shows: DSR, CTS and CD on; DTR and RTS as the program sets them. */
static int line_bits = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;

int ioctl(int fd, unsigned long request, ...)
{
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int rc = real_ioctl(fd, request, arg);
    if (rc == 0 || (errno != ENOTTY && errno != EINVAL))
        return rc;

    switch (request)
    {
    case TIOCMGET:
        *(int *)arg = line_bits;
        return 0;
    case TIOCMSET:
        line_bits = *(int *)arg;
        return 0;
    case TIOCMBIS:
        line_bits |= *(int *)arg;
        return 0;
    case TIOCMBIC:
        line_bits &= ~*(int *)arg;
        return 0;
    case TIOCSBRK:
    case TIOCCBRK:
        return 0;
    default:
        return rc;
    }
}
