/* Stand-in for Kernel32.dll's GetShortPathName (used by Widgets.GetShortPathName).
   Linux has no 8.3 short names: the long path is copied back unchanged.
   Returns the path's length, or the size needed (with the terminating NUL) if the buffer is too small. */
#include <string.h>

int GetShortPathName(const char *lpszLongPath, char *lpszShortPath, int cchBuffer)
{
    int n;
    if (!lpszLongPath) return 0;
    n = (int)strlen(lpszLongPath);
    if (!lpszShortPath || n >= cchBuffer) return n + 1;
    memcpy(lpszShortPath, lpszLongPath, n + 1);
    return n;
}
