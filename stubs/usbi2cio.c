/* Stand-in for the USB-I2C adapter's native driver (usbi2cio.dll), a device these machines lack.
 * Only the calls the program makes (src/usbi2cio.cs, src/Intf.cs). The adapter stands on the board's
 * I2C bus, and the board is the board stand-in on 127.0.0.1:8234 (stubs/PoeBoard): a write sends its
 * wCount data bytes there and keeps the board's 12-byte answer; a read hands the kept answer back in
 * Data. A board that does not answer is a NACK: the call returns 0.
 * The one device handle is 1, a device handle and no heap block: the program must not free it.
 * Build: gcc -shared -fPIC -o stubs/libusbi2cio.so stubs/usbi2cio.c
 * Mono finds it for [DllImport("usbi2cio.dll")] on LD_LIBRARY_PATH=stubs. */
#include <arpa/inet.h>
#include <netinet/in.h>
#include <string.h>
#include <sys/socket.h>
#include <sys/time.h>
#include <unistd.h>

#define BOARD_PORT 8234
#define PACKET 12

/* As src/consts.cs lays out I2C_TRANS. */
typedef struct
{
    unsigned char byTransType;
    unsigned char bySlvDevAddr;
    unsigned short wMemoryAddr;
    unsigned short wCount;
    unsigned char Data[255];
} I2C_TRANS;

static unsigned char answer[PACKET];
static int answered;

void *DAPI_OpenDeviceInstance(const char *name, unsigned char instance)
{
    return (void *)1;
}

int DAPI_CloseDeviceInstance(void *handle)
{
    return 1;
}

int DAPI_WriteI2c(void *handle, I2C_TRANS *trans)
{
    struct sockaddr_in board = { 0 };
    struct timeval wait = { 1, 0 };
    int got = 0, n = 1;
    int sock = socket(AF_INET, SOCK_STREAM, 0);

    answered = 0;
    if (sock < 0)
        return 0;
    board.sin_family = AF_INET;
    board.sin_port = htons(BOARD_PORT);
    board.sin_addr.s_addr = htonl(INADDR_LOOPBACK);
    setsockopt(sock, SOL_SOCKET, SO_RCVTIMEO, &wait, sizeof wait);
    if (connect(sock, (struct sockaddr *)&board, sizeof board) == 0 &&
        send(sock, trans->Data, trans->wCount, MSG_NOSIGNAL) == trans->wCount)
    {
        while (got < PACKET && (n = recv(sock, answer + got, PACKET - got, 0)) > 0)
            got += n;
    }
    close(sock);
    answered = got == PACKET;
    return answered ? trans->wCount : 0;
}

int DAPI_ReadI2c(void *handle, I2C_TRANS *trans)
{
    if (!answered || trans->wCount > PACKET)
        return 0;
    memcpy(trans->Data, answer, trans->wCount);
    return trans->wCount;
}
