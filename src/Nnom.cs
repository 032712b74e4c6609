/*
 * Reads single values from a payroll receipt XML by file path. Each public reader passes a
 * fallback string and a lambda over the root element to Leer, which forwards them to Ncfdi3.Leer
 * together with the cfdi namespace, the expected version and the sinFallas flag. Amount readers
 * walk Complemento/Nomina with Nominas, keep the Percepcion, Deduccion or OtroPago children whose
 * type code matches, and hand the chosen attribute values to Ncfdi3.Suma. The namespace, version
 * and flag fields are protected, so a derived class can replace them and still reuse every reader.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace GARVINEX
{
    /// <summary>
    /// Reads a CFDI 3.3 payroll receipt (Nomina 1.2 complement). Each reader loads the file again
    /// on every call. A file that is not a CFDI 3.3 throws, and so does a file that can't be
    /// loaded, so the caller sends it to the version 4 reader. Amounts are summed over every
    /// Nomina element of the receipt; absent data gives "0".
    /// </summary>
    class Nnom
    {
        /// <summary>
        /// Qualifies the Comprobante children (Complemento, Receptor, Emisor) and goes to
        /// Ncfdi3.Leer and Ncfdi3.Timbre; elements inside the payroll complement use nomina12
        /// instead.
        /// </summary>
        protected XNamespace cfdi = "http://www.sat.gob.mx/cfd/3";
        /// <summary>
        /// Passed unchanged to Ncfdi3.Leer on every call, together with cfdi.
        /// </summary>
        protected string version = "3.3";
        /// <summary>
        /// Never assigned in this class, so it stays false unless a derived class sets it; it is
        /// only passed through to Ncfdi3.Leer.
        /// </summary>
        protected bool sinFallas;
        private static readonly XNamespace nomina12 = "http://www.sat.gob.mx/nomina12";

        /// <summary>
        /// The ?. operator turns a missing stamp element into a null attribute for Ncfdi3.Texto
        /// instead of a NullReferenceException inside the lambda.
        /// </summary>
        public string Nuuid(string ruta) { return Leer(ruta, "0", c => Ncfdi3.Texto(Ncfdi3.Timbre(cfdi, c)?.Attribute("UUID"))); }
        public string NfechaT(string ruta) { return Leer(ruta, "0", c => Ncfdi3.Texto(Ncfdi3.Timbre(cfdi, c)?.Attribute("FechaTimbrado"))); }
        public string Ncpostal(string ruta) { return Leer(ruta, "0", c => Ncfdi3.Texto(c.Attribute("LugarExpedicion"))); }
        public string Nfecha(string ruta) { return Leer(ruta, "0", c => Ncfdi3.Texto(c.Attribute("Fecha"))); }
        public string Nfolio(string ruta) { return Leer(ruta, "0", c => Ncfdi3.Texto(c.Attribute("Folio"))); }
        /// <summary>
        /// Ntipo is the only reader whose fallback differs from "0".
        /// </summary>
        public string Ntipo(string ruta) { return Leer(ruta, "", c => Ncfdi3.Texto(c.Attribute("TipoDeComprobante"))); }
        /// <summary>
        /// Receptor and Emisor are looked up as direct children of the root; if either is absent,
        /// ?. passes null on to Ncfdi3.Texto.
        /// </summary>
        public string Nrfcr(string ruta) { return Leer(ruta, "0", c => Ncfdi3.Texto(c.Element(cfdi + "Receptor")?.Attribute("Rfc"))); }
        public string Nnombrer(string ruta) { return Leer(ruta, "0", c => Ncfdi3.Texto(c.Element(cfdi + "Receptor")?.Attribute("Nombre"))); }
        public string Nrfce(string ruta) { return Leer(ruta, "0", c => Ncfdi3.Texto(c.Element(cfdi + "Emisor")?.Attribute("Rfc"))); }
        public string Nstotal(string ruta) { return Leer(ruta, "0", c => Ncfdi3.Texto(c.Attribute("SubTotal"))); }
        public string Ndesc(string ruta) { return Leer(ruta, "0", c => Ncfdi3.Texto(c.Attribute("Descuento"))); }
        public string Ntotal(string ruta) { return Leer(ruta, "0", c => Ncfdi3.Texto(c.Attribute("Total"))); }
        public string Nversion(string ruta) { return Leer(ruta, "0", c => Ncfdi3.Texto(c.Attribute("Version"))); }
        /// <summary>
        /// Collects TotalGravado from every Nomina's Percepciones, so a receipt with two Nomina
        /// elements carrying 1000 and 500 hands both values to Ncfdi3.Suma.
        /// </summary>
        public string Ntgravado(string ruta) { return Leer(ruta, "0", c => Ncfdi3.Suma(Nominas(c).Elements(nomina12 + "Percepciones").Attributes("TotalGravado"))); }
        public string Ntexento(string ruta) { return Leer(ruta, "0", c => Ncfdi3.Suma(Nominas(c).Elements(nomina12 + "Percepciones").Attributes("TotalExento"))); }
        /// <summary>
        /// Type codes are compared as exact strings, so "001" matches only with its leading zeros,
        /// and a Percepcion without TipoPercepcion casts to null and never matches.
        /// </summary>
        public string NP001g(string ruta) { return Leer(ruta, "0", c => Percepciones(c, "001", "ImporteGravado")); }
        public string NP001e(string ruta) { return Leer(ruta, "0", c => Percepciones(c, "001", "ImporteExento")); }
        public string NP002g(string ruta) { return Leer(ruta, "0", c => Percepciones(c, "002", "ImporteGravado")); }
        public string NP002e(string ruta) { return Leer(ruta, "0", c => Percepciones(c, "002", "ImporteExento")); }
        public string NP003g(string ruta) { return Leer(ruta, "0", c => Percepciones(c, "003", "ImporteGravado")); }
        public string NP003e(string ruta) { return Leer(ruta, "0", c => Percepciones(c, "003", "ImporteExento")); }
        public string NP021g(string ruta) { return Leer(ruta, "0", c => Percepciones(c, "021", "ImporteGravado")); }
        public string NP021e(string ruta) { return Leer(ruta, "0", c => Percepciones(c, "021", "ImporteExento")); }
        public string NP023g(string ruta) { return Leer(ruta, "0", c => Percepciones(c, "023", "ImporteGravado")); }
        public string NP023e(string ruta) { return Leer(ruta, "0", c => Percepciones(c, "023", "ImporteExento")); }
        public string NP028g(string ruta) { return Leer(ruta, "0", c => Percepciones(c, "028", "ImporteGravado")); }
        public string NP028e(string ruta) { return Leer(ruta, "0", c => Percepciones(c, "028", "ImporteExento")); }
        public string NP029g(string ruta) { return Leer(ruta, "0", c => Percepciones(c, "029", "ImporteGravado")); }
        public string NP029e(string ruta) { return Leer(ruta, "0", c => Percepciones(c, "029", "ImporteExento")); }
        public string NP046g(string ruta) { return Leer(ruta, "0", c => Percepciones(c, "046", "ImporteGravado")); }
        public string NP046e(string ruta) { return Leer(ruta, "0", c => Percepciones(c, "046", "ImporteExento")); }
        public string NP050g(string ruta) { return Leer(ruta, "0", c => Percepciones(c, "050", "ImporteGravado")); }
        public string NP050e(string ruta) { return Leer(ruta, "0", c => Percepciones(c, "050", "ImporteExento")); }
        /// <summary>
        /// Deduction readers filter by TipoDeduccion and always sum the Importe attribute.
        /// </summary>
        public string ND001(string ruta) { return Leer(ruta, "0", c => Deducciones(c, "001")); }
        public string ND002(string ruta) { return Leer(ruta, "0", c => Deducciones(c, "002")); }
        public string ND004(string ruta) { return Leer(ruta, "0", c => Deducciones(c, "004")); }
        public string ND007(string ruta) { return Leer(ruta, "0", c => Deducciones(c, "007")); }
        public string ND009(string ruta) { return Leer(ruta, "0", c => Deducciones(c, "009")); }
        public string ND010(string ruta) { return Leer(ruta, "0", c => Deducciones(c, "010")); }
        public string ND011(string ruta) { return Leer(ruta, "0", c => Deducciones(c, "011")); }
        public string NSubsidio(string ruta)
        {
            // Only OtroPago entries with TipoOtroPago "002" contribute their Importe; every other
            // OtroPago in the complement is ignored.
            return Leer(ruta, "0", c => Ncfdi3.Suma(Nominas(c).Elements(nomina12 + "OtrosPagos").Elements(nomina12 + "OtroPago")
                .Where(o => (string)o.Attribute("TipoOtroPago") == "002").Attributes("Importe")));
        }

        /// <summary>Reads one value; the version 4 reader answers <paramref name="falla"/> on any failure.</summary>
        private string Leer(string ruta, string falla, Func<XElement, string> valor)
        {
            // The lambda runs against the root element that Ncfdi3.Leer supplies; the readers
            // never open the file themselves.
            return Ncfdi3.Leer(cfdi, version, sinFallas, ruta, falla, valor);
        }

        private IEnumerable<XElement> Nominas(XElement comprobante)
        {
            // Takes direct children only; a receipt without Complemento or Nomina yields an empty
            // sequence rather than null, so the callers' chained Elements calls still work.
            return comprobante.Elements(cfdi + "Complemento").Elements(nomina12 + "Nomina");
        }

        private string Percepciones(XElement comprobante, string tipo, string importe)
        {
            // The importe argument names the attribute to sum, so this one filter serves both the
            // gravado and exento readers for each type code.
            return Ncfdi3.Suma(Nominas(comprobante).Elements(nomina12 + "Percepciones").Elements(nomina12 + "Percepcion")
                .Where(p => (string)p.Attribute("TipoPercepcion") == tipo).Attributes(importe));
        }

        private string Deducciones(XElement comprobante, string tipo)
        {
            // A Deduccion lacking the Importe attribute adds nothing to the sequence passed to
            // Ncfdi3.Suma.
            return Ncfdi3.Suma(Nominas(comprobante).Elements(nomina12 + "Deducciones").Elements(nomina12 + "Deduccion")
                .Where(d => (string)d.Attribute("TipoDeduccion") == tipo).Attributes("Importe"));
        }
    }
}
