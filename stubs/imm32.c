/*
 * Stand-in for Windows' imm32.dll (the input method manager), which Linux lacks.
 * It is not the real input method manager: it keeps one input context for the
 * whole process, whose open status starts closed and whose conversion mode
 * starts full-width, so that DalberoNumTextBox's Enter handler can run under
 * Mono. Only the functions that DalberoNumTextBox declares are here.
 * Built by the tests' and the example's project files with
 *   gcc -shared -fPIC -o libimm32.so imm32.c
 * beside CCS2012.dll, where Mono finds it for DllImport("imm32.dll").
 */

#define IME_CMODE_FULLSHAPE 0x0008
#define IME_CHOTKEY_SHAPE_TOGGLE 0x11

typedef struct
{
    int open;
    int conversion;
    int sentence;
} InputContext;

static InputContext context = { 0, IME_CMODE_FULLSHAPE, 0 };

/* Every window shares the one input context. */
void *ImmGetContext(void *hwnd)
{
    return &context;
}

/* The one input context is never freed, so releasing it only reports success. */
int ImmReleaseContext(void *hwnd, void *himc)
{
    return 1;
}

int ImmGetOpenStatus(void *himc)
{
    return ((InputContext *)himc)->open;
}

int ImmSetOpenStatus(void *himc, int open)
{
    ((InputContext *)himc)->open = open != 0;
    return 1;
}

int ImmGetConversionStatus(void *himc, int *conversion, int *sentence)
{
    *conversion = ((InputContext *)himc)->conversion;
    *sentence = ((InputContext *)himc)->sentence;
    return 1;
}

/* Only the full-width/half-width toggle is known; other hot keys do nothing. */
int ImmSimulateHotKey(void *hwnd, int hotkey)
{
    if (hotkey != IME_CHOTKEY_SHAPE_TOGGLE)
    {
        return 0;
    }
    context.conversion ^= IME_CMODE_FULLSHAPE;
    return 1;
}
