/*
 * Typed readers over inspection report values. Scalar wrappers return the value, or 0 when it is
 * null. Array wrappers such as ReportPoint map fixed positions of a one-dimensional array to named
 * properties. ReportBlobTree reads a two-dimensional table whose first row holds column labels and
 * hands out a ReportBlob per later row, which finds each property by its label. ReportDMR reads
 * one row of a results array by fixed column positions.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using Dortevan.Communications.Core;
using System.Collections;

namespace Dortevan.Communications
{
  public class ReportAngle : ReportValueBase
  {
    public ReportAngle(InspectionReportValue reportValueIn, bool isCalibrated)
      :
      base(reportValueIn, "Angle", isCalibrated) { }

    public double Angle
    {
      get
      {
        // A null value reads as 0; a non-null value must be a boxed double or the unboxing throws.
        return (double)(GetValue() ?? 0d);
      }
    }
  }

  public class ReportArea : ReportValueBase
  {
    public ReportArea(InspectionReportValue reportValueIn, bool isCalibrated)
      :
      base(reportValueIn, "Area", isCalibrated) { }

    public double Area
    {
      get
      {
        return (double)(GetValue() ?? 0d);
      }
    }
  }

  public class ReportDistance : ReportValueBase
  {
    public ReportDistance(InspectionReportValue reportValueIn, bool isCalibrated)
      :
      base(reportValueIn, "Distance", isCalibrated) { }

    public double Dist
    {
      get
      {
        return (double)(GetValue() ?? 0d);
      }
    }
  }

  public class ReportPoint : ReportValueBase
  {
    public ReportPoint(InspectionReportValue reportValueIn, bool isCalibrated)
      :
      base(reportValueIn, "Point", isCalibrated) { }


    /// <summary>
    /// Elements 0 to 3 hold X, Y, Angle and Scale; each read gives BAD_DOUBLE when the value is not
    /// a one-dimensional array.
    /// </summary>
    public double X { get { return GetArrayIndex(0); } }
    public double Y { get { return GetArrayIndex(1); } }
    public double Angle { get { return GetArrayIndex(2); } }
    public double Scale { get { return GetArrayIndex(3); } }

  }

  public class ReportRect : ReportValueBase
  {
    /// <summary>
    /// Always reads the uncalibrated value, unlike the other wrappers, which take the choice as an
    /// argument.
    /// </summary>
    public ReportRect(InspectionReportValue reportValueIn)
      :
      base(reportValueIn, "Rect", false) {  }

    /// <summary>
    /// Elements 0 to 3 map to Left, Top, Right and Bottom, with the same BAD_DOUBLE fallback.
    /// </summary>
    public double Left { get { return GetArrayIndex(0); } }
    public double Top { get { return GetArrayIndex(1); } }
    public double Right { get { return GetArrayIndex(2); } }
    public double Bottom { get { return GetArrayIndex(3); } }
  }

  public class ReportLine : ReportValueBase
  {
    public ReportLine(InspectionReportValue reportValueIn, bool isCalibrated)
      :
      base(reportValueIn, "Line", isCalibrated) { }

    public double A { get { return GetArrayIndex(0); } }
    public double B { get { return GetArrayIndex(1); } }
    public double C { get { return GetArrayIndex(2); } }
  }

  public class ReportParabola : ReportValueBase
  {
    public ReportParabola(InspectionReportValue reportValueIn, bool isCalibrated)
      :
      base(reportValueIn, "Parabola", isCalibrated) { }

    /// <summary>
    /// Elements 0, 1 and 2 map to A, D and F.
    /// </summary>
    public double A { get { return GetArrayIndex(0); } }
    public double D { get { return GetArrayIndex(1); } }
    public double F { get { return GetArrayIndex(2); } }
  }

  public class ReportBlob
  {
    /// <summary>
    /// Table shared with the tree: row 0 holds labels and each later row one blob.
    /// </summary>
    private Array _blobtree;
    private int _treeindex;
    private int _bound1, _bound2;

    internal ReportBlob(Array blobtree, int thisIndex)
    {
      this._blobtree = blobtree;
      // For example, blob 0 reads row 1 and blob 4 reads row 5.
      this._treeindex = thisIndex + 1; //Index starts at 1, since row 0 is labels

      this._bound1 = blobtree.GetLength(0);
      this._bound2 = blobtree.GetLength(1);
    }

    /// <summary>
    /// Scans the label row for strLabel and reads that column in this blob's row. A missing label,
    /// or a cell that is not a boxed int, gives 0.
    /// </summary>
    private int GetInt(String strLabel)
    {
      for(int i = 0; i < _blobtree.GetLength(1); i++)
      {
        if(_blobtree.GetValue(0,i).ToString() == strLabel)
        {
          // The as-cast yields null for a cell of another type, such as a boxed double, which then
          // reads as 0.
          Nullable<int> val = _blobtree.GetValue(_treeindex,i) as Nullable<int>;
          if(!val.HasValue) return 0;
          return (int)val;
        }
      }
      return 0;
    }

    /// <summary>
    /// Same lookup as GetInt, for double cells; an int cell yields null here and reads as 0d.
    /// </summary>
    private double GetDouble(String strLabel)
    {
      for(int i = 0; i < _blobtree.GetLength(1); i++)
      {
        if(_blobtree.GetValue(0,i).ToString() == strLabel)
        {
          Nullable<double> val = _blobtree.GetValue(_treeindex,i) as Nullable<double>;
          if (!val.HasValue) return 0d;
          return (double)val;
        }
      }

      return 0d;
    }

    /// <summary>
    /// Each property below looks its label up anew, scanning the label row on every read. The
    /// labels must match the table's column labels exactly, including ones with spaces and signs
    /// such as "Ang +/- 90".
    /// </summary>
    public int Color { get { return GetInt("Color"); } }
    public int AreaPixNoHoles { get { return GetInt("AreaPixNoHoles"); } }
    public int TotalAreaPix { get { return GetInt("TotalAreaPix"); } }
    public int NumHoles { get { return GetInt("NumHoles"); } }
    public double LeftX { get { return GetDouble("LeftX"); } }
    public double LeftY { get { return GetDouble("LeftY"); } }
    public double RightX { get { return GetDouble("RightX"); } }
    public double RightY { get { return GetDouble("RightY"); } }
    public double TopX { get { return GetDouble("TopX"); } }
    public double TopY { get { return GetDouble("TopY"); } }
    public double BotX { get { return GetDouble("BotX"); } }
    public double BotY { get { return GetDouble("BotY"); } }
    public double XPerimLen { get { return GetDouble("XPerimLen"); } }
    public double YPerimLen { get { return GetDouble("YPerimLen"); } }
    public double SigX { get { return GetDouble("SigX"); } }
    public double SigY { get { return GetDouble("SigY"); } }
    public double SigXX { get { return GetDouble("SigXX"); } }
    public double SigXY { get { return GetDouble("SigXY"); } }
    public double SigYY { get { return GetDouble("SigYY"); } }
    public double AreaPix { get { return GetDouble("AreaPix"); } }
    public double XCenter { get { return GetDouble("XCenter"); } }
    public double YCenter { get { return GetDouble("YCenter"); } }
    public double MinorAxisLen { get { return GetDouble("MinorAxisLen"); } }
    public double MajorAxisLen { get { return GetDouble("MajorAxisLen"); } }
    public double Ang90 { get { return GetDouble("Ang +/- 90"); } }
    public double Ang180 { get { return GetDouble("Ang +/- 180"); } }
    public double PerimLen { get { return GetDouble("PerimLen"); } }
    public double TotalArea { get { return GetDouble("TotalArea"); } }
    public double AreaRatio { get { return GetDouble("AreaRatio"); } }
    public double MinRadius { get { return GetDouble("MinRadius"); } }
    public double MaxRadius { get { return GetDouble("MaxRadius"); } }
    public double MinRadAng { get { return GetDouble("MinRadAng"); } }
    public double MaxAngRad { get { return GetDouble("MaxAngRad"); } }
    public double AvgRadius { get { return GetDouble("AvgRadius"); } }
    public double Length { get { return GetDouble("Length"); } }
    public double Width { get { return GetDouble("Width"); } }
    public double HoleArea { get { return GetDouble("HoleArea"); } }
    public double HoleAreaRatio { get { return GetDouble("HoleAreaRatio"); } }
    public double AxisRatio { get { return GetDouble("AxisRatio"); } }
    public double PerimInvar { get { return GetDouble("PerimInvar"); } }
    public double RadRatio { get { return GetDouble("RadRatio"); } }
    public double LenWidRatio { get { return GetDouble("Len-Wid-Ratio"); } }
    public double UnrotWidth { get { return GetDouble("UnrotWidth"); } }
    public double UnrotHeight { get { return GetDouble("UnrotHeight"); } }
    public double BoxArea { get { return GetDouble("BoxArea"); } }
    public double BoxAreaRatio { get { return GetDouble("BoxAreaRatio"); } }
    public double CentDist { get { return GetDouble("CentDist"); } }
    public double Roundness { get { return GetDouble("Roundness"); } }
    public double AngRange { get { return GetDouble("AngRange"); } }
    public double X3Sign { get { return GetDouble("X3Sign"); } }
    public double Y3Sign { get { return GetDouble("Y3Sign"); } }
    public int ParentIndex { get { return GetInt("ParentIndex"); } }
    public int GrayAvg { get { return GetInt("GrayAvg"); } }
    public int GraySum { get { return GetInt("GraySum"); } }
    public double MinX { get { return GetDouble("MinX"); } }
    public double MinY { get { return GetDouble("MinY"); } }
    public double MaxX { get { return GetDouble("MaxX"); } }
    public double MaxY { get { return GetDouble("MaxY"); } }
    public double MinorAxisA { get { return GetDouble("MinorAxisA"); } }
    public double MinorAxisB { get { return GetDouble("MinorAxisB"); } }
    public double MinorAxisC { get { return GetDouble("MinorAxisC"); } }
    public double MajorAxisA { get { return GetDouble("MajorAxisA"); } }
    public double MajorAxisB { get { return GetDouble("MajorAxisB"); } }
    public double MajorAxisC { get { return GetDouble("MajorAxisC"); } }
  }

  public class ReportBlobTree : IEnumerable
  {
    private InspectionReportValue _value;
    private Array _treedata;

    /// <summary>
    /// Number of blob rows, one less than the table's row count because of the label row: a 6-row
    /// table holds 5 blobs. It stays 0 when the value is empty or not an array.
    /// </summary>
    private int _size;
    private int _blobelements;  //The actual number of properties that a blob has

    //This class has no public constructor, RecordValueBlobTree(),
    //because it does not provide the capability to retreive the value.
    //Most likely, it never will either. BlobTrees are too slow to be suited for
    //run-time use and are mainly intended as a simple way for a user to examine
    //all the blobs he/she obtains with one analysis command.
    //
    //In VB6, I used the BlobTree.At(...) method to return an array. The compiler
    //goes through enormous gyrations to return the correct array indices and
    //makes our code very confusing. Therefor, the chosen method to access the
    //BlobTree is a bit more object oriented.
    internal ReportBlobTree(InspectionReportValue reportValueIn, bool isCalibrated)
    {
      // Any type string other than "BlobTree" throws before a field is set.
      if(reportValueIn.Type != "BlobTree")
        throw new WrongTypeException(reportValueIn.Type,"BlobTree");

      _value = reportValueIn;
      // An empty value, or one that is not an array, leaves _treedata null and _size 0, so GetBlob
      // returns null and enumeration yields nothing.
      if(!_value.IsEmpty)
      {
        if (isCalibrated)
          _treedata = _value.EmbeddedRecord.ValueCalibrated as Array;
        else
          _treedata = _value.EmbeddedRecord.ValueNonCalibrated as Array;

        if (_treedata != null)
        {
          _size = _treedata.GetLength(0) - 1;
          _blobelements = _treedata.GetLength(1);
        }
      }
    }

    /// <summary>
    /// Returns a new ReportBlob over the shared table, or null when the value is empty or the index
    /// is past the last blob.
    /// </summary>
    public ReportBlob GetBlob(int index)
    {
      if(_value != null && !_value.IsEmpty && index < _size)
      {
        return new ReportBlob(_treedata, index);
      }
      return null;
    }

    public int NumBlobs
    {
      get { return _size; }
    }

    /// <summary>
    /// Column count of the table, taken from its second dimension.
    /// </summary>
    public int NumBlobElements
    {
      get { return this._blobelements; }
    }

    public System.Collections.IEnumerator GetEnumerator()
    {
      return new ReportBlobTreeEnumerator(this);
    }
  }

  /// <summary>
  /// Enumerates blob indices from 0 to NumBlobs - 1. Current calls GetBlob on each read, so every
  /// read builds a new ReportBlob.
  /// </summary>
  class ReportBlobTreeEnumerator : IEnumerator
  {
    private ReportBlobTree _tree;
    private int _index = -1;
    internal ReportBlobTreeEnumerator(ReportBlobTree tree)
    {
      this._tree = tree;
    }

    public object Current
    {
      get { return _tree.GetBlob(_index); }
    }

    public bool MoveNext()
    {
      _index++;
      if(this._index >= this._tree.NumBlobs)
      {
        return false;
      }
      return true;
    }

    public void Reset()
    {
      _index = -1;
    }
  }
  /// <summary>
  /// Reads one result, row Index of a two-dimensional results array, by fixed column positions:
  /// fields 0 and 1 are strings and fields 2 to 17 ints.
  /// </summary>
  public class ReportDMR
  {
    private Array _recArray;

    /// <summary>
    /// Get or set record object -- used internally for marshaling tricks
    /// </summary>
    internal object RecArrayObject
    {
      get { return _recArray; }
      // Casting here makes a non-array argument throw InvalidCastException at assignment rather
      // than at the first read.
      set { _recArray = (Array)value; }
    }

    private int _index;

    // Get or set index of this result within a BlobRecArray
    internal int Index
    {
      get { return _index; }
      set { _index = value; }
    }

    // ************** Constructors ************** 
    internal ReportDMR()
    {
    }
    internal ReportDMR(Object recIn, int indexIn)
    {
      RecArrayObject = recIn;
      Index = indexIn;
    }

    /// <summary>
    /// Reads the cell at (result index, field index). The typed helpers unbox it, so a cell of
    /// another type throws InvalidCastException.
    /// </summary>
    private Object At(int fieldIndex)
    {
      return _recArray.GetValue(_index, fieldIndex);
    }

    private string StringAt(int index)
    {
      return (string)At(index);
    }

    private int IntAt(int index)
    {
      return (int)At(index);
    }
    private bool BoolAt(int index)
    {
      return (bool)At(index);
    }
    private Point PointAt(int index)
    {
      // Takes two consecutive fields as x and y: PointAt(9) reads fields 9 and 10.
      return new Point(IntAt(index),IntAt(index+1));
    }

    // Get the type of matrix code symbol located
    public String SymbolType
    {
      get { return StringAt(0); }
    }

    // Get the decoded string
    public String DecodeString
    {
      get { return StringAt(1); }
    }

    // Get the number of symbol rows
    public int SymbolRows
    {
      get { return IntAt(2); }
    }

    // Get the number of symbol columns
    public int SymbolCols
    {
      get { return IntAt(3); }
    }

    // Get the angle of the results symbol
    public int SymbolAngle
    {
      get { return IntAt(4); }
    }

    // Get the height of the symbol in pixels
    public int SymbolHeight
    {
      get { return IntAt(5); }
    }
    // Get the width of symbol in pixels
    public int SymbolWidth
    {
      get { return IntAt(6); }
    }

    // Get the symbol contrast (as percentage of range 0-255)
    public int Contrast
    {
      get { return IntAt(7); }
    }

    // Get damage percentage x 100
    public int DamagePercentx100
    {
      get { return IntAt(8); }
    }

    // Get the symbol position (corners)
    public Point[] Corner
    {
      get
      {
        Point[] retval = new Point[4];
        for(int i = 0 ; i<4;i++)
        {
          // Corner i reads fields 9 + 2i and 10 + 2i, so the four corners span fields 9 to 16;
          // corner 3 is fields 15 and 16.
          retval[i] = PointAt(9+i*2);

        }
        return retval;
      }
    }

    // Get symbol polarity (dark on light or light on dark): 0=dark, 1=light
    public int SymbolPolarity
    {
      get { return IntAt(17); }
    }

    // Get the num of result fields, mostly for internal use
    public static int NumFields = 18;

  }//end public class ReportDMR
}
