/* Stand-in for the station (the telephone exchange), which these machines lack.
 * It holds the station's 32768-byte settings memory, loaded from the settings file named on its
 * command line, and offers it on a pseudo-terminal linked under /dev, speaking the protocol of
 * Form1.backgroundReader_DoWork and backgroundWriter_DoWork:
 *   0xBD read / 0xBE write, address low, address high | 0x80, length (each answered 0xFF,
 *   but the length of a read), then the data: a read sends each byte and takes 0xFF, after the
 *   last byte the checksum; a write takes each byte, answers 0xFF, then takes the checksum.
 *   Both end with the station's checksum; a write is stored (and saved into the file) only
 *   when the checksums match.
 * It answers only at the speed that its own byte 41 selects from {9600, 19200, 38400, 57600};
 * a command left unfinished for 100 ms is dropped.
 * Usage: station <file.set> [link, default /dev/ttyUSB0]
 */
#define _GNU_SOURCE
#include <fcntl.h>
#include <poll.h>
#include <signal.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <termios.h>
#include <unistd.h>

static const char *link_name = "/dev/ttyUSB0";

static void stop(int sig)
{
    unlink(link_name);
    _exit(0);
}

static void put(int fd, unsigned char b)
{
    if (write(fd, &b, 1) != 1)
        perror("write");
}

static unsigned char checksum(unsigned sum)
{
    sum += 0xaa + ((sum >> 7) & 1);
    return sum & 0x7f;
}

int main(int argc, char **argv)
{
    static const speed_t speeds[] = { B9600, B19200, B38400, B57600 };
    unsigned char mem[32768], data[256], b, cmd = 0, len = 0;
    unsigned sum = 0, addr = 0, n = 0;
    int state = 0, file, master, slave;
    struct termios tio;
    struct pollfd pfd;

    if (argc < 2) {
        fprintf(stderr, "usage: %s file.set [link]\n", argv[0]);
        return 2;
    }
    if (argc > 2)
        link_name = argv[2];
    file = open(argv[1], O_RDWR);
    if (file < 0 || read(file, mem, sizeof mem) != sizeof mem) {
        fprintf(stderr, "%s: not a 32768-byte settings file\n", argv[1]);
        return 1;
    }
    master = posix_openpt(O_RDWR | O_NOCTTY);
    if (master < 0 || grantpt(master) || unlockpt(master)) {
        perror("posix_openpt");
        return 1;
    }
    slave = open(ptsname(master), O_RDWR | O_NOCTTY);
    tcgetattr(slave, &tio);
    cfmakeraw(&tio);
    tcsetattr(slave, TCSANOW, &tio);
    unlink(link_name);
    if (symlink(ptsname(master), link_name)) {
        perror(link_name);
        return 1;
    }
    signal(SIGTERM, stop);
    signal(SIGINT, stop);
    printf("station on %s (%s)\n", link_name, ptsname(master));
    fflush(stdout);

    pfd.fd = master;
    pfd.events = POLLIN;
    for (;;) {
        if (poll(&pfd, 1, 100) == 0) {
            state = 0;
            continue;
        }
        if (read(master, &b, 1) != 1) {
            usleep(10000);
            continue;
        }
        tcgetattr(slave, &tio);
        if (cfgetispeed(&tio) != speeds[mem[41] > 3 ? 3 : mem[41]]) {
            state = 0;
            continue;
        }
        switch (state) {
        case 0:                         /* command */
            if (b == 0xbd || b == 0xbe) {
                cmd = b;
                sum = b;
                put(master, 0xff);
                state = 1;
            }
            break;
        case 1:                         /* address low */
            addr = b;
            sum += b;
            put(master, 0xff);
            state = 2;
            break;
        case 2:                         /* address high | 0x80 */
            addr |= (b & 0x7f) << 8;
            sum += b;
            put(master, 0xff);
            state = 3;
            break;
        case 3:                         /* length */
            len = b;
            sum += b;
            n = 0;
            if (len == 0 || addr + len > sizeof mem) {
                state = 0;
            } else if (cmd == 0xbd) {
                sum += mem[addr];
                put(master, mem[addr]);
                state = 4;
            } else {
                put(master, 0xff);
                state = 5;
            }
            break;
        case 4:                         /* read: 0xFF for the next byte, or the checksum */
            if (++n < len) {
                sum += mem[addr + n];
                put(master, mem[addr + n]);
            } else {
                put(master, checksum(sum));
                state = 0;
            }
            break;
        case 5:                         /* write: data */
            data[n++] = b;
            sum += b;
            put(master, 0xff);
            if (n == len)
                state = 6;
            break;
        case 6:                         /* write: checksum */
            if (b == checksum(sum)) {
                memcpy(mem + addr, data, len);
                if (pwrite(file, data, len, addr) != len)
                    perror(argv[1]);
                put(master, checksum(sum));
            }
            state = 0;
            break;
        }
    }
}
