/* Stands in for a real serial port's behaviour where a pseudo-terminal differs (the socat pty pair of the
 * instrument stand-in); an LD_PRELOAD shim for Mono 6.8's SerialPort, not a device rebuild. Only on a pty:
 * - Mono sets DTR/RTS with the TIOCM* ioctls, which a pty refuses with ENOTTY: then this reports success.
 * - Mono's SerialPort.Read(buf, 0, 0) waits in poll() for data that may never come (the programs read
 *   BytesToRead bytes, 0 when the instrument is silent), where .NET returns 0 at once: a poll() right after
 *   a FIONREAD of 0 on the same pty reports it readable, so the read of 0 bytes returns.
 * Build: gcc -shared -fPIC -o stubs/bin/ptyshim.so stubs/ptyshim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <poll.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int (*real_ioctl)(int, unsigned long, ...);
static int (*real_poll)(struct pollfd *, nfds_t, int);
static __thread int vacio = -1;     /* pty whose FIONREAD just gave 0 on this thread */

static int es_pty(int fd)
{
    int m, e = errno, r = real_ioctl(fd, TIOCMGET, &m) == -1 && errno == ENOTTY;
    errno = e;
    return r;
}

int ioctl(int fd, unsigned long req, ...)
{
    va_list ap;
    va_start(ap, req);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int r = real_ioctl(fd, req, arg);
    if (req == FIONREAD)
        vacio = r == 0 && arg && *(int *)arg == 0 && es_pty(fd) ? fd : -1;
    if (r == -1 && errno == ENOTTY &&
        (req == TIOCMGET || req == TIOCMSET || req == TIOCMBIS || req == TIOCMBIC)) {
        if (req == TIOCMGET && arg)
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        errno = 0;
        return 0;
    }
    return r;
}

int poll(struct pollfd *fds, nfds_t n, int timeout)
{
    if (!real_poll)
        real_poll = (int (*)(struct pollfd *, nfds_t, int))dlsym(RTLD_NEXT, "poll");
    if (n == 1 && fds[0].fd == vacio && (fds[0].events & POLLIN)) {
        vacio = -1;
        fds[0].revents = POLLIN;
        return 1;
    }
    return real_poll(fds, n, timeout);
}
