/*
 * Imports the XML files the user picks into the active COBROS or PAGOS sheet, one row per file,
 * starting below the last filled cell of column A. Each row is filled from an Ncfdi3 reader. If
 * any step throws, the catch block rewrites the same row with Ncfdi4, which offers the same set of
 * reader calls. Values read from the file go straight into cells, and the dependent columns get
 * formulas built from the row number. The sheet is unprotected for writing and protected again
 * both when the dialog is cancelled and after the loop.
 */
using System;
using Microsoft.Office.Tools.Ribbon;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace GARVINEX
{
	public partial class Ribbon1 : RibbonBase
	{
		/// <summary>
		/// Fills columns A to Y of one row per selected file, moving the selection down one row
		/// before each file so that ActiveCell always marks the row being written.
		/// </summary>
		private void button6_Click(object sender, RibbonControlEventArgs e)
		{
			Excel.Worksheet hoja = Globals.ThisWorkbook.Application.ActiveSheet;
			string hojaActiva = hoja.Name;
			// Any other sheet name ends the method before anything is unprotected or selected.
			if (!hojaActiva.Equals("COBROS") && !hojaActiva.Equals("PAGOS"))
			{
				MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			Excel.Range first = hoja.Range["A1"];
			// With A2 empty, selecting A1 makes the first file land in A2, leaving row 1
			// untouched.
			if (hoja.Range["A2"].Value == null)
			{
				first.Select();
			}
			else
			{
				// End(xlDown) from column A of the active sheet stops at the last cell of the
				// filled block that starts at A1, so the next row written is the first empty one
				// below it.
				Excel.Range ultimaCelda = Globals.ThisWorkbook.Application.Range["A:A"].End[Excel.XlDirection.xlDown];
				ultimaCelda[1].Select();
			}
			DialogResult resu = MessageBox.Show("Esta opcion muestra los datos de los XMLs seleccionados", "AVISO DE CONFIRMACION", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
			if (resu == DialogResult.No)
			{
				MessageBox.Show("OPCION CANCELADA POR EL USUARIO", "AVISO DEL PROGRAMA");
				return;
			}
			Ncfdi3 ncfdi3 = new Ncfdi3();
			Ncfdi4 ncfdi4 = new Ncfdi4();
			// Unprotect is called before the dialog opens, so every exit after this point must
			// call Protect again.
			hoja.Unprotect("4954");
			openFileDialog2.Multiselect = true;
			openFileDialog2.Filter = "Archivos xml|*.xml";
			// A cancelled dialog still holds its default file name, so anything but OK protects
			// the sheet again and ends here, before the loop.
			if (openFileDialog2.ShowDialog() != DialogResult.OK)
			{
				hoja.Protect(4954, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
				return;
			}
			foreach (string nombreArchivo in openFileDialog2.FileNames)
			{
				// Offsetting from the active cell and selecting the result gives each file its own
				// row (A2, A3, … when starting at A1).
				Excel.Range nextCell = hoja.Application.ActiveCell.Offset[1, 0];
				nextCell.Select();
				hoja.Application.ActiveCell.Value = nombreArchivo;
				try
				{
					// fila is the row number as text, used to build the cell references inside
					// every formula on this row.
					string fila = hoja.Application.ActiveCell.Row.ToString();
					hoja.Application.ActiveCell.Offset[0, 1].Value = ncfdi3.nFolio(nombreArchivo);
					hoja.Application.ActiveCell.Offset[0, 2].Value = ncfdi3.nTotal(nombreArchivo);
					hoja.Application.ActiveCell.Offset[0, 3].Value = ncfdi3.nMP(nombreArchivo);
					hoja.Application.ActiveCell.Offset[0, 4].Value = ncfdi3.nTipoc(nombreArchivo);
					hoja.Application.ActiveCell.Offset[0, 5].Value = ncfdi3.nMoneda(nombreArchivo);
					hoja.Application.ActiveCell.Offset[0, 6].Value = ncfdi3.NTcambio(nombreArchivo);
					// FormulaLocal reads the formula in the user's Excel language, so these
					// Spanish function names only parse in a Spanish-language Excel. H takes the
					// total from C only when D is PUE, and is 0 otherwise.
					hoja.Application.ActiveCell.Offset[0, 7].FormulaLocal = "=SI(D" + fila + "=\"PUE\",C" + fila + ",0)";
					// H reads 0 when D is not PUE or C is 0. It is then unlocked and marked green
					// with dotted borders so the amount can be typed in by hand.
					if (hoja.Application.ActiveCell.Offset[0, 7].Value == 0)
					{
						hoja.Application.ActiveCell.Offset[0, 7].Borders.LineStyle = Excel.XlLineStyle.xlDot;
						hoja.Application.ActiveCell.Offset[0, 7].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
						hoja.Application.ActiveCell.Offset[0, 7].Locked = false;
					}
					// J is the share of the total that H covers, cut (not rounded) to two
					// decimals. For example, H=500 and C=1500 give 0.333…, stored as 0.33, and a C
					// of 0 gives 0 through SI.ERROR.
					hoja.Application.ActiveCell.Offset[0, 9].FormulaLocal = "= TRUNCAR(SI.ERROR(H" + fila + "/C" + fila + ",0),2)";
					hoja.Application.ActiveCell.Offset[0, 10].Value = ncfdi3.nFecha(nombreArchivo);
					if (hoja.Application.ActiveCell.Offset[0, 7].Value != 0)
					{
						// If K starts with the year in INICIO!C3 (as a number), characters 6–7 of K (the MM in
						// yyyy-MM-…) become the month number. Otherwise the cell is left empty.
						hoja.Application.ActiveCell.Offset[0, 8].FormulaLocal = "=SI(D" + fila + "=\"PUE\",SI(INICIO!$C$3=VALOR(IZQUIERDA(K" + fila + ",4)),ENTERO(EXTRAE(K" + fila + ",6,2)),\"\"),0)";
						hoja.Application.ActiveCell.Offset[0, 8].Locked = false;
					}
					else
					{
						hoja.Application.ActiveCell.Offset[0, 8].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
						hoja.Application.ActiveCell.Offset[0, 8].Borders.LineStyle = Excel.XlLineStyle.xlDot;
					}
					// On COBROS, L and M come from the nRfcr/nNombrer readers, and on PAGOS from
					// nRfce/nNombree. Column V below takes the RFC from the opposite reader.
					if (hojaActiva == "COBROS")
					{
						hoja.Application.ActiveCell.Offset[0, 11].Value = ncfdi3.nRfcr(nombreArchivo);
						hoja.Application.ActiveCell.Offset[0, 12].Value = ncfdi3.nNombrer(nombreArchivo);
					}
					else
					{
						hoja.Application.ActiveCell.Offset[0, 11].Value = ncfdi3.nRfce(nombreArchivo);
						hoja.Application.ActiveCell.Offset[0, 12].Value = ncfdi3.nNombree(nombreArchivo);
					}
					// Each amount is read from the file and placed as a literal inside the
					// formula, then scaled by G and by J. With subtotal 1000, discount 0, G=1 and
					// J=1, N becomes 1000. With J=0 (not PUE), every column from N to U shows 0.
					hoja.Application.ActiveCell.Offset[0, 13].FormulaLocal = "=((" + ncfdi3.nSubtotal(nombreArchivo) + "-" + ncfdi3.nDesc(nombreArchivo) + ")*G" + fila + ")*J" + fila;
					hoja.Application.ActiveCell.Offset[0, 14].FormulaLocal = "=(" + ncfdi3.nTtras(nombreArchivo) + "*G" + fila + ")*J" + fila;
					hoja.Application.ActiveCell.Offset[0, 15].FormulaLocal = "=(" + ncfdi3.nRiva(nombreArchivo) + "*G" + fila + ")*J" + fila;
					hoja.Application.ActiveCell.Offset[0, 16].FormulaLocal = "=(" + ncfdi3.nRisr(nombreArchivo) + "*G" + fila + ")*J" + fila;
					hoja.Application.ActiveCell.Offset[0, 17].FormulaLocal = "=(" + ncfdi3.nBte(nombreArchivo) + "*G" + fila + ")*J" + fila;
					hoja.Application.ActiveCell.Offset[0, 18].FormulaLocal = "=(" + ncfdi3.nBt0(nombreArchivo) + "*G" + fila + ")*J" + fila;
					hoja.Application.ActiveCell.Offset[0, 19].FormulaLocal = "=(" + ncfdi3.nBt8(nombreArchivo) + "*G" + fila + ")*J" + fila;
					hoja.Application.ActiveCell.Offset[0, 20].FormulaLocal = "=(" + ncfdi3.nBt16(nombreArchivo) + "*G" + fila + ")*J" + fila;
					if (hojaActiva == "COBROS")
					{
						hoja.Application.ActiveCell.Offset[0, 21].Value = ncfdi3.nRfce(nombreArchivo);
					}
					else
					{
						hoja.Application.ActiveCell.Offset[0, 21].Value = ncfdi3.nRfcr(nombreArchivo);
					}
					hoja.Application.ActiveCell.Offset[0, 22].Value = ncfdi3.nUuid(nombreArchivo);
					hoja.Application.ActiveCell.Offset[0, 23].FormulaLocal = "=G" + fila + "*H" + fila;
					hoja.Application.ActiveCell.Offset[0, 24].FormulaLocal = "=TEXTO(I" + fila + ",0)";
					// On COBROS, a row whose E value is N or P is deleted once it has been
					// written. Selecting the row above then makes the next file's Offset(1,0)
					// reuse the freed row.
					if (hojaActiva == "COBROS")
					{
						if (hoja.Application.ActiveCell.Offset[0, 4].Value == "N" || hoja.Application.ActiveCell.Offset[0, 4].Value == "P")
						{
							hoja.Application.ActiveCell.EntireRow.Delete();
							hoja.Application.ActiveCell.Offset[-1, 0].Select();
						}
					}
					// On PAGOS, this is the only removal, and it drops rows whose E value is P.
					if (hoja.Application.ActiveCell.Offset[0, 4].Value == "P")
					{
						hoja.Application.ActiveCell.EntireRow.Delete();
						hoja.Application.ActiveCell.Offset[-1, 0].Select();
					}
				}
				catch (Exception)
				{
					// This repeats the try block step by step using Ncfdi4, writing into the row
					// that is still active. Cells the try block already wrote are overwritten
					// wherever the same column is written again. An exception thrown here is not
					// caught and leaves the sheet unprotected.
					string fila = hoja.Application.ActiveCell.Row.ToString();
					hoja.Application.ActiveCell.Offset[0, 1].Value = ncfdi4.nFolio(nombreArchivo);
					hoja.Application.ActiveCell.Offset[0, 2].Value = ncfdi4.nTotal(nombreArchivo);
					hoja.Application.ActiveCell.Offset[0, 3].Value = ncfdi4.nMP(nombreArchivo);
					hoja.Application.ActiveCell.Offset[0, 4].Value = ncfdi4.nTipoc(nombreArchivo);
					hoja.Application.ActiveCell.Offset[0, 5].Value = ncfdi4.nMoneda(nombreArchivo);
					hoja.Application.ActiveCell.Offset[0, 6].Value = ncfdi4.NTcambio(nombreArchivo);
					hoja.Application.ActiveCell.Offset[0, 7].FormulaLocal = "=SI(D" + fila + "=\"PUE\",C" + fila + ",0)";
					if (hoja.Application.ActiveCell.Offset[0, 7].Value == 0)
					{
						hoja.Application.ActiveCell.Offset[0, 7].Borders.LineStyle = Excel.XlLineStyle.xlDot;
						hoja.Application.ActiveCell.Offset[0, 7].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
						hoja.Application.ActiveCell.Offset[0, 7].Locked = false;
					}
					hoja.Application.ActiveCell.Offset[0, 9].FormulaLocal = "= TRUNCAR(SI.ERROR(H" + fila + "/C" + fila + ",0),2)";
					hoja.Application.ActiveCell.Offset[0, 10].Value = ncfdi4.nFecha(nombreArchivo);
					if (hoja.Application.ActiveCell.Offset[0, 7].Value != 0)
					{
						hoja.Application.ActiveCell.Offset[0, 8].FormulaLocal = "=SI(D" + fila + "=\"PUE\",SI(INICIO!$C$3=VALOR(IZQUIERDA(K" + fila + ",4)),ENTERO(EXTRAE(K" + fila + ",6,2)),\"\"),0)";
						hoja.Application.ActiveCell.Offset[0, 8].Locked = false;
					}
					else
					{
						hoja.Application.ActiveCell.Offset[0, 8].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
						hoja.Application.ActiveCell.Offset[0, 8].Borders.LineStyle = Excel.XlLineStyle.xlDot;
					}
					if (hojaActiva == "COBROS")
					{
						hoja.Application.ActiveCell.Offset[0, 11].Value = ncfdi4.nRfcr(nombreArchivo);
						hoja.Application.ActiveCell.Offset[0, 12].Value = ncfdi4.nNombrer(nombreArchivo);
					}
					else
					{
						hoja.Application.ActiveCell.Offset[0, 11].Value = ncfdi4.nRfce(nombreArchivo);
						hoja.Application.ActiveCell.Offset[0, 12].Value = ncfdi4.nNombree(nombreArchivo);
					}
					hoja.Application.ActiveCell.Offset[0, 13].FormulaLocal = "=((" + ncfdi4.nSubtotal(nombreArchivo) + "-" + ncfdi4.nDesc(nombreArchivo) + ")*G" + fila + ")*J" + fila;
					hoja.Application.ActiveCell.Offset[0, 14].FormulaLocal = "=(" + ncfdi4.nTtras(nombreArchivo) + "*G" + fila + ")*J" + fila;
					hoja.Application.ActiveCell.Offset[0, 15].FormulaLocal = "=(" + ncfdi4.nRiva(nombreArchivo) + "*G" + fila + ")*J" + fila;
					hoja.Application.ActiveCell.Offset[0, 16].FormulaLocal = "=(" + ncfdi4.nRisr(nombreArchivo) + "*G" + fila + ")*J" + fila;
					hoja.Application.ActiveCell.Offset[0, 17].FormulaLocal = "=(" + ncfdi4.nBte(nombreArchivo) + "*G" + fila + ")*J" + fila;
					hoja.Application.ActiveCell.Offset[0, 18].FormulaLocal = "=(" + ncfdi4.nBt0(nombreArchivo) + "*G" + fila + ")*J" + fila;
					hoja.Application.ActiveCell.Offset[0, 19].FormulaLocal = "=(" + ncfdi4.nBt8(nombreArchivo) + "*G" + fila + ")*J" + fila;
					hoja.Application.ActiveCell.Offset[0, 20].FormulaLocal = "=(" + ncfdi4.nBt16(nombreArchivo) + "*G" + fila + ")*J" + fila;
					if (hojaActiva == "COBROS")
					{
						hoja.Application.ActiveCell.Offset[0, 21].Value = ncfdi4.nRfce(nombreArchivo);
					}
					else
					{
						hoja.Application.ActiveCell.Offset[0, 21].Value = ncfdi4.nRfcr(nombreArchivo);
					}
					hoja.Application.ActiveCell.Offset[0, 22].Value = ncfdi4.nUuid(nombreArchivo);
					hoja.Application.ActiveCell.Offset[0, 23].FormulaLocal = "=G" + fila + "*H" + fila;
					hoja.Application.ActiveCell.Offset[0, 24].FormulaLocal = "=TEXTO(I" + fila + ",0)";
					if (hojaActiva == "COBROS")
					{
						if (hoja.Application.ActiveCell.Offset[0, 4].Value == "N" || hoja.Application.ActiveCell.Offset[0, 4].Value == "P")
						{
							hoja.Application.ActiveCell.EntireRow.Delete();
							hoja.Application.ActiveCell.Offset[-1, 0].Select();
						}
					}
					if (hoja.Application.ActiveCell.Offset[0, 4].Value == "P")
					{
						hoja.Application.ActiveCell.EntireRow.Delete();
						hoja.Application.ActiveCell.Offset[-1, 0].Select();
					}
				}
			}
			hoja.Range["H:I"].Locked = false;
			hoja.Range["H:I"].FormulaHidden = true;
			MessageBox.Show("PROCESO CONCLUIDO SATISFACTORIAMENTE", "AVISOS DEL PROGRAMA");
			// Protection is restored only after the completion message has been dismissed.
			hoja.Protect(4954, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
		}
	}
}
