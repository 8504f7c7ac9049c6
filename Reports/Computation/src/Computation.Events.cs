/*
 * Continues building the report's layout in code. It first finishes settings on components created
 * elsewhere (Text37, Data1, Panel2, Child15), then creates a vertical run of child bands. Each
 * band is followed by the text fields and horizontal line primitives placed inside it. Text
 * content is never set as a literal: every StiText gets its value from a GetValue handler, and
 * most bands, plus three texts, also get a BeforePrint handler. All state lives in the report's
 * component fields, so Text37, Data1, Panel2 and Child15 must already hold objects before this
 * method runs, or the first assignments throw NullReferenceException.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Controls;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Events;
using Stimulsoft.SystemFunctions;
using Stimulsoft.Report.Chart;
namespace Reports
{
    public partial class Computation : StiReport
    {
        #region Class InitializeComponent
        /// <summary>
        /// Every component made here follows the same pattern: create it, set its rectangle,
        /// identifier and name, attach its handlers, then set border, brush, font, margins and text
        /// options. Each component is created with new, so running the method again replaces the
        /// field references with fresh objects instead of adding a second handler to the old ones.
        /// </summary>
        public void InitializeComponent2()
        {
            // Text37 is not created in this method, so these lines only finish its settings. Zero
            // margins let the text use its whole rectangle, the same as every text below.
            this.Text37.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text37.TextBrush = new StiSolidBrush(Color.Black);
            // Text37 differs from most texts here because the third StiTextOptions argument, word
            // wrap, is true. Only Text44 and Text78, both CanGrow fields, share that setting
            // below.
            this.Text37.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            // Text38 begins the right-aligned amount column at x 4.52. With a width of 1.2 its
            // right edge falls at 5.72, and Text49, Text51, Text53 and Text66 line up on that same
            // edge.
            this.Text38 = new StiText();
            this.Text38.ClientRectangle = new RectangleD(4.52D, 0D, 1.2D, 0.2D);
            // The identifier string is kept exactly as written. Other components in this method
            // are given a null identifier instead of a string.
            this.Text38.Guid = "77e796ee10c243ee8ab9a2ee6dcd100a";
            this.Text38.HorAlignment = StiTextHorAlignment.Right;
            this.Text38.Name = "Text38";
            // The field's displayed value is produced by the Text38__GetValue handler each time
            // the field is rendered. The handler must exist in this partial class, or the report
            // does not compile.
            this.Text38.GetValue += new StiGetValueEventHandler(this.Text38__GetValue);
            // Because the sides are StiBorderSides.None, the width of 2 and the solid style draw
            // nothing. They only become visible if sides are turned on later.
            this.Text38.Border = new StiBorder(StiBorderSides.None, Color.Black, 2D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text38.Brush = new StiSolidBrush(Color.Transparent);
            this.Text38.Font = new Font("Times New Roman", 11F);
            // Indicator and Interaction are cleared here and on every component below, so no
            // component keeps those sub-objects.
            this.Text38.Indicator = null;
            this.Text38.Interaction = null;
            this.Text38.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text38.TextBrush = new StiSolidBrush(Color.Black);
            // Text38 is a single-line field because word wrap is false, unlike Text37 above.
            this.Text38.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            // These three components also come from outside this method. Only their Interaction is
            // cleared here, in the same way as every band and text created below.
            this.Data1.Interaction = null;
            this.Panel2.Interaction = null;
            this.Child15.Interaction = null;
            // Child31 is the first of the stacked child bands. Each band's Y position equals the
            // previous band's top plus its height plus 0.32. For example, Child31 spans 10.84 to
            // 11.08, and 11.08 + 0.32 gives Child22's top of 11.4.
            this.Child31 = new StiChildBand();
            // All bands share X 0 and width 6.97. Every rectangle placed inside a band is measured
            // from that band's own top-left corner, not from the page.
            this.Child31.ClientRectangle = new RectangleD(0D, 10.84D, 6.97D, 0.24D);
            // The Child31_Conditions handler runs before each rendering of this band. Child16 and
            // Child36 are the only bands in this method that get no such handler.
            this.Child31.BeforePrint += new EventHandler(this.Child31_Conditions);
            this.Child31.Guid = "dbd893707d604e2c8a858dd4591ae113";
            this.Child31.Name = "Child31";
            // The band border has no sides, so its width of 1 never shows. Band and text
            // backgrounds are transparent throughout this method.
            this.Child31.Border = new StiBorder(StiBorderSides.None, Color.Black, 1D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Child31.Brush = new StiSolidBrush(Color.Transparent);
            // Text66 shares the 4.52 to 5.72 amount column with Text38. It sits at y 0.04, just
            // below HorizontalLine13 at y 0 in the same band.
            this.Text66 = new StiText();
            // The offset of 0.04 keeps the 0.2-high text clear of the line above it. The text ends
            // at 0.24, which is exactly the band's height.
            this.Text66.ClientRectangle = new RectangleD(4.52D, 0.04D, 1.2D, 0.2D);
            this.Text66.Guid = "99856edf76704329a88d88ea827735d4";
            this.Text66.HorAlignment = StiTextHorAlignment.Right;
            this.Text66.Name = "Text66";
            this.Text66.GetValue += new StiGetValueEventHandler(this.Text66__GetValue);
            this.Text66.Border = new StiBorder(StiBorderSides.None, Color.Black, 2D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text66.Brush = new StiSolidBrush(Color.Transparent);
            this.Text66.Font = new Font("Times New Roman", 11F);
            this.Text66.Indicator = null;
            this.Text66.Interaction = null;
            this.Text66.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text66.TextBrush = new StiSolidBrush(Color.Black);
            this.Text66.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            // HorizontalLine13 runs from 4.48 to 5.76, which is 0.04 wider on each side than the
            // 4.52 to 5.72 text column beneath it. HorizontalLine3 further down spans the column
            // exactly instead.
            this.HorizontalLine13 = new StiHorizontalLinePrimitive();
            this.HorizontalLine13.ClientRectangle = new RectangleD(4.48D, 0D, 1.28D, 0.01D);
            this.HorizontalLine13.Color = Color.Black;
            this.HorizontalLine13.Name = "HorizontalLine13";
            // Both caps use StiCapStyle.None, so the line ends plain. The numeric and boolean cap
            // arguments have no visible effect with that style. Every line in this method repeats
            // this setup.
            this.HorizontalLine13.EndCap = new StiCap(10, StiCapStyle.None, 10, true, Color.Black);
            // HorizontalLine13 gets a null identifier rather than a string, the same as
            // HorizontalLine4, 5, 8 and 11 and Text62.
            this.HorizontalLine13.Guid = null;
            this.HorizontalLine13.Interaction = null;
            this.HorizontalLine13.StartCap = new StiCap(10, StiCapStyle.None, 10, true, Color.Black);
            // The band's Interaction is cleared only after its contents have been built. This
            // order changes nothing, because each assignment affects only its own object.
            this.Child31.Interaction = null;
            // Child22 spans 11.4 to 11.6. Adding the 0.32 gap gives Child23's top of 11.92.
            // Child22, Child23 and Child24 share one layout: an indented label on the left and an
            // amount at 4.52.
            this.Child22 = new StiChildBand();
            this.Child22.ClientRectangle = new RectangleD(0D, 11.4D, 6.97D, 0.2D);
            this.Child22.BeforePrint += new EventHandler(this.Child22_Conditions);
            this.Child22.Guid = "f31adab759b343bc8640fb868cff4156";
            this.Child22.Name = "Child22";
            this.Child22.Border = new StiBorder(StiBorderSides.None, Color.Black, 1D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Child22.Brush = new StiSolidBrush(Color.Transparent);
            // Text49 is right-aligned in the 4.52 to 5.72 column, like Text51 and Text53 further
            // down. This keeps the last digits of these amounts on one vertical edge.
            this.Text49 = new StiText();
            this.Text49.ClientRectangle = new RectangleD(4.52D, 0D, 1.2D, 0.2D);
            this.Text49.Guid = "6dc31edab2d14f21b299655ae0732096";
            this.Text49.HorAlignment = StiTextHorAlignment.Right;
            this.Text49.Name = "Text49";
            this.Text49.GetValue += new StiGetValueEventHandler(this.Text49__GetValue);
            this.Text49.Border = new StiBorder(StiBorderSides.None, Color.Black, 2D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text49.Brush = new StiSolidBrush(Color.Transparent);
            this.Text49.Font = new Font("Times New Roman", 11F);
            this.Text49.Indicator = null;
            this.Text49.Interaction = null;
            this.Text49.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text49.TextBrush = new StiSolidBrush(Color.Black);
            this.Text49.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            // Text50 starts at x 0.32, so the labels of Child22, Child23 and Child24 sit indented
            // by 0.32. The labels of Child17 and later bands start at 0.
            this.Text50 = new StiText();
            this.Text50.ClientRectangle = new RectangleD(0.32D, 0D, 1.92D, 0.2D);
            this.Text50.Guid = "3dfa54c173cd486c9e1440014cea3d18";
            this.Text50.Name = "Text50";
            this.Text50.GetValue += new StiGetValueEventHandler(this.Text50__GetValue);
            // Typographic text quality is set on the left-hand label fields, but not on the
            // right-aligned amount fields.
            this.Text50.TextQuality = StiTextQuality.Typographic;
            this.Text50.Border = new StiBorder(StiBorderSides.None, Color.Black, 2D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text50.Brush = new StiSolidBrush(Color.Transparent);
            this.Text50.Font = new Font("Times New Roman", 11F);
            this.Text50.Indicator = null;
            this.Text50.Interaction = null;
            this.Text50.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text50.TextBrush = new StiSolidBrush(Color.Black);
            this.Text50.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Child22.Interaction = null;
            // Child23 spans 11.92 to 12.12. Adding the 0.32 gap gives Child24's top of 12.44.
            this.Child23 = new StiChildBand();
            this.Child23.ClientRectangle = new RectangleD(0D, 11.92D, 6.97D, 0.2D);
            this.Child23.BeforePrint += new EventHandler(this.Child23_Conditions);
            this.Child23.Guid = "9e493c7995c34d82aca435cd7ca205b6";
            this.Child23.Name = "Child23";
            this.Child23.Border = new StiBorder(StiBorderSides.None, Color.Black, 1D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Child23.Brush = new StiSolidBrush(Color.Transparent);
            // Text51 and Text52 mirror Text49 and Text50 exactly in position and style. Only their
            // handlers and identifiers differ.
            this.Text51 = new StiText();
            this.Text51.ClientRectangle = new RectangleD(4.52D, 0D, 1.2D, 0.2D);
            this.Text51.Guid = "570b97bf2e384d2994aa927912779aff";
            this.Text51.HorAlignment = StiTextHorAlignment.Right;
            this.Text51.Name = "Text51";
            this.Text51.GetValue += new StiGetValueEventHandler(this.Text51__GetValue);
            this.Text51.Border = new StiBorder(StiBorderSides.None, Color.Black, 2D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text51.Brush = new StiSolidBrush(Color.Transparent);
            this.Text51.Font = new Font("Times New Roman", 11F);
            this.Text51.Indicator = null;
            this.Text51.Interaction = null;
            this.Text51.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text51.TextBrush = new StiSolidBrush(Color.Black);
            this.Text51.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Text52 = new StiText();
            this.Text52.ClientRectangle = new RectangleD(0.32D, 0D, 1.92D, 0.2D);
            this.Text52.Guid = "0c17bd6dbe2a4d6a9f7444d4e041b53d";
            this.Text52.Name = "Text52";
            this.Text52.GetValue += new StiGetValueEventHandler(this.Text52__GetValue);
            this.Text52.TextQuality = StiTextQuality.Typographic;
            this.Text52.Border = new StiBorder(StiBorderSides.None, Color.Black, 2D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text52.Brush = new StiSolidBrush(Color.Transparent);
            this.Text52.Font = new Font("Times New Roman", 11F);
            this.Text52.Indicator = null;
            this.Text52.Interaction = null;
            this.Text52.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text52.TextBrush = new StiSolidBrush(Color.Black);
            this.Text52.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Child23.Interaction = null;
            // Child24 spans 12.44 to 12.64, so Child17 begins at 12.96.
            this.Child24 = new StiChildBand();
            this.Child24.ClientRectangle = new RectangleD(0D, 12.44D, 6.97D, 0.2D);
            this.Child24.BeforePrint += new EventHandler(this.Child24_Conditions);
            this.Child24.Guid = "6c19669c5e3b4b388939fec7a79d93bd";
            this.Child24.Name = "Child24";
            this.Child24.Border = new StiBorder(StiBorderSides.None, Color.Black, 1D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Child24.Brush = new StiSolidBrush(Color.Transparent);
            // Text53 and Text54 again copy the amount and label layout of the two bands above.
            this.Text53 = new StiText();
            this.Text53.ClientRectangle = new RectangleD(4.52D, 0D, 1.2D, 0.2D);
            this.Text53.Guid = "03599dcebf8840f3bcf431ef72b9e9d5";
            this.Text53.HorAlignment = StiTextHorAlignment.Right;
            this.Text53.Name = "Text53";
            this.Text53.GetValue += new StiGetValueEventHandler(this.Text53__GetValue);
            this.Text53.Border = new StiBorder(StiBorderSides.None, Color.Black, 2D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text53.Brush = new StiSolidBrush(Color.Transparent);
            this.Text53.Font = new Font("Times New Roman", 11F);
            this.Text53.Indicator = null;
            this.Text53.Interaction = null;
            this.Text53.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text53.TextBrush = new StiSolidBrush(Color.Black);
            this.Text53.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Text54 = new StiText();
            this.Text54.ClientRectangle = new RectangleD(0.32D, 0D, 1.92D, 0.2D);
            this.Text54.Guid = "79256b2c868f41129856f443418c663a";
            this.Text54.Name = "Text54";
            this.Text54.GetValue += new StiGetValueEventHandler(this.Text54__GetValue);
            this.Text54.TextQuality = StiTextQuality.Typographic;
            this.Text54.Border = new StiBorder(StiBorderSides.None, Color.Black, 2D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text54.Brush = new StiSolidBrush(Color.Transparent);
            this.Text54.Font = new Font("Times New Roman", 11F);
            this.Text54.Indicator = null;
            this.Text54.Interaction = null;
            this.Text54.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text54.TextBrush = new StiSolidBrush(Color.Black);
            this.Text54.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Child24.Interaction = null;
            // From Child17 onward, the amounts move to a second column at x 5.76, while labels
            // start at x 0.
            this.Child17 = new StiChildBand();
            this.Child17.ClientRectangle = new RectangleD(0D, 12.96D, 6.97D, 0.2D);
            this.Child17.BeforePrint += new EventHandler(this.Child17_Conditions);
            this.Child17.Guid = "0bc83531af49437aa3f9f6ce0da34b99";
            this.Child17.Name = "Child17";
            this.Child17.Border = new StiBorder(StiBorderSides.None, Color.Black, 1D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Child17.Brush = new StiSolidBrush(Color.Transparent);
            // Text41 spans 5.76 to 6.96, which is 0.01 inside the band's width of 6.97. The amount
            // fields of every later band use the same rectangle.
            this.Text41 = new StiText();
            this.Text41.ClientRectangle = new RectangleD(5.76D, 0D, 1.2D, 0.2D);
            this.Text41.Guid = "a4e136e306ed44f1b1f23373a2bc036b";
            this.Text41.HorAlignment = StiTextHorAlignment.Right;
            this.Text41.Name = "Text41";
            this.Text41.GetValue += new StiGetValueEventHandler(this.Text41__GetValue);
            this.Text41.Border = new StiBorder(StiBorderSides.None, Color.Black, 2D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text41.Brush = new StiSolidBrush(Color.Transparent);
            this.Text41.Font = new Font("Times New Roman", 11F);
            this.Text41.Indicator = null;
            this.Text41.Interaction = null;
            this.Text41.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text41.TextBrush = new StiSolidBrush(Color.Black);
            this.Text41.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Text42 = new StiText();
            // Text42 starts at x 0 instead of 0.32, so this label is not indented like those in
            // Child22 to Child24.
            this.Text42.ClientRectangle = new RectangleD(0D, 0D, 1.92D, 0.2D);
            this.Text42.Guid = "4bda0f0361c043b986b2374070f0428e";
            this.Text42.Name = "Text42";
            this.Text42.GetValue += new StiGetValueEventHandler(this.Text42__GetValue);
            this.Text42.TextQuality = StiTextQuality.Typographic;
            this.Text42.Border = new StiBorder(StiBorderSides.None, Color.Black, 2D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text42.Brush = new StiSolidBrush(Color.Transparent);
            this.Text42.Font = new Font("Times New Roman", 11F);
            this.Text42.Indicator = null;
            this.Text42.Interaction = null;
            this.Text42.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text42.TextBrush = new StiSolidBrush(Color.Black);
            this.Text42.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            // HorizontalLine3 spans 4.52 to 5.72, exactly the first amount column. It sits at the
            // top of Child17, above that column and not above Text41.
            this.HorizontalLine3 = new StiHorizontalLinePrimitive();
            this.HorizontalLine3.ClientRectangle = new RectangleD(4.52D, 0D, 1.2D, 0.01D);
            this.HorizontalLine3.Color = Color.Black;
            this.HorizontalLine3.Guid = "bac3d17d4eb84b5a9d683243860e4a4f";
            this.HorizontalLine3.Name = "HorizontalLine3";
            this.HorizontalLine3.EndCap = new StiCap(10, StiCapStyle.None, 10, true, Color.Black);
            this.HorizontalLine3.Interaction = null;
            this.HorizontalLine3.StartCap = new StiCap(10, StiCapStyle.None, 10, true, Color.Black);
            this.Child17.Interaction = null;
            // Child16 spans 13.48 to 13.72 and has no BeforePrint handler, unlike its neighbours.
            // Its layout is not changed before each rendering.
            this.Child16 = new StiChildBand();
            this.Child16.ClientRectangle = new RectangleD(0D, 13.48D, 6.97D, 0.24D);
            this.Child16.Guid = "211b6c7c7be04fa387c848b99e81c8ea";
            this.Child16.Name = "Child16";
            this.Child16.Border = new StiBorder(StiBorderSides.None, Color.Black, 1D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Child16.Brush = new StiSolidBrush(Color.Transparent);
            // Text39 takes the same 5.76 to 6.96 slot as Text41. Its line, HorizontalLine4, starts
            // 0.04 further left at 5.72.
            this.Text39 = new StiText();
            this.Text39.ClientRectangle = new RectangleD(5.76D, 0D, 1.2D, 0.2D);
            this.Text39.Guid = "9506d5bb8e8346bead253dee7ae139a4";
            this.Text39.HorAlignment = StiTextHorAlignment.Right;
            this.Text39.Name = "Text39";
            this.Text39.GetValue += new StiGetValueEventHandler(this.Text39__GetValue);
            this.Text39.Border = new StiBorder(StiBorderSides.None, Color.Black, 2D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text39.Brush = new StiSolidBrush(Color.Transparent);
            this.Text39.Font = new Font("Times New Roman", 11F);
            this.Text39.Indicator = null;
            this.Text39.Interaction = null;
            this.Text39.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text39.TextBrush = new StiSolidBrush(Color.Black);
            this.Text39.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Text40 = new StiText();
            // Text40 covers 0 to 2.32 in bold. Text62 continues directly from 2.32, so the two
            // fields form one row with no gap between them.
            this.Text40.ClientRectangle = new RectangleD(0D, 0D, 2.32D, 0.2D);
            this.Text40.Guid = "8d59e1988ad24632aae95bff24804cc5";
            this.Text40.Name = "Text40";
            this.Text40.GetValue += new StiGetValueEventHandler(this.Text40__GetValue);
            this.Text40.TextQuality = StiTextQuality.Typographic;
            this.Text40.Border = new StiBorder(StiBorderSides.None, Color.Black, 2D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text40.Brush = new StiSolidBrush(Color.Transparent);
            this.Text40.Font = new Font("Times New Roman", 11F, FontStyle.Bold);
            this.Text40.Indicator = null;
            this.Text40.Interaction = null;
            this.Text40.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text40.TextBrush = new StiSolidBrush(Color.Black);
            this.Text40.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            // Text62 spans 2.32 to 5.68. That leaves 0.08 before the amount field at 5.76, so the
            // two do not overlap.
            this.Text62 = new StiText();
            this.Text62.ClientRectangle = new RectangleD(2.32D, 0D, 3.36D, 0.2D);
            this.Text62.Name = "Text62";
            this.Text62.GetValue += new StiGetValueEventHandler(this.Text62__GetValue);
            this.Text62.Border = new StiBorder(StiBorderSides.None, Color.Black, 2D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text62.Brush = new StiSolidBrush(Color.Transparent);
            this.Text62.Font = new Font("Times New Roman", 11F);
            // Text62 is the only text in this method given a null identifier.
            this.Text62.Guid = null;
            this.Text62.Indicator = null;
            this.Text62.Interaction = null;
            this.Text62.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text62.TextBrush = new StiSolidBrush(Color.Black);
            this.Text62.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            // HorizontalLine4 spans 5.72 to 6.96 at the top of Child16, above Text39.
            // HorizontalLine5, 8 and 9 use the same rectangle in their own bands.
            this.HorizontalLine4 = new StiHorizontalLinePrimitive();
            this.HorizontalLine4.ClientRectangle = new RectangleD(5.72D, 0D, 1.24D, 0.01D);
            this.HorizontalLine4.Color = Color.Black;
            this.HorizontalLine4.Name = "HorizontalLine4";
            this.HorizontalLine4.EndCap = new StiCap(10, StiCapStyle.None, 10, true, Color.Black);
            this.HorizontalLine4.Guid = null;
            this.HorizontalLine4.Interaction = null;
            this.HorizontalLine4.StartCap = new StiCap(10, StiCapStyle.None, 10, true, Color.Black);
            this.Child16.Interaction = null;
            // Child18 is 0.4 high, twice the usual row, to fit the two-row-high Text44. It ends at
            // 14.44, so Child19 starts at 14.76.
            this.Child18 = new StiChildBand();
            this.Child18.ClientRectangle = new RectangleD(0D, 14.04D, 6.97D, 0.4D);
            this.Child18.BeforePrint += new EventHandler(this.Child18_Conditions);
            this.Child18.Guid = "a65e6cffedf243068274b4b436a4e82c";
            this.Child18.Name = "Child18";
            this.Child18.Border = new StiBorder(StiBorderSides.None, Color.Black, 1D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Child18.Brush = new StiSolidBrush(Color.Transparent);
            this.Text43 = new StiText();
            // Text43 sits at y 0.08, so its 0.2 height spans 0.08 to 0.28 inside the 0.4-high
            // band. This places it near the vertical middle, where the centred Text44 text
            // appears.
            this.Text43.ClientRectangle = new RectangleD(5.76D, 0.08D, 1.2D, 0.2D);
            this.Text43.Guid = "767934fd3dff4b128d22dd1d124e0285";
            this.Text43.HorAlignment = StiTextHorAlignment.Right;
            this.Text43.Name = "Text43";
            this.Text43.GetValue += new StiGetValueEventHandler(this.Text43__GetValue);
            this.Text43.Border = new StiBorder(StiBorderSides.None, Color.Black, 2D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text43.Brush = new StiSolidBrush(Color.Transparent);
            this.Text43.Font = new Font("Times New Roman", 11F);
            this.Text43.Indicator = null;
            this.Text43.Interaction = null;
            this.Text43.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text43.TextBrush = new StiSolidBrush(Color.Black);
            this.Text43.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            // CanGrow lets Text44 become taller than its designed 0.4 when its content needs more
            // room. Its width of 4.4 ends 1.36 before the amount field.
            this.Text44 = new StiText();
            this.Text44.CanGrow = true;
            this.Text44.ClientRectangle = new RectangleD(0D, 0D, 4.4D, 0.4D);
            this.Text44.Guid = "4842b0747d2c41c1a319fb474fdb2cee";
            this.Text44.Name = "Text44";
            this.Text44.GetValue += new StiGetValueEventHandler(this.Text44__GetValue);
            this.Text44.TextQuality = StiTextQuality.Typographic;
            // Centre vertical alignment keeps a single line of text level with Text43, while two
            // wrapped lines fill the full 0.4 height.
            this.Text44.VertAlignment = StiVertAlignment.Center;
            this.Text44.Border = new StiBorder(StiBorderSides.None, Color.Black, 2D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text44.Brush = new StiSolidBrush(Color.Transparent);
            this.Text44.Font = new Font("Times New Roman", 11F);
            this.Text44.Indicator = null;
            this.Text44.Interaction = null;
            this.Text44.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text44.TextBrush = new StiSolidBrush(Color.Black);
            // Word wrap is on, as for Text37, so long content breaks into lines instead of running
            // past 4.4. Together with CanGrow, extra lines raise the field's height.
            this.Text44.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Child18.Interaction = null;
            // Child19 spans 14.76 to 14.96. It holds a single-line amount with HorizontalLine5 at
            // its top and no label.
            this.Child19 = new StiChildBand();
            this.Child19.ClientRectangle = new RectangleD(0D, 14.76D, 6.97D, 0.2D);
            this.Child19.BeforePrint += new EventHandler(this.Child19_Conditions);
            this.Child19.Guid = "0dc2232a939b4a5f92eb867273ce5bff";
            this.Child19.Name = "Child19";
            this.Child19.Border = new StiBorder(StiBorderSides.None, Color.Black, 1D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Child19.Brush = new StiSolidBrush(Color.Transparent);
            this.Text45 = new StiText();
            this.Text45.ClientRectangle = new RectangleD(5.76D, 0D, 1.2D, 0.2D);
            this.Text45.Guid = "c4ee428a03824b76bb609803a9770ee1";
            this.Text45.HorAlignment = StiTextHorAlignment.Right;
            this.Text45.Name = "Text45";
            this.Text45.GetValue += new StiGetValueEventHandler(this.Text45__GetValue);
            this.Text45.Border = new StiBorder(StiBorderSides.None, Color.Black, 2D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text45.Brush = new StiSolidBrush(Color.Transparent);
            this.Text45.Font = new Font("Times New Roman", 11F);
            this.Text45.Indicator = null;
            this.Text45.Interaction = null;
            this.Text45.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text45.TextBrush = new StiSolidBrush(Color.Black);
            this.Text45.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            // HorizontalLine5 sits at y 0 and Text45 also starts at y 0, so here the line touches
            // the text's top edge. In Child31 the text is offset by 0.04 instead.
            this.HorizontalLine5 = new StiHorizontalLinePrimitive();
            this.HorizontalLine5.ClientRectangle = new RectangleD(5.72D, 0D, 1.24D, 0.01D);
            this.HorizontalLine5.Color = Color.Black;
            this.HorizontalLine5.Name = "HorizontalLine5";
            this.HorizontalLine5.EndCap = new StiCap(10, StiCapStyle.None, 10, true, Color.Black);
            this.HorizontalLine5.Guid = null;
            this.HorizontalLine5.Interaction = null;
            this.HorizontalLine5.StartCap = new StiCap(10, StiCapStyle.None, 10, true, Color.Black);
            this.Child19.Interaction = null;
            // Child20 spans 15.28 to 15.48 and carries a label (Text46) plus an amount (Text47).
            this.Child20 = new StiChildBand();
            this.Child20.ClientRectangle = new RectangleD(0D, 15.28D, 6.97D, 0.2D);
            this.Child20.BeforePrint += new EventHandler(this.Child20_Conditions);
            this.Child20.Guid = "373296a1261c47f4843d7697b482bdf6";
            this.Child20.Name = "Child20";
            this.Child20.Border = new StiBorder(StiBorderSides.None, Color.Black, 1D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Child20.Brush = new StiSolidBrush(Color.Transparent);
            this.Text47 = new StiText();
            this.Text47.ClientRectangle = new RectangleD(5.76D, 0D, 1.2D, 0.2D);
            this.Text47.Guid = "65ef1422b0cf4f8bb16b71982b3d433d";
            this.Text47.HorAlignment = StiTextHorAlignment.Right;
            this.Text47.Name = "Text47";
            this.Text47.GetValue += new StiGetValueEventHandler(this.Text47__GetValue);
            // Text47's Type is set to Expression. Its shown value still comes from
            // Text47__GetValue.
            this.Text47.Type = StiSystemTextType.Expression;
            this.Text47.Border = new StiBorder(StiBorderSides.None, Color.Black, 2D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text47.Brush = new StiSolidBrush(Color.Transparent);
            this.Text47.Font = new Font("Times New Roman", 11F);
            this.Text47.Indicator = null;
            this.Text47.Interaction = null;
            this.Text47.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text47.TextBrush = new StiSolidBrush(Color.Black);
            this.Text47.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            // Text46 is 4.48 wide, ending exactly where the first amount column's lines begin.
            // Text64, Text56 and Text76 below use the same width.
            this.Text46 = new StiText();
            this.Text46.ClientRectangle = new RectangleD(0D, 0D, 4.48D, 0.2D);
            this.Text46.Guid = "c359f1baba8f4cfeaeb08cc882158848";
            this.Text46.Name = "Text46";
            this.Text46.GetValue += new StiGetValueEventHandler(this.Text46__GetValue);
            this.Text46.TextQuality = StiTextQuality.Typographic;
            this.Text46.Border = new StiBorder(StiBorderSides.None, Color.Black, 2D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text46.Brush = new StiSolidBrush(Color.Transparent);
            this.Text46.Font = new Font("Times New Roman", 11F);
            this.Text46.Indicator = null;
            this.Text46.Interaction = null;
            this.Text46.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text46.TextBrush = new StiSolidBrush(Color.Black);
            this.Text46.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Child20.Interaction = null;
            // Child21 holds three texts: Text48, Text64 and Text65. Each has its own BeforePrint
            // handler, in addition to the band's own Child21_Conditions.
            this.Child21 = new StiChildBand();
            this.Child21.ClientRectangle = new RectangleD(0D, 15.8D, 6.97D, 0.2D);
            this.Child21.BeforePrint += new EventHandler(this.Child21_Conditions);
            this.Child21.Guid = "5a88f56d274944369f19e805bf72ddb8";
            this.Child21.Name = "Child21";
            this.Child21.Border = new StiBorder(StiBorderSides.None, Color.Black, 1D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Child21.Brush = new StiSolidBrush(Color.Transparent);
            // Text48 is one of only three texts in this method with its own BeforePrint handler.
            // Text48_Conditions runs before each rendering of this field.
            this.Text48 = new StiText();
            this.Text48.ClientRectangle = new RectangleD(5.76D, 0D, 1.2D, 0.2D);
            this.Text48.BeforePrint += new EventHandler(this.Text48_Conditions);
            this.Text48.Guid = "31080028638d440aaab64b2844e0a632";
            this.Text48.HorAlignment = StiTextHorAlignment.Right;
            this.Text48.Name = "Text48";
            this.Text48.GetValue += new StiGetValueEventHandler(this.Text48__GetValue);
            // Unlike the borderless texts, Text48 draws a 1-wide solid rule along its top side.
            // That gives this amount a rule above it without a separate line primitive.
            this.Text48.Border = new StiBorder(StiBorderSides.Top, Color.Black, 1D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text48.Brush = new StiSolidBrush(Color.Transparent);
            this.Text48.Font = new Font("Times New Roman", 11F);
            this.Text48.Indicator = null;
            this.Text48.Interaction = null;
            this.Text48.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text48.TextBrush = new StiSolidBrush(Color.Black);
            this.Text48.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            // Text64 fills 0 to 4.48 in bold. Text64_Conditions runs before it prints, and its
            // value comes from Text64__GetValue.
            this.Text64 = new StiText();
            this.Text64.ClientRectangle = new RectangleD(0D, 0D, 4.48D, 0.2D);
            this.Text64.BeforePrint += new EventHandler(this.Text64_Conditions);
            this.Text64.Guid = "9eb2130fa3fa406bb8bbd910e311757e";
            this.Text64.Name = "Text64";
            this.Text64.GetValue += new StiGetValueEventHandler(this.Text64__GetValue);
            this.Text64.TextQuality = StiTextQuality.Typographic;
            // Like Text47, Text64 is typed as an Expression, while its value is still supplied
            // through its GetValue handler.
            this.Text64.Type = StiSystemTextType.Expression;
            this.Text64.Border = new StiBorder(StiBorderSides.None, Color.Black, 2D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text64.Brush = new StiSolidBrush(Color.Transparent);
            this.Text64.Font = new Font("Times New Roman", 11F, FontStyle.Bold);
            this.Text64.Indicator = null;
            this.Text64.Interaction = null;
            this.Text64.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text64.TextBrush = new StiSolidBrush(Color.Black);
            this.Text64.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            // Text65 has exactly the same rectangle as Text48: 5.76, 0, 1.2, 0.2. Both are drawn
            // in one spot whenever both render. Text65_Conditions is attached as its own
            // BeforePrint handler.
            this.Text65 = new StiText();
            this.Text65.ClientRectangle = new RectangleD(5.76D, 0D, 1.2D, 0.2D);
            this.Text65.BeforePrint += new EventHandler(this.Text65_Conditions);
            this.Text65.Guid = "8d63f21c2acf42aeba5c7d9bb31ad86f";
            this.Text65.HorAlignment = StiTextHorAlignment.Right;
            this.Text65.Name = "Text65";
            this.Text65.GetValue += new StiGetValueEventHandler(this.Text65__GetValue);
            // StiAdvancedBorder sets each side separately. The first side group is a 1-wide solid
            // line, the second a 1-wide double line, and the last two use StiPenStyle.None, so
            // only two sides of Text65 are drawn.
            this.Text65.Border = new StiAdvancedBorder(Color.Black, 1D, StiPenStyle.Solid, Color.Black, 1D, StiPenStyle.Double, Color.Black, 1D, StiPenStyle.None, Color.Black, 1D, StiPenStyle.None, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text65.Brush = new StiSolidBrush(Color.Transparent);
            this.Text65.Font = new Font("Times New Roman", 11F);
            this.Text65.Indicator = null;
            this.Text65.Interaction = null;
            this.Text65.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text65.TextBrush = new StiSolidBrush(Color.Black);
            this.Text65.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Child21.Interaction = null;
            // Child25 is 0.76 high and ends at 17.08, so Child26 starts at 17.4. Its six texts are
            // stacked in rows at y 0.04, 0.28, 0.4 and 0.52.
            this.Child25 = new StiChildBand();
            this.Child25.ClientRectangle = new RectangleD(0D, 16.32D, 6.97D, 0.76D);
            this.Child25.BeforePrint += new EventHandler(this.Child25_Conditions);
            this.Child25.Guid = "fca5a67271e445fa976a5ae9910e41ee";
            this.Child25.Name = "Child25";
            this.Child25.Border = new StiBorder(StiBorderSides.None, Color.Black, 1D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Child25.Brush = new StiSolidBrush(Color.Transparent);
            // Text55 sits at y 0.4 in the amount column, in the same row as Text68 and Text69. It
            // is lower than the band's first-row label Text56 at y 0.04.
            this.Text55 = new StiText();
            this.Text55.ClientRectangle = new RectangleD(5.76D, 0.4D, 1.2D, 0.2D);
            this.Text55.Guid = "267e814ba3164a239457cef949f20bc9";
            this.Text55.HorAlignment = StiTextHorAlignment.Right;
            this.Text55.Name = "Text55";
            this.Text55.GetValue += new StiGetValueEventHandler(this.Text55__GetValue);
            this.Text55.Border = new StiBorder(StiBorderSides.None, Color.Black, 2D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text55.Brush = new StiSolidBrush(Color.Transparent);
            this.Text55.Font = new Font("Times New Roman", 11F);
            this.Text55.Indicator = null;
            this.Text55.Interaction = null;
            this.Text55.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text55.TextBrush = new StiSolidBrush(Color.Black);
            this.Text55.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            // Text56 is the band's first row, at 0.04 to 0.24. It is typed as an Expression, with
            // its value coming from Text56__GetValue.
            this.Text56 = new StiText();
            this.Text56.ClientRectangle = new RectangleD(0D, 0.04D, 4.48D, 0.2D);
            this.Text56.Guid = "e88c2ab7d233443ba76b3ec322837cf0";
            this.Text56.Name = "Text56";
            this.Text56.GetValue += new StiGetValueEventHandler(this.Text56__GetValue);
            this.Text56.TextQuality = StiTextQuality.Typographic;
            this.Text56.Type = StiSystemTextType.Expression;
            this.Text56.Border = new StiBorder(StiBorderSides.None, Color.Black, 2D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text56.Brush = new StiSolidBrush(Color.Transparent);
            this.Text56.Font = new Font("Times New Roman", 11F);
            this.Text56.Indicator = null;
            this.Text56.Interaction = null;
            this.Text56.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text56.TextBrush = new StiSolidBrush(Color.Black);
            this.Text56.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            // Text60 spans 0 to 2.6 at y 0.28 and is centred. Its bottom-side border draws a
            // 1-wide rule at y 0.48, just above Text73 at y 0.52.
            this.Text60 = new StiText();
            this.Text60.ClientRectangle = new RectangleD(0D, 0.28D, 2.6D, 0.2D);
            this.Text60.Guid = "e900fbe99f7347329f229eb162873f15";
            this.Text60.HorAlignment = StiTextHorAlignment.Center;
            this.Text60.Name = "Text60";
            this.Text60.GetValue += new StiGetValueEventHandler(this.Text60__GetValue);
            this.Text60.TextQuality = StiTextQuality.Typographic;
            this.Text60.Border = new StiBorder(StiBorderSides.Bottom, Color.Black, 1D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text60.Brush = new StiSolidBrush(Color.Transparent);
            this.Text60.Font = new Font("Times New Roman", 11F);
            this.Text60.Indicator = null;
            this.Text60.Interaction = null;
            this.Text60.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text60.TextBrush = new StiSolidBrush(Color.Black);
            this.Text60.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            // Text68 is only 0.16 wide, from 2.64 to 2.80, and centred. Text69 starts 0.04 later
            // at 2.84, so the two form a short narrow slot followed by a 1-wide field.
            this.Text68 = new StiText();
            this.Text68.ClientRectangle = new RectangleD(2.64D, 0.4D, 0.16D, 0.2D);
            this.Text68.Guid = "6271b31bd8cd4e659235774d45ad8384";
            this.Text68.HorAlignment = StiTextHorAlignment.Center;
            this.Text68.Name = "Text68";
            this.Text68.GetValue += new StiGetValueEventHandler(this.Text68__GetValue);
            this.Text68.Border = new StiBorder(StiBorderSides.None, Color.Black, 2D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text68.Brush = new StiSolidBrush(Color.Transparent);
            this.Text68.Font = new Font("Times New Roman", 11F);
            this.Text68.Indicator = null;
            this.Text68.Interaction = null;
            this.Text68.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text68.TextBrush = new StiSolidBrush(Color.Black);
            this.Text68.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            // Text69 spans 2.84 to 3.84 at y 0.4, leaving 1.92 of space before Text55 at 5.76.
            this.Text69 = new StiText();
            this.Text69.ClientRectangle = new RectangleD(2.84D, 0.4D, 1D, 0.2D);
            this.Text69.Guid = "490c4504a9e34a29a866ced85b02a571";
            this.Text69.Name = "Text69";
            this.Text69.GetValue += new StiGetValueEventHandler(this.Text69__GetValue);
            this.Text69.Border = new StiBorder(StiBorderSides.None, Color.Black, 2D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text69.Brush = new StiSolidBrush(Color.Transparent);
            this.Text69.Font = new Font("Times New Roman", 11F);
            this.Text69.Indicator = null;
            this.Text69.Interaction = null;
            this.Text69.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text69.TextBrush = new StiSolidBrush(Color.Black);
            this.Text69.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            // Text73 sits under Text60's rule at y 0.52 to 0.72 with the same 0 to 2.6 span and
            // centring. This lines up the two rows above and below the rule.
            this.Text73 = new StiText();
            this.Text73.ClientRectangle = new RectangleD(0D, 0.52D, 2.6D, 0.2D);
            this.Text73.Guid = "4dfceef4099d4bc99e7947f80bd32a7a";
            this.Text73.HorAlignment = StiTextHorAlignment.Center;
            this.Text73.Name = "Text73";
            this.Text73.GetValue += new StiGetValueEventHandler(this.Text73__GetValue);
            this.Text73.TextQuality = StiTextQuality.Typographic;
            this.Text73.Border = new StiBorder(StiBorderSides.None, Color.Black, 2D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text73.Brush = new StiSolidBrush(Color.Transparent);
            this.Text73.Font = new Font("Times New Roman", 11F);
            this.Text73.Indicator = null;
            this.Text73.Interaction = null;
            this.Text73.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text73.TextBrush = new StiSolidBrush(Color.Black);
            this.Text73.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Child25.Interaction = null;
            // Child26 is 0.28 high. HorizontalLine9 is at its top and HorizontalLine11 at y 0.24,
            // so the amount Text75 at 0.04 to 0.24 fits between the two lines.
            this.Child26 = new StiChildBand();
            this.Child26.ClientRectangle = new RectangleD(0D, 17.4D, 6.97D, 0.28D);
            this.Child26.BeforePrint += new EventHandler(this.Child26_Conditions);
            this.Child26.Guid = "235102a8b7714205bc4ef2066e3fe646";
            this.Child26.Name = "Child26";
            this.Child26.Border = new StiBorder(StiBorderSides.None, Color.Black, 1D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Child26.Brush = new StiSolidBrush(Color.Transparent);
            // Text75 starts at y 0.04, clear of HorizontalLine9 at y 0, and ends at 0.24, exactly
            // where the double line HorizontalLine11 is drawn.
            this.Text75 = new StiText();
            this.Text75.ClientRectangle = new RectangleD(5.76D, 0.04D, 1.2D, 0.2D);
            this.Text75.Guid = "4f8e11e2684346aea69167bc13f48981";
            this.Text75.HorAlignment = StiTextHorAlignment.Right;
            this.Text75.Name = "Text75";
            this.Text75.GetValue += new StiGetValueEventHandler(this.Text75__GetValue);
            this.Text75.Border = new StiBorder(StiBorderSides.None, Color.Black, 2D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text75.Brush = new StiSolidBrush(Color.Transparent);
            this.Text75.Font = new Font("Times New Roman", 11F);
            this.Text75.Indicator = null;
            this.Text75.Interaction = null;
            this.Text75.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text75.TextBrush = new StiSolidBrush(Color.Black);
            this.Text75.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            // Text76 is bold and typed as an Expression, and its value comes from
            // Text76__GetValue. Its width of 4.48 matches Text46, Text64 and Text56.
            this.Text76 = new StiText();
            this.Text76.ClientRectangle = new RectangleD(0D, 0.04D, 4.48D, 0.2D);
            this.Text76.Guid = "99ed4b7301264434980a34f01b8681b7";
            this.Text76.Name = "Text76";
            this.Text76.GetValue += new StiGetValueEventHandler(this.Text76__GetValue);
            this.Text76.TextQuality = StiTextQuality.Typographic;
            this.Text76.Type = StiSystemTextType.Expression;
            this.Text76.Border = new StiBorder(StiBorderSides.None, Color.Black, 2D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text76.Brush = new StiSolidBrush(Color.Transparent);
            this.Text76.Font = new Font("Times New Roman", 11F, FontStyle.Bold);
            this.Text76.Indicator = null;
            this.Text76.Interaction = null;
            this.Text76.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text76.TextBrush = new StiSolidBrush(Color.Black);
            this.Text76.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            // HorizontalLine9 keeps an identifier string, unlike HorizontalLine11 in the same
            // band, which is given a null one.
            this.HorizontalLine9 = new StiHorizontalLinePrimitive();
            this.HorizontalLine9.ClientRectangle = new RectangleD(5.72D, 0D, 1.24D, 0.01D);
            this.HorizontalLine9.Color = Color.Black;
            this.HorizontalLine9.Guid = "e235849653c741d18ca3e42ebc403233";
            this.HorizontalLine9.Name = "HorizontalLine9";
            this.HorizontalLine9.EndCap = new StiCap(10, StiCapStyle.None, 10, true, Color.Black);
            this.HorizontalLine9.Interaction = null;
            this.HorizontalLine9.StartCap = new StiCap(10, StiCapStyle.None, 10, true, Color.Black);
            // The Double pen style makes HorizontalLine11 a double rule under the amount,
            // following the single rule HorizontalLine9 above it.
            this.HorizontalLine11 = new StiHorizontalLinePrimitive();
            this.HorizontalLine11.ClientRectangle = new RectangleD(5.72D, 0.24D, 1.24D, 0.01D);
            this.HorizontalLine11.Color = Color.Black;
            this.HorizontalLine11.Name = "HorizontalLine11";
            this.HorizontalLine11.Style = StiPenStyle.Double;
            this.HorizontalLine11.EndCap = new StiCap(10, StiCapStyle.None, 10, true, Color.Black);
            this.HorizontalLine11.Guid = null;
            this.HorizontalLine11.Interaction = null;
            this.HorizontalLine11.StartCap = new StiCap(10, StiCapStyle.None, 10, true, Color.Black);
            this.Child26.Interaction = null;
            // Child27 is 0.36 high and ends at 18.36, so Child28 begins at 18.68. Both of its
            // texts fill the band's full height and are bottom-aligned.
            this.Child27 = new StiChildBand();
            this.Child27.ClientRectangle = new RectangleD(0D, 18D, 6.97D, 0.36D);
            this.Child27.BeforePrint += new EventHandler(this.Child27_Conditions);
            this.Child27.Guid = "4fd28de141e14b7d9e2e961f6cefd00a";
            this.Child27.Name = "Child27";
            this.Child27.Border = new StiBorder(StiBorderSides.None, Color.Black, 1D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Child27.Brush = new StiSolidBrush(Color.Transparent);
            // Text77 is 0.36 high but bottom-aligned, so its value sits on the same baseline as
            // the last line of Text78.
            this.Text77 = new StiText();
            this.Text77.ClientRectangle = new RectangleD(5.76D, 0D, 1.2D, 0.36D);
            this.Text77.Guid = "7a5651df925644ff8944ee9212995e38";
            this.Text77.HorAlignment = StiTextHorAlignment.Right;
            this.Text77.Name = "Text77";
            this.Text77.GetValue += new StiGetValueEventHandler(this.Text77__GetValue);
            this.Text77.VertAlignment = StiVertAlignment.Bottom;
            this.Text77.Border = new StiBorder(StiBorderSides.None, Color.Black, 2D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text77.Brush = new StiSolidBrush(Color.Transparent);
            this.Text77.Font = new Font("Times New Roman", 11F);
            this.Text77.Indicator = null;
            this.Text77.Interaction = null;
            this.Text77.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text77.TextBrush = new StiSolidBrush(Color.Black);
            this.Text77.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            // Text78 spans 0 to 5.64, leaving 0.12 before Text77. CanGrow together with word wrap
            // lets it take extra lines when the content is longer than one row.
            this.Text78 = new StiText();
            this.Text78.CanGrow = true;
            this.Text78.ClientRectangle = new RectangleD(0D, 0D, 5.64D, 0.36D);
            this.Text78.Guid = "e1e14f8d5da545f0af0efb76166fb05a";
            this.Text78.Name = "Text78";
            this.Text78.GetValue += new StiGetValueEventHandler(this.Text78__GetValue);
            this.Text78.TextQuality = StiTextQuality.Typographic;
            // Bottom alignment matches Text77, so when Text78 needs only one line, both fields
            // still share the bottom row.
            this.Text78.VertAlignment = StiVertAlignment.Bottom;
            this.Text78.Border = new StiBorder(StiBorderSides.None, Color.Black, 2D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text78.Brush = new StiSolidBrush(Color.Transparent);
            this.Text78.Font = new Font("Times New Roman", 11F);
            this.Text78.Indicator = null;
            this.Text78.Interaction = null;
            this.Text78.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text78.TextBrush = new StiSolidBrush(Color.Black);
            this.Text78.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Child27.Interaction = null;
            // Child28 spans 18.68 to 18.88 and holds a label and an amount in the usual
            // second-column layout.
            this.Child28 = new StiChildBand();
            this.Child28.ClientRectangle = new RectangleD(0D, 18.68D, 6.97D, 0.2D);
            this.Child28.BeforePrint += new EventHandler(this.Child28_Conditions);
            this.Child28.Guid = "eea2ed123a38492880fc9b5612aea9cc";
            this.Child28.Name = "Child28";
            this.Child28.Border = new StiBorder(StiBorderSides.None, Color.Black, 1D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Child28.Brush = new StiSolidBrush(Color.Transparent);
            // Text83 is 3.96 wide and ends 1.8 before the amount column at 5.76. This is narrower
            // than the 4.4 labels in the bands that follow.
            this.Text83 = new StiText();
            this.Text83.ClientRectangle = new RectangleD(0D, 0D, 3.96D, 0.2D);
            this.Text83.Guid = "415891e2c13549e0bd2e8c8ece7288c7";
            this.Text83.Name = "Text83";
            this.Text83.GetValue += new StiGetValueEventHandler(this.Text83__GetValue);
            this.Text83.TextQuality = StiTextQuality.Typographic;
            this.Text83.Border = new StiBorder(StiBorderSides.None, Color.Black, 2D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text83.Brush = new StiSolidBrush(Color.Transparent);
            this.Text83.Font = new Font("Times New Roman", 11F);
            this.Text83.Indicator = null;
            this.Text83.Interaction = null;
            this.Text83.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text83.TextBrush = new StiSolidBrush(Color.Black);
            this.Text83.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            // Text82 uses the standard 5.76 to 6.96 right-aligned amount rectangle shared by the
            // later bands.
            this.Text82 = new StiText();
            this.Text82.ClientRectangle = new RectangleD(5.76D, 0D, 1.2D, 0.2D);
            this.Text82.Guid = "8c9f50881a314807889d924cba133bf3";
            this.Text82.HorAlignment = StiTextHorAlignment.Right;
            this.Text82.Name = "Text82";
            this.Text82.GetValue += new StiGetValueEventHandler(this.Text82__GetValue);
            this.Text82.Border = new StiBorder(StiBorderSides.None, Color.Black, 2D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text82.Brush = new StiSolidBrush(Color.Transparent);
            this.Text82.Font = new Font("Times New Roman", 11F);
            this.Text82.Indicator = null;
            this.Text82.Interaction = null;
            this.Text82.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text82.TextBrush = new StiSolidBrush(Color.Black);
            this.Text82.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Child28.Interaction = null;
            // Child29 spans 19.2 to 19.4, so Child30 starts at 19.72.
            this.Child29 = new StiChildBand();
            this.Child29.ClientRectangle = new RectangleD(0D, 19.2D, 6.97D, 0.2D);
            this.Child29.BeforePrint += new EventHandler(this.Child29_Conditions);
            this.Child29.Guid = "9fb54884d8fe488d8b7cef5ee9854f07";
            this.Child29.Name = "Child29";
            this.Child29.Border = new StiBorder(StiBorderSides.None, Color.Black, 1D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Child29.Brush = new StiSolidBrush(Color.Transparent);
            // Text57 follows the standard amount layout. Its label, Text58, is 4.4 wide.
            this.Text57 = new StiText();
            this.Text57.ClientRectangle = new RectangleD(5.76D, 0D, 1.2D, 0.2D);
            this.Text57.Guid = "a4e7e1963523491da757e13eddf74b3d";
            this.Text57.HorAlignment = StiTextHorAlignment.Right;
            this.Text57.Name = "Text57";
            this.Text57.GetValue += new StiGetValueEventHandler(this.Text57__GetValue);
            this.Text57.Border = new StiBorder(StiBorderSides.None, Color.Black, 2D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text57.Brush = new StiSolidBrush(Color.Transparent);
            this.Text57.Font = new Font("Times New Roman", 11F);
            this.Text57.Indicator = null;
            this.Text57.Interaction = null;
            this.Text57.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text57.TextBrush = new StiSolidBrush(Color.Black);
            this.Text57.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Text58 = new StiText();
            this.Text58.ClientRectangle = new RectangleD(0D, 0D, 4.4D, 0.2D);
            this.Text58.Guid = "10201a30423141f594d9dae08a309d40";
            this.Text58.Name = "Text58";
            this.Text58.GetValue += new StiGetValueEventHandler(this.Text58__GetValue);
            this.Text58.TextQuality = StiTextQuality.Typographic;
            this.Text58.Border = new StiBorder(StiBorderSides.None, Color.Black, 2D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text58.Brush = new StiSolidBrush(Color.Transparent);
            this.Text58.Font = new Font("Times New Roman", 11F);
            this.Text58.Indicator = null;
            this.Text58.Interaction = null;
            this.Text58.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text58.TextBrush = new StiSolidBrush(Color.Black);
            this.Text58.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Child29.Interaction = null;
            // Child30 is 0.24 high and ends at 19.96, so Child36 starts at 20.28. It puts a single
            // line (HorizontalLine8) above its amount Text59.
            this.Child30 = new StiChildBand();
            this.Child30.ClientRectangle = new RectangleD(0D, 19.72D, 6.97D, 0.24D);
            this.Child30.BeforePrint += new EventHandler(this.Child30_Conditions);
            this.Child30.Guid = "678e8afda0b544ab9a4980941301c0f7";
            this.Child30.Name = "Child30";
            this.Child30.Border = new StiBorder(StiBorderSides.None, Color.Black, 1D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Child30.Brush = new StiSolidBrush(Color.Transparent);
            this.Text59 = new StiText();
            this.Text59.ClientRectangle = new RectangleD(5.76D, 0D, 1.2D, 0.2D);
            this.Text59.Guid = "ea5b3ec040e74a8680f3529720a05d6b";
            this.Text59.HorAlignment = StiTextHorAlignment.Right;
            this.Text59.Name = "Text59";
            this.Text59.GetValue += new StiGetValueEventHandler(this.Text59__GetValue);
            this.Text59.Border = new StiBorder(StiBorderSides.None, Color.Black, 2D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text59.Brush = new StiSolidBrush(Color.Transparent);
            this.Text59.Font = new Font("Times New Roman", 11F);
            this.Text59.Indicator = null;
            this.Text59.Interaction = null;
            this.Text59.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text59.TextBrush = new StiSolidBrush(Color.Black);
            this.Text59.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            // Text61 is the only text in this method at 12 points; all the others are 11. It is
            // also bold.
            this.Text61 = new StiText();
            this.Text61.ClientRectangle = new RectangleD(0D, 0D, 4.4D, 0.2D);
            this.Text61.Guid = "c36ac35fe57b485091c47f39d61c9064";
            this.Text61.Name = "Text61";
            this.Text61.GetValue += new StiGetValueEventHandler(this.Text61__GetValue);
            this.Text61.TextQuality = StiTextQuality.Typographic;
            this.Text61.Border = new StiBorder(StiBorderSides.None, Color.Black, 2D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text61.Brush = new StiSolidBrush(Color.Transparent);
            this.Text61.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.Text61.Indicator = null;
            this.Text61.Interaction = null;
            this.Text61.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text61.TextBrush = new StiSolidBrush(Color.Black);
            this.Text61.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            // HorizontalLine8 spans 5.72 to 6.96 at the band's top, the same rectangle as
            // HorizontalLine4, 5 and 9.
            this.HorizontalLine8 = new StiHorizontalLinePrimitive();
            this.HorizontalLine8.ClientRectangle = new RectangleD(5.72D, 0D, 1.24D, 0.01D);
            this.HorizontalLine8.Color = Color.Black;
            this.HorizontalLine8.Name = "HorizontalLine8";
            this.HorizontalLine8.EndCap = new StiCap(10, StiCapStyle.None, 10, true, Color.Black);
            this.HorizontalLine8.Guid = null;
            this.HorizontalLine8.Interaction = null;
            this.HorizontalLine8.StartCap = new StiCap(10, StiCapStyle.None, 10, true, Color.Black);
            this.Child30.Interaction = null;
            // Child36 is only 0.08 high and holds nothing but HorizontalLine18. It has no
            // BeforePrint handler, so it renders the same way each time its band is output.
            this.Child36 = new StiChildBand();
            this.Child36.ClientRectangle = new RectangleD(0D, 20.28D, 6.97D, 0.08D);
            this.Child36.Guid = "eb8be6c154384e3db208e496f37d3873";
            this.Child36.Name = "Child36";
            this.Child36.Border = new StiBorder(StiBorderSides.None, Color.Black, 1D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Child36.Brush = new StiSolidBrush(Color.Transparent);
            // HorizontalLine18 is double-styled and sits at y 0.04, centred within the 0.08 band.
            // It lies under the amount column, following Child30's single line.
            this.HorizontalLine18 = new StiHorizontalLinePrimitive();
            this.HorizontalLine18.ClientRectangle = new RectangleD(5.72D, 0.04D, 1.24D, 0.01D);
            this.HorizontalLine18.Color = Color.Black;
            this.HorizontalLine18.Guid = "182e742691cb44efaaf7047ffc09b25e";
            this.HorizontalLine18.Name = "HorizontalLine18";
            this.HorizontalLine18.Style = StiPenStyle.Double;
            this.HorizontalLine18.EndCap = new StiCap(10, StiCapStyle.None, 10, true, Color.Black);
            this.HorizontalLine18.Interaction = null;
            this.HorizontalLine18.StartCap = new StiCap(10, StiCapStyle.None, 10, true, Color.Black);
            this.Child36.Interaction = null;
            // Child33 is 1.36 high, the tallest band here, and ends at 22.04. Its texts start with
            // a heading at y 0.08, followed by rows at 0.28 and 0.48.
            this.Child33 = new StiChildBand();
            this.Child33.ClientRectangle = new RectangleD(0D, 20.68D, 6.97D, 1.36D);
            this.Child33.BeforePrint += new EventHandler(this.Child33_Conditions);
            this.Child33.Guid = "f0664dfdb84c4d43859256f7459de671";
            this.Child33.Name = "Child33";
            this.Child33.Border = new StiBorder(StiBorderSides.None, Color.Black, 1D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Child33.Brush = new StiSolidBrush(Color.Transparent);
            // Text72 sits at 2.2 to 3.4 in the 0.28 row, right-aligned. It lies to the right of
            // Text80, which ends at 1.96, leaving a gap of 0.24.
            this.Text72 = new StiText();
            this.Text72.ClientRectangle = new RectangleD(2.2D, 0.28D, 1.2D, 0.2D);
            this.Text72.Guid = "910734e1944a4d93a6efe9fd25efa702";
            this.Text72.HorAlignment = StiTextHorAlignment.Right;
            this.Text72.Name = "Text72";
            this.Text72.GetValue += new StiGetValueEventHandler(this.Text72__GetValue);
            this.Text72.Border = new StiBorder(StiBorderSides.None, Color.Black, 2D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text72.Brush = new StiSolidBrush(Color.Transparent);
            this.Text72.Font = new Font("Times New Roman", 11F);
            this.Text72.Indicator = null;
            this.Text72.Interaction = null;
            this.Text72.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text72.TextBrush = new StiSolidBrush(Color.Black);
            this.Text72.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            // Text74 heads Child33 at y 0.08 to 0.28. The next row, Text80 and Text72, begins
            // exactly at 0.28.
            this.Text74 = new StiText();
            this.Text74.ClientRectangle = new RectangleD(0D, 0.08D, 4.4D, 0.2D);
            this.Text74.Guid = "54e1276692ef430cb57f69e0b8141030";
            this.Text74.Name = "Text74";
            this.Text74.GetValue += new StiGetValueEventHandler(this.Text74__GetValue);
            this.Text74.TextQuality = StiTextQuality.Typographic;
            this.Text74.Border = new StiBorder(StiBorderSides.None, Color.Black, 2D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text74.Brush = new StiSolidBrush(Color.Transparent);
            // The combined flags make Text74 both bold and underlined. It is the only text in this
            // method with underline.
            this.Text74.Font = new Font("Times New Roman", 11F, FontStyle.Bold | FontStyle.Underline);
            this.Text74.Indicator = null;
            this.Text74.Interaction = null;
            this.Text74.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text74.TextBrush = new StiSolidBrush(Color.Black);
            this.Text74.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            // Text80 takes the left slot of the 0.28 row. Its width of 1.96 leaves room for Text72
            // from 2.2.
            this.Text80 = new StiText();
            this.Text80.ClientRectangle = new RectangleD(0D, 0.28D, 1.96D, 0.2D);
            this.Text80.Guid = "72e68299f2b24f91b84a03b7c4fc4832";
            this.Text80.Name = "Text80";
            this.Text80.GetValue += new StiGetValueEventHandler(this.Text80__GetValue);
            this.Text80.TextQuality = StiTextQuality.Typographic;
            this.Text80.Border = new StiBorder(StiBorderSides.None, Color.Black, 2D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text80.Brush = new StiSolidBrush(Color.Transparent);
            this.Text80.Font = new Font("Times New Roman", 11F);
            this.Text80.Indicator = null;
            this.Text80.Interaction = null;
            this.Text80.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text80.TextBrush = new StiSolidBrush(Color.Black);
            this.Text80.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            // Text81 starts at y 0.48, directly under Text80's row, which ends at 0.48. At 2.16
            // wide, it is slightly wider than Text80.
            this.Text81 = new StiText();
            this.Text81.ClientRectangle = new RectangleD(0D, 0.48D, 2.16D, 0.2D);
            this.Text81.Guid = "f96684ce10a3492b894da5d8f0bfd9d5";
            this.Text81.Name = "Text81";
            this.Text81.GetValue += new StiGetValueEventHandler(this.Text81__GetValue);
            this.Text81.TextQuality = StiTextQuality.Typographic;
            this.Text81.Border = new StiBorder(StiBorderSides.None, Color.Black, 2D, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Text81.Brush = new StiSolidBrush(Color.Transparent);
            this.Text81.Font = new Font("Times New Roman", 11F);
            this.Text81.Indicator = null;
            this.Text81.Interaction = null;
            this.Text81.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text81.TextBrush = new StiSolidBrush(Color.Black);
            this.Text81.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
        }
        #endregion
    }
}
