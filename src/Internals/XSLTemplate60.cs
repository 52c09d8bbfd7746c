/*
 * COM interface over IXSLTemplate with the same Guid as XSLTemplate; new XSLTemplate60() creates
 * an XSLTemplate60Class through CoClass.
 */
using Dortevan.Communications.Core;
using Dortevan.Steps;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("2933BF93-7B36-11D2-B20E-00C04F983E60")]
    [CoClass(typeof(XSLTemplate60Class))]
    public interface XSLTemplate60 : IXSLTemplate
    {
    }
}
