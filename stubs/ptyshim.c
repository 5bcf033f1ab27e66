/*
 * Stand-in help for the board stand-in: an LD_PRELOAD library that lets Mono's SerialPort open a
 * pseudo-terminal. The kernel answers the modem-line ioctls TIOCMGET and TIOCMSET on a pty with
 * ENOTTY, which Mono takes as a failed Open. When one of those two fails with ENOTTY, this
 * answers success instead (no lines set for TIOCMGET); every other call passes through.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return result;
}
