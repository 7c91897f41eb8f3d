/* Part of the NRob robot stand-in: an LD_PRELOAD helper so that Mono's SerialPort can open the
 * pseudo-terminal that stands in for the robot's serial port. Mono sets the modem lines (RTS, DTR)
 * with TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC, which a pty refuses with ENOTTY; a real port accepts them.
 * Where the device says ENOTTY to one of these four, this answers success (no lines set). */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int r;

    va_start(ap, req);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real) real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    r = real(fd, req, arg);
    if (r == -1 && errno == ENOTTY
        && (req == TIOCMGET || req == TIOCMSET || req == TIOCMBIS || req == TIOCMBIC))
    {
        if (req == TIOCMGET) *(int *)arg = 0;
        return 0;
    }
    return r;
}
