// The caller's part: starts the engine stand-in, calls the SDK and prints what came back.
using System;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dortevan.Communications;
using Dortevan.Display.Reporting;
using Dortevan.Devices;
using Dortevan.Steps;

static class Program
{
    // Saves a picture of the form as it stands on the screen.
    static void SaveWindow(Form form, string file)
    {
        // CopyFromScreen copies the screen pixels inside the form's outer rectangle, borders and
        // title bar included. The form must be shown and on top when this runs, or whatever covers
        // it ends up in the picture.
        var bmp = new Bitmap(form.Width, form.Height);
        using (Graphics g = Graphics.FromImage(bmp))
            g.CopyFromScreen(form.Location, Point.Empty, form.Size);
        // Both the save and the message resolve the name through Here, so the picture lands next
        // to the executable rather than in the working directory.
        bmp.Save(Here(file));
        Console.WriteLine("saved " + Here(file));
    }

    static string Here(string file)
    {
        // Anchors relative names at the application's base directory, so job, log and picture
        // paths do not depend on where the program was started. A rooted file argument makes
        // Path.Combine return it unchanged.
        return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
    }

    static void Main()
    {
        // Runs before any SDK call, with devices.txt taken from the executable's directory.
        Dortevan.StandIn.Engine.Start(Here("devices.txt"));

        Console.WriteLine("== Devices");
        foreach (VsDevice d in DeviceFinder.DeviceList())
            Console.WriteLine("device: " + d.Name);
        VsDevice cam1 = DeviceFinder.FindDeviceByName("Camera1");
        VsDevice cam2 = DeviceFinder.FindDeviceByName("Camera2");
        // An unknown name; the next lines check the result against null before reading its Name.
        VsDevice nobody = DeviceFinder.FindDeviceByName("NoSuchCamera");
        Console.WriteLine("FindDeviceByName(\"Camera1\"): " + cam1.Name);
        Console.WriteLine("FindDeviceByName(\"NoSuchCamera\"): " + (nobody == null ? "null" : nobody.Name));

        Console.WriteLine("== Download and upload");
        // The same camera gets three job files in turn: an existing one, a missing one and a
        // broken one. Each call passes true as the second argument, and each result is printed as
        // returned.
        Console.WriteLine("DownloadAVP(jobs/Inspect.job, wait): " + cam1.DownloadAVP(Here("jobs/Inspect.job"), true));
        Console.WriteLine("DownloadAVP(jobs/Missing.job, wait): " + cam1.DownloadAVP(Here("jobs/Missing.job"), true));
        Console.WriteLine("DownloadAVP(jobs/Broken.job, wait): " + cam1.DownloadAVP(Here("jobs/Broken.job"), true));
        Console.WriteLine("DownloadAVP on NoSuchCamera: " + nobody.DownloadAVP(Here("jobs/Inspect.job"), true));
        // The coclass is created directly and filled by Upload. This same job object then feeds
        // the step, setup and download sections through vs and StepJobs.
        JobStep job = new JobStepClass();
        Console.WriteLine("Upload from Camera1: " + cam1.Upload(job));
        VisionSystemStep vs = job.VisionSystemStep();
        Console.WriteLine("uploaded: " + vs.Name + " (" + vs.Type + ", " + vs.Count + " inspections)");
        // Passing false returns at once. The status is read right away with 0, then polled by the
        // loop below.
        TransferStatus noWait = cam2.Download(job, false);
        Console.WriteLine("Download(job) to Camera2, no wait: " + noWait + ", status " + cam2.CheckXferStatus(0));
        // A busy loop with no sleep or limit of its own: it ends only when CheckXferStatus(10)
        // stops returning XFER_IN_PROGRESS.
        while (cam2.CheckXferStatus(10) == tagXFERSTATUS.XFER_IN_PROGRESS) { }
        Console.WriteLine("then: " + cam2.CheckXferStatus(0));
        // Sends only the vision system step uploaded from Camera1, not the whole job, and waits
        // this time.
        Console.WriteLine("Download(vision system step) to Camera2, wait: " + cam2.Download(vs, true));

        Console.WriteLine("== Inspections");
        // StartAll and StopAll are each followed by the same running query, so the two printed
        // values show the state after each call.
        cam1.StartAll();
        Console.WriteLine("StartAll: running " + cam1.IsInspectionRunning(-1));
        cam1.StopAll();
        Console.WriteLine("StopAll: running " + cam1.IsInspectionRunning(-1));
        nobody.StartAll();
        Console.WriteLine("StartAll on NoSuchCamera: nothing happens");
    
        // Order matters here. StepJobs adds steps and links datums in the job that vs came from,
        // and SetupJobs runs last, so its item list and tryout see those changes. The two window
        // sections each block in Application.Run until their timer closes the form.
        StepJobs(job, cam1, cam2);
        ReportJobs(cam1);
        IOJobs(cam1);
        IOViews(cam1);
        Zoom();
        FilmstripView(cam1);
        SetupJobs(vs);
    }

    // The setup model of the setup manager: its item list, a tryout of one cycle and of a single
    // step through the step hooks, and training of the selected tool.
    static void SetupJobs(VisionSystemStep vs)
    {
        Console.WriteLine("== Setup and Tryout");
        var setup = new Dortevan.Gui.Setup();
        // Set before anything else is asked of the setup; the item list, selection and neighbours
        // printed below all come from this setup afterwards.
        setup.RootStep = (Step)vs;
        Console.WriteLine("SetupSteps: " + string.Join(",", setup.SetupSteps.Select(i => i.StepCurrent.Name)));
        // Selecting Lot code lets the setup report its neighbours, owning inspection and snapshot.
        // NextStep is null-checked because the selected item may have no successor.
        setup.SelectedStep = vs.FindByName("Lot code");
        Console.WriteLine("selected Lot code: previous " + setup.PreviousStep.Name + ", next " + (setup.NextStep == null ? "none" : setup.NextStep.Name)
            + ", inspection " + setup.Inspection.Name + ", snapshot " + ((Step)setup.SelectedSnap).Name);
        // The hook callback prints every operation. For HOOK_POST_EXECUTE it also prints the tried
        // step and whether it passed.
        var tryout = new Dortevan.Gui.Tryout(setup, (sender, e) => Console.WriteLine("  hook " + e.Operation
            + (e.Operation == Dortevan.Gui.EnumHook.HOOK_POST_EXECUTE ? " " + e.TryoutStep.Name + (e.Passed ? " passed" : " failed") : "")));
        tryout.RootStep = vs.FindByName("Label check");
        // The tryout shares the setup's item list instead of building its own, with Label check as
        // its root.
        tryout.SetupSteps = setup.SetupSteps;
        Console.WriteLine("Start(1) on Label check:");
        tryout.Start(1);
        // Keeps pumping Windows messages with DoEvents while the tryout runs. The loop has no
        // timeout and ends only when IsRunning turns false.
        while (tryout.IsRunning)
            Application.DoEvents();
        // A single step is tried on its own by setting TryoutStep before Try. The result of
        // TryWaitForComplete is printed beside Try's.
        tryout.TryoutStep = vs.FindByName("Cap blobs");
        Console.WriteLine("Try() on Cap blobs: " + tryout.Try() + ", done " + tryout.TryWaitForComplete(5000));
        Step blob = vs.FindByName("Cap blobs");
        // Write, not WriteLine: the trained state before Train, after Train and after Untrain ends
        // up on one line, followed by Top view's Trainable for comparison.
        Console.Write("Cap blobs trainable " + blob.Trainable + ", trained " + blob.Trained);
        blob.Train();
        Console.Write("; after Train(): trained " + blob.Trained);
        blob.Untrain();
        Console.WriteLine("; after Untrain(): trained " + blob.Trained + "; Top view trainable " + vs.FindByName("Top view").Trainable);
    }

    // Shows a Filmstrip with three images (the newest first: passed, failed, passed) and saves a
    // picture of it as filmstrip.png.
    static void FilmstripView(VsDevice cam1)
    {
        Console.WriteLine("== Filmstrip");
        // Reloads Inspect.job onto Camera1, so the job uploaded next comes from that file whatever
        // the earlier sections left on the camera.
        cam1.DownloadAVP(Here("jobs/Inspect.job"), true);
        // The Image datum of Top view is taken as a buffer, and that same buffer object is fed to
        // the strip three times below.
        var image = (BufferDm)DeviceHelperJob(cam1).VisionSystemStep().FindByName("Top view").Datum("Image");
        var form = new Form { Text = "Filmstrip", Width = 480, Height = 160 };
        var strip = new Dortevan.Display.Image.Filmstrip { Dock = DockStyle.Fill };
        form.Controls.Add(strip);
        // All the work runs in Shown, after the form is first displayed, so the strip is on screen
        // when the images arrive and when the picture is taken.
        form.Shown += (s, e) =>
        {
            // The second argument is the pass flag, so true, false, true gives the passed, failed,
            // passed sequence.
            strip.NewBufferDm(image, true);
            strip.NewBufferDm(image, false);
            strip.NewBufferDm(image, true);
            Console.WriteLine("NewBufferDm: passed, failed, passed");
            // A Windows Forms timer ticks on the UI thread, so SaveWindow and Close run on the
            // form's thread. The 500 ms delay gives the strip time to paint before the grab.
            var close = new Timer { Interval = 500 };
            close.Tick += (s2, e2) =>
            {
                // Stopped first, so the tick cannot fire again while the picture is saved or the
                // form closes.
                close.Stop();
                SaveWindow(form, "filmstrip.png");
                form.Close();
            };
            close.Start();
        };
        // Blocks until the timer closes the form, so this section returns only after filmstrip.png
        // is written.
        Application.Run(form);
    }

    /// <summary>
    /// Joins the names with commas. An empty sequence gives an empty string, which is why Camera2's
    /// result below is wrapped in brackets.
    /// </summary>
    static string Names(System.Collections.Generic.IEnumerable<Step> steps)
    {
        return string.Join(", ", steps.Select(s => s.Name));
    }

    static void StepJobs(JobStep job, VsDevice cam1, VsDevice cam2)
    {
        Console.WriteLine("== Steps (StepHelper, the lists, DeviceStepCheck, CamDefUtils)");
        VisionSystemStep vs = job.VisionSystemStep();
        Console.WriteLine("GetStepList(Snapshot): " + Names(vs.GetStepList("Snapshot")));
        Console.WriteLine("FirstOfType(Blob): " + vs.FirstOfType("Blob").Name + ", FindByName(\"Date code\"): " + vs.FindByName("Date code").Type
            + ", FindBySymName(\"Inspection2\"): " + vs.FindBySymName("Inspection2").Name + ", FindByName(\"Nothing\"): " + (vs.FindByName("Nothing") == null ? "null" : "found"));
        Step bottle = vs.FindByName("Bottle check"), blob = vs.FindByName("Cap blobs");
        // Three insertions on Bottle check: one through StepHelper, and two placed before and
        // after Cap blobs. Enumerating bottle afterwards shows the resulting child order.
        StepHelper.AddStep(bottle, "Measure");
        bottle.AddStepBefore("Step.Edge.1", blob);
        bottle.AddStepAfter("Step.Count.1", blob);
        Console.WriteLine("after AddStep(Measure), AddStepBefore(Edge, Cap blobs), AddStepAfter(Count, Cap blobs): " + Names(bottle.Cast<Step>()));
        // An unknown type is expected to throw. Only the exception's type and message are printed,
        // and the run goes on.
        try { bottle.AddStep("Step.Blob", "No such type"); }
        catch (Exception e) { Console.WriteLine("AddStep(\"Step.Blob\", name): " + e.GetType().Name + ": " + e.Message); }
        // The D_ALL list is wrapped in a DatumList only so it can be enumerated as name=value
        // pairs.
        Console.WriteLine("datums of Cap blobs: " + string.Join(", ", new DatumList(blob.DatumList(EnumAvpDatumCategory.D_ALL)).Select(d => d.Name + "=" + d.Value)));
        Datum minimum = blob.Datum("Minimum");
        // Minimum is linked to Count before Count is changed to 7. The printed value of Minimum
        // therefore shows whether the reference is followed on each read or fixed at ReferenceSet.
        minimum.ReferenceSet(blob.Datum("Count"));
        blob.Datum("Count").Value = 7;
        Console.WriteLine("Minimum references " + minimum.ReferenceGet().Name + ", reads " + minimum.Value);
        InspectionStep label = (InspectionStep)vs.FindByName("Label check");
        // The casts assume Bottle check and Label check are inspection steps and Top view is a
        // snapshot step; any other type throws InvalidCastException.
        Console.WriteLine("Passed: Bottle check " + ((InspectionStep)bottle).Passed() + ", Label check " + label.Passed()
            + "; Top view's inspection passed: " + ((SnapshotStep)vs.FindByName("Top view")).InspectionPassed());
        // Clearing the flag first and then calling the no-argument overload shows both states on
        // one line.
        job.SetDirty(false);
        Console.Write("IsDirty after SetDirty(false): " + job.IsDirty());
        job.SetDirty();
        Console.WriteLine(", after SetDirty(): " + job.IsDirty());
        // Round trip: the handle of Cap blobs goes to StepFromHandle, and the found step's name is
        // printed for comparison.
        int handle = blob.Handle;
        Console.WriteLine("StepFromHandle(" + handle + "): " + StepHelper.StepFromHandle(handle).Name);

        // The exclusion is written to the machine registry before CheckCompatibility runs. The
        // value name carries the model, and the data lists step types separated by semicolons.
        // Writing under LocalMachine usually needs administrative rights on Windows.
        Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"Software\Dortevan\Device_StepExclude").SetValue("ModelNum SM4", "Blob;OCR");
        // The steps returned for each camera are printed. Camera2's list sits in brackets so that
        // an empty result is still visible.
        Console.WriteLine("DeviceStepCheck on Camera1 (SM4 excludes Blob;OCR): " + Names(DeviceStepCheck.CheckCompatibility((Step)vs, cam1))
            + "; on Camera2: [" + Names(DeviceStepCheck.CheckCompatibility((Step)vs, cam2)) + "]");

        var camdef = (CamDefDm)vs.Datum("CamDef");
        // Every camera definition check below goes through this helper, built on the job's CamDef
        // datum.
        var cdu = new CamDefUtils(camdef);
        Console.WriteLine("missing camera definitions on Camera2: " + cdu.CheckForMissingCamDef(cam2).Count);
        Console.WriteLine("cameras for Camera2 channel 0: " + string.Join(", ", cdu.GetCamerasForChannel(0, cam2)));
        // Each conflict is printed with the camera definition's size beside the image size the
        // GigE camera reports.
        foreach (GigEChannelConflictDescriptor c in cdu.VerifyCamdefsAgainstGigECameras(cam2))
            Console.WriteLine("GigE conflict on channel " + c.Channel + ": " + c.CamdefName + " " + c.ConflictType + " (" + c.CamdefWidth + "x" + c.CamdefHeight + " vs " + c.GigeInfo.ImageWidth + "x" + c.GigeInfo.ImageHeight + ")");
        foreach (CamDefConflictDescriptor c in cdu.VerifyCamdefsAgainstDevice(cam1))
            Console.WriteLine("Camera1 channel " + c.ChannelDisplay + ": " + c.CamDefName + " needs another digitizer; it takes " + string.Join(", ", c.AvailableCameras));
        // Clearing the dirty flag right before SelectCamdefForCamera makes the printed dirty state
        // reflect only that call.
        job.SetDirty(false);
        // get_Camera(1) is the accessor form of an indexed property, read after the selection to
        // show channel 1.
        Console.WriteLine("SelectCamdefForCamera(1, Camera2's channel 0 camera): " + cdu.SelectCamdefForCamera(1, cam2.GetChannelInfo(0)) + ", channel 1 now " + camdef.get_Camera(1) + ", dirty " + job.IsDirty());
    }

    static void ReportJobs(VsDevice cam1)
    {
        Console.WriteLine("== Reports");
        // The same reload as in FilmstripView, so both the reports and the uploaded job come from
        // Inspect.job.
        cam1.DownloadAVP(Here("jobs/Inspect.job"), true);
        var conn = new ReportConnection { MaxRate = 0, DropWhenBusy = false };
        InspectionReport last = null;
        int reports = 0;
        // The handler counts every report and keeps the most recent one in last. The printouts
        // after Disconnect read that value.
        conn.NewReport += (s, e) => { reports++; last = e.Report; };
        Console.WriteLine("Connect(\"Camera1\", 1): " + conn.Connect("Camera1", 1));
        // A separate connection is used for the failing call, so conn is left as it was. Only the
        // exception's type and message are printed.
        try { new ReportConnection().Connect("Camera1", 9); }
        catch (Exception e) { Console.WriteLine("Connect(\"Camera1\", 9): " + e.GetType().Name + ": " + e.Message); }
        Console.WriteLine("AddSnapBuffers(job): " + conn.AddSnapBuffers(DeviceHelperJob(cam1)));
        conn.DataRecordAdd("Blob1.Count");
        // The prefix flags are combined with a bitwise or, which requests both the inspection step
        // name and the status options.
        var log = new ReportLogOptions { LogPrefix = ReportLogOptions.LogAddinOptions.ADDIN_INSPECTION_STEP_NAME | ReportLogOptions.LogAddinOptions.ADDIN_INSPECTION_STATUS };
        // Logging and the data record are set up before StartAll, so they are in place for reports
        // from the run.
        Console.WriteLine("LogStart(reports.log): " + conn.LogStart(Here("reports.log"), log));
        cam1.StartAll();
        // Inspections run for about 300 ms. The count printed later depends on how many reports
        // arrive in that time.
        System.Threading.Thread.Sleep(300);
        cam1.StopAll();
        // LogStop comes before Disconnect, and the log file is read back only after both.
        conn.LogStop();
        conn.Disconnect();
        Console.WriteLine("reports received: " + reports + ", connected after Disconnect: " + conn.IsConnected);
        var queue = new ReportQueueConnection();
        // Unlike ReportConnection, the queue connection takes the device object rather than its
        // name.
        Console.WriteLine("ReportQueueConnection.Connect(Camera1, 1): " + queue.Connect(cam1, 1));
        ReportQueueSummary summary = queue.Summary();
        Console.WriteLine("queue summary: on " + summary.IsOn + ", max entries " + summary.MaxEntries + ", current entries " + summary.CurrentEntries);
        foreach (InspectionReport r in queue.RecordGetAll())
            Console.WriteLine("  queued report: " + r.NameSym + ", cycle " + r.InspectionStats.CycleCount + ", passed " + r.InspectionStats.Passed);
        Console.WriteLine("last: " + last.Name + " (" + last.NameSym + ", index " + last.Index + "), passed " + last.InspectionStats.Passed + ", cycles " + last.InspectionStats.CycleCount + ", results " + last.Results.Count);
        foreach (InspectionReportValue v in last.GetResults(""))
            Console.WriteLine("  result " + v.NameSym + " (" + v.Type + ") = " + (v.AsObject is object[] a ? string.Join(",", a) : v.AsObject) + (v.Type == "Point" ? " (calibrated X " + CalibratedX(v) + ")" : ""));
        // The log is read twice: once for its first line and once for its line count.
        Console.WriteLine("log: " + File.ReadAllLines(Here("reports.log")).First() + " ... (" + File.ReadAllLines(Here("reports.log")).Length + " lines)");
        var statsView = new Dortevan.Display.Reporting.StatsView { Report = last };
        // The view's grids are read cell by cell, with rows separated by bars, to show what
        // StatsView filled in from the report.
        foreach (DataGridView grid in statsView.Controls.OfType<DataGridView>())
            Console.WriteLine("StatsView: " + string.Join(" | ", grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value)))));
        InspectionStep bottle = (InspectionStep)DeviceHelperJob(cam1).VisionSystemStep().FindByName("Bottle check");
        // A report built straight from the step, not one received from the camera.
        var fromStep = new InspectionReport(bottle);
        Console.WriteLine("new InspectionReport(Bottle check): passed " + fromStep.InspectionStats.Passed + ", results " + string.Join(", ", fromStep.GetResults("").Select(v => v.Name)));
        var list = new Dortevan.Display.Core.CResultInfoList();
        // InitFromInspection takes the step by ref, so a local variable has to be passed.
        list.InitFromInspection(ref bottle);
        Console.WriteLine("CResultInfoList.InitFromInspection: " + list.m_NumResults + " results of " + list.m_InspNameSym);
        Dortevan.Communications.Core.AvpInspReport engineReport = new Dortevan.Communications.Core.AvpInspReportClass();
        // A round trip into the engine report type: last is saved to a file, the file is loaded
        // into the engine object, and that object then initializes the list.
        last.FileSave(Here("last.report"));
        engineReport.FileLoad(Here("last.report"));
        list.InitFromReport(ref engineReport);
        // BuildResultOutputString takes these by ref, hence the locals. The output format fields
        // are set before the call.
        bool world = true;
        short precision = 2;
        list.m_OutputLineFormat = 0;
        list.m_OutputPrefixOptions = "";
        list.m_OutputSuffixOptions = "";
        // TrimEnd drops trailing whitespace and line breaks, so the output fits on the printed
        // line.
        Console.WriteLine("BuildResultOutputString (world values, 2 decimals, one line): " + list.BuildResultOutputString(ref engineReport, ref world, ref precision).TrimEnd());
        // A save, a reload and a load of a file that does not exist are printed on one line. The
        // save overwrites the last.report written above.
        Console.WriteLine("FileSave: " + last.FileSave(Here("last.report")) + ", FileLoad: " + last.FileLoad(Here("last.report")) + ", FileLoad(missing): " + last.FileLoad(Here("missing.report")));
    }

    /// <summary>
    /// Changes the value object itself: Calibrated stays true on v afterwards, so any later read of
    /// v gives the calibrated form.
    /// </summary>
    static double CalibratedX(InspectionReportValue v)
    {
        v.Calibrated = true;
        return v.AsPoint.X;
    }

    /// <summary>
    /// Makes a new job on each call and fills it by uploading from the device. The Upload result is
    /// not checked, so the job is returned whatever happened.
    /// </summary>
    static JobStep DeviceHelperJob(VsDevice dev)
    {
        JobStep job = new JobStepClass();
        dev.Upload(job);
        return job;
    }

    /// <summary>
    /// Creates the buffer manager directly and drives it through ZoomHelper, printing the helper's
    /// factor beside the manager's after each step. The handler is attached before the first call,
    /// so every zoom event is printed.
    /// </summary>
    static void Zoom()
    {
        Console.WriteLine("== ZoomHelper");
        Dortevan.Internals.BufMgr bufmgr = new Dortevan.Internals.BufMgrClass();
        var zoom = new Dortevan.Display.ZoomHelper(bufmgr);
        zoom.ZoomEvent += (s, e) => Console.WriteLine("  zoom event: factor " + e.ZoomFactor);
        zoom.ZoomIn();
        Console.WriteLine("ZoomIn: factor " + zoom.ZoomFactor + ", scale " + bufmgr.ZoomFactor);
        zoom.ZoomOut();
        zoom.ZoomOut();
        Console.WriteLine("ZoomOut twice: factor " + zoom.ZoomFactor + ", scale " + bufmgr.ZoomFactor);
        zoom.ZoomOne();
        Console.WriteLine("ZoomOne: scale " + bufmgr.ZoomFactor);
        zoom.ZoomFit();
        Console.WriteLine("ZoomFit (640x480 in 320x240): factor " + zoom.ZoomFactor + ", scale " + bufmgr.ZoomFactor);
    }

    static void IOJobs(VsDevice cam1)
    {
        Console.WriteLine("== I/O");
        var io = new IOConnection();
        // Subscribed before Connect, so transitions enabled below are printed as they come.
        io.IOTransition += (s, e) => Console.WriteLine("  transition: point " + e.IoNum + " (" + e.IoType + ") " + (e.On ? "on" : "off"));
        Console.WriteLine("Connect(Camera1): " + io.Connect(cam1));
        io.EnableTransitions(0, 4);
        io.PointWrite(2, true);
        // Point 2 is read through both the default overload and the Virtual overload, so the two
        // can be compared.
        Console.WriteLine("PointRead(2): " + io.PointRead(2) + ", PointRead(Virtual, 2): " + io.PointRead(VsIoType.Virtual, 2));
        // Three values are written starting at point 4, then read back with the same type, start
        // and count.
        io.BlockWrite(VsIoType.Virtual, 4, new[] { true, false, true });
        Console.WriteLine("BlockRead(Virtual, 4, 3): " + string.Join(",", io.BlockRead(VsIoType.Virtual, 4, 3)));
        Console.WriteLine("BlockRead(0, 4): " + string.Join(",", io.BlockRead(0, 4)));
        // StartTrigger returns the id that StopTrigger takes. The 250 ms sleep covers a few of the
        // 100 ms intervals.
        int timer = io.StartTrigger(3, 100);
        System.Threading.Thread.Sleep(250);
        io.StopTrigger(timer);
        Console.WriteLine("StartTrigger(3, 100) for 250 ms, then StopTrigger");
        try { io.PointWrite(99, true); }
        catch (Exception e) { Console.WriteLine("PointWrite(99): " + e.GetType().Name + ": " + e.Message.Split('\n')[0]); }
        // MakeIoWord packs type and index into one int, GetIoData unpacks it and GetIoString
        // formats it. The printout shows the round trip, with the word in hexadecimal.
        int word = IoUtils.MakeIoWord(VsIoType.Sensor, 2);
        IoUtils.GetIoData(word, out VsIoType type, out int index);
        Console.WriteLine("MakeIoWord(Sensor, 2): 0x" + word.ToString("X") + ", GetIoData: " + type + " " + index + ", GetIoString: " + IoUtils.GetIoString(word));
        io.Disconnect();
        Console.WriteLine("Disconnect: connected " + io.IsConnected());
    }

    // Shows IOView and IOTriggerView on Camera1, clicks an output button and starts a trigger,
    // then saves a picture of the window as io-views.png.
    static void IOViews(VsDevice cam1)
    {
        Console.WriteLine("== IOView and IOTriggerView");
        var form = new Form { Text = "I/O", Width = 480, Height = 260 };
        var ioView = new IOView { IOCount = 8, Dock = DockStyle.Top, Height = 90 };
        var triggerView = new IOTriggerView { Dock = DockStyle.Fill };
        // The Fill view is added before the Top view. WinForms docks controls from the end of the
        // collection first, so ioView takes the top strip and triggerView fills what remains.
        form.Controls.Add(triggerView);
        form.Controls.Add(ioView);
        form.Shown += (s, e) =>
        {
            // The connects run in Shown, once the views are on screen.
            Console.WriteLine("IOView.Connect: " + ioView.Connect(cam1) + ", IOTriggerView.Connect: " + triggerView.Connect(cam1));
            ((Button)ioView.Controls[0]).PerformClick();
            ((Button)ioView.Controls[2]).PerformClick();
            // Button indices are zero-based and the points shown to the user are one-based. After
            // clicks on Controls[0] and Controls[2], PointRead(2) reads the point shown as 3.
            Console.WriteLine("clicked button 3: point 3 is " + (ioView.IOConnection.PointRead(2) ? "on" : "off"));
            // The first child of the trigger view holds a combo box, a text box and a button.
            // Index 4 picks the point shown as 5, and the text sets 200 ms.
            Control trigger = triggerView.Controls[0];
            trigger.Controls.OfType<ComboBox>().First().SelectedIndex = 4;
            trigger.Controls.OfType<TextBox>().First().Text = "200";
            trigger.Controls.OfType<Button>().First().PerformClick();
            Console.WriteLine("trigger on point 5 every 200 ms: button shows " + trigger.Controls.OfType<Button>().First().Text);
            // Waits a little over a second with the trigger running before the check and the grab.
            var close = new Timer { Interval = 1050 };
            close.Tick += (s2, e2) =>
            {
                close.Stop();
                // Refresh repaints at once and DoEvents handles the queued messages, so the
                // colours read and the picture taken show the current state.
                form.Refresh();
                Application.DoEvents();
                // A button counts as lit when its back colour is LightGreen.
                Console.WriteLine("IOView buttons lit: " + string.Join(",", ioView.Controls.Cast<Button>().Where(b => b.BackColor == Color.LightGreen).Select(b => b.Text)));
                SaveWindow(form, "io-views.png");
                // Both views are disconnected before the form closes.
                triggerView.Disconnect();
                ioView.Disconnect();
                form.Close();
            };
            close.Start();
        };
        Application.Run(form);
    }
}
