using System.Runtime.CompilerServices;

// The tests reach the internal device managers of DeviceManagers (handlers, meter managers, agents).
[assembly: InternalsVisibleTo("Core.Tests")]
