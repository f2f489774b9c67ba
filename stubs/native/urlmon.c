/* Stand-in for the Windows DLL urlmon.dll, which is not on Linux: only the functions that the
   programs here call. */

/* Internet feature controls do not exist here: the call succeeds (S_OK) and changes nothing. */
int CoInternetSetFeatureEnabled(unsigned int featureEntry, unsigned int flags, int enable)
{
    return 0;
}
