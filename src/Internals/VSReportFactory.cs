/*
 * COM interface over IVSReportFactory; because of CoClass, new VSReportFactory() creates a
 * VSReportFactoryClass.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("C5EBE062-B974-4367-B0D6-431FA2942D0E")]
    [CoClass(typeof(VSReportFactoryClass))]
    public interface VSReportFactory : IVSReportFactory
    {
    }
}
