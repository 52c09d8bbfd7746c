/*
 * Tests for the step tree of an uploaded job. They cover lookup by type, name and symbolic name,
 * and insertion of new steps relative to others. They also check datum values and references, pass
 * results, and the job's dirty flag. Device checks read excluded step types from the registry and
 * match the vision system's camera definitions against two simulated cameras. The constructor
 * loads the same job onto Camera1, and holds Camera2 for device comparisons.
 */
using System;
using System.IO;
using System.Linq;
using Dortevan.Devices;
using Dortevan.StandIn;
using Dortevan.Steps;
using Microsoft.Win32;
using Xunit;

namespace Dortevan.Tests
{
    public class StepTests
    {
        readonly VsDevice cam1, cam2;
        readonly JobStep job;
        readonly VisionSystemStep vs;

        public StepTests()
        {
            Engine.Start(DeviceTests.Here("devices.txt"));
            cam1 = DeviceFinder.FindDeviceByName("Camera1");
            cam2 = DeviceFinder.FindDeviceByName("Camera2");
            job = new JobStepClass();
            cam1.DownloadAVP(DeviceTests.Here("jobs/Inspect.job"), true);
            cam1.Upload(job);
            vs = job.VisionSystemStep();
        }

        static string Names(System.Collections.Generic.IEnumerable<Step> steps)
        {
            return string.Join(",", steps.Select(s => s.Name));
        }

        [Fact]
        public void FindsStepsByTypeNameAndSymbolicName()
        {
            // Steps of a type come back in tree order.
            Assert.Equal("Top view,Side view", Names(vs.GetStepList("Snapshot")));
            Assert.Equal("Cap blobs", vs.FirstOfType("Blob").Name);
            Assert.Equal("Step.OCR.1", vs.FindByName("Date code").Type);
            Assert.Equal("Label check", vs.FindBySymName("Inspection2").Name);
            Assert.Null(vs.FindByName("Nothing"));
            Assert.Null(vs.FirstOfType("Nothing"));
        }

        [Fact]
        public void AddsStepsAtTheEndBeforeOrAfterAnother()
        {
            Step bottle = vs.FindByName("Bottle check"), blob = vs.FindByName("Cap blobs");
            // StepHelper accepts the short type "Measure" and expands it to "Step.Measure.1".
            // Step.AddStep rejects the short type "Tag" further down.
            Assert.Equal("Step.Measure.1", StepHelper.AddStep(bottle, "Measure").Type);
            bottle.AddStepBefore("Step.Edge.1", blob);
            bottle.AddStepAfter("Step.Count.1", blob);
            Assert.Equal("Tagged", bottle.AddStep("Step.Tag.1", "Tagged").Name);
            // Edge lands directly before Cap blobs and Count directly after it. Measure and Tagged
            // are appended at the end in the order they were added. Steps added without a name
            // take the middle part of their type, so "Step.Edge.1" becomes "Edge".
            Assert.Equal("Top view,Edge,Cap blobs,Count,Date code,Measure,Tagged", Names(bottle.Cast<Step>()));
            Assert.ThrowsAny<Exception>(() => bottle.AddStep("Tag", "short type"));
        }

        [Fact]
        public void ReadsAndSetsDatumsAndReferences()
        {
            Step blob = vs.FindByName("Cap blobs");
            Assert.Equal("Count,Minimum,Center,Box", string.Join(",", new DatumList(blob.DatumList(EnumAvpDatumCategory.D_ALL)).Select(d => d.Name)));
            Datum minimum = blob.Datum("Minimum");
            Assert.Null(minimum.ReferenceGet());
            // Once Minimum references Count, setting Count to 7 is what Minimum then reads.
            minimum.ReferenceSet(blob.Datum("Count"));
            blob.Datum("Count").Value = 7;
            Assert.Equal("Count", minimum.ReferenceGet().Name);
            Assert.Equal(7, minimum.Value);
            // BufferDmList keeps only buffer datums. Top view has exactly one, holding its 640x480
            // image size.
            Assert.Equal("640x480", Assert.Single(new BufferDmList(vs.FindByName("Top view").DatumList(EnumAvpDatumCategory.D_ALL))).Value);
        }

        [Fact]
        public void TellsWhetherAnInspectionPassed()
        {
            Assert.True(((InspectionStep)vs.FindByName("Bottle check")).Passed());
            Assert.False(((InspectionStep)vs.FindByName("Label check")).Passed());
            Assert.True(((SnapshotStep)vs.FindByName("Top view")).InspectionPassed());
            Assert.False(((SnapshotStep)vs.FindByName("Side view")).InspectionPassed());
        }

        [Fact]
        public void FindsTheVisionSystemStepAndKeepsTheDirtyFlag()
        {
            Assert.Equal("Camera system", job.VisionSystemStep().Name);
            Assert.Same(vs, job.DefaultRootStep());
            job.SetDirty(false);
            Assert.False(job.IsDirty());
            // Called with no argument, SetDirty marks the job dirty.
            job.SetDirty();
            Assert.True(job.IsDirty());
            Step blob = vs.FindByName("Cap blobs");
            // A step's handle resolves back to the very same step object.
            Assert.Same(blob, StepHelper.StepFromHandle(blob.Handle));
        }

        [Fact]
        public void ChecksStepsAgainstTheStepsADeviceModelExcludes()
        {
            // The value for model SM4 lists the step types "Blob" and "OCR". Camera1 reports the
            // one step of each type it finds in the job, and Camera2 reports none.
            Registry.LocalMachine.CreateSubKey(@"Software\Dortevan\Device_StepExclude").SetValue("ModelNum SM4", "Blob;OCR");
            Assert.Equal("Cap blobs,Date code", Names(DeviceStepCheck.CheckCompatibility((Step)vs, cam1)));
            Assert.Empty(DeviceStepCheck.CheckCompatibility((Step)vs, cam2));
        }

        [Fact]
        public void ChecksCameraDefinitionsAgainstChannelsAndCameras()
        {
            var cdu = new CamDefUtils((CamDefDm)vs.Datum("CamDef"));
            Assert.Empty(cdu.CheckForMissingCamDef(cam2));
            Assert.Equal(new[] { "Basler acA640 GigE" }, cdu.GetCamerasForChannel(0, cam2));
            // The only GigE conflict is on channel 1, where the defined resolution does not match
            // the attached camera.
            GigEChannelConflictDescriptor gige = Assert.Single(cdu.VerifyCamdefsAgainstGigECameras(cam2));
            Assert.Equal(1, gige.Channel);
            Assert.Equal(CamDefCompareResult.WRONG_RESOLUTION, gige.ConflictType);
            CamDefConflictDescriptor digitizer = Assert.Single(cdu.VerifyCamdefsAgainstDevice(cam1));
            Assert.Equal(new[] { "Smart sensor 640" }, digitizer.AvailableCameras);
            // Once this camera is placed first in the engine's list, it becomes the definition
            // chosen for Camera2's channel 0.
            Engine.Cameras.Insert(0, new Engine.Camera { Name = "Basler acA640", Digitizer = 5, Width = 640, Height = 480 });
            Assert.Equal("Basler acA640", cdu.SelectCamdefForCamera(0, cam2.GetChannelInfo(0)));
        }

        [Fact]
        public void ReportsAMissingCameraDefinitionAndChoosesACameraForAChannel()
        {
            string path = Path.GetTempFileName();
            // The job defines two cameras separated by a semicolon, and the second names a camera
            // the device does not know.
            File.WriteAllText(path, "Job J\n  VisionSystem S\n    @CamDef CamDef = Basler acA640 GigE; Gone camera\n");
            cam2.DownloadAVP(path, true);
            JobStep other = new JobStepClass();
            cam2.Upload(other);
            var camdef = (CamDefDm)other.VisionSystemStep().Datum("CamDef");
            var cdu = new CamDefUtils(camdef);
            MissingCamdefDescriptor missing = Assert.Single(cdu.CheckForMissingCamDef(cam2));
            Assert.Equal("Gone camera", missing.MissingCamDef);
            // The dirty flag is cleared here so that the later assertion shows
            // SelectCamdefForCamera marking the job dirty.
            other.SetDirty(false);
            // Selecting for index 1 overwrites "Gone camera" in the CamDef datum with a camera
            // matching the channel.
            Assert.Equal("Basler acA640 GigE", cdu.SelectCamdefForCamera(1, cam2.GetChannelInfo(0)));
            Assert.Equal("Basler acA640 GigE", camdef.get_Camera(1));
            Assert.True(other.IsDirty());
        }
    }
}
