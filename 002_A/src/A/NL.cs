/*
 * A Windows Forms window whose only control is a docked ReportViewer, which it sets up and renders
 * when it loads. The load handler takes the printer name and copy count from WL.KL and CD.RU. It
 * takes page settings from WL.NL, with A4 paper applied only if WL.CL returns one. It picks the
 * report definition from ML.V. If WL.L sets the output-to-file flag, the handler returns before
 * data sources and parameters are supplied, so the viewer is never refreshed.
 */
using System;
namespace A
{
    /// <summary>
    /// Summary description for NC.
    /// </summary>
    public sealed class NL:System.Windows.Forms.Form
	{
        /// <summary>
        /// InitializeComponent never creates this, so Dispose finds it null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private short copies;
        private string printerName;
        #region Управляющие элементы формы

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer;

        #endregion
        public NL()
		{
			InitializeComponent();
		}
        private void NL_Load(object sender, System.EventArgs e)
        {
            // Narrowed to short because PrinterSettings.Copies is a short.
            copies = (short)CD.RU();
            printerName = WL.KL();
            this.Text = "Схема данных";
            reportViewer.Clear();
            // Set unique settings for local report
            reportViewer.PrinterSettings.PrinterName = printerName;
            reportViewer.PrinterSettings.Copies = copies;
            // получаем установленные предпочтения ориентации для страницы
            System.Drawing.Printing.PageSettings PgSettings = WL.NL();
            System.Drawing.Printing.PaperSize PgSize = WL.CL(System.Drawing.Printing.PaperKind.A4);
            // If no A4 size is found, the page keeps the paper size WL.NL gave it.
            if (PgSize != null) PgSettings.PaperSize = PgSize;

            reportViewer.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
            reportViewer.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.Percent;
            reportViewer.SetPageSettings(PgSettings);

            Microsoft.Reporting.WinForms.LocalReport lr = new Microsoft.Reporting.WinForms.LocalReport();
            lr = reportViewer.LocalReport;
            // lr is the viewer's own LocalReport, so everything set below applies to what the
            // viewer shows.
            lr.EnableExternalImages = true;
            // вывод отчета или на основе таблицы или на основе запроса
            if (ML.V == MLKind.mlkTable || ML.V == MLKind.mlkQuery)
            {
                // Every other ML.V value uses the structure report, which is also the designer's
                // default.
                lr.ReportEmbeddedResource = "A.bRLInform.rdlc";
            }
            else lr.ReportEmbeddedResource = "A.bRLStructInfo.rdlc";
            // Clearing here means the report holds only what the WL calls below add during this
            // load.
            lr.DataSources.Clear();

            // вывод в файл
            bool flOutToFile = false;
            WL.L(ref flOutToFile);
            if (flOutToFile == true) return;
            
            WL.M(lr);
            WL.PZ(lr);
            WL.QL(lr);
            lr.SetParameters(WL.B());
            // Rendering comes last, after the WL calls and the parameters have been applied.
            reportViewer.RefreshReport();
        }
        #region Код, автоматически добавленный конструктором форм Windows
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components!=null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        // Требуемый метод для поддержки конструктора — не изменяйте 
        // содержимое этого метода с помощью редактора кода.
		private void InitializeComponent()
		{
            // 
            // bReportViewer
            // 
            this.reportViewer = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            this.reportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer.LocalReport.ReportEmbeddedResource = "A.bRLStructInfo.rdlc";
            this.reportViewer.Location = new System.Drawing.Point(0, 0);
            this.reportViewer.Name = "bReportViewer";
            this.reportViewer.ServerReport.BearerToken = null;
            this.reportViewer.Size = new System.Drawing.Size(400, 400);
            this.reportViewer.TabIndex = 0;
            this.reportViewer.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.Percent;
            //
            // NC
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 570);
            this.Controls.Add(this.reportViewer);
            this.Name = "NC";
            this.Text = "NC";
            this.Load += new System.EventHandler(NL_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
