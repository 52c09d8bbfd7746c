/*
 * Tests for two objects run against a job loaded onto a simulated camera. Setup flattens a step
 * tree into a navigable list. Tryout runs steps and reports each hook it passes through. The
 * constructor starts the engine from a device file, downloads and uploads the inspection job, and
 * keeps its vision system step as the tree root. Tryout reports pile up in a shared list that
 * Reported flattens into one comma-separated string. WaitFor lets the tests wait for background
 * runs to finish.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Dortevan.Devices;
using Dortevan.Gui;
using Dortevan.StandIn;
using Dortevan.Steps;
using Xunit;

namespace Dortevan.Tests
{
    public class SetupTests
    {
        readonly VisionSystemStep vs;
        readonly Setup setup = new Setup();
        /// <summary>
        /// Written by the Tryout callback and read by Reported, both under a lock on the list
        /// itself, so a run still in progress can be polled mid-way.
        /// </summary>
        readonly List<TryoutArgs> reports = new List<TryoutArgs>();
        readonly Tryout tryout;

        public SetupTests()
        {
            Engine.Start(DeviceTests.Here("devices.txt"));
            VsDevice cam = DeviceFinder.FindDeviceByName("Camera1");
            JobStep job = new JobStepClass();
            cam.DownloadAVP(DeviceTests.Here("jobs/Inspect.job"), true);
            cam.Upload(job);
            vs = job.VisionSystemStep();
            // Each report Tryout raises is appended in arrival order. The test assertions depend
            // on that order.
            tryout = new Tryout(this, (sender, e) => { lock (reports) reports.Add(e); });
        }

        Step Named(string name)
        {
            return vs.FindByName(name);
        }

        string Reported()
        {
            // Drops the HOOK_ prefix, and adds the step name and outcome only for post-execute
            // hooks. A passing "Cap blobs" gives "POST_EXECUTE Cap blobs passed", and every other
            // hook gives just its name.
            lock (reports)
                return string.Join(",", reports.Select(e => e.Operation.ToString().Replace("HOOK_", "")
                    + (e.Operation == EnumHook.HOOK_POST_EXECUTE ? " " + e.TryoutStep.Name + (e.Passed ? " passed" : " failed") : "")));
        }

        /// <summary>
        /// Gives up silently after 5000 ms rather than throwing, so a run that never finishes
        /// surfaces as a failed assertion afterwards. Windows Forms messages are pumped between 10
        /// ms polls.
        /// </summary>
        static void WaitFor(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 5000)
            {
                Thread.Sleep(10);
                Application.DoEvents();
            }
        }

        [Fact]
        public void ListsTheJobsStepsInTreeOrderWithTheirNeighbours()
        {
            // Parents come before their children, so each inspection is followed by its snapshots
            // and their tools.
            setup.RootStep = vs as Step;
            Assert.Equal("Camera system,Bottle check,Top view,Cap blobs,Date code,Label check,Side view,Label blobs,Lot code",
                string.Join(",", setup.SetupSteps.Select(i => i.StepCurrent.Name)));
            setup.SelectedStep = Named("Cap blobs");
            Assert.Equal("Top view", setup.PreviousStep.Name);
            Assert.Equal("Date code", setup.NextStep.Name);
            Assert.Equal("Date code", setup.SelectedItem.StepNext.Name);

            // The new step is listed only after Update. Its index 5 follows Camera system, Bottle
            // check, Top view, Cap blobs and Date code, since it is added as the last child of
            // Bottle check.
            StepHelper.AddStep(Named("Bottle check"), "Step.Measure.1", "Cap height");
            setup.Update();
            Assert.Equal("Cap height", setup.SetupSteps[5].StepCurrent.Name);

            setup.SelectedStep = vs as Step;
            Assert.True(setup.AtListStart);
            Assert.False(setup.AtListEnd);
            setup.SelectedStep = Named("Lot code");
            Assert.True(setup.AtListEnd);

            // Moving the root clears the selection. With nothing selected, the list counts as
            // being both at its start and at its end.
            setup.RootStep = Named("Bottle check");
            Assert.Null(setup.SelectedStep);
            Assert.True(setup.AtListStart && setup.AtListEnd);
        }

        [Fact]
        public void FindsTheInspectionAndSnapshotOfTheSelection()
        {
            // With no selection, Inspection falls back to the first inspection in the tree, and
            // there is no snapshot.
            setup.RootStep = vs as Step;
            Assert.Equal("Bottle check", setup.Inspection.Name);
            Assert.Null(setup.SelectedSnap);

            // Lot code sits under Side view under Label check, so both are found by walking up
            // from a tool.
            setup.SelectedStep = Named("Lot code");
            Assert.Equal("Label check", setup.Inspection.Name);
            Assert.Equal("Side view", ((Step)setup.SelectedSnap).Name);
            Assert.False(setup.IsSnap || setup.IsInspection);

            // A selected snapshot is its own SelectedSnap. A selected inspection has none.
            setup.SelectedStep = Named("Top view");
            Assert.True(setup.IsSnap);
            Assert.Equal("Top view", ((Step)setup.SelectedSnap).Name);
            setup.SelectedStep = Named("Label check");
            Assert.True(setup.IsInspection);
            Assert.Null(setup.SelectedSnap);
        }

        [Fact]
        public void TryoutRunsOneCycleThroughTheStepHooksThenRunsUntilStopped()
        {
            // Rooting Setup at Bottle check limits the list to that inspection and its three
            // descendants. Start(1) runs them once, with a pre and post hook per step, then an
            // iteration-done and a run-done report.
            setup.RootStep = Named("Bottle check");
            tryout.RootStep = vs as Step;
            tryout.SetupSteps = setup.SetupSteps;
            tryout.Start(1);
            Assert.True(tryout.IsInTryout && tryout.IsRunning);
            WaitFor(() => !tryout.IsRunning);
            Assert.Equal("PRE_EXECUTE,POST_EXECUTE Bottle check passed,PRE_EXECUTE,POST_EXECUTE Top view passed,"
                + "PRE_EXECUTE,POST_EXECUTE Cap blobs passed,PRE_EXECUTE,POST_EXECUTE Date code passed,RUN_ITER_DONE,RUN_DONE", Reported());

            reports.Clear();
            tryout.RootStep = Named("Label check");
            tryout.SetupSteps = null;
            // Start(0) keeps iterating until Stop. The wait is for the second iteration to begin,
            // after which a stopped run still ends with RUN_ITER_DONE,RUN_DONE.
            tryout.Start(0);
            WaitFor(() => Reported().Contains("RUN_ITER_DONE,PRE_EXECUTE"));
            tryout.Stop();
            WaitFor(() => !tryout.IsRunning);
            Assert.StartsWith("PRE_EXECUTE,POST_EXECUTE Label check failed,", Reported());
            Assert.EndsWith("RUN_ITER_DONE,RUN_DONE", Reported());
        }

        [Fact]
        public void TriesTheSelectedStepOnce()
        {
            tryout.TryoutStep = Named("Cap blobs");
            Assert.True(tryout.Try());
            // A second Try issued before the first completes is refused with false, and only one
            // set of hooks is reported, ending in TRY_DONE rather than RUN_DONE.
            Assert.False(tryout.Try());
            Assert.True(tryout.TryWaitForComplete(5000));
            Assert.Equal("PRE_EXECUTE,POST_EXECUTE Cap blobs passed,TRY_DONE", Reported());
            Assert.False(tryout.IsRunning);
        }
    }
}
