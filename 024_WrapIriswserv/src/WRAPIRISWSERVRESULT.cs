/*
 * Lists connection outcomes; SUCCESS is 0 and each later name counts up by one.
 */
using System.Runtime.InteropServices;

/**
 * Results of WrapIriswserv.ConnectIrisWserv.
 */
[ComVisible(true)]
public enum WRAPIRISWSERVRESULT
{
    SUCCESS = 0,
    FAIL,
    CANNOTCONNECT,
    FILENOTFOUND,
    BADCREDENTIALBASIC,
    BADCREDENTIALNTLM
}
