/*
 * Thrown by report operations that need a live connection; its message is the same for every
 * instance.
 */
using System;

namespace Dortevan
{
  internal class ReportNotConnectedException : ApplicationException
  {
    public override string Message
    {
      get
      {
        return string.Format("Must be connected to perform operation");
      }
    }
  }
}
