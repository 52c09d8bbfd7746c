/*
 * Describes one inspection result for display and output: its full and short names, type string,
 * position in the report, and whether it is a statistic, a timer or a complex value. Create fills
 * it from a report record after an inspection has run, and CreateFromDatum fills it from a live
 * datum during preview. Both derive the same fields and differ only in which source object is
 * kept. IsItComplex decides complexity from the source's type and value, and statistics skip that
 * test.
 */
using System;
using System.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Display.Core
{
	[ProgId("CResultInfo_NET.CResultInfo")]
	public partial class CResultInfo
	{
		/// <summary>
		/// Short form of the name, at most the last two dot-separated parts (see GetShortName).
		/// </summary>
		public string Name;
		public string NameFull;
		public bool IsComplex;
		public bool IsStatisticDm;
		public bool IsTimerDm;
		public string TypeStr;
		public int row;
		//  Point, Line, PointSet, LineSet
		public bool IsComplexVisible;
		//  Used for Single Insp Result View, this flag allows
		//   an easy way to pick out all the Complex Results to
		//   be displayed
		public short ComplexCtrlIndex;
		//  Control Index for displaying Complex Result
		public short ResultIndex;
		//  Index of Result within Results array of property bag
		private Dortevan.Communications.Core.AvpInspDataRecord m_result;
		/// <summary>
		/// Only one of m_result and m_datum is set, depending on whether Create or CreateFromDatum
		/// built the object; the other is null.
		/// </summary>
		private Dortevan.Steps.Datum m_datum;
		private bool m_bComplexunknown;

		// create the result info
		public void Create(ref Dortevan.Communications.Core.AvpInspDataRecord res, ref int resIndex)
		{
			NameFull = res.NameSym;
			string resName = res.Name;
			Name = GetShortName(ref resName);
			// Checked cast: an index above 32767 throws OverflowException instead of wrapping.
			ResultIndex = checked((short)resIndex);
			TypeStr = res.Type;
			IsStatisticDm = res.Type == "Datum.Statistics.1";
			IsTimerDm = res.Type == "Datum.Timer.1";
			// Statistics skip the complexity test, so IsComplex keeps its previous value, which is
			// false on a new object.
			if (!IsStatisticDm)
				IsComplex = IsResComplex(ref res);

			IsComplexVisible = false;
			m_result = res;
			m_datum = null;
		}

		// we must create from the inspection datum, just to get the number of scalars,
		//   since resolution requires the "world" transforms, which need a full inspection report (start/end DoInspect).
		public void CreateFromDatum(ref Dortevan.Steps.Datum dat, ref int resIndex)
		{
			//resIndex is actually zero based, but the index into m_report.Results property is one-based, so they work out

			NameFull = dat.NameSym;
			string datName = dat.Name;
			Name = GetShortName(ref datName);
			ResultIndex = checked((short)resIndex);
			TypeStr = dat.Type;
			IsStatisticDm = dat.Type == "Datum.Statistics.1";
			IsTimerDm = dat.Type == "Datum.Timer.1";
			if (!IsStatisticDm)
				IsComplex = Conversions.ToBoolean(IsDatumComplex(ref dat));

			IsComplexVisible = false;
			m_result = null;
			m_datum = dat;
		}

		private object IsDatumComplex(ref Dortevan.Steps.Datum dat)
		{
			object functionReturnValue = null;
			string datType = dat.Type;
			object datValue = dat.Value;
			functionReturnValue = IsItComplex(ref datType, ref datValue);
			return functionReturnValue;
		}

		// A value is complex when it holds several scalars (a point, a line, their sets).
		private object IsItComplex(ref string type, ref object value)
		{
			return value is Array;
		}

		private bool IsResComplex(ref Dortevan.Communications.Core.AvpInspDataRecord res)
		{
			bool functionReturnValue = false;
			string resType = res.Type;
			object resValue = res.Value;
			functionReturnValue = Conversions.ToBoolean(IsItComplex(ref resType, ref resValue));
			return functionReturnValue;
		}


		//  parse off the result name at the last period
		private string GetShortName(ref string strResultName)
		{
			string functionReturnValue = strResultName;
			try
			{
				string[] vGetShortName = Strings.Split(strResultName, ".");

				if (Information.IsArray(vGetShortName))
				{
					// Only names with three or more parts are shortened: "A.B.C.D" gives UBound 3
					// and returns "C.D", while "A.B" has UBound 1 and is returned whole.
					if (Information.UBound(vGetShortName, 1) > 1)
					{
						functionReturnValue = vGetShortName[Information.UBound(vGetShortName, 1) - 1] + "." + vGetShortName[Information.UBound(vGetShortName, 1)];
					}
				}
				return functionReturnValue;
			}
			catch
			{
				return strResultName;

			}
		}

		private string PrettyDatumType(ref string str_Renamed)
		{
			// Strips the prefix and version so "Datum.Point.1" becomes "Point"; the ref argument
			// is rewritten as well as returned.
			str_Renamed = Strings.Replace(str_Renamed, "Datum.", "");
			str_Renamed = Strings.Replace(str_Renamed, ".1", "");
			return str_Renamed;
		}

	}
}
