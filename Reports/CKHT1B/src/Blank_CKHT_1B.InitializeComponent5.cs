/*
 * Finishes building the in-memory layout of a ten-page Stimulsoft report and its data dictionary,
 * entirely through property assignments on the report's own fields. It first completes the last
 * boxed text fields for Page9, then creates Page10 with one data band that holds a full-band image
 * and nine boxed text fields, and gives Page9 and Page10 their margins and watermarks. Once those
 * objects exist, it links every page to the report and every band and child to its page and
 * parent, then fills each band's and page's Components list and the report's Pages list. Last, it
 * installs printer settings, registers ten image resources and declares the columns of the CKHT1A,
 * CKHT1ADetailSeller and CKHT1ADetailBuyer data sources. Every field it reads but does not create
 * must already be constructed before it runs.
 */
namespace Reports
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using Stimulsoft.Base;
    using Stimulsoft.Base.Context;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Base.Localization;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Export;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Print;

    public partial class Blank_CKHT_1B : Stimulsoft.Report.StiReport
    {
        #region Designer generated code
        /// <summary>
        /// Takes no arguments and returns nothing; every effect lands on instance fields of the
        /// report. It only dereferences objects such as TextInCells54, Page1 to Page9, their bands,
        /// images, text fields and watermarks, and the three data source fields, so all of them
        /// must be non-null beforehand. A null among them throws NullReferenceException partway
        /// through and leaves the page tree half linked. The order inside matters: objects are
        /// created and styled first, then linked by Page and Parent, then placed into Components
        /// and Pages, and the dictionary comes last.
        /// </summary>
        public void InitializeComponent5()
        {
            ((Stimulsoft.Report.Components.StiText)this.TextInCells54).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells54).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Creates the seventh and last child of DataBand1 on Page9; the Page9 block near the
            // end links it to that band. Its rectangle is x, y, width, height in inches, the unit
            // fixed by the A4 size of 8.27 by 11.69 given to Page10. At x 3.48 with width 0.48 the
            // box ends at 3.96, and 0.48 / 0.199 ≈ 2.4, so two whole cells fit across. The text
            // comes from the handler TextInCells59__GetValue, which is attached a few lines down
            // and asked for a value when the component renders.
            this.TextInCells59 = new Stimulsoft.Report.Components.StiTextInCells();
            // A cell height of 0.235 against a box height of 0.24 gives 0.24 / 0.235 ≈ 1.02, so
            // the box has room for a single row of cells. Word wrap is switched on below, but a
            // second row would need a box at least 0.47 tall.
            this.TextInCells59.CellHeight = 0.235F;
            // The cell width sets how many characters fit: with 0.199 per cell, a 0.48-wide box
            // holds two cells. Widening the box to 0.6 would give 0.6 / 0.199 ≈ 3.0 cells, so
            // change the box width and the cell width together if the number of boxes has to stay
            // the same.
            this.TextInCells59.CellWidth = 0.199F;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells59)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.48, 4.4, 0.48, 0.24D);
            // ContinuousText is false on all nine cell fields set up in this method. The
            // assignments that follow give right alignment, a 12-point bold Courier New font, a
            // border with StiBorderSides.None so no side is drawn despite its 2-point width, and a
            // transparent fill. Only the black text is painted, and it sits over whatever the
            // band's image shows beneath it.
            this.TextInCells59.ContinuousText = false;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells59)).Guid = "e889583a553144e49651f939f42eaddd";
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells59)).HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((Stimulsoft.Report.StiBase)(this.TextInCells59)).Name = "TextInCells59";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.TextInCells59)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.TextInCells59__GetValue);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells59)).Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells59)).WordWrap = true;
            ((Stimulsoft.Report.Components.StiText)this.TextInCells59).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells59).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells59).Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells59).Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)this.TextInCells59).Interaction = null;
            ((Stimulsoft.Report.Components.StiText)this.TextInCells59).Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells59).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells59).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // With no data relation here and no master component two lines down, DataBand1 is not
            // a detail band filtered by a parent row. Which rows it prints depends on its own data
            // source alone.
            this.DataBand1.DataRelationName = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataBand1)).Interaction = null;
            // A null MasterComponent keeps DataBand1 out of any master-detail chain, so it runs
            // its rows independently of the other bands in the report.
            this.DataBand1.MasterComponent = null;
            // Leaves Page9 with no sheet-name value for spreadsheet export; the same is done for
            // Page10 further down.
            this.Page9.ExcelSheetValue = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Page9)).Interaction = null;
            // The StiMargins arguments are left, right, top and bottom, the same four values
            // Page10 gets. On Page10 they leave a printable width of 8.27 − 0.5 − 0.5 = 7.27 and a
            // printable height of 11.69 − 0.39 − 0.2 = 11.10.
            this.Page9.Margins = new Stimulsoft.Report.Components.StiMargins(0.5, 0.5, 0.39D, 0.2D);
            // The watermark object is only built and styled here. It becomes Page9's watermark
            // later, when the page-linking block assigns Page9.Watermark; until then the page
            // keeps whatever watermark it already had.
            this.Page9_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            // A 100-point Arial face sizes any watermark text to run large across the sheet, well
            // above the 12-point text of the fields.
            this.Page9_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            // A null image means the watermark draws no picture; only its text settings can have a
            // visible effect.
            this.Page9_Watermark.Image = null;
            // FromArgb with alpha 50, red 0, green 0 and blue 0 is black at 50 / 255 ≈ 20%
            // opacity. Any watermark text therefore shows as a faint grey and leaves the fields
            // readable on top of it.
            this.Page9_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            // Creates the tenth and last page. Its BeforePrint event is tied to Page10_Conditions,
            // so that handler runs each time the page is about to print. The page then gets its
            // name, fixed size, paper kind, a border with no sides drawn and a transparent
            // background.
            this.Page10 = new Stimulsoft.Report.Components.StiPage();
            ((Stimulsoft.Report.Components.StiComponent)(this.Page10)).BeforePrint += new System.EventHandler(this.Page10_Conditions);
            ((Stimulsoft.Report.Components.StiComponent)(this.Page10)).Guid = "fb3eb8d193c643d3b4d5ae0c20562459";
            ((Stimulsoft.Report.StiBase)(this.Page10)).Name = "Page10";
            // A height of 11.69 and a width of 8.27 are A4 portrait in inches. They must agree
            // with the PaperKind.A4 set two lines down, or the layout size and the paper the
            // printer is told about would differ.
            this.Page10.PageHeight = 11.69D;
            // The page width feeds the margin arithmetic: 8.27 minus the 0.5 left and 0.5 right
            // margins leaves exactly the 7.27 width given to DataBand2 and Image9. Narrowing the
            // page without changing them would push the band past the right margin.
            this.Page10.PageWidth = 8.27D;
            // PaperKind.A4 is what the printer is asked for. It is set alongside the explicit
            // dimensions rather than instead of them, so both stay in step.
            this.Page10.PaperSize = System.Drawing.Printing.PaperKind.A4;
            ((Stimulsoft.Report.Components.StiContainer)(this.Page10)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiContainer)(this.Page10)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // Creates the single band on Page10, at y 0.16 with a size of 7.27 by 10.92. Its
            // bottom is at 0.16 + 10.92 = 11.08, just inside the 11.10 printable height left by
            // Page10's margins, so one band instance fits on a page with 0.02 to spare. Its width
            // equals the printable width of 7.27.
            this.DataBand2 = new Stimulsoft.Report.Components.StiDataBand();
            ((Stimulsoft.Report.Components.StiComponent)(this.DataBand2)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.16D, 7.27D, 10.92D);
            // The band finds its data source by this name when the report runs, so the string must
            // equal the Name of a registered data source. CKHT1A, whose columns and registration
            // in DataSources come at the end of this method, carries the same identifier. A data
            // band prints once for each row of that source.
            this.DataBand2.DataSourceName = "CKHT1A";
            ((Stimulsoft.Report.Components.StiComponent)(this.DataBand2)).Guid = "4b826ddb7e094d4bbd3e025b857abf58";
            ((Stimulsoft.Report.StiBase)(this.DataBand2)).Name = "DataBand2";
            // An empty sort array gives the band no sort columns, so the rows of CKHT1A come out
            // in the order the source supplies them.
            this.DataBand2.Sort = new string[0];
            ((Stimulsoft.Report.Components.StiContainer)(this.DataBand2)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiContainer)(this.DataBand2)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // A null business-object guid keeps the band tied only to the named data source and
            // not to a business object.
            this.DataBand2.BusinessObjectGuid = null;
            // Creates the background picture of Page10. Its rectangle, 0, 0, 7.27, 10.92, matches
            // the band's size. DockStyle.Fill keeps it covering the whole band if the band is
            // resized, and Stretch scales the picture to that area instead of drawing it at its
            // natural size.
            this.Image9 = new Stimulsoft.Report.Components.StiImage();
            ((Stimulsoft.Report.Components.StiComponent)(this.Image9)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 7.27D, 10.92D);
            ((Stimulsoft.Report.Components.StiComponent)(this.Image9)).DockStyle = Stimulsoft.Report.Components.StiDockStyle.Fill;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image9)).Guid = "16296bacaf1c4175baa94c1f9d716cf6";
            ((Stimulsoft.Report.StiBase)(this.Image9)).Name = "Image9";
            ((Stimulsoft.Report.Components.StiView)(this.Image9)).Stretch = true;
            ((Stimulsoft.Report.Components.StiView)this.Image9).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiView)this.Image9).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // With Image set to null, this method gives the stretched frame no picture of its own
            // to draw.
            this.Image9.Image = null;
            ((Stimulsoft.Report.Components.StiComponent)this.Image9).Interaction = null;
            // Zero margins let the image reach the band's edges, so the boxed fields positioned
            // over it line up with the picture's own coordinates.
            this.Image9.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            // A boxed field at x 4.68, y 1.52, 2.47 wide and 0.25 tall, so its right edge is 4.68
            // + 2.47 = 7.15, inside the band's 7.27. Unlike the other cell fields on this page it
            // sets no Type, so that property keeps its default. Its value comes from
            // TextInCells62__GetValue.
            this.TextInCells62 = new Stimulsoft.Report.Components.StiTextInCells();
            // The box height of 0.25 against the 0.235 cell height gives one row of cells, with
            // 0.015 to spare.
            this.TextInCells62.CellHeight = 0.235F;
            // 2.47 / 0.199 ≈ 12.4, so twelve whole cells fit across. Because of the right
            // alignment set below, a value shorter than twelve characters fills the rightmost
            // cells first.
            this.TextInCells62.CellWidth = 0.199F;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells62)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.68, 1.52, 2.47, 0.25D);
            // Set false, like every other cell field configured in this method. The rest of the
            // block copies the shared style: right alignment, Courier New 12 bold, no drawn border
            // sides, a transparent fill and black text. The monospaced face keeps one character to
            // a cell width.
            this.TextInCells62.ContinuousText = false;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells62)).Guid = "53822eda74f2439faa18ed60b9fc7d6c";
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells62)).HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((Stimulsoft.Report.StiBase)(this.TextInCells62)).Name = "TextInCells62";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.TextInCells62)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.TextInCells62__GetValue);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells62)).WordWrap = true;
            ((Stimulsoft.Report.Components.StiText)this.TextInCells62).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells62).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells62).Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells62).Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)this.TextInCells62).Interaction = null;
            ((Stimulsoft.Report.Components.StiText)this.TextInCells62).Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells62).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells62).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // A boxed field on the left side of Page10 at x 0.7, y 8.84, 2.48 wide, so it ends at
            // 3.18. It shares its top of 8.84 with TextInCells131, which starts 0.34 to the right
            // at 3.52. The value comes from TextInCells130__GetValue.
            this.TextInCells130 = new Stimulsoft.Report.Components.StiTextInCells();
            // A 0.24 box height over a 0.235 cell height leaves room for one row.
            this.TextInCells130.CellHeight = 0.235F;
            // 2.48 / 0.199 ≈ 12.5, so twelve whole cells fit across, the same count as the
            // 2.47-wide fields; the extra 0.01 does not add a cell.
            this.TextInCells130.CellWidth = 0.199F;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells130)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.7, 8.84, 2.48, 0.24D);
            // Shares the standard cell style set on the next lines. Its Type is DataColumn, as on
            // most of the cell fields here; only TextInCells61 and TextInCells63 use
            // SystemVariables, and TextInCells62 sets none.
            this.TextInCells130.ContinuousText = false;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells130)).Guid = "ef5b9448787d4690ae1f6642bb868a66";
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells130)).HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((Stimulsoft.Report.StiBase)(this.TextInCells130)).Name = "TextInCells130";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.TextInCells130)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.TextInCells130__GetValue);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells130)).Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells130)).WordWrap = true;
            ((Stimulsoft.Report.Components.StiText)this.TextInCells130).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells130).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells130).Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells130).Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)this.TextInCells130).Interaction = null;
            ((Stimulsoft.Report.Components.StiText)this.TextInCells130).Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells130).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells130).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // A short boxed field at x 3.52, y 8.84, 0.48 wide, ending at 4.00. It has the same
            // width as TextInCells59 on Page9. The value comes from TextInCells131__GetValue.
            this.TextInCells131 = new Stimulsoft.Report.Components.StiTextInCells();
            // The same 0.235 cell height inside a 0.24 box gives a single row.
            this.TextInCells131.CellHeight = 0.235F;
            // 0.48 / 0.199 ≈ 2.4, so two cells fit. With right alignment, a one-character value
            // lands in the right-hand cell.
            this.TextInCells131.CellWidth = 0.199F;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells131)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.52, 8.84, 0.48, 0.24D);
            // Takes the standard cell style and a DataColumn type, the same as its neighbour
            // TextInCells130 on the same line of the page.
            this.TextInCells131.ContinuousText = false;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells131)).Guid = "dcb32cf0f2904227964af893624a863f";
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells131)).HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((Stimulsoft.Report.StiBase)(this.TextInCells131)).Name = "TextInCells131";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.TextInCells131)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.TextInCells131__GetValue);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells131)).Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells131)).WordWrap = true;
            ((Stimulsoft.Report.Components.StiText)this.TextInCells131).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells131).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells131).Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells131).Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)this.TextInCells131).Interaction = null;
            ((Stimulsoft.Report.Components.StiText)this.TextInCells131).Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells131).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells131).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // A boxed field at x 4.66, y 8.88, 2.48 wide, ending at 7.14. Its top is 0.04 lower
            // than the 8.84 of TextInCells130 and TextInCells131, so the three fields do not share
            // an exact baseline. The value comes from TextInCells132__GetValue.
            this.TextInCells132 = new Stimulsoft.Report.Components.StiTextInCells();
            // One row of cells: 0.24 / 0.235 ≈ 1.02.
            this.TextInCells132.CellHeight = 0.235F;
            // Twelve whole cells across: 2.48 / 0.199 ≈ 12.5.
            this.TextInCells132.CellWidth = 0.199F;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells132)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.66, 8.88, 2.48, 0.24D);
            // Standard cell style and DataColumn type follow, the same as the other right-hand
            // fields in this column of the page.
            this.TextInCells132.ContinuousText = false;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells132)).Guid = "0560a0ebe1c84174a5835cf6da832677";
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells132)).HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((Stimulsoft.Report.StiBase)(this.TextInCells132)).Name = "TextInCells132";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.TextInCells132)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.TextInCells132__GetValue);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells132)).Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells132)).WordWrap = true;
            ((Stimulsoft.Report.Components.StiText)this.TextInCells132).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells132).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells132).Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells132).Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)this.TextInCells132).Interaction = null;
            ((Stimulsoft.Report.Components.StiText)this.TextInCells132).Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells132).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells132).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // A boxed field at x 4.66, y 8.22, 2.47 wide and 0.25 tall. It spans 8.22 to 8.47 and
            // so ends above TextInCells132, which starts at 8.88. The value comes from
            // TextInCells127__GetValue.
            this.TextInCells127 = new Stimulsoft.Report.Components.StiTextInCells();
            // The 0.25 box holds a single 0.235 row.
            this.TextInCells127.CellHeight = 0.235F;
            // Twelve cells across: 2.47 / 0.199 ≈ 12.4.
            this.TextInCells127.CellWidth = 0.199F;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells127)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.66, 8.22, 2.47, 0.25D);
            // Standard cell style and DataColumn type follow.
            this.TextInCells127.ContinuousText = false;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells127)).Guid = "10d1387bc1d34043862ecbf5fe721cb3";
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells127)).HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((Stimulsoft.Report.StiBase)(this.TextInCells127)).Name = "TextInCells127";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.TextInCells127)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.TextInCells127__GetValue);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells127)).Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells127)).WordWrap = true;
            ((Stimulsoft.Report.Components.StiText)this.TextInCells127).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells127).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells127).Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells127).Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)this.TextInCells127).Interaction = null;
            ((Stimulsoft.Report.Components.StiText)this.TextInCells127).Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells127).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells127).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // A boxed field at x 4.66, y 4.14, 2.47 wide, ending at 7.13. That is 0.02 left of the
            // 7.15 right edge of the fields that start at 4.68, so right-aligned text in these two
            // groups does not end at exactly the same point. The value comes from
            // TextInCells60__GetValue.
            this.TextInCells60 = new Stimulsoft.Report.Components.StiTextInCells();
            // One row of cells fits the 0.25 height.
            this.TextInCells60.CellHeight = 0.235F;
            // Twelve cells across, the same count as the other 2.47-wide fields.
            this.TextInCells60.CellWidth = 0.199F;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells60)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.66, 4.14, 2.47, 0.25D);
            // Standard cell style and DataColumn type follow.
            this.TextInCells60.ContinuousText = false;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells60)).Guid = "8cc8225513254a8498e229c0a2660f53";
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells60)).HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((Stimulsoft.Report.StiBase)(this.TextInCells60)).Name = "TextInCells60";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.TextInCells60)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.TextInCells60__GetValue);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells60)).Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells60)).WordWrap = true;
            ((Stimulsoft.Report.Components.StiText)this.TextInCells60).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells60).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells60).Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells60).Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)this.TextInCells60).Interaction = null;
            ((Stimulsoft.Report.Components.StiText)this.TextInCells60).Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells60).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells60).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // A boxed field at x 4.68, y 3.08, 2.47 wide, ending at 7.15. It is one of only two
            // cell fields on this page whose Type is SystemVariables instead of DataColumn. Its
            // displayed value still comes from its own handler, TextInCells61__GetValue.
            this.TextInCells61 = new Stimulsoft.Report.Components.StiTextInCells();
            // One row of cells in the 0.25 height.
            this.TextInCells61.CellHeight = 0.235F;
            // Twelve cells across: 2.47 / 0.199 ≈ 12.4.
            this.TextInCells61.CellWidth = 0.199F;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells61)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.68, 3.08, 2.47, 0.25D);
            // Standard cell style follows. The Type assignment in this block marks the field as
            // SystemVariables.
            this.TextInCells61.ContinuousText = false;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells61)).Guid = "7813db036d9e46279431463a85582b0e";
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells61)).HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((Stimulsoft.Report.StiBase)(this.TextInCells61)).Name = "TextInCells61";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.TextInCells61)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.TextInCells61__GetValue);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells61)).Type = Stimulsoft.Report.Components.StiSystemTextType.SystemVariables;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells61)).WordWrap = true;
            ((Stimulsoft.Report.Components.StiText)this.TextInCells61).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells61).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells61).Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells61).Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)this.TextInCells61).Interaction = null;
            ((Stimulsoft.Report.Components.StiText)this.TextInCells61).Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells61).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells61).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // A boxed field at x 4.68, y 2.52, 2.47 wide, ending at 7.15. It is the second
            // SystemVariables field on Page10. Together with TextInCells62 at y 1.52 and
            // TextInCells61 at y 3.08 it forms a column of boxes with the same left edge. The
            // value comes from TextInCells63__GetValue.
            this.TextInCells63 = new Stimulsoft.Report.Components.StiTextInCells();
            // One row of cells fits the 0.25 height.
            this.TextInCells63.CellHeight = 0.235F;
            // Twelve cells across, as on the neighbouring fields.
            this.TextInCells63.CellWidth = 0.199F;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells63)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.68, 2.52, 2.47, 0.25D);
            // Standard cell style follows, with Type set to SystemVariables.
            this.TextInCells63.ContinuousText = false;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells63)).Guid = "f7741c3a0919447f87e979be9a202f1d";
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells63)).HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((Stimulsoft.Report.StiBase)(this.TextInCells63)).Name = "TextInCells63";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.TextInCells63)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.TextInCells63__GetValue);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells63)).Type = Stimulsoft.Report.Components.StiSystemTextType.SystemVariables;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells63)).WordWrap = true;
            ((Stimulsoft.Report.Components.StiText)this.TextInCells63).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells63).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells63).Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells63).Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)this.TextInCells63).Interaction = null;
            ((Stimulsoft.Report.Components.StiText)this.TextInCells63).Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells63).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            ((Stimulsoft.Report.Components.StiText)this.TextInCells63).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // DataBand2 gets no data relation, and two lines down no master component, so it
            // iterates CKHT1A on its own and does not act as a detail of another band.
            this.DataBand2.DataRelationName = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataBand2)).Interaction = null;
            // Keeping MasterComponent null means a change to another band's data does not filter
            // the rows of this one.
            this.DataBand2.MasterComponent = null;
            // Page10 gets no sheet-name value for spreadsheet export, the same as Page9.
            this.Page10.ExcelSheetValue = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Page10)).Interaction = null;
            // Left 0.5, right 0.5, top 0.39, bottom 0.2. On the 8.27 by 11.69 page this leaves
            // 7.27 by 11.10, which the 7.27 by 10.92 band at y 0.16 fits with 0.02 of height to
            // spare.
            this.Page10.Margins = new Stimulsoft.Report.Components.StiMargins(0.5, 0.5, 0.39D, 0.2D);
            // Page10's watermark is built the same way as Page9's and becomes the page's watermark
            // only in the linking block that follows.
            this.Page10_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            // Same 100-point Arial as the other watermark set up in this method.
            this.Page10_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            // No watermark picture.
            this.Page10_Watermark.Image = null;
            // Black at alpha 50 out of 255, about 20% opacity, matching Page9's watermark.
            this.Page10_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            // A fresh printer-settings object with its default values. It takes effect only when
            // it is assigned to the report's PrinterSettings after the resources are added.
            this.Blank_CKHT_1B_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            // The report carries no report-level image.
            this.ReportImage = null;
            // Registers ten image resources. Their names match the image components, and their
            // order follows the page order in which those images sit: Image2 on Page1, Image3 on
            // Page2, Image4 on Page3, Image10 on Page4, Image5 on Page5, Image6 on Page6, Image7
            // on Page7, Image8 on Page8, Image1 on Page9 and Image9 on Page10.
            this.ReportResources.Add(new Stimulsoft.Report.StiReportResource("Image2.res", "Image2", "Image", Stimulsoft.Report.StiReportResourceType.Image));
            this.ReportResources.Add(new Stimulsoft.Report.StiReportResource("Image3.res", "Image3", "Image", Stimulsoft.Report.StiReportResourceType.Image));
            this.ReportResources.Add(new Stimulsoft.Report.StiReportResource("Image4.res", "Image4", "Image", Stimulsoft.Report.StiReportResourceType.Image));
            // Image10 comes fourth, not tenth, because DataBand3 on Page4 is the band that holds
            // Image10.
            this.ReportResources.Add(new Stimulsoft.Report.StiReportResource("Image10.res", "Image10", "Image", Stimulsoft.Report.StiReportResourceType.Image));
            this.ReportResources.Add(new Stimulsoft.Report.StiReportResource("Image5.res", "Image5", "Image", Stimulsoft.Report.StiReportResourceType.Image));
            this.ReportResources.Add(new Stimulsoft.Report.StiReportResource("Image6.res", "Image6", "Image", Stimulsoft.Report.StiReportResourceType.Image));
            this.ReportResources.Add(new Stimulsoft.Report.StiReportResource("Image7.res", "Image7", "Image", Stimulsoft.Report.StiReportResourceType.Image));
            this.ReportResources.Add(new Stimulsoft.Report.StiReportResource("Image8.res", "Image8", "Image", Stimulsoft.Report.StiReportResourceType.Image));
            // Image1 comes ninth because DataBand1 on Page9 holds Image1.
            this.ReportResources.Add(new Stimulsoft.Report.StiReportResource("Image1.res", "Image1", "Image", Stimulsoft.Report.StiReportResourceType.Image));
            // The last resource matches Image9, the full-band picture created above for Page10.
            this.ReportResources.Add(new Stimulsoft.Report.StiReportResource("Image9.res", "Image9", "Image", Stimulsoft.Report.StiReportResourceType.Image));
            // Attaches the printer settings created above. From here on the report uses that
            // object, so later changes to Blank_CKHT_1B_PrinterSettings are seen through
            // PrinterSettings as well.
            this.PrinterSettings = this.Blank_CKHT_1B_PrinterSettings;
            ((Stimulsoft.Report.Components.StiComponent)(this.Page1)).Report = ((Stimulsoft.Report.StiReport)(this));
            // Each page is tied into the report in the same pattern. The page's Report is set to
            // this report and its watermark is attached. Its band gets the page as both Page and
            // Parent, and every child of the band gets the page as Page but the band as Parent.
            // Page names the owning sheet and Parent the immediate container, so the two differ
            // only for children of a band. On Page1 the band is DataBlankRpt, which holds Image2
            // and five boxed text fields.
            this.Page1.Watermark = this.Page1_Watermark;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataBlankRpt)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataBlankRpt)).Parent = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image2)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image2)).Parent = this.DataBlankRpt;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells55)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells55)).Parent = this.DataBlankRpt;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells1)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells1)).Parent = this.DataBlankRpt;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells172)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells172)).Parent = this.DataBlankRpt;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells2)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells2)).Parent = this.DataBlankRpt;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells3)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells3)).Parent = this.DataBlankRpt;
            ((Stimulsoft.Report.Components.StiComponent)(this.Page2)).Report = ((Stimulsoft.Report.StiReport)(this));
            // Page2 takes its watermark. Data1 is its band, and the 45 components listed next are
            // all parented to Data1. Every one of them must also appear in Data1's Components list
            // further down, or the back references and the list would disagree.
            this.Page2.Watermark = this.Page2_Watermark;
            ((Stimulsoft.Report.Components.StiComponent)(this.Data1)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Data1)).Parent = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image3)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image3)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells4)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells4)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells5)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells5)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text22)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text22)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text23)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text23)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text24)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text24)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text25)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text25)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text26)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text26)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells7)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells7)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells6)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells6)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells8)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells8)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells10)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells10)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells9)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells9)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text27)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text27)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text28)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text28)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells11)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells11)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells12)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells12)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells13)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells13)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells14)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells14)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells15)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells15)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells16)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells16)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells17)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells17)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells18)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells18)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells19)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells19)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text29)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text29)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text30)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text30)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text31)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text31)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text32)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text32)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text33)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text33)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells20)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells20)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells22)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells22)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells21)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells21)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells23)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells23)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells24)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells24)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells25)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells25)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells26)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells26)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells27)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells27)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells28)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells28)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells29)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells29)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text40)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text40)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text68)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text68)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text92)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text92)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells118)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells118)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text71)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text71)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells137)).Page = this.Page2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells137)).Parent = this.Data1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Page3)).Report = ((Stimulsoft.Report.StiReport)(this));
            // Page3 takes its watermark. Data2 is its band and holds 39 components, starting with
            // Image4, each given Page3 as Page and Data2 as Parent.
            this.Page3.Watermark = this.Page3_Watermark;
            ((Stimulsoft.Report.Components.StiComponent)(this.Data2)).Page = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.Data2)).Parent = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image4)).Page = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image4)).Parent = this.Data2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text39)).Page = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text39)).Parent = this.Data2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text42)).Page = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text42)).Parent = this.Data2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text43)).Page = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text43)).Parent = this.Data2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text41)).Page = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text41)).Parent = this.Data2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text44)).Page = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text44)).Parent = this.Data2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells33)).Page = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells33)).Parent = this.Data2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells34)).Page = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells34)).Parent = this.Data2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells35)).Page = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells35)).Parent = this.Data2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells36)).Page = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells36)).Parent = this.Data2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells30)).Page = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells30)).Parent = this.Data2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells31)).Page = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells31)).Parent = this.Data2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells32)).Page = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells32)).Parent = this.Data2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells37)).Page = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells37)).Parent = this.Data2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells38)).Page = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells38)).Parent = this.Data2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells39)).Page = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells39)).Parent = this.Data2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells41)).Page = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells41)).Parent = this.Data2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells40)).Page = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells40)).Parent = this.Data2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text66)).Page = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text66)).Parent = this.Data2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text67)).Page = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text67)).Parent = this.Data2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text34)).Page = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text34)).Parent = this.Data2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text35)).Page = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text35)).Parent = this.Data2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text36)).Page = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text36)).Parent = this.Data2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text37)).Page = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text37)).Parent = this.Data2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text38)).Page = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text38)).Parent = this.Data2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells56)).Page = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells56)).Parent = this.Data2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells125)).Page = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells125)).Parent = this.Data2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells42)).Page = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells42)).Parent = this.Data2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells58)).Page = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells58)).Parent = this.Data2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells43)).Page = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells43)).Parent = this.Data2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells44)).Page = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells44)).Parent = this.Data2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells45)).Page = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells45)).Parent = this.Data2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells46)).Page = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells46)).Parent = this.Data2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells47)).Page = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells47)).Parent = this.Data2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells48)).Page = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells48)).Parent = this.Data2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells49)).Page = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells49)).Parent = this.Data2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text69)).Page = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text69)).Parent = this.Data2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text70)).Page = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text70)).Parent = this.Data2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells72)).Page = this.Page3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells72)).Parent = this.Data2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Page4)).Report = ((Stimulsoft.Report.StiReport)(this));
            // Page4 takes its watermark. DataBand3 is its band and holds 16 components, led by
            // Image10.
            this.Page4.Watermark = this.Page4_Watermark;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataBand3)).Page = this.Page4;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataBand3)).Parent = this.Page4;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image10)).Page = this.Page4;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image10)).Parent = this.DataBand3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells75)).Page = this.Page4;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells75)).Parent = this.DataBand3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells77)).Page = this.Page4;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells77)).Parent = this.DataBand3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells91)).Page = this.Page4;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells91)).Parent = this.DataBand3;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text72)).Page = this.Page4;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text72)).Parent = this.DataBand3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells73)).Page = this.Page4;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells73)).Parent = this.DataBand3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells78)).Page = this.Page4;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells78)).Parent = this.DataBand3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells76)).Page = this.Page4;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells76)).Parent = this.DataBand3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells112)).Page = this.Page4;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells112)).Parent = this.DataBand3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells111)).Page = this.Page4;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells111)).Parent = this.DataBand3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells74)).Page = this.Page4;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells74)).Parent = this.DataBand3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells71)).Page = this.Page4;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells71)).Parent = this.DataBand3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells70)).Page = this.Page4;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells70)).Parent = this.DataBand3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells66)).Page = this.Page4;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells66)).Parent = this.DataBand3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells67)).Page = this.Page4;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells67)).Parent = this.DataBand3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells68)).Page = this.Page4;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells68)).Parent = this.DataBand3;
            ((Stimulsoft.Report.Components.StiComponent)(this.Page5)).Report = ((Stimulsoft.Report.StiReport)(this));
            // Page5 takes its watermark. Data3 is its band and holds 21 components, led by Image5.
            this.Page5.Watermark = this.Page5_Watermark;
            ((Stimulsoft.Report.Components.StiComponent)(this.Data3)).Page = this.Page5;
            ((Stimulsoft.Report.Components.StiComponent)(this.Data3)).Parent = this.Page5;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image5)).Page = this.Page5;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image5)).Parent = this.Data3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells79)).Page = this.Page5;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells79)).Parent = this.Data3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells81)).Page = this.Page5;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells81)).Parent = this.Data3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells83)).Page = this.Page5;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells83)).Parent = this.Data3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells85)).Page = this.Page5;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells85)).Parent = this.Data3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells86)).Page = this.Page5;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells86)).Parent = this.Data3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells87)).Page = this.Page5;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells87)).Parent = this.Data3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells88)).Page = this.Page5;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells88)).Parent = this.Data3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells89)).Page = this.Page5;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells89)).Parent = this.Data3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells106)).Page = this.Page5;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells106)).Parent = this.Data3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells107)).Page = this.Page5;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells107)).Parent = this.Data3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells108)).Page = this.Page5;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells108)).Parent = this.Data3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells110)).Page = this.Page5;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells110)).Parent = this.Data3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells109)).Page = this.Page5;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells109)).Parent = this.Data3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells84)).Page = this.Page5;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells84)).Parent = this.Data3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells80)).Page = this.Page5;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells80)).Parent = this.Data3;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text80)).Page = this.Page5;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text80)).Parent = this.Data3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells82)).Page = this.Page5;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells82)).Parent = this.Data3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells57)).Page = this.Page5;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells57)).Parent = this.Data3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells64)).Page = this.Page5;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells64)).Parent = this.Data3;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells65)).Page = this.Page5;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells65)).Parent = this.Data3;
            ((Stimulsoft.Report.Components.StiComponent)(this.Page6)).Report = ((Stimulsoft.Report.StiReport)(this));
            // Page6 takes its watermark. Data4 is its band and holds Image6 plus plain text fields
            // Text1 to Text21, 22 components in all.
            this.Page6.Watermark = this.Page6_Watermark;
            ((Stimulsoft.Report.Components.StiComponent)(this.Data4)).Page = this.Page6;
            ((Stimulsoft.Report.Components.StiComponent)(this.Data4)).Parent = this.Page6;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image6)).Page = this.Page6;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image6)).Parent = this.Data4;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text1)).Page = this.Page6;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text1)).Parent = this.Data4;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text8)).Page = this.Page6;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text8)).Parent = this.Data4;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text15)).Page = this.Page6;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text15)).Parent = this.Data4;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text2)).Page = this.Page6;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text2)).Parent = this.Data4;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text9)).Page = this.Page6;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text9)).Parent = this.Data4;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text16)).Page = this.Page6;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text16)).Parent = this.Data4;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text3)).Page = this.Page6;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text3)).Parent = this.Data4;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text10)).Page = this.Page6;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text10)).Parent = this.Data4;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text17)).Page = this.Page6;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text17)).Parent = this.Data4;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text4)).Page = this.Page6;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text4)).Parent = this.Data4;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text11)).Page = this.Page6;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text11)).Parent = this.Data4;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text18)).Page = this.Page6;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text18)).Parent = this.Data4;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text5)).Page = this.Page6;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text5)).Parent = this.Data4;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text12)).Page = this.Page6;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text12)).Parent = this.Data4;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text19)).Page = this.Page6;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text19)).Parent = this.Data4;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text6)).Page = this.Page6;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text6)).Parent = this.Data4;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text13)).Page = this.Page6;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text13)).Parent = this.Data4;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text20)).Page = this.Page6;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text20)).Parent = this.Data4;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text7)).Page = this.Page6;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text7)).Parent = this.Data4;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text14)).Page = this.Page6;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text14)).Parent = this.Data4;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text21)).Page = this.Page6;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text21)).Parent = this.Data4;
            ((Stimulsoft.Report.Components.StiComponent)(this.Page7)).Report = ((Stimulsoft.Report.StiReport)(this));
            // Page7 takes its watermark. Data5 is its band and holds Image7 plus plain text fields
            // Text45 to Text65, 22 components in all.
            this.Page7.Watermark = this.Page7_Watermark;
            ((Stimulsoft.Report.Components.StiComponent)(this.Data5)).Page = this.Page7;
            ((Stimulsoft.Report.Components.StiComponent)(this.Data5)).Parent = this.Page7;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image7)).Page = this.Page7;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image7)).Parent = this.Data5;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text45)).Page = this.Page7;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text45)).Parent = this.Data5;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text46)).Page = this.Page7;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text46)).Parent = this.Data5;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text47)).Page = this.Page7;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text47)).Parent = this.Data5;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text48)).Page = this.Page7;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text48)).Parent = this.Data5;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text51)).Page = this.Page7;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text51)).Parent = this.Data5;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text54)).Page = this.Page7;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text54)).Parent = this.Data5;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text49)).Page = this.Page7;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text49)).Parent = this.Data5;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text52)).Page = this.Page7;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text52)).Parent = this.Data5;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text55)).Page = this.Page7;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text55)).Parent = this.Data5;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text50)).Page = this.Page7;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text50)).Parent = this.Data5;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text53)).Page = this.Page7;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text53)).Parent = this.Data5;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text56)).Page = this.Page7;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text56)).Parent = this.Data5;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text57)).Page = this.Page7;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text57)).Parent = this.Data5;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text60)).Page = this.Page7;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text60)).Parent = this.Data5;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text63)).Page = this.Page7;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text63)).Parent = this.Data5;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text58)).Page = this.Page7;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text58)).Parent = this.Data5;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text61)).Page = this.Page7;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text61)).Parent = this.Data5;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text64)).Page = this.Page7;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text64)).Parent = this.Data5;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text59)).Page = this.Page7;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text59)).Parent = this.Data5;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text62)).Page = this.Page7;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text62)).Parent = this.Data5;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text65)).Page = this.Page7;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text65)).Parent = this.Data5;
            ((Stimulsoft.Report.Components.StiComponent)(this.Page8)).Report = ((Stimulsoft.Report.StiReport)(this));
            // Page8 takes its watermark. Data6 is its band and holds Image8 plus six boxed text
            // fields.
            this.Page8.Watermark = this.Page8_Watermark;
            ((Stimulsoft.Report.Components.StiComponent)(this.Data6)).Page = this.Page8;
            ((Stimulsoft.Report.Components.StiComponent)(this.Data6)).Parent = this.Page8;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image8)).Page = this.Page8;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image8)).Parent = this.Data6;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells90)).Page = this.Page8;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells90)).Parent = this.Data6;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells96)).Page = this.Page8;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells96)).Parent = this.Data6;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells97)).Page = this.Page8;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells97)).Parent = this.Data6;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells100)).Page = this.Page8;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells100)).Parent = this.Data6;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells104)).Page = this.Page8;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells104)).Parent = this.Data6;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells105)).Page = this.Page8;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells105)).Parent = this.Data6;
            ((Stimulsoft.Report.Components.StiComponent)(this.Page9)).Report = ((Stimulsoft.Report.StiReport)(this));
            // Page9 receives the watermark built near the top of this method. DataBand1 is its
            // band and holds Image1, TextInCells50 to TextInCells54 and TextInCells59, 7
            // components in all.
            this.Page9.Watermark = this.Page9_Watermark;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataBand1)).Page = this.Page9;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataBand1)).Parent = this.Page9;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image1)).Page = this.Page9;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image1)).Parent = this.DataBand1;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells50)).Page = this.Page9;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells50)).Parent = this.DataBand1;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells51)).Page = this.Page9;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells51)).Parent = this.DataBand1;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells52)).Page = this.Page9;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells52)).Parent = this.DataBand1;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells53)).Page = this.Page9;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells53)).Parent = this.DataBand1;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells54)).Page = this.Page9;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells54)).Parent = this.DataBand1;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells59)).Page = this.Page9;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells59)).Parent = this.DataBand1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Page10)).Report = ((Stimulsoft.Report.StiReport)(this));
            // Page10 receives its watermark. DataBand2 is its band, and the nine lines of pairs
            // after it give Image9 and the eight boxed fields created above Page10 as Page and
            // DataBand2 as Parent.
            this.Page10.Watermark = this.Page10_Watermark;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataBand2)).Page = this.Page10;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataBand2)).Parent = this.Page10;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image9)).Page = this.Page10;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image9)).Parent = this.DataBand2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells62)).Page = this.Page10;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells62)).Parent = this.DataBand2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells130)).Page = this.Page10;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells130)).Parent = this.DataBand2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells131)).Page = this.Page10;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells131)).Parent = this.DataBand2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells132)).Page = this.Page10;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells132)).Parent = this.DataBand2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells127)).Page = this.Page10;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells127)).Parent = this.DataBand2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells60)).Page = this.Page10;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells60)).Parent = this.DataBand2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells61)).Page = this.Page10;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells61)).Parent = this.DataBand2;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells63)).Page = this.Page10;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells63)).Parent = this.DataBand2;
            // Each container list is cleared before AddRange. It then holds exactly the components
            // named, in the order given, and running this code a second time rebuilds the list
            // instead of doubling it.
            this.DataBlankRpt.Components.Clear();
            // Image2 is listed first, so it is processed before the five text fields in the list.
            // Every band in this method puts its image first in the same way.
            this.DataBlankRpt.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Image2,
            this.TextInCells55,
            this.TextInCells1,
            this.TextInCells172,
            this.TextInCells2,
            this.TextInCells3});
            // Page1 holds only its band; the band's own children are reached through
            // DataBlankRpt.Components.
            this.Page1.Components.Clear();
            // Listing DataBlankRpt in Page1.Components matches the Page and Parent values given to
            // it earlier, so the tree reads the same from either direction.
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.DataBlankRpt});
            // Clears Data1 before it receives its 45 children.
            this.Data1.Components.Clear();
            // Image3 first, then the plain text and boxed fields of Page2. The list order here is
            // the order the components are kept in, which need not match the order of their field
            // names.
            this.Data1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Image3,
            this.TextInCells4,
            this.TextInCells5,
            this.Text22,
            this.Text23,
            this.Text24,
            this.Text25,
            this.Text26,
            this.TextInCells7,
            this.TextInCells6,
            this.TextInCells8,
            this.TextInCells10,
            this.TextInCells9,
            this.Text27,
            this.Text28,
            this.TextInCells11,
            this.TextInCells12,
            this.TextInCells13,
            this.TextInCells14,
            this.TextInCells15,
            this.TextInCells16,
            this.TextInCells17,
            this.TextInCells18,
            this.TextInCells19,
            this.Text29,
            this.Text30,
            this.Text31,
            this.Text32,
            this.Text33,
            this.TextInCells20,
            this.TextInCells22,
            this.TextInCells21,
            this.TextInCells23,
            this.TextInCells24,
            this.TextInCells25,
            this.TextInCells26,
            this.TextInCells27,
            this.TextInCells28,
            this.TextInCells29,
            this.Text40,
            this.Text68,
            this.Text92,
            this.TextInCells118,
            this.Text71,
            this.TextInCells137});
            // Page2 keeps one component, its band Data1.
            this.Page2.Components.Clear();
            // Data1 is the only child of Page2, matching the Parent assigned to it earlier.
            this.Page2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Data1});
            // Clears Data2 before it receives its 39 children.
            this.Data2.Components.Clear();
            // Image4 first, then Page3's text and boxed fields, in the same order used when their
            // Page and Parent were assigned.
            this.Data2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Image4,
            this.Text39,
            this.Text42,
            this.Text43,
            this.Text41,
            this.Text44,
            this.TextInCells33,
            this.TextInCells34,
            this.TextInCells35,
            this.TextInCells36,
            this.TextInCells30,
            this.TextInCells31,
            this.TextInCells32,
            this.TextInCells37,
            this.TextInCells38,
            this.TextInCells39,
            this.TextInCells41,
            this.TextInCells40,
            this.Text66,
            this.Text67,
            this.Text34,
            this.Text35,
            this.Text36,
            this.Text37,
            this.Text38,
            this.TextInCells56,
            this.TextInCells125,
            this.TextInCells42,
            this.TextInCells58,
            this.TextInCells43,
            this.TextInCells44,
            this.TextInCells45,
            this.TextInCells46,
            this.TextInCells47,
            this.TextInCells48,
            this.TextInCells49,
            this.Text69,
            this.Text70,
            this.TextInCells72});
            // Page3 keeps one component, its band Data2.
            this.Page3.Components.Clear();
            // Data2 is the only child of Page3.
            this.Page3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Data2});
            // Clears DataBand3 before it receives its 16 children.
            this.DataBand3.Components.Clear();
            // Image10 first, then Text72 and 14 boxed fields.
            this.DataBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Image10,
            this.TextInCells75,
            this.TextInCells77,
            this.TextInCells91,
            this.Text72,
            this.TextInCells73,
            this.TextInCells78,
            this.TextInCells76,
            this.TextInCells112,
            this.TextInCells111,
            this.TextInCells74,
            this.TextInCells71,
            this.TextInCells70,
            this.TextInCells66,
            this.TextInCells67,
            this.TextInCells68});
            // Page4 keeps one component, DataBand3.
            this.Page4.Components.Clear();
            // DataBand3 is the only child of Page4.
            this.Page4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.DataBand3});
            // Clears Data3 before it receives its 21 children.
            this.Data3.Components.Clear();
            // Image5 first, then Text80 and 19 boxed fields.
            this.Data3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Image5,
            this.TextInCells79,
            this.TextInCells81,
            this.TextInCells83,
            this.TextInCells85,
            this.TextInCells86,
            this.TextInCells87,
            this.TextInCells88,
            this.TextInCells89,
            this.TextInCells106,
            this.TextInCells107,
            this.TextInCells108,
            this.TextInCells110,
            this.TextInCells109,
            this.TextInCells84,
            this.TextInCells80,
            this.Text80,
            this.TextInCells82,
            this.TextInCells57,
            this.TextInCells64,
            this.TextInCells65});
            // Page5 keeps one component, Data3.
            this.Page5.Components.Clear();
            // Data3 is the only child of Page5.
            this.Page5.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Data3});
            // Clears Data4 before it receives its 22 children.
            this.Data4.Components.Clear();
            // Image6 first, then Text1 to Text21 in a column-by-column order: 1, 8, 15, then 2, 9,
            // 16, and so on through 7, 14, 21. This is the same sequence used when their Parent
            // was set.
            this.Data4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Image6,
            this.Text1,
            this.Text8,
            this.Text15,
            this.Text2,
            this.Text9,
            this.Text16,
            this.Text3,
            this.Text10,
            this.Text17,
            this.Text4,
            this.Text11,
            this.Text18,
            this.Text5,
            this.Text12,
            this.Text19,
            this.Text6,
            this.Text13,
            this.Text20,
            this.Text7,
            this.Text14,
            this.Text21});
            // Page6 keeps one component, Data4.
            this.Page6.Components.Clear();
            // Data4 is the only child of Page6.
            this.Page6.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Data4});
            // Clears Data5 before it receives its 22 children.
            this.Data5.Components.Clear();
            // Image7 first, then Text45 to Text65 in the order their Page and Parent were
            // assigned.
            this.Data5.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Image7,
            this.Text45,
            this.Text46,
            this.Text47,
            this.Text48,
            this.Text51,
            this.Text54,
            this.Text49,
            this.Text52,
            this.Text55,
            this.Text50,
            this.Text53,
            this.Text56,
            this.Text57,
            this.Text60,
            this.Text63,
            this.Text58,
            this.Text61,
            this.Text64,
            this.Text59,
            this.Text62,
            this.Text65});
            // Page7 keeps one component, Data5.
            this.Page7.Components.Clear();
            // Data5 is the only child of Page7.
            this.Page7.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Data5});
            // Clears Data6 before it receives its 7 children.
            this.Data6.Components.Clear();
            // Image8 first, then six boxed fields.
            this.Data6.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Image8,
            this.TextInCells90,
            this.TextInCells96,
            this.TextInCells97,
            this.TextInCells100,
            this.TextInCells104,
            this.TextInCells105});
            // Page8 keeps one component, Data6.
            this.Page8.Components.Clear();
            // Data6 is the only child of Page8.
            this.Page8.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Data6});
            // Clears DataBand1 before it receives its 7 children, including TextInCells59 created
            // at the top of this method.
            this.DataBand1.Components.Clear();
            // Image1 first, then TextInCells50 to TextInCells54 and TextInCells59.
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Image1,
            this.TextInCells50,
            this.TextInCells51,
            this.TextInCells52,
            this.TextInCells53,
            this.TextInCells54,
            this.TextInCells59});
            // Page9 keeps one component, DataBand1.
            this.Page9.Components.Clear();
            // DataBand1 is the only child of Page9.
            this.Page9.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.DataBand1});
            // Clears DataBand2 before it receives the image and eight boxed fields built above.
            this.DataBand2.Components.Clear();
            // Image9 first, then the boxed fields. The image fills the band and comes ahead of the
            // fields in the list.
            this.DataBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Image9,
            this.TextInCells62,
            this.TextInCells130,
            this.TextInCells131,
            this.TextInCells132,
            this.TextInCells127,
            this.TextInCells60,
            this.TextInCells61,
            this.TextInCells63});
            // Page10 keeps one component, DataBand2.
            this.Page10.Components.Clear();
            // DataBand2 is the only child of Page10.
            this.Page10.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.DataBand2});
            // Clearing the report's page list first ensures it ends up with exactly ten entries,
            // however often this method runs.
            this.Pages.Clear();
            // The array order is the page order of the report, Page1 through Page10. Moving an
            // entry here moves that page in the output without touching its contents.
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1,
            this.Page2,
            this.Page3,
            this.Page4,
            this.Page5,
            this.Page6,
            this.Page7,
            this.Page8,
            this.Page9,
            this.Page10});
            // Declares the columns of CKHT1A, the source DataBand2 iterates. Each StiDataColumn
            // repeats one name for its source name, name and alias, and gives a .NET type: int for
            // identifiers and codes, decimal for amounts, rates and portions, bool for flags,
            // DateTime for dates and string for text. This first batch adds 100 columns, from
            // AgreeId through PTypeOfBuilding.
            this.CKHT1A.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("AgreeId", "AgreeId", "AgreeId", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PropertyId", "PropertyId", "PropertyId", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SPersonId", "SPersonId", "SPersonId", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("RPGTRate", "RPGTRate", "RPGTRate", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("AgreementNo", "AgreementNo", "AgreementNo", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SIsTaxExemption", "SIsTaxExemption", "SIsTaxExemption", typeof(bool), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SName", "SName", "SName", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SAcquiredDate", "SAcquiredDate", "SAcquiredDate", typeof(System.DateTime), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("STaxType", "STaxType", "STaxType", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("STaxRefNo", "STaxRefNo", "STaxRefNo", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SUseCardId", "SUseCardId", "SUseCardId", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SCardNo", "SCardNo", "SCardNo", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SOldICNo", "SOldICNo", "SOldICNo", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SDateOfBirth", "SDateOfBirth", "SDateOfBirth", typeof(System.DateTime), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("STelNo0", "STelNo0", "STelNo0", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("STelNo1", "STelNo1", "STelNo1", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SIsMalaysiaCitizen", "SIsMalaysiaCitizen", "SIsMalaysiaCitizen", typeof(bool), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SIsPermanentResident", "SIsPermanentResident", "SIsPermanentResident", typeof(bool), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SCorAddress", "SCorAddress", "SCorAddress", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SCorPostCode", "SCorPostCode", "SCorPostCode", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SCorTown", "SCorTown", "SCorTown", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SCorState", "SCorState", "SCorState", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SPortionOfOwnership", "SPortionOfOwnership", "SPortionOfOwnership", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SPortionOfDisposal", "SPortionOfDisposal", "SPortionOfDisposal", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SPOwnershipType", "SPOwnershipType", "SPOwnershipType", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SPDisposalType", "SPDisposalType", "SPDisposalType", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SPOwnershipDesc", "SPOwnershipDesc", "SPOwnershipDesc", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SPDisposalDesc", "SPDisposalDesc", "SPDisposalDesc", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SHaveNominee", "SHaveNominee", "SHaveNominee", typeof(bool), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SNomineeName", "SNomineeName", "SNomineeName", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SNorTaxType", "SNorTaxType", "SNorTaxType", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SNorTaxRefNo", "SNorTaxRefNo", "SNorTaxRefNo", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SNorUseCardId", "SNorUseCardId", "SNorUseCardId", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SNorCardNo", "SNorCardNo", "SNorCardNo", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SNorOldICNo", "SNorOldICNo", "SNorOldICNo", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SNorDateOfBirth", "SNorDateOfBirth", "SNorDateOfBirth", typeof(System.DateTime), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SNorTelNo0", "SNorTelNo0", "SNorTelNo0", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SNorTelNo1", "SNorTelNo1", "SNorTelNo1", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SNorCorAddress", "SNorCorAddress", "SNorCorAddress", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SNorCorPostCode", "SNorCorPostCode", "SNorCorPostCode", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SNorCorTown", "SNorCorTown", "SNorCorTown", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SNorCorState", "SNorCorState", "SNorCorState", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SRelationshipId", "SRelationshipId", "SRelationshipId", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SRelationshipDesc", "SRelationshipDesc", "SRelationshipDesc", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SUnabsorbLosses", "SUnabsorbLosses", "SUnabsorbLosses", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("STaxRelief", "STaxRelief", "STaxRelief", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PrintDate", "PrintDate", "PrintDate", typeof(System.DateTime), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("BName", "BName", "BName", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("BAcquiredDate", "BAcquiredDate", "BAcquiredDate", typeof(System.DateTime), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("BTaxType", "BTaxType", "BTaxType", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("BTaxRefNo", "BTaxRefNo", "BTaxRefNo", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("BUseCardId", "BUseCardId", "BUseCardId", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("BCardNo", "BCardNo", "BCardNo", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("BOldICNo", "BOldICNo", "BOldICNo", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("BDateOfBirth", "BDateOfBirth", "BDateOfBirth", typeof(System.DateTime), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("BTelNo0", "BTelNo0", "BTelNo0", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("BTelNo1", "BTelNo1", "BTelNo1", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("BIsMalaysiaCitizen", "BIsMalaysiaCitizen", "BIsMalaysiaCitizen", typeof(bool), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("BIsPermanentResident", "BIsPermanentResident", "BIsPermanentResident", typeof(bool), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("BCorAddress", "BCorAddress", "BCorAddress", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("BCorPostCode", "BCorPostCode", "BCorPostCode", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("BCorTown", "BCorTown", "BCorTown", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("BCorState", "BCorState", "BCorState", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("BHaveNominee", "BHaveNominee", "BHaveNominee", typeof(bool), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("BNomineeName", "BNomineeName", "BNomineeName", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("BNorTaxType", "BNorTaxType", "BNorTaxType", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("BNorTaxRefNo", "BNorTaxRefNo", "BNorTaxRefNo", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("BNorUseCardId", "BNorUseCardId", "BNorUseCardId", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("BNorCardNo", "BNorCardNo", "BNorCardNo", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("BNorOldICNo", "BNorOldICNo", "BNorOldICNo", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("BNorDateOfBirth", "BNorDateOfBirth", "BNorDateOfBirth", typeof(System.DateTime), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("BNorTelNo0", "BNorTelNo0", "BNorTelNo0", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("BNorTelNo1", "BNorTelNo1", "BNorTelNo1", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("BNorCorAddress", "BNorCorAddress", "BNorCorAddress", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("BNorCorPostCode", "BNorCorPostCode", "BNorCorPostCode", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("BNorCorTown", "BNorCorTown", "BNorCorTown", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("BNorCorState", "BNorCorState", "BNorCorState", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("BRelationshipId", "BRelationshipId", "BRelationshipId", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("BRelationshipDesc", "BRelationshipDesc", "BRelationshipDesc", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PRealPropertyCompName", "PRealPropertyCompName", "PRealPropertyCompName", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PLotNo", "PLotNo", "PLotNo", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PIsShare", "PIsShare", "PIsShare", typeof(bool), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PTitle", "PTitle", "PTitle", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PIsLot", "PIsLot", "PIsLot", typeof(bool), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PLotArea", "PLotArea", "PLotArea", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PLotAreaDesc", "PLotAreaDesc", "PLotAreaDesc", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PSectionId", "PSectionId", "PSectionId", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PSectionDesc", "PSectionDesc", "PSectionDesc", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PMukim", "PMukim", "PMukim", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PDistrict", "PDistrict", "PDistrict", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PPropertyState", "PPropertyState", "PPropertyState", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PStatusId", "PStatusId", "PStatusId", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("POtherStatus", "POtherStatus", "POtherStatus", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PAddress", "PAddress", "PAddress", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PPostCode", "PPostCode", "PPostCode", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PTown", "PTown", "PTown", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PState", "PState", "PState", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PConstructionDate", "PConstructionDate", "PConstructionDate", typeof(System.DateTime), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PDisposalDate", "PDisposalDate", "PDisposalDate", typeof(System.DateTime), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PTypeOfBuilding", "PTypeOfBuilding", "PTypeOfBuilding", typeof(string), null)});
            // A second batch of 65 columns goes into the same Columns collection, from
            // PAcquiredShare through SGSTRegisterNo, for 165 in all. Because both batches use
            // AddRange on one collection, the columns keep this order, first batch then second.
            // Renaming any entry changes the name reports must use to reach that column.
            this.CKHT1A.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("PAcquiredShare", "PAcquiredShare", "PAcquiredShare", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PIssuedShare", "PIssuedShare", "PIssuedShare", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PAcquiredDate", "PAcquiredDate", "PAcquiredDate", typeof(System.DateTime), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PMarketValue", "PMarketValue", "PMarketValue", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PDisposedShare", "PDisposedShare", "PDisposedShare", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PRPCDate", "PRPCDate", "PRPCDate", typeof(System.DateTime), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PValueOfPropertyShare", "PValueOfPropertyShare", "PValueOfPropertyShare", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PTangibleAsset", "PTangibleAsset", "PTangibleAsset", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("D2", "D2", "D2", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("D3a", "D3a", "D3a", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("D3b", "D3b", "D3b", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("D3c", "D3c", "D3c", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("D3d", "D3d", "D3d", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("D3e", "D3e", "D3e", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("D3f", "D3f", "D3f", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("D3fDesc", "D3fDesc", "D3fDesc", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("D5", "D5", "D5", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("D7", "D7", "D7", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("D8a", "D8a", "D8a", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("D8b", "D8b", "D8b", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("D8c", "D8c", "D8c", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("D8d", "D8d", "D8d", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("D8dDesc", "D8dDesc", "D8dDesc", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("D9", "D9", "D9", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("D10", "D10", "D10", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("D11", "D11", "D11", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("D12", "D12", "D12", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("D13", "D13", "D13", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("D14", "D14", "D14", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("D15", "D15", "D15", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("D16", "D16", "D16", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PercentB", "PercentB", "PercentB", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PercentBTaxPayable", "PercentBTaxPayable", "PercentBTaxPayable", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("L2", "L2", "L2", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("L3", "L3", "L3", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("L4", "L4", "L4", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("L5", "L5", "L5", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("L6", "L6", "L6", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("L7", "L7", "L7", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("L8UsePercentB", "L8UsePercentB", "L8UsePercentB", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("L8", "L8", "L8", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("L8TaxRelief", "L8TaxRelief", "L8TaxRelief", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("NetTaxPayable", "NetTaxPayable", "NetTaxPayable", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("L9", "L9", "L9", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TaxReliefCarForward", "TaxReliefCarForward", "TaxReliefCarForward", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FFirmName", "FFirmName", "FFirmName", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FTelNo1", "FTelNo1", "FTelNo1", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FTelNo0", "FTelNo0", "FTelNo0", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FTaxType", "FTaxType", "FTaxType", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FTaxRefNo", "FTaxRefNo", "FTaxRefNo", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FEmail", "FEmail", "FEmail", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FState", "FState", "FState", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FTown", "FTown", "FTown", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FPostCode", "FPostCode", "FPostCode", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FAddress", "FAddress", "FAddress", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("E1Amt", "E1Amt", "E1Amt", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("E2Amt", "E2Amt", "E2Amt", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("F3ReceiptNo", "F3ReceiptNo", "F3ReceiptNo", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("Section21BDate", "Section21BDate", "Section21BDate", typeof(System.DateTime), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("F1Amt", "F1Amt", "F1Amt", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SPortionOfOwnershipTDecimal", "SPortionOfOwnershipTDecimal", "SPortionOfOwnershipTDecimal", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SPortionOfDisposalTDecimal", "SPortionOfDisposalTDecimal", "SPortionOfDisposalTDecimal", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PSection21BShowInForm", "PSection21BShowInForm", "PSection21BShowInForm", typeof(bool), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SClaimInputTax", "SClaimInputTax", "SClaimInputTax", typeof(bool), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SGSTRegisterNo", "SGSTRegisterNo", "SGSTRegisterNo", typeof(string), null)});
            // CKHT1A is added to the report's DataSources only after both column batches are in
            // place, so the source is registered with its full schema. Its name must equal the
            // DataSourceName string given to DataBand2.
            this.DataSources.Add(this.CKHT1A);
            // Declares the 60 columns of CKHT1ADetailSeller. It has four single columns, AgreeId,
            // PropertyId, SPersonId and PageNo, then eight groups of seven numbered slots:
            // PersonId, UseCardId, CardNo, CorAddress, CorState, CorTown, CorPostCode and Name.
            // That gives 4 + 8 × 7 = 60, so each row holds up to seven entries for one page
            // number. AgreeId, PropertyId and SPersonId also lead CKHT1A, but nothing in this
            // method defines a data relation between the sources.
            this.CKHT1ADetailSeller.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("AgreeId", "AgreeId", "AgreeId", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PropertyId", "PropertyId", "PropertyId", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SPersonId", "SPersonId", "SPersonId", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PageNo", "PageNo", "PageNo", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PersonId1", "PersonId1", "PersonId1", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PersonId2", "PersonId2", "PersonId2", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PersonId3", "PersonId3", "PersonId3", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PersonId4", "PersonId4", "PersonId4", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PersonId5", "PersonId5", "PersonId5", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PersonId6", "PersonId6", "PersonId6", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PersonId7", "PersonId7", "PersonId7", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("UseCardId1", "UseCardId1", "UseCardId1", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("UseCardId2", "UseCardId2", "UseCardId2", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("UseCardId3", "UseCardId3", "UseCardId3", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("UseCardId4", "UseCardId4", "UseCardId4", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("UseCardId5", "UseCardId5", "UseCardId5", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("UseCardId6", "UseCardId6", "UseCardId6", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("UseCardId7", "UseCardId7", "UseCardId7", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CardNo1", "CardNo1", "CardNo1", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CardNo2", "CardNo2", "CardNo2", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CardNo3", "CardNo3", "CardNo3", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CardNo4", "CardNo4", "CardNo4", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CardNo5", "CardNo5", "CardNo5", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CardNo6", "CardNo6", "CardNo6", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CardNo7", "CardNo7", "CardNo7", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorAddress1", "CorAddress1", "CorAddress1", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorAddress2", "CorAddress2", "CorAddress2", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorAddress3", "CorAddress3", "CorAddress3", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorAddress4", "CorAddress4", "CorAddress4", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorAddress5", "CorAddress5", "CorAddress5", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorAddress6", "CorAddress6", "CorAddress6", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorAddress7", "CorAddress7", "CorAddress7", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorState1", "CorState1", "CorState1", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorState2", "CorState2", "CorState2", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorState3", "CorState3", "CorState3", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorState4", "CorState4", "CorState4", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorState5", "CorState5", "CorState5", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorState6", "CorState6", "CorState6", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorState7", "CorState7", "CorState7", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorTown1", "CorTown1", "CorTown1", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorTown2", "CorTown2", "CorTown2", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorTown3", "CorTown3", "CorTown3", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorTown4", "CorTown4", "CorTown4", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorTown5", "CorTown5", "CorTown5", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorTown6", "CorTown6", "CorTown6", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorTown7", "CorTown7", "CorTown7", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorPostCode1", "CorPostCode1", "CorPostCode1", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorPostCode2", "CorPostCode2", "CorPostCode2", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorPostCode3", "CorPostCode3", "CorPostCode3", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorPostCode4", "CorPostCode4", "CorPostCode4", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorPostCode5", "CorPostCode5", "CorPostCode5", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorPostCode6", "CorPostCode6", "CorPostCode6", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorPostCode7", "CorPostCode7", "CorPostCode7", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("Name1", "Name1", "Name1", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("Name2", "Name2", "Name2", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("Name3", "Name3", "Name3", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("Name4", "Name4", "Name4", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("Name5", "Name5", "Name5", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("Name6", "Name6", "Name6", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("Name7", "Name7", "Name7", typeof(string), null)});
            // Registers the seller detail source once its 60 columns are declared.
            this.DataSources.Add(this.CKHT1ADetailSeller);
            // CKHT1ADetailBuyer gets a column list identical to the seller source, same names,
            // types and order, again 60 columns. Code that reads one of these sources by column
            // name works the same on the other.
            this.CKHT1ADetailBuyer.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("AgreeId", "AgreeId", "AgreeId", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PropertyId", "PropertyId", "PropertyId", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SPersonId", "SPersonId", "SPersonId", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PageNo", "PageNo", "PageNo", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PersonId1", "PersonId1", "PersonId1", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PersonId2", "PersonId2", "PersonId2", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PersonId3", "PersonId3", "PersonId3", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PersonId4", "PersonId4", "PersonId4", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PersonId5", "PersonId5", "PersonId5", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PersonId6", "PersonId6", "PersonId6", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PersonId7", "PersonId7", "PersonId7", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("UseCardId1", "UseCardId1", "UseCardId1", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("UseCardId2", "UseCardId2", "UseCardId2", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("UseCardId3", "UseCardId3", "UseCardId3", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("UseCardId4", "UseCardId4", "UseCardId4", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("UseCardId5", "UseCardId5", "UseCardId5", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("UseCardId6", "UseCardId6", "UseCardId6", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("UseCardId7", "UseCardId7", "UseCardId7", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CardNo1", "CardNo1", "CardNo1", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CardNo2", "CardNo2", "CardNo2", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CardNo3", "CardNo3", "CardNo3", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CardNo4", "CardNo4", "CardNo4", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CardNo5", "CardNo5", "CardNo5", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CardNo6", "CardNo6", "CardNo6", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CardNo7", "CardNo7", "CardNo7", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorAddress1", "CorAddress1", "CorAddress1", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorAddress2", "CorAddress2", "CorAddress2", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorAddress3", "CorAddress3", "CorAddress3", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorAddress4", "CorAddress4", "CorAddress4", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorAddress5", "CorAddress5", "CorAddress5", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorAddress6", "CorAddress6", "CorAddress6", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorAddress7", "CorAddress7", "CorAddress7", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorState1", "CorState1", "CorState1", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorState2", "CorState2", "CorState2", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorState3", "CorState3", "CorState3", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorState4", "CorState4", "CorState4", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorState5", "CorState5", "CorState5", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorState6", "CorState6", "CorState6", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorState7", "CorState7", "CorState7", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorTown1", "CorTown1", "CorTown1", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorTown2", "CorTown2", "CorTown2", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorTown3", "CorTown3", "CorTown3", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorTown4", "CorTown4", "CorTown4", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorTown5", "CorTown5", "CorTown5", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorTown6", "CorTown6", "CorTown6", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorTown7", "CorTown7", "CorTown7", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorPostCode1", "CorPostCode1", "CorPostCode1", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorPostCode2", "CorPostCode2", "CorPostCode2", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorPostCode3", "CorPostCode3", "CorPostCode3", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorPostCode4", "CorPostCode4", "CorPostCode4", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorPostCode5", "CorPostCode5", "CorPostCode5", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorPostCode6", "CorPostCode6", "CorPostCode6", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CorPostCode7", "CorPostCode7", "CorPostCode7", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("Name1", "Name1", "Name1", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("Name2", "Name2", "Name2", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("Name3", "Name3", "Name3", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("Name4", "Name4", "Name4", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("Name5", "Name5", "Name5", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("Name6", "Name6", "Name6", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("Name7", "Name7", "Name7", typeof(string), null)});
            // Registers the buyer detail source, the third and last data source added in this
            // method.
            this.DataSources.Add(this.CKHT1ADetailBuyer);
        }
        #endregion
    }
}
