/*
 * Writes Spanish-language SUMIFS formulas into fixed cells of the RNOM worksheet, so that Excel
 * totals numeric columns of the CFDIN sheet from row 2 down to the row held in the class member
 * nReg. Every total keeps only CFDIN rows whose column G equals "N". Columns C and D of RNOM also
 * require column AR to equal 2, while columns E and F accept any AR below 3. Rows 13 and 23 are
 * derived from the other cells as remainders, and F26 is set to zero. Nothing is summed in C#; the
 * results come from Excel's own calculation of the formulas.
 */
using Excel = Microsoft.Office.Interop.Excel; 

namespace GARVINEX
{
	partial class Aux18
	{
		/// <summary>
		/// Each call rewrites the same cells and replaces whatever they held, so calling it again
		/// after nReg changes resizes every range at once. nReg should be at least 2 so that each
		/// range runs downward from row 2.
		/// </summary>
		public void M2()
		{
			// Application.Sheets refers to the sheets of the workbook that is active in Excel, so
			// the name RNOM is looked up there.
			Excel.Worksheet sh = Globals.ThisWorkbook.Application.Sheets["RNOM"];
			// FormulaLocal parses the text in the user's Excel language, which is why the function
			// names are Spanish (SUMAR.SI.CONJUNTO is SUMIFS). The sum range comes first, followed
			// by pairs of criteria range and criterion. With nReg = 150 this cell gets
			// =SUMAR.SI.CONJUNTO(CFDIN!M2:M150,CFDIN!AR2:AR150,2,CFDIN!G2:G150,"N").
			sh.get_Range("C5").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!M2:M" + nReg + ",CFDIN!AR2:AR" + nReg + ",2,CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("D5").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!N2:N" + nReg + ",CFDIN!AR2:AR" + nReg + ",2,CFDIN!G2:G" + nReg + ",\"N\")";
			// "<3" is quoted because a comparison criterion must be text, while the bare 2 is an
			// equality test. Because 2 is below 3, every row counted in C5 is also counted in E5.
			sh.get_Range("E5").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!M2:M" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<3\",CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("F5").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!N2:N" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<3\",CFDIN!G2:G" + nReg + ",\"N\")";
			// Rows 5 through 12 follow one pattern: each row reads the next pair of adjacent CFDIN
			// columns (M/N, O/P, up to AA/AB). The left column of each pair feeds C and E, and the
			// right column feeds D and F.
			sh.get_Range("C6").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!O2:O" + nReg + ",CFDIN!AR2:AR" + nReg + ",2,CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("D6").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!P2:P" + nReg + ",CFDIN!AR2:AR" + nReg + ",2,CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("E6").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!O2:O" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<3\",CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("F6").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!P2:P" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<3\",CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("C7").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Q2:Q" + nReg + ",CFDIN!AR2:AR" + nReg + ",2,CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("D7").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!R2:R" + nReg + ",CFDIN!AR2:AR" + nReg + ",2,CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("E7").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Q2:Q" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<3\",CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("F7").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!R2:R" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<3\",CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("C8").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!S2:S" + nReg + ",CFDIN!AR2:AR" + nReg + ",2,CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("D8").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!T2:T" + nReg + ",CFDIN!AR2:AR" + nReg + ",2,CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("E8").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!S2:S" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<3\",CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("F8").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!T2:T" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<3\",CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("C9").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!U2:U" + nReg + ",CFDIN!AR2:AR" + nReg + ",2,CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("D9").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!V2:V" + nReg + ",CFDIN!AR2:AR" + nReg + ",2,CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("E9").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!U2:U" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<3\",CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("F9").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!V2:V" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<3\",CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("C10").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!W2:W" + nReg + ",CFDIN!AR2:AR" + nReg + ",2,CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("D10").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!X2:X" + nReg + ",CFDIN!AR2:AR" + nReg + ",2,CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("E10").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!W2:W" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<3\",CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("F10").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!X2:X" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<3\",CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("C11").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Y2:Y" + nReg + ",CFDIN!AR2:AR" + nReg + ",2,CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("D11").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Z2:Z" + nReg + ",CFDIN!AR2:AR" + nReg + ",2,CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("E11").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Y2:Y" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<3\",CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("F11").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!Z2:Z" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<3\",CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("C12").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AA2:AA" + nReg + ",CFDIN!AR2:AR" + nReg + ",2,CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("D12").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AB2:AB" + nReg + ",CFDIN!AR2:AR" + nReg + ",2,CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("E12").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AA2:AA" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<3\",CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("F12").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AB2:AB" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<3\",CFDIN!G2:G" + nReg + ",\"N\")";
			// Row 13 is the part of the row 14 total that rows 5 to 12 do not cover. It refers to
			// C14 before that cell is filled, and Excel recomputes it once row 14 gets its
			// formula. Example: if C14 = 1000 and C5:C12 sums to 940, then C13 = 60.
			sh.get_Range("C13").FormulaLocal = "=C14-SUMA(C5:C12)";
			sh.get_Range("D13").FormulaLocal = "=D14-SUMA(D5:D12)";
			sh.get_Range("E13").FormulaLocal = "=E14-SUMA(E5:E12)";
			sh.get_Range("F13").FormulaLocal = "=F14-SUMA(F5:F12)";
			// Row 14 holds the totals, drawn from CFDIN columns K and L with the same AR and G
			// filters as the rows above.
			sh.get_Range("C14").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!K2:K" + nReg + ",CFDIN!AR2:AR" + nReg + ",2,CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("D14").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!L2:L" + nReg + ",CFDIN!AR2:AR" + nReg + ",2,CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("E14").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!K2:K" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<3\",CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("F14").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!L2:L" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<3\",CFDIN!G2:G" + nReg + ",\"N\")";
			// From row 15 on, only columns C and E are written, each from a single CFDIN column.
			// Columns D and F of these rows, and all of row 16, keep whatever they already
			// contain.
			sh.get_Range("C15").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AP2:AP" + nReg + ",CFDIN!AR2:AR" + nReg + ",2,CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("E15").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AP2:AP" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<3\",CFDIN!G2:G" + nReg + ",\"N\")";
			// Rows 17 to 22 take CFDIN columns AG, AF, AH, AI, AJ and AK in that order, so AG
			// comes before AF.
			sh.get_Range("C17").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AG2:AG" + nReg + ",CFDIN!AR2:AR" + nReg + ",2,CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("E17").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AG2:AG" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<3\",CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("C18").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + nReg + ",CFDIN!AR2:AR" + nReg + ",2,CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("E18").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AF2:AF" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<3\",CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("C19").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AH2:AH" + nReg + ",CFDIN!AR2:AR" + nReg + ",2,CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("E19").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AH2:AH" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<3\",CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("C20").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AI2:AI" + nReg + ",CFDIN!AR2:AR" + nReg + ",2,CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("E20").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AI2:AI" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<3\",CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("C21").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AJ2:AJ" + nReg + ",CFDIN!AR2:AR" + nReg + ",2,CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("E21").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AJ2:AJ" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<3\",CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("C22").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AK2:AK" + nReg + ",CFDIN!AR2:AR" + nReg + ",2,CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("E22").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AK2:AK" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<3\",CFDIN!G2:G" + nReg + ",\"N\")";
			// Row 23 is the remainder of row 24 after rows 17 to 22, the same scheme that row 13
			// uses for row 14.
			sh.get_Range("C23").FormulaLocal = "=C24-SUMA(C17:C22)";
			sh.get_Range("E23").FormulaLocal = "=E24-SUMA(E17:E22)";
			sh.get_Range("C24").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AE2:AE" + nReg + ",CFDIN!AR2:AR" + nReg + ",2,CFDIN!G2:G" + nReg + ",\"N\")";
			sh.get_Range("E24").FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIN!AE2:AE" + nReg + ",CFDIN!AR2:AR" + nReg + ",\"<3\",CFDIN!G2:G" + nReg + ",\"N\")";
			// F26 gets a plain number rather than a formula, which overwrites any value or formula
			// left there.
			sh.get_Range("F26").Value = 0;
		}
	}
}
