using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace GARVINEX
{
    /// <summary>
    /// Reads a CFDI 3.3 invoice. Each reader loads the file again on every call. A file that is
    /// not a CFDI 3.3 throws, and so does a file that can't be loaded, so the caller sends it to
    /// the version 4 reader; absent optional data gives "0".
    /// </summary>
    class Ncfdi3
    {
        protected XNamespace cfdi = "http://www.sat.gob.mx/cfd/3";
        protected string version = "3.3";
        protected bool sinFallas;
        internal static readonly XNamespace tfd = "http://www.sat.gob.mx/TimbreFiscalDigital";

        public string nFecha(string ruta) { return Leer(ruta, "0", c => Texto(c.Attribute("Fecha"))); }
        public string nUuid(string ruta) { return Leer(ruta, "0", c => Texto(Timbre(cfdi, c)?.Attribute("UUID"))); }
        public string nFolio(string ruta) { return Leer(ruta, "0", c => Texto(c.Attribute("Folio"))); }
        public string nRfcr(string ruta) { return Leer(ruta, "0", c => Texto(c.Element(cfdi + "Receptor")?.Attribute("Rfc"))); }
        public string nNombrer(string ruta) { return Leer(ruta, "0", c => Texto(c.Element(cfdi + "Receptor")?.Attribute("Nombre"))); }
        public string nRfce(string ruta) { return Leer(ruta, "0", c => Texto(c.Element(cfdi + "Emisor")?.Attribute("Rfc"))); }
        public string nNombree(string ruta) { return Leer(ruta, "0", c => Texto(c.Element(cfdi + "Emisor")?.Attribute("Nombre"))); }
        public string nTipoc(string ruta) { return Leer(ruta, "", c => Texto(c.Attribute("TipoDeComprobante"))); }
        public string nFP(string ruta) { return Leer(ruta, "0", c => Texto(c.Attribute("FormaPago"))); }
        public string nMP(string ruta) { return Leer(ruta, "0", c => Texto(c.Attribute("MetodoPago"))); }
        public string nMoneda(string ruta) { return Leer(ruta, "0", c => Texto(c.Attribute("Moneda"))); }
        public string NTcambio(string ruta) { return Leer(ruta, "0", c => Texto(c.Attribute("TipoCambio"), "1")); }
        public string nSubtotal(string ruta) { return Leer(ruta, "0", c => Texto(c.Attribute("SubTotal"))); }
        public string nDesc(string ruta) { return Leer(ruta, "0", c => Texto(c.Attribute("Descuento"))); }
        public string nTotal(string ruta) { return Leer(ruta, "0", c => Texto(c.Attribute("Total"))); }
        public string nTtras(string ruta) { return Leer(ruta, "0", c => Texto(c.Element(cfdi + "Impuestos")?.Attribute("TotalImpuestosTrasladados"))); }
        public string nTret(string ruta) { return Leer(ruta, "0", c => Texto(c.Element(cfdi + "Impuestos")?.Attribute("TotalImpuestosRetenidos"))); }
        public string nUso(string ruta) { return Leer(ruta, "0", c => Texto(c.Element(cfdi + "Receptor")?.Attribute("UsoCFDI"))); }
        public string nFechaT(string ruta) { return Leer(ruta, "0", c => Texto(Timbre(cfdi, c)?.Attribute("FechaTimbrado"))); }
        public string nRegimen(string ruta) { return Leer(ruta, "0", c => Texto(c.Element(cfdi + "Emisor")?.Attribute("RegimenFiscal"))); }
        public string nVersion(string ruta) { return Leer(ruta, "0", c => Texto(c.Attribute("Version"))); }

        // Summary level taxes: the Impuestos element that is a direct child of Comprobante.
        public string nIvaTras16(string ruta) { return Leer(ruta, "0", c => Suma(Traslados(c), "Importe", "002", "Tasa", 0.16m)); }
        public string nIepsTras(string ruta) { return Leer(ruta, "0", c => Suma(Traslados(c).Where(t => (string)t.Attribute("TipoFactor") != "Exento"), "Importe", "003")); }
        public string nRisr(string ruta) { return Leer(ruta, "0", c => Suma(Retenciones(c), "Importe", "001")); }
        public string nRiva(string ruta) { return Leer(ruta, "0", c => Suma(Retenciones(c), "Importe", "002")); }

        // Bases by rate, from the concepts: the 3.3 summary traslados carry no Base.
        public string nBte(string ruta) { return Leer(ruta, "0", c => Suma(TrasladosConceptos(c), "Base", "002", "Exento")); }
        public string nBt0(string ruta) { return Leer(ruta, "0", c => Suma(TrasladosConceptos(c), "Base", "002", "Tasa", 0m)); }
        public string nBt8(string ruta) { return Leer(ruta, "0", c => Suma(TrasladosConceptos(c), "Base", "002", "Tasa", 0.08m)); }
        public string nBt16(string ruta) { return Leer(ruta, "0", c => Suma(TrasladosConceptos(c), "Base", "002", "Tasa", 0.16m)); }

        /// <summary>Reads one value; the version 4 reader answers <paramref name="falla"/> on any failure.</summary>
        private string Leer(string ruta, string falla, Func<XElement, string> valor)
        {
            return Leer(cfdi, version, sinFallas, ruta, falla, valor);
        }

        /// <summary>
        /// Loads the file and reads one value from its Comprobante. Throws when the root is not a
        /// Comprobante of the namespace and version given, or the file can't be read, unless the
        /// reader is one that never fails: then it answers <paramref name="falla"/>.
        /// </summary>
        internal static string Leer(XNamespace cfdi, string version, bool sinFallas, string ruta, string falla, Func<XElement, string> valor)
        {
            try
            {
                XElement comprobante = XDocument.Load(ruta).Root;
                if (comprobante.Name != cfdi + "Comprobante" || (string)comprobante.Attribute("Version") != version)
                    throw new FormatException("El archivo no es un CFDI " + version + ": " + ruta);
                return valor(comprobante);
            }
            catch (Exception) when (sinFallas)
            {
                return falla;
            }
        }

        internal static XElement Timbre(XNamespace cfdi, XElement comprobante)
        {
            return comprobante.Element(cfdi + "Complemento")?.Element(tfd + "TimbreFiscalDigital");
        }

        private IEnumerable<XElement> Traslados(XElement comprobante)
        {
            return comprobante.Elements(cfdi + "Impuestos").Elements(cfdi + "Traslados").Elements(cfdi + "Traslado");
        }

        private IEnumerable<XElement> Retenciones(XElement comprobante)
        {
            return comprobante.Elements(cfdi + "Impuestos").Elements(cfdi + "Retenciones").Elements(cfdi + "Retencion");
        }

        private IEnumerable<XElement> TrasladosConceptos(XElement comprobante)
        {
            return comprobante.Elements(cfdi + "Conceptos").Elements(cfdi + "Concepto")
                .Elements(cfdi + "Impuestos").Elements(cfdi + "Traslados").Elements(cfdi + "Traslado");
        }

        /// <summary>Sums the attribute over the taxes of one kind, factor and rate (each filter optional).</summary>
        private static string Suma(IEnumerable<XElement> impuestos, string atributo, string impuesto, string factor = null, decimal? tasa = null)
        {
            return Suma(impuestos.Where(t => (string)t.Attribute("Impuesto") == impuesto
                && (factor == null || (string)t.Attribute("TipoFactor") == factor)
                && (tasa == null || t.Attribute("TasaOCuota") != null
                    && decimal.Parse((string)t.Attribute("TasaOCuota"), CultureInfo.InvariantCulture) == tasa))
                .Select(t => t.Attribute(atributo)));
        }

        /// <summary>
        /// An amount: none gives "0", a single one its text as written, several their sum in the
        /// invariant culture (decimal point, no separators).
        /// </summary>
        internal static string Suma(IEnumerable<XAttribute> importes)
        {
            List<XAttribute> lista = importes.Where(a => a != null).ToList();
            if (lista.Count == 0) return "0";
            if (lista.Count == 1) return lista[0].Value;
            return lista.Sum(a => decimal.Parse(a.Value, CultureInfo.InvariantCulture)).ToString(CultureInfo.InvariantCulture);
        }

        internal static string Texto(XAttribute atributo, string ausente = "0")
        {
            return atributo == null ? ausente : atributo.Value;
        }
    }
}
