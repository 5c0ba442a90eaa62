/*
 * Stand-in for the parts of the Windows API and the serial hardware that RalmeRa uses, preloaded
 * into Mono with LD_PRELOAD (see README):
 * - kernel32.dll's LCMapStringW, which StringUtil.StringConvert calls (Mono looks kernel32.dll up in
 *   its own process). Only LCMAP_FULLWIDTH, the mapping Han2Zen asks for, changes characters.
 * - the modem-line ioctls TIOCMGET/TIOCMSET, which a socat pty refuses, so that SerialPort.Open
 *   with DtrEnable and RtsEnable succeeds on one.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stdint.h>
#include <sys/ioctl.h>

#define LCMAP_FULLWIDTH 0x00800000

/* half-width katakana U+FF61-U+FF9F and their full-width forms */
static const uint16_t kana[] = {
    0x3002, 0x300C, 0x300D, 0x3001, 0x30FB, 0x30F2, 0x30A1, 0x30A3, 0x30A5, 0x30A7, 0x30A9,
    0x30E3, 0x30E5, 0x30E7, 0x30C3, 0x30FC, 0x30A2, 0x30A4, 0x30A6, 0x30A8, 0x30AA, 0x30AB,
    0x30AD, 0x30AF, 0x30B1, 0x30B3, 0x30B5, 0x30B7, 0x30B9, 0x30BB, 0x30BD, 0x30BF, 0x30C1,
    0x30C4, 0x30C6, 0x30C8, 0x30CA, 0x30CB, 0x30CC, 0x30CD, 0x30CE, 0x30CF, 0x30D2, 0x30D5,
    0x30D8, 0x30DB, 0x30DE, 0x30DF, 0x30E0, 0x30E1, 0x30E2, 0x30E4, 0x30E6, 0x30E8, 0x30E9,
    0x30EA, 0x30EB, 0x30EC, 0x30ED, 0x30EF, 0x30F3, 0x309B, 0x309C,
};

static uint16_t fullwidth(uint16_t c)
{
    if (c == 0x20) return 0x3000;
    if (c >= 0x21 && c <= 0x7E) return c - 0x21 + 0xFF01;
    if (c >= 0xFF61 && c <= 0xFF9F) return kana[c - 0xFF61];
    return c;
}

int LCMapStringW(int locale, unsigned int flags, const uint16_t *src, int cchSrc, uint16_t *dest,
                 int cchDest)
{
    int n = 0;
    (void)locale;
    for (; n < cchSrc && n < cchDest; n++)
        dest[n] = (flags & LCMAP_FULLWIDTH) ? fullwidth(src[n]) : src[n];
    return n;
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int ret;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl) real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    ret = real_ioctl(fd, request, arg);
    if (ret == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET)) {
        if (request == TIOCMGET) *(int *)arg = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;
        return 0;
    }
    return ret;
}
