/*
 * COM interface for font symbols; its CoClass attribute makes new FontSymbol() instantiate
 * FontSymbolClass behind it.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps.OCV
{
    [ComImport]
    [Guid("FD38F6D0-4955-11D2-98CB-0060970C56FE")]
    [CoClass(typeof(FontSymbolClass))]
    public interface FontSymbol : Dortevan.Steps.OCV.IFontSymbol, Dortevan.Steps.OCV._IAvpComponentEvents_Event
    {
    }
}
