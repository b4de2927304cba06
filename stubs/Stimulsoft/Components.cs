// Stand-in for the report engine: report components, sizes and places in centimetres.
using System.Collections.ObjectModel;
using System.Drawing;
using Stimulsoft.Base.Drawing;

namespace Stimulsoft.Report.Components
{
    public enum StiSystemTextType { Expression }

    public class StiMargins
    {
        /// <summary>
        /// The margins given are not kept, unlike the engine's StiMargins, which exposes them as
        /// Left, Right, Top and Bottom.
        /// </summary>
        public StiMargins(double left, double right, double top, double bottom) { }
    }

    public class StiComponentsCollection : Collection<StiComponent> { }

    public class StiComponent
    {
        private RectangleD rect;

        public string Name { get; set; }
        // A child's place is relative to its container.
        public RectangleD ClientRectangle { get { return rect; } set { rect = value; } }
        public double Left { get { return rect.X; } set { rect.X = value; } }
        public double Top { get { return rect.Y; } set { rect.Y = value; } }
        public double Width { get { return rect.Width; } set { rect.Width = value; } }
        public double Height { get { return rect.Height; } set { rect.Height = value; } }
        public StiPage Page { get; set; }
        public StiContainer Parent { get; set; }
        public bool Enabled { get; set; } = true;
        public string Guid { get; set; }
        public object Indicator { get; set; }
        public object Interaction { get; set; }
    }

    public class StiContainer : StiComponent
    {
        public StiComponentsCollection Components { get; } = new StiComponentsCollection();
    }

    public class StiPage : StiContainer { }

    public class StiPanel : StiContainer { }

    public class StiText : StiComponent
    {
        public string Text { get; set; } = "";
        public Font Font { get; set; } = new Font("Arial", 8f);
        public StiSystemTextType Type { get; set; }
        public StiVertAlignment VertAlignment { get; set; }
        public StiBorder Border { get; set; }
        public StiBrush Brush { get; set; }
        public StiBrush TextBrush { get; set; }
        public StiMargins Margins { get; set; }
        public StiTextOptions TextOptions { get; set; }
    }

    public class StiImage : StiComponent
    {
        public string File { get; set; } = "";
    }
}
