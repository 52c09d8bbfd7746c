/*
 * Lists I/O button kinds; IOBTN_EDIT is -1, so the rest count on from 0 (IOBTN_NORMAL) to 4
 * (IOBTN_REPEATING_L).
 */
using System;
using Microsoft.Win32;
using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    // IOBtnTypes
    [Guid("AD15D5BC-F631-406F-92D0-CD3163BAFC23")]
    public enum IOBtnTypes
    {
        IOBTN_EDIT = -1,
        IOBTN_NORMAL,
        IOBTN_PULSE_H,
        IOBTN_PULSE_L,
        IOBTN_REPEATING_H,
        IOBTN_REPEATING_L
    }
}
