/* 地磅仪表替代品的一部分：LD_PRELOAD 小库。Mono 6.8 的 SerialPort.Open 用 TIOCMGET/TIOCMSET 设置 DTR/RTS，
   伪终端不支持这些 ioctl（ENOTTY）；真正的调用失败时，这里自己应答这四个调制解调器控制 ioctl。 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int signals = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl) real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY && arg)
    {
        switch (request)
        {
        case TIOCMGET: *(int *)arg = signals; return 0;
        case TIOCMSET: signals = *(int *)arg; return 0;
        case TIOCMBIS: signals |= *(int *)arg; return 0;
        case TIOCMBIC: signals &= ~*(int *)arg; return 0;
        }
    }
    return result;
}
