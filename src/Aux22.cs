/*
 * Builds month-based summary formulas on the RET worksheet of the host workbook by writing
 * Spanish-locale formula text into fixed cells. Three families of methods, one method per month
 * from 1 to 12, each fill their own block. Rows 5–12 draw on PAGOS and COBROS column Q plus DYP
 * columns I–K. Rows 14–21 draw on column P plus DYP column M. Rows 23–25 draw on CFDIN column AF
 * plus DYP column H. In every block, column C holds the chosen month alone and column D the
 * running total up to that month. The methods share the RET handle and the row limit nReg, and
 * calling a second month in the same family overwrites the first. Two further methods rebuild a
 * table of distinct PAGOS column L values in RET columns H–M, one over all months and one for the
 * month held in RET!M2, and both write that M2 cell.
 */
using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace GARVINEX
{
	/// <summary>
	/// Keeps no state beyond the RET sheet handle and the row limit, so one instance can serve any
	/// sequence of calls. The CC methods only store formula text and leave evaluation to Excel.
	/// FormulaLocal is parsed with the user's locale, so the function names and comma separators
	/// here need a Spanish-language Excel. None of the CC methods unprotect RET; RETXRFCA and
	/// RETXRFCM call Unprotect before writing.
	/// </summary>
	internal class Aux22
	{
		/// <summary>
		/// Last row included by every PAGOS, COBROS and CFDIN range that the CC methods build.
		/// Ranges start at row 2, so the default of 10000 covers 9999 data rows, and rows past
		/// 10000 are left out of every sum. The value is read each time a formula string is
		/// assembled, so a change only affects formulas written afterwards. RETXRFCA and RETXRFCM
		/// do not use it.
		/// </summary>
		public int nReg = 10000;

		/// <summary>
		/// Looked up by name once, when the instance is created, so constructing Aux22 needs a
		/// workbook with a sheet named RET. Every CC method writes through this handle rather than
		/// through the active sheet.
		/// </summary>
		private Excel.Worksheet h22 = Globals.ThisWorkbook.Application.Sheets["RET"];

		public void CC1ISR()
		{
			// Row 5 sums column N only over rows whose column Q is positive, while row 6 sums
			// column Q itself. Both run from row 2 to nReg, for example PAGOS!N2:N10000 with the
			// default.
			h22.Range["C5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!Q2:Q" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",1)";
			h22.Range["D5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!Q2:Q" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",\"<2\")";
			h22.Range["C6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",1)";
			h22.Range["D6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",\"<2\")";
			// DYP is read from rows 4 to 49 only, a fixed span not tied to nReg. Three SUMIFS are
			// added so that columns I, J and K each contribute the rows whose column B matches the
			// month.
			h22.Range["C7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,1)+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,1)+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,1)";
			h22.Range["D7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,\"<2\")+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,\"<2\")+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,\"<2\")";
			// Row 8 is row 6 minus row 7, kept as a cell formula so it follows later changes in
			// PAGOS or DYP. With C6 = 500 and C7 = 120, C8 shows 380.
			h22.Range["C8"].FormulaLocal = "=C6-C7";
			h22.Range["D8"].FormulaLocal = "=D6-D7";
			// Rows 9 and 10 repeat the row 5 and row 6 logic against COBROS instead of PAGOS, with
			// the same columns and conditions.
			h22.Range["C9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!Q2:Q" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",1)";
			h22.Range["D9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!Q2:Q" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",\"<2\")";
			h22.Range["C10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",1)";
			h22.Range["D10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",\"<2\")";
			// Only D12 is written here. It subtracts D11, which this class never fills, so D11 and
			// the C cells of rows 11–12 keep whatever the sheet already holds.
			h22.Range["D12"].FormulaLocal = "=D10-D11";
		}

		public void CC2ISR()
		{
			h22.Range["C5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!Q2:Q" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",2)";
			h22.Range["D5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!Q2:Q" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",\"<3\")";
			h22.Range["C6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",2)";
			h22.Range["D6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",\"<3\")";
			h22.Range["C7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,2)+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,2)+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,2)";
			h22.Range["D7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,\"<3\")+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,\"<3\")+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,\"<3\")";
			h22.Range["C8"].FormulaLocal = "=C6-C7";
			h22.Range["D8"].FormulaLocal = "=D6-D7";
			h22.Range["C9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!Q2:Q" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",2)";
			h22.Range["D9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!Q2:Q" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",\"<3\")";
			h22.Range["C10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",2)";
			h22.Range["D10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",\"<3\")";
			h22.Range["D12"].FormulaLocal = "=D10-D11";
		}

		/// <summary>
		/// Month 3 version of the rows 5–12 block: C cells match 3 and D cells use "&lt;4". With
		/// monthly Q totals of 100, 150 and 80, D6 shows 330 while C6 shows 80.
		/// </summary>
		public void CC3ISR()
		{
			h22.Range["C5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!Q2:Q" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",3)";
			h22.Range["D5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!Q2:Q" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",\"<4\")";
			h22.Range["C6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",3)";
			h22.Range["D6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",\"<4\")";
			h22.Range["C7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,3)+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,3)+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,3)";
			h22.Range["D7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,\"<4\")+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,\"<4\")+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,\"<4\")";
			h22.Range["C8"].FormulaLocal = "=C6-C7";
			h22.Range["D8"].FormulaLocal = "=D6-D7";
			h22.Range["C9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!Q2:Q" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",3)";
			h22.Range["D9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!Q2:Q" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",\"<4\")";
			h22.Range["C10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",3)";
			h22.Range["D10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",\"<4\")";
			h22.Range["D12"].FormulaLocal = "=D10-D11";
		}

		/// <summary>
		/// Month 4: C matches 4 and D uses "&lt;5". Only the criterion literal differs between
		/// these twelve methods, so any change to the cell layout or the source columns has to be
		/// made in each of them.
		/// </summary>
		public void CC4ISR()
		{
			h22.Range["C5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!Q2:Q" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",4)";
			h22.Range["D5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!Q2:Q" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",\"<5\")";
			h22.Range["C6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",4)";
			h22.Range["D6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",\"<5\")";
			h22.Range["C7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,4)+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,4)+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,4)";
			h22.Range["D7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,\"<5\")+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,\"<5\")+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,\"<5\")";
			h22.Range["C8"].FormulaLocal = "=C6-C7";
			h22.Range["D8"].FormulaLocal = "=D6-D7";
			h22.Range["C9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!Q2:Q" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",4)";
			h22.Range["D9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!Q2:Q" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",\"<5\")";
			h22.Range["C10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",4)";
			h22.Range["D10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",\"<5\")";
			h22.Range["D12"].FormulaLocal = "=D10-D11";
		}

		public void CC5ISR()
		{
			h22.Range["C5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!Q2:Q" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",5)";
			h22.Range["D5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!Q2:Q" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",\"<6\")";
			h22.Range["C6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",5)";
			h22.Range["D6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",\"<6\")";
			h22.Range["C7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,5)+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,5)+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,5)";
			h22.Range["D7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,\"<6\")+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,\"<6\")+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,\"<6\")";
			h22.Range["C8"].FormulaLocal = "=C6-C7";
			h22.Range["D8"].FormulaLocal = "=D6-D7";
			h22.Range["C9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!Q2:Q" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",5)";
			h22.Range["D9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!Q2:Q" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",\"<6\")";
			h22.Range["C10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",5)";
			h22.Range["D10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",\"<6\")";
			h22.Range["D12"].FormulaLocal = "=D10-D11";
		}

		/// <summary>
		/// Month 6: criterion 6 for column C and "&lt;7" for column D. For example, COBROS Q totals
		/// of 40 in each month give C10 = 40 and D10 = 240.
		/// </summary>
		public void CC6ISR()
		{
			h22.Range["C5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!Q2:Q" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",6)";
			h22.Range["D5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!Q2:Q" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",\"<7\")";
			h22.Range["C6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",6)";
			h22.Range["D6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",\"<7\")";
			h22.Range["C7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,6)+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,6)+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,6)";
			h22.Range["D7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,\"<7\")+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,\"<7\")+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,\"<7\")";
			h22.Range["C8"].FormulaLocal = "=C6-C7";
			h22.Range["D8"].FormulaLocal = "=D6-D7";
			h22.Range["C9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!Q2:Q" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",6)";
			h22.Range["D9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!Q2:Q" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",\"<7\")";
			h22.Range["C10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",6)";
			h22.Range["D10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",\"<7\")";
			h22.Range["D12"].FormulaLocal = "=D10-D11";
		}

		/// <summary>
		/// Month 7: C uses 7 and D uses "&lt;8". Calling this after another ISR method replaces
		/// that month's formulas in the same cells rather than adding a new column.
		/// </summary>
		public void CC7ISR()
		{
			h22.Range["C5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!Q2:Q" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",7)";
			h22.Range["D5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!Q2:Q" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",\"<8\")";
			h22.Range["C6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",7)";
			h22.Range["D6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",\"<8\")";
			h22.Range["C7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,7)+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,7)+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,7)";
			h22.Range["D7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,\"<8\")+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,\"<8\")+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,\"<8\")";
			h22.Range["C8"].FormulaLocal = "=C6-C7";
			h22.Range["D8"].FormulaLocal = "=D6-D7";
			h22.Range["C9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!Q2:Q" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",7)";
			h22.Range["D9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!Q2:Q" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",\"<8\")";
			h22.Range["C10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",7)";
			h22.Range["D10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",\"<8\")";
			h22.Range["D12"].FormulaLocal = "=D10-D11";
		}

		public void CC8ISR()
		{
			h22.Range["C5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!Q2:Q" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",8)";
			h22.Range["D5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!Q2:Q" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",\"<9\")";
			h22.Range["C6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",8)";
			h22.Range["D6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",\"<9\")";
			h22.Range["C7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,8)+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,8)+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,8)";
			h22.Range["D7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,\"<9\")+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,\"<9\")+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,\"<9\")";
			h22.Range["C8"].FormulaLocal = "=C6-C7";
			h22.Range["D8"].FormulaLocal = "=D6-D7";
			h22.Range["C9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!Q2:Q" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",8)";
			h22.Range["D9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!Q2:Q" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",\"<9\")";
			h22.Range["C10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",8)";
			h22.Range["D10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",\"<9\")";
			h22.Range["D12"].FormulaLocal = "=D10-D11";
		}

		/// <summary>
		/// Month 9: C matches 9 and D uses "&lt;10". The criterion is compared as a number, not as
		/// text, so a month value of 9 counts as below 10.
		/// </summary>
		public void CC9ISR()
		{
			h22.Range["C5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!Q2:Q" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",9)";
			h22.Range["D5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!Q2:Q" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",\"<10\")";
			h22.Range["C6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",9)";
			h22.Range["D6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",\"<10\")";
			h22.Range["C7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,9)+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,9)+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,9)";
			h22.Range["D7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,\"<10\")+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,\"<10\")+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,\"<10\")";
			h22.Range["C8"].FormulaLocal = "=C6-C7";
			h22.Range["D8"].FormulaLocal = "=D6-D7";
			h22.Range["C9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!Q2:Q" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",9)";
			h22.Range["D9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!Q2:Q" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",\"<10\")";
			h22.Range["C10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",9)";
			h22.Range["D10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",\"<10\")";
			h22.Range["D12"].FormulaLocal = "=D10-D11";
		}

		public void CC10ISR()
		{
			h22.Range["C5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!Q2:Q" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",10)";
			h22.Range["D5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!Q2:Q" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",\"<11\")";
			h22.Range["C6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",10)";
			h22.Range["D6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",\"<11\")";
			h22.Range["C7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,10)+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,10)+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,10)";
			h22.Range["D7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,\"<11\")+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,\"<11\")+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,\"<11\")";
			h22.Range["C8"].FormulaLocal = "=C6-C7";
			h22.Range["D8"].FormulaLocal = "=D6-D7";
			h22.Range["C9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!Q2:Q" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",10)";
			h22.Range["D9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!Q2:Q" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",\"<11\")";
			h22.Range["C10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",10)";
			h22.Range["D10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",\"<11\")";
			h22.Range["D12"].FormulaLocal = "=D10-D11";
		}

		/// <summary>
		/// Month 11: C uses 11 and D uses "&lt;12". For example, with D6 = 1100 and D7 = 900, the
		/// running difference in D8 is 200.
		/// </summary>
		public void CC11ISR()
		{
			h22.Range["C5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!Q2:Q" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",11)";
			h22.Range["D5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!Q2:Q" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",\"<12\")";
			h22.Range["C6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",11)";
			h22.Range["D6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",\"<12\")";
			h22.Range["C7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,11)+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,11)+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,11)";
			h22.Range["D7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,\"<12\")+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,\"<12\")+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,\"<12\")";
			h22.Range["C8"].FormulaLocal = "=C6-C7";
			h22.Range["D8"].FormulaLocal = "=D6-D7";
			h22.Range["C9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!Q2:Q" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",11)";
			h22.Range["D9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!Q2:Q" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",\"<12\")";
			h22.Range["C10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",11)";
			h22.Range["D10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",\"<12\")";
			h22.Range["D12"].FormulaLocal = "=D10-D11";
		}

		public void CC12ISR()
		{
			h22.Range["C5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!Q2:Q" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",12)";
			h22.Range["D5"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!Q2:Q" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",\"<13\")";
			h22.Range["C6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",12)";
			h22.Range["D6"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!Q2:Q" + nReg + ",PAGOS!I2:I" + nReg + ",\"<13\")";
			h22.Range["C7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,12)+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,12)+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,12)";
			h22.Range["D7"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!I4:I49,DYP!B4:B49,\"<13\")+SUMAR.SI.CONJUNTO(DYP!J4:J49,DYP!B4:B49,\"<13\")+SUMAR.SI.CONJUNTO(DYP!K4:K49,DYP!B4:B49,\"<13\")";
			h22.Range["C8"].FormulaLocal = "=C6-C7";
			h22.Range["D8"].FormulaLocal = "=D6-D7";
			h22.Range["C9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!Q2:Q" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",12)";
			h22.Range["D9"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!Q2:Q" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",\"<13\")";
			h22.Range["C10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",12)";
			h22.Range["D10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!Q2:Q" + nReg + ",COBROS!I2:I" + nReg + ",\"<13\")";
			h22.Range["D12"].FormulaLocal = "=D10-D11";
		}

		/// <summary>
		/// Fills rows 14–21 for month 1 with the same pattern as CC1ISR. It tests or sums column P
		/// in place of Q in PAGOS and COBROS, and takes DYP column M alone in row 16.
		/// </summary>
		public void CC1IVA()
		{
			// Row 14 sums column N where column P is positive; row 15 sums column P itself. Both
			// use the month test on column I.
			h22.Range["C14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!P2:P" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",1)";
			h22.Range["D14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!P2:P" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",\"<2\")";
			h22.Range["C15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",1)";
			h22.Range["D15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",\"<2\")";
			// DYP column M over rows 4–49, matched on column B. This is a single term, unlike the
			// three-column sum in row 7.
			h22.Range["C16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,1)";
			h22.Range["D16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,\"<2\")";
			// Row 17 is row 15 minus row 16 for each of columns C and D, so Excel recomputes it
			// whenever either input changes.
			h22.Range["C17"].FormulaLocal = "=C15-C16";
			h22.Range["D17"].FormulaLocal = "=D15-D16";
			h22.Range["C18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!P2:P" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",1)";
			h22.Range["D18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!P2:P" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",\"<2\")";
			h22.Range["C19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",1)";
			h22.Range["D19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",\"<2\")";
			// Unlike the column Q block, both C21 and D21 are written. They subtract row 20, which
			// this class never fills.
			h22.Range["C21"].FormulaLocal = "=C19-C20";
			h22.Range["D21"].FormulaLocal = "=D19-D20";
		}

		/// <summary>
		/// Month 2 of the column P block: C cells match 2 and D cells use "&lt;3". A P total of 60
		/// in month 1 and 90 in month 2 gives C15 = 90 and D15 = 150.
		/// </summary>
		public void CC2IVA()
		{
			h22.Range["C14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!P2:P" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",2)";
			h22.Range["D14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!P2:P" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",\"<3\")";
			h22.Range["C15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",2)";
			h22.Range["D15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",\"<3\")";
			h22.Range["C16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,2)";
			h22.Range["D16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,\"<3\")";
			h22.Range["C17"].FormulaLocal = "=C15-C16";
			h22.Range["D17"].FormulaLocal = "=D15-D16";
			h22.Range["C18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!P2:P" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",2)";
			h22.Range["D18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!P2:P" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",\"<3\")";
			h22.Range["C19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",2)";
			h22.Range["D19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",\"<3\")";
			h22.Range["C21"].FormulaLocal = "=C19-C20";
			h22.Range["D21"].FormulaLocal = "=D19-D20";
		}

		/// <summary>
		/// Month 3: criterion 3 for C and "&lt;4" for D, across PAGOS, DYP column M and COBROS.
		/// Rows 17 and 21 are recomputed by Excel from the cells above them, not by this code.
		/// </summary>
		public void CC3IVA()
		{
			h22.Range["C14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!P2:P" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",3)";
			h22.Range["D14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!P2:P" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",\"<4\")";
			h22.Range["C15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",3)";
			h22.Range["D15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",\"<4\")";
			h22.Range["C16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,3)";
			h22.Range["D16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,\"<4\")";
			h22.Range["C17"].FormulaLocal = "=C15-C16";
			h22.Range["D17"].FormulaLocal = "=D15-D16";
			h22.Range["C18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!P2:P" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",3)";
			h22.Range["D18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!P2:P" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",\"<4\")";
			h22.Range["C19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",3)";
			h22.Range["D19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",\"<4\")";
			h22.Range["C21"].FormulaLocal = "=C19-C20";
			h22.Range["D21"].FormulaLocal = "=D19-D20";
		}

		/// <summary>
		/// Month 4: C matches 4 and D uses "&lt;5". These cells do not overlap the rows 5–12 block,
		/// so the ISR and IVA methods can be called in either order.
		/// </summary>
		public void CC4IVA()
		{
			h22.Range["C14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!P2:P" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",4)";
			h22.Range["D14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!P2:P" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",\"<5\")";
			h22.Range["C15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",4)";
			h22.Range["D15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",\"<5\")";
			h22.Range["C16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,4)";
			h22.Range["D16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,\"<5\")";
			h22.Range["C17"].FormulaLocal = "=C15-C16";
			h22.Range["D17"].FormulaLocal = "=D15-D16";
			h22.Range["C18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!P2:P" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",4)";
			h22.Range["D18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!P2:P" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",\"<5\")";
			h22.Range["C19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",4)";
			h22.Range["D19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",\"<5\")";
			h22.Range["C21"].FormulaLocal = "=C19-C20";
			h22.Range["D21"].FormulaLocal = "=D19-D20";
		}

		/// <summary>
		/// Month 5: C uses 5 and D uses "&lt;6". For example, C19 = 700 and C20 = 250 leave C21 at
		/// 450.
		/// </summary>
		public void CC5IVA()
		{
			h22.Range["C14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!P2:P" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",5)";
			h22.Range["D14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!P2:P" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",\"<6\")";
			h22.Range["C15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",5)";
			h22.Range["D15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",\"<6\")";
			h22.Range["C16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,5)";
			h22.Range["D16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,\"<6\")";
			h22.Range["C17"].FormulaLocal = "=C15-C16";
			h22.Range["D17"].FormulaLocal = "=D15-D16";
			h22.Range["C18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!P2:P" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",5)";
			h22.Range["D18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!P2:P" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",\"<6\")";
			h22.Range["C19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",5)";
			h22.Range["D19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",\"<6\")";
			h22.Range["C21"].FormulaLocal = "=C19-C20";
			h22.Range["D21"].FormulaLocal = "=D19-D20";
		}

		/// <summary>
		/// Month 6: C matches 6 and D uses "&lt;7". Row 14 still needs column P above zero, so a
		/// row with N = 1000 and P = 0 adds to neither C14 nor D14.
		/// </summary>
		public void CC6IVA()
		{
			h22.Range["C14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!P2:P" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",6)";
			h22.Range["D14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!P2:P" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",\"<7\")";
			h22.Range["C15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",6)";
			h22.Range["D15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",\"<7\")";
			h22.Range["C16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,6)";
			h22.Range["D16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,\"<7\")";
			h22.Range["C17"].FormulaLocal = "=C15-C16";
			h22.Range["D17"].FormulaLocal = "=D15-D16";
			h22.Range["C18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!P2:P" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",6)";
			h22.Range["D18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!P2:P" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",\"<7\")";
			h22.Range["C19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",6)";
			h22.Range["D19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",\"<7\")";
			h22.Range["C21"].FormulaLocal = "=C19-C20";
			h22.Range["D21"].FormulaLocal = "=D19-D20";
		}

		/// <summary>
		/// Month 7: C uses 7 and D uses "&lt;8". The DYP term in row 16 reads only rows 4–49 of
		/// column M, whatever nReg is set to.
		/// </summary>
		public void CC7IVA()
		{
			h22.Range["C14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!P2:P" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",7)";
			h22.Range["D14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!P2:P" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",\"<8\")";
			h22.Range["C15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",7)";
			h22.Range["D15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",\"<8\")";
			h22.Range["C16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,7)";
			h22.Range["D16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,\"<8\")";
			h22.Range["C17"].FormulaLocal = "=C15-C16";
			h22.Range["D17"].FormulaLocal = "=D15-D16";
			h22.Range["C18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!P2:P" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",7)";
			h22.Range["D18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!P2:P" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",\"<8\")";
			h22.Range["C19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",7)";
			h22.Range["D19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",\"<8\")";
			h22.Range["C21"].FormulaLocal = "=C19-C20";
			h22.Range["D21"].FormulaLocal = "=D19-D20";
		}

		/// <summary>
		/// Month 8: C matches 8 and D uses "&lt;9". Like the other IVA methods, it leaves row 20
		/// untouched, so row 21 depends on whatever row 20 holds.
		/// </summary>
		public void CC8IVA()
		{
			h22.Range["C14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!P2:P" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",8)";
			h22.Range["D14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!P2:P" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",\"<9\")";
			h22.Range["C15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",8)";
			h22.Range["D15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",\"<9\")";
			h22.Range["C16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,8)";
			h22.Range["D16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,\"<9\")";
			h22.Range["C17"].FormulaLocal = "=C15-C16";
			h22.Range["D17"].FormulaLocal = "=D15-D16";
			h22.Range["C18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!P2:P" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",8)";
			h22.Range["D18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!P2:P" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",\"<9\")";
			h22.Range["C19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",8)";
			h22.Range["D19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",\"<9\")";
			h22.Range["C21"].FormulaLocal = "=C19-C20";
			h22.Range["D21"].FormulaLocal = "=D19-D20";
		}

		/// <summary>
		/// Month 9: C matches 9 and D uses "&lt;10", so column D counts months 1 to 9.
		/// </summary>
		public void CC9IVA()
		{
			h22.Range["C14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!P2:P" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",9)";
			h22.Range["D14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!P2:P" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",\"<10\")";
			h22.Range["C15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",9)";
			h22.Range["D15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",\"<10\")";
			h22.Range["C16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,9)";
			h22.Range["D16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,\"<10\")";
			h22.Range["C17"].FormulaLocal = "=C15-C16";
			h22.Range["D17"].FormulaLocal = "=D15-D16";
			h22.Range["C18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!P2:P" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",9)";
			h22.Range["D18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!P2:P" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",\"<10\")";
			h22.Range["C19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",9)";
			h22.Range["D19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",\"<10\")";
			h22.Range["C21"].FormulaLocal = "=C19-C20";
			h22.Range["D21"].FormulaLocal = "=D19-D20";
		}

		/// <summary>
		/// Month 10: C uses 10 and D uses "&lt;11". With DYP column M values of 30 in each of
		/// months 1–10, C16 is 30 and D16 is 300.
		/// </summary>
		public void CC10IVA()
		{
			h22.Range["C14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!P2:P" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",10)";
			h22.Range["D14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!P2:P" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",\"<11\")";
			h22.Range["C15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",10)";
			h22.Range["D15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",\"<11\")";
			h22.Range["C16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,10)";
			h22.Range["D16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,\"<11\")";
			h22.Range["C17"].FormulaLocal = "=C15-C16";
			h22.Range["D17"].FormulaLocal = "=D15-D16";
			h22.Range["C18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!P2:P" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",10)";
			h22.Range["D18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!P2:P" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",\"<11\")";
			h22.Range["C19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",10)";
			h22.Range["D19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",\"<11\")";
			h22.Range["C21"].FormulaLocal = "=C19-C20";
			h22.Range["D21"].FormulaLocal = "=D19-D20";
		}

		/// <summary>
		/// Month 11: C matches 11 and D uses "&lt;12", so column D covers months 1 to 11.
		/// </summary>
		public void CC11IVA()
		{
			h22.Range["C14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!P2:P" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",11)";
			h22.Range["D14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!P2:P" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",\"<12\")";
			h22.Range["C15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",11)";
			h22.Range["D15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",\"<12\")";
			h22.Range["C16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,11)";
			h22.Range["D16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,\"<12\")";
			h22.Range["C17"].FormulaLocal = "=C15-C16";
			h22.Range["D17"].FormulaLocal = "=D15-D16";
			h22.Range["C18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!P2:P" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",11)";
			h22.Range["D18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!P2:P" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",\"<12\")";
			h22.Range["C19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",11)";
			h22.Range["D19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",\"<12\")";
			h22.Range["C21"].FormulaLocal = "=C19-C20";
			h22.Range["D21"].FormulaLocal = "=D19-D20";
		}

		/// <summary>
		/// Month 12: C matches 12 and D uses "&lt;13", so column D totals all twelve months.
		/// </summary>
		public void CC12IVA()
		{
			h22.Range["C14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!P2:P" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",12)";
			h22.Range["D14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!N2:N" + nReg + ",PAGOS!P2:P" + nReg + ",\">0\",PAGOS!I2:I" + nReg + ",\"<13\")";
			h22.Range["C15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",12)";
			h22.Range["D15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!P2:P" + nReg + ",PAGOS!I2:I" + nReg + ",\"<13\")";
			h22.Range["C16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,12)";
			h22.Range["D16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!M4:M49,DYP!B4:B49,\"<13\")";
			h22.Range["C17"].FormulaLocal = "=C15-C16";
			h22.Range["D17"].FormulaLocal = "=D15-D16";
			h22.Range["C18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!P2:P" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",12)";
			h22.Range["D18"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!N2:N" + nReg + ",COBROS!P2:P" + nReg + ",\">0\",COBROS!I2:I" + nReg + ",\"<13\")";
			h22.Range["C19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",12)";
			h22.Range["D19"].FormulaLocal = "=SUMAR.SI.CONJUNTO(COBROS!P2:P" + nReg + ",COBROS!I2:I" + nReg + ",\"<13\")";
			h22.Range["C21"].FormulaLocal = "=C19-C20";
			h22.Range["D21"].FormulaLocal = "=D19-D20";
		}

		/// <summary>
		/// Fills rows 23–25 for month 1 from CFDIN column AF and DYP column H. C23 matches CFDIN
		/// column E against 01, which Excel reads as the number 1. D23 tests a different column,
		/// AR, against "&lt;2", so the C and D cells filter on separate CFDIN columns.
		/// </summary>
		public void CC1NOM()
		{
			h22.Range["C23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + nReg + ",CFDIN!E2:E" + nReg + ",01)";
			h22.Range["D23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<2\")";
			// The DYP range here starts at row 5, one row lower than the DYP ranges in the other
			// blocks, and still ends at row 49.
			h22.Range["C24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,1)";
			h22.Range["D24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,\"<2\")";
			// Row 25 is row 23 minus row 24 for each of columns C and D.
			h22.Range["C25"].FormulaLocal = "=C23-C24";
			h22.Range["D25"].FormulaLocal = "=D23-D24";
		}

		/// <summary>
		/// Month 2 of the rows 23–25 block: C23 matches CFDIN column E against 02, read as 2, and
		/// D23 takes column AR below 3. D24 applies the same "&lt;3" to DYP column B.
		/// </summary>
		public void CC2NOM()
		{
			h22.Range["C23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + nReg + ",CFDIN!E2:E" + nReg + ",02)";
			h22.Range["D23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<3\")";
			h22.Range["C24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,2)";
			h22.Range["D24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,\"<3\")";
			h22.Range["C25"].FormulaLocal = "=C23-C24";
			h22.Range["D25"].FormulaLocal = "=D23-D24";
		}

		/// <summary>
		/// Month 3: C cells use 03 and 3, and D cells use "&lt;4". For example, CFDIN AF totals of
		/// 1000 per month give C23 = 1000, and D23 = 3000 if column AR carries the same month
		/// numbers.
		/// </summary>
		public void CC3NOM()
		{
			h22.Range["C23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + nReg + ",CFDIN!E2:E" + nReg + ",03)";
			h22.Range["D23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<4\")";
			h22.Range["C24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,3)";
			h22.Range["D24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,\"<4\")";
			h22.Range["C25"].FormulaLocal = "=C23-C24";
			h22.Range["D25"].FormulaLocal = "=D23-D24";
		}

		/// <summary>
		/// Month 4: C23 matches E against 04 and C24 matches DYP B against 4. Both D cells use
		/// "&lt;5", D23 on column AR and D24 on column B.
		/// </summary>
		public void CC4NOM()
		{
			h22.Range["C23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + nReg + ",CFDIN!E2:E" + nReg + ",04)";
			h22.Range["D23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<5\")";
			h22.Range["C24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,4)";
			h22.Range["D24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,\"<5\")";
			h22.Range["C25"].FormulaLocal = "=C23-C24";
			h22.Range["D25"].FormulaLocal = "=D23-D24";
		}

		/// <summary>
		/// Month 5: the leading zero in 05 is dropped when Excel parses the formula, so C23
		/// compares column E with the number 5. The D cells use "&lt;6".
		/// </summary>
		public void CC5NOM()
		{
			h22.Range["C23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + nReg + ",CFDIN!E2:E" + nReg + ",05)";
			h22.Range["D23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<6\")";
			h22.Range["C24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,5)";
			h22.Range["D24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,\"<6\")";
			h22.Range["C25"].FormulaLocal = "=C23-C24";
			h22.Range["D25"].FormulaLocal = "=D23-D24";
		}

		/// <summary>
		/// Month 6: C uses 06 and 6, and D uses "&lt;7". With C23 = 2400 and C24 = 2000, C25 shows
		/// 400.
		/// </summary>
		public void CC6NOM()
		{
			h22.Range["C23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + nReg + ",CFDIN!E2:E" + nReg + ",06)";
			h22.Range["D23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<7\")";
			h22.Range["C24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,6)";
			h22.Range["D24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,\"<7\")";
			h22.Range["C25"].FormulaLocal = "=C23-C24";
			h22.Range["D25"].FormulaLocal = "=D23-D24";
		}

		/// <summary>
		/// Month 7: C cells match 07 and 7, and D cells use "&lt;8". DYP here starts at row 5, so
		/// row 4 of DYP column H never enters these sums.
		/// </summary>
		public void CC7NOM()
		{
			h22.Range["C23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + nReg + ",CFDIN!E2:E" + nReg + ",07)";
			h22.Range["D23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<8\")";
			h22.Range["C24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,7)";
			h22.Range["D24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,\"<8\")";
			h22.Range["C25"].FormulaLocal = "=C23-C24";
			h22.Range["D25"].FormulaLocal = "=D23-D24";
		}

		/// <summary>
		/// Month 8: C uses 08 and 8, and D uses "&lt;9", covering months 1 to 8 in both CFDIN and
		/// DYP.
		/// </summary>
		public void CC8NOM()
		{
			h22.Range["C23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + nReg + ",CFDIN!E2:E" + nReg + ",08)";
			h22.Range["D23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<9\")";
			h22.Range["C24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,8)";
			h22.Range["D24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,\"<9\")";
			h22.Range["C25"].FormulaLocal = "=C23-C24";
			h22.Range["D25"].FormulaLocal = "=D23-D24";
		}

		/// <summary>
		/// Month 9: C23 matches 09, which Excel reads as 9, and the D cells use "&lt;10".
		/// </summary>
		public void CC9NOM()
		{
			h22.Range["C23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + nReg + ",CFDIN!E2:E" + nReg + ",09)";
			h22.Range["D23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<10\")";
			h22.Range["C24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,9)";
			h22.Range["D24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,\"<10\")";
			h22.Range["C25"].FormulaLocal = "=C23-C24";
			h22.Range["D25"].FormulaLocal = "=D23-D24";
		}

		/// <summary>
		/// Month 10: C uses 10, with no leading zero, and D uses "&lt;11".
		/// </summary>
		public void CC10NOM()
		{
			h22.Range["C23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + nReg + ",CFDIN!E2:E" + nReg + ",10)";
			h22.Range["D23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<11\")";
			h22.Range["C24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,10)";
			h22.Range["D24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,\"<11\")";
			h22.Range["C25"].FormulaLocal = "=C23-C24";
			h22.Range["D25"].FormulaLocal = "=D23-D24";
		}

		/// <summary>
		/// Month 11: C matches 11 and D uses "&lt;12", in both CFDIN and DYP.
		/// </summary>
		public void CC11NOM()
		{
			h22.Range["C23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + nReg + ",CFDIN!E2:E" + nReg + ",11)";
			h22.Range["D23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<12\")";
			h22.Range["C24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,11)";
			h22.Range["D24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,\"<12\")";
			h22.Range["C25"].FormulaLocal = "=C23-C24";
			h22.Range["D25"].FormulaLocal = "=D23-D24";
		}

		/// <summary>
		/// Month 12: C23 and C24 match 12 and D23 takes AR below 13. D24 is built differently from
		/// the other months.
		/// </summary>
		public void CC12NOM()
		{
			h22.Range["C23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + nReg + ",CFDIN!E2:E" + nReg + ",12)";
			h22.Range["D23"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<13\")";
			h22.Range["C24"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!H5:H49,DYP!B5:B49,12)";
			// D24 is a plain SUMA over DYP H5:H49 with no column B test, so it totals every row in
			// that span, including rows whose column B is above 12 or not a number.
			h22.Range["D24"].FormulaLocal = "=SUMA(DYP!H5:H49)";
			h22.Range["C25"].FormulaLocal = "=C23-C24";
			h22.Range["D25"].FormulaLocal = "=D23-D24";
		}

		/// <summary>
		/// Rebuilds the table in RET columns H to M with one row per distinct PAGOS column L value,
		/// summing over all months. It uses its own sheet handles instead of h22 and sizes its
		/// ranges from how far PAGOS column A is filled, not from nReg. Each pass of the loop
		/// writes six formulas into one RET row starting at row 4, and the totals in row 2 are
		/// written last.
		/// </summary>
		public void RETXRFCA()
		{
			Excel.Worksheet pagos = Globals.ThisWorkbook.Application.Sheets["PAGOS"];
			Excel.Worksheet ret = Globals.ThisWorkbook.Application.Sheets["RET"];
			// The sheet is unprotected before any check, so it stays unprotected even when the
			// method returns early because PAGOS is empty.
			ret.Unprotect(4954);
			// A2 is taken as the first data row. An empty A2 means there is nothing to process,
			// and nothing further is written on RET.
			if (pagos.Range["A2"].Value == null)
			{
				MessageBox.Show("LA CARPETA PAGOS NO TIENE REGISTROS PARA PROCESAR", "AVISO DEL PROGRAMA");
				return;
			}
			// RETXRFCM reads this same cell as its month. After this method runs, RETXRFCM would
			// splice the text ACUM into its formulas until M2 is set again.
			ret.Range["M2"].Value = "ACUM";
			// Column A is used only to find where the PAGOS data ends; the values summed come from
			// other columns.
			Excel.Range ultimaCelda = pagos.Range["A:A"].End[Excel.XlDirection.xlDown];
			// End(xlDown) from column A stops at the last filled cell before the first gap, so
			// rows after an empty cell in PAGOS column A are not counted. The +1 and +2 put
			// finRango two rows past the row just after the data. For example, if data ends at row
			// 120, finRango is 123. Every PAGOS range below ends at row 123 and takes in a few blank
			// rows, which add nothing to the sums.
			int finRango = ultimaCelda.Row + 1 + 2;
			// H3 is the top of the list: the distinct-value formulas count matches from H3
			// downward, so whatever sits in H3 is treated as already listed.
			ret.Range["H3"].Activate();
			// Fills rows 4 to finRango - 1. With data ending at PAGOS row 120, finRango is 123 and
			// rows 4 to 122 get formulas. That is 119 rows for the 119 data rows 2 to 120, enough
			// room even if every data row has a different column L value.
			for (int i = 4; i < finRango; i++)
			{
				// Offset[1, k] taken from column H of row i - 1 lands on row i, column H + k, so k
				// = 0 to 5 targets H, I, J, K, L and M of row i.
				int filaAnterior = i - 1;
				// Extracts the next distinct value: CONTAR.SI counts how often each PAGOS L cell
				// already appears in H3:H(i-1), and COINCIDIR finds the first one with a count of
				// 0. Once every value is listed, no zero is found and SI.ERROR leaves an empty
				// string. Application.Range resolves against the active sheet, so these writes
				// land on RET only while RET is active.
				ret.Application.Range["H" + filaAnterior].Offset[1, 0].FormulaLocal = "=SI.ERROR(INDICE(PAGOS!$L$2:$L" + finRango + ", COINCIDIR(0, INDICE(CONTAR.SI($H$3:H" + filaAnterior + ",PAGOS!$L$2:$L" + finRango + "), 0, 0), 0)), \"\")";
				ret.Application.Range["H" + filaAnterior].Offset[1, 1].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!$N$2:$N" + finRango + ",PAGOS!$L$2:$L" + finRango + ",RET!$H" + i + ",PAGOS!$E$2:$E" + finRango + ",\"I\",PAGOS!$I$2:$I" + finRango + ",\">0\",PAGOS!Q2:Q" + finRango + ",\">0\")";
				ret.Application.Range["H" + filaAnterior].Offset[1, 2].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!$Q$2:$Q" + finRango + ",PAGOS!$L$2:$L" + finRango + ",RET!$H" + i + ",PAGOS!$E$2:$E" + finRango + ",\"I\",PAGOS!$I$2:$I" + finRango + ",\">0\")";
				ret.Application.Range["H" + filaAnterior].Offset[1, 3].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!$N$2:$N" + finRango + ",PAGOS!$L$2:$L" + finRango + ",RET!$H" + i + ",PAGOS!$E$2:$E" + finRango + ",\"I\",PAGOS!$I$2:$I" + finRango + ",\">0\",PAGOS!P2:P" + finRango + ",\">0\")";
				ret.Application.Range["H" + filaAnterior].Offset[1, 4].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!$P$2:$P" + finRango + ",PAGOS!$L$2:$L" + finRango + ",RET!$H" + i + ",PAGOS!$E$2:$E" + finRango + ",\"I\",PAGOS!$I$2:$I" + finRango + ",\">0\")";
				// Column M is S when I + K is non-zero and N otherwise; for example, I = 0 and K =
				// 250 gives S. The count in H2 relies on these letters.
				ret.Application.Range["H" + filaAnterior].Offset[1, 5].FormulaLocal = "=SI(I" + i + "+K" + i + "=0,\"N\",\"S\")";
			}
			// The summary row looks at rows 4 to 600, or down to the last output row when PAGOS
			// has more than about 597 data rows.
			int finResumen = Math.Max(600, finRango);
			ret.Range["H2"].FormulaLocal = "=\"NUM DE RFC- \" & CONTAR.SI(M4:M" + finResumen + ",\"S\")";
			ret.Range["I2"].FormulaLocal = "=SUMA(I4:I" + finResumen + ")";
			ret.Range["J2"].FormulaLocal = "=SUMA(J4:J" + finResumen + ")";
			ret.Range["K2"].FormulaLocal = "=SUMA(K4:K" + finResumen + ")";
			ret.Range["L2"].FormulaLocal = "=SUMA(L4:L" + finResumen + ")";
		}

		public void RETXRFCM()
		{
			Excel.Worksheet pagos = Globals.ThisWorkbook.Application.Sheets["PAGOS"];
			Excel.Worksheet ret = Globals.ThisWorkbook.Application.Sheets["RET"];
			ret.Unprotect(4954);
			if (pagos.Range["A2"].Value == null)
			{
				MessageBox.Show("LA CARPETA PAGOS NO TIENE REGISTROS PARA PROCESAR", "AVISO DEL PROGRAMA");
				return;
			}
			// M2 must hold the month before anything is built. An empty cell stops the method
			// here, after the sheet has already been unprotected.
			if (ret.Range["M2"].Value == null)
			{
				MessageBox.Show("NO SE HA SELECCIONADO EL MES DE CALCULO", "AVISO DEL PROGRAMA");
				return;
			}
			string mes = ret.Range["M2"].Value.ToString();
			ret.Range["M2"].Value = mes;
			Excel.Range ultimaCelda = pagos.Range["A:A"].End[Excel.XlDirection.xlDown];
			int finRango = ultimaCelda.Row + 1 + 2;
			ret.Range["H3"].Activate();
			for (int i = 4; i < finRango; i++)
			{
				int filaAnterior = i - 1;
				ret.Application.Range["H" + filaAnterior].Offset[1, 0].FormulaLocal = "=SI.ERROR(INDICE(PAGOS!$L$2:$L" + finRango + ", COINCIDIR(0, INDICE(CONTAR.SI($H$3:H" + filaAnterior + ",PAGOS!$L$2:$L" + finRango + "), 0, 0), 0)), \"\")";
				ret.Application.Range["H" + filaAnterior].Offset[1, 1].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!$N$2:$N" + finRango + ",PAGOS!$L$2:$L" + finRango + ",RET!$H" + i + ",PAGOS!$E$2:$E" + finRango + ",\"I\",PAGOS!$I$2:$I" + finRango + ",\">0\",PAGOS!Q2:Q" + finRango + ",\">0\",PAGOS!I2:I" + finRango + "," + mes + ")";
				ret.Application.Range["H" + filaAnterior].Offset[1, 2].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!$Q$2:$Q" + finRango + ",PAGOS!$L$2:$L" + finRango + ",RET!$H" + i + ",PAGOS!$E$2:$E" + finRango + ",\"I\",PAGOS!$I$2:$I" + finRango + ",\">0\",PAGOS!I2:I" + finRango + "," + mes + ")";
				ret.Application.Range["H" + filaAnterior].Offset[1, 3].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!$N$2:$N" + finRango + ",PAGOS!$L$2:$L" + finRango + ",RET!$H" + i + ",PAGOS!$E$2:$E" + finRango + ",\"I\",PAGOS!$I$2:$I" + finRango + ",\">0\",PAGOS!P2:P" + finRango + ",\">0\",PAGOS!I2:I" + finRango + "," + mes + ")";
				ret.Application.Range["H" + filaAnterior].Offset[1, 4].FormulaLocal = "=SUMAR.SI.CONJUNTO(PAGOS!$P$2:$P" + finRango + ",PAGOS!$L$2:$L" + finRango + ",RET!$H" + i + ",PAGOS!$E$2:$E" + finRango + ",\"I\",PAGOS!$I$2:$I" + finRango + ",\">0\",PAGOS!I2:I" + finRango + "," + mes + ")";
				ret.Application.Range["H" + filaAnterior].Offset[1, 5].FormulaLocal = "=SI(I" + i + "+K" + i + "=0,\"N\",\"S\")";
			}
			// The summary formulas match RETXRFCA, so they cover the same rows here too.
			int finResumen = Math.Max(600, finRango);
			ret.Range["H2"].FormulaLocal = "=\"NUM DE RFC- \" & CONTAR.SI(M4:M" + finResumen + ",\"S\")";
			ret.Range["I2"].FormulaLocal = "=SUMA(I4:I" + finResumen + ")";
			ret.Range["J2"].FormulaLocal = "=SUMA(J4:J" + finResumen + ")";
			ret.Range["K2"].FormulaLocal = "=SUMA(K4:K" + finResumen + ")";
			ret.Range["L2"].FormulaLocal = "=SUMA(L4:L" + finResumen + ")";
		}
	}
}
