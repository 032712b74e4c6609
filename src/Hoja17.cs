using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Excel;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Security.Permissions;

namespace GARVINEX
{
	[StartupObject(17)]
	[PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
	public sealed class Hoja17 : WorksheetBase
	{
		private void Hoja17_Startup(object sender, EventArgs e)
		{
			Unprotect(4954);
			get_Range("G5:R50,G3:R3").NumberFormat = "#,##0";
			get_Range("A5:A49").NumberFormat = "dd/MM/yyyy";
			get_Range("C5:E49").NumberFormat = "@";
			Range["A1"].Value = "RELACION DE DECLARACIONES Y PAGOS";
			Range["A2"].FormulaLocal = "=INICIO!B2";
			Range["A3"].FormulaLocal = "=INICIO!C3";
			Range["F3"].Value = "SUMATORIAS:>";
			Range["A4"].Value = "FECHA";
			Range["B4"].Value = "PERIODO(1-13)";
			Range["C4"].Value = "TIPO DECL(N-C)";
			Range["D4"].Value = "NUM OPER";
			Range["E4"].Value = "FOLIO BANCO";
			Range["F4"].Value = "FECHA BANCO";
			Range["G4"].Value = "ISR";
			Range["H4"].Value = "ISR RET NOM";
			Range["I4"].Value = "ISR RET SPR";
			Range["J4"].Value = "ISR RET ARR";
			Range["K4"].Value = "ISR RET OTROS";
			Range["L4"].Value = "IVA MES";
			Range["M4"].Value = "IVA RET";
			Range["N4"].Value = "S-IVA FAVOR";
			Range["O4"].Value = "SUBSIDIO";
			Range["P4"].Value = "COMP/SFAVOR";
			Range["Q4"].Value = "REC Y ACT";
			Range["R4"].Value = "DECLARADO";
			Range["R5"].FormulaLocal = "=G5+H5+I5+J5+K5+SI(L5<0,0,L5)+M5-N5-O5-P5+Q5";
			Range["R6"].FormulaLocal = "=G6+H6+I6+J6+K6+SI(L6<0,0,L6)+M6-N6-O6-P6+Q6";
			Range["R7"].FormulaLocal = "=G7+H7+I7+J7+K7+SI(L7<0,0,L7)+M7-N7-O7-P7+Q7";
			Range["R8"].FormulaLocal = "=G8+H8+I8+J8+K8+SI(L8<0,0,L8)+M8-N8-O8-P8+Q8";
			Range["R9"].FormulaLocal = "=G9+H9+I9+J9+K9+SI(L9<0,0,L9)+M9-N9-O9-P9+Q9";
			Range["R10"].FormulaLocal = "=G10+H10+I10+J10+K10+SI(L10<0,0,L10)+M10-N10-O10-P10+Q10";
			Range["R11"].FormulaLocal = "=G11+H11+I11+J11+K11+SI(L11<0,0,L11)+M11-N11-O11-P11+Q11";
			Range["R12"].FormulaLocal = "=G12+H12+I12+J12+K12+SI(L12<0,0,L12)+M12-N12-O12-P12+Q12";
			Range["R13"].FormulaLocal = "=G13+H13+I13+J13+K13+SI(L13<0,0,L13)+M13-N13-O13-P13+Q13";
			Range["R14"].FormulaLocal = "=G14+H14+I14+J14+K14+SI(L14<0,0,L14)+M14-N14-O14-P14+Q14";
			Range["R15"].FormulaLocal = "=G15+H15+I15+J15+K15+SI(L15<0,0,L15)+M15-N15-O15-P15+Q15";
			Range["R16"].FormulaLocal = "=G16+H16+I16+J16+K16+SI(L16<0,0,L16)+M16-N16-O16-P16+Q16";
			Range["R17"].FormulaLocal = "=G17+H17+I17+J17+K17+SI(L17<0,0,L17)+M17-N17-O17-P17+Q17";
			Range["R18"].FormulaLocal = "=G18+H18+I18+J18+K18+SI(L18<0,0,L18)+M18-N18-O18-P18+Q18";
			Range["R19"].FormulaLocal = "=G19+H19+I19+J19+K19+SI(L19<0,0,L19)+M19-N19-O19-P19+Q19";
			Range["R20"].FormulaLocal = "=G20+H20+I20+J20+K20+SI(L20<0,0,L20)+M20-N20-O20-P20+Q20";
			Range["R21"].FormulaLocal = "=G21+H21+I21+J21+K21+SI(L21<0,0,L21)+M21-N21-O21-P21+Q21";
			Range["R22"].FormulaLocal = "=G22+H22+I22+J22+K22+SI(L22<0,0,L22)+M22-N22-O22-P22+Q22";
			Range["R23"].FormulaLocal = "=G23+H23+I23+J23+K23+SI(L23<0,0,L23)+M23-N23-O23-P23+Q23";
			Range["R24"].FormulaLocal = "=G24+H24+I24+J24+K24+SI(L24<0,0,L24)+M24-N24-O24-P24+Q24";
			Range["R25"].FormulaLocal = "=G25+H25+I25+J25+K25+SI(L25<0,0,L25)+M25-N25-O25-P25+Q25";
			Range["R26"].FormulaLocal = "=G26+H26+I26+J26+K26+SI(L26<0,0,L26)+M26-N26-O26-P26+Q26";
			Range["R27"].FormulaLocal = "=G27+H27+I27+J27+K27+SI(L27<0,0,L27)+M27-N27-O27-P27+Q27";
			Range["R28"].FormulaLocal = "=G28+H28+I28+J28+K28+SI(L28<0,0,L28)+M28-N28-O28-P28+Q28";
			Range["R29"].FormulaLocal = "=G29+H29+I29+J29+K29+SI(L29<0,0,L29)+M29-N29-O29-P29+Q29";
			Range["R30"].FormulaLocal = "=G30+H30+I30+J30+K30+SI(L30<0,0,L30)+M30-N30-O30-P30+Q30";
			Range["R31"].FormulaLocal = "=G31+H31+I31+J31+K31+SI(L31<0,0,L31)+M31-N31-O31-P31+Q31";
			Range["R32"].FormulaLocal = "=G32+H32+I32+J32+K32+SI(L32<0,0,L32)+M32-N32-O32-P32+Q32";
			Range["R33"].FormulaLocal = "=G33+H33+I33+J33+K33+SI(L33<0,0,L33)+M33-N33-O33-P33+Q33";
			Range["R34"].FormulaLocal = "=G34+H34+I34+J34+K34+SI(L34<0,0,L34)+M34-N34-O34-P34+Q34";
			Range["R35"].FormulaLocal = "=G35+H35+I35+J35+K35+SI(L35<0,0,L35)+M35-N35-O35-P35+Q35";
			Range["R36"].FormulaLocal = "=G36+H36+I36+J36+K36+SI(L36<0,0,L36)+M36-N36-O36-P36+Q36";
			Range["R37"].FormulaLocal = "=G37+H37+I37+J37+K37+SI(L37<0,0,L37)+M37-N37-O37-P37+Q37";
			Range["R38"].FormulaLocal = "=G38+H38+I38+J38+K38+SI(L38<0,0,L38)+M38-N38-O38-P38+Q38";
			Range["R39"].FormulaLocal = "=G39+H39+I39+J39+K39+SI(L39<0,0,L39)+M39-N39-O39-P39+Q39";
			Range["R40"].FormulaLocal = "=G40+H40+I40+J40+K40+SI(L40<0,0,L40)+M40-N40-O40-P40+Q40";
			Range["R41"].FormulaLocal = "=G41+H41+I41+J41+K41+SI(L41<0,0,L41)+M41-N41-O41-P41+Q41";
			Range["R42"].FormulaLocal = "=G42+H42+I42+J42+K42+SI(L42<0,0,L42)+M42-N42-O42-P42+Q42";
			Range["R43"].FormulaLocal = "=G43+H43+I43+J43+K43+SI(L43<0,0,L43)+M43-N43-O43-P43+Q43";
			Range["R44"].FormulaLocal = "=G44+H44+I44+J44+K44+SI(L44<0,0,L44)+M44-N44-O44-P44+Q44";
			Range["R45"].FormulaLocal = "=G45+H45+I45+J45+K45+SI(L45<0,0,L45)+M45-N45-O45-P45+Q45";
			Range["R46"].FormulaLocal = "=G46+H46+I46+J46+K46+SI(L46<0,0,L46)+M46-N46-O46-P46+Q46";
			Range["R47"].FormulaLocal = "=G47+H47+I47+J47+K47+SI(L47<0,0,L47)+M47-N47-O47-P47+Q47";
			Range["R48"].FormulaLocal = "=G48+H48+I48+J48+K48+SI(L48<0,0,L48)+M48-N48-O48-P48+Q48";
			Range["R49"].FormulaLocal = "=G49+H49+I49+J49+K49+SI(L49<0,0,L49)+M49-N49-O49-P49+Q49";
			Range["G3"].FormulaLocal = "=SUMA(G5:G49)";
			Range["H3"].FormulaLocal = "=SUMA(H5:H49)";
			Range["I3"].FormulaLocal = "=SUMA(I5:I49)";
			Range["J3"].FormulaLocal = "=SUMA(J5:J49)";
			Range["K3"].FormulaLocal = "=SUMA(K5:K49)";
			Range["L3"].FormulaLocal = "=SUMA(L5:L49)";
			Range["M3"].FormulaLocal = "=SUMA(M5:M49)";
			Range["N3"].FormulaLocal = "=SUMA(N5:N49)";
			Range["O3"].FormulaLocal = "=SUMA(O5:O49)";
			Range["P3"].FormulaLocal = "=SUMA(P5:P49)";
			Range["Q3"].FormulaLocal = "=SUMA(Q5:Q49)";
			Range["R3"].FormulaLocal = "=SUMA(R5:R49)";
			Range["A1:F1,A2:C2"].MergeCells = true;
			get_Range("F3,A4:S4,F50").HorizontalAlignment = XlHAlign.xlHAlignCenter;
			get_Range("A2,A3").HorizontalAlignment = XlHAlign.xlHAlignLeft;
			get_Range("A:S").ColumnWidth = 14;
			Range["A1"].Interior.Color = XlRgbColor.rgbBlack;
			Range["A1"].Font.Color = XlRgbColor.rgbWhite;
			Range["G3:R3"].Interior.Color = XlRgbColor.rgbLightGoldenrodYellow;
			Range["A4:R4,A50:R50"].Interior.Color = XlRgbColor.rgbGray;
			Range["A4:R4,A50:R50"].Font.Color = XlRgbColor.rgbWhite;
			Range["A5:Q49"].Locked = false;
			Range["A2:C2,A3,G3:R3,R5:R49"].FormulaHidden = true;
			Range["G5:Q49"].FormulaHidden = false;
			Protect(4954);
		}

		private void Hoja17_Shutdown(object sender, EventArgs e)
		{
		}

		private void InternalStartup()
		{
			Startup += new EventHandler(Hoja17_Startup);
			Shutdown += new EventHandler(Hoja17_Shutdown);
		}

		private object missing;

		[DebuggerNonUserCode]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Hoja17(Factory factory, IServiceProvider serviceProvider)
			: base(factory, serviceProvider, "Hoja17", "Hoja17")
		{
			missing = Type.Missing;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[DebuggerNonUserCode]
		[GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
		protected override void Initialize()
		{
			base.Initialize();
			Globals.Hoja17 = this;
			global::System.Windows.Forms.Application.EnableVisualStyles();
			InitializeCachedData();
			InitializeControls();
			InitializeComponents();
			InitializeData();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[DebuggerNonUserCode]
		[GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
		protected override void FinishInitialization()
		{
			InternalStartup();
			OnStartup();
		}

		[DebuggerNonUserCode]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
		protected override void InitializeDataBindings()
		{
			BeginInitialization();
			BindToData();
			EndInitialization();
		}

		[DebuggerNonUserCode]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
		private void InitializeCachedData()
		{
			if (base.DataHost != null && base.DataHost.IsCacheInitialized)
			{
				base.DataHost.FillCachedData(this);
			}
		}

		[DebuggerNonUserCode]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
		private void InitializeData()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[DebuggerNonUserCode]
		[GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
		private void BindToData()
		{
		}

		[DebuggerNonUserCode]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		private void StartCaching(string MemberName)
		{
			base.DataHost.StartCaching(this, MemberName);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[DebuggerNonUserCode]
		private void StopCaching(string MemberName)
		{
			base.DataHost.StopCaching(this, MemberName);
		}

		[DebuggerNonUserCode]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		private bool IsCached(string MemberName)
		{
			return base.DataHost.IsCached(this, MemberName);
		}

		[DebuggerNonUserCode]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
		private void BeginInitialization()
		{
			BeginInit();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[DebuggerNonUserCode]
		[GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
		private void EndInitialization()
		{
			EndInit();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[DebuggerNonUserCode]
		[GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
		private void InitializeControls()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[DebuggerNonUserCode]
		[GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
		private void InitializeComponents()
		{
		}

		[DebuggerNonUserCode]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		private bool NeedsFill(string MemberName)
		{
			return base.DataHost.NeedsFill(this, MemberName);
		}
	}
}
