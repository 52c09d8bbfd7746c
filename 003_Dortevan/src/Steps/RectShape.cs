using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("None")]
    [CoClass(typeof(RectShapeClass))]
    public interface RectShape : IRectShape, _IAvpComponentEvents_Event
    {
    }
}
