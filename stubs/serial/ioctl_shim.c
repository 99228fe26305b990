/* Stand-in for a serial device driver: lets Mono's SerialPort open a pty (see virtual-port.sh).
 * A pty refuses the modem-line and break requests with ENOTTY; SerialPort.Open sets DTR and RTS,
 * and BreakState sends a break. Loaded with LD_PRELOAD, this answers 0 to just those requests
 * when the real call refuses them, and passes every other ioctl on unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...) {
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int rc;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl) {
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    }
    rc = real_ioctl(fd, request, arg);
    if (rc < 0 && errno == ENOTTY &&
        (request == TIOCMBIS || request == TIOCMBIC || request == TIOCMGET || request == TIOCMSET ||
         request == TIOCSBRK || request == TIOCCBRK)) {
        if (request == TIOCMGET) {
            *(int *)arg = 0;
        }
        return 0;
    }
    return rc;
}
