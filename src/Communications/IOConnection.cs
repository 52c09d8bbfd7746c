/*
 * Wraps an I/O client bound to one device so callers can read, write and watch its digital points
 * and run timed trigger pulses. Every point, block and transition method first calls IsConnected,
 * which needs both fields set and the client to report the device's name as connected, then passes
 * that name to the client. Booleans go out as 0 or 1 and come back true for any nonzero value, and
 * an index plus count becomes an inclusive start and end point. Client transition callbacks are
 * passed on as IOTransition events, and the trigger methods go straight to the client's timer
 * calls.
 */
using System;
using System.ComponentModel;
using Dortevan.Devices;
using Dortevan.Steps;
using Dortevan.Communications.Core;


namespace Dortevan.Communications
{
	/// <summary>
	/// Utility class used to control IO Connections.
	/// 
	/// Once the IO connection is established, call methods on this class to
	/// control the IO on the device.
	/// 
	/// This class also has an event to request notification whenever one of
	/// the connected devices digital inputs transitions.
	/// </summary>
	public class IOConnection
	{
        #region Instance members

        /// <summary>
        /// Its Name identifies the target in every client call; IsConnected returns false while it
        /// is null.
        /// </summary>
        VsDevice _device = null;
        /// <summary>
        /// Client that does the device I/O; IsConnected returns false while it is null.
        /// </summary>
        Core.AvpIOClient _baseClient = null;

        #endregion

        #region Events

		/// <summary>
		/// Received when ever an IO point changes state
		/// </summary>
        [Category("Dortevan")]
        [Description("Received when ever an IO point changes state")]
		public event EventHandler<IOConnectionEventArgs> IOTransition = null;

        /// <summary>
        /// Raises the IOTransition event
        /// </summary>
        protected virtual void OnIOTransition(IOConnectionEventArgs e)
        {
            // Copying the delegate first means a handler removed between the null check and the
            // call cannot cause a null invocation.
            EventHandler<IOConnectionEventArgs> handler = IOTransition;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        #endregion
        
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="IOConnection"/> class.
        /// </summary>
        public IOConnection()
        {
 
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="IOConnection"/> class.
        /// </summary>
        ~IOConnection()
        {

        }

        #endregion

        #region Connections Management

        /// <summary>
        /// Connects to the I/O of the device and watches its transitions; returns IsConnected().
        /// </summary>
        public bool Connect(VsDevice dev)
        {
            Disconnect();
            _baseClient = new Core.AvpIOClientClass();
            _baseClient.MessengerConnect(dev.Name);
            _device = dev;
            new Core._IAvpIOClientEvents_EventProvider(_baseClient).OnTransition += _baseClient_OnTransition;
            return IsConnected();
        }

        /// <summary>
        /// Disconnects from the device's I/O; the client then raises no more transitions.
        /// </summary>
        public void Disconnect()
        {
            if (_baseClient == null || _device == null) return;
            _baseClient.MessengerDisconnect(_device.Name);
            _baseClient = null;
            _device = null;
        }

        /// <summary>
        /// Used to receive a notification when a digital input transitions
        /// </summary>
        private void _baseClient_OnTransition(string strName, AvpIOType ioType, int ioPoint, int newValue)
        {
            // Any nonzero value is reported as on; the name is dropped.
            OnIOTransition(new IOConnectionEventArgs(ioPoint, (VsIoType)ioType, (newValue != 0)));
        }

        #endregion

	    #region Public IO section

        /// <summary>
        /// Returns true if the device is connected.
        /// </summary>
        public bool IsConnected()
        {
            if (_baseClient == null || _device == null) return false;

            // The client answers with an int, where nonzero means connected.
            return _baseClient.IsConnected(_device.Name) != 0;
        }

        /// <summary>
        /// Writes a digital output point specified by an index to on or off.
        /// </summary>
        public void PointWrite( int ioNum, bool bOn)
        {
            if (!IsConnected()) throw new System.InvalidOperationException("Not Connected");
            
            // Writes with VsIoType.Output; the overload checks the connection again.
            PointWrite(VsIoType.Output, ioNum, bOn);
        }

        /// <summary>
        /// Writes a digital output point specified by an index and type to the
        /// specified value.
        /// </summary>
        public void PointWrite(VsIoType ioType, int ioNum, bool bOn)
        {
            if (!IsConnected() ) throw new System.InvalidOperationException("Not Connected");

            // true is sent as 1 and false as 0.
            _baseClient.PointWrite(_device.Name, (AvpIOType)ioType, ioNum, (bOn) ? 1 : 0);
        }
        
        /// <summary>
        /// Reads the state of the digital I/O point specified by index.
        /// </summary>
        public bool PointRead(int ioNum)
        {
            if (!IsConnected()) throw new System.InvalidOperationException("Not Connected");

            // Reads through the typed overload with VsIoType.Output.
            return PointRead(VsIoType.Output, ioNum);
        }
        
        /// <summary>
        /// Reads the state of the digital I/O point specified by index and type.
        /// </summary>
        public bool PointRead(VsIoType ioType, int ioNum)
        {
            if (!IsConnected()) throw new System.InvalidOperationException("Not Connected");

            // Any nonzero state reads as true.
            return (_baseClient.PointRead(_device.Name, (AvpIOType)ioType, ioNum) != 0);
        }
		
		/// <summary>
        /// Enables transition notifications for the specified range of digital inputs.
        /// </summary>
        public void EnableTransitions(int ioNum, int ioCount)
        {
            if (!IsConnected()) throw new System.InvalidOperationException("Not Connected");

            // The end point is inclusive: ioNum 4 with ioCount 3 covers points 4 to 6. The 1 turns
            // notifications on.
            _baseClient.EnableTransitions(_device.Name, 1, (AvpIOType)VsIoType.Output, ioNum, ioNum + ioCount - 1);
        }

		/// <summary>
        /// Disables transition notifications for the specified range of digital inputs.
		/// </summary>
        public void DisableTransitions(int ioNum, int ioCount)
        {
            if (!IsConnected()) throw new System.InvalidOperationException("Not Connected");

            // Same call as EnableTransitions, with 0 turning notifications off for the same
            // inclusive range.
            _baseClient.EnableTransitions(_device.Name, 0, (AvpIOType)VsIoType.Output, ioNum, ioNum + ioCount - 1);
		}

		/// <summary>
        /// Read the digital I/O block specified by start index and count.
        /// </summary>
        public bool [] BlockRead(int ioNum, int ioCount)
        {
            // Uses VsIoType.Output; the overload does the connection check.
            return BlockRead(VsIoType.Output, ioNum, ioCount);
        }

		/// <summary>
        /// Read the digital I/O block specified by I/O type, start index and count.
        /// </summary>
		public bool[] BlockRead(VsIoType ioType, int ioNum, int ioCount)
		{
            if (!IsConnected()) throw new System.InvalidOperationException("Not Connected");

            // Sized to ioCount, so the caller always gets that many entries, all false if the
            // client result is not an array.
            bool[] ioPoints = new bool[ioCount];

            // Inclusive end: ioNum 2 with ioCount 4 reads points 2 to 5.
            object ioStates = _baseClient.BlockRead(_device.Name, (AvpIOType)ioType, ioNum, ioNum + ioCount - 1);
			if( ioStates.GetType().IsArray )
			{
                Array ioArray = ioStates as Array;
				for( int i=0; i<ioCount; i++ )
				{
                    // Elements that are not ints give null and read as false; a result shorter
                    // than ioCount makes GetValue throw.
                    int? ioState = ioArray.GetValue(i) as int?;
                    ioPoints[i] = (ioState != null) ? (ioState != 0) : false;
				}
			}

            return ioPoints;
		}

        /// <summary>
        /// Writes the digital I/O block starting at the specified index.
        /// </summary>
        public void BlockWrite( int ioNum, bool [] boolArray )
        {
            BlockWrite( VsIoType.Output, ioNum, boolArray);
        }

		/// <summary>
        /// Writes the digital I/O block starting at the specified index.
		/// </summary>
        public void BlockWrite(VsIoType ioType, int ioNum, bool[] boolArray)
		{
            if (!IsConnected()) throw new System.InvalidOperationException("Not Connected");

            // A null array throws here, after the connection check; an empty one gives an end
            // index of ioNum - 1.
            int ioCount = boolArray.Length;

            object[] ioStates = new object[ioCount];
			for( int i=0; i<ioCount; i++ )
			{
				// Each state is stored as a boxed int 1 or 0 in an object array for the client
				// call.
				ioStates[i] = (boolArray[i]) ? (int)1 : (int)0;
			}

            // Start 8 with four values writes points 8 to 11.
            _baseClient.BlockWrite(_device.Name, (AvpIOType)ioType, ioNum, ioNum + ioCount - 1, ioStates);
		}

		/// <summary>
		/// Starts triggering for the specified I/O point. Pulses will be generated until the StopTrigger() 
		/// method is called. The pulse width will be the pulse interval/2.
		/// </summary>
        public int StartTrigger(int ioNum, int pulseInterval )
        {
            // Integer division: an interval of 25 gives a width of 12, pulsing low to high.
            return StartTrigger(ioNum, pulseInterval, pulseInterval/2, true);
        }

		/// <summary>
        /// Starts triggering for the specified I/O point. Pulses will be generated until the StopTrigger() 
        /// method is called.
		/// </summary>
        public int StartTrigger(int ioNum, int pulseInterval, int pulseWidth, bool pulseLowToHigh)
		{
            // Returns the client's timer id, which StopTrigger needs; the polarity flag goes out
            // as 1 or 0.
            return _baseClient.StartVIOTimer(_device.Name, ioNum, pulseInterval, pulseWidth, (pulseLowToHigh) ? 1 : 0);
		}
	
		/// <summary>
		/// Stops triggering the specified I/O point.    
		/// </summary>
        public void StopTrigger(int idTimer)
		{
			// idTimer is the value StartTrigger returned.
			_baseClient.StopVIOTimer( idTimer );
		}


		#endregion
	}
}
