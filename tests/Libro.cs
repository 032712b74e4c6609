using System;
using System.IO;
using System.Reflection;
using ExcelHost;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace GARVINEX.Tests
{
    /// <summary>The workbook, opened once per run through the same host code the start uses.</summary>
    public class Libro
    {
        public Libro()
        {
            Host = Host.Open(Assembly.Load("GARVINEX"));
            Host.Show();
            Excel.Worksheet activa = Host.Workbook.Application.ActiveSheet;
            HojaInicial = activa.Name;
            CeldaInicial = new[] { Host.Workbook.Application.ActiveCell.Row, Host.Workbook.Application.ActiveCell.Column };
        }

        public Host Host { get; }

        /// <summary>The active sheet and cell as the workbook opened.</summary>
        public string HojaInicial { get; }
        public int[] CeldaInicial { get; }

        /// <summary>Several test data files as typed into the file dialog's name box.</summary>
        public static string Archivos(params string[] nombres)
        {
            return string.Join(" ", Array.ConvertAll(nombres, n => "\"" + Dato(n) + "\""));
        }

        /// <summary>A test data file, beside the tests.</summary>
        public static string Dato(string nombre)
        {
            return Path.Combine(Path.GetDirectoryName(new Uri(typeof(Libro).Assembly.CodeBase).LocalPath), "Datos", nombre);
        }
    }

    [CollectionDefinition("Libro")]
    public class LibroCollection : ICollectionFixture<Libro> { }
}
