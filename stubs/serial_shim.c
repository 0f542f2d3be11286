/* Stand-in support for the tuner device: an LD_PRELOAD shim that lets Mono's SerialPort open a pseudo-terminal.
 *
 * Mono's SerialPort sets and reads the modem lines (RTS, DTR, CTS...) with TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC when
 * it opens a port and whenever RtsEnable/DtrEnable change. A pty refuses these ("Inappropriate ioctl for device"),
 * so the open fails. This shim passes every ioctl through to the C library; only when one of those four fails on a
 * terminal does it answer from a per-descriptor line state kept in memory (CTS and DSR read as asserted).
 *
 * Optional: with SERIAL_SHIM_LINES=<file> set, every line change rewrites <file> with "RTS=<0|1> DTR=<0|1>", so
 * the tuner stand-in (or a test) can see the RTS line that the program drives as the amplifier PTT enable.
 *
 * Build: gcc -shared -fPIC -O2 -o stubs/serial_shim.so stubs/serial_shim.c -ldl
 * Use:   LD_PRELOAD=$PWD/stubs/serial_shim.so MONO_IOMAP=all mono HFAUTO.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

#define MAX_FDS 4096

static int (*real_ioctl)(int, unsigned long, ...);
static int line_state[MAX_FDS];   /* TIOCM_* bits per descriptor */
static unsigned char known[MAX_FDS];

static void publish(int fd)
{
    const char *path = getenv("SERIAL_SHIM_LINES");
    if (path == NULL || *path == '\0')
        return;
    FILE *f = fopen(path, "w");
    if (f == NULL)
        return;
    fprintf(f, "RTS=%d DTR=%d\n", (line_state[fd] & TIOCM_RTS) ? 1 : 0, (line_state[fd] & TIOCM_DTR) ? 1 : 0);
    fclose(f);
}

/* A descriptor that is closed and opened again (the same port reconnected) starts with the lines of a new port. */
int close(int fd)
{
    static int (*real_close)(int);
    if (real_close == NULL)
        real_close = (int (*)(int)) dlsym(RTLD_NEXT, "close");
    if (fd >= 0 && fd < MAX_FDS)
        known[fd] = 0;
    return real_close(fd);
}

int ioctl(int fd, unsigned long request, ...)
{
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);

    if (real_ioctl == NULL)
        real_ioctl = (int (*)(int, unsigned long, ...)) dlsym(RTLD_NEXT, "ioctl");

    int rc = real_ioctl(fd, request, arg);
    if (rc == 0 || fd < 0 || fd >= MAX_FDS)
        return rc;
    if (request != TIOCMGET && request != TIOCMSET && request != TIOCMBIS && request != TIOCMBIC)
        return rc;
    if ((errno != ENOTTY && errno != EINVAL) || !isatty(fd) || arg == NULL)
        return rc;

    if (!known[fd])
    {
        known[fd] = 1;
        line_state[fd] = TIOCM_CTS | TIOCM_DSR | TIOCM_CAR;
    }
    int bits = *(int *) arg;
    int fixed = TIOCM_CTS | TIOCM_DSR | TIOCM_CAR;
    switch (request)
    {
    case TIOCMGET: *(int *) arg = line_state[fd]; return 0;
    case TIOCMSET: line_state[fd] = (bits & ~fixed) | fixed; break;
    case TIOCMBIS: line_state[fd] |= bits & ~fixed; break;
    case TIOCMBIC: line_state[fd] &= ~(bits & ~fixed); break;
    }
    publish(fd);
    errno = 0;
    return 0;
}
