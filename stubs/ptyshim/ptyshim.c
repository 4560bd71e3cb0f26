/* A stand-in, not part of SolbeRel: an LD_PRELOAD shim that lets a pty from socat stand in for the serial
   port of the robot board, for the program and the tests alike. A pty refuses what a serial port takes:
   Mono's SerialPort.Open sets DTR/RTS with modem-line ioctls, answered here as a port with no lines up
   would; and a pty drops PARENB, so tcsetattr fails on even parity (RCB-4) and is passed on without it. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, void *);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int result = real(fd, request, arg);
    if (result == -1 && (errno == EINVAL || errno == ENOTTY)
        && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}

int tcsetattr(int fd, int actions, const struct termios *settings)
{
    static int (*real)(int, int, const struct termios *);
    if (!real)
        real = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    int result = real(fd, actions, settings);
    if (result == -1 && errno == EINVAL && (settings->c_cflag & PARENB))
    {
        struct termios plain = *settings;
        plain.c_cflag &= ~(PARENB | PARODD);
        return real(fd, actions, &plain);
    }
    return result;
}
