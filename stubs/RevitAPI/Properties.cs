// Stand-in for the Autodesk Revit API (RevitAPI.dll): assembly attributes.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("RevitAPIUI")]
[assembly: InternalsVisibleTo("RevitHost")]
[assembly: InternalsVisibleTo("Revit2GFC.Tests")]
