/*
 * Imports a batch of CFDI XML files chosen by the user into the active worksheet, one row per
 * file, and vets amounts before they are spliced into formula text. The active sheet's name picks
 * the layout. CFDIE, CFDIR and CFDIC share an invoice layout filled from Ncfdi3, or from Ncfdi4
 * when the Ncfdi3 pass throws. CFDIN uses a payroll layout filled from Nnom, or from Nnom4 on the
 * same fallback. Each file goes one row below Excel's current selection: column A gets the path,
 * every other column is an offset from that cell, and some columns get values while others get
 * same-row FormulaLocal formulas. The sheet is unprotected for each file and protected once after
 * the loop.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using Excel = Microsoft.Office.Interop.Excel;

namespace GARVINEX {
    public partial class Ribbon1 {
        /// <summary>
        /// Returns the text of a value read from an XML file, trimmed, once it is confirmed to be a
        /// number, because the caller pastes that text verbatim into a formula. The value is first
        /// converted to text with the current culture. It is accepted if it parses with invariant
        /// Float rules (dot decimal, optional exponent, surrounding blanks) or with current-culture
        /// Number rules (group separators allowed). Example: " 1200.50 " passes the first parse and
        /// comes back as "1200.50".
        /// </summary>
        private static string Importe(object valor) {
            // Because the conversion uses the current culture, a numeric value is rendered with
            // that culture's decimal separator, and that is why the second, current-culture parse
            // is tried.
            string texto = Convert.ToString(valor, CultureInfo.CurrentCulture);
            decimal numero;
            // Only the success of the parses matters; numero is discarded and the original text,
            // not a reformatted number, is what goes into the formula.
            if (decimal.TryParse(texto, NumberStyles.Float, CultureInfo.InvariantCulture, out numero)
                || decimal.TryParse(texto, NumberStyles.Number, CultureInfo.CurrentCulture, out numero)) {
                return texto.Trim();
            }
            // Blank or non-numeric text ends here; inside the handler's try block this exception
            // moves the whole file to the version-4 catch branch.
            throw new FormatException("Importe no numerico: " + texto);
        }

        /// <summary>
        /// Ribbon click handler: confirms the target sheet, lets the user pick XML files, then
        /// writes one row per file. hoja is captured once, but every row position is taken from the
        /// application's ActiveCell, so all writes land on whichever sheet Excel has active during
        /// the run.
        /// </summary>
        private void button1_Click(object sender, RibbonControlEventArgs e) {
            Excel.Worksheet hoja = Globals.ThisWorkbook.Application.ActiveSheet;
            string hojaActiva;
            hojaActiva = hoja.Name;
            // Each of the four recognised sheet names gets a Yes/No confirmation, and answering No
            // returns before the file dialog opens or any cell changes.
            if (hojaActiva == "CFDIE") {
                DialogResult resu = MessageBox.Show("Deseas importar la informacion de los CFDIs EMITIDOS  ?", "AVISO DE CONFIRMACION DE HOJA ACTIVA",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (resu == DialogResult.No)
                    return;
            } else {
                if (hojaActiva == "CFDIC") {
                    DialogResult resu = MessageBox.Show("Deseas importar la informacion de los CFDIs CANCELADOS  ?", "AVISO DE CONFIRMACION DE LA HOJA ACTIVA",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (resu == DialogResult.No)
                        return;
                } else {
                    if (hojaActiva == "CFDIR") {
                        DialogResult resu = MessageBox.Show("Deseas importar la informacion de los CFDIs RECIBIDOS  ?", "AVISO DE CONFIRMACION DE LA HOJA ACTIVA",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (resu == DialogResult.No)
                            return;
                    } else {
                        if (hojaActiva == "CFDIN") {
                            // CFDIN is the payroll sheet; only the wording of its prompt differs,
                            // and on Yes the same file dialog and loop follow.
                            DialogResult resu = MessageBox.Show("Deseas abrir la hoja de los CFDIs de NOMINA   ?", "AVISO DE CONFIRMACION DE LA HOJA ACTIVA",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                            if (resu == DialogResult.No)
                                return;
                        }
                        else {
                            // Reached only for a sheet name other than the four above, so this
                            // first comparison is already true and the notice shows once before
                            // the handler returns without importing.
                            if (hojaActiva != "CFDIE") {
                                MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            if (hojaActiva != "CFDIR") {
                                MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            if (hojaActiva != "CFDIC") {
                                MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            if (hojaActiva != "CFDIN") {
                                MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                        }
                    }
                }
            }

            // Agragamos archivos
            openFileDialog1.Multiselect = true;
            // Several files may be picked and only .xml names are listed; the loop takes them in
            // the order the dialog returns in FileNames.
            openFileDialog1.Filter = "Archivos xml|*.xml";
            DialogResult open = openFileDialog1.ShowDialog();
      
            // Cancelling the dialog skips the whole import, including the completion notice and
            // the final Protect call.
            if (open == DialogResult.OK) {
                // Celda de inicio 
                Excel.Range first = hoja.get_Range("A1");

                // Valido desde la primero A vacia
                if (hoja.get_Range("A2").Value == null) {
                    // An empty A2 is taken to mean there are no data rows yet; selecting A1 makes
                    // the first file's one-row offset land on A2, leaving row 1 as it is.
                    first.Select();
                } else {
                    // Validamos rango desde celda A (arriba arriba)
                    Excel.Range ultimaCelda = Globals.ThisWorkbook.Application.get_Range("A:A");
                    // Otherwise jump from the top of column A to the last filled cell before the
                    // first empty one, so new rows are appended right after that run. The range
                    // comes from the application, so it is column A of the active sheet.
                    ultimaCelda.End[Excel.XlDirection.xlDown].Select();
                }

                // Recorremos archivos
                foreach (String nombreArchivo in openFileDialog1.FileNames) {
                    // Both readers are created fresh for each file; Ncfdi3 is used in the try
                    // block and Ncfdi4 only in the catch branch.
                    Ncfdi3 ncfdiEmitido3 = new Ncfdi3();
                    Ncfdi4 ncfdiEmitido4 = new Ncfdi4();
                    // Unprotect runs for every file, while the matching Protect call runs only
                    // once, after the loop has finished.
                    hoja.Unprotect("4954");
                    // Step one row below the current selection and select it; every offset in this
                    // iteration is measured from this column-A cell, which is why a deleted row
                    // must be followed by moving the selection up.
                    Excel.Range nextCell = hoja.Application.ActiveCell.get_Offset(1, 0);
                    nextCell.Select();
                    // The path goes into column A before the try, so it stays in place when the
                    // catch branch rewrites the other columns of the row.
                    hoja.Application.ActiveCell.Value = nombreArchivo;
                    // Any exception in this block, whether from a reader call, from Importe or
                    // from Excel, sends the file to the catch branch, which rewrites the same row
                    // with the version-4 readers.
                    try {
                        if (hojaActiva == "CFDIE" || hojaActiva == "CFDIR" || hojaActiva == "CFDIC") {
                            // fila is the sheet row number used to build same-row references, so a
                            // file on row 7 gets formulas such as =M7-N7.
                            int fila = hoja.Application.ActiveCell.Row;
                            // Llenamos por defecto
                            Excel.Range versionCurrentRow = hoja.Application.ActiveCell.get_Offset(0, 1);
                            // Column B gets the date text; the formulas in C and AN slice it by
                            // character position, so they expect the year at characters 1-4, the
                            // month at 6-7 and the day at 9-10.
                            versionCurrentRow.Value = ncfdiEmitido3.nFecha(nombreArchivo);
                            // Conversion periodo fiscal
                            Excel.Range numperiodo = hoja.Application.ActiveCell.get_Offset(0, 2);
                            // Period key in column C: the first four characters of B joined with
                            // characters 6-7, giving a six-digit year-and-month code. FormulaLocal
                            // reads function names in the Excel user's language, so these Spanish
                            // names are recognised only with that language set.
                            string text = "=TEXTO(CONCATENAR(IZQUIERDA(B" + fila + ",4), EXTRAE(B" + fila + ",6,2)),0)";
                            numperiodo.FormulaLocal = text;

                            Excel.Range uuid = hoja.Application.ActiveCell.get_Offset(0, 3);
                            // D to G take the values from nUuid, nFolio, nRfcr and nNombrer; for
                            // CFDIR, F and G are overwritten further down.
                            uuid.Value = ncfdiEmitido3.nUuid(nombreArchivo);

                            Excel.Range folioc = hoja.Application.ActiveCell.get_Offset(0, 4);
                            folioc.Value = ncfdiEmitido3.nFolio(nombreArchivo);

                            Excel.Range rfcr = hoja.Application.ActiveCell.get_Offset(0, 5);
                            rfcr.Value = ncfdiEmitido3.nRfcr(nombreArchivo);

                            Excel.Range nombrer = hoja.Application.ActiveCell.get_Offset(0, 6);
                            nombrer.Value = ncfdiEmitido3.nNombrer(nombreArchivo);

                            Excel.Range tipoc = hoja.Application.ActiveCell.get_Offset(0, 7);
                            // Column H holds the type from nTipoc, the value the row filter below
                            // reads back from the sheet.
                            tipoc.Value = ncfdiEmitido3.nTipoc(nombreArchivo);

                            Excel.Range formpago = hoja.Application.ActiveCell.get_Offset(0, 8);
                            formpago.Value = ncfdiEmitido3.nFP(nombreArchivo);

                            Excel.Range metpago = hoja.Application.ActiveCell.get_Offset(0, 9);
                            metpago.Value = ncfdiEmitido3.nMP(nombreArchivo);

                            Excel.Range monecdoc = hoja.Application.ActiveCell.get_Offset(0, 10);
                            // K takes nMoneda as read; no formula depends on it.
                            monecdoc.Value = ncfdiEmitido3.nMoneda(nombreArchivo);

                            Excel.Range tipocambio = hoja.Application.ActiveCell.get_Offset(0, 11);
                            // Column L takes NTcambio and is the multiplier for every converted
                            // amount from P to AI.
                            tipocambio.Value = ncfdiEmitido3.NTcambio(nombreArchivo);

                            Excel.Range subt = hoja.Application.ActiveCell.get_Offset(0, 12);
                            // M and N receive nSubtotal and nDesc, the two inputs to the net
                            // formula in O.
                            subt.Value = ncfdiEmitido3.nSubtotal(nombreArchivo);

                            Excel.Range descu = hoja.Application.ActiveCell.get_Offset(0, 13);
                            descu.Value = ncfdiEmitido3.nDesc(nombreArchivo);

                            // Calculamos subtotal
                            Excel.Range subto = hoja.Application.ActiveCell.get_Offset(0, 14);
                            // O holds M minus N; for row 7 with M7 = 1000 and N7 = 100, O7 shows
                            // 900.
                            string ValhNoObj = "=M" + fila + "-" + "N" + fila;
                            subto.FormulaLocal = ValhNoObj;

                            // Calculamos tipocambio por subtotal
                            Excel.Range subto2 = hoja.Application.ActiveCell.get_Offset(0, 15);
                            // P converts the net by the rate in L: with O7 = 900 and L7 = 17.5, P7
                            // shows 15750.
                            string ValhTasa0 = "=O" + fila + "*" + "L" + fila;
                            subto2.FormulaLocal = ValhTasa0;

                            // From Q onward the columns come in pairs, a value read from the file
                            // followed by that value times L: Q/R, S/T, U/V, W/X, Y/Z, AA/AB and
                            // AC/AD.
                            Excel.Range ivat16 = hoja.Application.ActiveCell.get_Offset(0, 16);
                            ivat16.Value = ncfdiEmitido3.nIvaTras16(nombreArchivo);

                            Excel.Range ivat16d = hoja.Application.ActiveCell.get_Offset(0, 17);
                            string ValhIvaTasa16 = "=Q" + fila + "*" + "L" + fila;
                            ivat16d.FormulaLocal = ValhIvaTasa16;


                            Excel.Range iepst = hoja.Application.ActiveCell.get_Offset(0, 18);
                            // S takes nIepsTras and T multiplies it by L, following the same
                            // pairing.
                            iepst.Value = ncfdiEmitido3.nIepsTras(nombreArchivo);

                            Excel.Range iepst2 = hoja.Application.ActiveCell.get_Offset(0, 19);
                            string ValhIepsTrasUsd = "=S" + fila + "*" + "L" + fila;
                            iepst2.FormulaLocal = ValhIepsTrasUsd;

                            Excel.Range tsp = hoja.Application.ActiveCell.get_Offset(0, 20);
                            tsp.Value = ncfdiEmitido3.nTtras(nombreArchivo);

                            Excel.Range tsp2 = hoja.Application.ActiveCell.get_Offset(0, 21);
                            string ValhTotTras = "=U" + fila + "*" + "L" + fila;
                            tsp2.FormulaLocal = ValhTotTras;

                            Excel.Range isr = hoja.Application.ActiveCell.get_Offset(0, 22);
                            // W and Y take nRisr and nRiva, each followed by its product with L in
                            // X and Z.
                            isr.Value = ncfdiEmitido3.nRisr(nombreArchivo);

                            Excel.Range isr2 = hoja.Application.ActiveCell.get_Offset(0, 23);
                            string ValhRetIsrUsd = "=W" + fila + "*" + "L" + fila;
                            isr2.FormulaLocal = ValhRetIsrUsd;

                            Excel.Range iva = hoja.Application.ActiveCell.get_Offset(0, 24);
                            iva.Value = ncfdiEmitido3.nRiva(nombreArchivo);

                            Excel.Range iva2 = hoja.Application.ActiveCell.get_Offset(0, 25);
                            string ValhRetIvaUsd = "=Y" + fila + "*" + "L" + fila;
                            iva2.FormulaLocal = ValhRetIvaUsd;

                            Excel.Range ivaret = hoja.Application.ActiveCell.get_Offset(0, 26);
                            // AA takes nTret; its product formula in AB has spaces around the
                            // operator, which Excel ignores.
                            ivaret.Value = ncfdiEmitido3.nTret(nombreArchivo);

                            Excel.Range ivaret2 = hoja.Application.ActiveCell.get_Offset(0, 27);
                            string ValhTotRet = "=AA" + fila + " * L" + fila;
                            ivaret2.FormulaLocal = ValhTotRet;

                            Excel.Range total = hoja.Application.ActiveCell.get_Offset(0, 28);
                            // AC takes nTotal and AD repeats the pattern with L, closing the run
                            // of paired columns.
                            total.Value = ncfdiEmitido3.nTotal(nombreArchivo);

                            Excel.Range total2 = hoja.Application.ActiveCell.get_Offset(0, 29);
                            string ValhTotal = "=AC" + fila + "*" + "L" + fila;
                            total2.FormulaLocal = ValhTotal;

                            Excel.Range usocfdi = hoja.Application.ActiveCell.get_Offset(0, 30);
                            // AE takes nUso and has no converted partner column.
                            usocfdi.Value = ncfdiEmitido3.nUso(nombreArchivo);

                            Excel.Range importeg1 = hoja.Application.ActiveCell.get_Offset(0, 31);
                            // AF to AI hold formulas whose first factor is the literal amount, not
                            // a cell reference, e.g. "=250.00*L7". Importe rejects non-numeric
                            // text, and a rejected amount moves the file to the catch branch.
                            string ivaG1 = "=" + Importe(ncfdiEmitido3.nBte(nombreArchivo)) + "*" + "L" + fila;
                            importeg1.FormulaLocal = ivaG1;

                            Excel.Range importeg2 = hoja.Application.ActiveCell.get_Offset(0, 32);
                            string ivaG2 = "=" + Importe(ncfdiEmitido3.nBt0(nombreArchivo)) + "*" + "L" + fila;
                            importeg2.FormulaLocal = ivaG2;

                            Excel.Range importeg3 = hoja.Application.ActiveCell.get_Offset(0, 33);
                            string ivaG3 = "=" + Importe(ncfdiEmitido3.nBt8(nombreArchivo)) + "*" + "L" + fila;
                            importeg3.FormulaLocal = ivaG3;

                            Excel.Range importeg4 = hoja.Application.ActiveCell.get_Offset(0, 34);
                            string ivaG4 = "=" + Importe(ncfdiEmitido3.nBt16(nombreArchivo)) + "*" + "L" + fila;
                            importeg4.FormulaLocal = ivaG4;

                            Excel.Range rtue = hoja.Application.ActiveCell.get_Offset(0, 35);
                            // AJ to AM take nRfce, nFechaT, nRegimen and nVersion as read; for
                            // CFDIR, AJ is overwritten below.
                            rtue.Value = ncfdiEmitido3.nRfce(nombreArchivo);

                            Excel.Range fecercfd = hoja.Application.ActiveCell.get_Offset(0, 36);
                            fecercfd.Value = ncfdiEmitido3.nFechaT(nombreArchivo);

                            Excel.Range regimfisc = hoja.Application.ActiveCell.get_Offset(0, 37);
                            regimfisc.Value = ncfdiEmitido3.nRegimen(nombreArchivo);

                            Excel.Range cadenaTimbrado = hoja.Application.ActiveCell.get_Offset(0, 38);
                            cadenaTimbrado.Value = ncfdiEmitido3.nVersion(nombreArchivo);

                            Excel.Range FechaEmisionCFDI = hoja.Application.ActiveCell.get_Offset(0, 39);
                            // AN turns the text in B into an Excel date through FECHA(year, month,
                            // day), using characters 1-4, 6-7 and 9-10.
                            string FECHA = "=FECHA(IZQUIERDA(B" + fila + ",4),EXTRAE(B" + fila + ",6,2),EXTRAE(B" + fila + ",9,2))";
                            FechaEmisionCFDI.FormulaLocal = FECHA;


                            // A row whose H value equals "N" is deleted, so these three sheets
                            // keep every other type. The test reads the cell, so it must come
                            // after H is written.
                            if (hoja.Application.ActiveCell.get_Offset(0, 7).Value == "N") {
                                // Eliminar fila
                                hoja.Application.ActiveCell.EntireRow.Delete();
                                // After the delete, the active cell is on the row that moved up
                                // into this position; selecting the row above makes the next
                                // file's one-row offset reuse this row number.
                                hoja.Application.ActiveCell.get_Offset(-1, 0).Select();
                            } else if (hojaActiva == "CFDIR") {
                                Excel.Range rut = hoja.Application.ActiveCell.get_Offset(0, 5);
                                rut.Value = ncfdiEmitido3.nRfce(nombreArchivo);

                                Excel.Range nombrere = hoja.Application.ActiveCell.get_Offset(0, 6);
                                nombrere.Value = ncfdiEmitido3.nNombree(nombreArchivo);

                                Excel.Range rfcreg = hoja.Application.ActiveCell.get_Offset(0, 35);
                                rfcreg.Value = ncfdiEmitido3.nRfcr(nombreArchivo);
                            }
                        } else {
                            if (hojaActiva == "CFDIN") {
                                // Payroll layout; only CFDIN reaches this branch, since every
                                // other sheet name returned before the dialog.
                                Nnom nomin = new Nnom();
                                int fila = hoja.Application.ActiveCell.Row;
                                // Llenamos por defecto
                                Excel.Range versionCurrentRow = hoja.Application.ActiveCell.get_Offset(0, 1);
                                // B and C take Nuuid and Ncpostal, and D takes the date text that
                                // the formulas in E and AQ slice by position.
                                versionCurrentRow.Value = nomin.Nuuid(nombreArchivo);

                                Excel.Range regpatronal = hoja.Application.ActiveCell.get_Offset(0, 2);
                                regpatronal.Value = nomin.Ncpostal(nombreArchivo);

                                Excel.Range fifilen = hoja.Application.ActiveCell.get_Offset(0, 3);
                                fifilen.Value = nomin.Nfecha(nombreArchivo);

                                Excel.Range numper = hoja.Application.ActiveCell.get_Offset(0, 4);
                                // E holds only the month, characters 6-7 of D, passed through
                                // TEXTO with format 0.
                                string numperio = "=TEXTO(EXTRAE(D" + fila + ",6,2),0)";
                                numper.FormulaLocal = numperio;

                                Excel.Range fifilkey = hoja.Application.ActiveCell.get_Offset(0, 5);
                                fifilkey.Value = nomin.Nfolio(nombreArchivo);

                                Excel.Range tipo = hoja.Application.ActiveCell.get_Offset(0, 6);
                                // G receives Ntipo, the value the keep test below reads back; H to
                                // J take Nrfcr, Nnombrer and Nstotal.
                                tipo.Value = nomin.Ntipo(nombreArchivo);

                                Excel.Range receptor = hoja.Application.ActiveCell.get_Offset(0, 7);
                                receptor.Value = nomin.Nrfcr(nombreArchivo);

                                Excel.Range nombrer = hoja.Application.ActiveCell.get_Offset(0, 8);
                                nombrer.Value = nomin.Nnombrer(nombreArchivo);

                                Excel.Range totperpriori = hoja.Application.ActiveCell.get_Offset(0, 9);
                                totperpriori.Value = nomin.Nstotal(nombreArchivo);

                                // This is the opposite test from the invoice sheets: a payroll row
                                // is kept only when G equals "N", and any other type deletes the
                                // row that B to J were just written into.
                                if (hoja.Application.ActiveCell.get_Offset(0, 6).Value != "N") {
                                    // Eliminar fila
                                    hoja.Application.ActiveCell.EntireRow.Delete();
                                    // Same move-up as in the invoice branch, so the next payroll
                                    // file's row reuses this row number.
                                    hoja.Application.ActiveCell.get_Offset(-1, 0).Select();
                                } else
                                {

                                Excel.Range totperpri = hoja.Application.ActiveCell.get_Offset(0, 10);
                                // Kept rows continue from K to AT; K and L receive Ntgravado and
                                // Ntexento, with no conversion by any rate column.
                                totperpri.Value = nomin.Ntgravado(nombreArchivo);

                                Excel.Range tottriex = hoja.Application.ActiveCell.get_Offset(0, 11);
                                tottriex.Value = nomin.Ntexento(nombreArchivo);

                                Excel.Range tottrigra = hoja.Application.ActiveCell.get_Offset(0, 12);
                                // M to AD hold pairs, each NP...g value followed by its NP...e
                                // partner in the next column, from NP001 through NP050.
                                tottrigra.Value = nomin.NP001g(nombreArchivo);

                                Excel.Range tottriexc = hoja.Application.ActiveCell.get_Offset(0, 13);
                                tottriexc.Value = nomin.NP001e(nombreArchivo);

                                Excel.Range subrefis = hoja.Application.ActiveCell.get_Offset(0, 14);
                                subrefis.Value = nomin.NP002g(nombreArchivo);

                                Excel.Range subrexc = hoja.Application.ActiveCell.get_Offset(0, 15);
                                subrexc.Value = nomin.NP002e(nombreArchivo);

                                Excel.Range subrges = hoja.Application.ActiveCell.get_Offset(0, 16);
                                subrges.Value = nomin.NP003g(nombreArchivo);

                                Excel.Range subrenexc = hoja.Application.ActiveCell.get_Offset(0, 17);
                                subrenexc.Value = nomin.NP003e(nombreArchivo);

                                Excel.Range subcotgra = hoja.Application.ActiveCell.get_Offset(0, 18);
                                subcotgra.Value = nomin.NP021g(nombreArchivo);

                                Excel.Range subcotexc = hoja.Application.ActiveCell.get_Offset(0, 19);
                                subcotexc.Value = nomin.NP021e(nombreArchivo);

                                Excel.Range subingr = hoja.Application.ActiveCell.get_Offset(0, 20);
                                subingr.Value = nomin.NP023g(nombreArchivo);

                                Excel.Range subingexc = hoja.Application.ActiveCell.get_Offset(0, 21);
                                subingexc.Value = nomin.NP023e(nombreArchivo);

                                Excel.Range subpatgra = hoja.Application.ActiveCell.get_Offset(0, 22);
                                subpatgra.Value = nomin.NP028g(nombreArchivo);

                                Excel.Range subpatexc = hoja.Application.ActiveCell.get_Offset(0, 23);
                                subpatexc.Value = nomin.NP028e(nombreArchivo);

                                Excel.Range subrxper = hoja.Application.ActiveCell.get_Offset(0, 24);
                                subrxper.Value = nomin.NP029g(nombreArchivo);

                                Excel.Range subprxexc = hoja.Application.ActiveCell.get_Offset(0, 25);
                                subprxexc.Value = nomin.NP029e(nombreArchivo);

                                Excel.Range otrdedgra = hoja.Application.ActiveCell.get_Offset(0, 26);
                                otrdedgra.Value = nomin.NP046g(nombreArchivo);

                                Excel.Range tstdexc = hoja.Application.ActiveCell.get_Offset(0, 27);
                                tstdexc.Value = nomin.NP046e(nombreArchivo);

                                Excel.Range subconpersgra = hoja.Application.ActiveCell.get_Offset(0, 28);
                                subconpersgra.Value = nomin.NP050g(nombreArchivo);

                                Excel.Range subhxext = hoja.Application.ActiveCell.get_Offset(0, 29);
                                subhxext.Value = nomin.NP050e(nombreArchivo);

                                Excel.Range subdescr = hoja.Application.ActiveCell.get_Offset(0, 30);
                                // AE takes Ndesc and AF to AL take the ND... values in the order
                                // written; AM gets Ntotal, AN Nrfce, AO Nversion and AP NSubsidio.
                                subdescr.Value = nomin.Ndesc(nombreArchivo);

                                Excel.Range imIMSS = hoja.Application.ActiveCell.get_Offset(0, 31);
                                imIMSS.Value = nomin.ND002(nombreArchivo);

                                Excel.Range imISRr = hoja.Application.ActiveCell.get_Offset(0, 32);
                                imISRr.Value = nomin.ND001(nombreArchivo);

                                Excel.Range imPpenalpag = hoja.Application.ActiveCell.get_Offset(0, 33);
                                imPpenalpag.Value = nomin.ND004(nombreArchivo);

                                Excel.Range imOtrosdescuentos = hoja.Application.ActiveCell.get_Offset(0, 34);
                                imOtrosdescuentos.Value = nomin.ND010(nombreArchivo);


                                Excel.Range imPagmant = hoja.Application.ActiveCell.get_Offset(0, 35);
                                imPagmant.Value = nomin.ND011(nombreArchivo);

                                Excel.Range otrDes = hoja.Application.ActiveCell.get_Offset(0, 36);
                                otrDes.Value = nomin.ND009(nombreArchivo);

                                Excel.Range fonAho = hoja.Application.ActiveCell.get_Offset(0, 37);
                                fonAho.Value = nomin.ND007(nombreArchivo);

                                Excel.Range toTded = hoja.Application.ActiveCell.get_Offset(0, 38);
                                toTded.Value = nomin.Ntotal(nombreArchivo);

                                Excel.Range toTded1 = hoja.Application.ActiveCell.get_Offset(0, 39);
                                toTded1.Value = nomin.Nrfce(nombreArchivo);

                                Excel.Range toTded2 = hoja.Application.ActiveCell.get_Offset(0, 40);
                                toTded2.Value = nomin.Nversion(nombreArchivo);

                                Excel.Range suSli = hoja.Application.ActiveCell.get_Offset(0, 41);
                                suSli.Value = nomin.NSubsidio(nombreArchivo);

                                Excel.Range FecPago = hoja.Application.ActiveCell.get_Offset(0, 42);
                                string FechaPago = "=FECHA(IZQUIERDA(D" + fila + ",4),EXTRAE(D" + fila + ",6,2),EXTRAE(D" + fila + ",9,2))";
                                // AQ converts the date text in D into an Excel date with the same
                                // position slicing used on the invoice sheets.
                                FecPago.FormulaLocal = FechaPago;

                                Excel.Range FechaIni = hoja.Application.ActiveCell.get_Offset(0, 43);
                                // AR applies ENTERO to the month text in E, so the sheet gets the
                                // month as a whole number.
                                string FechaInicial = "=ENTERO(E" + fila + ")";
                                FechaIni.FormulaLocal = FechaInicial;

                                Excel.Range FechaTim = hoja.Application.ActiveCell.get_Offset(0, 44);
                                // AS takes NfechaT as text, and the next formula references AS by
                                // letter, so this value has to stay at offset 44.
                                FechaTim.Value = nomin.NfechaT(nombreArchivo);

                                Excel.Range Fechpag = hoja.Application.ActiveCell.get_Offset(0, 45);
                                string FechPago = "=FECHA(IZQUIERDA(AS" + fila + ",4),EXTRAE(AS" + fila + ",6,2),EXTRAE(AS" + fila + ",9,2))";
                                // AT turns the text in AS into a date using characters 1-4, 6-7
                                // and 9-10, as AQ does for D.
                                Fechpag.FormulaLocal = FechPago;
                                }

                            }
                        }
                    } catch (Exception) {
                        // Version-4 fallback: the same columns and formulas as the try block,
                        // rewritten on the same row with Ncfdi4 or Nnom4 supplying the values. An
                        // exception raised here is not caught inside the loop, so it leaves the
                        // handler and the remaining files are not read.
                        if (hojaActiva == "CFDIE" || hojaActiva == "CFDIR" || hojaActiva == "CFDIC") {
                            // ActiveCell is still the row chosen for this file, because the try
                            // block moves the selection only after a delete, which comes after all
                            // values are written.
                            int fila = hoja.Application.ActiveCell.Row;
                            // Llenamos por defecto
                            Excel.Range versionCurrentRow = hoja.Application.ActiveCell.get_Offset(0, 1);
                            // B is overwritten with the version-4 date text, and every other cell
                            // the try block filled before failing is replaced column by column
                            // below.
                            versionCurrentRow.Value = ncfdiEmitido4.nFecha(nombreArchivo);
                            // Conversion periodo fiscal
                            Excel.Range numperiodo = hoja.Application.ActiveCell.get_Offset(0, 2);
                            string text = "=TEXTO(CONCATENAR(IZQUIERDA(B" + fila + ",4), EXTRAE(B" + fila + ",6,2)),0)";
                            // The period key is rebuilt as well, so the row is complete even when
                            // the try block failed before reaching column C.
                            numperiodo.FormulaLocal = text;

                            Excel.Range uuid = hoja.Application.ActiveCell.get_Offset(0, 3);
                            uuid.Value = ncfdiEmitido4.nUuid(nombreArchivo);

                            Excel.Range folioc = hoja.Application.ActiveCell.get_Offset(0, 4);
                            folioc.Value = ncfdiEmitido4.nFolio(nombreArchivo);

                            Excel.Range rfcr = hoja.Application.ActiveCell.get_Offset(0, 5);
                            rfcr.Value = ncfdiEmitido4.nRfcr(nombreArchivo);

                            Excel.Range nombrer = hoja.Application.ActiveCell.get_Offset(0, 6);
                            nombrer.Value = ncfdiEmitido4.nNombrer(nombreArchivo);

                            Excel.Range tipoc = hoja.Application.ActiveCell.get_Offset(0, 7);
                            tipoc.Value = ncfdiEmitido4.nTipoc(nombreArchivo);

                            Excel.Range formpago = hoja.Application.ActiveCell.get_Offset(0, 8);
                            formpago.Value = ncfdiEmitido4.nFP(nombreArchivo);

                            Excel.Range metpago = hoja.Application.ActiveCell.get_Offset(0, 9);
                            metpago.Value = ncfdiEmitido4.nMP(nombreArchivo);

                            Excel.Range monecdoc = hoja.Application.ActiveCell.get_Offset(0, 10);
                            monecdoc.Value = ncfdiEmitido4.nMoneda(nombreArchivo);

                            Excel.Range tipocambio = hoja.Application.ActiveCell.get_Offset(0, 11);
                            // L again supplies the multiplier for the paired product formulas that
                            // follow.
                            tipocambio.Value = ncfdiEmitido4.NTcambio(nombreArchivo);

                            Excel.Range subt = hoja.Application.ActiveCell.get_Offset(0, 12);
                            subt.Value = ncfdiEmitido4.nSubtotal(nombreArchivo);

                            Excel.Range descu = hoja.Application.ActiveCell.get_Offset(0, 13);
                            descu.Value = ncfdiEmitido4.nDesc(nombreArchivo);

                            // Calculamos subtotal
                            Excel.Range subto = hoja.Application.ActiveCell.get_Offset(0, 14);
                            string ValhNoObj = "=M" + fila + "-" + "N" + fila;
                            // O is again M minus N and P is O times L, identical to the try block.
                            subto.FormulaLocal = ValhNoObj;

                            // Calculamos tipocambio por subtotal
                            Excel.Range subto2 = hoja.Application.ActiveCell.get_Offset(0, 15);
                            string ValhTasa0 = "=O" + fila + "*" + "L" + fila;
                            subto2.FormulaLocal = ValhTasa0;

                            Excel.Range ivat16 = hoja.Application.ActiveCell.get_Offset(0, 16);
                            ivat16.Value = ncfdiEmitido4.nIvaTras16(nombreArchivo);

                            Excel.Range ivat16d = hoja.Application.ActiveCell.get_Offset(0, 17);
                            string ValhIvaTasa16 = "=Q" + fila + "*" + "L" + fila;
                            ivat16d.FormulaLocal = ValhIvaTasa16;


                            Excel.Range iepst = hoja.Application.ActiveCell.get_Offset(0, 18);
                            iepst.Value = ncfdiEmitido4.nIepsTras(nombreArchivo);

                            Excel.Range iepst2 = hoja.Application.ActiveCell.get_Offset(0, 19);
                            string ValhIepsTrasUsd = "=S" + fila + "*" + "L" + fila;
                            iepst2.FormulaLocal = ValhIepsTrasUsd;

                            Excel.Range tsp = hoja.Application.ActiveCell.get_Offset(0, 20);
                            tsp.Value = ncfdiEmitido4.nTtras(nombreArchivo);

                            Excel.Range tsp2 = hoja.Application.ActiveCell.get_Offset(0, 21);
                            string ValhTotTras = "=U" + fila + "*" + "L" + fila;
                            tsp2.FormulaLocal = ValhTotTras;

                            Excel.Range isr = hoja.Application.ActiveCell.get_Offset(0, 22);
                            isr.Value = ncfdiEmitido4.nRisr(nombreArchivo);

                            Excel.Range isr2 = hoja.Application.ActiveCell.get_Offset(0, 23);
                            string ValhRetIsrUsd = "=W" + fila + "*" + "L" + fila;
                            isr2.FormulaLocal = ValhRetIsrUsd;

                            Excel.Range iva = hoja.Application.ActiveCell.get_Offset(0, 24);
                            iva.Value = ncfdiEmitido4.nRiva(nombreArchivo);

                            Excel.Range iva2 = hoja.Application.ActiveCell.get_Offset(0, 25);
                            string ValhRetIvaUsd = "=Y" + fila + "*" + "L" + fila;
                            iva2.FormulaLocal = ValhRetIvaUsd;

                            Excel.Range ivaret = hoja.Application.ActiveCell.get_Offset(0, 26);
                            ivaret.Value = ncfdiEmitido4.nTret(nombreArchivo);

                            Excel.Range ivaret2 = hoja.Application.ActiveCell.get_Offset(0, 27);
                            string ValhTotRet = "=AA" + fila + " * L" + fila;
                            ivaret2.FormulaLocal = ValhTotRet;

                            Excel.Range total = hoja.Application.ActiveCell.get_Offset(0, 28);
                            total.Value = ncfdiEmitido4.nTotal(nombreArchivo);

                            Excel.Range total2 = hoja.Application.ActiveCell.get_Offset(0, 29);
                            string ValhTotal = "=AC" + fila + "*" + "L" + fila;
                            total2.FormulaLocal = ValhTotal;

                            Excel.Range usocfdi = hoja.Application.ActiveCell.get_Offset(0, 30);
                            usocfdi.Value = ncfdiEmitido4.nUso(nombreArchivo);

                            Excel.Range importeg1 = hoja.Application.ActiveCell.get_Offset(0, 31);
                            // Importe checks these amounts too, but a rejected value here is no
                            // longer inside a try block.
                            string ivaG1 = "=" + Importe(ncfdiEmitido4.nBte(nombreArchivo)) + "*" + "L" + fila;
                            importeg1.FormulaLocal = ivaG1;

                            Excel.Range importeg2 = hoja.Application.ActiveCell.get_Offset(0, 32);
                            string ivaG2 = "=" + Importe(ncfdiEmitido4.nBt0(nombreArchivo)) + "*" + "L" + fila;
                            importeg2.FormulaLocal = ivaG2;

                            Excel.Range importeg3 = hoja.Application.ActiveCell.get_Offset(0, 33);
                            string ivaG3 = "=" + Importe(ncfdiEmitido4.nBt8(nombreArchivo)) + "*" + "L" + fila;
                            importeg3.FormulaLocal = ivaG3;

                            Excel.Range importeg4 = hoja.Application.ActiveCell.get_Offset(0, 34);
                            string ivaG4 = "=" + Importe(ncfdiEmitido4.nBt16(nombreArchivo)) + "*" + "L" + fila;
                            importeg4.FormulaLocal = ivaG4;

                            Excel.Range rtue = hoja.Application.ActiveCell.get_Offset(0, 35);
                            rtue.Value = ncfdiEmitido4.nRfce(nombreArchivo);

                            Excel.Range fecercfd = hoja.Application.ActiveCell.get_Offset(0, 36);
                            fecercfd.Value = ncfdiEmitido4.nFechaT(nombreArchivo);

                            Excel.Range regimfisc = hoja.Application.ActiveCell.get_Offset(0, 37);
                            regimfisc.Value = ncfdiEmitido4.nRegimen(nombreArchivo);

                            Excel.Range cadenaTimbrado = hoja.Application.ActiveCell.get_Offset(0, 38);
                            cadenaTimbrado.Value = ncfdiEmitido4.nVersion(nombreArchivo);

                            Excel.Range FechaEmisionCFDI = hoja.Application.ActiveCell.get_Offset(0, 39);
                            string FECHA = "=FECHA(IZQUIERDA(B" + fila + ",4),EXTRAE(B" + fila + ",6,2),EXTRAE(B" + fila + ",9,2))";
                            FechaEmisionCFDI.FormulaLocal = FECHA;


                            // Same filter as the try block: an "N" row is deleted and the
                            // selection moves up so the row number is reused.
                            if (hoja.Application.ActiveCell.get_Offset(0, 7).Value == "N") {
                                // Eliminar fila
                                hoja.Application.ActiveCell.EntireRow.Delete();
                                hoja.Application.ActiveCell.get_Offset(-1, 0).Select();
                            } else if (hojaActiva == "CFDIR") {
                                Excel.Range rut = hoja.Application.ActiveCell.get_Offset(0, 5);
                                rut.Value = ncfdiEmitido4.nRfce(nombreArchivo);

                                Excel.Range nombrere = hoja.Application.ActiveCell.get_Offset(0, 6);
                                nombrere.Value = ncfdiEmitido4.nNombree(nombreArchivo);

                                Excel.Range rfcreg = hoja.Application.ActiveCell.get_Offset(0, 35);
                                rfcreg.Value = ncfdiEmitido4.nRfcr(nombreArchivo);
                            }
                        } else {
                            if (hojaActiva == "CFDIN") {
                                // Payroll fallback using Nnom4 with the same column layout as the
                                // Nnom branch.
                                Nnom4 nomin = new Nnom4();
                                int fila = hoja.Application.ActiveCell.Row;
                                // Llenamos por defecto
                                Excel.Range versionCurrentRow = hoja.Application.ActiveCell.get_Offset(0, 1);
                                versionCurrentRow.Value = nomin.Nuuid(nombreArchivo);

                                Excel.Range regpatronal = hoja.Application.ActiveCell.get_Offset(0, 2);
                                regpatronal.Value = nomin.Ncpostal(nombreArchivo);

                                Excel.Range fifilen = hoja.Application.ActiveCell.get_Offset(0, 3);
                                fifilen.Value = nomin.Nfecha(nombreArchivo);

                                Excel.Range numper = hoja.Application.ActiveCell.get_Offset(0, 4);
                                string numperio = "=TEXTO(EXTRAE(D" + fila + ",6,2),0)";
                                numper.FormulaLocal = numperio;

                                Excel.Range fifilkey = hoja.Application.ActiveCell.get_Offset(0, 5);
                                fifilkey.Value = nomin.Nfolio(nombreArchivo);

                                Excel.Range tipo = hoja.Application.ActiveCell.get_Offset(0, 6);
                                tipo.Value = nomin.Ntipo(nombreArchivo);

                                Excel.Range receptor = hoja.Application.ActiveCell.get_Offset(0, 7);
                                receptor.Value = nomin.Nrfcr(nombreArchivo);

                                Excel.Range nombrer = hoja.Application.ActiveCell.get_Offset(0, 8);
                                nombrer.Value = nomin.Nnombrer(nombreArchivo);

                                Excel.Range totperpriori = hoja.Application.ActiveCell.get_Offset(0, 9);
                                totperpriori.Value = nomin.Nstotal(nombreArchivo);

                                // Same payroll keep rule: only rows whose G value equals "N" go on
                                // to get columns K to AT.
                                if (hoja.Application.ActiveCell.get_Offset(0, 6).Value != "N") {
                                    // Eliminar fila
                                    hoja.Application.ActiveCell.EntireRow.Delete();
                                    hoja.Application.ActiveCell.get_Offset(-1, 0).Select();
                                } else
                                {
                                    Excel.Range totperpri = hoja.Application.ActiveCell.get_Offset(0, 10);
                                    totperpri.Value = nomin.Ntgravado(nombreArchivo);

                                    Excel.Range tottriex = hoja.Application.ActiveCell.get_Offset(0, 11);
                                    tottriex.Value = nomin.Ntexento(nombreArchivo);

                                    Excel.Range tottrigra = hoja.Application.ActiveCell.get_Offset(0, 12);
                                    tottrigra.Value = nomin.NP001g(nombreArchivo);

                                    Excel.Range tottriexc = hoja.Application.ActiveCell.get_Offset(0, 13);
                                    tottriexc.Value = nomin.NP001e(nombreArchivo);

                                    Excel.Range subrefis = hoja.Application.ActiveCell.get_Offset(0, 14);
                                    subrefis.Value = nomin.NP002g(nombreArchivo);

                                    Excel.Range subrexc = hoja.Application.ActiveCell.get_Offset(0, 15);
                                    subrexc.Value = nomin.NP002e(nombreArchivo);

                                    Excel.Range subrges = hoja.Application.ActiveCell.get_Offset(0, 16);
                                    subrges.Value = nomin.NP003g(nombreArchivo);

                                    Excel.Range subrenexc = hoja.Application.ActiveCell.get_Offset(0, 17);
                                    subrenexc.Value = nomin.NP003e(nombreArchivo);

                                    Excel.Range subcotgra = hoja.Application.ActiveCell.get_Offset(0, 18);
                                    subcotgra.Value = nomin.NP021g(nombreArchivo);

                                    Excel.Range subcotexc = hoja.Application.ActiveCell.get_Offset(0, 19);
                                    subcotexc.Value = nomin.NP021e(nombreArchivo);

                                    Excel.Range subingr = hoja.Application.ActiveCell.get_Offset(0, 20);
                                    subingr.Value = nomin.NP023g(nombreArchivo);

                                    Excel.Range subingexc = hoja.Application.ActiveCell.get_Offset(0, 21);
                                    subingexc.Value = nomin.NP023e(nombreArchivo);

                                    Excel.Range subpatgra = hoja.Application.ActiveCell.get_Offset(0, 22);
                                    subpatgra.Value = nomin.NP028g(nombreArchivo);

                                    Excel.Range subpatexc = hoja.Application.ActiveCell.get_Offset(0, 23);
                                    subpatexc.Value = nomin.NP028e(nombreArchivo);

                                    Excel.Range subrxper = hoja.Application.ActiveCell.get_Offset(0, 24);
                                    subrxper.Value = nomin.NP029g(nombreArchivo);

                                    Excel.Range subprxexc = hoja.Application.ActiveCell.get_Offset(0, 25);
                                    subprxexc.Value = nomin.NP029e(nombreArchivo);

                                    Excel.Range otrdedgra = hoja.Application.ActiveCell.get_Offset(0, 26);
                                    otrdedgra.Value = nomin.NP046g(nombreArchivo);

                                    Excel.Range tstdexc = hoja.Application.ActiveCell.get_Offset(0, 27);
                                    tstdexc.Value = nomin.NP046e(nombreArchivo);

                                    Excel.Range subconpersgra = hoja.Application.ActiveCell.get_Offset(0, 28);
                                    subconpersgra.Value = nomin.NP050g(nombreArchivo);

                                    Excel.Range subhxext = hoja.Application.ActiveCell.get_Offset(0, 29);
                                    subhxext.Value = nomin.NP050e(nombreArchivo);

                                    Excel.Range subdescr = hoja.Application.ActiveCell.get_Offset(0, 30);
                                    subdescr.Value = nomin.Ndesc(nombreArchivo);

                                    Excel.Range imIMSS = hoja.Application.ActiveCell.get_Offset(0, 31);
                                    imIMSS.Value = nomin.ND002(nombreArchivo);

                                    Excel.Range imISRr = hoja.Application.ActiveCell.get_Offset(0, 32);
                                    imISRr.Value = nomin.ND001(nombreArchivo);

                                    Excel.Range imPpenalpag = hoja.Application.ActiveCell.get_Offset(0, 33);
                                    imPpenalpag.Value = nomin.ND004(nombreArchivo);

                                    Excel.Range imOtrosdescuentos = hoja.Application.ActiveCell.get_Offset(0, 34);
                                    imOtrosdescuentos.Value = nomin.ND010(nombreArchivo);


                                    Excel.Range imPagmant = hoja.Application.ActiveCell.get_Offset(0, 35);
                                    imPagmant.Value = nomin.ND011(nombreArchivo);

                                    Excel.Range otrDes = hoja.Application.ActiveCell.get_Offset(0, 36);
                                    otrDes.Value = nomin.ND009(nombreArchivo);

                                    Excel.Range fonAho = hoja.Application.ActiveCell.get_Offset(0, 37);
                                    fonAho.Value = nomin.ND007(nombreArchivo);

                                    Excel.Range toTded = hoja.Application.ActiveCell.get_Offset(0, 38);
                                    toTded.Value = nomin.Ntotal(nombreArchivo);

                                    Excel.Range toTded1 = hoja.Application.ActiveCell.get_Offset(0, 39);
                                    toTded1.Value = nomin.Nrfce(nombreArchivo);

                                    Excel.Range toTded2 = hoja.Application.ActiveCell.get_Offset(0, 40);
                                    toTded2.Value = nomin.Nversion(nombreArchivo);

                                    Excel.Range suSli = hoja.Application.ActiveCell.get_Offset(0, 41);
                                    suSli.Value = nomin.NSubsidio(nombreArchivo);

                                    Excel.Range FecPago = hoja.Application.ActiveCell.get_Offset(0, 42);
                                    string FechaPago = "=FECHA(IZQUIERDA(D" + fila + ",4),EXTRAE(D" + fila + ",6,2),EXTRAE(D" + fila + ",9,2))";
                                    // AQ and AR are rebuilt from D and E exactly as in the
                                    // version-3 payroll branch.
                                    FecPago.FormulaLocal = FechaPago;

                                    Excel.Range FechaIni = hoja.Application.ActiveCell.get_Offset(0, 43);
                                    string FechaInicial = "=ENTERO(E" + fila + ")";
                                    FechaIni.FormulaLocal = FechaInicial;

                                    Excel.Range FechaTim = hoja.Application.ActiveCell.get_Offset(0, 44);
                                    FechaTim.Value = nomin.NfechaT(nombreArchivo);

                                    Excel.Range Fechpag = hoja.Application.ActiveCell.get_Offset(0, 45);
                                    string FechPago = "=FECHA(IZQUIERDA(AS" + fila + ",4),EXTRAE(AS" + fila + ",6,2),EXTRAE(AS" + fila + ",9,2))";
                                    // AT again depends on AS at offset 44 holding the NfechaT
                                    // text.
                                    Fechpag.FormulaLocal = FechPago;
                                }

                            }
                        }
                        // Goes straight to the next file, which again starts one row below the
                        // current selection.
                        continue;
                    }
                }
                // Shown once after every selected file has been handled, whether through the try
                // block or the fallback.
                MessageBox.Show("PROCESO CONCLUIDO SATISFACTORIAMENTE", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Protects the sheet again after all rows are written; only the password argument
                // is given and the other options stay Type.Missing.
                hoja.Protect(4954, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            }
        }
    }
}
