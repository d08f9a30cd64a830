/* Stand-in for the four kernel32.dll calls that SerialController.IOCTLLoader makes
 * (CreateFile, SetCommState, DeviceIoControl, CloseHandle), doing their work on a POSIX
 * serial port. Mono reaches it through the dllmap in USB_Application's App.config; the
 * library must lie on LD_LIBRARY_PATH. */
#include <fcntl.h>
#include <stdint.h>
#include <string.h>
#include <termios.h>
#include <unistd.h>

/* The Win32 DCB. */
struct dcb {
    uint32_t length, baud_rate, flags;
    uint16_t reserved, xon_limit, xoff_limit;
    uint8_t byte_size, parity, stop_bits;
    char xon_char, xoff_char, error_char, eof_char, event_char;
    uint16_t reserved1;
};

static const tcflag_t sizes[] = {CS5, CS6, CS7, CS8};

static const struct { uint32_t rate; speed_t speed; } speeds[] = {
    {1200, B1200}, {2400, B2400}, {4800, B4800}, {9600, B9600}, {19200, B19200},
    {38400, B38400}, {57600, B57600}, {115200, B115200}, {230400, B230400},
    {460800, B460800}, {921600, B921600},
};

/* The name comes as \\.\ and the port's path; a port that does not exist gives -1
 * (INVALID_HANDLE_VALUE). */
intptr_t CreateFile(const char *name, int access, int share, void *security, int mode, int options, void *template_file)
{
    if (strncmp(name, "\\\\.\\", 4) == 0)
        name += 4;
    return open(name, O_RDWR | O_NOCTTY | O_NONBLOCK);
}

/* Applies the DCB's baud rate, byte size, parity (none, odd, even) and stop bits (0 one, 1 one
 * and a half, taken as two, 2 two); fails on a handle that is not a terminal, on a byte size
 * outside 5 to 8, on any other parity or stop bits, or on a rate the system has no speed for. */
int SetCommState(int handle, const struct dcb *dcb)
{
    struct termios tio;
    if (tcgetattr(handle, &tio) != 0 || dcb->byte_size < 5 || dcb->byte_size > 8 || dcb->parity > 2 || dcb->stop_bits > 2)
        return 0;
    tio.c_cflag = (tio.c_cflag & ~(CSIZE | PARENB | PARODD | CSTOPB)) | sizes[dcb->byte_size - 5]
        | (dcb->parity ? PARENB : 0) | (dcb->parity == 1 ? PARODD : 0) | (dcb->stop_bits ? CSTOPB : 0);
    for (size_t i = 0; i < sizeof speeds / sizeof speeds[0]; i++)
        if (speeds[i].rate == dcb->baud_rate)
            return cfsetspeed(&tio, speeds[i].speed) == 0 && tcsetattr(handle, TCSANOW, &tio) == 0;
    return 0;
}

/* The loader-mode request has no driver behind it here: it succeeds on an open port. */
int DeviceIoControl(intptr_t handle, uint32_t code, void *in, int in_size, void *out, int out_size, int64_t *returned, void *overlapped)
{
    *returned = 0;
    return isatty((int)handle);
}

void CloseHandle(intptr_t handle)
{
    close((int)handle);
}
