/*
 * Lists I/O point kinds with explicit values 0 through 10. The numbers cross the COM boundary as
 * they are, so reordering or renumbering members would change what the COM side receives.
 */
using System;
using Microsoft.Win32;
using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    // IOTypes
    [Guid("EDEC7180-1A65-45EC-B8CE-1E23540DF700")]
    public enum IOTypes
    {
        IOTYPE_NONE = 0,
        IOTYPE_PHYSICAL = 1,
        IOTYPE_VIRTUAL = 2,
        IOTYPE_SENSOR = 3,
        IOTYPE_STROBE = 4,
        IOTYPE_ANALOGOUT = 5,
        IOTYPE_SLAVESENSOR = 6,
        IOTYPE_TTLINPUT = 7,
        IOTYPE_TTLOUTPUT = 8,
        IOTYPE_RS422INPUT = 9,
        IOTYPE_RS422OUTPUT = 10
    }
}
