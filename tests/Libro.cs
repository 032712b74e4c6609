using System.Reflection;
using ExcelHost;
using Xunit;

namespace GARVINEX.Tests
{
    /// <summary>The workbook, opened once per run through the same host code the start uses.</summary>
    public class Libro
    {
        public Libro() { Host = Host.Open(Assembly.Load("GARVINEX")); }
        public Host Host { get; }
    }

    [CollectionDefinition("Libro")]
    public class LibroCollection : ICollectionFixture<Libro> { }
}
