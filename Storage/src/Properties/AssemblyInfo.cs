using System.Reflection;

// The assembly version is the database schema version (SessionHolder.NeedUpdateDB compares it).
[assembly: AssemblyVersion("0.63.0.0")]
