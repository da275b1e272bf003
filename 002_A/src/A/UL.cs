/*
 * Builds a set of chart images from a source chart. The form copies the source chart's look into
 * its own chart B through a saved template, then gives B a flat white panel. It then splits the
 * bottom axis into fixed-width windows and, for each window, sets B's axes, draws B, saves a
 * bitmap file and reads that file back as bytes. UL_Load drives the whole flow: CreateImages
 * computes the windows and ExportImage renders each one. F hands out the resulting list, which
 * stays null if loading stops early.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using Steema.TeeChart;
using Steema.TeeChart.Tools;

namespace A
{
    public sealed class UL : Form
    {
        /// <summary>
        /// Stays null until CreateImages completes its loop.
        /// </summary>
        private List<HL> images;
        private TChart sourceChart;
        private MemoryStream templateStream;
        /// <summary>
        /// Random per form instance; ExportImage passes it to HF.U for every file name.
        /// </summary>
        private int imageSetId;
        private IContainer components;

        public Steema.TeeChart.TChart B;

        public UL(TChart chart)
        {
            components = null;
            InitializeComponent();
            sourceChart = chart;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            // Registers this form in FB's static slot.
            FB.ChartImageForm = this;
        }

        private void UL_Load(object sender, EventArgs e)
        {
            Visible = true; // to prepare bitmap;
            // When CD.RH returns true, the form closes before any images are made.
            bool isRealtime = CD.RH();
            if (isRealtime)
            {
                Close();
                return;
            }
            templateStream = new System.IO.MemoryStream();
            sourceChart.Export.Template.Save(templateStream);
            // Save leaves the stream at its end, so it is rewound before Load reads it back.
            templateStream.Position = 0L;
            B.Import.Template.Load(templateStream);
            // These overrides come after the template load, so they win over both the template and
            // the InitializeComponent styling.
            B.Panel.Color = Color.White;
            B.Panel.Gradient.Visible = false;
            B.Panel.Bevel.Inner = Steema.TeeChart.Drawing.BevelStyles.None;
            B.Panel.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.None;
            B.Walls.Back.Transparent = false;
            B.Panel.Transparent = false;
            B.Panel.Bevel.Width = 0;
            var random = new System.Random();
            imageSetId = random.Next();
            FF.E(imageSetId);
            CreateImages();
        }

        private void UL_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Runs after every B.Draw, including each one in ExportImage, and hands the graphics to
        /// FB.cv.
        /// </summary>
        private void Chart_AfterDraw(object sender, Steema.TeeChart.Drawing.Graphics3D g)
        {
            FB.cv(g, B);
        }

        private void CreateImages()
        {
            double minX = sourceChart.Axes.Bottom.MinXValue;
            double maxX = sourceChart.Axes.Bottom.MaxXValue;
            double yMin = FB.AI(sourceChart);
            double yMax = FB.SI(sourceChart);

            // A NaN bound, an empty or inverted range, or a non-positive width returns before the
            // list is assigned.
            if (double.IsNaN(minX))
                return;
            if (double.IsNaN(maxX))
                return;
            if (maxX <= minX)
                return;
            int secondsPerImage = CD.IU(); // seconds/image
            if (secondsPerImage <= 0)
                return;

            int imageCount = (int)(maxX / secondsPerImage);
            FB.ReportingImageChart = B;
            List<HL> list = new List<HL>();
            for (int index = 0; index < imageCount + 1; index += 1)
            {
                double start = secondsPerImage * index;
                double end = secondsPerImage * (index + 1);
                if (end > maxX)
                    end = maxX;

                // When CD.DH is true, each window gets its own Y range from FB.GI and FB.WI,
                // adjusted by PI and MI. Otherwise every window uses the whole-chart range from AI
                // and SI.
                if (CD.DH())
                {
                    yMin = FB.GI(sourceChart, start, end);
                    yMax = FB.WI(sourceChart, start, end);
                    yMin = FB.PI(yMin, yMax);
                    yMax = FB.MI(yMax);
                }
                string imagePath = string.Empty;
                // Image numbers passed to HF.U start at 1.
                Byte[] imageBytes = ExportImage(start, end, yMin, yMax, index + 1, out imagePath);
                if (imageBytes != null)
                {
                    HL item = new HL();
                    item.FileImage = imageBytes;
                    list.Add(item);
                }
            }
            images = list;
        }

        private Byte[] ExportImage(double minX, double maxX, double yMin, double yMax, int imageNumber, out string imagePath)
        {
            imagePath = string.Empty;
            string fileName = HF.U(imageNumber, imageSetId);
            string folder = Path.GetDirectoryName(fileName);
            if (Directory.Exists(folder) == false)
            {
                try
                {
                    Directory.CreateDirectory(folder);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    Close();
                }
            }

            B.Axes.Bottom.Minimum = minX;
            B.Axes.Bottom.Maximum = maxX;
            B.Axes.Left.Minimum = yMin;
            B.Axes.Left.Maximum = yMax;

            // Drawing applies the new axis bounds before the bitmap is exported.
            B.Draw();
            B.Export.Image.Bitmap.Save(fileName);
            ID.W(fileName);
            Byte[] bytes = null;
            // The bytes come from the file as it stands after ID.W. Disposing the Bitmap releases
            // the file.
            using (MemoryStream stream = new MemoryStream())
            {
                using (Bitmap bmp = new Bitmap(fileName))
                    bmp.Save(stream, bmp.RawFormat);
                bytes = stream.ToArray();
            }
            imagePath = fileName;
            return bytes;
        }

        public List<HL> F()
        {
            return images;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            B = new Steema.TeeChart.TChart();
            SuspendLayout();
            B.Aspect.ColorPaletteIndex = 13;
            B.Aspect.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            B.Aspect.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            B.Axes.Bottom.AxisPen.Color = Color.FromArgb(35, 35, 35);
            B.Axes.Bottom.Grid.Color = Color.FromArgb(100, 100, 100);
            B.Axes.Bottom.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dot;
            B.Axes.Bottom.Grid.Visible = true;
            B.Axes.Bottom.Labels.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.None;
            B.Axes.Bottom.Labels.Brush.Color = Color.White;
            B.Axes.Bottom.Labels.Brush.Solid = false;
            B.Axes.Bottom.Labels.Brush.Visible = false;
            B.Axes.Bottom.Labels.Font.Bold = false;
            B.Axes.Bottom.Labels.Font.Brush.Color = Color.FromArgb(9, 165, 0);
            B.Axes.Bottom.Labels.Font.Brush.Solid = true;
            B.Axes.Bottom.Labels.Font.Brush.Visible = true;
            B.Axes.Bottom.Labels.Font.Name = "Segoe UI";
            B.Axes.Bottom.Labels.Font.Shadow.Brush.Color = Color.DarkGray;
            B.Axes.Bottom.Labels.Font.Shadow.Brush.Solid = false;
            B.Axes.Bottom.Labels.Font.Shadow.Brush.Visible = false;
            B.Axes.Bottom.Labels.Font.Size = 14;
            B.Axes.Bottom.Labels.Font.SizeFloat = 14F;
            B.Axes.Bottom.Labels.ImageBevel.Brush.Color = Color.LightGray;
            B.Axes.Bottom.Labels.ImageBevel.Brush.Solid = false;
            B.Axes.Bottom.Labels.ImageBevel.Brush.Visible = false;
            B.Axes.Bottom.Labels.Shadow.Brush.Color = Color.DarkGray;
            B.Axes.Bottom.Labels.Shadow.Brush.Solid = false;
            B.Axes.Bottom.Labels.Shadow.Brush.Visible = false;
            B.Axes.Bottom.MinorTicks.Visible = false;
            B.Axes.Bottom.Ticks.Length = 1;
            B.Axes.Bottom.TicksInner.Color = Color.FromArgb(230, 230, 230);
            B.Axes.Bottom.TicksInner.Visible = false;
            B.Axes.Bottom.Title.Angle = 0;
            B.Axes.Bottom.Title.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.None;
            B.Axes.Bottom.Title.Brush.Color = Color.Silver;
            B.Axes.Bottom.Title.Brush.Solid = false;
            B.Axes.Bottom.Title.Brush.Visible = false;
            B.Axes.Bottom.Title.Font.Bold = false;
            B.Axes.Bottom.Title.Font.Brush.Color = Color.FromArgb(9, 165, 0);
            B.Axes.Bottom.Title.Font.Brush.Solid = true;
            B.Axes.Bottom.Title.Font.Brush.Visible = false;
            B.Axes.Bottom.Title.Font.Name = "Segoe UI";
            B.Axes.Bottom.Title.Font.Shadow.Brush.Color = Color.DarkGray;
            B.Axes.Bottom.Title.Font.Shadow.Brush.Solid = false;
            B.Axes.Bottom.Title.Font.Shadow.Brush.Visible = false;
            B.Axes.Bottom.Title.Font.Size = 16;
            B.Axes.Bottom.Title.Font.SizeFloat = 16F;
            B.Axes.Bottom.Title.ImageBevel.Brush.Color = Color.LightGray;
            B.Axes.Bottom.Title.ImageBevel.Brush.Solid = false;
            B.Axes.Bottom.Title.ImageBevel.Brush.Visible = false;
            B.Axes.Bottom.Title.Shadow.Brush.Color = Color.DarkGray;
            B.Axes.Bottom.Title.Shadow.Brush.Solid = false;
            B.Axes.Bottom.Title.Shadow.Brush.Visible = false;
            B.Axes.Depth.AxisPen.Color = Color.FromArgb(35, 35, 35);
            B.Axes.Depth.AxisPen.Visible = false;
            B.Axes.Depth.Grid.Color = Color.FromArgb(100, 100, 100);
            B.Axes.Depth.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dot;
            B.Axes.Depth.Labels.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.None;
            B.Axes.Depth.Labels.Brush.Color = Color.White;
            B.Axes.Depth.Labels.Brush.Solid = false;
            B.Axes.Depth.Labels.Brush.Visible = false;
            B.Axes.Depth.Labels.Font.Bold = false;
            B.Axes.Depth.Labels.Font.Brush.Color = Color.FromArgb(9, 165, 0);
            B.Axes.Depth.Labels.Font.Brush.Solid = true;
            B.Axes.Depth.Labels.Font.Brush.Visible = true;
            B.Axes.Depth.Labels.Font.Name = "Segoe UI";
            B.Axes.Depth.Labels.Font.Shadow.Brush.Color = Color.DarkGray;
            B.Axes.Depth.Labels.Font.Shadow.Brush.Solid = false;
            B.Axes.Depth.Labels.Font.Shadow.Brush.Visible = false;
            B.Axes.Depth.Labels.Font.Size = 14;
            B.Axes.Depth.Labels.Font.SizeFloat = 14F;
            B.Axes.Depth.Labels.ImageBevel.Brush.Color = Color.LightGray;
            B.Axes.Depth.Labels.ImageBevel.Brush.Solid = false;
            B.Axes.Depth.Labels.ImageBevel.Brush.Visible = false;
            B.Axes.Depth.Labels.Shadow.Brush.Color = Color.DarkGray;
            B.Axes.Depth.Labels.Shadow.Brush.Solid = false;
            B.Axes.Depth.Labels.Shadow.Brush.Visible = false;
            B.Axes.Depth.MinorTicks.Visible = false;
            B.Axes.Depth.Ticks.Length = 1;
            B.Axes.Depth.TicksInner.Color = Color.FromArgb(230, 230, 230);
            B.Axes.Depth.TicksInner.Visible = false;
            B.Axes.Depth.Title.Angle = 0;
            B.Axes.Depth.Title.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.None;
            B.Axes.Depth.Title.Brush.Color = Color.Silver;
            B.Axes.Depth.Title.Brush.Solid = false;
            B.Axes.Depth.Title.Brush.Visible = false;
            B.Axes.Depth.Title.Font.Bold = false;
            B.Axes.Depth.Title.Font.Brush.Color = Color.FromArgb(9, 165, 0);
            B.Axes.Depth.Title.Font.Brush.Solid = true;
            B.Axes.Depth.Title.Font.Brush.Visible = false;
            B.Axes.Depth.Title.Font.Name = "Segoe UI";
            B.Axes.Depth.Title.Font.Shadow.Brush.Color = Color.DarkGray;
            B.Axes.Depth.Title.Font.Shadow.Brush.Solid = false;
            B.Axes.Depth.Title.Font.Shadow.Brush.Visible = false;
            B.Axes.Depth.Title.Font.Size = 16;
            B.Axes.Depth.Title.Font.SizeFloat = 16F;
            B.Axes.Depth.Title.ImageBevel.Brush.Color = Color.LightGray;
            B.Axes.Depth.Title.ImageBevel.Brush.Solid = false;
            B.Axes.Depth.Title.ImageBevel.Brush.Visible = false;
            B.Axes.Depth.Title.Shadow.Brush.Color = Color.DarkGray;
            B.Axes.Depth.Title.Shadow.Brush.Solid = false;
            B.Axes.Depth.Title.Shadow.Brush.Visible = false;
            B.Axes.DepthTop.AxisPen.Color = Color.FromArgb(35, 35, 35);
            B.Axes.DepthTop.AxisPen.Visible = false;
            B.Axes.DepthTop.Grid.Color = Color.FromArgb(100, 100, 100);
            B.Axes.DepthTop.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dot;
            B.Axes.DepthTop.Labels.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.None;
            B.Axes.DepthTop.Labels.Brush.Color = Color.White;
            B.Axes.DepthTop.Labels.Brush.Solid = false;
            B.Axes.DepthTop.Labels.Brush.Visible = false;
            B.Axes.DepthTop.Labels.Font.Bold = false;
            B.Axes.DepthTop.Labels.Font.Brush.Color = Color.FromArgb(9, 165, 0);
            B.Axes.DepthTop.Labels.Font.Brush.Solid = true;
            B.Axes.DepthTop.Labels.Font.Brush.Visible = true;
            B.Axes.DepthTop.Labels.Font.Name = "Segoe UI";
            B.Axes.DepthTop.Labels.Font.Shadow.Brush.Color = Color.DarkGray;
            B.Axes.DepthTop.Labels.Font.Shadow.Brush.Solid = false;
            B.Axes.DepthTop.Labels.Font.Shadow.Brush.Visible = false;
            B.Axes.DepthTop.Labels.Font.Size = 14;
            B.Axes.DepthTop.Labels.Font.SizeFloat = 14F;
            B.Axes.DepthTop.Labels.ImageBevel.Brush.Color = Color.LightGray;
            B.Axes.DepthTop.Labels.ImageBevel.Brush.Solid = false;
            B.Axes.DepthTop.Labels.ImageBevel.Brush.Visible = false;
            B.Axes.DepthTop.Labels.Shadow.Brush.Color = Color.DarkGray;
            B.Axes.DepthTop.Labels.Shadow.Brush.Solid = false;
            B.Axes.DepthTop.Labels.Shadow.Brush.Visible = false;
            B.Axes.DepthTop.MinorTicks.Visible = false;
            B.Axes.DepthTop.Ticks.Length = 1;
            B.Axes.DepthTop.TicksInner.Color = Color.FromArgb(230, 230, 230);
            B.Axes.DepthTop.TicksInner.Visible = false;
            B.Axes.DepthTop.Title.Angle = 0;
            B.Axes.DepthTop.Title.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.None;
            B.Axes.DepthTop.Title.Brush.Color = Color.Silver;
            B.Axes.DepthTop.Title.Brush.Solid = false;
            B.Axes.DepthTop.Title.Brush.Visible = false;
            B.Axes.DepthTop.Title.Font.Bold = false;
            B.Axes.DepthTop.Title.Font.Brush.Color = Color.FromArgb(9, 165, 0);
            B.Axes.DepthTop.Title.Font.Brush.Solid = true;
            B.Axes.DepthTop.Title.Font.Brush.Visible = false;
            B.Axes.DepthTop.Title.Font.Name = "Segoe UI";
            B.Axes.DepthTop.Title.Font.Shadow.Brush.Color = Color.DarkGray;
            B.Axes.DepthTop.Title.Font.Shadow.Brush.Solid = false;
            B.Axes.DepthTop.Title.Font.Shadow.Brush.Visible = false;
            B.Axes.DepthTop.Title.Font.Size = 16;
            B.Axes.DepthTop.Title.Font.SizeFloat = 16F;
            B.Axes.DepthTop.Title.ImageBevel.Brush.Color = Color.LightGray;
            B.Axes.DepthTop.Title.ImageBevel.Brush.Solid = false;
            B.Axes.DepthTop.Title.ImageBevel.Brush.Visible = false;
            B.Axes.DepthTop.Title.Shadow.Brush.Color = Color.DarkGray;
            B.Axes.DepthTop.Title.Shadow.Brush.Solid = false;
            B.Axes.DepthTop.Title.Shadow.Brush.Visible = false;
            B.Axes.Left.AxisPen.Color = Color.FromArgb(35, 35, 35);
            B.Axes.Left.AxisPen.Visible = false;
            B.Axes.Left.Grid.Color = Color.FromArgb(100, 100, 100);
            B.Axes.Left.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dot;
            B.Axes.Left.Labels.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.None;
            B.Axes.Left.Labels.Brush.Color = Color.White;
            B.Axes.Left.Labels.Brush.Solid = false;
            B.Axes.Left.Labels.Brush.Visible = false;
            B.Axes.Left.Labels.Font.Bold = false;
            B.Axes.Left.Labels.Font.Brush.Color = Color.FromArgb(9, 165, 0);
            B.Axes.Left.Labels.Font.Brush.Solid = true;
            B.Axes.Left.Labels.Font.Brush.Visible = true;
            B.Axes.Left.Labels.Font.Name = "Segoe UI";
            B.Axes.Left.Labels.Font.Shadow.Brush.Color = Color.DarkGray;
            B.Axes.Left.Labels.Font.Shadow.Brush.Solid = false;
            B.Axes.Left.Labels.Font.Shadow.Brush.Visible = false;
            B.Axes.Left.Labels.Font.Size = 14;
            B.Axes.Left.Labels.Font.SizeFloat = 14F;
            B.Axes.Left.Labels.ImageBevel.Brush.Color = Color.LightGray;
            B.Axes.Left.Labels.ImageBevel.Brush.Solid = false;
            B.Axes.Left.Labels.ImageBevel.Brush.Visible = false;
            B.Axes.Left.Labels.Shadow.Brush.Color = Color.DarkGray;
            B.Axes.Left.Labels.Shadow.Brush.Solid = false;
            B.Axes.Left.Labels.Shadow.Brush.Visible = false;
            B.Axes.Left.MinorTicks.Visible = false;
            B.Axes.Left.Ticks.Length = 1;
            B.Axes.Left.TicksInner.Color = Color.FromArgb(230, 230, 230);
            B.Axes.Left.TicksInner.Visible = false;
            B.Axes.Left.Title.Angle = 0;
            B.Axes.Left.Title.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.None;
            B.Axes.Left.Title.Brush.Color = Color.Silver;
            B.Axes.Left.Title.Brush.Solid = false;
            B.Axes.Left.Title.Brush.Visible = false;
            B.Axes.Left.Title.Font.Bold = false;
            B.Axes.Left.Title.Font.Brush.Color = Color.FromArgb(9, 165, 0);
            B.Axes.Left.Title.Font.Brush.Solid = true;
            B.Axes.Left.Title.Font.Brush.Visible = false;
            B.Axes.Left.Title.Font.Name = "Segoe UI";
            B.Axes.Left.Title.Font.Shadow.Brush.Color = Color.DarkGray;
            B.Axes.Left.Title.Font.Shadow.Brush.Solid = false;
            B.Axes.Left.Title.Font.Shadow.Brush.Visible = false;
            B.Axes.Left.Title.Font.Size = 16;
            B.Axes.Left.Title.Font.SizeFloat = 16F;
            B.Axes.Left.Title.ImageBevel.Brush.Color = Color.LightGray;
            B.Axes.Left.Title.ImageBevel.Brush.Solid = false;
            B.Axes.Left.Title.ImageBevel.Brush.Visible = false;
            B.Axes.Left.Title.Shadow.Brush.Color = Color.DarkGray;
            B.Axes.Left.Title.Shadow.Brush.Solid = false;
            B.Axes.Left.Title.Shadow.Brush.Visible = false;
            B.Axes.Right.AxisPen.Color = Color.FromArgb(35, 35, 35);
            B.Axes.Right.AxisPen.Visible = false;
            B.Axes.Right.Grid.Color = Color.FromArgb(100, 100, 100);
            B.Axes.Right.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dot;
            B.Axes.Right.Labels.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.None;
            B.Axes.Right.Labels.Brush.Color = Color.White;
            B.Axes.Right.Labels.Brush.Solid = false;
            B.Axes.Right.Labels.Brush.Visible = false;
            B.Axes.Right.Labels.Font.Bold = false;
            B.Axes.Right.Labels.Font.Brush.Color = Color.FromArgb(9, 165, 0);
            B.Axes.Right.Labels.Font.Brush.Solid = true;
            B.Axes.Right.Labels.Font.Brush.Visible = true;
            B.Axes.Right.Labels.Font.Name = "Segoe UI";
            B.Axes.Right.Labels.Font.Shadow.Brush.Color = Color.DarkGray;
            B.Axes.Right.Labels.Font.Shadow.Brush.Solid = false;
            B.Axes.Right.Labels.Font.Shadow.Brush.Visible = false;
            B.Axes.Right.Labels.Font.Size = 14;
            B.Axes.Right.Labels.Font.SizeFloat = 14F;
            B.Axes.Right.Labels.ImageBevel.Brush.Color = Color.LightGray;
            B.Axes.Right.Labels.ImageBevel.Brush.Solid = false;
            B.Axes.Right.Labels.ImageBevel.Brush.Visible = false;
            B.Axes.Right.Labels.Shadow.Brush.Color = Color.DarkGray;
            B.Axes.Right.Labels.Shadow.Brush.Solid = false;
            B.Axes.Right.Labels.Shadow.Brush.Visible = false;
            B.Axes.Right.MinorTicks.Visible = false;
            B.Axes.Right.Ticks.Length = 1;
            B.Axes.Right.TicksInner.Color = Color.FromArgb(230, 230, 230);
            B.Axes.Right.TicksInner.Visible = false;
            B.Axes.Right.Title.Angle = 0;
            B.Axes.Right.Title.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.None;
            B.Axes.Right.Title.Brush.Color = Color.Silver;
            B.Axes.Right.Title.Brush.Solid = false;
            B.Axes.Right.Title.Brush.Visible = false;
            B.Axes.Right.Title.Font.Bold = false;
            B.Axes.Right.Title.Font.Brush.Color = Color.FromArgb(9, 165, 0);
            B.Axes.Right.Title.Font.Brush.Solid = true;
            B.Axes.Right.Title.Font.Brush.Visible = false;
            B.Axes.Right.Title.Font.Name = "Segoe UI";
            B.Axes.Right.Title.Font.Shadow.Brush.Color = Color.DarkGray;
            B.Axes.Right.Title.Font.Shadow.Brush.Solid = false;
            B.Axes.Right.Title.Font.Shadow.Brush.Visible = false;
            B.Axes.Right.Title.Font.Size = 16;
            B.Axes.Right.Title.Font.SizeFloat = 16F;
            B.Axes.Right.Title.ImageBevel.Brush.Color = Color.LightGray;
            B.Axes.Right.Title.ImageBevel.Brush.Solid = false;
            B.Axes.Right.Title.ImageBevel.Brush.Visible = false;
            B.Axes.Right.Title.Shadow.Brush.Color = Color.DarkGray;
            B.Axes.Right.Title.Shadow.Brush.Solid = false;
            B.Axes.Right.Title.Shadow.Brush.Visible = false;
            B.Axes.Top.AxisPen.Color = Color.FromArgb(35, 35, 35);
            B.Axes.Top.Grid.Color = Color.FromArgb(100, 100, 100);
            B.Axes.Top.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dot;
            B.Axes.Top.Labels.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.None;
            B.Axes.Top.Labels.Brush.Color = Color.White;
            B.Axes.Top.Labels.Brush.Solid = false;
            B.Axes.Top.Labels.Brush.Visible = false;
            B.Axes.Top.Labels.Font.Bold = false;
            B.Axes.Top.Labels.Font.Brush.Color = Color.FromArgb(9, 165, 0);
            B.Axes.Top.Labels.Font.Brush.Solid = true;
            B.Axes.Top.Labels.Font.Brush.Visible = true;
            B.Axes.Top.Labels.Font.Name = "Segoe UI";
            B.Axes.Top.Labels.Font.Shadow.Brush.Color = Color.DarkGray;
            B.Axes.Top.Labels.Font.Shadow.Brush.Solid = false;
            B.Axes.Top.Labels.Font.Shadow.Brush.Visible = false;
            B.Axes.Top.Labels.Font.Size = 14;
            B.Axes.Top.Labels.Font.SizeFloat = 14F;
            B.Axes.Top.Labels.ImageBevel.Brush.Color = Color.LightGray;
            B.Axes.Top.Labels.ImageBevel.Brush.Solid = false;
            B.Axes.Top.Labels.ImageBevel.Brush.Visible = false;
            B.Axes.Top.Labels.Shadow.Brush.Color = Color.DarkGray;
            B.Axes.Top.Labels.Shadow.Brush.Solid = false;
            B.Axes.Top.Labels.Shadow.Brush.Visible = false;
            B.Axes.Top.MinorTicks.Visible = false;
            B.Axes.Top.Ticks.Length = 1;
            B.Axes.Top.TicksInner.Color = Color.FromArgb(230, 230, 230);
            B.Axes.Top.TicksInner.Visible = false;
            B.Axes.Top.Title.Angle = 0;
            B.Axes.Top.Title.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.None;
            B.Axes.Top.Title.Brush.Color = Color.Silver;
            B.Axes.Top.Title.Brush.Solid = false;
            B.Axes.Top.Title.Brush.Visible = false;
            B.Axes.Top.Title.Font.Bold = false;
            B.Axes.Top.Title.Font.Brush.Color = Color.FromArgb(9, 165, 0);
            B.Axes.Top.Title.Font.Brush.Solid = true;
            B.Axes.Top.Title.Font.Brush.Visible = false;
            B.Axes.Top.Title.Font.Name = "Segoe UI";
            B.Axes.Top.Title.Font.Shadow.Brush.Color = Color.DarkGray;
            B.Axes.Top.Title.Font.Shadow.Brush.Solid = false;
            B.Axes.Top.Title.Font.Shadow.Brush.Visible = false;
            B.Axes.Top.Title.Font.Size = 16;
            B.Axes.Top.Title.Font.SizeFloat = 16F;
            B.Axes.Top.Title.ImageBevel.Brush.Color = Color.LightGray;
            B.Axes.Top.Title.ImageBevel.Brush.Solid = false;
            B.Axes.Top.Title.ImageBevel.Brush.Visible = false;
            B.Axes.Top.Title.Shadow.Brush.Color = Color.DarkGray;
            B.Axes.Top.Title.Shadow.Brush.Solid = false;
            B.Axes.Top.Title.Shadow.Brush.Visible = false;
            B.Cursor = Cursors.Cross;
            B.Dock = DockStyle.Fill;
            B.Footer.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.None;
            B.Footer.Brush.Color = Color.Silver;
            B.Footer.Brush.Solid = false;
            B.Footer.Brush.Visible = false;
            B.Footer.Font.Bold = true;
            B.Footer.Font.Brush.Color = Color.Red;
            B.Footer.Font.Brush.Solid = true;
            B.Footer.Font.Brush.Visible = false;
            B.Footer.Font.Shadow.Brush.Color = Color.DarkGray;
            B.Footer.Font.Shadow.Brush.Solid = false;
            B.Footer.Font.Shadow.Brush.Visible = false;
            B.Footer.Font.Size = 8;
            B.Footer.Font.SizeFloat = 8F;
            B.Footer.ImageBevel.Brush.Color = Color.LightGray;
            B.Footer.ImageBevel.Brush.Solid = false;
            B.Footer.ImageBevel.Brush.Visible = false;
            B.Footer.Shadow.Brush.Color = Color.DarkGray;
            B.Footer.Shadow.Brush.Solid = false;
            B.Footer.Shadow.Brush.Visible = false;
            B.Header.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.None;
            B.Header.Brush.Color = Color.FromArgb(164, 203, 242);
            B.Header.Brush.Gradient.EndColor = Color.FromArgb(142, 235, 255);
            B.Header.Brush.Gradient.MiddleColor = Color.FromArgb(236, 244, 54, 255);
            B.Header.Brush.Gradient.SigmaFocus = 0.8F;
            B.Header.Brush.Gradient.SigmaScale = 0.4F;
            B.Header.Brush.Gradient.StartColor = Color.FromArgb(39, 113, 180);
            B.Header.Brush.Solid = false;
            B.Header.Brush.Visible = false;
            B.Header.Font.Bold = false;
            B.Header.Font.Brush.Color = Color.FromArgb(39, 113, 180);
            B.Header.Font.Brush.Solid = true;
            B.Header.Font.Brush.Visible = false;
            B.Header.Font.Name = "Segoe UI";
            B.Header.Font.Shadow.Brush.Color = Color.DarkGray;
            B.Header.Font.Shadow.Brush.Solid = false;
            B.Header.Font.Shadow.Brush.Visible = false;
            B.Header.Font.Shadow.Height = 0;
            B.Header.Font.Shadow.Width = 0;
            B.Header.Font.Size = 18;
            B.Header.Font.SizeFloat = 18F;
            B.Header.ImageBevel.Brush.Color = Color.LightGray;
            B.Header.ImageBevel.Brush.Solid = false;
            B.Header.ImageBevel.Brush.Visible = false;
            B.Header.Lines = new string[] {
                "Bitmap Capture Tooltip"};
            B.Header.Pen.Visible = false;
            B.Header.Shadow.Brush.Color = Color.FromArgb(23, 67, 108);
            B.Header.Shadow.Brush.Solid = false;
            B.Header.Shadow.Brush.Visible = false;
            B.Header.Shadow.Height = 30;
            B.Header.Shadow.Width = 30;
            B.Legend.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.None;
            B.Legend.Brush.Color = Color.White;
            B.Legend.Brush.Gradient.EndColor = Color.FromArgb(142, 235, 255);
            B.Legend.Brush.Gradient.MiddleColor = Color.FromArgb(236, 244, 54, 255);
            B.Legend.Brush.Gradient.SigmaFocus = 0.8F;
            B.Legend.Brush.Gradient.SigmaScale = 0.4F;
            B.Legend.Brush.Gradient.StartColor = Color.FromArgb(164, 203, 242);
            B.Legend.Brush.Solid = false;
            B.Legend.Brush.Visible = false;
            B.Legend.Font.Bold = false;
            B.Legend.Font.Brush.Color = Color.FromArgb(39, 113, 180);
            B.Legend.Font.Brush.Solid = true;
            B.Legend.Font.Brush.Visible = false;
            B.Legend.Font.Name = "Segoe UI";
            B.Legend.Font.Shadow.Brush.Color = Color.DarkGray;
            B.Legend.Font.Shadow.Brush.Solid = false;
            B.Legend.Font.Shadow.Brush.Visible = false;
            B.Legend.Font.Size = 14;
            B.Legend.Font.SizeFloat = 14F;
            B.Legend.ImageBevel.Brush.Color = Color.LightGray;
            B.Legend.ImageBevel.Brush.Solid = false;
            B.Legend.ImageBevel.Brush.Visible = false;
            B.Legend.Pen.Visible = false;
            B.Legend.Shadow.Brush.Color = Color.FromArgb(23, 67, 108);
            B.Legend.Shadow.Brush.Solid = false;
            B.Legend.Shadow.Brush.Visible = false;
            B.Legend.Symbol.Shadow.Brush.Color = Color.DarkGray;
            B.Legend.Symbol.Shadow.Brush.Solid = false;
            B.Legend.Symbol.Shadow.Brush.Visible = false;
            B.Legend.Title.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.None;
            B.Legend.Title.Brush.Color = Color.White;
            B.Legend.Title.Brush.Solid = false;
            B.Legend.Title.Brush.Visible = false;
            B.Legend.Title.Font.Bold = false;
            B.Legend.Title.Font.Brush.Color = Color.Black;
            B.Legend.Title.Font.Brush.Solid = true;
            B.Legend.Title.Font.Brush.Visible = false;
            B.Legend.Title.Font.Shadow.Brush.Color = Color.DarkGray;
            B.Legend.Title.Font.Shadow.Brush.Solid = false;
            B.Legend.Title.Font.Shadow.Brush.Visible = false;
            B.Legend.Title.Font.Size = 14;
            B.Legend.Title.Font.SizeFloat = 14F;
            B.Legend.Title.ImageBevel.Brush.Color = Color.LightGray;
            B.Legend.Title.ImageBevel.Brush.Solid = false;
            B.Legend.Title.ImageBevel.Brush.Visible = false;
            B.Legend.Title.Shadow.Brush.Color = Color.DarkGray;
            B.Legend.Title.Shadow.Brush.Solid = false;
            B.Legend.Title.Shadow.Brush.Visible = false;
            B.Legend.Transparent = true;
            B.Location = new Point(1910, 1060);
            B.Name = "tChart2";
            B.Panel.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.None;
            B.Panel.Brush.Color = Color.FromArgb(213, 213, 213);
            B.Panel.Brush.Gradient.EndColor = Color.FromArgb(142, 235, 255);
            B.Panel.Brush.Gradient.MiddleColor = Color.FromArgb(255, 236, 243, 249);
            B.Panel.Brush.Gradient.SigmaFocus = 0.8F;
            B.Panel.Brush.Gradient.SigmaScale = 0.4F;
            B.Panel.Brush.Gradient.StartColor = Color.FromArgb(254, 255, 255);
            B.Panel.Brush.Gradient.UseMiddle = true;
            B.Panel.Brush.Solid = false;
            B.Panel.Brush.Visible = false;
            B.Panel.ImageBevel.Brush.Color = Color.LightGray;
            B.Panel.ImageBevel.Brush.Solid = false;
            B.Panel.ImageBevel.Brush.Visible = false;
            B.Panel.Pen.Color = Color.FromArgb(35, 35, 35);
            B.Panel.Shadow.Brush.Color = Color.DarkGray;
            B.Panel.Shadow.Brush.Solid = false;
            B.Panel.Shadow.Brush.Visible = false;
            B.Panel.Shadow.Height = 0;
            B.Panel.Shadow.Width = 3;
            B.Size = new Size(480, 344);
            B.SubFooter.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.None;
            B.SubFooter.Brush.Color = Color.Silver;
            B.SubFooter.Brush.Solid = false;
            B.SubFooter.Brush.Visible = false;
            B.SubFooter.Font.Bold = true;
            B.SubFooter.Font.Brush.Color = Color.Red;
            B.SubFooter.Font.Brush.Solid = true;
            B.SubFooter.Font.Brush.Visible = false;
            B.SubFooter.Font.Shadow.Brush.Color = Color.DarkGray;
            B.SubFooter.Font.Shadow.Brush.Solid = false;
            B.SubFooter.Font.Shadow.Brush.Visible = false;
            B.SubFooter.Font.Size = 8;
            B.SubFooter.Font.SizeFloat = 8F;
            B.SubFooter.ImageBevel.Brush.Color = Color.LightGray;
            B.SubFooter.ImageBevel.Brush.Solid = false;
            B.SubFooter.ImageBevel.Brush.Visible = false;
            B.SubFooter.Shadow.Brush.Color = Color.DarkGray;
            B.SubFooter.Shadow.Brush.Solid = false;
            B.SubFooter.Shadow.Brush.Visible = false;
            B.SubHeader.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.None;
            B.SubHeader.Brush.Color = Color.FromArgb(236, 244, 54);
            B.SubHeader.Brush.Solid = false;
            B.SubHeader.Brush.Visible = false;
            B.SubHeader.Font.Bold = false;
            B.SubHeader.Font.Brush.Color = Color.FromArgb(213, 213, 213);
            B.SubHeader.Font.Brush.Solid = true;
            B.SubHeader.Font.Brush.Visible = false;
            B.SubHeader.Font.Shadow.Brush.Color = Color.DarkGray;
            B.SubHeader.Font.Shadow.Brush.Solid = false;
            B.SubHeader.Font.Shadow.Brush.Visible = false;
            B.SubHeader.Font.Size = 8;
            B.SubHeader.Font.SizeFloat = 8F;
            B.SubHeader.ImageBevel.Brush.Color = Color.LightGray;
            B.SubHeader.ImageBevel.Brush.Solid = false;
            B.SubHeader.ImageBevel.Brush.Visible = false;
            B.SubHeader.Shadow.Brush.Color = Color.FromArgb(210, 227, 247);
            B.SubHeader.Shadow.Brush.Solid = false;
            B.SubHeader.Shadow.Brush.Visible = false;
            B.TabIndex = 99;
            B.Walls.Back.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.None;
            B.Walls.Back.Brush.Color = Color.FromArgb(209, 238, 255);
            B.Walls.Back.Brush.Gradient.EndColor = Color.FromArgb(142, 235, 255);
            B.Walls.Back.Brush.Gradient.MiddleColor = Color.FromArgb(255, 224, 235, 255);
            B.Walls.Back.Brush.Gradient.SigmaFocus = 0.8F;
            B.Walls.Back.Brush.Gradient.SigmaScale = 0.4F;
            B.Walls.Back.Brush.Gradient.StartColor = Color.FromArgb(254, 255, 255);
            B.Walls.Back.Brush.Gradient.Visible = false;
            B.Walls.Back.Brush.Solid = false;
            B.Walls.Back.Brush.Visible = false;
            B.Walls.Back.ImageBevel.Brush.Color = Color.LightGray;
            B.Walls.Back.ImageBevel.Brush.Solid = false;
            B.Walls.Back.ImageBevel.Brush.Visible = false;
            B.Walls.Back.Pen.Visible = false;
            B.Walls.Back.Shadow.Brush.Color = Color.DarkGray;
            B.Walls.Back.Shadow.Brush.Solid = false;
            B.Walls.Back.Shadow.Brush.Visible = false;
            B.Walls.Bottom.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.None;
            B.Walls.Bottom.Brush.Color = Color.FromArgb(254, 255, 255);
            B.Walls.Bottom.Brush.Gradient.EndColor = Color.FromArgb(142, 235, 255);
            B.Walls.Bottom.Brush.Gradient.MiddleColor = Color.FromArgb(255, 236, 243, 249);
            B.Walls.Bottom.Brush.Gradient.SigmaFocus = 0.8F;
            B.Walls.Bottom.Brush.Gradient.SigmaScale = 0.4F;
            B.Walls.Bottom.Brush.Gradient.StartColor = Color.FromArgb(254, 255, 255);
            B.Walls.Bottom.Brush.Solid = false;
            B.Walls.Bottom.Brush.Visible = false;
            B.Walls.Bottom.ImageBevel.Brush.Color = Color.LightGray;
            B.Walls.Bottom.ImageBevel.Brush.Solid = false;
            B.Walls.Bottom.ImageBevel.Brush.Visible = false;
            B.Walls.Bottom.Shadow.Brush.Color = Color.DarkGray;
            B.Walls.Bottom.Shadow.Brush.Solid = false;
            B.Walls.Bottom.Shadow.Brush.Visible = false;
            B.Walls.Bottom.Transparent = true;
            B.Walls.Bottom.Visible = false;
            B.Walls.Left.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.None;
            B.Walls.Left.Brush.Color = Color.FromArgb(254, 255, 255);
            B.Walls.Left.Brush.Gradient.EndColor = Color.FromArgb(142, 235, 255);
            B.Walls.Left.Brush.Gradient.MiddleColor = Color.FromArgb(255, 236, 243, 249);
            B.Walls.Left.Brush.Gradient.SigmaFocus = 0.8F;
            B.Walls.Left.Brush.Gradient.SigmaScale = 0.4F;
            B.Walls.Left.Brush.Gradient.StartColor = Color.FromArgb(254, 255, 255);
            B.Walls.Left.Brush.Solid = false;
            B.Walls.Left.Brush.Visible = false;
            B.Walls.Left.ImageBevel.Brush.Color = Color.LightGray;
            B.Walls.Left.ImageBevel.Brush.Solid = false;
            B.Walls.Left.ImageBevel.Brush.Visible = false;
            B.Walls.Left.Pen.Visible = false;
            B.Walls.Left.Shadow.Brush.Color = Color.DarkGray;
            B.Walls.Left.Shadow.Brush.Solid = false;
            B.Walls.Left.Shadow.Brush.Visible = false;
            B.Walls.Left.Transparent = true;
            B.Walls.Left.Visible = false;
            B.Walls.Right.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.None;
            B.Walls.Right.Brush.Color = Color.FromArgb(254, 255, 255);
            B.Walls.Right.Brush.Gradient.EndColor = Color.FromArgb(142, 235, 255);
            B.Walls.Right.Brush.Gradient.MiddleColor = Color.FromArgb(255, 236, 243, 249);
            B.Walls.Right.Brush.Gradient.SigmaFocus = 0.8F;
            B.Walls.Right.Brush.Gradient.SigmaScale = 0.4F;
            B.Walls.Right.Brush.Gradient.StartColor = Color.FromArgb(254, 255, 255);
            B.Walls.Right.Brush.Solid = false;
            B.Walls.Right.Brush.Visible = false;
            B.Walls.Right.ImageBevel.Brush.Color = Color.LightGray;
            B.Walls.Right.ImageBevel.Brush.Solid = false;
            B.Walls.Right.ImageBevel.Brush.Visible = false;
            B.Walls.Right.Shadow.Brush.Color = Color.DarkGray;
            B.Walls.Right.Shadow.Brush.Solid = false;
            B.Walls.Right.Shadow.Brush.Visible = false;
            B.Walls.Right.Transparent = true;
            B.Walls.Visible = false;
            B.Zoom.Brush.Color = Color.LightBlue;
            B.Zoom.Brush.Solid = false;
            B.Zoom.Brush.Visible = true;
            B.AfterDraw += Chart_AfterDraw;
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(177, 177);
            Controls.Add(B);
            Name = "tChart2";
            Text = "tChart2";
            FormClosing += UL_FormClosing;
            Load += UL_Load;
            ResumeLayout(false);
        }
    }
}
