/*
 * Stand-in for the vendor's native core DLL (brisafenCore.dll), which cannot be had here.
 * Built with gcc to libbrisafenCore.so beside jalviZo.exe, where Mono finds it for
 * [DllImport("brisafenCore.dll")]. Strings come in as UTF-8; strings go out as BSTRs, the way
 * Mono's Marshal.PtrToStringBSTR reads them and Marshal.FreeBSTR frees them.
 * Settings point it at this machine: BRISAFEN_CALLWEB (the server stand-in's URL) and
 * BRISAFEN_MYCODE (the hex key for IDs); the server stand-in reads the same two.
 */
#include <ctype.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static const char *setting(const char *name, const char *fallback)
{
    const char *value = getenv(name);
    return value && *value ? value : fallback;
}

static const char *call_web(void)
{
    return setting("BRISAFEN_CALLWEB", "http://localhost:18480/brisafen/");
}

/* A uint32 byte length, the UTF-16LE text and a 2-byte NUL; the pointer is past the length. */
static uint16_t *make_bstr(const char *text, size_t len)
{
    uint32_t *block = malloc(4 + (len + 1) * 4);
    uint16_t *out = (uint16_t *)(block + 1);
    size_t n = 0;
    for (size_t i = 0; i < len;) {
        unsigned char c = (unsigned char)text[i];
        int extra = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
        uint32_t cp = extra ? c & (0x3F >> extra) : c;
        for (int k = 1; k <= extra && i + k < len; k++)
            cp = (cp << 6) | ((unsigned char)text[i + k] & 0x3F);
        i += extra + 1;
        if (cp >= 0x10000) {
            cp -= 0x10000;
            out[n++] = (uint16_t)(0xD800 + (cp >> 10));
            out[n++] = (uint16_t)(0xDC00 + (cp & 0x3FF));
        } else {
            out[n++] = (uint16_t)cp;
        }
    }
    out[n] = 0;
    *block = (uint32_t)(n * 2);
    return out;
}

static uint16_t *bstr(const char *text)
{
    return make_bstr(text, strlen(text));
}

/* The text without leading and trailing white space. */
static uint16_t *trimmed_bstr(const char *text)
{
    while (isspace((unsigned char)*text))
        text++;
    size_t len = strlen(text);
    while (len > 0 && isspace((unsigned char)text[len - 1]))
        len--;
    return make_bstr(text, len);
}

static uint16_t *update_url(const char *file)
{
    const char *base = call_web();
    char *url = malloc(strlen(base) + strlen(file) + 9);
    sprintf(url, "%s%supdate/%s", base, base[strlen(base) - 1] == '/' ? "" : "/", file);
    uint16_t *result = bstr(url);
    free(url);
    return result;
}

uint16_t *GetCallWeb(void)
{
    return bstr(call_web());
}

uint16_t *GetMyCode(void)
{
    return bstr(setting("BRISAFEN_MYCODE", "00112233445566778899AABBCCDDEEFF00112233445566778899AABBCCDDEEFF"));
}

/* The checked ID and PW, and the session key from the CheckMyIP answer's "Key" field. */
void MakeLoginInfo(const char *textID, const char *textPW, const char *myIPResult,
                   uint16_t **checkID, uint16_t **checkPW, uint16_t **keyData)
{
    *checkID = trimmed_bstr(textID ? textID : "");
    *checkPW = trimmed_bstr(textPW ? textPW : "");

    const char *key = myIPResult ? strstr(myIPResult, "\"Key\"") : NULL;
    key = key ? strchr(key + 5, ':') : NULL;
    key = key ? strchr(key, '"') : NULL;
    const char *end = key ? strchr(key + 1, '"') : NULL;
    *keyData = end ? make_bstr(key + 1, (size_t)(end - key - 1)) : bstr("");
}

/* Private (10/8, 172.16/12, 192.168/16) and carrier-grade NAT (100.64/10) addresses. */
int GetIsMobileIP(const char *ipAddr)
{
    unsigned a, b, c, d;
    char rest;
    if (!ipAddr || sscanf(ipAddr, "%u.%u.%u.%u%c", &a, &b, &c, &d, &rest) != 4 || a > 255 || b > 255 || c > 255 || d > 255)
        return 0;

    return a == 10 || (a == 172 && (b & 0xF0) == 16) || (a == 192 && b == 168) || (a == 100 && (b & 0xC0) == 64);
}

/* Download URLs on the server stand-in; it serves one build for both bitnesses. */
uint16_t *GetVersionUp(int bIs64)
{
    (void)bIs64;
    return update_url("jalviZo.exe");
}

uint16_t *GetVersionUp_Core(int bIs64)
{
    (void)bIs64;
    return update_url("brisafenCore.dll");
}
