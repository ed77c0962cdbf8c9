/*
 * Stand-in for lpst.cst, the native TSPL renderer that TSPLLIB (src/Customized_Panel/MainView/Label/
 * TSPLDrawing.cs) calls to draw label text, text blocks and barcodes for the preview.
 * Build: gcc -shared -fPIC -o lpst.cst lpst.c   (the file sits next to the executable)
 *
 * It draws plain shapes that follow the arguments, not real glyphs or decodable symbols: text as a
 * row of character cells (outlined boxes) sized by the font and the multipliers, blocks as such
 * rows wrapped and aligned within the given width and height, barcodes as bars or square modules
 * whose pattern comes from the content bytes and whose size comes from the size arguments.
 *
 * Output: 1 bit per dot, a set bit is black, the leftmost dot in the high bit, rows of
 * (width + 7) / 8 bytes with no other padding, as TSPLLIB.MonoByteArray2Bitmap reads it. The
 * entry points with int64 pointers (C# "ref long") return the drawn width and height there.
 * Return 0 when drawn; non-zero (nothing to draw, unusable size, larger than the buffer) makes
 * the callers show their error icon. Calling convention cdecl, as the DllImports declare.
 *
 * Strings arrive as C# byte[] (Encoding.UTF8.GetBytes) without a terminating 0. Mono and .NET
 * pass such arrays in place, with the array length in the 8 bytes before the data (64-bit
 * layout); text_len and capacity read that length. Only TSPL_BLOCK's codepage is a C string.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define MAX_BUFFER (1024L * 1024 * 128) /* what the callers allocate */

static int dpi = 203;

typedef struct {
    unsigned char *p;
    long w, h, bw;
} canvas;

/* Whole square root, so that the file needs no maths library. */
static long isqrt(long v)
{
    long r = 0;
    while ((r + 1) * (r + 1) <= v)
        r++;
    return r;
}

static int64_t array_length(const unsigned char *s)
{
    return *(const int64_t *)(s - 8);
}

static size_t text_len(const unsigned char *s)
{
    if (s == NULL)
        return 0;
    int64_t n = array_length(s);
    return (n >= 0 && n < MAX_BUFFER) ? strnlen((const char *)s, (size_t)n) : strlen((const char *)s);
}

static int begin(canvas *c, unsigned char *buf, long w, long h)
{
    int64_t cap = array_length(buf);
    if (cap <= 0 || cap > MAX_BUFFER)
        cap = MAX_BUFFER;
    if (w <= 0 || h <= 0 || w > 65535 || (int64_t)((w + 7) / 8) * h > cap)
        return 1;
    c->p = buf;
    c->w = w;
    c->h = h;
    c->bw = (w + 7) / 8;
    memset(buf, 0, (size_t)(c->bw * h));
    return 0;
}

/* Sets (on = 1), clears (0) or inverts (2) the dots of a rectangle, clipped to the canvas. */
static void put(canvas *c, long x, long y, long w, long h, int on)
{
    long x1 = x + w > c->w ? c->w : x + w, y1 = y + h > c->h ? c->h : y + h;
    for (long j = y < 0 ? 0 : y; j < y1; j++)
        for (long i = x < 0 ? 0 : x; i < x1; i++) {
            unsigned char *b = c->p + j * c->bw + i / 8, m = (unsigned char)(0x80 >> (i % 8));
            *b = on == 2 ? (unsigned char)(*b ^ m) : on ? (unsigned char)(*b | m) : (unsigned char)(*b & ~m);
        }
}

static void fill(canvas *c, long x, long y, long w, long h)
{
    put(c, x, y, w, h, 1);
}

/* Bit k of the content, repeated with a varying mask so that short content fills large symbols. */
static int bit(const unsigned char *s, size_t n, long k)
{
    long byte = k / 8;
    unsigned v = s[byte % (long)n] ^ (unsigned)(byte * 29) ^ (unsigned)(byte / (long)n * 151);
    return (v >> (k % 8)) & 1;
}

/* Square modules, cols x rows, each mw x mh dots, dark where the content bits say. */
static void grid(canvas *c, long x, long y, long mw, long mh, long cols, long rows, const unsigned char *s, size_t n, long seed)
{
    for (long r = 0; r < rows; r++)
        for (long i = 0; i < cols; i++)
            if (bit(s, n, r * cols + i + seed))
                fill(c, x + i * mw, y + r * mh, mw, mh);
}

/* ---------------------------------------------------------------- text */

/* Character cell of a font: built-in fonts 1-8 in dots at 203 dpi times the multipliers; "0" and
   the .TTF fonts (ROMAN.TTF and the TrueType fonts) take the multipliers as point sizes; other names
   get the size of font 2. */
static void font_cell(const unsigned char *font, size_t n, double xm, double ym, long *cw, long *ch)
{
    static const int fw[] = {12, 8, 12, 16, 24, 32, 14, 21, 14}, fh[] = {20, 12, 20, 24, 32, 48, 19, 27, 25};
    if ((n == 1 && font[0] == '0') || (n > 4 && memcmp(font + n - 4, ".TTF", 4) == 0)) {
        *cw = (long)(xm * dpi / 72 * 0.6 + 0.5);
        *ch = (long)(ym * dpi / 72 + 0.5);
    } else {
        int f = (n == 1 && font[0] >= '1' && font[0] <= '8') ? font[0] - '0' : 0;
        *cw = (long)(fw[f] * xm * dpi / 203 + 0.5);
        *ch = (long)(fh[f] * ym * dpi / 203 + 0.5);
    }
    if (*cw < 1)
        *cw = 1;
    if (*ch < 1)
        *ch = 1;
}

/* One character: an outlined box inside its cell. */
static void glyph(canvas *c, long x, long y, long cw, long ch)
{
    long t = cw / 10 + 1, gx = x + cw / 8, gy = y + ch / 5, gw = cw - 2 * (cw / 8), gh = ch - ch / 5 - ch / 10;
    fill(c, gx, gy, gw, t);
    fill(c, gx, gy + gh - t, gw, t);
    fill(c, gx, gy, t, gh);
    fill(c, gx + gw - t, gy, t, gh);
}

/* Splits UTF-8 text into cells: 1 a character, 0 a blank, 2 a line break (LF or the stored escape
   \[L]); CR and \[R] are dropped, \["] is one character. Returns the count. */
static size_t cells(const unsigned char *s, size_t n, unsigned char *u)
{
    size_t k = 0;
    for (size_t i = 0; i < n; i++) {
        if (s[i] >= 0x80 && s[i] < 0xC0)
            continue;
        if (s[i] == '\\' && i + 3 < n && s[i + 1] == '[' && s[i + 3] == ']' && strchr("LR\"", s[i + 2])) {
            if (s[i + 2] != 'R')
                u[k++] = s[i + 2] == 'L' ? 2 : 1;
            i += 3;
        } else if (s[i] == '\n')
            u[k++] = 2;
        else if (s[i] != '\r')
            u[k++] = s[i] != ' ';
    }
    return k;
}

int SetResolution(int resolution)
{
    dpi = resolution == 1 ? 300 : resolution == 2 ? 600 : 203;
    return 0;
}

int TSPL_TEXT(unsigned char *result_image, int64_t *result_width, int64_t *result_height,
              const unsigned char *codepage, const unsigned char *font, float x_multi, float y_multi,
              const unsigned char *content)
{
    size_t n = text_len(content);
    unsigned char *u = malloc(n + 1);
    size_t k = cells(content, n, u);
    long cw, ch;
    canvas c;
    font_cell(font, text_len(font), x_multi, y_multi, &cw, &ch);
    if (k == 0 || begin(&c, result_image, (long)k * cw, ch)) {
        free(u);
        return 1;
    }
    for (size_t i = 0; i < k; i++)
        if (u[i] == 1)
            glyph(&c, (long)i * cw, 0, cw, ch);
    free(u);
    *result_width = c.w;
    *result_height = c.h;
    return 0;
}

/* Lays the cells out in lines of at most cols cells; draws them when c is set. Returns the lines. */
static long block_lines(canvas *c, const unsigned char *u, size_t k, long cols, long cw, long ch, long space, int align)
{
    long lines = 0;
    for (size_t i = 0; i < k; lines++) {
        long len = 0;
        while (i + len < k && u[i + len] != 2 && len < cols)
            len++;
        long x = align == 2 ? (c ? (c->w - len * cw) / 2 : 0) : align == 3 ? (c ? c->w - len * cw : 0) : 0;
        for (long j = 0; c && j < len; j++)
            if (u[i + j] == 1)
                glyph(c, x + j * cw, lines * (ch + space), cw, ch);
        i += len;
        if (i < k && u[i] == 2)
            i++;
    }
    return lines;
}

/* align: 2 centre, 3 right, otherwise left. fit: shrink the cells until the text fits the height. */
int TSPL_BLOCK(unsigned char *result_image, int width, int height, const char *codepage,
               const unsigned char *font, float x_multi, float y_multi, int space, int align, int fit,
               const unsigned char *content)
{
    size_t n = text_len(content);
    long cw, ch;
    canvas c;
    if (begin(&c, result_image, width, height))
        return 1;
    unsigned char *u = malloc(n + 1);
    size_t k = cells(content, n, u);
    font_cell(font, text_len(font), x_multi, y_multi, &cw, &ch);
    while (fit && ch > 1 && block_lines(NULL, u, k, width / cw > 0 ? width / cw : 1, cw, ch, space, align) * (ch + space) - space > height) {
        cw = cw * 9 / 10 > 0 ? cw * 9 / 10 : 1;
        ch = ch * 9 / 10;
    }
    block_lines(&c, u, k, width / cw > 0 ? width / cw : 1, cw, ch, space, align);
    free(u);
    return 0;
}

/* ---------------------------------------------------------------- linear barcodes */

/* A run of bars: every byte gives 5 bars and 4 spaces, narrow or wide as its bits say, then a
   narrow gap; the run starts and ends with the pattern of '*'. Returns the width; draws when c is
   set. */
static long bars(canvas *c, long x, long y, long h, long narrow, long wide, const unsigned char *s, size_t n)
{
    long x0 = x;
    for (size_t i = 0; i < n + 2; i++) {
        unsigned code = (i == 0 || i == n + 1) ? '*' : s[i - 1];
        code = code * 37u ^ code >> 2;
        for (int e = 0; e < 9; e++) {
            long ew = (code >> e) & 1 ? wide : narrow;
            if (c && e % 2 == 0)
                fill(c, x, y, ew, h);
            x += ew;
        }
        x += narrow;
    }
    return x - x0 - narrow;
}

/* human: 0 no text line, 1 text under the bars on the left, 2 centred, 3 on the right. */
int TSPL_BARCODE(unsigned char *result_image, int64_t *result_width, int64_t *result_height,
                 const unsigned char *sym, int height, int human, int narrow, int wide,
                 const unsigned char *content)
{
    size_t n = text_len(content);
    long cw, ch, bw, tw;
    canvas c;
    if (n == 0 || height <= 0 || narrow <= 0)
        return 1;
    if (wide < narrow)
        wide = narrow;
    font_cell((const unsigned char *)"1", 1, 1, 1, &cw, &ch);
    bw = bars(NULL, 0, 0, height, narrow, wide, content, n);
    unsigned char *u = malloc(n + 1);
    size_t k = cells(content, n, u);
    tw = human ? (long)k * cw : 0;
    if (begin(&c, result_image, bw > tw ? bw : tw, height + (human ? ch / 3 + ch : 0))) {
        free(u);
        return 1;
    }
    bars(&c, 0, 0, height, narrow, wide, content, n);
    long x = human == 2 ? (c.w - tw) / 2 : human == 3 ? c.w - tw : 0;
    for (size_t i = 0; human && i < k; i++)
        if (u[i] == 1)
            glyph(&c, x + (long)i * cw, height + ch / 3, cw, ch);
    free(u);
    *result_width = c.w;
    *result_height = c.h;
    return 0;
}

/* Code 39 bars of the part before the first comma, over a grid of cellwidth x cellheight modules
   for the rest. */
int TSPL_TLC39(unsigned char *result_image, int64_t *result_width, int64_t *result_height, int height,
               int narrow, int wide, int cellwidth, int cellheight, const unsigned char *content)
{
    size_t n = text_len(content), head = 0;
    canvas c;
    if (n == 0 || height <= 0 || narrow <= 0 || cellwidth <= 0 || cellheight <= 0)
        return 1;
    if (wide < narrow)
        wide = narrow;
    while (head < n && content[head] != ',')
        head++;
    size_t rest = head < n ? n - head - 1 : 0;
    long bw = bars(NULL, 0, 0, height, narrow, wide, content, head);
    long cols = bw / cellwidth > 0 ? bw / cellwidth : 1, rows = rest ? ((long)rest * 8 + cols - 1) / cols : 0;
    if (begin(&c, result_image, bw, height + (rows ? cellheight + rows * cellheight : 0)))
        return 1;
    bars(&c, 0, 0, height, narrow, wide, content, head);
    if (rows)
        grid(&c, 0, height + cellheight, cellwidth, cellheight, cols, rows, content + head + 1, rest, 0);
    *result_width = c.w;
    *result_height = c.h;
    return 0;
}

/* Rows of up to six characters, each a run of bars hign dots high, between separator lines. */
int TSPL_CODABLOCK(unsigned char *result_image, int64_t *result_width, int64_t *result_height, int hign,
                   int narrow, const unsigned char *content)
{
    size_t n = text_len(content);
    long rows = ((long)n + 5) / 6, w = 0;
    canvas c;
    if (n == 0 || hign <= 0 || narrow <= 0)
        return 1;
    for (long r = 0; r < rows; r++) {
        long rw = bars(NULL, 0, 0, hign, narrow, 2 * narrow, content + r * 6, r == rows - 1 ? n - r * 6 : 6);
        w = rw > w ? rw : w;
    }
    if (begin(&c, result_image, w, rows * (hign + narrow) + narrow))
        return 1;
    for (long r = 0; r < rows; r++) {
        fill(&c, 0, r * (hign + narrow), w, narrow);
        bars(&c, 0, r * (hign + narrow) + narrow, hign, narrow, 2 * narrow, content + r * 6, r == rows - 1 ? n - r * 6 : 6);
    }
    fill(&c, 0, rows * (hign + narrow), w, narrow);
    *result_width = c.w;
    *result_height = c.h;
    return 0;
}

/* Rows of bars and spaces 1 to 4 modules wide, per characters to a row. Returns the width; draws
   when c is set. */
static long rss_rows(canvas *c, long per, long rh, long sep, long m, const unsigned char *s, size_t n)
{
    long x = 0, w = 0;
    for (long i = 0; i < (long)n; i++) {
        if (i % per == 0)
            x = 0;
        for (int e = 0; e < 8; e++) {
            long ew = (1 + ((s[i] * 37u >> (2 * e)) & 3)) * m;
            if (c && e % 2 == 0)
                fill(c, x, i / per * (rh + sep), ew, rh);
            x += ew;
        }
        w = x > w ? x : w;
        x += 2 * m;
    }
    return w;
}

/* pixMult: module width; segWidth characters per row (all in one row when 0), rows apart by sepHt
   modules; the UCC128 composites take linHeight modules as row height, the others 33. */
int TSPL_RSS(unsigned char *result_image, int64_t *result_width, int64_t *result_height,
             const unsigned char *sym, int pixMult, int sepHt, int segWidth, int linHeight,
             const unsigned char *content)
{
    size_t n = text_len(content);
    canvas c;
    if (n == 0 || pixMult <= 0)
        return 1;
    long per = segWidth > 0 && (size_t)segWidth < n ? segWidth : (long)n, rows = ((long)n + per - 1) / per;
    long rh = (text_len(sym) >= 6 && memcmp(sym, "UCC128", 6) == 0 && linHeight > 0 ? linHeight : 33) * pixMult;
    long sep = (sepHt > 0 ? sepHt : 1) * pixMult;
    if (begin(&c, result_image, rss_rows(NULL, per, rh, sep, pixMult, content, n), rows * rh + (rows - 1) * sep))
        return 1;
    rss_rows(&c, per, rh, sep, pixMult, content, n);
    *result_width = c.w;
    *result_height = c.h;
    return 0;
}

/* ---------------------------------------------------------------- stacked and 2-D symbols */

/* One 17-module codeword of a PDF417-style row: a bar, 15 modules from v, a space. */
static void codeword(canvas *c, long x, long y, long mw, long rh, unsigned v)
{
    fill(c, x, y, mw, rh);
    for (int j = 1; j < 16; j++)
        if ((v >> (j - 1)) & 1)
            fill(c, x + j * mw, y, mw, rh);
}

/* Start pattern (when start), row indicators and codewords in rows, then stop pattern (when stop). */
static long stacked(canvas *c, long mw, long rh, long cols, long rows, int start, int stop, const unsigned char *s, size_t n)
{
    long w = ((start ? 17 : 0) + (cols + 2) * 17 + (stop ? 18 : 1)) * mw;
    for (long r = 0; c && r < rows; r++) {
        long x = 0, y = r * rh;
        if (start) {
            fill(c, x, y, 8 * mw, rh);
            for (int j = 9; j < 15; j += 2)
                fill(c, x + j * mw, y, mw, rh);
            x += 17 * mw;
        }
        codeword(c, x, y, mw, rh, (unsigned)(r * 2731 + rows * 97));
        x += 17 * mw;
        for (long i = 0; i < cols; i++, x += 17 * mw)
            codeword(c, x, y, mw, rh, (unsigned)(s[(r * cols + i) % (long)n] * 1117u + (unsigned)(r * cols + i) * 29u));
        codeword(c, x, y, mw, rh, (unsigned)(r * 1259 + cols * 53));
        x += 17 * mw;
        if (stop) {
            fill(c, x, y, 7 * mw, rh);
            fill(c, x + 8 * mw, y, mw, rh);
            fill(c, x + 12 * mw, y, mw, rh);
            fill(c, x + 14 * mw, y, mw, rh);
            fill(c, x + 17 * mw, y, mw, rh);
        } else
            fill(c, x, y, mw, rh);
    }
    return w;
}

/* width: module width, height: row height, columns: codewords per row (1-4, automatic when 0). */
int TSPL_MPDF417(unsigned char *result_image, int64_t *result_width, int64_t *result_height, int width,
                 int height, int columns, const unsigned char *content)
{
    size_t n = text_len(content);
    canvas c;
    if (n == 0 || width <= 0 || height <= 0)
        return 1;
    long cols = columns > 0 && columns <= 4 ? columns : (long)n / 20 + 1 < 4 ? (long)n / 20 + 1 : 4;
    long rows = ((long)n + 4 + cols - 1) / cols;
    if (begin(&c, result_image, stacked(NULL, width, height, cols, rows, 0, 0, content, n), rows * height))
        return 1;
    stacked(&c, width, height, cols, rows, 0, 0, content, n);
    *result_width = c.w;
    *result_height = c.h;
    return 0;
}

/* width: module width (else expect_width / the modules of a row), height: row height (3 modules
   when 0), rows and columns automatic when 0, ecc level 0-8 adds 2^(ecc+1) codewords, truncation
   leaves out the stop pattern. */
int TSPL_PDF417(unsigned char *result_image, int64_t *result_width, int64_t *result_height,
                int expect_width, int expect_height, int ecc, int width, int height, int rows,
                int columns, int truncation, const unsigned char *content)
{
    size_t n = text_len(content);
    canvas c;
    if (n == 0)
        return 1;
    long words = (long)n + 2 + (2L << (ecc >= 0 && ecc <= 8 ? ecc : 2));
    long cols = columns > 0 && columns <= 30 ? columns : isqrt(words / 3) + 1;
    long r = rows > 0 && rows <= 90 ? rows : (words + cols - 1) / cols < 3 ? 3 : (words + cols - 1) / cols;
    long mw = width > 0 ? width : expect_width / stacked(NULL, 1, 0, cols, r, 1, !truncation, content, n);
    long rh = height > 0 ? height : 3 * mw;
    if (mw <= 0 || begin(&c, result_image, stacked(NULL, mw, rh, cols, r, 1, !truncation, content, n), r * rh))
        return 1;
    stacked(&c, mw, rh, cols, r, 1, !truncation, content, n);
    *result_width = c.w;
    *result_height = c.h;
    return 0;
}

/* QR finder: 7 x 7 modules ring, 3 x 3 centre, clear border. */
static void finder(canvas *c, long m, long col, long row)
{
    put(c, (col - 1) * m, (row - 1) * m, 9 * m, 9 * m, 0);
    fill(c, col * m, row * m, 7 * m, 7 * m);
    put(c, (col + 1) * m, (row + 1) * m, 5 * m, 5 * m, 0);
    fill(c, (col + 2) * m, (row + 2) * m, 3 * m, 3 * m);
}

/* size: module width in dots; the version grows with the content and the error level ecc
   (L, M, Q, H). */
int TSPL_QRCODE(unsigned char *result_image, int64_t *result_width, int64_t *result_height, unsigned char ecc,
                int size, unsigned char mode, int model, int mask, int area, const unsigned char *content)
{
    size_t n = text_len(content);
    double f = ecc == 'L' ? 0.8 : ecc == 'Q' ? 0.45 : ecc == 'H' ? 0.35 : 0.63;
    long side = 21;
    canvas c;
    if (n == 0 || size <= 0)
        return 1;
    while (side < 177 && (side * side - 217) * f < (double)n * 8 + 20)
        side += 4;
    if (begin(&c, result_image, side * size, side * size))
        return 1;
    grid(&c, 0, 0, size, size, side, side, content, n, 0);
    for (long i = 8; i < side - 8; i++) {
        put(&c, i * size, 6 * size, size, size, i % 2 == 0);
        put(&c, 6 * size, i * size, size, size, i % 2 == 0);
    }
    finder(&c, size, 0, 0);
    finder(&c, size, side - 7, 0);
    finder(&c, size, 0, side - 7);
    *result_width = c.w;
    *result_height = c.h;
    return 0;
}

/* size: module size (else expect_width / columns); rows x columns modules, or the smallest square
   for the content when either is 0; solid left and bottom edges, dotted top and right edges. */
int TSPL_DMATRIX(unsigned char *result_image, int64_t *result_width, int64_t *result_height, int expect_width,
                 int expect_height, int aspect_ratio, int escape, int size, int columns, int rows,
                 const unsigned char *content)
{
    size_t n = text_len(content);
    canvas c;
    if (n == 0)
        return 1;
    if (rows <= 0 || columns <= 0) {
        rows = 10;
        while (rows < 144 && (rows - 2) * (rows - 2) < (long)n * 16)
            rows += 2;
        columns = rows;
    }
    long m = size > 0 ? size : expect_width / columns;
    if (m <= 0 || begin(&c, result_image, columns * m, rows * m))
        return 1;
    grid(&c, 0, 0, m, m, columns, rows, content, n, 0);
    for (long i = 0; i < columns; i++) {
        put(&c, i * m, 0, m, m, i % 2 == 0);
        fill(&c, i * m, (rows - 1) * m, m, m);
    }
    for (long r = 0; r < rows; r++) {
        fill(&c, 0, r * m, m, m);
        put(&c, (columns - 1) * m, r * m, m, m, (rows - 1 - r) % 2 == 0);
    }
    *result_width = c.w;
    *result_height = c.h;
    return 0;
}

/* size: module size; layers grow with bytes (the content length) and the correction percentage ecp;
   square bullseye in the centre; rev draws the symbol reversed. */
int TSPL_AZTEC(unsigned char *result_image, int64_t *result_width, int64_t *result_height, int size, int ecp,
               int flg, int menu, int multi, int rev, int bytes, const unsigned char *content)
{
    size_t n = bytes > 0 ? (size_t)bytes : text_len(content);
    long side = 19, need = (long)n * 8 * (100 + (ecp > 0 && ecp < 100 ? ecp : 23)) / 100;
    canvas c;
    if (n == 0 || size <= 0)
        return 1;
    while (side < 151 && side * side - 169 < need + 40)
        side += 4;
    if (begin(&c, result_image, side * size, side * size))
        return 1;
    grid(&c, 0, 0, size, size, side, side, content, n, 0);
    for (long r = side / 2 - 6; r <= side / 2 + 6; r++)
        for (long i = side / 2 - 6; i <= side / 2 + 6; i++) {
            long d = labs(r - side / 2) > labs(i - side / 2) ? labs(r - side / 2) : labs(i - side / 2);
            put(&c, i * size, r * size, size, size, d < 6 && d % 2 == 0);
        }
    if (rev)
        put(&c, 0, 0, c.w, c.h, 2);
    *result_width = c.w;
    *result_height = c.h;
    return 0;
}

/* Fixed size, about 1.11 x 1.05 inch at the set resolution: 30 x 33 dots in offset rows around a
   bullseye of rings. */
int TSPL_MAXICODE(unsigned char *result_image, int64_t *result_width, int64_t *result_height, int mode,
                  int Class, int country, const unsigned char *post, const unsigned char *content)
{
    size_t n = text_len(content);
    long mw = (dpi * 111 + 1500) / 3000, rh = (dpi * 1054 + 16500) / 33000;
    canvas c;
    if (n == 0 || begin(&c, result_image, 30 * mw + mw / 2, 33 * rh))
        return 1;
    long cx = c.w / 2, cy = c.h / 2;
    for (long r = 0; r < 33; r++)
        for (long i = 0; i < 30; i++) {
            long x = i * mw + (r % 2) * mw / 2, y = r * rh, dx = x + mw / 2 - cx, dy = y + rh / 2 - cy;
            if (dx * dx + dy * dy > 25 * mw * mw && bit(content, n, r * 30 + i + mode))
                fill(&c, x, y, mw - mw / 4, rh - rh / 4);
        }
    /* rings 3/4 module wide out to 4.5 modules: ring k holds distances k * 0.75 to (k + 1) * 0.75 */
    for (long y = 0; y < c.h; y++)
        for (long x = 0; x < c.w; x++) {
            long d2 = (x - cx) * (x - cx) + (y - cy) * (y - cy), k = isqrt(d2 * 16 / (9 * mw * mw));
            if (k < 6 && k % 2 == 0)
                fill(&c, x, y, 1, 1);
        }
    *result_width = c.w;
    *result_height = c.h;
    return 0;
}
