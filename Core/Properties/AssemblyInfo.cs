using System.Runtime.CompilerServices;

// The tests reach the internal device managers of part 005 (handlers, meter managers, agents).
[assembly: InternalsVisibleTo("Core.Tests")]
