/*
 * STAND-IN support for the ESI device stand-in (esi_stub.py); NOT part of the program.
 *
 * LD_PRELOAD shim so that Mono's System.IO.Ports.SerialPort can open a pseudo-terminal.
 * Mono's native serial code makes modem-control ioctls (TIOCMGET, TIOCMSET, TIOCMBIS,
 * TIOCMBIC) when it opens a port (SerialPortStream.SetSignal for DTR); a Linux pty answers
 * them with ENOTTY, and Mono only tolerates EINVAL, so Open() throws
 * "IOException: Inappropriate ioctl for device".
 *
 * This wraps ioctl(): for those four requests on a pty (or on any tty whose real ioctl fails
 * with ENOTTY or EINVAL) it answers success. DTR/RTS set through TIOCMSET/TIOCMBIS/TIOCMBIC
 * are remembered per file descriptor, and TIOCMGET reports them together with DSR, CTS and
 * CD (carrier) set. Every other ioctl goes to the real one unchanged.
 *
 * Build:  gcc -shared -fPIC -o stubs/esi/ptyfix.so stubs/esi/ptyfix.c -ldl
 * Use:    LD_PRELOAD=$PWD/stubs/esi/ptyfix.so MONO_IOMAP=all mono ZigBee_Console.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
#include <termios.h>
#include <unistd.h>

#define MAX_FDS 4096

static int (*real_ioctl)(int, unsigned long, ...);
static int lines[MAX_FDS];          /* remembered DTR/RTS bits per fd */

static int is_pty(int fd)
{
    struct stat st;
    if (fstat(fd, &st) != 0 || !S_ISCHR(st.st_mode))
        return 0;
    unsigned int maj = major(st.st_rdev);
    /* Unix98 pty slaves (136..143), /dev/ptmx (5,2), legacy BSD ptys (2, 3) */
    return (maj >= 136 && maj <= 143) || (maj == 5 && minor(st.st_rdev) == 2) || maj == 2 || maj == 3;
}

static int fake(int fd, unsigned long request, int *arg)
{
    int *state = (fd >= 0 && fd < MAX_FDS) ? &lines[fd] : NULL;
    int keep = TIOCM_DTR | TIOCM_RTS;
    switch (request) {
    case TIOCMGET:
        if (arg)
            *arg = (state ? *state : 0) | TIOCM_DSR | TIOCM_CTS | TIOCM_CD;
        break;
    case TIOCMSET:
        if (state && arg) *state = *arg & keep;
        break;
    case TIOCMBIS:
        if (state && arg) *state |= *arg & keep;
        break;
    case TIOCMBIC:
        if (state && arg) *state &= ~(*arg & keep);
        break;
    }
    return 0;
}

int ioctl(int fd, unsigned long request, ...)
{
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    if (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC) {
        int saved = errno;
        if (is_pty(fd)) {
            errno = saved;
            return fake(fd, request, (int *)arg);
        }
        int rc = real_ioctl(fd, request, arg);
        if (rc != 0 && (errno == ENOTTY || errno == EINVAL) && isatty(fd)) {
            errno = saved;
            return fake(fd, request, (int *)arg);
        }
        return rc;
    }
    return real_ioctl(fd, request, arg);
}
