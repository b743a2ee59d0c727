/*
 * ptyserial.c - LD_PRELOAD shim that lets Mono's SerialPort open a pseudo-terminal.
 *
 * It exists only because there is no real converter/serial port on this machine: the
 * device stand-in (canfdcom_device.py) offers a pty instead. SerialPort.Open
 * (libMonoPosixHelper) sets RTS/DTR with ioctl TIOCMGET/TIOCMSET (TIOCMBIS/TIOCMBIC),
 * which a pty refuses with ENOTTY. For those four requests only, when the real ioctl
 * fails with ENOTTY or EINVAL, this shim reports success (TIOCMGET: no lines set).
 * Every other call goes to the real ioctl unchanged.
 *
 * Build: gcc -shared -fPIC -o stubs/libptyserial.so stubs/ptyserial.c -ldl
 * Use:   LD_PRELOAD=/path/to/stubs/libptyserial.so mono CANFDCOM_Pro.exe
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
    int rc, saved;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    if (!real_ioctl) {
        errno = ENOSYS;
        return -1;
    }

    saved = errno;
    rc = real_ioctl(fd, request, arg);
    if (rc == -1 && (errno == ENOTTY || errno == EINVAL) &&
        (request == TIOCMGET || request == TIOCMSET ||
         request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = saved;
        return 0;
    }
    return rc;
}
