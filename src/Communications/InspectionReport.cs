/*
 * Wraps one inspection report object and exposes its results, statistics, memory figures, images
 * and file load/save. It can wrap an existing report. It can also be built from an inspection
 * step: a new report is created, marked passed or failed from the step, and filled with the
 * results the step flags for upload. Both paths then build the result list, statistics and memory
 * wrappers over the same report. Dispose tears these wrappers down before releasing the report's
 * COM object. After Dispose, Index, Name, NameSym and TimeStamp return 0, empty strings and 0.0.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Dortevan.Steps;
using Dortevan.Communications.Core;
using Dortevan.Devices;

namespace Dortevan.Communications
{
   public class InspectionReport : IDisposable
   {
      private ReportResultList _results;
      private ReportInspectionStats _stats;
      private ReportMemoryInfo _meminfo;
      private AvpInspReport _report;

      internal InspectionReport(AvpInspReport reportIn)
      {
         _report = reportIn;
         _results = new ReportResultList(reportIn);
         _stats = new ReportInspectionStats(_report);
         _meminfo = new ReportMemoryInfo(_report);
      }

      public InspectionReport(InspectionStep inspStep)
      {
         _report = new AvpInspReportClass();
         _report.Stats.Passed = StepHelper.Passed(inspStep);
         // Each row of ResToUpld holds a datum's handle (column 0) and whether it is uploaded
         // (column 2); the report takes the datums that are.
         object resultsToUploadValue = inspStep.get_Datum("ResToUpld").Value;
         // A non-array value leaves the new report with no results.
         if (resultsToUploadValue.GetType().IsArray)
         {
            var resultsToUpload = (Array) resultsToUploadValue;
            // Walks the array's own bounds, so a non-zero lower bound is handled; e.g. bounds 1
            // and 3 read rows 1, 2 and 3.
            for (int ii = resultsToUpload.GetLowerBound(0); ii <= resultsToUpload.GetUpperBound(0); ++ii)
            {
               // The nullable cast makes an empty cell count as not uploaded, since null == true
               // is false; a cell holding a non-Boolean throws InvalidCastException.
               var uploadTheResult = (Boolean?) resultsToUpload.GetValue(ii, 2);
               if (uploadTheResult == true)
                  _report.Results.Add(new AvpHandleConverterClass()[(int) resultsToUpload.GetValue(ii, 0)]);
            }
         }
         // The wrappers are built only after the uploaded results have been added to the report.
         _results = new ReportResultList(_report);
         _stats = new ReportInspectionStats(_report);
         _meminfo = new ReportMemoryInfo(_report);
      }

      public void Dispose()
      {
         // A second Dispose finds _report null and does nothing.
         if (_report == null)
         {
            return;
         }
         if (_results != null)
         {
            _results.Dispose();
         }
         // Either constructor sets both of these whenever it sets _report.
         _stats.Dispose();
         _meminfo.Dispose();
         _results = null;
         _stats = null;
         _meminfo = null;
         try
         {
            Marshal.ReleaseComObject(_report);
         }
         finally
         {
            // Clearing in finally keeps the object marked as disposed even if releasing the COM
            // object throws.
            _report = null;
         }
      }

      public BufferDmList Images
      {
         // Each read builds a new list wrapper over the report's image collection.
         get { return new BufferDmList(_report.Images as Dortevan.Steps.IAvpCollection); }
      }

      public ReportInspectionStats InspectionStats
      {
         get { return _stats; }
      }

      public ReportMemoryInfo Memory
      {
         get { return _meminfo; }
      }

      public Boolean FileLoad(string bszName)
      {
         // Any exception from the load is swallowed and reported as false; FileSave follows the
         // same rule.
         try
         {
            _report.FileLoad(bszName);
            return true;
         }
         catch
         {
            return false;
         }
      }

      public Boolean FileSave(string bszName)
      {
         try
         {
            _report.FileSave(bszName);
            return true;
         }
         catch
         {
            return false;
         }
      }

      public string ReportString(ReportLogOptions logOptions)
      {
         return _report.ReportString(logOptions);
      }

      public ReportResultList Results
      {
         get { return _results; }
      }

      public IEnumerable<InspectionReportValue> GetResults(String typeString)
      {
         // Runs lazily as an iterator. An empty type string yields every result. Otherwise the
         // short type name is turned into its long form, and only records whose Type equals it
         // exactly are yielded.
         if (typeString.Length == 0)
         {
            foreach (AvpInspDataRecord resultRecord in _report.Results)
            {
               yield return new InspectionReportValue(resultRecord);
            }
         }
         else
         {
            string longName = StepHelper.ToLongDatumType(typeString);
            foreach (AvpInspDataRecord resultRecord in _report.Results)
            {
               if (resultRecord.Type == longName)
               {
                  yield return new InspectionReportValue(resultRecord);
               }
            }
         }
      }

      public int Index
      {
         get
         {
            if (_report == null)
            {
               return 0;
            }
            return _report.InspIndex;
         }
      }

      public string Name
      {
         get
         {
            if (_report == null)
            {
               return "";
            }
            return _report.Name;
         }
      }

      public string NameSym
      {
         get
         {
            if (_report == null)
            {
               return "";
            }
            return _report.NameSym;
         }
      }

      public Double TimeStamp
      {
         get
         {
            if (_report != null)
            {
               return _report.Timestamp;
            }
            return 0.0;
         }
      }

      /// <summary>
      /// Tag and TagData are slots for the caller; this class stores them but never reads them.
      /// </summary>
      private Object m_tag;

      public Object Tag
      {
         get { return m_tag; }
         set { m_tag = value; }
      }

      private int m_tagdata;

      public int TagData
      {
         get { return m_tagdata; }
         set { m_tagdata = value; }
      }
   }
}
