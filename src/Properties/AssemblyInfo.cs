using System.Reflection;

// The version shown in the title (v0.01); Check for Updates compares the feed against it.
[assembly: AssemblyVersion("0.0.1.0")]
