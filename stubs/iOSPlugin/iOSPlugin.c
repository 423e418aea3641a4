/* Stands in for the app's iOS plug-ins, which the player links in as "__Internal": the native text
 * boxes NativeTextBox drives (kept in memory by tag; a box is made the first time its tag is named)
 * and the WeChat Moments share of WeixiMomentsHelper. Built into lib__Internal.so, which the .NET
 * runtime finds for [DllImport("__Internal")] in the app's folder. Text indices, the cursor and the
 * limit count characters, as the native boxes do. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define MAX_BOXES 64

typedef struct {
    int used, tag, visible, focused, cursor, limit, alignment;
    float x, y, width, height, space;
    char *text, *placeholder;
} Box;

static Box boxes[MAX_BOXES];
static int maxHeight;
static char lastShare[1024];

static char *copy(const char *s) { return strcpy(malloc(strlen(s ? s : "") + 1), s ? s : ""); }

/* Characters of UTF-8 text, and the byte where character n starts. */
static int chars(const char *s) { int n = 0; for (; s && *s; s++) n += (*s & 0xC0) != 0x80; return n; }
static int bytes(const char *s, int n) { int i = 0; for (; s[i] && n > 0; n--) for (i++; (s[i] & 0xC0) == 0x80; i++); return i; }

static Box *box(int tag)
{
    Box *free_box = NULL;
    for (int i = 0; i < MAX_BOXES; i++) {
        if (boxes[i].used && boxes[i].tag == tag) return &boxes[i];
        if (!boxes[i].used && !free_box) free_box = &boxes[i];
    }
    if (!free_box) return NULL;
    memset(free_box, 0, sizeof(Box));
    free_box->used = 1;
    free_box->tag = tag;
    free_box->visible = 1;
    free_box->text = copy("");
    free_box->placeholder = copy("");
    return free_box;
}

static void setText(Box *b, char *text)
{
    free(b->text);
    b->text = text;
    if (b->cursor > chars(text)) b->cursor = chars(text);
}

void _RemoveTextField(int tag)
{
    Box *b = box(tag);
    free(b->text);
    free(b->placeholder);
    b->used = 0;
}

/* The .NET marshaller frees the returned copy. */
char *_GetText(int tag) { return copy(box(tag)->text); }
int _IsFocussed(int tag) { return box(tag)->focused; }
int _getNativeCursorIndex(int tag) { return box(tag)->cursor; }

void _SetFrame(int tag, float x, float y, float width, float height)
{
    Box *b = box(tag);
    b->x = x; b->y = y; b->width = width;
    b->height = (maxHeight > 0 && height > maxHeight) ? maxHeight : height;
}

/* The stand-in has no frames to animate: the box takes the end height at once. */
void _TextBoxAnimation(float height, float duration, int curve, int tag)
{
    Box *b = box(tag);
    _SetFrame(tag, b->x, b->y, b->width, height);
}

void _setCursor(int index, int tag)
{
    Box *b = box(tag);
    int len = chars(b->text);
    b->cursor = index < 0 ? 0 : (index > len ? len : index);
}

void _setTextBoxFoucsed(int isFocussed, int tag) { box(tag)->focused = isFocussed; }
void _setTextBoxMaxHeight(int height) { maxHeight = height; }

/* Inserts txt at index, as much of it as the box's character limit leaves room for; the cursor
 * ends after it. */
void _setTextToTextBox(int index, const char *txt, int tag)
{
    Box *b = box(tag);
    int len = chars(b->text), add = chars(txt);
    if (index < 0 || index > len) index = len;
    if (b->limit > 0 && len + add > b->limit) add = b->limit > len ? b->limit - len : 0;
    int at = bytes(b->text, index), addBytes = add ? bytes(txt, add) : 0;
    char *text = malloc(strlen(b->text) + addBytes + 1);
    memcpy(text, b->text, at);
    memcpy(text + at, txt, addBytes);
    strcpy(text + at + addBytes, b->text + at);
    b->cursor = index + add;
    setText(b, text);
}

void _clearText(int tag) { box(tag)->cursor = 0; setText(box(tag), copy("")); }

void _resignAllTextViewResponder(void)
{
    for (int i = 0; i < MAX_BOXES; i++) boxes[i].focused = 0;
}

void _setTextViewVisable(int isVisible, int tag) { box(tag)->visible = isVisible; }
void _setTextBoxPlaceholder(const char *placeholder, int tag) { free(box(tag)->placeholder); box(tag)->placeholder = copy(placeholder); }
void _setTextBoxLimitedChar(int limited, int tag) { box(tag)->limit = limited; }
void _setTextBoxAlignment(int alignment, int tag) { box(tag)->alignment = alignment; }
void _setTextSpace(int tag, float space) { box(tag)->space = space; }

/* Keeps the last share as "kind articleId authorId imageUrl" (what _LastWeixiMomentsShare reads). */
void _WeixiMomentsShare(const char *kind, unsigned long long articleId, unsigned long long authorId, const char *imageUrl)
{
    snprintf(lastShare, sizeof lastShare, "%s %llu %llu %s", kind ? kind : "", articleId, authorId, imageUrl ? imageUrl : "");
}

char *_LastWeixiMomentsShare(void) { return copy(lastShare); }
