/*
 * Stand-in for the modem lines of a real serial port: an LD_PRELOAD library.
 *
 * A pseudo-terminal has no modem lines, so the kernel refuses TIOCMGET, TIOCMSET, TIOCMBIS and
 * TIOCMBIC on it with ENOTTY, and Mono's SerialPort.Open fails on a pty. This library passes
 * every ioctl on to the real one and only answers those four with success where the real call
 * says ENOTTY (TIOCMGET then reads 0: no line is set). Everything else, and every real serial
 * port, is left as it is.
 *
 * Build: gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return result;
}
