// Stand-in for Telerik's RadChart and the Telerik.Charting classes it is built from: the chart's
// appearance settings are kept as set, and the chart renders as a table of its series and their values.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Charting;
using Telerik.Charting.Styles;

namespace Telerik.Charting.Styles
{
    public enum FillType { Solid, Gradient, ComplexGradient, Hatch, Image }

    public class StyleBorder { public Color Color { get; set; } public float Width { get; set; } = 1; public bool Visible { get; set; } = true; }
    public class TextProperties { public Color Color { get; set; } public Font Font { get; set; } }
    public class StyleTextBlock
    {
        [PersistenceMode(PersistenceMode.InnerProperty)] public TextProperties TextProperties { get; } = new TextProperties();
        public bool Visible { get; set; } = true;
    }
    public class StyleSeriesItemTextBlock : StyleTextBlock { }
    public class StyleAxisItemText : StyleTextBlock { }
    public class StyleGridLine { public Color Color { get; set; } public bool Visible { get; set; } = true; }
    public class StyleTick { public Color Color { get; set; } public bool Visible { get; set; } = true; }

    public class FillSettings
    {
        [PersistenceMode(PersistenceMode.InnerProperty)] public ColorBlend ComplexGradient { get; } = new ColorBlend();
    }

    public class FillStyle
    {
        public FillType FillType { get; set; }
        public Color MainColor { get; set; }
        public Color SecondColor { get; set; }
        [PersistenceMode(PersistenceMode.InnerProperty)] public FillSettings FillSettings { get; } = new FillSettings();
    }
    public class FillStyleSeries : FillStyle { }
    public class FillStylePlotArea : FillStyle { }
    public class FillStyleChart : FillStyle { }

    /// <summary>Margins as four lengths ("18%, 23%, 12%, 10%"), top, right, bottom, left.</summary>
    [TypeConverter(typeof(ChartMarginsConverter))]
    public class ChartMargins
    {
        public string Top { get; set; }
        public string Right { get; set; }
        public string Bottom { get; set; }
        public string Left { get; set; }
        public static ChartMargins Parse(string value, CultureInfo culture)
        {
            string[] p = (value ?? "").Split(',');
            var m = new ChartMargins();
            if (p.Length > 0) m.Top = p[0].Trim();
            m.Right = p.Length > 1 ? p[1].Trim() : m.Top;
            m.Bottom = p.Length > 2 ? p[2].Trim() : m.Top;
            m.Left = p.Length > 3 ? p[3].Trim() : m.Right;
            return m;
        }
        public override string ToString() { return Top + ", " + Right + ", " + Bottom + ", " + Left; }
    }

    public class ChartMarginsConverter : StringParsingConverter
    {
        protected override object Parse(string value, CultureInfo culture) { return ChartMargins.Parse(value, culture); }
    }

    /// <summary>Corner shapes and radius ("Round, Round, Round, Round, 6").</summary>
    [TypeConverter(typeof(CornersConverter))]
    public class Corners
    {
        public string[] Types { get; private set; } = new string[0];
        public int RoundSize { get; set; }
        public static Corners Parse(string value, CultureInfo culture)
        {
            string[] p = (value ?? "").Split(',');
            var c = new Corners();
            int size;
            if (p.Length == 5 && int.TryParse(p[4].Trim(), NumberStyles.Integer, culture, out size)) { c.RoundSize = size; Array.Resize(ref p, 4); }
            c.Types = Array.ConvertAll(p, s => s.Trim());
            return c;
        }
        public override string ToString() { return string.Join(", ", Types) + (RoundSize > 0 ? ", " + RoundSize : ""); }
    }

    public class CornersConverter : StringParsingConverter
    {
        protected override object Parse(string value, CultureInfo culture) { return Corners.Parse(value, culture); }
    }

    public abstract class StringParsingConverter : TypeConverter
    {
        protected abstract object Parse(string value, CultureInfo culture);
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) { return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType); }
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            return value is string s ? Parse(s, culture ?? CultureInfo.InvariantCulture) : base.ConvertFrom(context, culture, value);
        }
    }

    public class Dimensions { public ChartMargins Margins { get; set; } = new ChartMargins(); }

    public class StyleSeries
    {
        [PersistenceMode(PersistenceMode.InnerProperty)] public FillStyleSeries FillStyle { get; } = new FillStyleSeries();
        [PersistenceMode(PersistenceMode.InnerProperty)] public StyleSeriesItemTextBlock TextAppearance { get; } = new StyleSeriesItemTextBlock();
        [PersistenceMode(PersistenceMode.InnerProperty)] public StyleBorder Border { get; } = new StyleBorder();
    }

    public class StyleAxis
    {
        public Color Color { get; set; }
        [PersistenceMode(PersistenceMode.InnerProperty)] public StyleTick MajorTick { get; } = new StyleTick();
        [PersistenceMode(PersistenceMode.InnerProperty)] public StyleTick MinorTick { get; } = new StyleTick();
        [PersistenceMode(PersistenceMode.InnerProperty)] public StyleGridLine MajorGridLines { get; } = new StyleGridLine();
        [PersistenceMode(PersistenceMode.InnerProperty)] public StyleGridLine MinorGridLines { get; } = new StyleGridLine();
        [PersistenceMode(PersistenceMode.InnerProperty)] public StyleAxisItemText TextAppearance { get; } = new StyleAxisItemText();
    }

    public class StylePlotArea
    {
        [PersistenceMode(PersistenceMode.InnerProperty)] public Dimensions Dimensions { get; } = new Dimensions();
        [PersistenceMode(PersistenceMode.InnerProperty)] public FillStylePlotArea FillStyle { get; } = new FillStylePlotArea();
        [PersistenceMode(PersistenceMode.InnerProperty)] public StyleBorder Border { get; } = new StyleBorder();
    }

    public class StyleChart
    {
        [PersistenceMode(PersistenceMode.InnerProperty)] public FillStyleChart FillStyle { get; } = new FillStyleChart();
        [PersistenceMode(PersistenceMode.InnerProperty)] public StyleBorder Border { get; } = new StyleBorder();
    }

    public class StyleLabel
    {
        [PersistenceMode(PersistenceMode.InnerProperty)] public FillStyle FillStyle { get; } = new FillStyle();
        [PersistenceMode(PersistenceMode.InnerProperty)] public StyleBorder Border { get; } = new StyleBorder();
        public bool Visible { get; set; } = true;
    }

    public class StyleExtendedLabel : StyleLabel
    {
        public Corners Corners { get; set; } = new Corners();
        [PersistenceMode(PersistenceMode.InnerProperty)] public StyleTextBlock ItemTextAppearance { get; } = new StyleTextBlock();
    }
}

namespace Telerik.Charting
{
    public class GradientElement
    {
        public GradientElement() { }
        public GradientElement(Color color, float position) { Color = color; Position = position; }
        public Color Color { get; set; }
        public float Position { get; set; }
    }

    public class ColorBlend : Collection<GradientElement> { }

    public class ChartSeriesItem
    {
        public ChartSeriesItem() { }
        public ChartSeriesItem(double yValue, string label) { YValue = yValue; Label = label; }
        public double YValue { get; set; }
        public string Label { get; set; }
    }

    public class ChartSeries
    {
        public ChartSeries() { }
        public ChartSeries(string name) { Name = name; }
        public string Name { get; set; }
        [PersistenceMode(PersistenceMode.InnerProperty)] public StyleSeries Appearance { get; } = new StyleSeries();
        [PersistenceMode(PersistenceMode.InnerProperty)] public Collection<ChartSeriesItem> Items { get; } = new Collection<ChartSeriesItem>();
        public void AddItem(double yValue, string label) { Items.Add(new ChartSeriesItem(yValue, label)); }
    }

    public class ChartSeriesCollection : Collection<ChartSeries> { }

    public class TextBlock
    {
        public string Text { get; set; }
        [PersistenceMode(PersistenceMode.InnerProperty)] public StyleTextBlock Appearance { get; } = new StyleTextBlock();
    }

    public class ChartLabel
    {
        public bool Visible { get; set; } = true;
        [PersistenceMode(PersistenceMode.InnerProperty)] public StyleLabel Appearance { get; } = new StyleLabel();
        [PersistenceMode(PersistenceMode.InnerProperty)] public TextBlock TextBlock { get; } = new TextBlock();
    }

    public class ChartAxis
    {
        public double MinValue { get; set; }
        public double MaxValue { get; set; }
        public double Step { get; set; }
        public bool Visible { get; set; } = true;
        [PersistenceMode(PersistenceMode.InnerProperty)] public StyleAxis Appearance { get; } = new StyleAxis();
        [PersistenceMode(PersistenceMode.InnerProperty)] public ChartLabel AxisLabel { get; } = new ChartLabel();
    }

    public class ChartXAxis : ChartAxis { }
    public class ChartYAxis : ChartAxis { }

    public class ChartPlotArea
    {
        [PersistenceMode(PersistenceMode.InnerProperty)] public ChartXAxis XAxis { get; } = new ChartXAxis();
        [PersistenceMode(PersistenceMode.InnerProperty)] public ChartYAxis YAxis { get; } = new ChartYAxis();
        [PersistenceMode(PersistenceMode.InnerProperty)] public ChartYAxis YAxis2 { get; } = new ChartYAxis();
        [PersistenceMode(PersistenceMode.InnerProperty)] public StylePlotArea Appearance { get; } = new StylePlotArea();
    }

    public class ChartTitle
    {
        [PersistenceMode(PersistenceMode.InnerProperty)] public StyleLabel Appearance { get; } = new StyleLabel();
        [PersistenceMode(PersistenceMode.InnerProperty)] public TextBlock TextBlock { get; } = new TextBlock();
    }

    public class ChartLegend
    {
        public bool Visible { get; set; } = true;
        [PersistenceMode(PersistenceMode.InnerProperty)] public StyleExtendedLabel Appearance { get; } = new StyleExtendedLabel();
    }
}

namespace Telerik.Web.UI
{
    [ParseChildren(true), PersistChildren(false)]
    public class RadChart : WebControl
    {
        public RadChart() : base(HtmlTextWriterTag.Div) { }
        public string Skin { get; set; }
        public bool SkinsOverrideStyles { get; set; }
        public string ChartTitleText { get { return ChartTitle.TextBlock.Text; } set { ChartTitle.TextBlock.Text = value; } }
        [PersistenceMode(PersistenceMode.InnerProperty)] public ChartSeriesCollection Series { get; } = new ChartSeriesCollection();
        [PersistenceMode(PersistenceMode.InnerProperty)] public ChartPlotArea PlotArea { get; } = new ChartPlotArea();
        [PersistenceMode(PersistenceMode.InnerProperty)] public StyleChart Appearance { get; } = new StyleChart();
        [PersistenceMode(PersistenceMode.InnerProperty)] public ChartTitle ChartTitle { get; } = new ChartTitle();
        [PersistenceMode(PersistenceMode.InnerProperty)] public ChartLegend Legend { get; } = new ChartLegend();

        /// <summary>
        /// Only the title text and the series items are read here. Skin, Appearance, PlotArea and
        /// Legend are kept but never drawn, so no axes, legend, colours or margins appear, unlike
        /// Telerik's RadChart, which draws the chart as an image styled by these settings.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            if (!string.IsNullOrEmpty(ChartTitle.TextBlock.Text))
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Strong);
                writer.WriteEncodedText(ChartTitle.TextBlock.Text);
                writer.RenderEndTag();
            }
            writer.AddAttribute(HtmlTextWriterAttribute.Border, "1");
            writer.RenderBeginTag(HtmlTextWriterTag.Table);
            foreach (ChartSeries s in Series)
            {
                if (s.Items.Count == 0) continue;
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                writer.RenderBeginTag(HtmlTextWriterTag.Th);
                writer.WriteEncodedText(s.Name ?? "");
                writer.RenderEndTag();
                foreach (ChartSeriesItem i in s.Items)
                {
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    writer.WriteEncodedText((string.IsNullOrEmpty(i.Label) ? "" : i.Label + ": ") + i.YValue.ToString(CultureInfo.CurrentCulture));
                    writer.RenderEndTag();
                }
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }
    }
}
