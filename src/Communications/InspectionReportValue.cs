/*
 * Wraps a single inspection data record and converts its value into the types callers need:
 * scalars, one- and two-dimensional double arrays, geometry wrappers and rows of code-reader
 * results. The Calibrated flag picks between the record's raw and calibrated value in GetValue,
 * which the array accessors read. The flag is also handed to most geometry wrappers. The scalar
 * accessors and AsObject read the raw value whatever the flag, and so do the shape checks
 * Is1DArray and Is2DArray. Conversions that do not fit throw WrongTypeException with the actual
 * and expected type names.
 */
using System;
using Dortevan.Steps;
using Dortevan.Communications.Core;

namespace Dortevan.Communications
{
   public class InspectionReportValue
   {
      private readonly AvpInspDataRecord _record;
      /// <summary>
      /// False by default, so a new value reads raw data until a caller sets Calibrated.
      /// </summary>
      private Boolean _calibrated;

      internal InspectionReportValue(AvpInspDataRecord recordIn)
      {
         _record = recordIn;
      }

      public Boolean Calibrated
      {
         get { return _calibrated; }
         set { _calibrated = value; }
      }

      public int Error
      {
         get
         {
            if (_record != null)
            {
               return _record.Error;
            }
            return 0;
         }
      }

      /// <summary>
      /// Returns null for a missing record, otherwise the raw or the calibrated value depending on
      /// _calibrated.
      /// </summary>
      private Object GetValue()
      {
         if (_record == null)
         {
            return null;
         }
         if (!_calibrated)
         {
            return _record.Value;
         }
         return _record.ValueCalibrated;
      }

      public double[] As1DDoubleArray
      {
         get
         {
            // The shape test looks at the raw value, while the data itself is read through
            // GetValue, which may return the calibrated one.
            if (Is1DArray)
            {
               Array TheArray = GetValue() as Array;
               // If GetValue returns something that is not an array, the accessor returns null
               // instead of throwing.
               if (TheArray != null)
               {
                  var Results = new double[TheArray.Length];
                  for (int II = 0; II < TheArray.Length; ++II)
                  {
                     // Each element is taken as a boxed double, or else a boxed int widened to
                     // double; e.g. {1, 2.5} becomes {1.0, 2.5}, while a string element leaves the
                     // value empty and throws.
                     var DblVal = (TheArray.GetValue(II) as double?) ?? (TheArray.GetValue(II) as int?);
                     if (!DblVal.HasValue)
                     {
                        throw new WrongTypeException(_record.Value.GetType().ToString(), "double");
                     }
                     Results[II] = DblVal.GetValueOrDefault();
                  }
                  return Results;
               }
            }
            else
            {
               throw new WrongTypeException(_record.Value.GetType().ToString(), "object[]");
            }
            return null;
         }
      }

      public double[,] As2DDoubleArray
      {
         get
         {
            if (Is2DArray)
            {
               Array TheArray = GetValue() as Array;
               if (TheArray != null)
               {
                  // Dimension 0 becomes the rows of the result and dimension 1 its columns.
                  int XLen = TheArray.GetLength(0);
                  int YLen = TheArray.GetLength(1);

                  // Tell us where to start reading the array, and allow
                  // us to peel off the string which is sometimes
                  // containted in the potential upper bar
                  int starting = 0;
                  // e.g. a 3 by 2 array with a string at [0,0] gives a 2 by 2 result copied from
                  // rows 1 and 2.
                  if (TheArray.GetValue(0, 0).GetType() == typeof(string))
                  {
                     --XLen;
                     starting = 1;
                  }

                  var results = new double[XLen,YLen];
                  for (int xx = 0; xx < XLen; ++xx)
                  {
                     for (int yy = 0; yy < YLen; ++yy)
                     {
                        // it could be either a double or an integer
                        var dblVal = TheArray.GetValue(xx + starting, yy) as double?;
                        // Unlike As1DDoubleArray, a cell that is neither double nor int becomes
                        // NaN instead of throwing.
                        if (dblVal.HasValue)
                        {
                           results[xx, yy] = dblVal.GetValueOrDefault();
                        }
                        else
                        {
                           var intVal = TheArray.GetValue(xx + starting, yy) as int?;
                           if (intVal.HasValue)
                           {
                              results[xx, yy] = intVal.Value;
                           }
                           else
                           {
                              results[xx, yy] = Double.NaN;
                           }
                        }
                     }
                  }
                  return results;
               }
            }
            else
            {
               throw new WrongTypeException(_record.Value.GetType().ToString(), "object[]");
            }
            return null;
         }
      }

      public ReportBlobTree AsBlobTree
      {
         get { return new ReportBlobTree(this, _calibrated); }
      }

      public ReportAngle AsAngle
      {
         get { return new ReportAngle(this, _calibrated); }
      }

      public ReportArea AsArea
      {
         get { return new ReportArea(this, _calibrated); }
      }

      public Boolean AsBool
      {
         get
         {
            try
            {
               return (Boolean) _record.Value;
            }
            catch
            {
               throw new WrongTypeException(_record.Value.GetType().ToString(), "bool");
            }
         }
      }

      public ReportDistance AsDistance
      {
         get { return new ReportDistance(this, _calibrated); }
      }

      public double AsDouble
      {
         get
         {
            try
            {
               // Unboxing needs the exact type, so a boxed int read through AsDouble, or a double
               // read through AsInt, throws WrongTypeException instead of converting.
               return (Double) _record.Value;
            }
            catch
            {
               throw new WrongTypeException(_record.Value.GetType().ToString(), "double");
            }
         }
      }

      public Int32 AsInt
      {
         get
         {
            try
            {
               return (Int32) _record.Value;
            }
            catch
            {
               throw new WrongTypeException(_record.Value.GetType().ToString(), "int");
            }
         }
      }

      public ReportLine AsLine
      {
         get { return new ReportLine(this, _calibrated); }
      }

      public Object AsObject
      {
         get { return _record.Value; }
      }

      public ReportParabola AsParabola
      {
         get { return new ReportParabola(this, _calibrated); }
      }

      public ReportPoint AsPoint
      {
         get { return new ReportPoint(this, _calibrated); }
      }

      public ReportRect AsRect
      {
         // Unlike the other geometry wrappers, ReportRect is given no calibration flag.
         get { return new ReportRect(this); }
      }

      public string AsString
      {
         get
         {
            try
            {
               // A cast to string does not unbox, so a null value comes back as null and only a
               // non-string value throws.
               return (string) _record.Value;
            }
            catch
            {
               throw new WrongTypeException(_record.Value.GetType().ToString(), "string");
            }
         }
      }

      public ReportDMR[] AsDMRResults
      {
         get
         {
            // Both code-reader accessors require the short type DMRResults; the number of columns
            // in the array's second dimension tells DMR rows from BCR rows.
            if (Type != "DMRResults")
            {
               throw new WrongTypeException(_record.Type, "DMRResults");
            }

            Int32 Num = 0;
            var TheArray = (Array) _record.Value;
            if (TheArray != null)
            {
               // we wish to ensure that we're dealing with a DMR here.  This means we
               // need to check the number of fields.  A BCR has 29 fields.
               if (TheArray.GetUpperBound(1) != ReportDMR.NumFields - 1)
               {
                  throw new WrongTypeException(_record.Type, "DMRResults (as BCR)");
               }
               // Row 0 is a header, so the number of results is total cells divided by columns,
               // minus one; each result is built from its own row, starting at row 1.
               Num = TheArray.Length/ReportDMR.NumFields - 1;
               var DMRResults = new ReportDMR[Num];
               for (int II = 0; II < Num; ++II)
               {
                  DMRResults[II] =
                     new ReportDMR(_record.Value, II + 1); /* remember, index 0 is just that ugly header */
               }
               return DMRResults;
            }
            return null;
         }
      }

      public ReportBCR[] AsBCRResults
      {
         get
         {
            if (Type != "DMRResults")
            {
               throw new WrongTypeException(_record.Type, "DMRResults (as BCRResults)");
            }

            var TheArray = (Array) _record.Value;

            if (TheArray.GetUpperBound(1) != ReportBCR.NumFields - 1)
            {
               throw new WrongTypeException(_record.Type, "DMRResults (as BCRResults)");
            }

            // e.g. 4 rows of 29 cells give 116 / 29 - 1 = 3 results, read from rows 1 to 3.
            int Num = TheArray.Length/ReportBCR.NumFields - 1;
            var BCRResults = new ReportBCR[Num];

            for (int II = 0; II < Num; ++II)
            {
               BCRResults[II] = new ReportBCR(_record.Value, II + 1); // remember, index 0 is just that ugly header 
            }
            return BCRResults;
         }
      }

      public AvpInspDataRecord EmbeddedRecord
      {
         get { return _record; }
      }

      public Boolean Is1DArray
      {
         get
         {
            if (_record.Value == null)
            {
               return false;
            }
            // Only an exact object[] counts; a typed array such as double[] does not.
            return (_record.Value.GetType() == typeof (object[]));
         }
      }

      public Boolean IsEmpty
      {
         get { return _record.Value == null; }
      }

      public Boolean Is2DArray
      {
         get
         {
            if (_record.Value == null)
            {
               return false;
            }
            return (_record.Value.GetType() == typeof (object[,]));
         }
      }

      public String Type
      {
         get
         {
            // AsDMRResults and AsBCRResults compare against this short name, while their
            // exceptions report the long _record.Type.
            return StepHelper.ToShortDatumType(_record.Type);
         }
      }

      public String Name
      {
         get { return _record.Name; }
      }

      public String NameSym
      {
         get { return _record.NameSym; }
      }
   }
}
