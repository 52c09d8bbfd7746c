/*
 * Gives ILangTrans a creatable form: the CoClass attribute lets C# write new LangTrans(), which
 * instantiates LangTransClass.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComImport]
    [Guid("68D62232-9006-40E5-8FC8-DC8FB076B1A5")]
    [CoClass(typeof(LangTransClass))]
    public interface LangTrans : ILangTrans
    {
    }
}
