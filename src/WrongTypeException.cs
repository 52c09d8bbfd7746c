/*
 * Holds the actual and expected type names and builds Message from them; e.g. System.Int32 and
 * double give "Wrong type: is System.Int32  expected double".
 */
using System;

namespace Dortevan
{
    internal class WrongTypeException : ApplicationException
    {
        private readonly String _typeIs;
        private readonly String _typeExpected;

        public WrongTypeException(string typeIs, string typeExpected)
        {
            _typeIs = typeIs;
            _typeExpected = typeExpected;
        }

        public override string Message
        {
            get
            {
                return String.Format("Wrong type: is {0}  expected {1}", _typeIs, _typeExpected);
            }
        }
    }
}
