
/*
 * Extension methods on VsDevice start and stop inspection and move jobs between the program and a
 * device. Each download calls the device, treats a nonzero result code as not started and, when
 * asked to wait, polls the transfer status while pumping Windows messages, then checks once for an
 * error. The JobStep download turns the job into its vision system step and reuses the step
 * overload. A null device makes every method skip the device call.
 */
using Dortevan.Steps;
using System.Windows.Forms;

namespace Dortevan.Devices
{
    /// <summary>
    /// Zero means success and the negative values mean failure, so callers can test for success
    /// against zero.
    /// </summary>
    public enum TransferStatus
    {
        TransferOK          = 0,
        /// <summary>
        /// Returned both for a null device and for a nonzero result from the device's own download
        /// call.
        /// </summary>
        TransferNotStarted  = -1,
        TransferError       = -2
    }

    public static class DeviceHelper
    {
        /// <summary>
        /// Start All Ops
        /// </summary>
        public static void StartAll(this VsDevice dev)
        {
            // A null device makes this a silent no-op instead of an exception.
            if (null != dev)
            {
                dev.StartInspection(-1, 0);
            }
        }

        /// <summary>
        /// Stop all ops
        /// </summary>
        public static void StopAll(this VsDevice dev)
        {
            if (null != dev)
            {
                dev.StopInspection(-1);
            }
        }


        /// <summary>
        /// Download AVP to Job
        /// </summary>
        public static TransferStatus DownloadAVP(this VsDevice dev, string JobPath, bool bWait)
        {
            if(null != dev)
            {
                try
                {
                    int dwDefaultXferFlags = 0x1;
                    int hr = dev.DownloadAVP(JobPath, dwDefaultXferFlags);

                    // Returns before any waiting, so a failed start is never polled.
                    if (hr != 0)
                        return TransferStatus.TransferNotStarted;

                    if (bWait == true)
                    {
                        // Wait until all transfers have completed
                        while (dev.CheckXferStatus(10) == tagXFERSTATUS.XFER_IN_PROGRESS)
                        {
                            // Processes pending window messages so the UI keeps responding during
                            // the busy wait, which also means other event handlers can run before
                            // this method returns.
                            Application.DoEvents();
                        }

                        // Make sure no transfers failed
                        if (dev.CheckXferStatus(0) == tagXFERSTATUS.XFER_ERROR)
                        {
                            // Checked only once after the loop ends, so this reports the final
                            // status rather than errors seen while polling.
                            return TransferStatus.TransferError;

                        }
                    }
                }
                catch (System.Exception e)
                {
                    throw e;
                }
                // With bWait false this only means the transfer was started, not that it finished.
                return TransferStatus.TransferOK;
            }
            
            return TransferStatus.TransferNotStarted;
        }

        /// <summary>
        /// Download Job to Device
        /// </summary>
        public static TransferStatus Download(this VsDevice dev, VisionSystemStep vsStep, bool bWait)
        {

            if(null != dev)
            {
                try
                {
                    int dwDefaultXferFlags = 0x1;
                    int hr = dev.Download(vsStep, dwDefaultXferFlags);

                    // Same rule as the AVP download: any nonzero result code means nothing was
                    // started.
                    if (hr != 0)
                        return TransferStatus.TransferNotStarted;

                    if (bWait == true)
                    {
                        // Wait until all transfers have completed
                        while (dev.CheckXferStatus(10) == tagXFERSTATUS.XFER_IN_PROGRESS)
                        {
                            Application.DoEvents();
                        }

                        // Make sure no transfers failed
                        if (dev.CheckXferStatus(0) == tagXFERSTATUS.XFER_ERROR)
                        {
                            return TransferStatus.TransferError;

                        }
                    }
                }
                catch (System.Exception e)
                {
                    throw e;
                }
                return TransferStatus.TransferOK;
            }

            return TransferStatus.TransferNotStarted;

        }

        /// <summary>
        ///  Download Job to Device
        /// </summary>
        public static TransferStatus Download(this VsDevice dev, JobStep job, bool bWait)
        {
            TransferStatus transferStatus;
            if (null != dev)
            {
                try
                {
                    // Dereferences job, so a null job throws here even when the device is present.
                    transferStatus = dev.Download(job.VisionSystemStep(), bWait);
                }
                catch (System.Exception e)
                {
                    throw e;
                }

                return transferStatus;
            }
            else
            {
                return TransferStatus.TransferNotStarted;
            }

        }

        /// <summary>
        /// Upload job from device
        /// </summary>
        public static bool Upload(this VsDevice dev, JobStep job)
        {
            bool bRes;
            if (null != dev)
            {
                try
                {
                    VisionSystemStep vsStep;
                    int hr = dev.Upload(job, out vsStep, 1);
                    // Success depends only on a zero result code from the device.
                    bRes = (hr == 0);
                }
                catch (System.Exception e)
                {
                    throw e;
                }
            }
            else
            {
                // A null device returns false without contacting anything, matching the other
                // methods' null handling.
                return false;
            }

            return bRes;
        }
    }
}
