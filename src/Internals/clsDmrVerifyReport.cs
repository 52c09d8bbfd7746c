/*
 * new clsDmrVerifyReport() builds a clsDmrVerifyReportClass through CoClass; the interface only
 * inherits _clsDmrVerifyReport.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("0728488D-6516-43F5-98D9-7384E6892916")]
    [CoClass(typeof(clsDmrVerifyReportClass))]
    public interface clsDmrVerifyReport : _clsDmrVerifyReport
    {
    }
}
