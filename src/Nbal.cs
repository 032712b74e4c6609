/*
 * Reads the RFC, Anio and Mes attributes from the root of a trial-balance XML file whose root is
 * Balanza in the BalanzaComprobacion namespace. Each reader loads the file from the given path,
 * checks the root's name and returns the requested attribute as text. Every failure collapses to
 * the string "0": a mismatched root, an absent attribute or an unreadable file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Office.Interop.Excel;

namespace GARVINEX
{
    class Nbal
    {
        public string Nrutabal()
        {
            return "0";
        }

        public string NBrfc(string ruta)
        {
            string d;

            try
            {
                Worksheet hoja = Globals.ThisWorkbook.Application.ActiveSheet;
                XNamespace cfdi = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/BalanzaComprobacion";
                // XDocument.Load parses the whole file on each call, so reading RFC, year and
                // month parses it three times.
                XDocument xmldoc = XDocument.Load(ruta);

                // Elements on the document yields at most the root, and only when it is Balanza in
                // this namespace. The query is lazy, so a missing RFC attribute throws inside the
                // foreach below, which is still within the try.
                IEnumerable<string> l1 =
                from el in xmldoc.Elements(cfdi + "Balanza")
                select el.Attribute("RFC").Value;

                foreach (string eachitem in l1)
                {
                    d = Convert.ToString(eachitem);
                    return d;
                }
                // Reached when the root is not Balanza, for example when a catalog file is passed
                // instead.
                d = Convert.ToString("0");
                return d;
            }
            catch (Exception )
            {
                d = "0";
                return d;
            }
        }

        public string NBanio(string ruta)
        {
            string d;

            try
            {
                Worksheet hoja = Globals.ThisWorkbook.Application.ActiveSheet;
                XNamespace cfdi = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/BalanzaComprobacion";
                XDocument xmldoc = XDocument.Load(ruta);

                // Same lookup as NBrfc, reading Anio; the text is returned as written, with no
                // numeric check.
                IEnumerable<string> l1 =
                from el in xmldoc.Elements(cfdi + "Balanza")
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

        public string NBmes(string ruta)
        {
            string d;

            try
            {
                Worksheet hoja = Globals.ThisWorkbook.Application.ActiveSheet;
                XNamespace cfdi = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/BalanzaComprobacion";
                XDocument xmldoc = XDocument.Load(ruta);

                IEnumerable<string> l1 =
                from el in xmldoc.Elements(cfdi + "Balanza")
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

        

        public string NBdatos(string ruta)
        {
            

            return "0";
        }
    }
}
