/*
 * Fully qualifies both base interfaces, binding the DMR event interface explicitly; new
 * VerifyResultsDm() creates a VerifyResultsDmClass.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps.DMR
{
    [ComImport]
    [Guid("06A47A0F-0908-435F-BD46-BADD8499F87F")]
    [CoClass(typeof(VerifyResultsDmClass))]
    public interface VerifyResultsDm : Dortevan.Steps.DMR.IVerifyResultsDm, Dortevan.Steps.DMR._IAvpComponentEvents_Event
    {
    }
}
