/* Stands in for a USB serial device's modem lines (DTR, RTS and the rest) on a pty, which has
   none: TIOCMGET and TIOCMSET that the kernel refuses with ENOTTY read and write a value kept
   here instead. Every other ioctl passes through. Loaded with LD_PRELOAD by stubs/device run. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int modem_lines;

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
    if (result == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET)) {
        if (request == TIOCMGET)
            *(int *)arg = modem_lines;
        else
            modem_lines = *(const int *)arg;
        return 0;
    }
    return result;
}
