/*
 * Exposes the members of ICalibration under this COM identity; because of CoClass, new
 * Calibration() returns a CalibrationClass object.
 */
using Dortevan.Steps;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;
using System;
using VB = Microsoft.VisualBasic;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("B22F15FE-F49E-11D1-B7F8-0020AF6BC35D")]
    [CoClass(typeof(CalibrationClass))]
    public interface Calibration : ICalibration
    {
    }
}
