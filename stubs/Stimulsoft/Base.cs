// Stand-in for the report engine: the drawing types its components take.
using System.Drawing;
using System.Drawing.Text;

namespace Stimulsoft.Base.Drawing
{
    public struct RectangleD
    {
        public double X, Y, Width, Height;

        public RectangleD(double x, double y, double width, double height)
        {
            X = x; Y = y; Width = width; Height = height;
        }
    }

    public enum StiBorderSides { None }

    public enum StiPenStyle { Solid }

    public enum StiVertAlignment { Top, Center, Bottom }

    public class StiBrush { }

    public class StiSolidBrush : StiBrush
    {
        public Color Color;

        public StiSolidBrush(Color color) { Color = color; }
    }

    public class StiBorder
    {
        /// <summary>
        /// The arguments are dropped, here and in the text options below, unlike the engine, which
        /// keeps them as properties.
        /// </summary>
        public StiBorder(StiBorderSides side, Color color, double size, StiPenStyle style, bool dropShadow, double shadowSize, StiBrush shadowBrush, bool topmost) { }
    }

    public class StiTextOptions
    {
        public StiTextOptions(bool rightToLeft, bool lineLimit, bool wordWrap, float angle, HotkeyPrefix hotkeyPrefix, StringTrimming trimming) { }
    }
}
