/*
 * Holds the CResultInfo entries for one inspection in a keyed VB Collection and renders them,
 * together with a report, into one output string. InitFromInspection (preview, from the step's
 * upload table) or InitFromReport (after a DoInspect) rebuilds the collection, counts results,
 * statistics and timers separately, and keys entries Res1, Stat1, Tmr1 and so on in encounter
 * order. BuildResultOutputString stores the report in m_report and builds prefix and suffix
 * through BuildPrefixSuffix. It pairs each entry by position with the report result of the same
 * number, so the collection order must match the report's result order.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Display.Core
{
	[ProgId("CResultInfoList_NET.CResultInfoList")] 
	public partial class CResultInfoList : System.Collections.IEnumerable
	{
		private const string OUT_DATE = "DATE";
		private const string OUT_TIME = "TIME";
		private const string OUT_INSP_STEP_NAME = "INSPECTION STEP NAME";
		private const string OUT_INSP_STATUS = "INSPECTION STATUS";
		private const string OUT_TOTAL_INSPECTED = "TOTAL INSPECTED";
		private const string OUT_TOTAL_PASSED = "TOTAL PASSED";
		private const string OUT_TOTAL_REJECTED = "TOTAL REJECTED";
		private const string OUT_ASCII = "ASCII";
		/// <summary>
		/// One-based VB Collection; items are fetched by position or by the string key given when
		/// added.
		/// </summary>
		private Microsoft.VisualBasic.Collection mCol;
		/// <summary>
		/// Set only by BuildResultOutputString. BuildPrefixSuffix reads its Stats and Name, so
		/// calling that with non-empty options before then ends in its catch block.
		/// </summary>
		private Dortevan.Communications.Core.AvpInspReport m_report;
		public int m_NumResults;
		public int m_NumTimers;
		public int m_NumStatistics;
		public string m_InspName;
		public string m_InspNameSym;
		public string m_strOutput;
		// Results filter options
		public short m_OutputResFormat;
		// Output result Format (0 - Mixed, 1 - Values only, 2 - Names Only)
		public string m_OutputDelimiter;
		// Delimiter between options
		public string m_OutputTerminator;
		// Line terminator
		public short m_OutputLineFormat;
		//  format option for output string (0-Single Line, 1-Multi-line)
		public string m_OutputPrefixOptions;
		// Options for prefix (eg. date)
		public string m_OutputSuffixOptions;
		// Options for suffix (eg. date)
	
		private void Class_Initialize_Renamed()
		{
			mCol = new Microsoft.VisualBasic.Collection();
			m_OutputResFormat = 0;
			m_OutputDelimiter = ",";
			m_OutputTerminator = "\r\n";
			m_OutputLineFormat = 1;
		}

		public CResultInfoList()
		{
			Class_Initialize_Renamed();
		}

		private void Class_Terminate_Renamed()
		{
			mCol = null;
		}

		//  This procedure builds a list of CResultInfo objects based on the
		//   inspection results that can be previewed using DoInspT calls.
		public bool InitFromInspection(ref Dortevan.Steps.InspectionStep objInsp)
		{
			Dortevan.Steps.AvpHandleConverter oHC;
			oHC = new Dortevan.Steps.AvpHandleConverter();

			int i = 0;
			int DatumHandle = 0;
			CResultInfo oResInfo = null;
			String key = null;

			mCol = new Microsoft.VisualBasic.Collection();
            m_NumResults = 0;
            m_NumTimers = 0;
            m_NumStatistics = 0;
			m_InspName = objInsp.Name;
			m_InspNameSym = objInsp.NameSym;
			// ResToUpld is read as a two-dimensional array: column 0 holds a datum handle and
			// column 2 a flag for whether that datum is uploaded, and rows without the flag are
			// skipped. A non-array value leaves the list empty.
			object ResToUpld = ((Dortevan.Steps.Datum)objInsp.get_Item("ResToUpld")).Value;
			if (Information.IsArray(ResToUpld))
			{
				for (i = 0; i <= Information.UBound((System.Array)ResToUpld, 1); i++)
				{
					if (Conversions.ToBoolean(NewLateBinding.LateIndexGet(ResToUpld, new object[] { i, 2 }, null)))
					{

						DatumHandle = Conversions.ToInteger(NewLateBinding.LateIndexGet(ResToUpld, new object[] { i, 0 }, null));
						Dortevan.Steps.Datum obj = (Dortevan.Steps.Datum)oHC[DatumHandle];
						oResInfo = new CResultInfo();
						// Passes the row number, so ResultIndex counts skipped rows too and can
						// have gaps.
						oResInfo.CreateFromDatum(ref obj, ref i);

						// Each kind has its own counter and key prefix; anything that is neither
						// statistic nor timer counts in m_NumResults.
						if (oResInfo.IsStatisticDm)
						{
							m_NumStatistics++;
							key = "Stat" + Conversions.ToString(m_NumStatistics);
						}
						else if ((!oResInfo.IsTimerDm))
						{
							m_NumResults++;
							key = "Res" + Conversions.ToString(m_NumResults);
						}
						else
						{
							m_NumTimers++;
							key = "Tmr" + Conversions.ToString(m_NumTimers);
						}
						mCol.Add(oResInfo, key, null, null);

					} // if upload active
				} // for each datum
			} // if is array
			return true;
		} // InitFromInspection

		//   Alternate method for building Resultinfolist (not preview) when
		//     a DoInspect has been executed.

		public bool InitFromReport(ref Dortevan.Communications.Core.AvpInspReport InspReport)
		{
			mCol = new Microsoft.VisualBasic.Collection();
            m_NumResults = 0;
            m_NumTimers = 0;
            m_NumStatistics = 0;
			m_InspName = InspReport.Name;
			m_InspNameSym = InspReport.NameSym;

			if (InspReport != null)
			{
				int index = 0;
				foreach (Dortevan.Communications.Core.AvpInspDataRecord record in InspReport.Results)
				{
					Dortevan.Communications.Core.AvpInspDataRecord res = record;
					CResultInfo oResInfo = new CResultInfo();
					// index is raised before Create, so ResultIndex is one-based and matches the
					// report's Results numbering.
					index += 1;
					oResInfo.Create(ref res, ref index);

					string key;
					if (oResInfo.IsStatisticDm)
					{
						m_NumStatistics++;
						key = "Stat" + Conversions.ToString(m_NumStatistics);
					}
					else if ((!oResInfo.IsTimerDm))
					{
						m_NumResults++;
						key = "Res" + Conversions.ToString(m_NumResults);
					}
					else
					{
						m_NumTimers++;
						key = "Tmr" + Conversions.ToString(m_NumTimers);
					}
					mCol.Add(oResInfo, key, null, null);
				}
			}
			return true;
		}

		/// <summary>
		/// An empty key adds the item unkeyed; a key already in the collection makes Collection.Add
		/// throw. Returns the new count, which is the item's one-based position.
		/// </summary>
		public int Add(ref CResultInfo ResInfo,[Optional, DefaultParameterValue("")] ref string sKey)
		{
			if (Strings.Len(sKey) == 0)
			{
				mCol.Add(ResInfo, null, null, null);
			}
			else
			{
				mCol.Add(ResInfo, sKey, null, null);
			}
			return mCol.Count;

		}

		/// <summary>
		/// Accepts a one-based position or a string key such as "Res1".
		/// </summary>
		public CResultInfo this[object vntIndexKey]
		{
			get
			{
				return (CResultInfo)mCol[vntIndexKey];
			}
		}

		public int count
		{
			get
			{
				return mCol.Count;
			}
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return mCol.GetEnumerator();
		}
		public void Remove(ref object vntIndexKey)
		{
			NewLateBinding.LateCall(mCol, null, "Remove", new object[] { vntIndexKey }, null, null, null, true);
		}

		public void Clear()
		{
			// Only replaces the collection; the counters and inspection names keep their values.
			mCol = new Microsoft.VisualBasic.Collection();
		}

		//   This function builds the result output string based on the options
		//     selected
		//      (m_OutputResFormat, m_OutputDelimiter, m_OutputTerminator, m_OutputLineFormat)
		public string BuildResultOutputString(ref Dortevan.Communications.Core.AvpInspReport InspReport, ref bool bUseWorld, ref short precision)
		{
			short i = 0;
			Dortevan.Communications.Core.AvpInspDataRecord res = default(Dortevan.Communications.Core.AvpInspDataRecord);
			CResultInfo ri;
			string strLine;

			string strTerminator;
			// Single-line layout (0) uses no terminator between items, so results are joined with
			// the delimiter. Multi-line uses m_OutputTerminator after the prefix and after every
			// result.
			if (this.m_OutputLineFormat == 0)
			{
				strTerminator = "";
			}
			else
			{
				strTerminator = this.m_OutputTerminator;
			}

			try
			{
				this.m_report = InspReport;

				string strFullOut;
				string strPrefix = this.BuildPrefixSuffix(ref this.m_OutputPrefixOptions);

				string strVal;
				string strSep;
				string strSuffix = this.BuildPrefixSuffix(ref this.m_OutputSuffixOptions);

				//  construct prefix - initialize with line terminator
				strFullOut = strPrefix + strTerminator;
				strSep = this.m_OutputDelimiter;
				strLine = "";

				foreach (CResultInfo tempLoopVar_ri in this.mCol)
				{
					ri = tempLoopVar_ri;
					i = (short)(i + 1);
					// The i-th collection entry is matched with the i-th report result, counting
					// from one.
					res = InspReport.Results[i];
					if (this.m_OutputResFormat == 0)
					{
						// Only format 0 puts the entry's short name ahead of the value; any other
						// format value emits the value alone.
						strLine = ri.Name;
					}
					object results;
					if (bUseWorld)
						results = res.Value;
					else
						results = res.ValueNonCalibrated;
					// A missing value is replaced by blank placeholder fields, so the number of
					// fields for that result stays the same.
					if (Information.IsNothing(results))
						strVal = GetEmptyResult(ref res, ref strSep);
					else
						strVal = FormatResult(ref results, ref strSep, ref precision);

					//  append result value (or empty list of X values for Object Not Resolved)
					//    to current line

					if (strLine == "")
					{
						strLine = strVal;
					}
					else
					{
						strLine = strLine + strSep + strVal;
					}
					// Trace with prefix PASS, comma delimiter and one result named A whose value
					// text is 5: multi-line gives "PASS\r\nA,5\r\n" so far, and single-line gives
					// "PASS,A,5".
					if (strLine != "")
					{
						strLine = strLine + strTerminator;

						// strFullOut is empty only in single-line layout with an empty prefix, and
						// then the first line is taken with no leading delimiter. In multi-line
						// layout an empty prefix still leaves the terminator, so the output opens
						// with an empty line.
						if (strFullOut == "")
						{
							strFullOut = strLine;
						}
						else
						{
							if (strTerminator != "")
							{
								//  if the line terminator option is used, we don't need the
								//       delimiter
								strFullOut = strFullOut + strLine;
							}
							else
							{
								strFullOut = strFullOut + strSep + strLine;
							}
						}

					}
					strLine = "";
				}

				//  after results are built, add suffix
				if (strSuffix != "")
				{
					// The suffix follows the results after a delimiter in single-line layout or
					// directly in multi-line layout. m_OutputTerminator ends the string in both
					// layouts.
					if (strTerminator != "")
					{
						m_strOutput = strFullOut + strSuffix + m_OutputTerminator;
						//   add terminator element to suffix string
					}
					else
					{
						m_strOutput = strFullOut + strSep + strSuffix + m_OutputTerminator; //   add delimiter to suffix string
					}
				}
				else
				{
					m_strOutput = strFullOut + m_OutputTerminator;
				}
				return m_strOutput;
			}
			catch (Exception exc)
			{
				// Any failure yields an error line ending in the terminator instead of an
				// exception; m_strOutput holds the same text.
				ProjectData.SetProjectError(exc);
				m_strOutput = "Error Building Output String: " + Information.Err().Description + m_OutputTerminator;
				ProjectData.ClearProjectError();
				return m_strOutput;

			}
		}
		// A value as text: each number of an array with the given decimals, between delimiters.
		private string FormatResult(ref object results, ref string strSep, ref short precision)
		{
			if (results is Array values)
			{
				var fields = new List<string>();
				foreach (object value in values)
				{
					object one = value;
					fields.Add(FormatResult(ref one, ref strSep, ref precision));
				}
				return string.Join(strSep, fields);
			}
			if (results is double || results is float)
				return Convert.ToDouble(results).ToString("F" + precision);
			return Convert.ToString(results);
		}

		private string GetEmptyResult(ref Dortevan.Communications.Core.AvpInspDataRecord objRes, ref string strSep)
		{
			short iNumElements = 0;
			short k = 0;
			Dortevan.Steps.LineDm linedatum;
			Dortevan.Steps.PointDm pointDatum;

			string strRes = "";
			// Default point and line datum objects are created only to read how many scalars each
			// type has.
			pointDatum = new Dortevan.Steps.PointDmClass();
			linedatum = new Dortevan.Steps.LineDmClass();

			switch (objRes.Type)
			{
				case "Datum.Point.1":
					iNumElements = (short)pointDatum.NumScalars;
					break;
				case "Datum.Line.1":
					iNumElements = (short)linedatum.NumScalars;
					break;
				default:
					iNumElements = 1;
					break;
			}


			// Builds one blank per scalar joined by the delimiter: with 3 scalars and a comma this
			// returns " , , ". Other types give a single " ".
			for (k = 1; k <= iNumElements; k++)
			{
				if (k == 1)
				{
					strRes = " ";
				}
				else
				{
					strRes = strRes + strSep + " ";

				}
			}
			return strRes;
		}
		public string BuildPrefixSuffix(ref string strOptions)
		{
			bool usingDelimiter = false;
			bool lastUsingDelimiter = false;
			short k = 0;
			Dortevan.Communications.Core.AvpInspStats objStats;
			string strVal = "";
			string fullOut = "";
			try
			{
				// Null or empty options give an empty string. Options are split on commas, so one
				// item cannot contain a comma.
				if (!string.IsNullOrEmpty(strOptions))
				{
					objStats = this.m_report.Stats;
					string[] strAll = Strings.Split(strOptions, ",");
					for (k = 0; k <= Information.UBound(strAll, 1); k++)
					{
						// Keywords must match exactly, including case; the status and counts come
						// from the report's Stats.
						if (strAll[k] == OUT_DATE)
						{
							strVal = Conversions.ToString(DateAndTime.Today);
						}
						else if (strAll[k] == OUT_TIME)
						{
							strVal = Conversions.ToString(DateAndTime.TimeOfDay);
						}
						else if (strAll[k] == OUT_INSP_STEP_NAME)
						{
							strVal = this.m_report.Name;
						}
						else if (strAll[k] == OUT_INSP_STATUS)
						{
							if (objStats.Passed)
							{
								strVal = "PASS";
							}
							else
							{
								strVal = "FAIL";
							}
						}
						else if (strAll[k] == OUT_TOTAL_INSPECTED)
						{
							strVal = Conversions.ToString(objStats.CycleCount);
						}
						else if (strAll[k] == OUT_TOTAL_PASSED)
						{
							strVal = Conversions.ToString(objStats.PassedCount);
						}
						else if (strAll[k] == OUT_TOTAL_REJECTED)
						{
							strVal = Conversions.ToString(objStats.FailedCount);

						}
						else if (Strings.Left(strAll[k], 5) == OUT_ASCII)
						{
							// An item such as "ASCII 13" becomes the character with that code. The
							// text after the first space must be a number, or the method returns
							// its error text.
							strVal = Conversions.ToString(Strings.Chr(Conversions.ToInteger(Strings.Split(strAll[k], " ")[1])));
							usingDelimiter = true;
						}
						else
				{
							// Any other item is copied as it stands, which allows fixed text in
							// the prefix or suffix.
							strVal = strAll[k];
						}
						if (fullOut == "")
						{
							fullOut = strVal;
						}
						else
						{
							// An ASCII character is joined with no delimiter on either side: with
							// delimiter ";" the items DATE,ASCII 9,TIME give the date, a tab and
							// the time with no semicolons.
							if (usingDelimiter | lastUsingDelimiter)
							{
								fullOut = fullOut + strVal;
							}
							else
							{
								fullOut = fullOut + this.m_OutputDelimiter + strVal;
							}
						}
						lastUsingDelimiter = usingDelimiter;
						usingDelimiter = false;
					}
				}
				else
				{
					fullOut = "";
				}
				return fullOut;
			}
			catch (Exception exc)
			{
				ProjectData.SetProjectError(exc);
				string errorText = "<Error Building Prefix/Suffix String>:" + Information.Err().Description;
				ProjectData.ClearProjectError();
				return errorText;
			}
		}

	}

} // namespace Dortevan.Display.Core
