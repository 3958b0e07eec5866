// Stand-in for the Autodesk Revit API: the command attributes of Autodesk.Revit.Attributes.
using System;

namespace Autodesk.Revit.Attributes
{
    public enum TransactionMode { Manual = 1 }
    public enum RegenerationOption { Automatic = 0, Manual = 1 }
    public enum JournalingMode { NoCommandData = 1 }

    [AttributeUsage(AttributeTargets.Class)]
    public class TransactionAttribute : Attribute
    {
        /// <summary>
        /// These constructors ignore their argument; Revit's attributes keep it as a readable
        /// property.
        /// </summary>
        public TransactionAttribute(TransactionMode mode) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class RegenerationAttribute : Attribute
    {
        public RegenerationAttribute(RegenerationOption option) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class JournalingAttribute : Attribute
    {
        public JournalingAttribute(JournalingMode mode) { }
    }
}
