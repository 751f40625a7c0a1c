// Stand-in for the classic web chart control (not served here). It draws the rows bound through
// Data.DataSource/Data.DataBind() (or the chart's own DataBind()) as a column, line, pie or doughnut chart into a PNG with
// System.Drawing (libgdiplus under Mono), saves it under the site's ChartImages/ folder and renders
// an <img> with an image map: each item's area carries its tooltip and, when ChartDataClicked is
// handled, posts back to raise it.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.WebUI.UltraWebChart
{
    public class UltraChart : WebControl, IPostBackEventHandler
    {
        public string EmptyChartText { get; set; } = "";
        public string Version { get; set; } = "";
        public ChartType ChartType { get; set; }
        public SmoothingMode SmoothingMode { get; set; } = SmoothingMode.Default;
        public TextRenderingHint TextRenderingHint { get; set; } = TextRenderingHint.SystemDefault;
        public BorderAppearance Border { get; set; } = new BorderAppearance();
        /// <summary>
        /// This stub never reads Transform3D, so charts are always drawn flat; the library draws
        /// them in 3D when it is enabled.
        /// </summary>
        public Transform3DAppearance Transform3D { get; } = new Transform3DAppearance();
        public ColorAppearance ColorModel { get; } = new ColorAppearance();
        public DataAppearance Data { get; set; } = new DataAppearance();

        /// <summary>Binds the control and its Data.DataSource.</summary>
        public override void DataBind() { base.DataBind(); Data.DataBind(); }
        public ColumnChartAppearance ColumnChart { get; set; } = new ColumnChartAppearance();
        public LineChartAppearance LineChart { get; set; } = new LineChartAppearance();
        public PieChartAppearance PieChart { get; set; } = new PieChartAppearance();
        public ChartGridAppearance Axis { get; set; } = new ChartGridAppearance();
        public EffectsAppearance Effects { get; } = new EffectsAppearance();
        public WebTooltipAppearance Tooltips { get; set; } = new WebTooltipAppearance();
        public LegendAppearance Legend { get; set; } = new LegendAppearance();
        public TitleAppearance TitleBottom { get; set; } = new TitleAppearance { Location = TitleLocation.Bottom };

        public event ChartDataClickedEventHandler ChartDataClicked;

        void IPostBackEventHandler.RaisePostBackEvent(string eventArgument)
        {
            // The argument is "row,column,value" of the clicked item, as written into the image map.
            string[] p = (eventArgument ?? "").Split(',');
            if (p.Length == 3 && int.TryParse(p[0], out int r) && int.TryParse(p[1], out int c)
                && double.TryParse(p[2], NumberStyles.Float, CultureInfo.InvariantCulture, out double v))
                ChartDataClicked?.Invoke(this, new ChartDataEventArgs(r, c, v));
        }

        // One drawn item: its data position, value, label and the map area it takes.
        private class Item { public int Row, Col; public double Value; public string Label, Series; public string Shape, Coords; }

        protected override void Render(HtmlTextWriter writer)
        {
            int w = Width.IsEmpty ? 400 : (int)Width.Value, h = Height.IsEmpty ? 300 : (int)Height.Value;
            if (w <= 0 || h <= 0) return;
            var items = new List<Item>();
            string file = "Chart_" + Guid.NewGuid().ToString("N") + ".png";
            using (var bmp = new Bitmap(w, h))
            using (var g = Graphics.FromImage(bmp))
            {
                Draw(g, w, h, items);
                if (Context != null)
                {
                    string dir = Context.Server.MapPath("~/ChartImages/");
                    Directory.CreateDirectory(dir);
                    bmp.Save(Path.Combine(dir, file), ImageFormat.Png);
                }
            }
            string map = ClientID + "_map";
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
            writer.AddAttribute(HtmlTextWriterAttribute.Src, ResolveUrl("~/ChartImages/" + file));
            writer.AddAttribute(HtmlTextWriterAttribute.Width, w.ToString());
            writer.AddAttribute(HtmlTextWriterAttribute.Height, h.ToString());
            writer.AddAttribute(HtmlTextWriterAttribute.Alt, "");
            writer.AddAttribute(HtmlTextWriterAttribute.Border, "0");
            if (!string.IsNullOrEmpty(CssClass)) writer.AddAttribute(HtmlTextWriterAttribute.Class, CssClass);
            if (items.Count > 0) writer.AddAttribute("usemap", "#" + map);
            writer.RenderBeginTag(HtmlTextWriterTag.Img);
            writer.RenderEndTag();
            if (items.Count == 0) return;
            writer.AddAttribute(HtmlTextWriterAttribute.Name, map);
            writer.RenderBeginTag("map");
            foreach (var it in items)
            {
                writer.AddAttribute("shape", it.Shape);
                writer.AddAttribute("coords", it.Coords);
                string tip = Format(Tooltips.Format == TooltipStyle.Custom ? Tooltips.FormatString : "<ITEM_LABEL>", it, null);
                writer.AddAttribute(HtmlTextWriterAttribute.Title, tip);
                writer.AddAttribute(HtmlTextWriterAttribute.Alt, tip);
                if (ChartDataClicked != null && Page != null)
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, Page.ClientScript.GetPostBackClientHyperlink(this,
                        it.Row + "," + it.Col + "," + it.Value.ToString("R", CultureInfo.InvariantCulture)));
                writer.RenderBeginTag(HtmlTextWriterTag.Area);
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }

        private void Draw(Graphics g, int w, int h, List<Item> items)
        {
            g.SmoothingMode = SmoothingMode;
            g.TextRenderingHint = TextRenderingHint;
            g.Clear(BackColor.IsEmpty ? Color.White : BackColor);
            var plot = new Rectangle(5, 5, w - 10, h - 10);
            if (TitleBottom != null && TitleBottom.Visible && !string.IsNullOrEmpty(TitleBottom.Text))
            {
                var tr = new Rectangle(plot.Left, plot.Bottom - TitleBottom.Extent, plot.Width, TitleBottom.Extent);
                DrawText(g, TitleBottom.Text, TitleBottom.Font, TitleBottom.FontColor, tr, TitleBottom.HorizontalAlign, TitleBottom.VerticalAlign, 0);
                plot.Height -= TitleBottom.Extent;
            }

            DataTable t = Data?.Bound;
            var labels = new List<string>(); var series = new List<string>(); var values = new List<double[]>();
            if (t != null) ReadTable(t, labels, series, values);
            if (labels.Count == 0 || series.Count == 0)
            {
                DrawText(g, EmptyChartText, new Font("Verdana", 8f), Color.Black, plot, StringAlignment.Center, StringAlignment.Center, 0);
                DrawBorder(g, w, h);
                return;
            }
            bool pie = ChartType == ChartType.PieChart || ChartType == ChartType.DoughnutChart;
            if (Legend != null && Legend.Visible)
            {
                int lw = plot.Width * Legend.SpanPercentage / 100;
                var names = pie ? labels : series;
                var lr = new Rectangle(plot.Right - lw + Legend.Margins.Left, plot.Top + Legend.Margins.Top, lw - Legend.Margins.Left - Legend.Margins.Right, plot.Height);
                using (var f = new Font("Verdana", 7f))
                    for (int i = 0; i < names.Count; i++)
                    {
                        int y = lr.Top + i * 14;
                        using (var b = new SolidBrush(ColorAt(i, names.Count))) g.FillRectangle(b, lr.Left, y + 2, 9, 9);
                        g.DrawString(names[i], f, Brushes.Black, lr.Left + 12, y);
                    }
                plot.Width -= lw;
            }
            if (pie) DrawPie(g, plot, labels, series, values, items);
            else DrawXY(g, plot, labels, series, values, items);
            DrawBorder(g, w, h);
        }

        // Items are rows (labelled by the row-labels column or the first text column), series the
        // numeric columns; SwapRowsAndColumns turns this round.
        private void ReadTable(DataTable t, List<string> labels, List<string> series, List<double[]> values)
        {
            int labelCol = -1;
            if (Data.UseRowLabelsColumn && Data.RowLabelsColumn < t.Columns.Count) labelCol = Data.RowLabelsColumn;
            else for (int c = 0; c < t.Columns.Count && labelCol < 0; c++) if (t.Columns[c].DataType == typeof(string)) labelCol = c;
            var numCols = new List<int>();
            for (int c = 0; c < t.Columns.Count; c++)
                if (c != labelCol && IsNumeric(t.Columns[c].DataType)) numCols.Add(c);
            var rowLabels = new List<string>();
            for (int r = 0; r < t.Rows.Count; r++) rowLabels.Add(labelCol < 0 ? (r + 1).ToString() : Convert.ToString(t.Rows[r][labelCol]));
            Func<int, int, double> val = (r, c) => t.Rows[r][numCols[c]] == DBNull.Value ? 0 : Convert.ToDouble(t.Rows[r][numCols[c]]);
            if (!Data.SwapRowsAndColumns)
            {
                labels.AddRange(rowLabels);
                foreach (int c in numCols) series.Add(t.Columns[c].ColumnName);
                for (int s = 0; s < numCols.Count; s++) { var v = new double[t.Rows.Count]; for (int r = 0; r < v.Length; r++) v[r] = val(r, s); values.Add(v); }
            }
            else
            {
                foreach (int c in numCols) labels.Add(t.Columns[c].ColumnName);
                series.AddRange(rowLabels);
                for (int r = 0; r < t.Rows.Count; r++) { var v = new double[numCols.Count]; for (int s = 0; s < v.Length; s++) v[s] = val(r, s); values.Add(v); }
            }
        }

        private static bool IsNumeric(Type ty) =>
            ty == typeof(int) || ty == typeof(long) || ty == typeof(short) || ty == typeof(byte) || ty == typeof(decimal)
            || ty == typeof(double) || ty == typeof(float) || ty == typeof(uint) || ty == typeof(ulong) || ty == typeof(ushort);

        private void DrawPie(Graphics g, Rectangle plot, List<string> labels, List<string> series, List<double[]> values, List<Item> items)
        {
            double[] v = values[0];
            double total = 0; foreach (double d in v) total += Math.Max(0, d);
            if (total <= 0) { DrawText(g, EmptyChartText, new Font("Verdana", 8f), Color.Black, plot, StringAlignment.Center, StringAlignment.Center, 0); return; }
            // Slices under OthersCategoryPercent are drawn together as one "Others" slice.
            var slices = new List<Item>(); double others = 0;
            for (int i = 0; i < v.Length; i++)
            {
                if (v[i] <= 0) continue;
                if (v[i] * 100 / total < PieChart.OthersCategoryPercent) { others += v[i]; continue; }
                slices.Add(new Item { Row = Data.SwapRowsAndColumns ? 0 : i, Col = Data.SwapRowsAndColumns ? i : 0, Value = v[i], Label = labels[i], Series = series[0] });
            }
            if (others > 0) slices.Add(new Item { Row = -1, Col = -1, Value = others, Label = "Others", Series = series[0] });
            int d0 = Math.Max(10, Math.Min(plot.Width, plot.Height) - 60);
            var pr = new Rectangle(plot.Left + (plot.Width - d0) / 2, plot.Top + (plot.Height - d0) / 2, d0, d0);
            float cx = pr.Left + d0 / 2f, cy = pr.Top + d0 / 2f, start = -90f;
            using (var f = new Font("Verdana", 7f))
                for (int i = 0; i < slices.Count; i++)
                {
                    var s = slices[i];
                    float sweep = (float)(s.Value * 360 / total);
                    using (var b = FillBrush(ColorAt(i, slices.Count), pr)) g.FillPie(b, pr, start, sweep);
                    g.DrawPie(Pens.White, pr, start, sweep);
                    double mid = (start + sweep / 2) * Math.PI / 180;
                    string text = Format(PieChart.Labels.FormatString, s, total);
                    if (text.Length > 0)
                    {
                        var sz = g.MeasureString(text, f);
                        float lx = cx + (float)Math.Cos(mid) * (d0 / 2f + 8), ly = cy + (float)Math.Sin(mid) * (d0 / 2f + 8);
                        g.DrawString(text, f, Brushes.Black, Math.Cos(mid) < 0 ? lx - sz.Width : lx, ly - sz.Height / 2);
                    }
                    var pts = new StringBuilder(((int)cx) + "," + ((int)cy));
                    for (float a = start; ; a += 5)
                    {
                        float aa = Math.Min(a, start + sweep);
                        double rad = aa * Math.PI / 180;
                        pts.Append("," + (int)(cx + Math.Cos(rad) * d0 / 2) + "," + (int)(cy + Math.Sin(rad) * d0 / 2));
                        if (aa >= start + sweep) break;
                    }
                    s.Shape = "poly"; s.Coords = pts.ToString();
                    items.Add(s);
                    start += sweep;
                }
            if (ChartType == ChartType.DoughnutChart)
                using (var b = new SolidBrush(BackColor.IsEmpty ? Color.White : BackColor))
                    g.FillEllipse(b, cx - d0 / 4f, cy - d0 / 4f, d0 / 2f, d0 / 2f);
        }

        private void DrawXY(Graphics g, Rectangle plot, List<string> labels, List<string> series, List<double[]> values, List<Item> items)
        {
            AxisAppearance ax = Axis.X, ay = Axis.Y;
            if (ay.Visible) { plot.X += ay.Extent; plot.Width -= ay.Extent; }
            if (ax.Visible) plot.Height -= ax.Extent;
            if (plot.Width <= 0 || plot.Height <= 0) return;
            double min = 0, max = 0;
            foreach (var v in values) foreach (double d in v) { min = Math.Min(min, d); max = Math.Max(max, d); }
            if (Data.UseMinMax && Data.MinValue != double.MinValue) min = Data.MinValue;
            if (Data.UseMinMax && Data.MaxValue != double.MaxValue) max = Data.MaxValue;
            if (max <= min) max = min + 1;
            double step = NiceStep((max - min) / 5);
            min = Math.Floor(min / step) * step; max = Math.Ceiling(max / step) * step;
            Func<double, float> Y = d => (float)(plot.Bottom - (d - min) * plot.Height / (max - min));
            if (Axis.PE != null && Axis.PE.ElementType != PaintElementType.None)
                using (var b = new SolidBrush(Axis.PE.Fill)) g.FillRectangle(b, plot);
            for (double d = min; d <= max + step / 2; d += step)
            {
                float y = Y(d);
                if (ay.MajorGridLines != null && ay.MajorGridLines.Visible) using (var p = GridPen(ay.MajorGridLines)) g.DrawLine(p, plot.Left, y, plot.Right, y);
                if (ay.Visible && ay.Labels.Visible)
                    DrawText(g, Format(ay.Labels.ItemFormatString == "<ITEM_LABEL>" ? "<DATA_VALUE>" : ay.Labels.ItemFormatString, new Item { Value = d }, null),
                        ay.Labels.Font, ay.Labels.FontColor, new Rectangle(plot.Left - ay.Extent, (int)y - 8, ay.Extent - 3, 16), StringAlignment.Far, StringAlignment.Center, 0);
            }
            int n = labels.Count, ns = series.Count;
            float slot = plot.Width / (float)n;
            if (ax.MajorGridLines != null && ax.MajorGridLines.Visible)
                using (var p = GridPen(ax.MajorGridLines)) for (int i = 0; i <= n; i++) g.DrawLine(p, plot.Left + i * slot, plot.Top, plot.Left + i * slot, plot.Bottom);
            if (ax.Visible && ax.Labels.Visible)
                for (int i = 0; i < n; i++)
                {
                    string text = Format(ax.Labels.ItemFormatString, new Item { Label = labels[i] }, null);
                    float angle = ax.Labels.Orientation == TextOrientation.VerticalLeftFacing ? -90 : ax.Labels.Orientation == TextOrientation.Custom ? -ax.Labels.OrientationAngle : 0;
                    DrawText(g, text, ax.Labels.Font, ax.Labels.FontColor, new Rectangle((int)(plot.Left + i * slot), plot.Bottom + 2, (int)slot, ax.Extent - 2), StringAlignment.Center, StringAlignment.Near, angle);
                }
            using (var axisPen = new Pen(Color.Gray, Math.Max(1, ay.LineThickness)))
            {
                if (ay.Visible) g.DrawLine(axisPen, plot.Left, plot.Top, plot.Left, plot.Bottom);
                if (ax.Visible) g.DrawLine(axisPen, plot.Left, Y(Math.Max(min, 0)), plot.Right, Y(Math.Max(min, 0)));
            }
            var texts = ChartType == ChartType.LineChart ? LineChart.ChartText : ColumnChart.ChartText;
            using (var f = new Font("Verdana", 7f))
                for (int s = 0; s < ns; s++)
                {
                    PointF? last = null;
                    for (int i = 0; i < n; i++)
                    {
                        double d = values[s][i];
                        var it = new Item { Row = Data.SwapRowsAndColumns ? s : i, Col = Data.SwapRowsAndColumns ? i : s, Value = d, Label = labels[i], Series = series[s] };
                        Color col = ColorAt(ns > 1 ? s : i, ns > 1 ? ns : n);
                        RectangleF box;
                        if (ChartType == ChartType.LineChart)
                        {
                            var pt = new PointF(plot.Left + (i + 0.5f) * slot, Y(d));
                            using (var p = new Pen(ColorAt(s, ns), 2)) if (last.HasValue) g.DrawLine(p, last.Value, pt);
                            last = pt;
                            box = new RectangleF(pt.X - 4, pt.Y - 4, 8, 8);
                            using (var b = new SolidBrush(ColorAt(s, ns))) g.FillEllipse(b, box);
                        }
                        else
                        {
                            float bw = slot * 0.8f / ns, x = plot.Left + i * slot + slot * 0.1f + s * bw;
                            float y0 = Y(Math.Max(min, 0)), y1 = Y(d);
                            box = new RectangleF(x, Math.Min(y0, y1), Math.Max(1, bw - 1), Math.Max(1, Math.Abs(y0 - y1)));
                            using (var b = FillBrush(col, Rectangle.Round(box))) g.FillRectangle(b, box);
                        }
                        foreach (var ct in texts)
                            if (ct.Visible && (ct.Row == -2 || ct.Row == it.Row) && (ct.Column == -2 || ct.Column == it.Col))
                            {
                                string text = Format(ct.ItemFormatString, it, null);
                                var sz = g.MeasureString(text, ct.ChartTextFont ?? f);
                                g.DrawString(text, ct.ChartTextFont ?? f, Brushes.Black, box.Left + (box.Width - sz.Width) / 2,
                                    ct.VerticalAlign == StringAlignment.Far ? box.Top - sz.Height : box.Top + (box.Height - sz.Height) / 2);
                            }
                        it.Shape = "rect";
                        it.Coords = (int)box.Left + "," + (int)box.Top + "," + (int)Math.Ceiling(box.Right) + "," + (int)Math.Ceiling(box.Bottom);
                        items.Add(it);
                    }
                }
        }

        private static double NiceStep(double raw)
        {
            if (raw <= 0) return 1;
            double mag = Math.Pow(10, Math.Floor(Math.Log10(raw))), f = raw / mag;
            return (f <= 1 ? 1 : f <= 2 ? 2 : f <= 5 ? 5 : 10) * mag;
        }

        private Pen GridPen(GridlinesAppearance gl)
        {
            var p = new Pen(Color.FromArgb(gl.AlphaLevel, gl.Color), Math.Max(1, gl.Thickness));
            p.DashStyle = gl.DrawStyle == LineDrawStyle.Dot ? DashStyle.Dot : gl.DrawStyle == LineDrawStyle.Dash ? DashStyle.Dash : DashStyle.Solid;
            return p;
        }

        // The colour model: a linear run from ColorBegin to ColorEnd, or spread hues (PureRandom).
        private Color ColorAt(int i, int n)
        {
            Color c;
            if (ColorModel.ModelStyle == ColorModels.PureRandom)
                c = FromHue((i * 137.5) % 360);
            else
            {
                double k = n <= 1 ? 0 : i / (double)(n - 1);
                Color a = ColorModel.ColorBegin, b = ColorModel.ColorEnd;
                c = Color.FromArgb((int)(a.R + (b.R - a.R) * k), (int)(a.G + (b.G - a.G) * k), (int)(a.B + (b.B - a.B) * k));
            }
            return Color.FromArgb(ColorModel.AlphaLevel, c);
        }

        private static Color FromHue(double hue)
        {
            double x = 1 - Math.Abs(hue / 60 % 2 - 1);
            double r = 0, g = 0, b = 0;
            switch ((int)(hue / 60)) { case 0: r = 1; g = x; break; case 1: r = x; g = 1; break; case 2: g = 1; b = x; break; case 3: g = x; b = 1; break; case 4: r = x; b = 1; break; default: r = 1; b = x; break; }
            return Color.FromArgb((int)(55 + r * 180), (int)(55 + g * 180), (int)(55 + b * 180));
        }

        private Brush FillBrush(Color c, Rectangle r)
        {
            bool gradient = false;
            foreach (var e in Effects.Effects) if (e is GradientEffect) gradient = true;
            if (!gradient || r.Width <= 0 || r.Height <= 0) return new SolidBrush(c);
            return new LinearGradientBrush(r, Color.FromArgb(c.A, Math.Min(255, c.R + 80), Math.Min(255, c.G + 80), Math.Min(255, c.B + 80)), c, LinearGradientMode.Vertical);
        }

        private void DrawBorder(Graphics g, int w, int h)
        {
            if (Border != null && Border.Thickness > 0)
                using (var p = new Pen(Color.Gray, Border.Thickness)) g.DrawRectangle(p, Border.Thickness / 2f, Border.Thickness / 2f, w - Border.Thickness, h - Border.Thickness);
        }

        private static void DrawText(Graphics g, string text, Font font, Color color, Rectangle r, StringAlignment ha, StringAlignment va, float angle)
        {
            if (string.IsNullOrEmpty(text)) return;
            using (var b = new SolidBrush(color))
            using (var sf = new StringFormat { Alignment = ha, LineAlignment = va })
            {
                if (angle == 0) { g.DrawString(text, font, b, r, sf); return; }
                var state = g.Save();
                g.TranslateTransform(r.Left + r.Width / 2f, r.Top);
                g.RotateTransform(angle);
                var sz = g.MeasureString(text, font);
                g.DrawString(text, font, b, -sz.Width, -sz.Height / 2);
                g.Restore(state);
            }
        }

        private static readonly Regex Token = new Regex("<(ITEM_LABEL|DATA_VALUE|PERCENT_VALUE|SERIES_LABEL)(?::([^>]*))?>");

        // Fills the label tokens: <ITEM_LABEL>, <SERIES_LABEL>, <DATA_VALUE:format>, <PERCENT_VALUE:format>.
        private static string Format(string pattern, Item it, double? total)
        {
            if (string.IsNullOrEmpty(pattern)) return "";
            return Token.Replace(pattern, m =>
            {
                string fmt = m.Groups[2].Value;
                switch (m.Groups[1].Value)
                {
                    case "ITEM_LABEL": return it.Label ?? "";
                    case "SERIES_LABEL": return it.Series ?? "";
                    case "DATA_VALUE": return it.Value.ToString(fmt);
                    default: return (total > 0 ? it.Value * 100 / total.Value : 0).ToString(fmt);
                }
            });
        }
    }
}
