/*
 * Event data for one I/O point change: its number, its on/off state and its kind. The two-argument
 * constructor sets the kind to VsIoType.VIOINPUT.
 */
using System;
using Dortevan.Steps;

namespace Dortevan.Communications
{
   public class IOConnectionEventArgs : EventArgs
   {
      public readonly int IoNum;
      public readonly bool On;
      public readonly VsIoType IoType = VsIoType.VIOINPUT;

      public IOConnectionEventArgs(int ioNum, bool on)
      {
         IoNum = ioNum;
         IoType = VsIoType.VIOINPUT;
         On = on;
      }

      public IOConnectionEventArgs(int ioNum, VsIoType ioType, bool on)
      {
         IoNum = ioNum;
         On = on;
         IoType = ioType;
      }
   }
}
