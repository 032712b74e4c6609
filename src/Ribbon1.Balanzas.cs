/*
 * Imports monthly XML balance files into the XMLB sheet, or erases one month from it, depending on
 * which label is picked in the ribbon drop-down. The handler works only while XMLB is the active
 * sheet. Each month owns a block of five columns. Row 2 of the block holds the chosen file path
 * and the three values a Nbal instance returns for that path. Rows 4 onward get one row per Ctas
 * node, filled from its NumCta, SaldoIni, Debe, Haber and SaldoFin attributes. The sheet is
 * unprotected before any write and protected again after the switch on every path that ends in
 * break.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using Excel = Microsoft.Office.Interop.Excel;
using System.Xml;

namespace GARVINEX
{
    public  partial class Ribbon1
    {
        //dropDown8

        private void dropDown8_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            //Reconoce La hoja activa
            Excel.Worksheet x = Globals.ThisWorkbook.Application.ActiveSheet;
            // XMLB is looked up before the active-sheet check, so the workbook must contain a
            // sheet with that name even when the user is on another sheet; if it does not, the
            // Sheets indexer fails before any warning can be shown.
            Excel.Worksheet xmlbxml = Globals.ThisWorkbook.Application.Sheets["XMLB"];
            // The active sheet's name is compared exactly, so the test is case-sensitive.
            String Nhoja = x.Name;
            // Requiring XMLB to be the active sheet is what lets the later Range.Select calls work
            // and makes every Application.Range reference, which resolves against the active
            // sheet, land on xmlbxml.
            if (Nhoja != ("XMLB"))
            {
                // On any other sheet the handler only warns; the sheet is neither unprotected nor
                // protected again on this path.
                System.Windows.Forms.MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DEL PRORAMA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else                
            {
                // The switch keys on the visible label of the chosen item, so each case string
                // must match the drop-down label text exactly; a label with no matching case
                // leaves the switch at once and goes straight to the Protect call.
                string opc = dropDown8.SelectedItem.Label;
                switch (opc)
                {
                    case "MES":
                        // MES returns immediately: no file is read, and because the sheet was
                        // never unprotected, skipping the final Protect leaves its state
                        // unchanged.
                        return;

                    case "ENE":
                        // ENE fills the month-1 block, columns A to E. Every month case takes the
                        // same steps: pick a file, record its path and three Nbal results in row
                        // 2, check the month value, clear the data rows, then write one row per
                        // account. Block n starts at column 5n-4, so month 1 starts at column 1,
                        // which is A.
                        OpenFileDialog Openfd = new OpenFileDialog();
                        Openfd.Multiselect = false;//Desactiva la opción de multiselección
                        Openfd.Filter = "Archivos xml|*.xml"; //Establece que solo mostrara los archivos .xml 
                        // ShowDialog blocks until the dialog closes; only OK goes on, and
                        // cancelling takes the else branch, which returns before anything on the
                        // sheet is touched.
                        DialogResult dr= Openfd.ShowDialog();

                            //Valida que el Archivo sea seleecionado y no cancelado
                            if (dr == DialogResult.OK)
                            {
                                //Libera la hoja
                                xmlbxml.Unprotect(4954);
                        // llama a Objeto O Referencia la variable a la ruta del archivo que escogio el usario
                                 string file= Openfd.FileName;
                                // The full path goes into A2, the first header cell of the block;
                                // ELIMINAR with month 1 later clears this cell together with the
                                // rest of the block's header row.
                                xmlbxml.Range["A2"].Value = file;

                                // Range.Value returns object, so f2 is dynamic; it holds the path
                                // string that the three Nbal calls and XmlDocument.Load receive,
                                // with the overloads chosen at run time.
                                dynamic f2 =xmlbxml.Range["A2"].Value;
                                // One Nbal instance supplies all three header values; what each
                                // method takes from the path is decided inside Nbal.
                                Nbal bnal = new Nbal();//invocamos la clase

                                // Application.Range resolves against the active sheet, which the
                                // name check fixed as XMLB, so B2 here is the same cell as
                                // xmlbxml.Range["B2"]; NBrfc's result is stored as returned.
                                xmlbxml.Application.Range["B2"].Value = bnal.NBrfc(f2);

                                // NBanio's result fills C2, the third header cell of the block.
                                xmlbxml.Application.Range["C2"].Value = bnal.NBanio(f2);

                                // D2 receives the NBmes result, which the next line tests before
                                // any account data is overwritten.
                                xmlbxml.Application.Range["D2"].Value = bnal.NBmes(f2);

                                // The file is accepted only when D2 holds a value equal to 1. The
                                // test reads the cell back, so it sees the value Excel stored; an
                                // empty cell gives a null dynamic, which is not equal to 1 and so
                                // leads to the mismatch branch.
                                if (xmlbxml.Application.Range["D2"].Value != 1)
                                {
                                    // On a mismatch the user is warned and the header cells just
                                    // written are removed.
                                    System.Windows.Forms.MessageBox.Show("EL ARCHIVO SELECCIONADO NO COINCIDE CON EL MES", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    // Only A2:D2 is erased here. Rows 4 and below keep any month-1
                                    // data loaded earlier, because the data clear comes after this
                                    // check.
                                    xmlbxml.Application.Range["A2:D2"].ClearContents(); //borra la ruta del archivo
                                    // break leaves the switch, not the method, so the Protect call
                                    // after the switch still runs and locks the sheet again after
                                    // the Unprotect above.
                                    break;
                                }
                            

                                // The block's rows 4 and below are cleared before writing, so
                                // no older account stays below the new ones. Screen updating is
                                // off only for the cell-by-cell writes.
                                xmlbxml.Range["A4:E5000"].ClearContents(); //borra datos
                                xmlbxml.Application.ScreenUpdating = false;
                                System.Xml.XmlDocument documentoXML = new System.Xml.XmlDocument(); //Creamos un documento XML donde estara cargado el archivo
                                // With XmlResolver set to null, Load does not fetch external
                                // resources the file refers to, such as DTDs or external entities.
                                documentoXML.XmlResolver = null;
                                // Load opens the file at the path read from A2 and parses the
                                // whole document into memory; a file that is not well-formed makes
                                // Load throw, and by then A4:E5000 has already been cleared.
                                documentoXML.Load(f2);
                                System.Xml.XmlNamespaceManager nsManager = new System.Xml.XmlNamespaceManager(documentoXML.NameTable); //declaramos el namespaceManager para que funcione el XML
                                // The BCE prefix is bound to the URI on this line, and the XPath
                                // below matches only elements in exactly that namespace; a file
                                // that uses any other namespace yields no nodes.
                                nsManager.AddNamespace("BCE", "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/BalanzaComprobacion");

                                // The absolute path selects every Ctas element that is a direct
                                // child of a Balanza root element, both in the BCE namespace;
                                // XPath allows the spaces around the slashes. If the root is not
                                // BCE:Balanza, the list is empty, the loops write nothing and the
                                // success message still appears.
                                XmlNodeList lista = documentoXML.DocumentElement.SelectNodes("/ BCE:Balanza / BCE:Ctas", nsManager);

                                //Agregar cta
                                xmlbxml.Range["A3"].Select();
                                // Selecting A3 first anchors the column. Each iteration moves one
                                // row down before it writes, so the first account lands in A4 and
                                // the k-th in row k+3; with 3 accounts, A4, A5 and A6 are filled.
                                foreach (System.Xml.XmlNode caballo in lista)
                                {
                                    // Offset[1, 0] selects the cell below the current one. This
                                    // Select is what moves the write position forward, since no
                                    // row counter is kept.
                                    xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                    // Offset[0, 0] is the cell just selected. Every Ctas node must
                                    // carry NumCta: GetNamedItem returns null for a missing
                                    // attribute, and reading InnerText on null then throws. The
                                    // attribute text is assigned as a string.
                                    xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("NumCta").InnerText;
                                }
                            //SALDO INICIAL
                            xmlbxml.Range["B3"].Select();
                                // The same node list is walked again, starting from B3. Row k in
                                // column B therefore belongs to the same account as row k in
                                // column A; the five columns stay aligned only because each pass
                                // runs through the list in document order from row 3.
                                foreach (System.Xml.XmlNode caballo in lista)
                                {
                                    xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                    // SaldoIni goes into column B, one cell per account.
                                    xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("SaldoIni").InnerText;
                                }
                                
                            //DEBE
                            xmlbxml.Range["C3"].Select();
                                // Third pass: Debe fills column C from row 4 down.
                                foreach (System.Xml.XmlNode caballo in lista)
                                {
                                    xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                    xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("Debe").InnerText;
                                }
                            //HABER
                            xmlbxml.Range["D3"].Select();
                                // Fourth pass: Haber fills column D, below the D2 month cell and
                                // separated from it by row 3.
                                foreach (System.Xml.XmlNode caballo in lista)
                                {
                                    xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                    xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("Haber").InnerText;
                                }
                            //SALDO Final
                            xmlbxml.Range["E3"].Select();
                                // Fifth pass: SaldoFin fills column E, the last column of the
                                // block and the right edge of the A4:E5000 clear.
                                foreach (System.Xml.XmlNode caballo in lista)
                                {
                                    xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                    xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("SaldoFin").InnerText;
                                }
                                 // Screen updating is restored before the message box, so the
                                 // filled block is drawn while the box is shown.
                                 xmlbxml.Application.ScreenUpdating = true;
                                // The confirmation appears whenever the five loops finish,
                                // including when the node list was empty.
                                System.Windows.Forms.MessageBox.Show("La Balanza de ENERO se incorporo satisfactoriamente", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // Selecting A4 leaves the cursor on the first account row of the
                                // block just loaded.
                                xmlbxml.Range["A4"].Select();
                            }
                            else
                            {
                                // A cancelled dialog returns here and skips the final Protect;
                                // nothing is out of step, because Unprotect is reached only after
                                // OK.
                                return;
                            }
                    // A finished import reaches the Protect call after the switch.
                    break;

                //Febrero

                    case "FEB":
                        // FEB fills the month-2 block, columns F to J: 5·2-4 = 6, the sixth
                        // column, F. Its steps match ENE with every address shifted five columns
                        // to the right.
                        OpenFileDialog Openfd1 = new OpenFileDialog();
                        Openfd1.Multiselect = false;//Desactiva la opción de multiselección
                        Openfd1.Filter = "Archivos xml|*.xml"; //Establece que solo mostrara los archivos .xml 
                        // Only OK goes on; cancelling returns while the sheet is still protected.
                        DialogResult dr1 = Openfd1.ShowDialog();

                        //Valida que el Archivo sea seleecionado y no cancelado
                        if (dr1 == DialogResult.OK)
                        {
                            //Libera la hoja
                            xmlbxml.Unprotect(4954);
                            // llama a Objeto O Referencia la variable a la ruta del archivo que escogio el usario
                            string file1 = Openfd1.FileName;
                            // F2 holds the month-2 path; G2, H2 and I2 receive the three Nbal
                            // results below.
                            xmlbxml.Range["F2"].Value = file1;

                            // The path is read back from F2 as a dynamic value for the Nbal calls
                            // and for Load.
                            dynamic f2 = xmlbxml.Range["F2"].Value;
                            Nbal bnal = new Nbal();//invocamos la clase

                            xmlbxml.Application.Range["G2"].Value = bnal.NBrfc(f2);

                            xmlbxml.Application.Range["H2"].Value = bnal.NBanio(f2);

                            xmlbxml.Application.Range["I2"].Value = bnal.NBmes(f2);

                            // The NBmes value stored in I2 must equal 2; any other value, an empty
                            // cell included, leads to the warning.
                            if (xmlbxml.Application.Range["I2"].Value != 2)
                            {
                                System.Windows.Forms.MessageBox.Show("EL ARCHIVO SELECCIONADO NO COINCIDE CON EL MES", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                // Clearing F2:I2 removes only the rejected header; month-2 rows
                                // loaded earlier in F4:J5000 stay in place.
                                xmlbxml.Application.Range["F2:I2"].ClearContents(); //borra la ruta del archivo
                                // break goes on to Protect after the switch.
                                break;
                            }


                            // The old month-2 rows are erased only after the month check has
                            // passed, so a rejected file leaves earlier data intact.
                            xmlbxml.Range["F4:J5000"].ClearContents(); //borra datos
                            xmlbxml.Application.ScreenUpdating = false;
                            System.Xml.XmlDocument documentoXML = new System.Xml.XmlDocument(); //Creamos un documento XML donde estara cargado el archivo
                            documentoXML.XmlResolver = null;
                            // Load parses the file whose path sits in F2.
                            documentoXML.Load(f2);
                            System.Xml.XmlNamespaceManager nsManager = new System.Xml.XmlNamespaceManager(documentoXML.NameTable); //declaramos el namespaceManager para que funcione el XML
                            nsManager.AddNamespace("BCE", "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/BalanzaComprobacion");

                            // Same Ctas selection as the month-1 case; each node becomes one row
                            // across F:J.
                            XmlNodeList lista = documentoXML.DocumentElement.SelectNodes("/ BCE:Balanza / BCE:Ctas", nsManager);

                            //Agregar cta
                            xmlbxml.Range["F3"].Select();
                            // Starting from F3, the first write lands in F4; with 10 accounts the
                            // last NumCta goes to F13.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("NumCta").InnerText;
                            }
                            //SALDO INICIAL
                            xmlbxml.Range["G3"].Select();
                            // SaldoIni fills column G in the same row order.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("SaldoIni").InnerText;
                            }

                            //DEBE
                            xmlbxml.Range["H3"].Select();
                            // Debe fills column H.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("Debe").InnerText;
                            }
                            //HABER
                            xmlbxml.Range["I3"].Select();
                            // Haber fills column I, under the I2 month cell.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("Haber").InnerText;
                            }
                            //SALDO Final
                            xmlbxml.Range["J3"].Select();
                            // SaldoFin fills column J, the last column of the block.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("SaldoFin").InnerText;
                            }
                            xmlbxml.Application.ScreenUpdating = true;
                            System.Windows.Forms.MessageBox.Show("La Balanza de FEBRERO se incorporo satisfactoriamente", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // The cursor ends on F4, the first account row.
                            xmlbxml.Range["F4"].Select();
                        }
                        else
                        {
                            // Cancel path: no Unprotect ran, so returning without Protect is
                            // consistent.
                            return;
                        }
                    break;

                    //Marzo

                    case "MAR":
                        // MAR fills the month-3 block, columns K to O: 5·3-4 = 11, and the
                        // eleventh column is K.
                        System.Windows.Forms.OpenFileDialog Openfd2 = new System.Windows.Forms.OpenFileDialog();
                        Openfd2.Multiselect = false;//Desactiva la opción de multiselección
                        Openfd2.Filter = "Archivos xml|*.xml"; //Establece que solo mostrara los archivos .xml 
                        // Only OK goes on; anything else returns before the sheet is unlocked.
                        System.Windows.Forms.DialogResult dr2 = Openfd2.ShowDialog();

                        //Valida que el Archivo sea seleecionado y no cancelado
                        if (dr2 == System.Windows.Forms.DialogResult.OK)
                        {
                            //Libera la hoja
                            xmlbxml.Unprotect(4954);
                            // llama a Objeto O Referencia la variable a la ruta del archivo que escogio el usario
                            string file2 = Openfd2.FileName;
                            // K2 holds the month-3 path; L2, M2 and N2 take the Nbal results.
                            xmlbxml.Range["K2"].Value = file2;

                            // The path is read back from K2 for the Nbal calls and for Load.
                            dynamic f2 = xmlbxml.Range["K2"].Value;
                            Nbal bnal = new Nbal();//invocamos la clase

                            xmlbxml.Application.Range["L2"].Value = bnal.NBrfc(f2);

                            xmlbxml.Application.Range["M2"].Value = bnal.NBanio(f2);

                            xmlbxml.Application.Range["N2"].Value = bnal.NBmes(f2);

                            // N2 must equal 3 for the import to go on.
                            if (xmlbxml.Application.Range["N2"].Value != 3)
                            {
                                System.Windows.Forms.MessageBox.Show("EL ARCHIVO SELECCIONADO NO COINCIDE CON EL MES", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                // Only the header K2:N2 is cleared on a mismatch; rows under it
                                // are untouched.
                                xmlbxml.Application.Range["K2:N2"].ClearContents(); //borra la ruta del archivo
                                // break still leads to Protect.
                                break;
                            }


                            // Month-3 data rows are cleared only once the month value has matched.
                            xmlbxml.Range["K4:O5000"].ClearContents(); //borra datos
                            xmlbxml.Application.ScreenUpdating = false;
                            System.Xml.XmlDocument documentoXML = new System.Xml.XmlDocument(); //Creamos un documento XML donde estara cargado el archivo
                            documentoXML.XmlResolver = null;
                            // Load parses the file at the K2 path; a parse error stops the import
                            // here.
                            documentoXML.Load(f2);
                            System.Xml.XmlNamespaceManager nsManager = new System.Xml.XmlNamespaceManager(documentoXML.NameTable); //declaramos el namespaceManager para que funcione el XML
                            nsManager.AddNamespace("BCE", "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/BalanzaComprobacion");

                            // Each Ctas node becomes one row across K:O.
                            XmlNodeList lista = documentoXML.DocumentElement.SelectNodes("/ BCE:Balanza / BCE:Ctas", nsManager);
                            //Agregar cta
                            xmlbxml.Range["K3"].Select();
                            // From K3, account k lands in row k+3 of column K.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("NumCta").InnerText;
                            }
                            //SALDO INICIAL
                            xmlbxml.Range["L3"].Select();
                            // SaldoIni fills column L.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("SaldoIni").InnerText;
                            }

                            //DEBE
                            xmlbxml.Range["M3"].Select();
                            // Debe fills column M.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("Debe").InnerText;
                            }
                            //HABER
                            xmlbxml.Range["N3"].Select();
                            // Haber fills column N, below the N2 month cell.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("Haber").InnerText;
                            }
                            //SALDO Final
                            xmlbxml.Range["O3"].Select();
                            // SaldoFin fills column O, the block's last column.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("SaldoFin").InnerText;
                            }
                            // Screen updating returns before the confirmation appears.
                            xmlbxml.Application.ScreenUpdating = true;
                            System.Windows.Forms.MessageBox.Show("La Balanza de MARZO se incorporo satisfactoriamente", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // The cursor ends on K4.
                            xmlbxml.Range["K4"].Select();
                        }
                        else
                        {
                            // Cancelled dialog: return without Protect, since the sheet is still
                            // protected.
                            return;
                        }
                        break;

                    //Abril

                    case "ABR":
                        // ABR fills the month-4 block, columns P to T: 5·4-4 = 16, which is column
                        // P.
                        System.Windows.Forms.OpenFileDialog Openfd3 = new System.Windows.Forms.OpenFileDialog();
                        Openfd3.Multiselect = false;//Desactiva la opción de multiselección
                        Openfd3.Filter = "Archivos xml|*.xml"; //Establece que solo mostrara los archivos .xml 
                        // Only OK goes on to unlock and write.
                        System.Windows.Forms.DialogResult dr3 = Openfd3.ShowDialog();

                        //Valida que el Archivo sea seleecionado y no cancelado
                        if (dr3 == System.Windows.Forms.DialogResult.OK)
                        {
                            //Libera la hoja
                            xmlbxml.Unprotect(4954);
                            // llama a Objeto O Referencia la variable a la ruta del archivo que escogio el usario
                            string file3 = Openfd3.FileName;
                            // P2 holds the month-4 path; Q2, R2 and S2 take the Nbal results.
                            xmlbxml.Range["P2"].Value = file3;

                            dynamic f2 = xmlbxml.Range["P2"].Value;
                            Nbal bnal = new Nbal();//invocamos la clase

                            xmlbxml.Application.Range["Q2"].Value = bnal.NBrfc(f2);

                            xmlbxml.Application.Range["R2"].Value = bnal.NBanio(f2);

                            xmlbxml.Application.Range["S2"].Value = bnal.NBmes(f2);

                            // S2 must equal 4; a file whose NBmes value differs is rejected before
                            // any data row is touched.
                            if (xmlbxml.Application.Range["S2"].Value != 4)
                            {
                                System.Windows.Forms.MessageBox.Show("EL ARCHIVO SELECCIONADO NO COINCIDE CON EL MES", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                // The rejected header P2:S2 is cleared; earlier month-4 rows stay.
                                xmlbxml.Application.Range["P2:S2"].ClearContents(); //borra la ruta del archivo
                                // break leads to Protect.
                                break;
                            }


                            // Old month-4 rows are erased only after the check has passed.
                            xmlbxml.Range["P4:T5000"].ClearContents(); //borra datos
                            xmlbxml.Application.ScreenUpdating = false;
                            System.Xml.XmlDocument documentoXML = new System.Xml.XmlDocument(); //Creamos un documento XML donde estara cargado el archivo
                            documentoXML.XmlResolver = null;
                            // Load parses the file at the P2 path.
                            documentoXML.Load(f2);
                            System.Xml.XmlNamespaceManager nsManager = new System.Xml.XmlNamespaceManager(documentoXML.NameTable); //declaramos el namespaceManager para que funcione el XML
                            nsManager.AddNamespace("BCE", "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/BalanzaComprobacion");

                            // Each Ctas node becomes one row across P:T.
                            XmlNodeList lista = documentoXML.DocumentElement.SelectNodes("/ BCE:Balanza / BCE:Ctas", nsManager);
                            //Agregar cta
                            xmlbxml.Range["P3"].Select();
                            // From P3, the first account lands in P4 and the k-th in row k+3.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("NumCta").InnerText;
                            }
                            //SALDO INICIAL
                            xmlbxml.Range["Q3"].Select();
                            // SaldoIni fills column Q.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("SaldoIni").InnerText;
                            }

                            //DEBE
                            xmlbxml.Range["R3"].Select();
                            // Debe fills column R.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("Debe").InnerText;
                            }
                            //HABER
                            xmlbxml.Range["S3"].Select();
                            // Haber fills column S, below the S2 month cell.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("Haber").InnerText;
                            }
                            //SALDO Final
                            xmlbxml.Range["T3"].Select();
                            // SaldoFin fills column T.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("SaldoFin").InnerText;
                            }
                            xmlbxml.Application.ScreenUpdating = true;
                            System.Windows.Forms.MessageBox.Show("La Balanza de ABRIL se incorporo satisfactoriamente", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // The cursor ends on P4.
                            xmlbxml.Range["P4"].Select();
                        }
                        else
                        {
                            // Cancelled dialog: return with the sheet still protected.
                            return;
                        }
                        break;

                    //Mayo

                    case "MAY":
                        // MAY fills the month-5 block, columns U to Y: 5·5-4 = 21, which is column
                        // U.
                        System.Windows.Forms.OpenFileDialog Openfd4 = new System.Windows.Forms.OpenFileDialog();
                        Openfd4.Multiselect = false;//Desactiva la opción de multiselección
                        Openfd4.Filter = "Archivos xml|*.xml"; //Establece que solo mostrara los archivos .xml 
                        // Only OK goes on.
                        System.Windows.Forms.DialogResult dr4 = Openfd4.ShowDialog();

                        //Valida que el Archivo sea seleecionado y no cancelado
                        if (dr4 == System.Windows.Forms.DialogResult.OK)
                        {
                            //Libera la hoja
                            xmlbxml.Unprotect(4954);
                            // llama a Objeto O Referencia la variable a la ruta del archivo que escogio el usario
                            string file4 = Openfd4.FileName;
                            // U2 holds the month-5 path; V2, W2 and X2 take the Nbal results.
                            xmlbxml.Range["U2"].Value = file4;

                            dynamic f2 = xmlbxml.Range["U2"].Value;
                            Nbal bnal = new Nbal();//invocamos la clase

                            xmlbxml.Application.Range["V2"].Value = bnal.NBrfc(f2);

                            xmlbxml.Application.Range["W2"].Value = bnal.NBanio(f2);

                            xmlbxml.Application.Range["X2"].Value = bnal.NBmes(f2);

                            // X2 must equal 5 for the data rows to be replaced.
                            if (xmlbxml.Application.Range["X2"].Value != 5)
                            {
                                System.Windows.Forms.MessageBox.Show("EL ARCHIVO SELECCIONADO NO COINCIDE CON EL MES", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                // On a mismatch only U2:X2 is cleared.
                                xmlbxml.Application.Range["U2:X2"].ClearContents(); //borra la ruta del archivo
                                // break leads to Protect.
                                break;
                            }


                            // Month-5 rows are cleared only after a matching month value.
                            xmlbxml.Range["U4:Y5000"].ClearContents(); //borra datos
                            xmlbxml.Application.ScreenUpdating = false;
                            System.Xml.XmlDocument documentoXML = new System.Xml.XmlDocument(); //Creamos un documento XML donde estara cargado el archivo
                            documentoXML.XmlResolver = null;
                            // Load parses the file at the U2 path.
                            documentoXML.Load(f2);
                            System.Xml.XmlNamespaceManager nsManager = new System.Xml.XmlNamespaceManager(documentoXML.NameTable); //declaramos el namespaceManager para que funcione el XML
                            nsManager.AddNamespace("BCE", "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/BalanzaComprobacion");

                            // Each Ctas node becomes one row across U:Y.
                            XmlNodeList lista = documentoXML.DocumentElement.SelectNodes("/ BCE:Balanza / BCE:Ctas", nsManager);
                            //Agregar cta
                            xmlbxml.Range["U3"].Select();
                            // From U3, the first account lands in U4.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("NumCta").InnerText;
                            }
                            //SALDO INICIAL
                            xmlbxml.Range["V3"].Select();
                            // SaldoIni fills column V.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("SaldoIni").InnerText;
                            }

                            //DEBE
                            xmlbxml.Range["W3"].Select();
                            // Debe fills column W.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("Debe").InnerText;
                            }
                            //HABER
                            xmlbxml.Range["X3"].Select();
                            // Haber fills column X, below the X2 month cell.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("Haber").InnerText;
                            }
                            //SALDO Final
                            xmlbxml.Range["Y3"].Select();
                            // SaldoFin fills column Y.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("SaldoFin").InnerText;
                            }
                            xmlbxml.Application.ScreenUpdating = true;
                            System.Windows.Forms.MessageBox.Show("La Balanza de MAYO se incorporo satisfactoriamente", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // The cursor ends on U4.
                            xmlbxml.Range["U4"].Select();
                        }
                        else
                        {
                            // Cancelled dialog returns with protection unchanged.
                            return;
                        }
                        break;

                    //Junio

                    case "JUN":
                        // JUN fills the month-6 block, columns Z to AD: 5·6-4 = 26, which is Z,
                        // and the block runs on past Z into AA through AD.
                        System.Windows.Forms.OpenFileDialog Openfd5 = new System.Windows.Forms.OpenFileDialog();
                        Openfd5.Multiselect = false;//Desactiva la opción de multiselección
                        Openfd5.Filter = "Archivos xml|*.xml"; //Establece que solo mostrara los archivos .xml 
                        // Only OK goes on.
                        System.Windows.Forms.DialogResult dr5 = Openfd5.ShowDialog();

                        //Valida que el Archivo sea seleecionado y no cancelado
                        if (dr5 == System.Windows.Forms.DialogResult.OK)
                        {
                            //Libera la hoja
                            xmlbxml.Unprotect(4954);
                            // llama a Objeto O Referencia la variable a la ruta del archivo que escogio el usario
                            string file5 = Openfd5.FileName;
                            // Z2 holds the month-6 path; AA2, AB2 and AC2 take the Nbal results.
                            xmlbxml.Range["Z2"].Value = file5;

                            dynamic f2 = xmlbxml.Range["Z2"].Value;
                            Nbal bnal = new Nbal();//invocamos la clase

                            xmlbxml.Application.Range["AA2"].Value = bnal.NBrfc(f2);

                            xmlbxml.Application.Range["AB2"].Value = bnal.NBanio(f2);

                            xmlbxml.Application.Range["AC2"].Value = bnal.NBmes(f2);

                            // AC2 must equal 6.
                            if (xmlbxml.Application.Range["AC2"].Value != 6)
                            {
                                System.Windows.Forms.MessageBox.Show("EL ARCHIVO SELECCIONADO NO COINCIDE CON EL MES", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                // On a mismatch only Z2:AC2 is cleared.
                                xmlbxml.Application.Range["Z2:AC2"].ClearContents(); //borra la ruta del archivo
                                // break leads to Protect.
                                break;
                            }


                            // Month-6 rows are cleared only after the check has passed.
                            xmlbxml.Range["Z4:AD5000"].ClearContents(); //borra datos
                            xmlbxml.Application.ScreenUpdating = false;
                            System.Xml.XmlDocument documentoXML = new System.Xml.XmlDocument(); //Creamos un documento XML donde estara cargado el archivo
                            documentoXML.XmlResolver = null;
                            // Load parses the file at the Z2 path.
                            documentoXML.Load(f2);
                            System.Xml.XmlNamespaceManager nsManager = new System.Xml.XmlNamespaceManager(documentoXML.NameTable); //declaramos el namespaceManager para que funcione el XML
                            nsManager.AddNamespace("BCE", "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/BalanzaComprobacion");

                            // Each Ctas node becomes one row across Z:AD.
                            XmlNodeList lista = documentoXML.DocumentElement.SelectNodes("/ BCE:Balanza / BCE:Ctas", nsManager);
                            //Agregar cta
                            xmlbxml.Range["Z3"].Select();
                            // From Z3, account k lands in row k+3 of column Z.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("NumCta").InnerText;
                            }
                            //SALDO INICIAL
                            xmlbxml.Range["AA3"].Select();
                            // SaldoIni fills column AA.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("SaldoIni").InnerText;
                            }

                            //DEBE
                            xmlbxml.Range["AB3"].Select();
                            // Debe fills column AB.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("Debe").InnerText;
                            }
                            //HABER
                            xmlbxml.Range["AC3"].Select();
                            // Haber fills column AC, below the AC2 month cell.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("Haber").InnerText;
                            }
                            //SALDO Final
                            xmlbxml.Range["AD3"].Select();
                            // SaldoFin fills column AD.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("SaldoFin").InnerText;
                            }
                            xmlbxml.Application.ScreenUpdating = true;
                            System.Windows.Forms.MessageBox.Show("La Balanza de JUNIO se incorporo satisfactoriamente", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // The cursor ends on Z4.
                            xmlbxml.Range["Z4"].Select();
                        }
                        else
                        {
                            // Cancelled dialog returns with protection unchanged.
                            return;
                        }
                    break;

                    //Julio

                    case "JUL":
                        // JUL fills the month-7 block, columns AE to AI: 5·7-4 = 31, which is AE.
                        System.Windows.Forms.OpenFileDialog Openfd6 = new System.Windows.Forms.OpenFileDialog();
                        Openfd6.Multiselect = false;//Desactiva la opción de multiselección
                        Openfd6.Filter = "Archivos xml|*.xml"; //Establece que solo mostrara los archivos .xml 
                        // Only OK goes on.
                        System.Windows.Forms.DialogResult dr6 = Openfd6.ShowDialog();

                        //Valida que el Archivo sea seleecionado y no cancelado
                        if (dr6 == System.Windows.Forms.DialogResult.OK)
                        {
                            //Libera la hoja
                            xmlbxml.Unprotect(4954);
                            // llama a Objeto O Referencia la variable a la ruta del archivo que escogio el usario
                            string file6 = Openfd6.FileName;
                            // AE2 holds the month-7 path; AF2, AG2 and AH2 take the Nbal results.
                            xmlbxml.Range["AE2"].Value = file6;

                            dynamic f2 = xmlbxml.Range["AE2"].Value;
                            Nbal bnal = new Nbal();//invocamos la clase

                            xmlbxml.Application.Range["AF2"].Value = bnal.NBrfc(f2);

                            xmlbxml.Application.Range["AG2"].Value = bnal.NBanio(f2);

                            xmlbxml.Application.Range["AH2"].Value = bnal.NBmes(f2);

                            // AH2 must equal 7.
                            if (xmlbxml.Application.Range["AH2"].Value != 7)
                            {
                                System.Windows.Forms.MessageBox.Show("EL ARCHIVO SELECCIONADO NO COINCIDE CON EL MES", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                // On a mismatch only AE2:AH2 is cleared.
                                xmlbxml.Application.Range["AE2:AH2"].ClearContents(); //borra la ruta del archivo
                                // break leads to Protect.
                                break;
                            }


                            // Month-7 rows are cleared only after the check has passed.
                            xmlbxml.Range["AE4:AI5000"].ClearContents(); //borra datos
                            xmlbxml.Application.ScreenUpdating = false;
                            System.Xml.XmlDocument documentoXML = new System.Xml.XmlDocument(); //Creamos un documento XML donde estara cargado el archivo
                            documentoXML.XmlResolver = null;
                            // Load parses the file at the AE2 path.
                            documentoXML.Load(f2);
                            System.Xml.XmlNamespaceManager nsManager = new System.Xml.XmlNamespaceManager(documentoXML.NameTable); //declaramos el namespaceManager para que funcione el XML
                            nsManager.AddNamespace("BCE", "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/BalanzaComprobacion");

                            // Each Ctas node becomes one row across AE:AI.
                            XmlNodeList lista = documentoXML.DocumentElement.SelectNodes("/ BCE:Balanza / BCE:Ctas", nsManager);
                            //Agregar cta
                            xmlbxml.Range["AE3"].Select();
                            // From AE3, the first account lands in AE4.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("NumCta").InnerText;
                            }
                            //SALDO INICIAL
                            xmlbxml.Range["AF3"].Select();
                            // SaldoIni fills column AF.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("SaldoIni").InnerText;
                            }

                            //DEBE
                            xmlbxml.Range["AG3"].Select();
                            // Debe fills column AG.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("Debe").InnerText;
                            }
                            //HABER
                            xmlbxml.Range["AH3"].Select();
                            // Haber fills column AH, below the AH2 month cell.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("Haber").InnerText;
                            }
                            //SALDO Final
                            xmlbxml.Range["AI3"].Select();
                            // SaldoFin fills column AI.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("SaldoFin").InnerText;
                            }
                            xmlbxml.Application.ScreenUpdating = true;
                            System.Windows.Forms.MessageBox.Show("La Balanza de JULIO se incorporo satisfactoriamente", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // The cursor ends on AE4.
                            xmlbxml.Range["AE4"].Select();
                        }
                        else
                        {
                            // Cancelled dialog returns with protection unchanged.
                            return;
                        }
                        break;

                    //Agosto

                    case "AGO":
                        // AGO fills the month-8 block, columns AJ to AN: 5·8-4 = 36, which is AJ.
                        System.Windows.Forms.OpenFileDialog Openfd7 = new System.Windows.Forms.OpenFileDialog();
                        Openfd7.Multiselect = false;//Desactiva la opción de multiselección
                        Openfd7.Filter = "Archivos xml|*.xml"; //Establece que solo mostrara los archivos .xml 
                        // Only OK goes on.
                        System.Windows.Forms.DialogResult dr7 = Openfd7.ShowDialog();

                        //Valida que el Archivo sea seleecionado y no cancelado
                        if (dr7 == System.Windows.Forms.DialogResult.OK)
                        {
                            //Libera la hoja
                            xmlbxml.Unprotect(4954);
                            // llama a Objeto O Referencia la variable a la ruta del archivo que escogio el usario
                            string file7 = Openfd7.FileName;
                            // AJ2 holds the month-8 path; AK2, AL2 and AM2 take the Nbal results.
                            xmlbxml.Range["AJ2"].Value = file7;

                            dynamic f2 = xmlbxml.Range["AJ2"].Value;
                            Nbal bnal = new Nbal();//invocamos la clase

                            xmlbxml.Application.Range["AK2"].Value = bnal.NBrfc(f2);

                            xmlbxml.Application.Range["AL2"].Value = bnal.NBanio(f2);

                            xmlbxml.Application.Range["AM2"].Value = bnal.NBmes(f2);

                            // AM2 must equal 8.
                            if (xmlbxml.Application.Range["AM2"].Value != 8)
                            {
                                System.Windows.Forms.MessageBox.Show("EL ARCHIVO SELECCIONADO NO COINCIDE CON EL MES", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                // On a mismatch only AJ2:AM2 is cleared.
                                xmlbxml.Application.Range["AJ2:AM2"].ClearContents(); //borra la ruta del archivo
                                // break leads to Protect.
                                break;
                            }


                            // Month-8 rows are cleared only after the check has passed.
                            xmlbxml.Range["AJ4:AN5000"].ClearContents(); //borra datos
                            xmlbxml.Application.ScreenUpdating = false;
                            System.Xml.XmlDocument documentoXML = new System.Xml.XmlDocument(); //Creamos un documento XML donde estara cargado el archivo
                            documentoXML.XmlResolver = null;
                            // Load parses the file at the AJ2 path.
                            documentoXML.Load(f2);
                            System.Xml.XmlNamespaceManager nsManager = new System.Xml.XmlNamespaceManager(documentoXML.NameTable); //declaramos el namespaceManager para que funcione el XML
                            nsManager.AddNamespace("BCE", "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/BalanzaComprobacion");

                            // Each Ctas node becomes one row across AJ:AN.
                            XmlNodeList lista = documentoXML.DocumentElement.SelectNodes("/ BCE:Balanza / BCE:Ctas", nsManager);
                            //Agregar cta
                            xmlbxml.Range["AJ3"].Select();
                            // From AJ3, account k lands in row k+3.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("NumCta").InnerText;
                            }
                            //SALDO INICIAL
                            xmlbxml.Range["AK3"].Select();
                            // SaldoIni fills column AK.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("SaldoIni").InnerText;
                            }

                            //DEBE
                            xmlbxml.Range["AL3"].Select();
                            // Debe fills column AL.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("Debe").InnerText;
                            }
                            //HABER
                            xmlbxml.Range["AM3"].Select();
                            // Haber fills column AM, below the AM2 month cell.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("Haber").InnerText;
                            }
                            //SALDO Final
                            xmlbxml.Range["AN3"].Select();
                            // SaldoFin fills column AN.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("SaldoFin").InnerText;
                            }
                            xmlbxml.Application.ScreenUpdating = true;
                            System.Windows.Forms.MessageBox.Show("La Balanza de AGOSTO se incorporo satisfactoriamente", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // The cursor ends on AJ4.
                            xmlbxml.Range["AJ4"].Select();
                        }
                        else
                        {
                            // Cancelled dialog returns with protection unchanged.
                            return;
                        }
                        break;

                    //Septiembre
                    case "SEP":
                        // SEP fills the month-9 block, columns AO to AS: 5·9-4 = 41, which is AO.
                        System.Windows.Forms.OpenFileDialog Openfd8 = new System.Windows.Forms.OpenFileDialog();
                        Openfd8.Multiselect = false;//Desactiva la opción de multiselección
                        Openfd8.Filter = "Archivos xml|*.xml"; //Establece que solo mostrara los archivos .xml 
                        // Only OK goes on.
                        System.Windows.Forms.DialogResult dr8 = Openfd8.ShowDialog();

                        //Valida que el Archivo sea seleecionado y no cancelado
                        if (dr8 == System.Windows.Forms.DialogResult.OK)
                        {
                            //Libera la hoja
                            xmlbxml.Unprotect(4954);
                            // llama a Objeto O Referencia la variable a la ruta del archivo que escogio el usario
                            string file8 = Openfd8.FileName;
                            // AO2 holds the month-9 path; AP2, AQ2 and AR2 take the Nbal results.
                            xmlbxml.Range["AO2"].Value = file8;

                            dynamic f2 = xmlbxml.Range["AO2"].Value;
                            Nbal bnal = new Nbal();//invocamos la clase

                            xmlbxml.Application.Range["AP2"].Value = bnal.NBrfc(f2);

                            xmlbxml.Application.Range["AQ2"].Value = bnal.NBanio(f2);

                            xmlbxml.Application.Range["AR2"].Value = bnal.NBmes(f2);

                            // AR2 must equal 9.
                            if (xmlbxml.Application.Range["AR2"].Value != 9)
                            {
                                System.Windows.Forms.MessageBox.Show("EL ARCHIVO SELECCIONADO NO COINCIDE CON EL MES", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                // On a mismatch only AO2:AR2 is cleared.
                                xmlbxml.Application.Range["AO2:AR2"].ClearContents(); //borra la ruta del archivo
                                // break leads to Protect.
                                break;
                            }


                            // Month-9 rows are cleared only after the check has passed.
                            xmlbxml.Range["AO4:AS5000"].ClearContents(); //borra datos
                            xmlbxml.Application.ScreenUpdating = false;
                            System.Xml.XmlDocument documentoXML = new System.Xml.XmlDocument(); //Creamos un documento XML donde estara cargado el archivo
                            documentoXML.XmlResolver = null;
                            // Load parses the file at the AO2 path.
                            documentoXML.Load(f2);
                            System.Xml.XmlNamespaceManager nsManager = new System.Xml.XmlNamespaceManager(documentoXML.NameTable); //declaramos el namespaceManager para que funcione el XML
                            nsManager.AddNamespace("BCE", "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/BalanzaComprobacion");

                            // Each Ctas node becomes one row across AO:AS.
                            XmlNodeList lista = documentoXML.DocumentElement.SelectNodes("/ BCE:Balanza / BCE:Ctas", nsManager);
                            //Agregar cta
                            xmlbxml.Range["AO3"].Select();
                            // From AO3, the first account lands in AO4.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("NumCta").InnerText;
                            }
                            //SALDO INICIAL
                            xmlbxml.Range["AP3"].Select();
                            // SaldoIni fills column AP.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("SaldoIni").InnerText;
                            }

                            //DEBE
                            xmlbxml.Range["AQ3"].Select();
                            // Debe fills column AQ.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("Debe").InnerText;
                            }
                            //HABER
                            xmlbxml.Range["AR3"].Select();
                            // Haber fills column AR, below the AR2 month cell.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("Haber").InnerText;
                            }
                            //SALDO Final
                            xmlbxml.Range["AS3"].Select();
                            // SaldoFin fills column AS.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("SaldoFin").InnerText;
                            }
                            xmlbxml.Application.ScreenUpdating = true;
                            System.Windows.Forms.MessageBox.Show("La Balanza de SEPTIEMBRE se incorporo satisfactoriamente", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // The cursor ends on AO4.
                            xmlbxml.Range["AO4"].Select();
                        }
                        else
                        {
                            // Cancelled dialog returns with protection unchanged.
                            return;
                        }
                        break;

                    //Octubre

                    case "OCT":
                        // OCT fills the month-10 block, columns AT to AX: 5·10-4 = 46, which is
                        // AT.
                        System.Windows.Forms.OpenFileDialog Openfd9 = new System.Windows.Forms.OpenFileDialog();
                        Openfd9.Multiselect = false;//Desactiva la opción de multiselección
                        Openfd9.Filter = "Archivos xml|*.xml"; //Establece que solo mostrara los archivos .xml 
                        // Only OK goes on.
                        System.Windows.Forms.DialogResult dr9 = Openfd9.ShowDialog();

                        //Valida que el Archivo sea seleecionado y no cancelado
                        if (dr9 == System.Windows.Forms.DialogResult.OK)
                        {
                            //Libera la hoja
                            xmlbxml.Unprotect(4954);
                            // llama a Objeto O Referencia la variable a la ruta del archivo que escogio el usario
                            string file9 = Openfd9.FileName;
                            // AT2 holds the month-10 path; AU2, AV2 and AW2 take the Nbal results.
                            xmlbxml.Range["AT2"].Value = file9;

                            dynamic f2 = xmlbxml.Range["AT2"].Value;
                            Nbal bnal = new Nbal();//invocamos la clase

                            xmlbxml.Application.Range["AU2"].Value = bnal.NBrfc(f2);

                            xmlbxml.Application.Range["AV2"].Value = bnal.NBanio(f2);

                            xmlbxml.Application.Range["AW2"].Value = bnal.NBmes(f2);

                            // AW2 must equal 10.
                            if (xmlbxml.Application.Range["AW2"].Value != 10)
                            {
                                System.Windows.Forms.MessageBox.Show("EL ARCHIVO SELECCIONADO NO COINCIDE CON EL MES", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                // On a mismatch only AT2:AW2 is cleared.
                                xmlbxml.Application.Range["AT2:AW2"].ClearContents(); //borra la ruta del archivo
                                // break leads to Protect.
                                break;
                            }


                            // Month-10 rows are cleared only after the check has passed.
                            xmlbxml.Range["AT4:AX5000"].ClearContents(); //borra datos
                            xmlbxml.Application.ScreenUpdating = false;
                            System.Xml.XmlDocument documentoXML = new System.Xml.XmlDocument(); //Creamos un documento XML donde estara cargado el archivo
                            documentoXML.XmlResolver = null;
                            // Load parses the file at the AT2 path.
                            documentoXML.Load(f2);
                            System.Xml.XmlNamespaceManager nsManager = new System.Xml.XmlNamespaceManager(documentoXML.NameTable); //declaramos el namespaceManager para que funcione el XML
                            nsManager.AddNamespace("BCE", "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/BalanzaComprobacion");

                            // Each Ctas node becomes one row across AT:AX.
                            XmlNodeList lista = documentoXML.DocumentElement.SelectNodes("/ BCE:Balanza / BCE:Ctas", nsManager);
                            //Agregar cta
                            xmlbxml.Range["AT3"].Select();
                            // From AT3, account k lands in row k+3.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("NumCta").InnerText;
                            }
                            //SALDO INICIAL
                            xmlbxml.Range["AU3"].Select();
                            // SaldoIni fills column AU.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("SaldoIni").InnerText;
                            }

                            //DEBE
                            xmlbxml.Range["AV3"].Select();
                            // Debe fills column AV.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("Debe").InnerText;
                            }
                            //HABER
                            xmlbxml.Range["AW3"].Select();
                            // Haber fills column AW, below the AW2 month cell.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("Haber").InnerText;
                            }
                            //SALDO Final
                            xmlbxml.Range["AX3"].Select();
                            // SaldoFin fills column AX.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("SaldoFin").InnerText;
                            }
                            xmlbxml.Application.ScreenUpdating = true;
                            System.Windows.Forms.MessageBox.Show("La Balanza de OCTUBRE se incorporo satisfactoriamente", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Activate on a single cell makes AT4 the active cell, the same end
                            // position the earlier months reach with Select.
                            xmlbxml.Range["AT4"].Activate();
                        }
                        else
                        {
                            // Cancelled dialog returns with protection unchanged.
                            return;
                        }
                        break;

                    //Noviembre

                    case "NOV":
                        // NOV fills the month-11 block, columns AY to BC: 5·11-4 = 51, which is
                        // AY.
                        System.Windows.Forms.OpenFileDialog Openfd10 = new System.Windows.Forms.OpenFileDialog();
                        Openfd10.Multiselect = false;//Desactiva la opción de multiselección
                        Openfd10.Filter = "Archivos xml|*.xml"; //Establece que solo mostrara los archivos .xml 
                        // Only OK goes on.
                        System.Windows.Forms.DialogResult dr10 = Openfd10.ShowDialog();

                        //Valida que el Archivo sea seleecionado y no cancelado
                        if (dr10 == System.Windows.Forms.DialogResult.OK)
                        {
                            //Libera la hoja
                            xmlbxml.Unprotect(4954);
                            // llama a Objeto O Referencia la variable a la ruta del archivo que escogio el usario
                            string file10 = Openfd10.FileName;
                            // AY2 holds the month-11 path; AZ2, BA2 and BB2 take the Nbal results.
                            xmlbxml.Range["AY2"].Value = file10;

                            dynamic f2 = xmlbxml.Range["AY2"].Value;
                            Nbal bnal = new Nbal();//invocamos la clase

                            xmlbxml.Application.Range["AZ2"].Value = bnal.NBrfc(f2);

                            xmlbxml.Application.Range["BA2"].Value = bnal.NBanio(f2);

                            xmlbxml.Application.Range["BB2"].Value = bnal.NBmes(f2);

                            // BB2 must equal 11.
                            if (xmlbxml.Application.Range["BB2"].Value != 11)
                            {
                                System.Windows.Forms.MessageBox.Show("EL ARCHIVO SELECCIONADO NO COINCIDE CON EL MES", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                // On a mismatch only AY2:BB2 is cleared.
                                xmlbxml.Application.Range["AY2:BB2"].ClearContents(); //borra la ruta del archivo
                                // break leads to Protect.
                                break;
                            }


                            // Month-11 rows are cleared only after the check has passed.
                            xmlbxml.Range["AY4:BC5000"].ClearContents(); //borra datos
                            xmlbxml.Application.ScreenUpdating = false;
                            System.Xml.XmlDocument documentoXML = new System.Xml.XmlDocument(); //Creamos un documento XML donde estara cargado el archivo
                            documentoXML.XmlResolver = null;
                            // Load parses the file at the AY2 path.
                            documentoXML.Load(f2);
                            System.Xml.XmlNamespaceManager nsManager = new System.Xml.XmlNamespaceManager(documentoXML.NameTable); //declaramos el namespaceManager para que funcione el XML
                            nsManager.AddNamespace("BCE", "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/BalanzaComprobacion");

                            // Each Ctas node becomes one row across AY:BC.
                            XmlNodeList lista = documentoXML.DocumentElement.SelectNodes("/ BCE:Balanza / BCE:Ctas", nsManager);
                            //Agregar cta
                            xmlbxml.Range["AY3"].Select();
                            // From AY3, the first account lands in AY4.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("NumCta").InnerText;
                            }
                            //SALDO INICIAL
                            xmlbxml.Range["AZ3"].Select();
                            // SaldoIni fills column AZ.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("SaldoIni").InnerText;
                            }

                            //DEBE
                            xmlbxml.Range["BA3"].Select();
                            // Debe fills column BA.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("Debe").InnerText;
                            }
                            //HABER
                            xmlbxml.Range["BB3"].Select();
                            // Haber fills column BB, below the BB2 month cell.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("Haber").InnerText;
                            }
                            //SALDO Final
                            xmlbxml.Range["BC3"].Select();
                            // SaldoFin fills column BC.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("SaldoFin").InnerText;
                            }
                            xmlbxml.Application.ScreenUpdating = true;
                            System.Windows.Forms.MessageBox.Show("La Balanza de NOVIEMBRE se incorporO satisfactoriamente", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // AY4 becomes the active cell.
                            xmlbxml.Range["AY4"].Activate();
                        }
                        else
                        {
                            // Cancelled dialog returns with protection unchanged.
                            return;
                        }
                        break;
                    
                    //Diciembre

                    case "DIC":
                        // DIC fills the month-12 block, columns BD to BH: 5·12-4 = 56, which is BD
                        // and the last block on the sheet.
                        System.Windows.Forms.OpenFileDialog Openfd11 = new System.Windows.Forms.OpenFileDialog();
                        Openfd11.Multiselect = false;//Desactiva la opción de multiselección
                        Openfd11.Filter = "Archivos xml|*.xml"; //Establece que solo mostrara los archivos .xml 
                        // Only OK goes on.
                        System.Windows.Forms.DialogResult dr11 = Openfd11.ShowDialog();

                        //Valida que el Archivo sea seleecionado y no cancelado
                        if (dr11 == System.Windows.Forms.DialogResult.OK)
                        {
                            //Libera la hoja
                            xmlbxml.Unprotect(4954);
                            // llama a Objeto O Referencia la variable a la ruta del archivo que escogio el usario
                            string file11 = Openfd11.FileName;
                            // BD2 holds the month-12 path; BE2, BF2 and BG2 take the Nbal results.
                            xmlbxml.Range["BD2"].Value = file11;

                            dynamic f2 = xmlbxml.Range["BD2"].Value;
                            Nbal bnal = new Nbal();//invocamos la clase

                            xmlbxml.Application.Range["BE2"].Value = bnal.NBrfc(f2);

                            xmlbxml.Application.Range["BF2"].Value = bnal.NBanio(f2);

                            xmlbxml.Application.Range["BG2"].Value = bnal.NBmes(f2);

                            // BG2 must equal 12.
                            if (xmlbxml.Application.Range["BG2"].Value != 12)
                            {
                                System.Windows.Forms.MessageBox.Show("EL ARCHIVO SELECCIONADO NO COINCIDE CON EL MES", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                // On a mismatch only BD2:BG2 is cleared.
                                xmlbxml.Application.Range["BD2:BG2"].ClearContents(); //borra la ruta del archivo
                                // break leads to Protect.
                                break;
                            }


                            // Month-12 rows are cleared only after the check has passed.
                            xmlbxml.Range["BD4:BH5000"].ClearContents(); //borra datos
                            xmlbxml.Application.ScreenUpdating = false;
                            System.Xml.XmlDocument documentoXML = new System.Xml.XmlDocument(); //Creamos un documento XML donde estara cargado el archivo
                            documentoXML.XmlResolver = null;
                            // Load parses the file at the BD2 path.
                            documentoXML.Load(f2);
                            System.Xml.XmlNamespaceManager nsManager = new System.Xml.XmlNamespaceManager(documentoXML.NameTable); //declaramos el namespaceManager para que funcione el XML
                            nsManager.AddNamespace("BCE", "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/BalanzaComprobacion");

                            // Each Ctas node becomes one row across BD:BH.
                            XmlNodeList lista = documentoXML.DocumentElement.SelectNodes("/ BCE:Balanza / BCE:Ctas", nsManager);
                            //Agregar cta
                            xmlbxml.Range["BD3"].Select();
                            // From BD3, account k lands in row k+3 of column BD.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("NumCta").InnerText;
                            }
                            //SALDO INICIAL
                            xmlbxml.Range["BE3"].Select();
                            // SaldoIni fills column BE.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("SaldoIni").InnerText;
                            }

                            //DEBE
                            xmlbxml.Range["BF3"].Select();
                            // Debe fills column BF.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("Debe").InnerText;
                            }
                            //HABER
                            xmlbxml.Range["BG3"].Select();
                            // Haber fills column BG, below the BG2 month cell.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("Haber").InnerText;
                            }
                            //SALDO Final
                            xmlbxml.Range["BH3"].Select();
                            // SaldoFin fills column BH.
                            foreach (System.Xml.XmlNode caballo in lista)
                            {
                                xmlbxml.Application.ActiveCell.Offset[1, 0].Select();
                                xmlbxml.Application.ActiveCell.Offset[0, 0].Value = caballo.Attributes.GetNamedItem("SaldoFin").InnerText;
                            }
                            xmlbxml.Application.ScreenUpdating = true;
                            System.Windows.Forms.MessageBox.Show("Los datos de la Balanza XML de DICIEMBRE se incorporaron satisfactoriamente", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // BD4 becomes the active cell.
                            xmlbxml.Range["BD4"].Activate();
                        }
                        else
                        {
                            // Cancelled dialog returns with protection unchanged.
                            return;
                        }
                        break;
                        
                        //Eliminar  

                    case "ELIMINAR":
                        // ELIMINAR asks for a month number as text, with 12 filled in by default;
                        // passing -1 for both position arguments keeps the default placement.
                        // Cancelling the box returns an empty string.
                        string imes = Microsoft.VisualBasic.Interaction.InputBox("MES 1-12", "CAPTURE EL MES A ELIMINAR", "12",-1,-1);
                        // Each branch compares the raw text, so input such as " 1" or "01" matches
                        // none of them. Month 1 clears its block's header and data rows, the same
                        // cells the ENE import writes.
                        if (imes == "1")
                        {
                            // Each branch unlocks the sheet before clearing, since ClearContents
                            // on locked cells would fail while the sheet is protected.
                            xmlbxml.Unprotect(4954);
                            xmlbxml.Range["A2:E2"].ClearContents(); //borra datos
                            xmlbxml.Range["A4:E5000"].ClearContents(); //borra datos
                        }
                        else if (imes == "2")
                        {
                            // Month 2 clears header F2:I2 and data F4:J5000.
                            xmlbxml.Unprotect(4954);
                            xmlbxml.Range["F2:I2"].ClearContents(); //borra datos
                            xmlbxml.Range["F4:J5000"].ClearContents(); //borra datos
                        }
                        else if (imes == "3")
                        {
                            // Month 3 clears K2:N2 and K4:O5000.
                            xmlbxml.Unprotect(4954);
                            xmlbxml.Range["K2:N2"].ClearContents(); //borra datos
                            xmlbxml.Range["K4:O5000"].ClearContents(); //borra datos
                        }
                        else if (imes == "4")
                        {
                            // Month 4 clears P2:S2 and P4:T5000.
                            xmlbxml.Unprotect(4954);
                            xmlbxml.Range["P2:S2"].ClearContents(); //borra datos
                            xmlbxml.Range["P4:T5000"].ClearContents(); //borra datos
                        }
                        else if (imes == "5")
                        {
                            // Month 5 clears U2:X2 and U4:Y5000.
                            xmlbxml.Unprotect(4954);
                            xmlbxml.Range["U2:X2"].ClearContents(); //borra datos
                            xmlbxml.Range["U4:Y5000"].ClearContents(); //borra datos
                        }
                        else if (imes == "6")
                        {
                            // Month 6 clears Z2:AC2 and Z4:AD5000.
                            xmlbxml.Unprotect(4954);
                            xmlbxml.Range["Z2:AC2"].ClearContents(); //borra datos
                            xmlbxml.Range["Z4:AD5000"].ClearContents(); //borra datos
                        }
                        else if (imes == "7")
                        {
                            // Month 7 clears AE2:AH2 and AE4:AI5000.
                            xmlbxml.Unprotect(4954);
                            xmlbxml.Range["AE2:AH2"].ClearContents(); //borra datos
                            xmlbxml.Range["AE4:AI5000"].ClearContents(); //borra datos
                        }
                        else if (imes == "8")
                        {
                            // Month 8 clears AJ2:AM2 and AJ4:AN5000.
                            xmlbxml.Unprotect(4954);
                            xmlbxml.Range["AJ2:AM2"].ClearContents(); //borra datos
                            xmlbxml.Range["AJ4:AN5000"].ClearContents(); //borra datos
                        }
                        else if (imes == "9")
                        {
                            // Month 9 clears AO2:AR2 and AO4:AS5000.
                            xmlbxml.Unprotect(4954);
                            xmlbxml.Range["AO2:AR2"].ClearContents(); //borra datos
                            xmlbxml.Range["AO4:AS5000"].ClearContents(); //borra datos
                        }
                        else if (imes == "10")
                        {
                            // Month 10 clears AT2:AW2 and AT4:AX5000.
                            xmlbxml.Unprotect(4954);
                            xmlbxml.Range["AT2:AW2"].ClearContents(); //borra datos
                            xmlbxml.Range["AT4:AX5000"].ClearContents(); //borra datos
                        }
                        else if (imes == "11")
                        {
                            // Month 11 clears AY2:BB2 and AY4:BC5000.
                            xmlbxml.Unprotect(4954);
                            xmlbxml.Range["AY2:BB2"].ClearContents(); //borra datos
                            xmlbxml.Range["AY4:BC5000"].ClearContents(); //borra datos
                        }
                        else if (imes == "12")
                        {
                            // Month 12 clears the header from BD2 through BH2 and the data
                            // BD4:BH5000.
                            xmlbxml.Unprotect(4954);
                            xmlbxml.Range["BD2:BH2"].ClearContents(); //borra datos
                            xmlbxml.Range["BD4:BH5000"].ClearContents(); //borra datos
                        }
                        else if (imes == "13")
                        {
                            // The text 13 gets its own error message and a return; no Unprotect
                            // ran on this path, so skipping Protect leaves the sheet locked.
                            System.Windows.Forms.MessageBox.Show("ERROR EN MES DE CAPTURA", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // Any other text, including the empty string from a cancelled box, matches
                        // no branch and reaches break, so Protect then runs on a sheet this path
                        // never unprotected.
                        break;
                }
                // Protect runs after every case that ends in break: a finished import, a rejected
                // month, ELIMINAR, or a label with no case. It takes the same argument as every
                // Unprotect call, so the two must change together or the next Unprotect will not
                // open the sheet.
                xmlbxml.Protect(4954);
            }
        }
    }
}
