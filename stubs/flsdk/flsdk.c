/* Stands in for FLSDK.dll, the document camera's SDK (FrmD_图像采集 calls it through P/Invoke; Common.dll.config maps
   FLSDK.dll to libflsdk.so). There is no camera here: it opens, reports video status 2 (showing), and a capture is a
   blank white 8x8 24-bit BMP placeholder picture written to the path given (whatever its extension). */
#include <stdio.h>
#include <string.h>
#include <strings.h>

#define W 8
#define H 8
#define BMP_SIZE (54 + W * H * 3)
static int autocut = 0;

static int make_bmp(unsigned char *b)
{
    unsigned int v[] = { BMP_SIZE, 0, 54, 40, W, H };
    memset(b, 0, BMP_SIZE);
    b[0] = 'B'; b[1] = 'M';
    memcpy(b + 2, &v[0], 4); memcpy(b + 10, &v[2], 4); memcpy(b + 14, &v[3], 4);
    memcpy(b + 18, &v[4], 4); memcpy(b + 22, &v[5], 4);
    b[26] = 1; b[28] = 24;                      /* planes, bits per pixel */
    memset(b + 54, 0xFF, W * H * 3);            /* white rows (8*3 bytes: no padding) */
    return BMP_SIZE;
}

/* copies the path as UTF-8 to out ('\\' becomes '/'), reading 1- or 2-byte chars up to a NUL or the end of the
   extension ".jpg", ".bmp" or ".png". Mono passes 1 byte a char (the low byte). */
static void read_path(const unsigned char *s, char *out, int max)
{
    int wide = s[0] && !s[1], n = 0;
    for (int i = 0; n < max - 4; i++) {
        unsigned c = wide ? s[2 * i] | s[2 * i + 1] << 8 : s[i];
        if (!c) break;
        if (c == '\\') c = '/';
        if (c < 0x80 || !wide) out[n++] = (char)c;            /* 1-byte chars are copied as they are */
        else if (c < 0x800) { out[n++] = 0xC0 | c >> 6; out[n++] = 0x80 | (c & 0x3F); }
        else { out[n++] = 0xE0 | c >> 12; out[n++] = 0x80 | (c >> 6 & 0x3F); out[n++] = 0x80 | (c & 0x3F); }
        if (n >= 4 && out[n - 4] == '.' && (!strncasecmp(out + n - 3, "jpg", 3) || !strncasecmp(out + n - 3, "bmp", 3)
            || !strncasecmp(out + n - 3, "png", 3))) break;
    }
    out[n] = 0;
}

int InitDll(int nCapId) { return 1; }
int UnInitDll(int nCapId) { return 1; }
int GetLibInfo(char *sInfo) { return 1; }
int GetLastErrInfo(char *sErrInfo) { return 1; }
int ShowErrorBox(int nShow) { return 1; }
int BeginVideo(int nCapId, void *pHwnd, void *pMsgHwnd) { return 1; }
int PauseVideo(int nCapId) { return 1; }
int StopVideo(int nCapId) { return 1; }
int GetVideoStatus(int nCapId) { return 2; }
int SetVideo2(int nCapId) { return 1; }
int SetVideo1(int nCapId) { return 1; }
int SetTurn(int nCapId, int Turn) { return 1; }
int SetPosi(int nCapId, int left, int top, int width, int hight) { return 1; }
int SetPrest(int nCapId, int left, int top, int right, int bottom) { return 1; }
int SetVFormat(int nCapId, int nw, int nh) { return 1; }
int SetImageRote(int nCapId, int nRote) { return 1; }
void SetAutoCut(int nCapId, int bAutoCut) { autocut = bAutoCut; }
int GetAutoCut(int nCapId) { return autocut; }

int GetPicture(int nCapId, const unsigned char *sPath, int m_Percen)
{
    unsigned char b[BMP_SIZE];
    char path[4096];
    FILE *f;
    read_path(sPath, path, sizeof path);
    if (!(f = fopen(path, "wb"))) return 0;
    fwrite(b, 1, make_bmp(b), f);
    return fclose(f) == 0;
}

int GetPictureMem(int nCapId, unsigned char *sData, int *nDataLen)
{
    if (*nDataLen < BMP_SIZE) { *nDataLen = BMP_SIZE; return 0; }
    *nDataLen = make_bmp(sData);
    return 1;
}
