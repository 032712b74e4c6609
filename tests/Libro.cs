using System;
using System.IO;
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

        /// <summary>A test data file, beside the tests.</summary>
        public static string Dato(string nombre)
        {
            return Path.Combine(Path.GetDirectoryName(new Uri(typeof(Libro).Assembly.CodeBase).LocalPath), "Datos", nombre);
        }
    }

    [CollectionDefinition("Libro")]
    public class LibroCollection : ICollectionFixture<Libro> { }
}
