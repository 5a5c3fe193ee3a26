/* Stand-in for the modem lines of the ESC's USB serial adapter: an LD_PRELOAD library
 * that lets Mono's SerialPort open a pseudo-terminal (see esc.py). Mono asks and sets the
 * modem lines with TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC, which a pty refuses; this
 * answers those four for a pty and passes every other call on.
 *
 *     gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

static int modem_lines;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*next)(int, unsigned long, ...);
    struct stat st;
    va_list ap;
    int *arg;

    va_start(ap, request);
    arg = va_arg(ap, int *);
    va_end(ap);

    /* pty slaves have the major numbers 136 to 143 */
    if ((request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)
        && fstat(fd, &st) == 0 && S_ISCHR(st.st_mode)
        && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143) {
        if (request == TIOCMGET)
            *arg = modem_lines;
        else if (request == TIOCMSET)
            modem_lines = *arg;
        else if (request == TIOCMBIS)
            modem_lines |= *arg;
        else
            modem_lines &= ~*arg;
        return 0;
    }
    if (!next)
        next = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    return next(fd, request, arg);
}
