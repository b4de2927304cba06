// Stand-in for the report engine: the report, its plain XML file, the design window and the printer.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Engine;

namespace Stimulsoft.Report.Engine
{
    public enum StiEngineVersion { EngineV1, EngineV2 }
}

namespace Stimulsoft.Report.Dictionary
{
    public class StiExpression
    {
        public string Value { get; set; }
    }

    public class StiVariable : StiExpression
    {
        public string Name { get; set; }
        public object ValueObject { get; set; }
    }

    public class StiVariablesCollection : List<StiVariable>
    {
        public StiVariable this[string name] { get { return Find(v => v.Name == name); } }
    }

    public class StiDictionary
    {
        public StiVariablesCollection Variables { get; } = new StiVariablesCollection();
    }
}

namespace Stimulsoft.Report
{
    public enum StiReportUnitType { Centimeters }

    public enum StiReportLanguageType { CSharp }

    public class StiReport
    {
        private const float PxPerCm = 96 / 2.54f;
        private string fileName = "Report";
        private Bitmap rendered;
        private string renderedTexts;

        public StiEngineVersion EngineVersion { get; set; }
        public string[] ReferencedAssemblies { get; set; }
        public string ReportAlias { get; set; }
        public string ReportGuid { get; set; }
        public string ReportName { get; set; }
        public StiReportUnitType ReportUnit { get; set; }
        public StiReportLanguageType ScriptLanguage { get; set; }
        public bool UseProgressInThread { get; set; }
        public List<object> BusinessObjectsStore { get; } = new List<object>();
        public StiDictionary Dictionary { get; } = new StiDictionary();
        public List<StiPage> Pages { get; } = new List<StiPage>();

        public StiReport()
        {
            var page = new StiPage { Name = "Page1", Width = 21, Height = 29.7 };
            page.Page = page;
            Pages.Add(page);
        }

        public string ReportSource
        {
            get { return ToXml().ToString(); }
            set { if (!string.IsNullOrEmpty(value)) FromXml(XElement.Parse(value)); }
        }

        public StiComponentsCollection GetComponents()
        {
            var all = new StiComponentsCollection();
            foreach (var page in Pages)
                Collect(page, all);
            return all;
        }

        private static void Collect(StiContainer box, StiComponentsCollection all)
        {
            foreach (var c in box.Components)
            {
                all.Add(c);
                if (c is StiContainer)
                    Collect((StiContainer)c, all);
            }
        }

        public StiComponent GetComponentByName(string name)
        {
            return GetComponents().FirstOrDefault(c => c.Name == name);
        }

        public void Load(string path)
        {
            // Only the layout that Save writes is read; a report file saved by the engine itself
            // has another XML layout and does not load here.
            fileName = Path.GetFileNameWithoutExtension(path.Replace('\\', '/'));
            using (var s = File.OpenRead(path))
                FromXml(XElement.Load(s));
        }

        public void Save(string path)
        {
            using (var s = File.Create(path))
                ToXml().Save(s);
        }

        private XElement ToXml()
        {
            return new XElement("Report", Pages.Select(ToXml));
        }

        private static XElement ToXml(StiComponent c)
        {
            var e = new XElement(c.GetType().Name, new XAttribute("Name", c.Name ?? ""),
                new XAttribute("Left", c.Left), new XAttribute("Top", c.Top),
                new XAttribute("Width", c.Width), new XAttribute("Height", c.Height), new XAttribute("Enabled", c.Enabled));
            if (c is StiText)
                e.Add(new XAttribute("Text", ((StiText)c).Text ?? ""), new XAttribute("Font", new FontConverter().ConvertToInvariantString(((StiText)c).Font)));
            if (c is StiImage)
                e.Add(new XAttribute("File", ((StiImage)c).File ?? ""));
            if (c is StiContainer)
                e.Add(((StiContainer)c).Components.Select(ToXml));
            return e;
        }

        private void FromXml(XElement report)
        {
            Pages.Clear();
            foreach (var e in report.Elements())
                Pages.Add((StiPage)FromXml(e, null, null));
            rendered = null;
        }

        private static StiComponent FromXml(XElement e, StiPage page, StiContainer parent)
        {
            StiComponent c;
            switch (e.Name.LocalName)
            {
                case "StiPage": c = page = new StiPage(); break;
                case "StiPanel": c = new StiPanel(); break;
                case "StiImage": c = new StiImage { File = (string)e.Attribute("File") }; break;
                default:
                    c = new StiText { Text = (string)e.Attribute("Text"), Font = (Font)new FontConverter().ConvertFromInvariantString((string)e.Attribute("Font")) };
                    break;
            }
            c.Name = (string)e.Attribute("Name");
            c.ClientRectangle = new RectangleD((double)e.Attribute("Left"), (double)e.Attribute("Top"), (double)e.Attribute("Width"), (double)e.Attribute("Height"));
            c.Enabled = (bool)e.Attribute("Enabled");
            c.Page = page;
            c.Parent = parent;
            if (c is StiContainer)
                foreach (var x in e.Elements())
                    ((StiContainer)c).Components.Add(FromXml(x, page, (StiContainer)c));
            return c;
        }

        // Draws the first page; texts lists each drawn text: name, left, top (page cm), text.
        private Bitmap Draw(StringBuilder texts)
        {
            // Only the first page is drawn, unlike the engine, which renders every page of the
            // report.
            var page = Pages[0];
            var bmp = new Bitmap(Math.Max(1, (int)(page.Width * PxPerCm)), Math.Max(1, (int)(page.Height * PxPerCm)));
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                Draw(g, page, 0, 0, texts);
            }
            return bmp;
        }

        private static void Draw(Graphics g, StiContainer box, double x, double y, StringBuilder texts)
        {
            foreach (var c in box.Components.Where(p => p.Enabled))
            {
                double left = x + c.Left, top = y + c.Top;
                var r = new RectangleF((float)left * PxPerCm, (float)top * PxPerCm, (float)c.Width * PxPerCm, (float)c.Height * PxPerCm);
                var img = c as StiImage;
                if (img != null && img.File != "" && File.Exists(img.File))
                    using (var s = File.OpenRead(img.File))
                    using (var im = Image.FromStream(s))
                        g.DrawImage(im, r);
                var txt = c as StiText;
                if (txt != null)
                {
                    // Text is drawn as stored, in black and across the whole rectangle:
                    // expressions in braces and dictionary variables are not filled in, and brush,
                    // border, alignment, margins and text options go unused, all of which the
                    // engine applies when it renders.
                    g.DrawString(txt.Text, txt.Font, Brushes.Black, r);
                    texts.AppendLine(string.Join("\t", txt.Name, left.ToString("0.###", CultureInfo.InvariantCulture), top.ToString("0.###", CultureInfo.InvariantCulture), txt.Text));
                }
                if (c is StiContainer)
                    Draw(g, (StiContainer)c, left, top, texts);
            }
        }

        // The stand-in's designer only shows the page; it is always modal.
        public void Design(bool modal)
        {
            using (var bmp = Draw(new StringBuilder()))
            using (var f = new Form { Text = "Designer - " + fileName, AutoScroll = true, StartPosition = FormStartPosition.CenterScreen })
            {
                f.ClientSize = new Size(Math.Min(bmp.Width, 1000), Math.Min(bmp.Height, 700));
                f.Controls.Add(new PictureBox { Image = bmp, SizeMode = PictureBoxSizeMode.AutoSize });
                f.ShowDialog();
            }
        }

        public void Render(bool showProgress)
        {
            // showProgress is ignored, so no progress window appears, unlike the engine, which
            // shows one when it is true.
            var texts = new StringBuilder();
            rendered = Draw(texts);
            renderedTexts = texts.ToString();
        }

        // The printer: the rendered page goes to printed\<report file>-<time>.png, its texts to a .txt beside it.
        public void Print(bool showPrintDialog)
        {
            // showPrintDialog is ignored and nothing reaches a printer, whereas the engine sends
            // the report to a printer and first shows a print dialog when it is true.
            if (rendered == null)
                Render(false);
            string dir = Path.Combine(Environment.CurrentDirectory, "printed");
            Directory.CreateDirectory(dir);
            string name = Path.Combine(dir, fileName + "-" + DateTime.Now.ToString("yyyyMMddHHmmssfff", CultureInfo.InvariantCulture));
            rendered.Save(name + ".png", ImageFormat.Png);
            File.WriteAllText(name + ".txt", renderedTexts);
        }
    }
}
