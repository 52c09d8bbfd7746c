using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using Dortevan.Internals;

class ResFinder {}

namespace Dortevan.Display
{
    public class ZoomInfo
    {
        public Int16 Factor { get; set; }

        public Int16 Numerator { get; set; }
        
        public Int16 Denominator { get; set; }
        
        public Double Scale { get; set; }

        public ZoomInfo(Int16 factor, Int16 num, Int16 denom)
        {
            Factor = factor;
            Numerator = num;
            Denominator = denom;
            Scale = (Double)Numerator / (Double)Denominator;
        }
    }

    public class Win32
    {
        public const int GWL_WNDPROC = (-4);
        public const int WM_LBUTTONDOWN = 513;

        [DllImport("User32.dll")]
        public static extern int FindWindow(String lpClassName, String lpWindowName);

        [DllImport("User32.dll")]
        public static extern int SetForegroundWindow(int hWnd);

        [DllImport("User32.dll")]
        public static extern bool EnumChildWindows(int hWndParent, Delegate lpEnumFunc, int lParam);

        [DllImport("User32.dll")]
        public static extern int GetWindowText(int hWnd, StringBuilder s, int nMaxCount);

        [DllImport("User32.dll")]
        public static extern int GetWindowTextLength(int hwnd);

        [DllImport("user32.dll")]
        public static extern int GetDesktopWindow();

        [DllImport("user32", EntryPoint = "SetWindowLong")]
        public static extern IntPtr SetWindowLong(IntPtr hWnd, Int32 nIndex, IntPtr newProc);

        [DllImport("user32")]
        public static extern Int32 CallWindowProc(IntPtr lpPrevWndFunc, IntPtr hWnd, Int32 Msg, Int32 wParam, Int32 lParam);

        public delegate int FindWindowCallback(int hWnd, int lParam);

        static String __searchWindowName;
        static IntPtr __foundWindow;

        FindWindowCallback __findWindowCallback = new FindWindowCallback(EnumWindow);

        public static int EnumWindow(int hWnd, int lParam)
        {
            StringBuilder window = new StringBuilder(256);
            GetWindowText(hWnd, window, 256);
            String thisString = window.ToString().Trim();

            if (thisString == __searchWindowName)
            {
                __foundWindow = (IntPtr)hWnd;
                return 0; // zero sends to delegate END which stops enumeration
            }
            else
                return 1; // 1 sends to delegate NEXT item which continues enumeration

        }

        public IntPtr FindWindowByName(IntPtr hWnd, string name)
        {
            __searchWindowName = name;
            __foundWindow = IntPtr.Zero;
            EnumChildWindows((int)hWnd, __findWindowCallback, 0);
            return __foundWindow;
        }
    }

    public partial class ZoomHelper
    {
        private const int MAX_ZOOM_FACTOR = 17;
        private const int MIN_ZOOM_FACTOR = -17;

        Win32 _win32;

        BufMgr _bufmgr;

        double _fitCalcZoom;

        List<ZoomInfo> _listRatios;

        int _zoomFactor;

        IntPtr _oldWndProc;

        delegate Int32 Win32WndProc(IntPtr hWnd, Int32 Msg, Int32 wParam, Int32 lParam);
        Win32WndProc _newWndProc;
        
        [DllImport("user32", EntryPoint = "SetWindowLong")]
        private static extern IntPtr SetWindowLong(IntPtr hWnd, Int32 nIndex, Win32WndProc newProc);

        void SubclassHWnd(IntPtr hWnd)
        {
            // overload windows "window proc" so we can process messages
            _newWndProc = new Win32WndProc(this.MyWndProc);
            _oldWndProc = SetWindowLong(hWnd, Win32.GWL_WNDPROC, _newWndProc);
        }

        void UnSubclassHWnd(IntPtr hWnd)
        {
            // unsubclass it
            Win32.SetWindowLong(hWnd, Win32.GWL_WNDPROC, _oldWndProc);
        }

        Int32 MyWndProc(IntPtr hWnd, Int32 Msg, Int32 wParam, Int32 lParam)
        {
            // do pass along all the default messages or
            // ocx will crash
            return Win32.CallWindowProc(_oldWndProc, hWnd, Msg, wParam, lParam);
        }

        /// <summary>
        /// Gets or sets the zoom factor.  See the BufMgrCtrl class documentation for attributes of
        ///    each zoom factor.
        /// </summary>
        /// <value>The zoom factor.</value>
        public int ZoomFactor
        {
            get
            {
                return _zoomFactor;
            }
            set
            {
                int oldzoom = _zoomFactor;
                _zoomFactor = value;
                if (_zoomFactor > MAX_ZOOM_FACTOR)
                {
                    _zoomFactor = MAX_ZOOM_FACTOR;
                }
                if (_zoomFactor < MIN_ZOOM_FACTOR)
                { 
                    _zoomFactor = MIN_ZOOM_FACTOR;
                }
                if (_zoomFactor != oldzoom)
                {
                    Log("ZoomFactor = " + _zoomFactor.ToString());
                    ZoomInfo z = this.Zoom;
                    if (z != null)
                    {
                        _bufmgr.ZoomTo(z.Numerator, z.Denominator);
                        OnZoomEvent(new ZoomEventArgs(_zoomFactor));
                    }
                }
            }
        }

        public class LogEventArgs : EventArgs
        {
            public readonly string msg;
            public LogEventArgs(string msgIn)
            {
                msg = msgIn;
            }
        }
        
        [Category("Dortevan")]
        [Description("Event raised for debugging log info.")]
        public event EventHandler<LogEventArgs> LogEvent;
        protected virtual void OnLogEvent(LogEventArgs e)
        {
            if (LogEvent != null)
            {
                LogEvent(this, e);
            }
        }

        public class ZoomEventArgs : EventArgs
        {
            public readonly int ZoomFactor;
            public ZoomEventArgs(int factor)
            {
                ZoomFactor = factor;
            }
        }
        
        [Category("Dortevan")]
        [Description("Event raised for debugging log info.")]
        public event EventHandler<ZoomEventArgs> ZoomEvent;
        protected virtual void OnZoomEvent(ZoomEventArgs e)
        {
            if (ZoomEvent != null)
            {
                ZoomEvent(this, e);
            }
        }

        private void Log(string msg)
        {
            msg = "SetupManager: " + msg;
            OnLogEvent(new LogEventArgs(msg));
        }

        void AddZoomRatio(Int16 i, Int16 num, Int16 denom)
        {
            _listRatios.Add(new ZoomInfo(i, num, denom));
            if (i != 0)
            {
                _listRatios.Add(new ZoomInfo((Int16)(-i), denom, num));
            }
        }

        /// <summary>
        ///    Constructor to create a zoom helper object, with a BufferManager object to connect to.
        /// </summary>
        /// <param name="bufmgr">The BufferManager object to connect to.</param>
        public ZoomHelper(BufMgr bufmgr)
            : this(IntPtr.Zero, bufmgr)
        {
        }

        /// <summary>
        ///    Constructor to create a zoom helper object over a BufferManager object, whose window
        ///    hWnd (when not IntPtr.Zero) it subclasses. Zoom factor n enlarges by (4 + n) / 4 and
        ///    factor -n reduces by 4 / (4 + n); it follows the manager's ZoomChanged event.
        /// </summary>
        public ZoomHelper(IntPtr hWnd, BufMgr bufmgr)
        {
            _bufmgr = bufmgr;
            _listRatios = new List<ZoomInfo>();
            for (Int16 i = 0; i <= MAX_ZOOM_FACTOR; i++)
            {
                AddZoomRatio(i, (Int16)(4 + i), 4);
            }
            new _DBufMgrEvents_EventProvider(bufmgr).add_ZoomChanged(_bufmgr_ZoomChanged);
            if (hWnd != IntPtr.Zero)
            {
                SubclassHWnd(hWnd);
            }
        }

        private void _bufmgr_ZoomChanged(double scale)
        {
            CalcNearestZoomFactor();
        }

        /// <summary>
        ///    Determines if the zoom can zoom in further.  If this returns false, zoom cannot
        ///    increase.
        /// </summary>
        public bool CanZoomIn
        {
            get
            {
                return ZoomFactor < MAX_ZOOM_FACTOR;
            }
        }
        
        /// <summary>
        ///    Determines if the zoom can zoom out further.  If this returns false, zoom cannot
        ///    decrease.
        /// </summary>
        public bool CanZoomOut
        {
            get
            {
                return ZoomFactor > MIN_ZOOM_FACTOR;
            }
        }

        /// <summary>
        ///    Gets or sets the BufferManager object to connect to.
        /// </summary>
        public BufMgr BufMgrCtrl
        {
            set
            {
                _bufmgr = value;
            }
            get
            {
                return _bufmgr;
            }
        }
       
        /// <summary>
        /// Zoom in one step.
        /// </summary>
        /// <returns>True if zoom can increase further.</returns>
        public bool ZoomIn()
        {
            if (_bufmgr.AutoZoom)
            {
                _bufmgr.AutoZoom = false;
                if (_fitCalcZoom < Zoom.Scale)
                {
                    _bufmgr.ZoomTo(Zoom.Numerator, Zoom.Denominator);
                }
                else
                {
                    ZoomFactor += 1;
                }
            }
            else
            {
                ZoomFactor += 1;
            }
            return this.CanZoomIn;
        }
        
        /// <summary>
        /// Zoom out one step.
        /// </summary>
        /// <returns>True if zoom can decrease further.</returns>
        public bool ZoomOut()
        {
            Log("ZoomOut");
            if (_bufmgr.AutoZoom)
            {
                _bufmgr.AutoZoom = false;
                if (_fitCalcZoom > Zoom.Scale)
                {
                    _bufmgr.ZoomTo(Zoom.Numerator, Zoom.Denominator);
                }
                else
                {
                    ZoomFactor -= 1;
                }
            }
            else
            {
                ZoomFactor -= 1;
            }
            return this.CanZoomOut;
        }

        /// <summary>
        /// Turns off automatic zoom and sets the zoom factor to 0.
        /// </summary>
        public void ZoomOne()
        {
            Log("ZoomOne");
            _bufmgr.AutoZoom = false;
            ZoomFactor = 0;
        }

        /// <summary>
        /// Sets automatic zoom to fit image into display window.
        /// </summary>
        public void ZoomFit()
        {
            Log("ZoomFit");
            _bufmgr.AutoZoom = true;
            _bufmgr.RefreshView();
            CalcNearestZoomFactor();
        }

        /// <summary>
        ///    Gets or Sets whether Auto Zoom(Fit to window) is enabled or not.
        /// </summary>
        public Boolean AutoZoom
        {
            get
            {
                return _bufmgr.AutoZoom;
            }
            set
            {
                _bufmgr.AutoZoom = value;
            }
        }

        /// <summary>
        /// Calculate current nearest zoom factor assume zoom is fit. 
        /// </summary>
        void CalcNearestZoomFactor()
        {
            Int16 width = _bufmgr.BufferWidth;
            Int16 height = _bufmgr.BufferHeight;
            int factor = MIN_ZOOM_FACTOR;
            double diff;
            ZoomInfo z;

            if ((width != 0) && (height != 0))
            {
                _fitCalcZoom = this._bufmgr.ZoomFactor;
                                
                z = ZoomRatioEx(MIN_ZOOM_FACTOR);

                diff = Math.Abs(_fitCalcZoom - z.Scale);

                foreach (ZoomInfo z2 in _listRatios)
                {
                    double diff2 = Math.Abs(_fitCalcZoom - z2.Scale);
                    if (diff2 < diff)
                    {
                        diff = diff2;
                        factor = z2.Factor; 
                    }  
                }

                Log("Nearest ZoomFactor = " + factor);
                _zoomFactor = factor;
                OnZoomEvent(new ZoomEventArgs(_zoomFactor));
            }

        }

        /// <summary>
        /// Retrieve Zoom ratio for a given zoom factor. 
        /// </summary>
        /// <param name="factor">The zoom factor.</param>
        /// <returns>Zoom Ratio in BufMgr for the zoom factor </returns>
        ZoomInfo ZoomRatioEx(Int32 factor)
        {
            foreach (ZoomInfo z in _listRatios)
            {
                if (z.Factor == factor)
                {
                    return z;
                }
            }
            return null;
        }

        /// <summary>
        ///    Get the Zoominfo object representing the currently selected zoom factor.  Even when
        ///    the zoom is not factor-based (AutoZoom == true), this returns the closest zoom info.
        /// </summary>
        public ZoomInfo Zoom
        {
            get
            {
                return ZoomRatioEx(ZoomFactor);
            }
        }
    }
}
