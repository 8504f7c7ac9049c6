/*
 * Finishes building the report's layout and data schema by setting up fields of the partial report
 * class, many of which are constructed elsewhere before this method runs. It first creates and
 * styles the last text and line components of the Child33 band, then builds the Child34 and
 * Child32 bands with their contents, and sets the page margins, watermark and printer settings.
 * Next it gives every component on the page its Page and Parent, and replaces each container's
 * Components list so the parent links and the lists describe one tree. Last it registers the
 * single page, two dictionary relations, and the typed columns of three data sources. Displayed
 * values are not set here. Text components get them later from GetValue handlers wired to the
 * report's own methods.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Dictionary;

using Stimulsoft.Report.Components;
using Stimulsoft.Report.Events;
using Stimulsoft.Base;

#pragma warning disable 108,114

namespace Reports
{
    public partial class Computation : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Continues the layout setup in one straight pass with no branches, so every statement
        /// runs on each call. Many fields it reads, such as Page1, GroupHeader1, Child33, Text72,
        /// CKHT1A, ParentRelationDisposal and the other bands and data sources, are not created in
        /// this method. They must already hold objects when it is called, or the first member
        /// access on them throws NullReferenceException. The Components.Clear calls before each
        /// AddRange replace the lists rather than extend them, so a repeat call leaves each
        /// container with the same single set of children.
        /// </summary>
        public void InitializeComponent3()
        {
            // Text84 goes in Child33's right-hand value column, which starts at x 2.2 and is 1.2
            // wide. It sits at y 0.48 with height 0.2, so it spans 0.48 to 0.68 in band
            // coordinates. Text85 below starts at exactly 0.68, so the two stack with no gap.
            // Moving either one vertically means also moving HorizontalLine1, which sits at 0.68
            // on their shared edge.
            this.Text84 = new Stimulsoft.Report.Components.StiText();
            // RectangleD takes left, top, width and height in the report's units, measured from
            // the parent band's top-left corner rather than from the page. Each value box on this
            // band uses width 1.2 from x 2.2, so its right edge falls at 3.4. The separator lines
            // use the same x and width, so they run exactly under the values. Changing the column
            // width means changing it on every text and line in that column.
            this.Text84.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.2, 0.48, 1.2, 0.2);
            this.Text84.Guid = "2dcce413148b411384162e241c2ee321";
            // Right alignment keeps the last digit of each amount at the column's right edge of
            // 3.4. Amounts of different lengths therefore line up vertically, and the lines above
            // and below span the full column width.
            this.Text84.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            // Locked is true only on Text84, Text85, Text88 and Text97 among the components built
            // in this method. The other value boxes in the same column, Text87, Text89 and Text96,
            // leave it at its default, so the flag is set box by box rather than for the whole
            // column.
            this.Text84.Locked = true;
            this.Text84.Name = "Text84";
            // The displayed text is not stored on the component. During rendering the report
            // raises GetValue, and the handler method on this class supplies the value. Renaming
            // or removing a handler breaks this wiring at compile time. Subscribing it twice, for
            // example by adding another += elsewhere, would run the handler twice for each
            // evaluation.
            this.Text84.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text84__GetValue);
            // The first argument, StiBorderSides.None, means no edge of the box is drawn. The
            // black colour, width 2, solid style and shadow arguments that follow have no visible
            // effect unless the sides are changed. Every text built in this method uses this same
            // border. The bands use an identical one with width 1, which is also invisible for the
            // same reason.
            this.Text84.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            // A transparent background brush leaves the box unfilled, so the band's own
            // transparent background, and in turn the page and watermark, show through behind the
            // text.
            this.Text84.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // Each text in this method uses Times New Roman at 11 points. Only Text90 adds bold
            // and underline. The heights of 0.2 per row are laid out around this size, so a larger
            // font could clip inside boxes that cannot grow. Only Text67 has CanGrow set here.
            this.Text84.Font = new System.Drawing.Font("Times New Roman", 11F);
            // Setting Indicator and Interaction to null clears any defaults the component may
            // carry, so the box has no indicator and no interactive behaviour such as drill-down.
            // The same two assignments repeat for every text in this method.
            this.Text84.Indicator = null;
            this.Text84.Interaction = null;
            // Zero margins on all four sides place the text directly against the box edges. A
            // right-aligned amount therefore ends exactly at x 3.4, flush with the end of the
            // separator lines beneath it.
            this.Text84.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text84.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // The text options here are three false flags, a 0-degree angle, no hotkey prefix and
            // no trimming. Text in these boxes is drawn horizontally, and an overlong value is not
            // cut off with an ellipsis. Only Text67 differs, with its third flag set to true.
            this.Text84.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text85 is the next row of the value column, spanning 0.68 to 0.88. HorizontalLine1
            // is drawn along its top edge at y 0.68. Unlike Text84 above it, Text85 gets a
            // currency format, so its handler's value is shown as money.
            this.Text85 = new Stimulsoft.Report.Components.StiText();
            this.Text85.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.2, 0.68, 1.2, 0.2);
            this.Text85.Guid = "a6d78085f49d4372962130d8b0b6058e";
            this.Text85.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text85.Locked = true;
            this.Text85.Name = "Text85";
            // Each text is paired with a handler of matching name, such as Text85 with
            // Text85__GetValue. This naming is only a convention; the += line is what actually
            // binds them. Copying a block to make a new box without changing this line would make
            // two boxes show the same value.
            this.Text85.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text85__GetValue);
            this.Text85.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text85.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text85.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.Text85.Indicator = null;
            this.Text85.Interaction = null;
            this.Text85.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text85.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // StiCurrencyFormatService formats the numeric value that GetValue returns. In this
            // method only Text85, Text87 and Text88 get this format. Text84, Text89, Text96 and
            // Text97 in the same column show whatever text their handlers produce, unformatted.
            // All three currency formats use identical arguments, so changing one to match the
            // others' output means editing all of them.
            this.Text85.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCurrencyFormatService(0, 0, ".", 2, ",", 3, "", true, false, " ");
            this.Text85.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text86 is the label on the left side of the row that Text87 fills on the right, both
            // at y 0.88. It runs from x 0 to 2.16, leaving a 0.04 gap before the value column
            // starts at 2.2. A longer label has no room to widen without overlapping the value
            // box, because it cannot grow.
            this.Text86 = new Stimulsoft.Report.Components.StiText();
            this.Text86.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.88, 2.16, 0.2);
            this.Text86.Guid = "d569d14951ce49438e63f24ea916830f";
            this.Text86.Name = "Text86";
            this.Text86.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text86__GetValue);
            // Typographic text quality is set on the left-hand labels built here: Text86, Text90,
            // Text91, Text95, Text70 and Text67. None of the right-aligned value boxes get it.
            // Labels and amounts are therefore measured and drawn with different text rendering.
            this.Text86.TextQuality = Stimulsoft.Report.Components.StiTextQuality.Typographic;
            this.Text86.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text86.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text86.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.Text86.Indicator = null;
            this.Text86.Interaction = null;
            this.Text86.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text86.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text86.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text87 holds the amount for Text86's row, spanning 0.88 to 1.08. HorizontalLine16
            // sits at 1.08, its bottom edge. Text87 is not Locked, unlike its neighbours Text85
            // and Text88.
            this.Text87 = new Stimulsoft.Report.Components.StiText();
            this.Text87.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.2, 0.88, 1.2, 0.2);
            this.Text87.Guid = "32384b8623bc4fe79955a8ecb9600866";
            this.Text87.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text87.Name = "Text87";
            this.Text87.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text87__GetValue);
            this.Text87.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text87.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text87.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.Text87.Indicator = null;
            this.Text87.Interaction = null;
            this.Text87.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text87.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // This is the same currency format as Text85 and Text88. Keeping the three arguments
            // identical keeps separators and decimal places consistent across the amounts in this
            // column.
            this.Text87.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCurrencyFormatService(0, 0, ".", 2, ",", 3, "", true, false, " ");
            this.Text87.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text88 starts at y 1.12, leaving a 0.04 gap below HorizontalLine16 at 1.08. It ends
            // at 1.32, where the double line HorizontalLine17 is drawn. The result is an amount
            // boxed between a single line above and a double line below.
            this.Text88 = new Stimulsoft.Report.Components.StiText();
            this.Text88.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.2, 1.12, 1.2, 0.2);
            this.Text88.Guid = "9d8d58540ccc4699bc5c9bda3f7699d9";
            this.Text88.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text88.Locked = true;
            this.Text88.Name = "Text88";
            this.Text88.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text88__GetValue);
            this.Text88.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text88.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text88.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.Text88.Indicator = null;
            this.Text88.Interaction = null;
            this.Text88.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text88.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text88.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCurrencyFormatService(0, 0, ".", 2, ",", 3, "", true, false, " ");
            this.Text88.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // The line primitive has height 0.01, so only its y of 0.68 matters for placement.
            // That puts it on the boundary between Text84, which ends at 0.68, and Text85, which
            // starts at 0.68. Its x of 2.2 and width of 1.2 match the value column, so it
            // underlines Text84 exactly.
            this.HorizontalLine1 = new Stimulsoft.Report.Components.StiHorizontalLinePrimitive();
            this.HorizontalLine1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.2, 0.68, 1.2, 0.01);
            this.HorizontalLine1.Color = System.Drawing.Color.Black;
            this.HorizontalLine1.Name = "HorizontalLine1";
            // Both caps use StiCapStyle.None, so the line ends are plain with no arrowhead or
            // shape. The two size arguments of 10 only come into play if the style is changed. The
            // same caps are used on every line in this method.
            this.HorizontalLine1.EndCap = new Stimulsoft.Base.Drawing.StiCap(10, Stimulsoft.Base.Drawing.StiCapStyle.None, 10, true, System.Drawing.Color.Black);
            // HorizontalLine1, HorizontalLine16, HorizontalLine17 and HorizontalLine14 get a null
            // Guid, while HorizontalLine19 and HorizontalLine20 get explicit strings. The Guid
            // values are identifiers only. Nothing in this method reads them to place or draw
            // anything.
            this.HorizontalLine1.Guid = null;
            this.HorizontalLine1.Interaction = null;
            this.HorizontalLine1.StartCap = new Stimulsoft.Base.Drawing.StiCap(10, Stimulsoft.Base.Drawing.StiCapStyle.None, 10, true, System.Drawing.Color.Black);
            // HorizontalLine16 at y 1.08 lies on the bottom edge of Text87, which spans 0.88 to
            // 1.08. It sits 0.04 above Text88, which starts at 1.12. It separates the amount in
            // Text87 from the one beneath it.
            this.HorizontalLine16 = new Stimulsoft.Report.Components.StiHorizontalLinePrimitive();
            this.HorizontalLine16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.2, 1.08, 1.2, 0.01);
            this.HorizontalLine16.Color = System.Drawing.Color.Black;
            this.HorizontalLine16.Name = "HorizontalLine16";
            this.HorizontalLine16.EndCap = new Stimulsoft.Base.Drawing.StiCap(10, Stimulsoft.Base.Drawing.StiCapStyle.None, 10, true, System.Drawing.Color.Black);
            this.HorizontalLine16.Guid = null;
            this.HorizontalLine16.Interaction = null;
            this.HorizontalLine16.StartCap = new Stimulsoft.Base.Drawing.StiCap(10, Stimulsoft.Base.Drawing.StiCapStyle.None, 10, true, System.Drawing.Color.Black);
            // HorizontalLine17 at y 1.32 lies on the bottom edge of Text88, which spans 1.12 to
            // 1.32. Child33's height is not set in this method, so this position assumes Child33
            // is tall enough to contain 1.33.
            this.HorizontalLine17 = new Stimulsoft.Report.Components.StiHorizontalLinePrimitive();
            this.HorizontalLine17.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.2, 1.32, 1.2, 0.01);
            this.HorizontalLine17.Color = System.Drawing.Color.Black;
            this.HorizontalLine17.Name = "HorizontalLine17";
            // The double pen style makes HorizontalLine17, and HorizontalLine20 in the next band,
            // differ from the other lines here, which keep the default style. Each is the bottom
            // rule under the last amount of its band.
            this.HorizontalLine17.Style = Stimulsoft.Base.Drawing.StiPenStyle.Double;
            this.HorizontalLine17.EndCap = new Stimulsoft.Base.Drawing.StiCap(10, Stimulsoft.Base.Drawing.StiCapStyle.None, 10, true, System.Drawing.Color.Black);
            this.HorizontalLine17.Guid = null;
            this.HorizontalLine17.Interaction = null;
            this.HorizontalLine17.StartCap = new Stimulsoft.Base.Drawing.StiCap(10, Stimulsoft.Base.Drawing.StiCapStyle.None, 10, true, System.Drawing.Color.Black);
            // Child33 is not constructed in this method but is used here. This assignment
            // completes its setup after its last child components have been built. Its Page,
            // Parent and Components list are set further down.
            this.Child33.Interaction = null;
            // Child34 is a child band placed at y 22.36 with height 0.92, so it spans 22.36 to
            // 23.28 in the page designer. Its width of 6.97 matches Child32 below. Every child
            // component's y and height must stay within 0 to 0.92; Text97 is the lowest, ending at
            // 0.88.
            this.Child34 = new Stimulsoft.Report.Components.StiChildBand();
            this.Child34.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 22.36, 6.97, 0.92);
            // BeforePrint runs Child34_Conditions before the band is printed. Whatever that
            // handler changes on the band, such as visibility, takes effect at render time, not
            // here. Child34 is the only band built in this method with a BeforePrint handler.
            this.Child34.BeforePrint += new System.EventHandler(this.Child34_Conditions);
            this.Child34.Guid = "a53bcc29b9d3452295fb38c0810c8dc5";
            this.Child34.Name = "Child34";
            // As with the texts, StiBorderSides.None means the band draws no border. The width
            // here is 1 rather than the texts' 2, but that makes no visible difference while no
            // sides are set.
            this.Child34.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Child34.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // Text89 is the value in Child34's second row, spanning 0.24 to 0.44 in the column
            // from 2.2 to 3.4. Its label Text91 is at the same y on the left.
            this.Text89 = new Stimulsoft.Report.Components.StiText();
            this.Text89.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.2, 0.24, 1.2, 0.2);
            this.Text89.Guid = "bd5a165f19f547a6b9659151ed1179d8";
            this.Text89.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text89.Name = "Text89";
            this.Text89.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text89__GetValue);
            this.Text89.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text89.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text89.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.Text89.Indicator = null;
            this.Text89.Interaction = null;
            this.Text89.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text89.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text89.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text90 is the first row of Child34, at y 0.04. Its width of 4.4 runs from x 0 past
            // the value column's right edge at 3.4, so a long title is not cut at the label
            // column. It is the only text in this method with a bold font.
            this.Text90 = new Stimulsoft.Report.Components.StiText();
            this.Text90.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.04, 4.4, 0.2);
            this.Text90.Guid = "98808941ae35491b892162156cc04f79";
            this.Text90.Name = "Text90";
            this.Text90.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text90__GetValue);
            this.Text90.TextQuality = Stimulsoft.Report.Components.StiTextQuality.Typographic;
            this.Text90.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text90.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // Bold and underline are combined with a bitwise OR because FontStyle is a flags enum,
            // and both apply at once. This is the only styled font in this method; every other
            // text uses the plain 11-point font.
            this.Text90.Font = new System.Drawing.Font("Times New Roman", 11F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline));
            this.Text90.Indicator = null;
            this.Text90.Interaction = null;
            this.Text90.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text90.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text90.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text91 is the left-hand label for Text89's row at y 0.24. It is 1.96 wide, so it
            // ends at 1.96, narrower than Text86 and Text95 at 2.16, leaving a 0.24 gap before the
            // value column.
            this.Text91 = new Stimulsoft.Report.Components.StiText();
            this.Text91.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.24, 1.96, 0.2);
            this.Text91.Guid = "f988890d7bf34540b6c5754798cfb73a";
            this.Text91.Name = "Text91";
            this.Text91.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text91__GetValue);
            this.Text91.TextQuality = Stimulsoft.Report.Components.StiTextQuality.Typographic;
            this.Text91.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text91.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text91.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.Text91.Indicator = null;
            this.Text91.Interaction = null;
            this.Text91.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text91.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text91.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text95 labels the third row of Child34 at y 0.44. It spans x 0 to 2.16, the same as
            // Text86 in Child33, and pairs with Text96 on the right.
            this.Text95 = new Stimulsoft.Report.Components.StiText();
            this.Text95.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.44, 2.16, 0.2);
            this.Text95.Guid = "c0f11407fb164409a482294f343bc06d";
            this.Text95.Name = "Text95";
            this.Text95.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text95__GetValue);
            this.Text95.TextQuality = Stimulsoft.Report.Components.StiTextQuality.Typographic;
            this.Text95.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text95.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text95.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.Text95.Indicator = null;
            this.Text95.Interaction = null;
            this.Text95.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text95.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text95.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text96 is the value for Text95's row, spanning 0.44 to 0.64. HorizontalLine19 sits
            // at 0.64, directly under it. It has no currency format, so it shows its handler's
            // result unformatted.
            this.Text96 = new Stimulsoft.Report.Components.StiText();
            this.Text96.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.2, 0.44, 1.2, 0.2);
            this.Text96.Guid = "40218591e02749619d7bc99be1062f78";
            this.Text96.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text96.Name = "Text96";
            this.Text96.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text96__GetValue);
            this.Text96.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text96.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text96.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.Text96.Indicator = null;
            this.Text96.Interaction = null;
            this.Text96.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text96.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text96.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text97 spans 0.68 to 0.88, which leaves a 0.04 gap below HorizontalLine19 at 0.64.
            // It ends on HorizontalLine20 at 0.88, matching the single-above, double-below pattern
            // used for Text88 in Child33.
            this.Text97 = new Stimulsoft.Report.Components.StiText();
            this.Text97.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.2, 0.68, 1.2, 0.2);
            this.Text97.Guid = "197f0800637645df868a316f8bb9ae3f";
            this.Text97.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text97.Locked = true;
            this.Text97.Name = "Text97";
            this.Text97.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text97__GetValue);
            this.Text97.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text97.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text97.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.Text97.Indicator = null;
            this.Text97.Interaction = null;
            this.Text97.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text97.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text97.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // HorizontalLine19 at y 0.64 lies on the bottom edge of Text96, which spans 0.44 to
            // 0.64. It is 0.04 above Text97, which starts at 0.68.
            this.HorizontalLine19 = new Stimulsoft.Report.Components.StiHorizontalLinePrimitive();
            this.HorizontalLine19.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.2, 0.64, 1.2, 0.01);
            this.HorizontalLine19.Color = System.Drawing.Color.Black;
            // Unlike the lines in Child33, this line carries an explicit Guid string. The string
            // is an identifier copied as is. Its content plays no part in layout.
            this.HorizontalLine19.Guid = "6310a7ed03ec4cb0b0ee832efe573b9f";
            this.HorizontalLine19.Name = "HorizontalLine19";
            this.HorizontalLine19.EndCap = new Stimulsoft.Base.Drawing.StiCap(10, Stimulsoft.Base.Drawing.StiCapStyle.None, 10, true, System.Drawing.Color.Black);
            this.HorizontalLine19.Interaction = null;
            this.HorizontalLine19.StartCap = new Stimulsoft.Base.Drawing.StiCap(10, Stimulsoft.Base.Drawing.StiCapStyle.None, 10, true, System.Drawing.Color.Black);
            // HorizontalLine20 at y 0.88 lies on the bottom edge of Text97 and is drawn double. At
            // 0.88 plus its height of 0.01 it still fits inside Child34's height of 0.92.
            this.HorizontalLine20 = new Stimulsoft.Report.Components.StiHorizontalLinePrimitive();
            this.HorizontalLine20.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.2, 0.88, 1.2, 0.01);
            this.HorizontalLine20.Color = System.Drawing.Color.Black;
            this.HorizontalLine20.Guid = "a4e72f5cf1d64a5c9d3b2dab15a5bbf9";
            this.HorizontalLine20.Name = "HorizontalLine20";
            this.HorizontalLine20.Style = Stimulsoft.Base.Drawing.StiPenStyle.Double;
            this.HorizontalLine20.EndCap = new Stimulsoft.Base.Drawing.StiCap(10, Stimulsoft.Base.Drawing.StiCapStyle.None, 10, true, System.Drawing.Color.Black);
            this.HorizontalLine20.Interaction = null;
            this.HorizontalLine20.StartCap = new Stimulsoft.Base.Drawing.StiCap(10, Stimulsoft.Base.Drawing.StiCapStyle.None, 10, true, System.Drawing.Color.Black);
            // This finishes Child34's own properties. Its Page and Parent are set later, along
            // with those of every other component.
            this.Child34.Interaction = null;
            // Child32 starts at y 23.6 with height 1.08 and is the last band in Page1's component
            // list. Its texts rely on positions inside that height: Text67 ends at 1.04 unless it
            // grows.
            this.Child32 = new Stimulsoft.Report.Components.StiChildBand();
            this.Child32.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 23.6, 6.97, 1.08);
            this.Child32.Guid = "6c6bed19b5d74489a7e3ae85f7705e98";
            this.Child32.Name = "Child32";
            // NewPageAfter makes the report start a new page after this band prints. Because
            // Child32 is the last band in Page1's list, the break separates one full run of the
            // band sequence from the next.
            this.Child32.NewPageAfter = true;
            // PrintAtBottom moves the band to the bottom of the page instead of directly after the
            // band before it. Combined with NewPageAfter, Child32 ends each page at its foot.
            this.Child32.PrintAtBottom = true;
            this.Child32.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Child32.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // Text70 is at the band's top-left corner, spanning 0 to 0.2 vertically and 0 to 1.36
            // across. It has no alignment set, so it uses the component's default.
            this.Text70 = new Stimulsoft.Report.Components.StiText();
            this.Text70.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 1.36, 0.2);
            this.Text70.Guid = "f972383ca9b64ae39f238bf06a3301b7";
            this.Text70.Name = "Text70";
            this.Text70.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text70__GetValue);
            this.Text70.TextQuality = Stimulsoft.Report.Components.StiTextQuality.Typographic;
            this.Text70.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text70.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text70.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.Text70.Indicator = null;
            this.Text70.Interaction = null;
            this.Text70.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text70.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text70.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // CanGrow lets Text67 become taller than its designed 0.2 when its content needs more
            // space. It is the only text in this method with this flag. Starting at y 0.84, it
            // reaches 1.04 at design height, so growth pushes past Child32's height of 1.08.
            this.Text67 = new Stimulsoft.Report.Components.StiText();
            this.Text67.CanGrow = true;
            this.Text67.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.84, 2.72, 0.2);
            this.Text67.Guid = "890042ae02d448d38d40ab746f99ad3c";
            this.Text67.Name = "Text67";
            this.Text67.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text67__GetValue);
            this.Text67.TextQuality = Stimulsoft.Report.Components.StiTextQuality.Typographic;
            this.Text67.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text67.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text67.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.Text67.Indicator = null;
            this.Text67.Interaction = null;
            this.Text67.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text67.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // This is the only TextOptions in this method whose third flag is true. Together with
            // CanGrow it lets a long value in Text67 take several lines instead of staying in a
            // single 0.2-high row.
            this.Text67.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // HorizontalLine14 has the same x of 0, width of 2.72 and y of 0.84 as Text67, so it
            // lies along the top edge of Text67 rather than under it. The text starts right at the
            // line, and the line stays in place when the text grows downward.
            this.HorizontalLine14 = new Stimulsoft.Report.Components.StiHorizontalLinePrimitive();
            this.HorizontalLine14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.84, 2.72, 0.01);
            this.HorizontalLine14.Color = System.Drawing.Color.Black;
            this.HorizontalLine14.Name = "HorizontalLine14";
            this.HorizontalLine14.EndCap = new Stimulsoft.Base.Drawing.StiCap(10, Stimulsoft.Base.Drawing.StiCapStyle.None, 10, true, System.Drawing.Color.Black);
            this.HorizontalLine14.Guid = null;
            this.HorizontalLine14.Interaction = null;
            this.HorizontalLine14.StartCap = new Stimulsoft.Base.Drawing.StiCap(10, Stimulsoft.Base.Drawing.StiCapStyle.None, 10, true, System.Drawing.Color.Black);
            this.Child32.Interaction = null;
            // Page1 is constructed outside this method, and only some of its properties are
            // finished here. Setting ExcelSheetValue and Interaction to null clears them before
            // Page1 receives its margins, watermark and component list.
            this.Page1.ExcelSheetValue = null;
            this.Page1.Interaction = null;
            // Four margin values are applied to Page1. Band positions are measured inside the area
            // these margins leave, so changing them shifts where every band prints.
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(0.8, 0.5, 0.39, 0.39);
            // The watermark is created here but attached to Page1 only further down, after the
            // report owns the page. It has no image, so any watermark content comes from its text
            // settings.
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            this.Page1_Watermark.Image = null;
            // Color.FromArgb(50, 0, 0, 0) is black with alpha 50 out of 255, about 20 percent
            // opacity. Watermark text drawn with this brush appears as faint grey over the page
            // content. The chain of casts converts each byte literal to the int that FromArgb
            // expects and does not change the values.
            this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            // A new StiPrinterSettings object is stored in a field and then assigned to the
            // report's PrinterSettings. The report and the field refer to the same object, so
            // settings changed through either one apply to both.
            this.Computation_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.ReportImage = null;
            this.PrinterSettings = this.Computation_PrinterSettings;
            // Page1.Report ties the page back to this report instance. The page is also added to
            // Pages further down; both links are needed for the page to belong to the report.
            this.Page1.Report = this;
            this.Page1.Watermark = this.Page1_Watermark;
            // The Page and Parent pairs from here on rebuild the tree's upward links. Page is
            // Page1 for every component, while Parent is the band, panel or data band that holds
            // it. GroupHeader1 appears only as a direct child of Page1; this method builds no
            // Components list for it.
            this.GroupHeader1.Page = this.Page1;
            this.GroupHeader1.Parent = this.Page1;
            this.GroupHeader2.Page = this.Page1;
            this.GroupHeader2.Parent = this.Page1;
            // A component's Parent must name the same container whose Components list contains it
            // further down. For example, Text3's Parent is GroupHeader2, and GroupHeader2's list
            // includes Text3. Adding a component means adding both the Parent assignment and the
            // list entry. Otherwise the upward and downward links disagree.
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.GroupHeader2;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.GroupHeader2;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.GroupHeader2;
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.GroupHeader2;
            this.Text6.Page = this.Page1;
            this.Text6.Parent = this.GroupHeader2;
            this.Text71.Page = this.Page1;
            this.Text71.Parent = this.GroupHeader2;
            this.Text63.Page = this.Page1;
            this.Text63.Parent = this.GroupHeader2;
            this.HorizontalLine15.Page = this.Page1;
            this.HorizontalLine15.Parent = this.GroupHeader2;
            // DataCKHT1AMain's Parent is Page1 directly, like the group headers and child bands.
            // Its four texts have DataCKHT1AMain as Parent, so they repeat with its rows.
            this.DataCKHT1AMain.Page = this.Page1;
            this.DataCKHT1AMain.Parent = this.Page1;
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.DataCKHT1AMain;
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.DataCKHT1AMain;
            this.Text22.Page = this.Page1;
            this.Text22.Parent = this.DataCKHT1AMain;
            this.Text21.Page = this.Page1;
            this.Text21.Parent = this.DataCKHT1AMain;
            this.Child2.Page = this.Page1;
            this.Child2.Parent = this.Page1;
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.Child2;
            this.Child1.Page = this.Page1;
            this.Child1.Parent = this.Page1;
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.Child1;
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.Child1;
            this.Child3.Page = this.Page1;
            this.Child3.Parent = this.Page1;
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.Child3;
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.Child3;
            this.Child4.Page = this.Page1;
            this.Child4.Parent = this.Page1;
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.Child4;
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.Child4;
            this.Child5.Page = this.Page1;
            this.Child5.Parent = this.Page1;
            this.Text15.Page = this.Page1;
            this.Text15.Parent = this.Child5;
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.Child5;
            this.Child6.Page = this.Page1;
            this.Child6.Parent = this.Page1;
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.Child6;
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.Child6;
            this.Child8.Page = this.Page1;
            this.Child8.Parent = this.Page1;
            this.Panel1.Page = this.Page1;
            this.Panel1.Parent = this.Child8;
            // Setting MasterComponent to DataCKHT1AMain makes DataDisposalOtherItem a detail band.
            // For each row of the master band it prints only related rows, using the relations
            // registered in the dictionary below. Removing this link would make it print without
            // master filtering.
            this.DataDisposalOtherItem.MasterComponent = this.DataCKHT1AMain;
            this.DataDisposalOtherItem.Page = this.Page1;
            // This data band is nested two levels below the page: Page1 holds Child8, which holds
            // Panel1, which holds DataDisposalOtherItem. Only the band's Parent is Panel1; its
            // Page is still Page1, as for every component here.
            this.DataDisposalOtherItem.Parent = this.Panel1;
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.DataDisposalOtherItem;
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.DataDisposalOtherItem;
            this.Child7.Page = this.Page1;
            this.Child7.Parent = this.Page1;
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.Child7;
            this.Text20.Page = this.Page1;
            this.Text20.Parent = this.Child7;
            this.HorizontalLine2.Page = this.Page1;
            this.HorizontalLine2.Parent = this.Child7;
            this.Child9.Page = this.Page1;
            this.Child9.Parent = this.Page1;
            this.Text25.Page = this.Page1;
            this.Text25.Parent = this.Child9;
            this.Child10.Page = this.Page1;
            this.Child10.Parent = this.Page1;
            this.Text27.Page = this.Page1;
            this.Text27.Parent = this.Child10;
            this.Text26.Page = this.Page1;
            this.Text26.Parent = this.Child10;
            this.Text28.Page = this.Page1;
            this.Text28.Parent = this.Child10;
            this.Text29.Page = this.Page1;
            this.Text29.Parent = this.Child10;
            this.Child14.Page = this.Page1;
            this.Child14.Parent = this.Page1;
            this.Text36.Page = this.Page1;
            this.Text36.Parent = this.Child14;
            this.Child11.Page = this.Page1;
            this.Child11.Parent = this.Page1;
            this.Text30.Page = this.Page1;
            this.Text30.Parent = this.Child11;
            this.Text31.Page = this.Page1;
            this.Text31.Parent = this.Child11;
            this.Child12.Page = this.Page1;
            this.Child12.Parent = this.Page1;
            this.Text32.Page = this.Page1;
            this.Text32.Parent = this.Child12;
            this.Text33.Page = this.Page1;
            this.Text33.Parent = this.Child12;
            this.Child13.Page = this.Page1;
            this.Child13.Parent = this.Page1;
            this.Text34.Page = this.Page1;
            this.Text34.Parent = this.Child13;
            this.Text35.Page = this.Page1;
            this.Text35.Parent = this.Child13;
            this.Child15.Page = this.Page1;
            this.Child15.Parent = this.Page1;
            this.Panel2.Page = this.Page1;
            this.Panel2.Parent = this.Child15;
            // Data1 follows the same master-detail pattern with the same master, DataCKHT1AMain.
            // It is nested the same way as well: Child15 holds Panel2, which holds Data1.
            this.Data1.MasterComponent = this.DataCKHT1AMain;
            this.Data1.Page = this.Page1;
            this.Data1.Parent = this.Panel2;
            this.Text37.Page = this.Page1;
            this.Text37.Parent = this.Data1;
            this.Text38.Page = this.Page1;
            this.Text38.Parent = this.Data1;
            this.Child31.Page = this.Page1;
            this.Child31.Parent = this.Page1;
            this.Text66.Page = this.Page1;
            this.Text66.Parent = this.Child31;
            this.HorizontalLine13.Page = this.Page1;
            this.HorizontalLine13.Parent = this.Child31;
            this.Child22.Page = this.Page1;
            this.Child22.Parent = this.Page1;
            this.Text49.Page = this.Page1;
            this.Text49.Parent = this.Child22;
            this.Text50.Page = this.Page1;
            this.Text50.Parent = this.Child22;
            this.Child23.Page = this.Page1;
            this.Child23.Parent = this.Page1;
            this.Text51.Page = this.Page1;
            this.Text51.Parent = this.Child23;
            this.Text52.Page = this.Page1;
            this.Text52.Parent = this.Child23;
            this.Child24.Page = this.Page1;
            this.Child24.Parent = this.Page1;
            this.Text53.Page = this.Page1;
            this.Text53.Parent = this.Child24;
            this.Text54.Page = this.Page1;
            this.Text54.Parent = this.Child24;
            this.Child17.Page = this.Page1;
            this.Child17.Parent = this.Page1;
            this.Text41.Page = this.Page1;
            this.Text41.Parent = this.Child17;
            this.Text42.Page = this.Page1;
            this.Text42.Parent = this.Child17;
            this.HorizontalLine3.Page = this.Page1;
            this.HorizontalLine3.Parent = this.Child17;
            this.Child16.Page = this.Page1;
            this.Child16.Parent = this.Page1;
            this.Text39.Page = this.Page1;
            this.Text39.Parent = this.Child16;
            this.Text40.Page = this.Page1;
            this.Text40.Parent = this.Child16;
            this.Text62.Page = this.Page1;
            this.Text62.Parent = this.Child16;
            this.HorizontalLine4.Page = this.Page1;
            this.HorizontalLine4.Parent = this.Child16;
            this.Child18.Page = this.Page1;
            this.Child18.Parent = this.Page1;
            this.Text43.Page = this.Page1;
            this.Text43.Parent = this.Child18;
            this.Text44.Page = this.Page1;
            this.Text44.Parent = this.Child18;
            this.Child19.Page = this.Page1;
            this.Child19.Parent = this.Page1;
            this.Text45.Page = this.Page1;
            this.Text45.Parent = this.Child19;
            this.HorizontalLine5.Page = this.Page1;
            this.HorizontalLine5.Parent = this.Child19;
            this.Child20.Page = this.Page1;
            this.Child20.Parent = this.Page1;
            this.Text47.Page = this.Page1;
            this.Text47.Parent = this.Child20;
            this.Text46.Page = this.Page1;
            this.Text46.Parent = this.Child20;
            this.Child21.Page = this.Page1;
            this.Child21.Parent = this.Page1;
            this.Text48.Page = this.Page1;
            this.Text48.Parent = this.Child21;
            this.Text64.Page = this.Page1;
            this.Text64.Parent = this.Child21;
            this.Text65.Page = this.Page1;
            this.Text65.Parent = this.Child21;
            this.Child25.Page = this.Page1;
            this.Child25.Parent = this.Page1;
            this.Text55.Page = this.Page1;
            this.Text55.Parent = this.Child25;
            this.Text56.Page = this.Page1;
            this.Text56.Parent = this.Child25;
            this.Text60.Page = this.Page1;
            this.Text60.Parent = this.Child25;
            this.Text68.Page = this.Page1;
            this.Text68.Parent = this.Child25;
            this.Text69.Page = this.Page1;
            this.Text69.Parent = this.Child25;
            this.Text73.Page = this.Page1;
            this.Text73.Parent = this.Child25;
            this.Child26.Page = this.Page1;
            this.Child26.Parent = this.Page1;
            this.Text75.Page = this.Page1;
            this.Text75.Parent = this.Child26;
            this.Text76.Page = this.Page1;
            this.Text76.Parent = this.Child26;
            this.HorizontalLine9.Page = this.Page1;
            this.HorizontalLine9.Parent = this.Child26;
            this.HorizontalLine11.Page = this.Page1;
            this.HorizontalLine11.Parent = this.Child26;
            this.Child27.Page = this.Page1;
            this.Child27.Parent = this.Page1;
            this.Text77.Page = this.Page1;
            this.Text77.Parent = this.Child27;
            this.Text78.Page = this.Page1;
            this.Text78.Parent = this.Child27;
            this.Child28.Page = this.Page1;
            this.Child28.Parent = this.Page1;
            this.Text83.Page = this.Page1;
            this.Text83.Parent = this.Child28;
            this.Text82.Page = this.Page1;
            this.Text82.Parent = this.Child28;
            this.Child29.Page = this.Page1;
            this.Child29.Parent = this.Page1;
            this.Text57.Page = this.Page1;
            this.Text57.Parent = this.Child29;
            this.Text58.Page = this.Page1;
            this.Text58.Parent = this.Child29;
            this.Child30.Page = this.Page1;
            this.Child30.Parent = this.Page1;
            this.Text59.Page = this.Page1;
            this.Text59.Parent = this.Child30;
            this.Text61.Page = this.Page1;
            this.Text61.Parent = this.Child30;
            this.HorizontalLine8.Page = this.Page1;
            this.HorizontalLine8.Parent = this.Child30;
            this.Child36.Page = this.Page1;
            this.Child36.Parent = this.Page1;
            this.HorizontalLine18.Page = this.Page1;
            this.HorizontalLine18.Parent = this.Child36;
            // Child33 is parented here after all the earlier bands. Its twelve children, including
            // the nine texts and three lines whose setup finishes at the top of this method, are
            // then given Child33 as Parent.
            this.Child33.Page = this.Page1;
            this.Child33.Parent = this.Page1;
            this.Text72.Page = this.Page1;
            this.Text72.Parent = this.Child33;
            this.Text74.Page = this.Page1;
            this.Text74.Parent = this.Child33;
            this.Text80.Page = this.Page1;
            this.Text80.Parent = this.Child33;
            this.Text81.Page = this.Page1;
            this.Text81.Parent = this.Child33;
            this.Text84.Page = this.Page1;
            this.Text84.Parent = this.Child33;
            this.Text85.Page = this.Page1;
            this.Text85.Parent = this.Child33;
            this.Text86.Page = this.Page1;
            this.Text86.Parent = this.Child33;
            this.Text87.Page = this.Page1;
            this.Text87.Parent = this.Child33;
            this.Text88.Page = this.Page1;
            this.Text88.Parent = this.Child33;
            this.HorizontalLine1.Page = this.Page1;
            this.HorizontalLine1.Parent = this.Child33;
            this.HorizontalLine16.Page = this.Page1;
            this.HorizontalLine16.Parent = this.Child33;
            this.HorizontalLine17.Page = this.Page1;
            this.HorizontalLine17.Parent = this.Child33;
            this.Child34.Page = this.Page1;
            this.Child34.Parent = this.Page1;
            this.Text89.Page = this.Page1;
            this.Text89.Parent = this.Child34;
            this.Text90.Page = this.Page1;
            this.Text90.Parent = this.Child34;
            this.Text91.Page = this.Page1;
            this.Text91.Parent = this.Child34;
            this.Text95.Page = this.Page1;
            this.Text95.Parent = this.Child34;
            this.Text96.Page = this.Page1;
            this.Text96.Parent = this.Child34;
            this.Text97.Page = this.Page1;
            this.Text97.Parent = this.Child34;
            this.HorizontalLine19.Page = this.Page1;
            this.HorizontalLine19.Parent = this.Child34;
            this.HorizontalLine20.Page = this.Page1;
            this.HorizontalLine20.Parent = this.Child34;
            this.Child32.Page = this.Page1;
            this.Child32.Parent = this.Page1;
            this.Text70.Page = this.Page1;
            this.Text70.Parent = this.Child32;
            this.Text67.Page = this.Page1;
            this.Text67.Parent = this.Child32;
            this.HorizontalLine14.Page = this.Page1;
            this.HorizontalLine14.Parent = this.Child32;
            // EndRender is a report-level event raised after rendering completes. It runs
            // ComputationWordsToEnd__EndRender once per render, after all the GetValue handlers
            // above have produced their values.
            this.EndRender += new System.EventHandler(this.ComputationWordsToEnd__EndRender);
            // Clear before AddRange means the list holds exactly the components named here. A
            // second call of this method replaces the children instead of appending duplicates.
            // The order inside each array is the order of the container's list.
            this.GroupHeader2.Components.Clear();
            this.GroupHeader2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text3,
            this.Text1,
            this.Text2,
            this.Text5,
            this.Text6,
            this.Text71,
            this.Text63,
            this.HorizontalLine15});
            this.DataCKHT1AMain.Components.Clear();
            this.DataCKHT1AMain.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text4,
            this.Text7,
            this.Text22,
            this.Text21});
            this.Child2.Components.Clear();
            this.Child2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text9});
            this.Child1.Components.Clear();
            this.Child1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text10,
            this.Text8});
            this.Child3.Components.Clear();
            this.Child3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text11,
            this.Text12});
            this.Child4.Components.Clear();
            this.Child4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text13,
            this.Text14});
            this.Child5.Components.Clear();
            this.Child5.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text15,
            this.Text16});
            this.Child6.Components.Clear();
            this.Child6.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text17,
            this.Text18});
            // Nested containers are filled inner first: DataDisposalOtherItem gets its texts, then
            // Panel1 gets the data band, then Child8 gets Panel1. The arrays hold object
            // references, so the end tree is the same in either order; inner first simply matches
            // how the tree is nested.
            this.DataDisposalOtherItem.Components.Clear();
            this.DataDisposalOtherItem.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text23,
            this.Text24});
            // Panel1's only child is DataDisposalOtherItem. The detail rows therefore render
            // inside the panel's area within Child8, not directly on the page.
            this.Panel1.Components.Clear();
            this.Panel1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.DataDisposalOtherItem});
            this.Child8.Components.Clear();
            this.Child8.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Panel1});
            this.Child7.Components.Clear();
            this.Child7.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text19,
            this.Text20,
            this.HorizontalLine2});
            this.Child9.Components.Clear();
            this.Child9.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text25});
            this.Child10.Components.Clear();
            this.Child10.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text27,
            this.Text26,
            this.Text28,
            this.Text29});
            this.Child14.Components.Clear();
            this.Child14.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text36});
            this.Child11.Components.Clear();
            this.Child11.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text30,
            this.Text31});
            this.Child12.Components.Clear();
            this.Child12.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text32,
            this.Text33});
            this.Child13.Components.Clear();
            this.Child13.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text34,
            this.Text35});
            // Data1 is filled before Panel2 and Child15 for the same inner-first nesting as
            // DataDisposalOtherItem, Panel1 and Child8 above.
            this.Data1.Components.Clear();
            this.Data1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text37,
            this.Text38});
            this.Panel2.Components.Clear();
            this.Panel2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Data1});
            this.Child15.Components.Clear();
            this.Child15.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Panel2});
            this.Child31.Components.Clear();
            this.Child31.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text66,
            this.HorizontalLine13});
            this.Child22.Components.Clear();
            this.Child22.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text49,
            this.Text50});
            this.Child23.Components.Clear();
            this.Child23.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text51,
            this.Text52});
            this.Child24.Components.Clear();
            this.Child24.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text53,
            this.Text54});
            this.Child17.Components.Clear();
            this.Child17.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text41,
            this.Text42,
            this.HorizontalLine3});
            this.Child16.Components.Clear();
            this.Child16.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text39,
            this.Text40,
            this.Text62,
            this.HorizontalLine4});
            this.Child18.Components.Clear();
            this.Child18.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text43,
            this.Text44});
            this.Child19.Components.Clear();
            this.Child19.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text45,
            this.HorizontalLine5});
            this.Child20.Components.Clear();
            this.Child20.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text47,
            this.Text46});
            this.Child21.Components.Clear();
            this.Child21.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text48,
            this.Text64,
            this.Text65});
            this.Child25.Components.Clear();
            this.Child25.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text55,
            this.Text56,
            this.Text60,
            this.Text68,
            this.Text69,
            this.Text73});
            this.Child26.Components.Clear();
            this.Child26.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text75,
            this.Text76,
            this.HorizontalLine9,
            this.HorizontalLine11});
            this.Child27.Components.Clear();
            this.Child27.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text77,
            this.Text78});
            this.Child28.Components.Clear();
            this.Child28.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text83,
            this.Text82});
            this.Child29.Components.Clear();
            this.Child29.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text57,
            this.Text58});
            this.Child30.Components.Clear();
            this.Child30.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text59,
            this.Text61,
            this.HorizontalLine8});
            this.Child36.Components.Clear();
            this.Child36.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.HorizontalLine18});
            // Child33's list holds the nine texts and three lines, matching exactly the twelve
            // components given Child33 as Parent above. The four texts built outside this method
            // are listed first, then the five built at its start, then the three lines.
            this.Child33.Components.Clear();
            this.Child33.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text72,
            this.Text74,
            this.Text80,
            this.Text81,
            this.Text84,
            this.Text85,
            this.Text86,
            this.Text87,
            this.Text88,
            this.HorizontalLine1,
            this.HorizontalLine16,
            this.HorizontalLine17});
            this.Child34.Components.Clear();
            this.Child34.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text89,
            this.Text90,
            this.Text91,
            this.Text95,
            this.Text96,
            this.Text97,
            this.HorizontalLine19,
            this.HorizontalLine20});
            this.Child32.Components.Clear();
            this.Child32.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text70,
            this.Text67,
            this.HorizontalLine14});
            // This list decides the order in which Page1's bands are processed, and it does not
            // follow the numbers in the names. Child2 comes before Child1, Child8 before Child7,
            // Child14 before Child11, Child31 before Child22, Child17 before Child16 and Child36
            // before Child33. Reordering this list changes the printed order of the sections,
            // whatever the bands' names or designer y positions.
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.GroupHeader1,
            this.GroupHeader2,
            this.DataCKHT1AMain,
            this.Child2,
            this.Child1,
            this.Child3,
            this.Child4,
            this.Child5,
            this.Child6,
            this.Child8,
            this.Child7,
            this.Child9,
            this.Child10,
            this.Child14,
            this.Child11,
            this.Child12,
            this.Child13,
            this.Child15,
            this.Child31,
            this.Child22,
            this.Child23,
            this.Child24,
            this.Child17,
            this.Child16,
            this.Child18,
            this.Child19,
            this.Child20,
            this.Child21,
            this.Child25,
            this.Child26,
            this.Child27,
            this.Child28,
            this.Child29,
            this.Child30,
            this.Child36,
            this.Child33,
            this.Child34,
            this.Child32});
            // The report gets exactly one page. Clearing first drops any pages the base report
            // created by default, so Page1 is the only page rendered.
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1});
            // Both relations are added before the data sources themselves are registered. The
            // relation objects already exist as fields, so this ordering works. At render time the
            // detail bands rely on these relations to match their rows to the current master row.
            this.Dictionary.Relations.Add(this.ParentRelationDisposal);
            this.Dictionary.Relations.Add(this.ParentRelationAcquisetion);
            // CKHT1A receives its columns in two AddRange calls, 100 columns here and 54 in the
            // next, 154 in all. Each StiDataColumn repeats one string for its source name, name
            // and alias, and fixes a CLR type such as int, decimal, bool, string or DateTime.
            // Texts that read a column get values of that type, so changing a type here can change
            // how GetValue handlers and formats treat the value.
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
            // The second batch continues the same CKHT1A column list. Splitting it into two arrays
            // leaves the columns identical to one larger AddRange. Column names must stay unique
            // across both batches, because the dictionary names are what expressions refer to.
            this.CKHT1A.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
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
            new Stimulsoft.Report.Dictionary.StiDataColumn("L2", "L2", "L2", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("L3", "L3", "L3", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("L4", "L4", "L4", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("L5", "L5", "L5", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("L6", "L6", "L6", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("L7", "L7", "L7", typeof(decimal), null),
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
            new Stimulsoft.Report.Dictionary.StiDataColumn("PercentBTaxPayable", "PercentBTaxPayable", "PercentBTaxPayable", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("L8UsePercentB", "L8UsePercentB", "L8UsePercentB", typeof(decimal), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("AYear", "AYear", "AYear", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("AMonth", "AMonth", "AMonth", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("ADay", "ADay", "ADay", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FromDate", "FromDate", "FromDate", typeof(System.DateTime), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PPropertyDescName", "PPropertyDescName", "PPropertyDescName", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("IsMoreThen5Year", "IsMoreThen5Year", "IsMoreThen5Year", typeof(bool), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SPortionOfDisposalTDecimal", "SPortionOfDisposalTDecimal", "SPortionOfDisposalTDecimal", typeof(int), null)});
            // CKHT1A is registered as a data source only after all its columns are added, so the
            // report sees the complete column set when it is added.
            this.DataSources.Add(this.CKHT1A);
            // DisposalOtherItem has six columns. Its first three, AgreeId, PropertyId and
            // SPersonId, are also the first three columns of CKHT1A and of AcquisetionOtherItem.
            // Those are the only columns the three sources share.
            this.DisposalOtherItem.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("AgreeId", "AgreeId", "AgreeId", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PropertyId", "PropertyId", "PropertyId", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SPersonId", "SPersonId", "SPersonId", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DisposalId", "DisposalId", "DisposalId", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DisposalDesc", "DisposalDesc", "DisposalDesc", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TotalAmt", "TotalAmt", "TotalAmt", typeof(decimal), null)});
            this.DataSources.Add(this.DisposalOtherItem);
            // AcquisetionOtherItem has the same shape as DisposalOtherItem: the same three shared
            // key columns, then its own id, description and a decimal TotalAmt. The field and
            // column spellings must be used exactly as they stand, because expressions and
            // relations refer to them by name.
            this.AcquisetionOtherItem.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("AgreeId", "AgreeId", "AgreeId", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PropertyId", "PropertyId", "PropertyId", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SPersonId", "SPersonId", "SPersonId", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("AcquisetionId", "AcquisetionId", "AcquisetionId", typeof(int), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("AcquisetionDesc", "AcquisetionDesc", "AcquisetionDesc", typeof(string), null),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TotalAmt", "TotalAmt", "TotalAmt", typeof(decimal), null)});
            // AcquisetionOtherItem is the last of the three data sources registered. After this
            // call the report has its page, bands, relations and data sources in place, and
            // rendering can bind values through the GetValue handlers.
            this.DataSources.Add(this.AcquisetionOtherItem);
        }
    }
}
