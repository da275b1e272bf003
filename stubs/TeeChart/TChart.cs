// Stand-in for Steema TeeChart: a plain WinForms control that keeps what its callers set; it
// draws nothing of its own. Its series keep their X/Y values, its axes keep their ranges and map
// values to pixels linearly over the control's client area, AfterDraw runs on every paint so the
// callers' own drawing shows, and image export writes the control's bitmap (DrawToBitmap).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;
using Steema.TeeChart.Drawing;
using Steema.TeeChart.Styles;

namespace Steema.TeeChart
{
    public delegate void PaintChartEventHandler(object sender, Graphics3D g);

    /// <summary>Named by a handler of the callers; this stand-in raises no axis-label event.</summary>
    public class GetAxisLabelEventArgs : EventArgs
    {
    }

    public class TChart : Control
    {
        public TChart()
        {
            Axes = new Axes(this);
        }

        public Axes Axes { get; }
        public SeriesCollection Series { get; } = new SeriesCollection();
        public Title Header { get; } = new Title();
        public Title SubHeader { get; } = new Title();
        public Title Footer { get; } = new Title();
        public Title SubFooter { get; } = new Title();
        public Legend Legend { get; } = new Legend();
        public ChartPanel Panel { get; } = new ChartPanel();
        public Aspect Aspect { get; } = new Aspect();
        public Walls Walls { get; } = new Walls();
        public Zoom Zoom { get; } = new Zoom();
        public Graphics3D Graphics3D { get; } = new Graphics3D();
        public Export Export => new Export(this);
        public Import Import => new Import(this);

        /// <summary>Raised at the end of every paint with the paint's drawing surface.</summary>
        public event PaintChartEventHandler AfterDraw;

        /// <summary>Paints the chart now.</summary>
        public void Draw()
        {
            Refresh();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics3D.Graphics = e.Graphics;
            try
            {
                AfterDraw?.Invoke(this, Graphics3D);
            }
            finally
            {
                Graphics3D.Graphics = null;
            }
        }

        /// <summary>The smallest and largest X (or Y) value over all series; 0 when there is none.</summary>
        internal void Extent(bool y, out double min, out double max)
        {
            min = double.MaxValue;
            max = double.MinValue;
            foreach (Series series in Series)
            {
                ValueList list = y ? series.YValues : series.XValues;
                for (int i = 0; i < list.Count; i++)
                {
                    double value = list.Value[i];
                    if (value < min) min = value;
                    if (value > max) max = value;
                }
            }
            if (min > max) min = max = 0;
        }
    }

    public class SeriesCollection : List<Series>
    {
    }

    public class Axes
    {
        internal Axes(TChart chart)
        {
            Bottom = new Axis(chart, true);
            Top = new Axis(chart, true);
            Left = new Axis(chart, false);
            Right = new Axis(chart, false);
            Depth = new Axis(chart, false);
            DepthTop = new Axis(chart, false);
        }

        public Axis Bottom { get; }
        public Axis Top { get; }
        public Axis Left { get; }
        public Axis Right { get; }
        public Axis Depth { get; }
        public Axis DepthTop { get; }
    }

    /// <summary>
    /// An axis keeps the range its callers set. Setting Minimum or Maximum turns that end's
    /// automatic flag off; while an end is automatic it reads as the series data extent.
    /// Horizontal axes run over the control's width from left to right, vertical axes over its
    /// height from bottom to top.
    /// </summary>
    public class Axis
    {
        private readonly TChart chart;
        private readonly bool horizontal;
        private double minimum;
        private double maximum;

        internal Axis(TChart chart, bool horizontal)
        {
            this.chart = chart;
            this.horizontal = horizontal;
        }

        public bool Visible { get; set; } = true;
        public bool AutomaticMinimum { get; set; } = true;
        public bool AutomaticMaximum { get; set; } = true;

        public double Minimum
        {
            get { return AutomaticMinimum ? DataMin : minimum; }
            set { minimum = value; AutomaticMinimum = false; }
        }

        public double Maximum
        {
            get { return AutomaticMaximum ? DataMax : maximum; }
            set { maximum = value; AutomaticMaximum = false; }
        }

        public double MinXValue { get { chart.Extent(false, out double min, out _); return min; } }
        public double MaxXValue { get { chart.Extent(false, out _, out double max); return max; } }
        public double MinYValue { get { chart.Extent(true, out double min, out _); return min; } }
        public double MaxYValue { get { chart.Extent(true, out _, out double max); return max; } }

        private double DataMin => horizontal ? MinXValue : MinYValue;
        private double DataMax => horizontal ? MaxXValue : MaxYValue;

        public AxisTitle Title { get; } = new AxisTitle();
        public AxisLabels Labels { get; } = new AxisLabels();
        public ChartPen AxisPen { get; } = new ChartPen();
        public ChartPen Grid { get; } = new ChartPen();
        public AxisTicks Ticks { get; } = new AxisTicks();
        public AxisTicks MinorTicks { get; } = new AxisTicks();
        public AxisTicks TicksInner { get; } = new AxisTicks();

        /// <summary>Pixel column of value on a horizontal axis.</summary>
        public int CalcXPosValue(double value)
        {
            Rectangle area = chart.ClientRectangle;
            return area.Left + (int)Math.Round(Fraction(value) * area.Width);
        }

        /// <summary>Pixel row of value on a vertical axis (larger values higher up).</summary>
        public int CalcYPosValue(double value)
        {
            Rectangle area = chart.ClientRectangle;
            return area.Bottom - (int)Math.Round(Fraction(value) * area.Height);
        }

        private double Fraction(double value)
        {
            double min = Minimum;
            double span = Maximum - min;
            return span == 0 ? 0 : (value - min) / span;
        }
    }

    public class AxisTicks : ChartPen
    {
        public int Length { get; set; }
    }

    /// <summary>A framed text block: the common look settings of titles, labels, legend, walls.</summary>
    public class TextShape
    {
        public bool Visible { get; set; } = true;
        public bool Transparent { get; set; }
        public Color Color { get { return Brush.Color; } set { Brush.Color = value; } }
        public Bevel Bevel { get; } = new Bevel();
        public ChartBrush Brush { get; } = new ChartBrush();
        public ChartFont Font { get; } = new ChartFont();
        public ImageBevel ImageBevel { get; } = new ImageBevel();
        public Shadow Shadow { get; } = new Shadow();
        public ChartPen Pen { get; } = new ChartPen();
    }

    /// <summary>Header, sub-header, footer, sub-footer: Text is Lines joined by new lines.</summary>
    public class Title : TextShape
    {
        public string[] Lines { get; set; } = new string[0];

        public string Text
        {
            get { return string.Join(Environment.NewLine, Lines); }
            set { Lines = (value ?? "").Split(new[] { Environment.NewLine, "\n" }, StringSplitOptions.None); }
        }
    }

    public class AxisTitle : TextShape
    {
        public string Text { get; set; } = "";
        public int Angle { get; set; }
    }

    public class AxisLabels : TextShape
    {
    }

    public enum LegendStyles { Series }

    public class LegendSymbol
    {
        public Shadow Shadow { get; } = new Shadow();
    }

    public class Legend : TextShape
    {
        public string Text { get; set; } = "";
        public LegendStyles LegendStyle { get; set; }
        public TextShape Title { get; } = new TextShape();
        public LegendSymbol Symbol { get; } = new LegendSymbol();
    }

    public class ChartPanel : TextShape
    {
        public Gradient Gradient => Brush.Gradient;
    }

    public class Wall : TextShape
    {
    }

    public class Walls
    {
        public bool Visible { get; set; } = true;
        public Wall Back { get; } = new Wall();
        public Wall Bottom { get; } = new Wall();
        public Wall Left { get; } = new Wall();
        public Wall Right { get; } = new Wall();
    }

    public class Aspect
    {
        public int ColorPaletteIndex { get; set; }
        public SmoothingMode SmoothingMode { get; set; }
        public TextRenderingHint TextRenderingHint { get; set; }
    }

    public enum ZoomDirections { Horizontal }

    /// <summary>Zoom settings; the stand-in zooms nothing itself, so HistorySteps stays as callers leave it.</summary>
    public class Zoom
    {
        public ZoomDirections Direction { get; set; }
        public bool History { get; set; }
        public bool Zoomed { get; set; }
        public int MinPixels { get; set; }
        public ChartPen Pen { get; } = new ChartPen();
        public ChartBrush Brush { get; } = new ChartBrush();
        public List<object> HistorySteps { get; } = new List<object>();
    }

    public class Export
    {
        private readonly TChart chart;

        internal Export(TChart chart)
        {
            this.chart = chart;
        }

        public ImageExport Image => new ImageExport(chart);
        public Template Template => new Template(chart);
    }

    public class Import
    {
        private readonly TChart chart;

        internal Import(TChart chart)
        {
            this.chart = chart;
        }

        public Template Template => new Template(chart);
    }

    public class ImageExport
    {
        private readonly TChart chart;

        internal ImageExport(TChart chart)
        {
            this.chart = chart;
        }

        public BitmapFormat Bitmap => new BitmapFormat(chart);
    }

    /// <summary>Writes the control as drawn (DrawToBitmap) to a .bmp file.</summary>
    public class BitmapFormat
    {
        private readonly TChart chart;

        internal BitmapFormat(TChart chart)
        {
            this.chart = chart;
        }

        public void Save(string fileName)
        {
            using (var bitmap = new Bitmap(Math.Max(1, chart.Width), Math.Max(1, chart.Height)))
            {
                chart.DrawToBitmap(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                bitmap.Save(fileName, System.Drawing.Imaging.ImageFormat.Bmp);
            }
        }
    }

    /// <summary>
    /// A chart template: the series (kind, colour and points) and the header text. Load replaces
    /// the target chart's series with the saved ones.
    /// </summary>
    public class Template
    {
        private readonly TChart chart;

        internal Template(TChart chart)
        {
            this.chart = chart;
        }

        public void Save(Stream stream)
        {
            var writer = new BinaryWriter(stream);
            writer.Write(chart.Header.Text);
            writer.Write(chart.Series.Count);
            foreach (Series series in chart.Series)
            {
                writer.Write(series.GetType().AssemblyQualifiedName);
                writer.Write(series.Color.ToArgb());
                writer.Write(series.XValues.Count);
                for (int i = 0; i < series.XValues.Count; i++)
                {
                    writer.Write(series.XValues.Value[i]);
                    writer.Write(series.YValues.Value[i]);
                }
            }
            writer.Flush();
        }

        public void Load(Stream stream)
        {
            var reader = new BinaryReader(stream);
            chart.Header.Text = reader.ReadString();
            chart.Series.Clear();
            int seriesCount = reader.ReadInt32();
            for (int s = 0; s < seriesCount; s++)
            {
                var series = (Series)Activator.CreateInstance(Type.GetType(reader.ReadString(), true));
                series.Color = Color.FromArgb(reader.ReadInt32());
                int count = reader.ReadInt32();
                for (int i = 0; i < count; i++)
                {
                    series.XValues.Add(reader.ReadDouble());
                    series.YValues.Add(reader.ReadDouble());
                }
                chart.Series.Add(series);
            }
        }
    }
}
