using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("ZENRIZA")]
[assembly: AssemblyVersion("1.0.0.0")]
