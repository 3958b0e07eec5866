/*
 * Declares the CppRuntime exception types. Each derives from System.Exception and passes its
 * message, inner exception or serialization data straight to the base constructor.
 */
using System;
using System.Runtime.Serialization;

namespace CppRuntime
{
  [Serializable]
  class Exception : System.Exception
  {
    protected Exception(SerializationInfo info, StreamingContext context) : base(info, context) { }
    public Exception(string message, System.Exception innerException) : base(message, innerException) { }
    public Exception(string message) : base(message) { }
  }

  [Serializable]
  class ModuleLoadException : System.Exception
  {
    /// <summary>
    /// The text ends in a newline, so it can be placed in front of another message as its own line.
    /// </summary>
    public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";
    protected ModuleLoadException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    public ModuleLoadException(string message, System.Exception innerException) : base(message, innerException) { }
    public ModuleLoadException(string message) : base(message) { }
  }
}
