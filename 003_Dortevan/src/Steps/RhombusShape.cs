using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("None")]
    [CoClass(typeof(RhombusShapeClass))]
    public interface RhombusShape : IRhombusShape, _IAvpComponentEvents_Event
    {
    }
}
