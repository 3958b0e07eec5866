/*
 * Declares a serializable exception that has only a parameterless constructor and the protected
 * deserialization constructor.
 */
using System;
using System.Runtime.Serialization;

namespace CppRuntime
{
  [Serializable]
  class OpenMPWithMultipleAppdomainsException : System.Exception
  {
    protected OpenMPWithMultipleAppdomainsException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    public OpenMPWithMultipleAppdomainsException() { }
  }
}
