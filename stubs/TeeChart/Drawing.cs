// Stand-in for Steema TeeChart (namespace Steema.TeeChart.Drawing): plain holders of the drawing
// settings its callers set. Graphics3D draws the callers' own labels and boxes onto the chart's
// paint surface while the chart paints; outside a paint it only measures text.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Steema.TeeChart.Drawing
{
    public enum BevelStyles { None }

    public class Gradient
    {
        public bool Visible { get; set; }
        public bool UseMiddle { get; set; }
        public Color StartColor { get; set; }
        public Color MiddleColor { get; set; }
        public Color EndColor { get; set; }
        public float SigmaFocus { get; set; }
        public float SigmaScale { get; set; }
    }

    public class ChartBrush
    {
        public Color Color { get; set; } = Color.White;
        public bool Solid { get; set; } = true;
        public bool Visible { get; set; } = true;
        public Gradient Gradient { get; } = new Gradient();
    }

    public class ChartPen
    {
        public Color Color { get; set; } = Color.Black;
        public bool Visible { get; set; } = true;
        public DashStyle Style { get; set; } = DashStyle.Solid;
    }

    public class Shadow
    {
        public ChartBrush Brush { get; } = new ChartBrush();
        public int Width { get; set; }
        public int Height { get; set; }
    }

    public class ImageBevel
    {
        public ChartBrush Brush { get; } = new ChartBrush();
    }

    public class Bevel
    {
        public BevelStyles Inner { get; set; }
        public BevelStyles Outer { get; set; }
        public int Width { get; set; }
        public Color ColorOne { get; set; }
        public Color ColorTwo { get; set; }
    }

    /// <summary>Font settings; Color is the colour of the font's brush.</summary>
    public class ChartFont
    {
        public string Name { get; set; } = "Microsoft Sans Serif";
        public int Size { get { return (int)SizeFloat; } set { SizeFloat = value; } }
        public float SizeFloat { get; set; } = 8F;
        public bool Bold { get; set; }
        public ChartBrush Brush { get; } = new ChartBrush { Color = Color.Black };
        public Color Color { get { return Brush.Color; } set { Brush.Color = value; } }
        public Shadow Shadow { get; } = new Shadow();

        internal Font ToFont()
        {
            return new Font(Name, SizeFloat > 0 ? SizeFloat : 8F, Bold ? FontStyle.Bold : FontStyle.Regular);
        }
    }

    /// <summary>
    /// The drawing surface handed to AfterDraw handlers and kept by the chart. It draws on the
    /// Graphics of the paint in progress; with none it draws nothing.
    /// </summary>
    public class Graphics3D
    {
        internal Graphics Graphics { get; set; }

        public Color BackColor { get; set; } = Color.White;
        public ChartFont Font { get; } = new ChartFont();
        public ChartPen Pen { get; } = new ChartPen();

        public float TextWidth(string text)
        {
            return Measure(text).Width;
        }

        public float TextHeight(string text)
        {
            return Measure(text).Height;
        }

        /// <summary>Fills the rectangle with BackColor and outlines it with Pen.</summary>
        public void RectangleF(RectangleF rect)
        {
            if (Graphics == null) return;
            using (var brush = new SolidBrush(BackColor))
                Graphics.FillRectangle(brush, rect);
            if (!Pen.Visible) return;
            using (var pen = new Pen(Pen.Color) { DashStyle = Pen.Style })
                Graphics.DrawRectangle(pen, rect.X, rect.Y, rect.Width, rect.Height);
        }

        /// <summary>Draws text at (x, y) turned by angle degrees counter-clockwise.</summary>
        public void RotateLabel(int x, int y, string text, double angle)
        {
            if (Graphics == null) return;
            GraphicsState state = Graphics.Save();
            Graphics.TranslateTransform(x, y);
            Graphics.RotateTransform((float)-angle);
            using (Font font = Font.ToFont())
            using (var brush = new SolidBrush(Font.Color))
                Graphics.DrawString(text ?? "", font, brush, 0, 0);
            Graphics.Restore(state);
        }

        private SizeF Measure(string text)
        {
            using (Font font = Font.ToFont())
            {
                if (Graphics != null) return Graphics.MeasureString(text ?? "", font);
                using (var bitmap = new Bitmap(1, 1))
                using (Graphics g = System.Drawing.Graphics.FromImage(bitmap))
                    return g.MeasureString(text ?? "", font);
            }
        }
    }
}
