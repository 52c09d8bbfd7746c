/*
 * Tests that the device layer, started from devices.txt beside the test assembly, lists and finds
 * devices by name, starts and stops inspections, and moves job files and uploaded JobStep trees
 * between devices. xUnit builds a new DeviceTests for each test, so Engine.Start runs before every
 * test. The assembly attribute turns off parallel runs, so test classes never run at once against
 * the engine and DeviceFinder, which they all reach through static members.
 */
using System;
using System.IO;
using System.Linq;
using Dortevan.Devices;
using Dortevan.StandIn;
using Dortevan.Steps;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dortevan.Tests
{
    public class DeviceTests
    {
        /// <summary>
        /// Resolves a name against the test assembly's folder, so devices.txt and the job files are
        /// found whatever the working directory is. For example, Here("jobs/Inspect.job") gives
        /// that folder joined with jobs/Inspect.job. The other test classes use it too.
        /// </summary>
        public static string Here(string file)
        {
            return Path.Combine(Path.GetDirectoryName(typeof(DeviceTests).Assembly.Location), file);
        }

        public DeviceTests()
        {
            Engine.Start(Here("devices.txt"));
        }

        [Fact]
        public void FindsAndListsDevicesByName()
        {
            // The sequences are compared in order, so DeviceList must yield Camera1 before
            // Camera2.
            Assert.Equal(new[] { "Camera1", "Camera2" }, DeviceFinder.DeviceList().Cast<VsDevice>().Select(d => d.Name));
            Assert.Equal("Camera2", DeviceFinder.FindDeviceByName("Camera2").Name);
            // An unknown name gives null rather than throwing.
            Assert.Null(DeviceFinder.FindDeviceByName("NoSuchCamera"));
        }

        [Fact]
        public void StartsAndStopsAllInspections()
        {
            VsDevice dev = DeviceFinder.FindDeviceByName("Camera1");
            // A job must be on the device before StartAll can run anything, and true waits until
            // the transfer has finished.
            dev.DownloadAVP(Here("jobs/Inspect.job"), true);
            dev.StartAll();
            // Indexes 0 and 1 must both be running, so Inspect.job holds at least two inspections.
            Assert.True(dev.IsInspectionRunning(0) && dev.IsInspectionRunning(1));
            dev.StopAll();
            Assert.False(dev.IsInspectionRunning(-1));
        }

        [Fact]
        public void DownloadsAJobFileWithAndWithoutWaiting()
        {
            VsDevice dev = DeviceFinder.FindDeviceByName("Camera1");
            // With false, the call returns TransferOK at once while the transfer is still in
            // progress, as the next check shows.
            Assert.Equal(TransferStatus.TransferOK, dev.DownloadAVP(Here("jobs/Inspect.job"), false));
            Assert.Equal(tagXFERSTATUS.XFER_IN_PROGRESS, dev.CheckXferStatus(0));
            // With true, the call returns only once transfer 0 reads XFER_DONE.
            Assert.Equal(TransferStatus.TransferOK, dev.DownloadAVP(Here("jobs/Inspect.job"), true));
            Assert.Equal(tagXFERSTATUS.XFER_DONE, dev.CheckXferStatus(0));
            JobStep job = new JobStepClass();
            Assert.True(dev.Upload(job));
            Assert.Equal("Camera system", job.VisionSystemStep().Name);
        }

        [Fact]
        public void DownloadOfAMissingOrBrokenJobFileOrToNoDeviceFails()
        {
            VsDevice dev = DeviceFinder.FindDeviceByName("Camera1");
            // A missing file fails before any transfer starts, while a file that exists but cannot
            // be read ends in TransferError.
            Assert.Equal(TransferStatus.TransferNotStarted, dev.DownloadAVP(Here("jobs/Missing.job"), true));
            Assert.Equal(TransferStatus.TransferError, dev.DownloadAVP(Here("jobs/Broken.job"), true));
            // No NullReferenceException is raised on a null device, so DownloadAVP is reached as
            // an extension method and reports TransferNotStarted.
            Assert.Equal(TransferStatus.TransferNotStarted, ((VsDevice)null).DownloadAVP(Here("jobs/Inspect.job"), true));
        }

        [Fact]
        public void UploadsAJobAndDownloadsItToAnotherDevice()
        {
            VsDevice cam1 = DeviceFinder.FindDeviceByName("Camera1"), cam2 = DeviceFinder.FindDeviceByName("Camera2");
            JobStep job = new JobStepClass();
            // Upload must fail here, so Engine.Start in the constructor must leave Camera1 with no
            // job even though earlier tests downloaded one.
            Assert.False(cam1.Upload(job));
            cam1.DownloadAVP(Here("jobs/Inspect.job"), true);
            Assert.True(cam1.Upload(job));
            // A tree uploaded from one device can be downloaded as it is to another device.
            Assert.Equal(TransferStatus.TransferOK, cam2.Download(job, true));
            JobStep back = new JobStepClass();
            Assert.True(cam2.Upload(back));
            // The vision system step that came back from Camera2 holds two children.
            Assert.Equal(2, ((IComposite)back.VisionSystemStep()).Count);
            // Download also accepts only the vision system step, not the whole job.
            Assert.Equal(TransferStatus.TransferOK, cam2.Download(job.VisionSystemStep(), true));
            Assert.True(cam2.Upload(back));
            Assert.Equal("Camera system", back.VisionSystemStep().Name);
        }
    }
}
