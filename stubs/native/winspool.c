/*
 * Stand-in for the Windows print spooler (replaces winspool.drv) for PrintLabel.RawPrinterHelper.
 * Build: gcc -shared -fPIC -o winspool.Drv winspool.c   (the file sits next to the executable)
 *
 * The printers it knows come from the environment variable STANDIN_PRINTERS, read at each
 * OpenPrinterA, e.g. STANDIN_PRINTERS="TSC Example=127.0.0.1:9100;TSC Other=127.0.0.1:9101"
 * (the names start with "TSC" only because PrintLabel.cs filters on that prefix; the same setting
 * lists them through the WMI stand-in, stubs/Management.cs). Each document
 * (StartDocPrinterA .. EndDocPrinter) is one TCP connection to the printer's loopback address,
 * carrying the bytes of WritePrinter unchanged, as the spooler sends RAW data to a printer port.
 */
#include <arpa/inet.h>
#include <netinet/in.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <unistd.h>

typedef struct {
    struct sockaddr_in addr;
    int sock;
} printer;

/* Finds name in STANDIN_PRINTERS; fills addr with its 127.x.x.x address and port. */
static int find_printer(const char *name, struct sockaddr_in *addr)
{
    const char *list = getenv("STANDIN_PRINTERS");
    if (list == NULL || name == NULL)
        return 0;
    char *copy = strdup(list), *save = NULL, *entry;
    int found = 0;
    for (entry = strtok_r(copy, ";", &save); entry != NULL && !found; entry = strtok_r(NULL, ";", &save)) {
        char *eq = strrchr(entry, '=');
        if (eq == NULL)
            continue;
        *eq = '\0';
        char *colon = strrchr(eq + 1, ':');
        if (strcmp(entry, name) != 0 || colon == NULL)
            continue;
        *colon = '\0';
        memset(addr, 0, sizeof *addr);
        addr->sin_family = AF_INET;
        addr->sin_port = htons((unsigned short)atoi(colon + 1));
        /* Stand-in printers live on this machine only. */
        found = inet_pton(AF_INET, eq + 1, &addr->sin_addr) == 1 && (ntohl(addr->sin_addr.s_addr) >> 24) == 127;
    }
    free(copy);
    return found;
}

int OpenPrinterA(const char *pPrinterName, void **phPrinter, void *pDefault)
{
    struct sockaddr_in addr;
    (void)pDefault;
    *phPrinter = NULL;
    if (!find_printer(pPrinterName, &addr))
        return 0;
    printer *p = calloc(1, sizeof *p);
    p->addr = addr;
    p->sock = -1;
    *phPrinter = p;
    return 1;
}

int ClosePrinter(void *hPrinter)
{
    printer *p = hPrinter;
    if (p == NULL)
        return 0;
    if (p->sock >= 0)
        close(p->sock);
    free(p);
    return 1;
}

/* DOC_INFO_1: pDocName, pOutputFile, pDatatype; returns a job id (non-zero) or 0. */
unsigned int StartDocPrinterA(void *hPrinter, unsigned int level, void *pDocInfo)
{
    printer *p = hPrinter;
    (void)level; (void)pDocInfo;
    if (p == NULL || p->sock >= 0)
        return 0;
    p->sock = socket(AF_INET, SOCK_STREAM, 0);
    if (p->sock < 0)
        return 0;
    if (connect(p->sock, (struct sockaddr *)&p->addr, sizeof p->addr) != 0) {
        close(p->sock);
        p->sock = -1;
        return 0;
    }
    return 1;
}

int EndDocPrinter(void *hPrinter)
{
    printer *p = hPrinter;
    if (p == NULL || p->sock < 0)
        return 0;
    close(p->sock);
    p->sock = -1;
    return 1;
}

int StartPagePrinter(void *hPrinter)
{
    printer *p = hPrinter;
    return p != NULL && p->sock >= 0;
}

int EndPagePrinter(void *hPrinter)
{
    printer *p = hPrinter;
    return p != NULL && p->sock >= 0;
}

int WritePrinter(void *hPrinter, const void *pBuf, unsigned int cbBuf, unsigned int *pcWritten)
{
    printer *p = hPrinter;
    unsigned int done = 0;
    *pcWritten = 0;
    if (p == NULL || p->sock < 0)
        return 0;
    while (done < cbBuf) {
        ssize_t n = send(p->sock, (const char *)pBuf + done, cbBuf - done, MSG_NOSIGNAL);
        if (n <= 0)
            break;
        done += (unsigned int)n;
    }
    *pcWritten = done;
    return done == cbBuf;
}
