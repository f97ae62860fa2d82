/* Stand-in for a serial port's modem-control lines, for the program under Mono.
 * Mono's SerialPort sets DTR and RTS with TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC, which a
 * pseudo-terminal (the station stand-in's port) lacks. Loaded with LD_PRELOAD, this ioctl()
 * calls the real one and, where one of those four fails, answers as a port whose lines are set.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    __builtin_va_list ap;
    void *arg;
    int r;

    __builtin_va_start(ap, request);
    arg = __builtin_va_arg(ap, void *);
    __builtin_va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    r = real_ioctl(fd, request, arg);
    if (r == -1 && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        r = 0;
    }
    return r;
}
