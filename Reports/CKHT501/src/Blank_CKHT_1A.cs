/*
 * Prints one filled form per seller record by drawing a background image and text fields over a
 * single repeating data band. The constructor calls InitializeComponent, which builds the A4 page,
 * binds the band to the CKHT501 data source and wires each text component's GetValue event to one
 * of the handler methods. Each time the band prints a row, every handler reads that row through
 * the typed CKHT501DataSource properties and turns it into the string shown in its box. The
 * tax-type code is derived twice: once by the STaxTypeStr property and once by a dictionary
 * variable expression.
 */
using System;
using Stimulsoft.Controls;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Chart;
using Stimulsoft.Report.Print;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Printing;
using Stimulsoft.Report.Components.TextFormats;

namespace Reports
{
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public class Blank_CKHT_1A : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Single A4 portrait page, 8.27 by 11.69 inches, whose only direct component is the data
        /// band; InitializeComponent sets its margins and watermark after it creates the child
        /// components.
        /// </summary>
        public StiPage Page1;
        /// <summary>
        /// Bound by the name "CKHT501", so it repeats once per data row. The band starts 0.16 inch
        /// down and is 9.08 inches tall, and every field inside it is placed relative to its
        /// top-left corner.
        /// </summary>
        public StiDataBand DataBlankRpt10;
        /// <summary>
        /// Docked to fill the band and stretched, so it covers the band's full 8.17 by 9.08 inch
        /// area behind the text fields. Its Image property is set to null, and a report resource
        /// named Image9 is registered separately.
        /// </summary>
        public StiImage Image9;
        /// <summary>
        /// Seller name and address block, 3.88 by 1.28 inches and vertically centred. CanGrow lets
        /// it grow taller when the address runs longer than the box.
        /// </summary>
        public StiText Text8;
        public StiText Text6;
        public StiText Text1;
        /// <summary>
        /// The box is 0.9 inch wide with 0.12-inch cells, which leaves room for seven whole cells,
        /// more than the four digits of the year.
        /// </summary>
        public StiTextInCells TextInCells55;
        /// <summary>
        /// The only field given a TextFormat. Its handler calls Text14.TextFormat directly, so the
        /// format must stay assigned in InitializeComponent.
        /// </summary>
        public StiText Text14;
        public StiText Text2;
        public StiText Text10;
        public StiText Text3;
        /// <summary>
        /// Has no text or image of its own here; its brush is black with alpha 50, so any watermark
        /// text set later would print faint.
        /// </summary>
        public StiWatermark Page1_Watermark;
        /// <summary>
        /// A fresh settings object with no properties changed, assigned as the report's
        /// PrinterSettings.
        /// </summary>
        public StiPrinterSettings Blank_CKHT_1A_PrinterSettings;
        /// <summary>
        /// Created first in InitializeComponent and added to DataSources last, after its columns
        /// are declared. Every handler reads the current row through this field.
        /// </summary>
        public Reports.Blank_CKHT_1A.CKHT501DataSource CKHT501;

        /// <summary>
        /// Every component field stays null until InitializeComponent runs, and the handlers
        /// dereference them, so this call must come before the report is rendered.
        /// </summary>
        public Blank_CKHT_1A()
        {
            this.InitializeComponent();
        }

		/// <summary>
		/// Maps STaxType to the code printed in Text1 as condition/value pairs. There is no pair
		/// for 11 or for any value outside 0–10 and 12; those print as empty text. The leading
		/// space in " F", " J" and " D" is part of the printed value. The same mapping is repeated
		/// as the STaxTypeStr dictionary expression in InitializeComponent, so the two must be
		/// changed together.
		/// </summary>
		public virtual string STaxTypeStr { get { return ((System.String)((StiFunctionsProgrammingShortcut.Switch(new object[] { 
				((System.Object)(this.CKHT501.STaxType == 0)),
				((System.Object)("")), 
				((System.Object)(this.CKHT501.STaxType == 1)),
				((System.Object)("SG")), 
				((System.Object)(this.CKHT501.STaxType == 2)),
				((System.Object)("OG")), 
				((System.Object)(this.CKHT501.STaxType == 3)),
				((System.Object)("TA")), 
				((System.Object)(this.CKHT501.STaxType == 4)),
				((System.Object)("TC")), 
				((System.Object)(this.CKHT501.STaxType == 5)),
				((System.Object)("TP")), 
				((System.Object)(this.CKHT501.STaxType == 6)),
				((System.Object)(" F")), 
				((System.Object)(this.CKHT501.STaxType == 7)),
				((System.Object)(" J")), 
				((System.Object)(this.CKHT501.STaxType == 8)),
				((System.Object)("C")), 
				((System.Object)(this.CKHT501.STaxType == 9)),
				((System.Object)("CS")), 
				((System.Object)(this.CKHT501.STaxType == 10)),
				((System.Object)(" D")), 
				((System.Object)(this.CKHT501.STaxType == 12)),
				((System.Object)("TR"))}) ?? "").ToString())); } }
        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Builds four lines: name, upper-cased address, postcode plus town, and upper-cased
            // state. The separator is ", " when the town is non-blank and " " otherwise, and one
            // more space always follows it. For example, postcode "50000" and town "Ipoh" give
            // "50000,  IPOH". SCorAddress, SCorTown and SCorState are dereferenced by ToUpper and
            // Trim, so they must not be null.
            e.Value = ((this.ToString(sender, CKHT501.SName, true) + "\r\n") + this.ToString(sender, CKHT501.SCorAddress.ToUpper(), true)) + "\r\n" + this.ToString(sender, CKHT501.SCorPostCode, true) + this.ToString(sender, this.IIF((CKHT501.SCorTown.Trim().Length > 0), ", ", " "), true) + " " + this.ToString(sender, CKHT501.SCorTown.ToUpper(), true) + "\r\n" + this.ToString(sender, CKHT501.SCorState.ToUpper(), true);
        }

        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The tax reference number is printed exactly as stored, with no trimming or case
            // change.
            e.Value = this.ToString(sender, CKHT501.STaxRefNo, true);
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Reads the C# property, so the printed code comes from its Switch. A type with no
            // matching pair prints as empty text.
            e.Value = this.ToString(sender, STaxTypeStr, true);
        }

        public void TextInCells55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Only the four-digit year of the disposal date is printed, one digit per 0.12-inch
            // cell.
            e.Value = this.ToString(sender, CKHT501.PDisposalDate.ToString("yyyy"), true);
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Uses the number format assigned to Text14 in InitializeComponent: two decimals, "."
            // as the decimal mark and "," grouping every three digits. For example, 1234567.5
            // prints as "1,234,567.50", right-aligned.
            e.Value = Text14.TextFormat.Format(this.CheckExcelValue(sender, CKHT501.PaymentAmt));
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The card number is centred in a 1.84-inch box on one line.
            e.Value = this.ToString(sender, CKHT501.SCardNo, true);
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Day-month-year with hyphens. For example, the fifth of March prints as "05-03-"
            // followed by the four-digit year.
            e.Value = this.ToString(sender, CKHT501.PrintDate.ToString("dd-MM-yyyy"), true);
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The hyphen is added only when both numbers are non-blank after trimming. The numbers
            // themselves are printed untrimmed. For example, "03" and "1234" give "03-1234", while
            // "" and "1234" give "1234". Both fields must be non-null because Trim is called on
            // them.
            e.Value = this.ToString(sender, CKHT501.STelNo0, true) + this.ToString(sender, this.IIF(CKHT501.STelNo0.Trim().Length > 0 && CKHT501.STelNo1.Trim().Length > 0, "-", ""), true) + this.ToString(sender, CKHT501.STelNo1, true);
        }

        #region StiReport Designer generated code - do not modify
		/// <summary>
		/// Builds the layout on an A4 page measured in inches. One data band holds the form image,
		/// which fills the band, plus the text fields. The band repeats once per CKHT501 row, so
		/// each seller record prints one filled form. Field positions are fixed offsets within the
		/// band and must line up with the boxes on the form image.
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// CKHT501
			// 
			this.CKHT501 = new Reports.Blank_CKHT_1A.CKHT501DataSource();
			// STaxTypeStr
			// 
			this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "STaxTypeStr", "STaxTypeStr", "", typeof(System.String), "(Switch(CKHT501.STaxType == 0, \"\",CKHT501.STaxType == 1, \"SG\",CKHT501.STaxType == 2, \"OG" +
				"\",CKHT501.STaxType == 3, \"TA\",CKHT501.STaxType == 4, \"TC\",CKHT501.STaxType == 5, \"TP\",CKHT" +
				"501.STaxType == 6, \" F\",CKHT501.STaxType == 7, \" J\",CKHT501.STaxType == 8, \"C\",CKHT501.STaxTy" +
				"pe == 9, \"CS\",CKHT501.STaxType == 10, \" D\",CKHT501.STaxType == 12, \"TR\")).ToString()", true, Stimulsoft.Report.Dictionary.StiVariableInitBy.Expression, false, new Stimulsoft.Report.Dictionary.StiDialogInfo(Stimulsoft.Report.Dictionary.StiDateTimeType.DateAndTime, "", true, new string[0], new string[0]), null, false, Stimulsoft.Report.Dictionary.StiSelectionMode.FromVariable));
			this.NeedsCompiling = false;
			this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
			this.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
			this.ReportAlias = "Blank CKHT 1A";
			this.ReportChanged = System.DateTime.Parse("2021-01-28T14:56:36");
			this.ReportCreated = System.DateTime.Parse("2010-04-18T11:13:40");
			this.ReportFile = "D:\\RPGT\\RPGT\\RPGT\\StimulReport\\2021\\CKHT501.mrt";
			this.ReportGuid = "facbd1ddb6cc4df0aba3e0507612c242";
			this.ReportName = "Blank CKHT 1A";
			this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Inches;
			this.ReportVersion = "2016.3.0";
			this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
			// 
			// Page1
			// 
			this.Page1 = new Stimulsoft.Report.Components.StiPage();
			this.Page1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Page1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Page1.Guid = "c5faf2a639f24b559d2a6fc15a06ef66";
			this.Page1.Name = "Page1";
			this.Page1.PageHeight = 11.69D;
			this.Page1.PageWidth = 8.27D;
			this.Page1.PaperSize = System.Drawing.Printing.PaperKind.A4;
			// 
			// DataBlankRpt10
			// 
			this.DataBlankRpt10 = new Stimulsoft.Report.Components.StiDataBand();
			this.DataBlankRpt10.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.DataBlankRpt10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.DataBlankRpt10.BusinessObjectGuid = null;
			this.DataBlankRpt10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.16D, 8.17D, 9.08D);
			this.DataBlankRpt10.DataRelationName = null;
			this.DataBlankRpt10.DataSourceName = "CKHT501";
			this.DataBlankRpt10.Guid = null;
			this.DataBlankRpt10.Interaction = null;
			this.DataBlankRpt10.MasterComponent = null;
			this.DataBlankRpt10.Name = "DataBlankRpt10";
			this.DataBlankRpt10.Sort = new string[0];
			// 
			// Image9
			// 
			this.Image9 = new Stimulsoft.Report.Components.StiImage();
			this.Image9.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Image9.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Image9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 8.17D, 9.08D);
			this.Image9.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Fill;
			this.Image9.Guid = "1e77b36b2ff44743911a88f59071d198";
			this.Image9.Image = null;
			this.Image9.Interaction = null;
			this.Image9.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Image9.Name = "Image9";
			this.Image9.Stretch = true;
			// 
			// Text8
			// 
			this.Text8 = new Stimulsoft.Report.Components.StiText();
			this.Text8.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text8.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text8.CanGrow = true;
			this.Text8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.64D, 1.72D, 3.88D, 1.28D);
			this.Text8.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Bold);
			this.Text8.Guid = "0e89a651ea094872bc6179c4f8b74a76";
			this.Text8.Indicator = null;
			this.Text8.Interaction = null;
			this.Text8.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text8.Name = "Text8";
			this.Text8.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text8.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text8.Type = Stimulsoft.Report.Components.StiSystemTextType.AutomaticValue;
			this.Text8.TextQuality = Stimulsoft.Report.Components.StiTextQuality.Typographic;
			this.Text8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text8__GetValue);
			// 
			// Text6
			// 
			this.Text6 = new Stimulsoft.Report.Components.StiText();
			this.Text6.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text6.CanGrow = true;
			this.Text6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1, 0.96D, 2D, 0.2D);
			this.Text6.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Bold);
			this.Text6.Guid = "7de725a5a45b42cd9323981e8ba8cfee";
			this.Text6.Indicator = null;
			this.Text6.Interaction = null;
			this.Text6.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text6.Name = "Text6";
			this.Text6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text6__GetValue);
			// 
			// Text1
			// 
			this.Text1 = new Stimulsoft.Report.Components.StiText();
			this.Text1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text1.CanGrow = true;
			this.Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.64D, 0.96D, 0.36D, 0.2D);
			this.Text1.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Bold);
			this.Text1.Guid = "9430bd5560a84df188c941dc10d187e5";
			this.Text1.Indicator = null;
			this.Text1.Interaction = null;
			this.Text1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text1.Name = "Text1";
			this.Text1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
			// 
			// TextInCells55
			// 
			this.TextInCells55 = new Stimulsoft.Report.Components.StiTextInCells();
			this.TextInCells55.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 0, Stimulsoft.Base.Drawing.StiPenStyle.None, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.TextInCells55.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.TextInCells55.CellHeight = 0.235F;
			this.TextInCells55.CellWidth = 0.12F;
			this.TextInCells55.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.6D, 0.96D, 0.9D, 0.26D);
			this.TextInCells55.ContinuousText = false;
			this.TextInCells55.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
			this.TextInCells55.Guid = "822bf697796f4eb8b9478789c5a32067";
			this.TextInCells55.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.TextInCells55.Indicator = null;
			this.TextInCells55.Interaction = null;
			this.TextInCells55.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.TextInCells55.Name = "TextInCells55";
			this.TextInCells55.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.TextInCells55.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.TextInCells55.WordWrap = true;
			this.TextInCells55.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.TextInCells55__GetValue);
			// 
			// Text14
			// 
			this.Text14 = new Stimulsoft.Report.Components.StiText();
			this.Text14.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text14.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.16D, 1.32D, 2.32D, 0.2D);
			this.Text14.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Bold);
			this.Text14.Guid = "8255fe7187634c9d85e62bbf742a5821";
			this.Text14.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text14.Indicator = null;
			this.Text14.Interaction = null;
			this.Text14.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text14.Name = "Text14";
			this.Text14.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text14.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text14.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(0, ".", 2, ",", 3, true, false, " ");
			this.Text14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text14__GetValue);
			// 
			// Text2
			// 
			this.Text2 = new Stimulsoft.Report.Components.StiText();
			this.Text2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text2.CanGrow = true;
			this.Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.64D, 1.74D, 1.84D, 0.2D);
			this.Text2.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Bold);
			this.Text2.Guid = "e3d9b1fc882149ccbfb890bbe3845555";
			this.Text2.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Text2.Indicator = null;
			this.Text2.Interaction = null;
			this.Text2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text2.Name = "Text2";
			this.Text2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
			// 
			// Text10
			// 
			this.Text10 = new Stimulsoft.Report.Components.StiText();
			this.Text10.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.64D, 2.85D, 1.8D, 0.2D);
			this.Text10.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Bold);
			this.Text10.Guid = "7c8d6091ee7446c2945af78c511755b7";
			this.Text10.Indicator = null;
			this.Text10.Interaction = null;
			this.Text10.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text10.Name = "Text10";
			this.Text10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text10__GetValue);
			// 
			// Text3
			// 
			this.Text3 = new Stimulsoft.Report.Components.StiText();
			this.Text3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text3.CanGrow = true;
			this.Text3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.64D, 2.62D, 1.84D, 0.2D);
			this.Text3.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Bold);
			this.Text3.Guid = "54b531d36b3e4c3689b2886b64e87944";
			this.Text3.Indicator = null;
			this.Text3.Interaction = null;
			this.Text3.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text3.Name = "Text3";
			this.Text3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text3__GetValue);
			// 
			// Page1_Watermark
			// 
			this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
			this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
			this.Page1_Watermark.Image = null;
			this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0))));
			// 
			// Blank_CKHT_1A_PrinterSettings
			// 
			this.Blank_CKHT_1A_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
			this.ReportImage = null;
			this.ReportResources.Add(new Stimulsoft.Report.StiReportResource("Image9.res", "Image9", "Image", Stimulsoft.Report.StiReportResourceType.Image));
			this.PrinterSettings = this.Blank_CKHT_1A_PrinterSettings;
			// 
			// Page1
			// 
			this.Page1.ExcelSheetValue = null;
			this.Page1.Interaction = null;
			this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(0.05D, 0.05D, 0.45D, 2D);
			this.Page1.Report = this;
			this.Page1.Watermark = this.Page1_Watermark;
			// 
			// DataBlankRpt10
			// 
			this.DataBlankRpt10.Page = this.Page1;
			this.Page1.Components.Clear();
			this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.DataBlankRpt10});
			this.DataBlankRpt10.Parent = this.Page1;
			// 
			// Image9
			// 
			this.Image9.Page = this.Page1;
			this.DataBlankRpt10.Components.Clear();
			this.DataBlankRpt10.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Image9,
            this.Text8,
            this.Text6,
            this.Text1,
            this.TextInCells55,
            this.Text14,
            this.Text2,
            this.Text10,
            this.Text3});
			this.Image9.Parent = this.DataBlankRpt10;
			// 
			// Text8
			// 
			this.Text8.Page = this.Page1;
			this.Text8.Parent = this.DataBlankRpt10;
			// 
			// Text6
			// 
			this.Text6.Page = this.Page1;
			this.Text6.Parent = this.DataBlankRpt10;
			// 
			// Text1
			// 
			this.Text1.Page = this.Page1;
			this.Text1.Parent = this.DataBlankRpt10;
			// 
			// TextInCells55
			// 
			this.TextInCells55.Page = this.Page1;
			this.TextInCells55.Parent = this.DataBlankRpt10;
			// 
			// Text14
			// 
			this.Text14.Page = this.Page1;
			this.Text14.Parent = this.DataBlankRpt10;
			// 
			// Text2
			// 
			this.Text2.Page = this.Page1;
			this.Text2.Parent = this.DataBlankRpt10;
			// 
			// Text10
			// 
			this.Text10.Page = this.Page1;
			this.Text10.Parent = this.DataBlankRpt10;
			// 
			// Text3
			// 
			this.Text3.Page = this.Page1;
			this.Text3.Parent = this.DataBlankRpt10;
			// 
			// Blank_CKHT_1A
			// 
			this.Pages.Clear();
			this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1});
			// 
			// 
			// 
			this.CKHT501.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("AgreeId", "AgreeId", "AgreeId", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PropertyId", "PropertyId", "PropertyId", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SPersonId", "SPersonId", "SPersonId", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SName", "SName", "SName", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("STaxType", "STaxType", "STaxType", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("STaxRefNo", "STaxRefNo", "STaxRefNo", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SUseCardId", "SUseCardId", "SUseCardId", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SCardNo", "SCardNo", "SCardNo", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SOldICNo", "SOldICNo", "SOldICNo", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("STelNo0", "STelNo0", "STelNo0", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("STelNo1", "STelNo1", "STelNo1", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SCorAddress", "SCorAddress", "SCorAddress", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SCorPostCode", "SCorPostCode", "SCorPostCode", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SCorTown", "SCorTown", "SCorTown", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SCorState", "SCorState", "SCorState", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PaymentAmt", "PaymentAmt", "PaymentAmt", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PrintDate", "PrintDate", "PrintDate", typeof(System.DateTime), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PDisposalDate", "PDisposalDate", "PDisposalDate", typeof(System.DateTime), null)});
			this.DataSources.Add(this.CKHT501);
		}
        #region CKHT501
            /// <summary>
            /// Typed view of the table registered as "DsAgreement.CKHT501". The caller must
            /// register data under that name, or the band has no rows to print. Each getter
            /// converts the raw column value with StiReport.ChangeType to the declared type.
            /// </summary>
            public class CKHT501DataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
            {
                /// <summary>
                /// The first argument is the registered table name. The second and third make the
                /// source known as "CKHT501", which is the name the band's DataSourceName and the
                /// dictionary expression use.
                /// </summary>
                public CKHT501DataSource() : 
                        base(@"DsAgreement.CKHT501", "CKHT501", "CKHT501", null)
                {
                }
                
                public virtual int AgreeId
                {
                    get
                    {
                        return ((System.Int32)(Stimulsoft.Report.StiReport.ChangeType(this["AgreeId"], typeof(System.Int32), true)));
                    }
                }
                
                public virtual int PropertyId
                {
                    get
                    {
                        return ((System.Int32)(Stimulsoft.Report.StiReport.ChangeType(this["PropertyId"], typeof(System.Int32), true)));
                    }
                }
                
                public virtual int SPersonId
                {
                    get
                    {
                        return ((System.Int32)(Stimulsoft.Report.StiReport.ChangeType(this["SPersonId"], typeof(System.Int32), true)));
                    }
                }
                
                public virtual string SName
                {
                    get
                    {
                        // First line of the Text8 address block.
                        return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["SName"], typeof(System.String), true)));
                    }
                }
                
                public virtual int STaxType
                {
                    get
                    {
                        // Integer key for the STaxTypeStr mapping. Only 0 to 10 and 12 have pairs.
                        return ((System.Int32)(Stimulsoft.Report.StiReport.ChangeType(this["STaxType"], typeof(System.Int32), true)));
                    }
                }
                
                public virtual string STaxRefNo
                {
                    get
                    {
                        return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["STaxRefNo"], typeof(System.String), true)));
                    }
                }
                
                public virtual int SUseCardId
                {
                    get
                    {
                        return ((System.Int32)(Stimulsoft.Report.StiReport.ChangeType(this["SUseCardId"], typeof(System.Int32), true)));
                    }
                }
                
                public virtual string SCardNo
                {
                    get
                    {
                        return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["SCardNo"], typeof(System.String), true)));
                    }
                }
                
                public virtual string SOldICNo
                {
                    get
                    {
                        return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["SOldICNo"], typeof(System.String), true)));
                    }
                }
                
                public virtual string STelNo0
                {
                    get
                    {
                        // STelNo0 and STelNo1 are joined by Text3, which calls Trim on both.
                        return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["STelNo0"], typeof(System.String), true)));
                    }
                }
                
                public virtual string STelNo1
                {
                    get
                    {
                        return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["STelNo1"], typeof(System.String), true)));
                    }
                }
                
                public virtual string SCorAddress
                {
                    get
                    {
                        // SCorAddress, SCorTown and SCorState are upper-cased by Text8, and
                        // SCorTown is also trimmed to choose the separator.
                        return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["SCorAddress"], typeof(System.String), true)));
                    }
                }
                
                public virtual string SCorPostCode
                {
                    get
                    {
                        return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["SCorPostCode"], typeof(System.String), true)));
                    }
                }
                
                public virtual string SCorTown
                {
                    get
                    {
                        return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["SCorTown"], typeof(System.String), true)));
                    }
                }
                
                public virtual string SCorState
                {
                    get
                    {
                        return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["SCorState"], typeof(System.String), true)));
                    }
                }
                
                public virtual decimal PaymentAmt
                {
                    get
                    {
                        // Printed by Text14 through its number format. For example, 0 prints as
                        // "0.00".
                        return ((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(this["PaymentAmt"], typeof(System.Decimal), true)));
                    }
                }
                
                public virtual System.DateTime PrintDate
                {
                    get
                    {
                        // Only the day, month and year are printed, so the time part has no effect
                        // on the form.
                        return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["PrintDate"], typeof(System.DateTime), true)));
                    }
                }
                
                public virtual System.DateTime PDisposalDate
                {
                    get
                    {
                        // Only the year is printed, in TextInCells55. For example, any date in a
                        // given year prints the same four digits.
                        return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["PDisposalDate"], typeof(System.DateTime), true)));
                    }
                }
            }
        #endregion CKHT501
		#endregion StiReport Designer generated code - do not modify
    }
}
