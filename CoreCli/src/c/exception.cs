/*
 * c.Exception is a serializable subclass of System.Exception. Its message, message-plus-inner and
 * deserialization constructors each pass their arguments straight to the base class.
 */
using System;
using System.Runtime.InteropServices;  // StructLayout, FieldOffset
using System.Runtime.Serialization;
using System.Security.Principal;
using System.Security;

namespace c
{
  [Serializable]
  class Exception : System.Exception
  {
    protected Exception(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    public Exception(String message, System.Exception innerException) : base(message, innerException)
    {
    }

    public Exception(String message) : base(message)
    {
    }
  }

}
