/* Stand-in for the two functions of Windows' user32.dll that Form1 calls to note and switch the
 * keyboard layout. Mono finds it as libuser32.so through LD_LIBRARY_PATH. It keeps the current
 * layout id in memory, starting at "00000409": LoadKeyboardLayout sets it, GetKeyboardLayoutName
 * copies it into the caller's buffer (KL_NAMELENGTH, 9 characters with the terminator). */
#include <string.h>

static char layout[9] = "00000409";

long long LoadKeyboardLayout(const char *id, unsigned int flags)
{
    (void)flags;
    strncpy(layout, id, 8);
    layout[8] = '\0';
    return 1;
}

long long GetKeyboardLayoutName(char *id)
{
    strcpy(id, layout);
    return 1;
}
