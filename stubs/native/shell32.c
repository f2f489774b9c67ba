/* Stand-in for the Windows DLL shell32.dll, which is not on Linux: only the functions that the
   programs here call. */
#include <unistd.h>

/* IsUserAnAdmin (shell32 ordinal #680): whether the running user is an administrator; here the
   administrator is root. */
int IsUserAnAdmin(void)
{
    return geteuid() == 0;
}

/* The callers import it by its ordinal, EntryPoint = "#680", which Mono looks up as a name. */
__asm__(".globl \"#680\"\n.set \"#680\", IsUserAnAdmin");
