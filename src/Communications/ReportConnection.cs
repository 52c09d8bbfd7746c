/*
 * Exposes a native report connection as a component that raises NewReport with each report the
 * native connection delivers. Settings are kept in fields so they can be set before connecting.
 * Connect copies them onto a new native connection, subscribes the callback and connects, and
 * afterwards the accessors forward to the live connection. Data records are added by path, given
 * directly or built by walking a step or name tree up to its snapshot. The AddSnapBuffers
 * overloads add each snapshot's BufOut record for the chosen inspection.
 */
using System;
using Dortevan.Devices;
using Dortevan.Communications.Core;
using Dortevan.Steps;
using System.ComponentModel;

namespace Dortevan.Communications
{
  using AvpReportFreezeMode = Dortevan.Internals.tagRPT_FREEZE_MODE;

  /// <summary>
  /// An extendable EventArgs derived class to include the native report object
  /// </summary>
  public class ReportConnectionEventArgs : EventArgs
  {
    //Note: deriving from ReportEventArgs sends C# down the wrong path
    //when it searches for a Visual Basic-compatible event

    public readonly InspectionReport Report;
    /// <summary>
    /// Copied unchanged from the second argument of the native callback.
    /// </summary>
    public readonly bool GoingToFreeze;

    public ReportConnectionEventArgs(InspectionReport reportIn, bool goingToFreezeIn)
    {
      Report = reportIn;
      GoingToFreeze = goingToFreezeIn;
    }
  }

  /// <summary>
  /// Replaces a floating AVPReportConnection with a wrapped version that virtualized the event OnNewReport
  /// </summary>
  public partial class ReportConnection
  {

    /// <summary>
    /// One-based inspection number from the last Connect; AddSnapBuffers uses it to pick the
    /// inspection whose snapshots are added.
    /// </summary>
    private int _inspIndex = 1;

    private AvpReportConnection _conn;
    private VsDevice _device;

    //These variables allow boolean values to persist before the control is connected
    private bool _dropWhenBusy;
    private int _maxRate;
    private FreezeModeOptions _freezeMode;
    private bool _excludeImages;
    private bool _graphicsOn;

    /// <summary>
    /// Occurs when new report comes in from the inspection
    /// </summary>
    [Category("Dortevan")]
    [Description("Received whenever the inspection sends a cycle report")]
    public event EventHandler<ReportConnectionEventArgs> NewReport;

    /// <summary>
    /// Defaults used by the first Connect: show all reports, drop when busy, graphics on, images
    /// included, max rate 0.
    /// </summary>
    public ReportConnection()
    {
      _freezeMode = FreezeModeOptions.SHOW_ALL;
      _dropWhenBusy = true;
      _graphicsOn = true;
      _excludeImages = false;
      _maxRate = 0;
    }

    protected virtual void OnNewReport(ReportConnectionEventArgs e)
    {
      if (NewReport != null)
      {
        NewReport(this, e);
      }
    }

    /// <summary>
    /// Native callback attached in Connect; it wraps each native report in a new InspectionReport
    /// before raising the event.
    /// </summary>
    void ConnOnNewReport(AvpInspReport rptObj, bool bGoingToFreeze)
    {
      //Root Application Event
      OnNewReport(new ReportConnectionEventArgs(new InspectionReport(rptObj), bGoingToFreeze));
    }

    /// <summary>
    /// Guard for operations that need a live connection, which throw here; AddSnapBuffers instead
    /// returns 0 when disconnected.
    /// </summary>
    void ThrowExceptionIfNotConnected()
    {
      if (!IsConnected)
      {
        throw new ReportNotConnectedException();
      }
    }
    [Flags]
    public enum ConnectOptions
    {
      NONE                    = 0x0,
      STATS                   = 0x1,
      TAGGED_FOR_UPLOAD       = 0x2,
      NO_IMAGES               = 0x20,
      IGNORE_UPLOAD_QUALIFIER = 0x40,
      SVG_GRAPHICS            = 0x80,
      /// <summary>
      /// DEFAULT is 0x3. Options go to the native Connect as their int value, so NO_IMAGES |
      /// SVG_GRAPHICS passes 0xA0.
      /// </summary>
      DEFAULT                 = STATS | TAGGED_FOR_UPLOAD
    }

    /// <summary>
    /// Connects to the reports of the inspection inspIndex (1 for the first) on the device, with
    /// the settings made so far, and raises NewReport for each report.
    /// </summary>
    public bool Connect(VsDevice device, int inspIndex, ConnectOptions reportOptions)
    {
      // Dropping any earlier connection first keeps one instance from holding two native
      // connections. A null device then returns false and leaves the instance disconnected.
      Disconnect();
      if (device == null) return false;
      _conn = new AvpReportConnectionClass();
      _device = device;
      _inspIndex = inspIndex;
      // Settings stored while disconnected are pushed onto the fresh native connection before it
      // connects.
      _conn.DropWhenBusy = _dropWhenBusy;
      _conn.FreezeMode = (AvpReportFreezeMode)_freezeMode;
      _conn.GraphicsOn = _graphicsOn;
      _conn.ExcludeImages = _excludeImages;
      _conn.MaxRate = _maxRate;
      // The handler is attached before the native Connect call, so it is in place from the first
      // report on.
      new _IAvpReportConnectionEvents_EventProvider(_conn).add_OnNewReport(ConnOnNewReport);
      _conn.Connect(device.Name, inspIndex, (int)reportOptions);
      return IsConnected;
    }

    /// <summary>
    /// Disconnects from the reports; the connection then raises no more NewReport.
    /// </summary>
    public void Disconnect()
    {
      if (_conn == null) return;
      // The fields are cleared after the native disconnect, so IsConnected turns false and the
      // accessors return the stored settings again.
      _conn.Disconnect();
      _conn = null;
      _device = null;
    }

    /// <summary>
    /// The shorter overloads fill in inspection 1 and ConnectOptions.DEFAULT. The name-based
    /// overloads first resolve the device with DeviceFinder.
    /// </summary>
    public bool Connect(VsDevice device, int inspIndex)
    {
      return Connect(device, inspIndex, ConnectOptions.DEFAULT);
    }

    public bool Connect(VsDevice device)
    {
      return Connect(device, 1);
    }

    public bool Connect(String deviceName)
    {
      //Note: To use BlobTree, you must FreezeThis or FreezeNext.
      //By default, this connection does not FreezeThis.
      return Connect(DeviceFinder.FindDeviceByName(deviceName));
    }

    public bool Connect(String deviceName, int inspIndex)
    {
      //Note: To use BlobTree, you must FreezeThis or FreezeNext.
      //By default, this connection does not FreezeThis.
      return Connect(DeviceFinder.FindDeviceByName(deviceName), inspIndex);
    }

    public bool Connect(String deviceName, int inspIndex, ConnectOptions reportOptions)
    {
      return Connect(DeviceFinder.FindDeviceByName(deviceName), inspIndex, reportOptions);
    }

    public void DataRecordAdd(string dataRecordPath)
    {
      // Throws ReportNotConnectedException when disconnected; the path is passed to the native
      // connection unchanged.
      ThrowExceptionIfNotConnected();
      _conn.DataRecordAdd(dataRecordPath);
    }

    public void DataRecordAdd(IDatum datumToAdd)
    {
      ThrowExceptionIfNotConnected();
      string strPath = BuildPath(datumToAdd);
      _conn.DataRecordAdd(strPath);
    }

    public void DataRecordAdd(VsNameNode nnForStep, string DatumName)
    {
      ThrowExceptionIfNotConnected();
      string strPath = BuildPath(nnForStep, DatumName);
      _conn.DataRecordAdd(strPath);
    }

    public bool IsConnected
    {
      get { return _conn != null && _conn.Connected(); } 
    }
    
    /// <summary>
    /// Builds a dotted path by prefixing each ancestor's NameSym. The walk stops after the first
    /// ancestor of type Step.Snapshot.1, whose name is included, or at the top of the tree. For a
    /// datum Dist under step Line1 under snapshot Snap1, the result is Snap1.Line1.Dist. A null
    /// datum gives an empty string.
    /// </summary>
    public string BuildPath(IDatum datum){
      if (datum == null) return "";
      string retVal = datum.NameSym; 

      IComposite parent = datum;

      while (true)
      {
        parent = parent.Parent;
        if (parent == null) break;
        // An empty path so far is replaced rather than joined, so no leading dot appears.
        if (retVal == "")
          retVal = parent.NameSym;
        else
          retVal = parent.NameSym + "." + retVal;

        if (parent.Type == "Step.Snapshot.1") break;//stop when we've hit root
      }
      return retVal;
    }

    /// <summary>
    /// The same walk over the name tree, using SymbolicName and ProgID, after which the datum name
    /// is appended: step Line1 under Snap1 with datum Dist gives Snap1.Line1.Dist. A null node
    /// gives an empty string without the datum name.
    /// </summary>
    public string BuildPath(VsNameNode nodeForStep, string DatumName)
    {
      if (nodeForStep == null) return "";
      string retVal = nodeForStep.SymbolicName;
      VsNameNode parent = nodeForStep;

      while (true)
      {
        parent = parent.Parent;
        if (parent == null) break;
        if (retVal == "")
          retVal = parent.SymbolicName;
        else
          retVal = parent.SymbolicName + "." + retVal;

        if (parent.ProgID == "Step.Snapshot.1") break;//stop when we've hit root
      }
      retVal += "." + DatumName;
      return retVal;
    }

    /// <summary>
    /// Adds a record named after each Step.Snapshot.1 child of the chosen inspection plus ".BufOut"
    /// and returns how many were added. It returns 0 when disconnected. On an exception it prints
    /// the message and returns the count reached so far.
    /// </summary>
    public int AddSnapBuffers(VsNameNode devNamespace)
    {
      int retVal = 0;
      if (devNamespace == null) return 0;
      if (_conn == null) return 0;
      if (!_conn.Connected()) return 0;

      try
      {
        VsNameNodeCollection inspections = devNamespace.SearchForType("Step.Inspection.1");
        // With fewer inspections than _inspIndex, nothing is added.
        if (inspections != null && inspections.Count >= this._inspIndex)
        {
          VsNameNode insp = inspections[this._inspIndex];
          foreach (VsNameNode child in insp)
          {
            if (child.ProgID == "Step.Snapshot.1")
            {
              // Only direct children of the inspection are checked, not deeper descendants.
              _conn.DataRecordAdd(child.SymbolicName + ".BufOut");
              retVal++;
            }
          }
        }
      }
      catch (Exception e)
      {
        Console.WriteLine("Exception thrown in AddSnapBuffers: " + e.Message);
      }

      return retVal;
    }

    public int AddSnapBuffers(JobStep job)
    {
      //Add all the snap buffers as separate records
      int retVal = 0;
      if (job == null) return 0;
      if (_conn == null) return 0;
      if (!_conn.Connected()) return 0;

      try
      {
        StepList steplist = StepHelper.GetStepList(job, "Step.Inspection");
        if (steplist != null && steplist.Count >= this._inspIndex)
        {
          // The step list is indexed from zero, so the one-based inspection number is reduced by
          // one: inspection 1 is steplist[0].
          retVal = AddSnapBuffers((InspectionStep)steplist[this._inspIndex - 1]);
        }
      }
      catch (Exception e)
      {
        Console.WriteLine("Exception thrown in AddSnapBuffers: " + e.Message);
      }

      return retVal;
    }

    /// <summary>
    /// Counts the snapshot steps whose record was added. It does not check the connection itself,
    /// so with no connection every add fails and the result is 0.
    /// </summary>
    public int AddSnapBuffers(InspectionStep inspection)
    {
      int retVal = 0;
      try
      {
        StepList steplist = StepHelper.GetStepList(inspection, "Step.Snapshot");
        foreach (Step snap in steplist)
        {
          // A step that is not a SnapshotStep becomes null here, fails inside AddSnapBuffer and is
          // not counted.
          if(AddSnapBuffer(snap as SnapshotStep))
            retVal++;

        }
      }
      catch (Exception e)
      {
        Console.WriteLine("Exception thrown in AddSnapBuffers: " + e.Message);
      }
      return retVal;
    }

    /// <summary>
    /// Any failure, including a null snapshot or no connection, returns false instead of throwing.
    /// </summary>
    public bool AddSnapBuffer(SnapshotStep snapshot)
    {
      try
      {
        _conn.DataRecordAdd(snapshot.NameSym + ".BufOut");
      }
      catch (Exception)
      {
        return false;
      }
      return true;
    }

    public bool LogStart(string strFilePath, ReportLogOptions logOptions)
    {
      ThrowExceptionIfNotConnected();
      return _conn.LogStart(strFilePath, (AvpLogOptions)logOptions);
    }

    public void LogStop()
    {
      ThrowExceptionIfNotConnected();
      _conn.LogStop();
    }

    /// <summary>
    /// Values go to the native freeze mode numerically, starting at 0 for SHOW_ALL, so reordering
    /// the members changes which native mode is set.
    /// </summary>
    public enum FreezeModeOptions
    {
      SHOW_ALL, 
      SHOW_FAILED, 
      FREEZE_THIS, 
      FREEZE_NEXT_FAILED, 
      FREEZE_LAST_FAILED,
      FREEZE_NEXT_QUAL
    } 

    #region Accessors

    /// <summary>
    /// Each setter below stores its value so it survives Disconnect and the next Connect, and when
    /// connected also writes it to the live connection, which the getter then reads.
    /// </summary>
    public bool DropWhenBusy
    {
      get 
      {
        if (_conn == null) return this._dropWhenBusy;
        return _conn.DropWhenBusy;
      }
      set 
      {
        this._dropWhenBusy = value;
        if (_conn != null)
          _conn.DropWhenBusy = value;
      }
    }

    public FreezeModeOptions FreezeMode
    {
      get 
      {
        if (_conn == null) return this._freezeMode;
        return (FreezeModeOptions)_conn.FreezeMode;
      }
      set 
      {
        this._freezeMode = value;
        if (_conn != null)
          _conn.FreezeMode = (AvpReportFreezeMode)value;
      }
    }

    public bool GraphicsOn
    {
      get
      {
        if (_conn == null) return this._graphicsOn;
        return _conn.GraphicsOn;
      }
      set
      {
        this._graphicsOn = value;
        if (_conn != null)
          _conn.GraphicsOn = value;
      }
    }

    public int MaxRate
    {
      get 
      {
        if (_conn == null) return _maxRate;
        return _conn.MaxRate; 
      }
      set 
      {
        this._maxRate = value;
        if (_conn != null)
          _conn.MaxRate = value;
      }
    }

    public bool ExcludeTaggedImages
    {
      get
      {
        if (_conn == null) return this._excludeImages;
        return _conn.ExcludeImages;
      }
      set
      {
        this._excludeImages = value;
        if (_conn != null)
          _conn.ExcludeImages = value;
      }

    }

    /// <summary>
    /// False while disconnected, since no logging state is stored locally.
    /// </summary>
    public Boolean IsLogging
    {
      get 
      {
        if (_conn == null) return false;
        return _conn.LoggingOn;
      }
    }

    #endregion // Accessors

  }
}
