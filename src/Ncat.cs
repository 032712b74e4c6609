/*
 * Reads the RFC, Anio and Mes attributes from the root of a chart-of-accounts XML file in the
 * CatalogoCuentas namespace, in the same way as the balance readers in Nbal. Each call loads the
 * file again and returns the attribute text. It returns "0" when the root is not Catalogo, the
 * attribute is absent or loading fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Office.Interop.Excel;

namespace GARVINEX
{
    class Ncat
    {
        public string NCrfc(string ruta)
        {
            string d;

            try
            {
                Worksheet hoja = Globals.ThisWorkbook.Application.ActiveSheet;
                XNamespace cfdi = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/CatalogoCuentas";
                XDocument xmldoc = XDocument.Load(ruta);

                // Only the root is examined, so a file whose root is Balanza yields an empty
                // sequence and the method returns "0" rather than throwing.
                IEnumerable<string> l1 =
                from el in xmldoc.Elements(cfdi + "Catalogo")
                select el.Attribute("RFC").Value;

                // Returns on the first item. A document has exactly one root, so the sequence
                // holds at most one value.
                foreach (string eachitem in l1)
                {
                    d = Convert.ToString(eachitem);
                    return d;
                }
                d = Convert.ToString("0");
                return d;
            }
            catch (Exception )
            {
                // Catching Exception also maps a missing file or malformed XML to "0", so these
                // give the same result as an absent attribute.
                d = "0";
                return d;
            }
        }

        public string NCanio(string ruta)
        {
            string d;

            try
            {
                Worksheet hoja = Globals.ThisWorkbook.Application.ActiveSheet;
                XNamespace cfdi = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/CatalogoCuentas";
                XDocument xmldoc = XDocument.Load(ruta);

                IEnumerable<string> l1 =
                from el in xmldoc.Elements(cfdi + "Catalogo")
                select el.Attribute("Anio").Value;

                foreach (string eachitem in l1)
                {
                    d = Convert.ToString(eachitem);
                    return d;
                }
                d = Convert.ToString("0");
                return d;
            }
            catch (Exception )
            {
                d = "0";
                return d;
            }
        }

        /// <summary>
        /// The month text is returned exactly as stored in the file, such as "01", without
        /// conversion to a number.
        /// </summary>
        public string NCmes(string ruta)
        {
            string d;

            try
            {
                Worksheet hoja = Globals.ThisWorkbook.Application.ActiveSheet;
                XNamespace cfdi = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/CatalogoCuentas";
                XDocument xmldoc = XDocument.Load(ruta);

                IEnumerable<string> l1 =
                from el in xmldoc.Elements(cfdi + "Catalogo")
                select el.Attribute("Mes").Value;

                foreach (string eachitem in l1)
                {
                    d = Convert.ToString(eachitem);
                    return d;
                }
                d = Convert.ToString("0");
                return d;
            }
            catch (Exception )
            {
                d = "0";
                return d;
            }
        }

        

    }
}
