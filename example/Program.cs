// The caller's part: starts the engine stand-in, calls the SDK and prints what came back.
using System;
using System.IO;
using Dortevan.Devices;
using Dortevan.Steps;

static class Program
{
    static string Here(string file)
    {
        return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
    }

    static void Main()
    {
        Dortevan.StandIn.Engine.Start(Here("devices.txt"));

        Console.WriteLine("== Devices");
        foreach (VsDevice d in DeviceFinder.DeviceList())
            Console.WriteLine("device: " + d.Name);
        VsDevice cam1 = DeviceFinder.FindDeviceByName("Camera1");
        VsDevice cam2 = DeviceFinder.FindDeviceByName("Camera2");
        VsDevice nobody = DeviceFinder.FindDeviceByName("NoSuchCamera");
        Console.WriteLine("FindDeviceByName(\"Camera1\"): " + cam1.Name);
        Console.WriteLine("FindDeviceByName(\"NoSuchCamera\"): " + (nobody == null ? "null" : nobody.Name));

        Console.WriteLine("== Download and upload");
        Console.WriteLine("DownloadAVP(jobs/Inspect.job, wait): " + cam1.DownloadAVP(Here("jobs/Inspect.job"), true));
        Console.WriteLine("DownloadAVP(jobs/Missing.job, wait): " + cam1.DownloadAVP(Here("jobs/Missing.job"), true));
        Console.WriteLine("DownloadAVP(jobs/Broken.job, wait): " + cam1.DownloadAVP(Here("jobs/Broken.job"), true));
        Console.WriteLine("DownloadAVP on NoSuchCamera: " + nobody.DownloadAVP(Here("jobs/Inspect.job"), true));
        JobStep job = new JobStepClass();
        Console.WriteLine("Upload from Camera1: " + cam1.Upload(job));
        VisionSystemStep vs = job.VisionSystemStep();
        Console.WriteLine("uploaded: " + vs.Name + " (" + vs.Type + ", " + vs.Count + " inspections)");
        TransferStatus noWait = cam2.Download(job, false);
        Console.WriteLine("Download(job) to Camera2, no wait: " + noWait + ", status " + cam2.CheckXferStatus(0));
        while (cam2.CheckXferStatus(10) == tagXFERSTATUS.XFER_IN_PROGRESS) { }
        Console.WriteLine("then: " + cam2.CheckXferStatus(0));
        Console.WriteLine("Download(vision system step) to Camera2, wait: " + cam2.Download(vs, true));

        Console.WriteLine("== Inspections");
        cam1.StartAll();
        Console.WriteLine("StartAll: running " + cam1.IsInspectionRunning(-1));
        cam1.StopAll();
        Console.WriteLine("StopAll: running " + cam1.IsInspectionRunning(-1));
        nobody.StartAll();
        Console.WriteLine("StartAll on NoSuchCamera: nothing happens");
    }
}
