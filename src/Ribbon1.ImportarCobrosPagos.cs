using System;
using Microsoft.Office.Tools.Ribbon;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace GARVINEX
{
	public partial class Ribbon1 : RibbonBase
	{
		/// <summary>
		/// Fills one row per selected XML on the COBROS or PAGOS sheet. If any step throws while
		/// reading the file with Ncfdi3, the catch refills the same row from Ncfdi4.
		/// </summary>
		private void button6_Click(object sender, RibbonControlEventArgs e)
		{
			Excel.Worksheet bs = Globals.ThisWorkbook.Application.Sheets["INICIO"];
			Excel.Worksheet bt = Globals.ThisWorkbook.Application.ActiveSheet;
			string sq = bt.Name;
			if (!sq.Equals("COBROS") && !sq.Equals("PAGOS"))
			{
				MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			Excel.Range sr = bt.Range["A1"];
			if (bt.Range["A2"].Value == null)
			{
				sr.Select();
			}
			else
			{
				// Jumps to the last filled cell of column A. Each file then writes one row lower,
				// so new rows continue below the existing ones. With A2 empty, A1 is selected and
				// the first file lands on row 2.
				Excel.Range ai = Globals.ThisWorkbook.Application.Range["A:A"].End[Excel.XlDirection.xlDown];
				ai[1].Select();
			}
			DialogResult cv = MessageBox.Show("Esta opcion muestra los datos de los XMLs seleccionados", "AVISO DE CONFIRMACION", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
			if (cv == DialogResult.No)
			{
				MessageBox.Show("OPCION CANCELADA POR EL USUARIO", "AVISO DEL PROGRAMA");
				return;
			}
			Ncfdi3 ao = new Ncfdi3();
			Ncfdi4 au = new Ncfdi4();
			bt.Unprotect("4954");
			openFileDialog2.Multiselect = true;
			openFileDialog2.Filter = "Archivos xml|*.xml";
			// A cancelled dialog still holds its default file name, so anything but OK protects
			// the sheet again and ends here, before the loop.
			if (openFileDialog2.ShowDialog() != DialogResult.OK)
			{
				bt.Protect(4954, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
				return;
			}
			string dx;
			object fs;
			object ge;
			object mo;
			object rj;
			object rq;
			foreach (string item in openFileDialog2.FileNames)
			{
				// The row is always taken relative to the active cell, so every later Offset is
				// relative to this row.
				Excel.Range bb = bt.Application.ActiveCell.Offset[1, 0];
				bb.Select();
				bt.Application.ActiveCell.Value = item;
				try
				{
					// This row number is built into every formula below, so it must be read after
					// the Select above.
					dx = bt.Application.ActiveCell.Row.ToString();
					bt.Application.ActiveCell.Offset[0, 1].Value = ao.nFolio(item);
					bt.Application.ActiveCell.Offset[0, 2].Value = (fs = ao.nTotal(item));
					bt.Application.ActiveCell.Offset[0, 3].Value = (fs = ao.nMP(item));
					bt.Application.ActiveCell.Offset[0, 4].Value = (fs = ao.nTipoc(item));
					bt.Application.ActiveCell.Offset[0, 5].Value = (fs = ao.nMoneda(item));
					bt.Application.ActiveCell.Offset[0, 6].Value = (fs = ao.NTcambio(item));
					// FormulaLocal is read in the user's Excel language, so these Spanish function
					// names (SI, TRUNCAR, EXTRAE…) only parse under a Spanish interface. H copies
					// the total from C only when D is PUE.
					bt.Application.ActiveCell.Offset[0, 7].FormulaLocal = "=SI(D" + dx + "=\"PUE\",C" + dx + ",0)";
					// When H comes out 0, it is styled and unlocked for manual entry.
					if (bt.Application.ActiveCell.Offset[0, 7].Value == 0)
					{
						bt.Application.ActiveCell.Offset[0, 7].Borders.LineStyle = (fs = Excel.XlLineStyle.xlDot);
						bt.Application.ActiveCell.Offset[0, 7].Interior.Color = (fs = Excel.XlRgbColor.rgbLightGreen);
						bt.Application.ActiveCell.Offset[0, 7].Locked = (fs = false);
					}
					// J is the fraction of the total that was paid, truncated to two decimals. For
					// example, H 333 and C 1000 give 0.33. A zero or empty C gives 0.
					bt.Application.ActiveCell.Offset[0, 9].FormulaLocal = "= TRUNCAR(SI.ERROR(H" + dx + "/C" + dx + ",0),2)";
					bt.Application.ActiveCell.Offset[0, 10].Value = (fs = ao.nFecha(item));
					if (bt.Application.ActiveCell.Offset[0, 7].Value != 0)
					{
						// If K starts with the year in INICIO!C3 (as a number), characters 6–7 of K (the MM in
						// yyyy-MM-…) become the month number. Otherwise the cell is left empty.
						bt.Application.ActiveCell.Offset[0, 8].FormulaLocal = "=SI(D" + dx + "=\"PUE\",SI(INICIO!$C$3=VALOR(IZQUIERDA(K" + dx + ",4)),ENTERO(EXTRAE(K" + dx + ",6,2)),\"\"),0)";
						bt.Application.ActiveCell.Offset[0, 8].Locked = (fs = false);
					}
					else
					{
						bt.Application.ActiveCell.Offset[0, 8].Interior.Color = (fs = Excel.XlRgbColor.rgbLightGreen);
						bt.Application.ActiveCell.Offset[0, 8].Borders.LineStyle = (fs = Excel.XlLineStyle.xlDot);
					}
					// COBROS puts nRfcr/nNombrer in L:M and nRfce in V. PAGOS does the reverse.
					if (sq == "COBROS")
					{
						bt.Application.ActiveCell.Offset[0, 11].Value = (ge = ao.nRfcr(item));
						bt.Application.ActiveCell.Offset[0, 12].Value = (ge = ao.nNombrer(item));
					}
					else
					{
						bt.Application.ActiveCell.Offset[0, 11].Value = (ge = ao.nRfce(item));
						bt.Application.ActiveCell.Offset[0, 12].Value = (ge = ao.nNombree(item));
					}
					// The XML amounts are pasted in as literals and scaled by G and J. For
					// example, subtotal 1000, discount 0, G 1 and J 0.5 give 500.
					bt.Application.ActiveCell.Offset[0, 13].FormulaLocal = "=((" + ao.nSubtotal(item) + "-" + ao.nDesc(item) + ")*G" + dx + ")*J" + dx;
					bt.Application.ActiveCell.Offset[0, 14].FormulaLocal = "=(" + ao.nTtras(item) + "*G" + dx + ")*J" + dx;
					bt.Application.ActiveCell.Offset[0, 15].FormulaLocal = "=(" + ao.nRiva(item) + "*G" + dx + ")*J" + dx;
					bt.Application.ActiveCell.Offset[0, 16].FormulaLocal = "=(" + ao.nRisr(item) + "*G" + dx + ")*J" + dx;
					bt.Application.ActiveCell.Offset[0, 17].FormulaLocal = "=(" + ao.nBte(item) + "*G" + dx + ")*J" + dx;
					bt.Application.ActiveCell.Offset[0, 18].FormulaLocal = "=(" + ao.nBt0(item) + "*G" + dx + ")*J" + dx;
					bt.Application.ActiveCell.Offset[0, 19].FormulaLocal = "=(" + ao.nBt8(item) + "*G" + dx + ")*J" + dx;
					bt.Application.ActiveCell.Offset[0, 20].FormulaLocal = "=(" + ao.nBt16(item) + "*G" + dx + ")*J" + dx;
					if (sq == "COBROS")
					{
						bt.Application.ActiveCell.Offset[0, 21].Value = (ge = ao.nRfce(item));
					}
					else
					{
						bt.Application.ActiveCell.Offset[0, 21].Value = (ge = ao.nRfcr(item));
					}
					bt.Application.ActiveCell.Offset[0, 22].Value = (ge = ao.nUuid(item));
					bt.Application.ActiveCell.Offset[0, 23].FormulaLocal = "=G" + dx + "*H" + dx;
					bt.Application.ActiveCell.Offset[0, 24].FormulaLocal = "=TEXTO(I" + dx + ",0)";
					// COBROS drops types N and P, and both sheets drop P. After the delete,
					// stepping up one row lets the next file's Offset[1,0] land on the freed row.
					if (sq == "COBROS")
					{
						if (bt.Application.ActiveCell.Offset[0, 4].Value == "N" || bt.Application.ActiveCell.Offset[0, 4].Value == "P")
						{
							bt.Application.ActiveCell.EntireRow.Delete();
							bt.Application.ActiveCell.Offset[-1, 0].Select();
						}
					}
					if (bt.Application.ActiveCell.Offset[0, 4].Value == "P")
					{
						bt.Application.ActiveCell.EntireRow.Delete();
						bt.Application.ActiveCell.Offset[-1, 0].Select();
					}
				}
				catch (Exception)
				{
					string ak = bt.Application.ActiveCell.Row.ToString();
					object av = au.nFolio(item);
					bt.Application.ActiveCell.Offset[0, 1].Value = av;
					bt.Application.ActiveCell.Offset[0, 2].Value = (mo = au.nTotal(item));
					object aw = au.nMP(item);
					bt.Application.ActiveCell.Offset[0, 3].Value = aw;
					object ax = au.nTipoc(item);
					bt.Application.ActiveCell.Offset[0, 4].Value = ax;
					object ay = au.nMoneda(item);
					bt.Application.ActiveCell.Offset[0, 5].Value = ay;
					object az = au.NTcambio(item);
					bt.Application.ActiveCell.Offset[0, 6].Value = az;
					string ba2 = "=SI(D" + ak + "=\"PUE\",C" + ak + ",0)";
					bt.Application.ActiveCell.Offset[0, 7].FormulaLocal = ba2;
					if (bt.Application.ActiveCell.Offset[0, 7].Value == 0)
					{
						bt.Application.ActiveCell.Offset[0, 7].Borders.LineStyle = (mo = Excel.XlLineStyle.xlDot);
						bt.Application.ActiveCell.Offset[0, 7].Interior.Color = (mo = Excel.XlRgbColor.rgbLightGreen);
						bt.Application.ActiveCell.Offset[0, 7].Locked = (mo = false);
					}
					bt.Application.ActiveCell.Offset[0, 9].FormulaLocal = "= TRUNCAR(SI.ERROR(H" + ak + "/C" + ak + ",0),2)";
					object bb2 = au.nFecha(item);
					bt.Application.ActiveCell.Offset[0, 10].Value = bb2;
					if (bt.Application.ActiveCell.Offset[0, 7].Value != 0)
					{
						bt.Application.ActiveCell.Offset[0, 8].FormulaLocal = "=SI(D" + ak + "=\"PUE\",SI(INICIO!$C$3=VALOR(IZQUIERDA(K" + ak + ",4)),ENTERO(EXTRAE(K" + ak + ",6,2)),\"\"),0)";
						bt.Application.ActiveCell.Offset[0, 8].Locked = (mo = false);
					}
					else
					{
						bt.Application.ActiveCell.Offset[0, 8].Interior.Color = (mo = Excel.XlRgbColor.rgbLightGreen);
						bt.Application.ActiveCell.Offset[0, 8].Borders.LineStyle = (mo = Excel.XlLineStyle.xlDot);
					}
					if (sq == "COBROS")
					{
						bt.Application.ActiveCell.Offset[0, 11].Value = (rj = au.nRfcr(item));
						bt.Application.ActiveCell.Offset[0, 12].Value = (rj = au.nNombrer(item));
					}
					else
					{
						bt.Application.ActiveCell.Offset[0, 11].Value = (rj = au.nRfce(item));
						bt.Application.ActiveCell.Offset[0, 12].Value = (rj = au.nNombree(item));
					}
					bt.Application.ActiveCell.Offset[0, 13].FormulaLocal = "=((" + au.nSubtotal(item) + "-" + au.nDesc(item) + ")*G" + ak + ")*J" + ak;
					bt.Application.ActiveCell.Offset[0, 14].FormulaLocal = "=(" + au.nTtras(item) + "*G" + ak + ")*J" + ak;
					bt.Application.ActiveCell.Offset[0, 15].FormulaLocal = "=(" + au.nRiva(item) + "*G" + ak + ")*J" + ak;
					bt.Application.ActiveCell.Offset[0, 16].FormulaLocal = "=(" + au.nRisr(item) + "*G" + ak + ")*J" + ak;
					bt.Application.ActiveCell.Offset[0, 17].FormulaLocal = "=(" + au.nBte(item) + "*G" + ak + ")*J" + ak;
					bt.Application.ActiveCell.Offset[0, 18].FormulaLocal = "=(" + au.nBt0(item) + "*G" + ak + ")*J" + ak;
					bt.Application.ActiveCell.Offset[0, 19].FormulaLocal = "=(" + au.nBt8(item) + "*G" + ak + ")*J" + ak;
					bt.Application.ActiveCell.Offset[0, 20].FormulaLocal = "=(" + au.nBt16(item) + "*G" + ak + ")*J" + ak;
					if (sq == "COBROS")
					{
						bt.Application.ActiveCell.Offset[0, 21].Value = (rq = au.nRfce(item));
					}
					else
					{
						bt.Application.ActiveCell.Offset[0, 21].Value = (rq = au.nRfcr(item));
					}
					bt.Application.ActiveCell.Offset[0, 22].Value = (rq = au.nUuid(item));
					bt.Application.ActiveCell.Offset[0, 23].FormulaLocal = "=G" + ak + "*H" + ak;
					bt.Application.ActiveCell.Offset[0, 24].FormulaLocal = "=TEXTO(I" + ak + ",0)";
					if (sq == "COBROS")
					{
						if (bt.Application.ActiveCell.Offset[0, 4].Value == "N" || bt.Application.ActiveCell.Offset[0, 4].Value == "P")
						{
							bt.Application.ActiveCell.EntireRow.Delete();
							bt.Application.ActiveCell.Offset[-1, 0].Select();
						}
					}
					if (bt.Application.ActiveCell.Offset[0, 4].Value == "P")
					{
						bt.Application.ActiveCell.EntireRow.Delete();
						bt.Application.ActiveCell.Offset[-1, 0].Select();
					}
				}
			}
			bt.Range["H:I"].Locked = false;
			bt.Range["H:I"].FormulaHidden = true;
			MessageBox.Show("PROCESO CONCLUIDO SATISFACTORIAMENTE", "AVISOS DEL PROGRAMA");
			bt.Protect(4954, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
		}
	}
}
