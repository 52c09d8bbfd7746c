/*
 * Reads one row of a two-dimensional code-reader result array; each property maps to a fixed
 * column, and the row is set at construction. The columns hold, in order: the decoded text, a
 * decoded flag, seven integer fields, four corner points as x,y pairs in columns 9 to 16, and
 * twelve integer timing and size fields in columns 17 to 28. That layout gives the 29 in
 * NumFields. InspectionReportValue uses NumFields both to check the column count and to count
 * rows.
 */
using System;
using System.Drawing;
using Dortevan.Devices;

namespace Dortevan.Communications
{
    public class ReportBCR
    {
        private Array _recArray;
        private int _index;

        internal Object RecArrayObject
        {
            get { return _recArray; }
            // A value that is not an array throws InvalidCastException here.
            set { _recArray = (Array) value; }
        }

        internal Int32 Index
        {
            get { return _index; }
            set { _index = value; }
        }

        /// <summary>
        /// Leaves the array unset, so RecArrayObject and Index must be assigned before any property
        /// is read.
        /// </summary>
        internal ReportBCR()
        {
        }

        internal ReportBCR(object recIn, int indexIn)
        {
            RecArrayObject = recIn;
            Index = indexIn;
        }

        /// <summary>
        /// Reads the cell at the stored row and the given column.
        /// </summary>
        private Object At(Int32 fieldIndex)
        {
            return _recArray.GetValue(_index, fieldIndex);
        }

        private string StringAt(Int32 index)
        {
            // These helpers unbox, so a cell must hold exactly the requested type or the read
            // throws InvalidCastException.
            return (string) At(index);
        }

        private Int32 IntAt(Int32 index)
        {
            return (Int32) At(index);
        }

        private Boolean BoolAt(Int32 index)
        {
            return (Boolean) At(index);
        }

        private Point PointAt(Int32 index)
        {
            // Takes x from the given column and y from the column after it.
            return new Point(IntAt(index), IntAt(index + 1));
        }

        public string DecodeString
        {
            get { return StringAt(0); }
        }

        public Boolean Decoded
        {
            get { return BoolAt(1); }
        }

        public Int32 FoundSymbolType
        {
            get { return IntAt(2); }
        }

        public Int32 CrcExpected
        {
            get { return IntAt(3); }
        }

        public Int32 CrcActual
        {
            get { return IntAt(4); }
        }

        public Int32 MatrixAngle
        {
            get { return IntAt(5); }
        }

        public Int32 ErrorCode
        {
            get { return IntAt(6); }
        }

        public Int32 SymbolHeight
        {
            get { return IntAt(7); }
        }

        public Int32 SymbolWidth
        {
            get { return IntAt(8); }
        }

        public Point[] Corner
        {
            get
            {
                Point[] CornerPoints = new Point[4];

                for (int ii = 0; ii < 4; ++ii)
                {
                    // e.g. corner 0 reads columns 9 and 10, and corner 3 reads columns 15 and 16.
                    CornerPoints[ii] = PointAt(9 + ii * 2);
                }

                return CornerPoints;
            }
        }

        public Int32 LocateTime
        {
            get { return IntAt(17); }
        }

        public Int32 ExtentTime
        {
            get { return IntAt(18); }
        }

        public Int32 SizeTime
        {
            get { return IntAt(19); }
        }

        public Int32 WarpTime
        {
            get { return IntAt(20); }
        }

        public Int32 SampleTime
        {
            get { return IntAt(21); }
        }

        public Int32 DecodeTime
        {
            get { return IntAt(22); }
        }

        public Int32 WidBarWidth
        {
            get { return IntAt(23); }
        }

        public Int32 NarrowBarWidth
        {
            get { return IntAt(24); }
        }

        public Int32 MinNumBars
        {
            get { return IntAt(25); }
        }

        public Int32 MaxNumBars
        {
            get { return IntAt(26); }
        }

        public Int32 CodeHeight
        {
            get { return IntAt(27); }
        }

        public Int32 CodeWidth
        {
            get { return IntAt(28); }
        }

        /// <summary>
        /// This is a public static field, so changing it changes both the column check and the row
        /// count in InspectionReportValue.AsBCRResults.
        /// </summary>
        public static int NumFields = 29;
    }
}
