/* Stand-in for a host whose serial driver has modem lines: Mono 6.8's SerialPort sets DTR/RTS when it opens a port, and
 * the Linux pty driver (socat's pty pairs, used here in place of a COM port) refuses those ioctls with ENOTTY (newer
 * Mono treats that as success). Preloaded (LD_PRELOAD) into the runs and tests, it answers them as a line-less port. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
int ioctl(int fd, unsigned long req, ...)
{
    static int (*real)(int, unsigned long, void *);
    va_list ap;
    va_start(ap, req);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int r = real(fd, req, arg);
    if (r == -1 && errno == ENOTTY && (req == TIOCMGET || req == TIOCMSET || req == TIOCMBIS || req == TIOCMBIC)) {
        if (req == TIOCMGET)
            *(int *)arg = 0;
        r = 0;
    }
    return r;
}
