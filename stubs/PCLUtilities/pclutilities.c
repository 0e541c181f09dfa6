/*
 * Stand-in for the terminal service library PCLUtilities.dll and the one terminal behind it.
 * It is not the real library: there is no device here. It keeps the service state in memory,
 * reads its terminals from terminals.txt beside it, answers each transaction from the request it
 * is given, echoes terminal messages, reads barcodes from the file named by PCL_BARCODES and
 * prints to the file named by PCL_PRINTER (else to stdout).
 */
#define _GNU_SOURCE
#include <arpa/inet.h>
#include <dlfcn.h>
#include <netinet/in.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <unistd.h>

/* Same values as the C# enum PCL_MESSAGE. */
enum { PCL_OK, ALREADY_RUN, ERROR_NO_BRIDGE, ERROR_THREAD_CREATE, ERROR_BRIDGE_INIT, SERVICE_NOT_STARTED };

typedef struct { unsigned int dwProductNumber, dwSerialNumber; } spmInfo_t;
typedef struct { char name[64]; unsigned int product, serial; char full[64]; unsigned int battery; } terminal_t;
typedef struct { int used, port, fd; pthread_t thread; } bridge_t;

static terminal_t terminals[16];
static int terminal_count, active;
static int started, status_reads, debug_log;
static char tms_addr[300], tms_port[16], tms_id[64];
static char messages[16][256];
static unsigned int message_sizes[16], message_first, message_count;
static bridge_t bridges[4];
static FILE *barcodes;
static int barcode_open;
static char handles[2];
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

static void trace(const char *call)
{
    if (debug_log)
        fprintf(stderr, "PCLUtilities: %s\n", call);
}

static void load_terminals(void)
{
    Dl_info info;
    char path[4096] = "terminals.txt", line[512];
    FILE *f;
    if (terminal_count)
        return;
    if (dladdr((void *)load_terminals, &info) && info.dli_fname && strrchr(info.dli_fname, '/'))
        snprintf(path, sizeof path, "%.*s/terminals.txt",
                 (int)(strrchr(info.dli_fname, '/') - info.dli_fname), info.dli_fname);
    if (!(f = fopen(path, "r")))
        return;
    while (terminal_count < 16 && fgets(line, sizeof line, f)) {
        terminal_t *t = &terminals[terminal_count];
        if (line[0] != '#' && sscanf(line, "%63s %x %x %63s %u", t->name, &t->product, &t->serial, t->full, &t->battery) == 5)
            terminal_count++;
    }
    fclose(f);
}

static void cut(char *dst, unsigned int size, const char *src)
{
    if (dst && size)
        snprintf(dst, size, "%s", src);
}

/* A tag by TLVClass's rule: low five bits 1F add one byte, whose top bit set adds one more. */
static int read_tag(const unsigned char *p, int n, int *used)
{
    int i = 1;
    if (n < 1)
        return 0;
    if ((p[0] & 0x1F) == 0x1F) {
        if (n < 2)
            return 0;
        if (p[i++] & 0x80) {
            if (n < 3)
                return 0;
            i++;
        }
    }
    *used = i;
    return 1;
}

/* A length by TLVClass's rule: a first byte above 0x80 gives how many bytes follow. */
static int read_length(const unsigned char *p, int n, int *length, int *used)
{
    int i, count;
    if (n < 1)
        return 0;
    if (p[0] <= 0x80) {
        *length = p[0];
        *used = 1;
        return 1;
    }
    count = p[0] - 0x80;
    if (count > 3 || count + 1 > n)
        return 0;
    for (*length = 0, i = 1; i <= count; i++)
        *length = *length << 8 | p[i];
    *used = count + 1;
    return 1;
}

static int write_length(unsigned char *p, int length)
{
    if (length < 128) {
        p[0] = length;
        return 1;
    }
    if (length < 256) {
        p[0] = 0x81;
        p[1] = length;
        return 2;
    }
    p[0] = 0x82;
    p[1] = length >> 8;
    p[2] = length;
    return 3;
}

static void digits(char *dst, const unsigned char *value, int length)
{
    int i;
    for (i = 0; i < length && i < 16; i++)
        sprintf(dst + 2 * i, "%02X", value[i]);
    dst[2 * i] = 0;
}

/* The terminal's answer: the request's root tag holding its top-level TLVs as sent, then the
   merchant (DF FF 03) and customer (DF FF 04) receipts built from the request. */
static int answer(const unsigned char *in, int in_size, unsigned char *out, int capacity, int *out_size)
{
    static const unsigned char receipt_tags[2][3] = { { 0xDF, 0xFF, 0x03 }, { 0xDF, 0xFF, 0x04 } };
    static const char *titles[2] = { "COMPROBANTE COMERCIO", "COMPROBANTE CLIENTE" };
    char receipts[2][512], operation[16] = "", transaction[64] = "", total[32] = "", date[40] = "", time[40] = "";
    int root_tag_size, root_hdr, root_length, pos, k, size;
    unsigned char header[8];

    if (!read_tag(in, in_size, &root_tag_size) || !read_length(in + root_tag_size, in_size - root_tag_size, &root_length, &root_hdr)
        || root_tag_size + root_hdr + root_length != in_size)
        return 0;
    for (pos = root_tag_size + root_hdr; pos < in_size;) {
        int tag_size, hdr, length;
        const unsigned char *value;
        if (!read_tag(in + pos, in_size - pos, &tag_size) || !read_length(in + pos + tag_size, in_size - pos - tag_size, &length, &hdr)
            || pos + tag_size + hdr + length > in_size)
            return 0;
        value = in + pos + tag_size + hdr;
        if (tag_size == 1 && in[pos] == 0xDC) {
            long code = 0;
            for (k = 0; k < length && k < 8; k++)
                code = code << 8 | value[k];
            snprintf(operation, sizeof operation, "%ld", code);
        } else if (tag_size == 3 && !memcmp(in + pos, "\xDF\xFE\x53", 3))
            snprintf(transaction, sizeof transaction, "%.*s", length, (const char *)value);
        else if (tag_size == 3 && !memcmp(in + pos, "\xDF\xFE\x40", 3)) {
            char text[40];
            long long cents;
            digits(text, value, length);
            cents = strtoll(text, NULL, 10);
            snprintf(total, sizeof total, "%lld.%02lld", cents / 100, cents % 100);
        } else if (tag_size == 1 && in[pos] == 0x9A)
            digits(date, value, length);
        else if (tag_size == 2 && !memcmp(in + pos, "\x9F\x21", 2))
            digits(time, value, length);
        pos += tag_size + hdr + length;
    }

    size = root_length;
    for (k = 0; k < 2; k++) {
        snprintf(receipts[k], sizeof receipts[k], "%s\nOPERACION: %s\nTRANSACCION: %s\nTOTAL: %s\nFECHA: %s HORA: %s\n",
                 titles[k], operation, transaction, total, date, time);
        size += 3 + write_length(header, strlen(receipts[k])) + strlen(receipts[k]);
    }
    if (root_tag_size + write_length(header, size) + size > capacity)
        return 0;
    memcpy(out, in, root_tag_size);
    pos = root_tag_size + write_length(out + root_tag_size, size);
    memcpy(out + pos, in + root_tag_size + root_hdr, root_length);
    pos += root_length;
    for (k = 0; k < 2; k++) {
        memcpy(out + pos, receipt_tags[k], 3);
        pos += 3 + write_length(out + pos + 3, strlen(receipts[k]));
        memcpy(out + pos, receipts[k], strlen(receipts[k]));
        pos += strlen(receipts[k]);
    }
    *out_size = pos;
    return 1;
}

int startPclService(void)
{
    trace("startPclService");
    load_terminals();
    if (!terminal_count)
        return 0;
    if (!started) {
        started = 1;
        status_reads = 0;
    }
    return 1;
}

int stopPclService(void)
{
    int i;
    trace("stopPclService");
    started = 0;
    for (i = 0; i < 4; i++)
        if (bridges[i].used) {
            shutdown(bridges[i].fd, SHUT_RDWR);
            close(bridges[i].fd);
            pthread_join(bridges[i].thread, NULL);
            bridges[i].used = 0;
        }
    return 1;
}

int serverStatus(char *status)
{
    trace("serverStatus");
    if (!started)
        return 0;
    status[0] = status_reads++ > 0;
    status[1] = 0;
    return 1;
}

int getTerminalInfo(spmInfo_t *info)
{
    trace("getTerminalInfo");
    if (!started)
        return 0;
    info->dwProductNumber = terminals[active].product;
    info->dwSerialNumber = terminals[active].serial;
    return 1;
}

int getFullSerialNumber(char *serial, unsigned int size)
{
    trace("getFullSerialNumber");
    if (!started || !size)
        return 0;
    cut(serial, size, terminals[active].full);
    return 1;
}

int getBatteryLevel(unsigned int *level)
{
    trace("getBatteryLevel");
    if (!started)
        return 0;
    *level = terminals[active].battery;
    return 1;
}

void enableDebugLog(int enable)
{
    debug_log = enable;
    trace("enableDebugLog");
}

int isDebugLogEnabled(void)
{
    trace("isDebugLogEnabled");
    return debug_log;
}

void *create_itransactionin(void)
{
    trace("create_itransactionin");
    return &handles[0];
}

void *create_itransactionout(void)
{
    trace("create_itransactionout");
    return &handles[1];
}

int doTransactionEx(void *in_handle, void *out_handle, int reserved, const unsigned char *in, int in_size,
                    unsigned char *out, int *out_size)
{
    trace("doTransactionEx");
    return started && answer(in, in_size, out, *out_size, out_size);
}

static void *bridge_run(void *arg)
{
    bridge_t *bridge = arg;
    unsigned char in[16000], out[16000];
    int client, size, out_size;
    while ((client = accept(bridge->fd, NULL, NULL)) >= 0) {
        size = recv(client, in, sizeof in, 0);
        if (size > 0 && started && answer(in, size, out, sizeof out, &out_size))
            send(client, out, out_size, 0);
        close(client);
    }
    return NULL;
}

int addDynamicBridge(int port, int reserved)
{
    struct sockaddr_in address = { .sin_family = AF_INET, .sin_port = htons(port) };
    int i, slot = -1, one = 1;
    bridge_t *bridge;
    trace("addDynamicBridge");
    if (!started)
        return SERVICE_NOT_STARTED;
    for (i = 3; i >= 0; i--) {
        if (bridges[i].used && bridges[i].port == port)
            return ALREADY_RUN;
        if (!bridges[i].used)
            slot = i;
    }
    if (slot < 0)
        return ERROR_NO_BRIDGE;
    bridge = &bridges[slot];
    address.sin_addr.s_addr = htonl(INADDR_LOOPBACK);
    bridge->fd = socket(AF_INET, SOCK_STREAM, 0);
    setsockopt(bridge->fd, SOL_SOCKET, SO_REUSEADDR, &one, sizeof one);
    if (bridge->fd < 0 || bind(bridge->fd, (struct sockaddr *)&address, sizeof address) || listen(bridge->fd, 4)) {
        close(bridge->fd);
        return ERROR_BRIDGE_INIT;
    }
    if (pthread_create(&bridge->thread, NULL, bridge_run, bridge)) {
        close(bridge->fd);
        return ERROR_THREAD_CREATE;
    }
    bridge->port = port;
    bridge->used = 1;
    return PCL_OK;
}

/* The terminal echoes every message it is sent. */
int sendMessage(const char *text, unsigned int size, unsigned int *sent)
{
    trace("sendMessage");
    if (!started)
        return 0;
    pthread_mutex_lock(&lock);
    if (message_count == 16) {
        pthread_mutex_unlock(&lock);
        return 0;
    }
    if (size > strlen(text))
        size = strlen(text);
    if (size > sizeof messages[0])
        size = sizeof messages[0];
    memcpy(messages[(message_first + message_count) % 16], text, size);
    message_sizes[(message_first + message_count++) % 16] = size;
    pthread_mutex_unlock(&lock);
    *sent = size;
    return 1;
}

int receiveMessage(unsigned char *buffer, unsigned int size, unsigned int *message_size)
{
    trace("receiveMessage");
    if (!started)
        return 0;
    pthread_mutex_lock(&lock);
    *message_size = 0;
    if (message_count) {
        *message_size = message_sizes[message_first] < size ? message_sizes[message_first] : size;
        memcpy(buffer, messages[message_first], *message_size);
        message_first = (message_first + 1) % 16;
        message_count--;
    }
    pthread_mutex_unlock(&lock);
    return 1;
}

int tmsReadParam(char *addr, unsigned int addr_size, char *port, unsigned int port_size, char *identifier,
                 unsigned int identifier_size, void *ssl, char *settle_flag)
{
    trace("tmsReadParam");
    cut(addr, addr_size, tms_addr);
    cut(port, port_size, tms_port);
    cut(identifier, identifier_size, tms_id);
    if (settle_flag)
        settle_flag[0] = 0;
    return 1;
}

int tmsWriteParam(const char *addr, const char *port, const char *identifier, const char *reserved, const char *form)
{
    trace("tmsWriteParam");
    cut(tms_addr, sizeof tms_addr, addr);
    cut(tms_port, sizeof tms_port, port);
    cut(tms_id, sizeof tms_id, identifier);
    return 1;
}

/* No management server is reachable: the update succeeds only when there is one to call. */
int doUpdate(unsigned int *progress)
{
    trace("doUpdate");
    if (!tms_addr[0] || !tms_port[0])
        return 0;
    *progress = 0;
    return 1;
}

int getTerminalList(char *list, unsigned int size)
{
    int i;
    trace("getTerminalList");
    load_terminals();
    if (!size)
        return 0;
    list[0] = 0;
    for (i = 0; i < terminal_count && strlen(list) + strlen(terminals[i].name) + 2 <= size; i++)
        strcat(strcat(list, terminals[i].name), "\n");
    return terminal_count > 0;
}

int activateTerminal(const char *name)
{
    int i;
    trace("activateTerminal");
    load_terminals();
    for (i = 0; i < terminal_count; i++)
        if (!strcmp(terminals[i].name, name)) {
            active = i;
            return 1;
        }
    return 0;
}

int openBarcode(void)
{
    const char *path = getenv("PCL_BARCODES");
    trace("openBarcode");
    if (!started)
        return 0;
    if (barcodes)
        fclose(barcodes);
    barcodes = path ? fopen(path, "r") : NULL;
    barcode_open = 1;
    return 1;
}

int readBarcode(unsigned char *buffer, unsigned int size, unsigned int *read)
{
    char line[256];
    trace("readBarcode");
    if (!barcode_open)
        return 0;
    *read = 0;
    if (barcodes && fgets(line, sizeof line, barcodes)) {
        line[strcspn(line, "\r\n")] = 0;
        *read = strlen(line) < size ? strlen(line) : size;
        memcpy(buffer, line, *read);
    }
    return 1;
}

int closeBarcode(void)
{
    trace("closeBarcode");
    if (barcodes)
        fclose(barcodes);
    barcodes = NULL;
    barcode_open = 0;
    return 1;
}

int printText(const char *text)
{
    const char *path = getenv("PCL_PRINTER");
    FILE *printer;
    trace("printText");
    if (!started || !(printer = path ? fopen(path, "a") : stdout))
        return 0;
    for (; *text; text++)
        if (*text != '\r')
            fputc(*text, printer);
    fputc('\n', printer);
    if (path)
        fclose(printer);
    else
        fflush(printer);
    return 1;
}
