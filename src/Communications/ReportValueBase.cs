/*
 * Base for typed report values. The constructor checks that the value's type string matches the
 * one the subclass expects and throws WrongTypeException otherwise. The helpers read the embedded
 * record's calibrated or uncalibrated value, chosen by the flag given at construction, either
 * whole or as one element of a one-dimensional array.
 */
using System;
using Dortevan.Communications.Core;

namespace Dortevan.Communications
{
  public class ReportValueBase
  {
    protected const double BAD_DOUBLE = -999999.999;
    protected const int BAD_INT = -999999;
    protected InspectionReportValue _reportValue;
    protected AvpInspDataRecord _reportRecord;
    protected bool _calibrated;

    protected string _typeString;

    public ReportValueBase(InspectionReportValue reportValueIn, string typeStringIn, bool bIsCalibrated)
    {
      _reportValue = reportValueIn;
      _typeString = typeStringIn;
      _reportRecord = _reportValue.EmbeddedRecord;
      _calibrated = bIsCalibrated;
      Check();
    }
    public ReportValueBase()
    {
    }

    protected object GetValue()
    {
      // Careful here: some object can be *valid* but have NO value (null)
      if (_reportRecord == null) return null;
      if(!_calibrated)
        return _reportRecord.ValueNonCalibrated;
      return _reportRecord.ValueCalibrated;
    }

    protected void Check()
    {
      if(_typeString != _reportValue.Type)
      {
        throw new WrongTypeException(_reportValue.Type,_typeString);
      }
    }

    /// <summary>
    /// Unboxes the element at index as a double. A value that is null or not a one-dimensional
    /// array gives BAD_DOUBLE.
    /// </summary>
    protected double GetArrayIndex(int index)
    {
      if (_reportValue.Is1DArray && GetValue() != null)
      {
        return (double)((object[])GetValue())[index];
      }
      return BAD_DOUBLE;
    }

  }
}
