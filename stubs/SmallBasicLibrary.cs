// Stand-in for the Small Basic library, which no registry serves. Its graphics window is a renderer,
// so this one shows nothing: each drawing call writes a line to the console instead.
using System;
using System.Globalization;
using System.Threading;

namespace Microsoft.SmallBasic.Library
{
    /// <summary>
    /// Mimics the Small Basic runtime so a program built against it runs on the console. Primitive
    /// stores each value as invariant-culture text and parses it back to double for arithmetic and
    /// comparison. The window and shape calls print their arguments, with the current pen or brush
    /// settings for the drawing calls, while the start and end hooks do nothing.
    /// </summary>
    public struct Primitive
    {
        private string text;

        public static implicit operator Primitive(string text) => new Primitive { text = text };
        public static implicit operator Primitive(double number) => number.ToString(CultureInfo.InvariantCulture);
        public static implicit operator double(Primitive primitive) => double.Parse(primitive.text, CultureInfo.InvariantCulture);
        /// <summary>
        /// Unlike the real Primitive, which joins the two texts when either is not a number, this
        /// one always adds as doubles, so non-numeric text throws.
        /// </summary>
        public static Primitive operator +(Primitive a, Primitive b) => (double)a + (double)b;
        public static Primitive operator *(Primitive a, Primitive b) => (double)a * (double)b;
        public static Primitive operator <=(Primitive a, Primitive b) => ((double)a <= (double)b).ToString();
        public static Primitive operator >=(Primitive a, Primitive b) => ((double)a >= (double)b).ToString();
        public static bool ConvertToBoolean(Primitive primitive) => primitive.text == "True";
        public override string ToString() => text;
    }

    public static class GraphicsWindow
    {
        public static Primitive Height, Width, BackgroundColor, Title, PenWidth, PenColor, BrushColor = "SlateBlue";

        internal static void Write(params object[] parts) => Console.WriteLine(string.Join(" ", parts));
        public static void Show() => Write("Show", Title, Width, Height, BackgroundColor);
        public static void DrawLine(Primitive x1, Primitive y1, Primitive x2, Primitive y2) => Write("DrawLine", x1, y1, x2, y2, PenColor, PenWidth);
        public static void SetPixel(Primitive x, Primitive y, Primitive color) => Write("SetPixel", x, y, color);
        public static void DrawBoundText(Primitive x, Primitive y, Primitive width, Primitive text) => Write("DrawBoundText", x, y, width, text, BrushColor);
        public static void FillTriangle(Primitive x1, Primitive y1, Primitive x2, Primitive y2, Primitive x3, Primitive y3) => Write("FillTriangle", x1, y1, x2, y2, x3, y3, BrushColor);
        public static void DrawEllipse(Primitive x, Primitive y, Primitive width, Primitive height) => Write("DrawEllipse", x, y, width, height, PenColor, PenWidth);
        public static void FillEllipse(Primitive x, Primitive y, Primitive width, Primitive height) => Write("FillEllipse", x, y, width, height, BrushColor);
    }

    public static class Shapes
    {
        private static int triangles;

        public static Primitive AddTriangle(Primitive x1, Primitive y1, Primitive x2, Primitive y2, Primitive x3, Primitive y3)
        {
            Primitive name = "Triangle" + ++triangles;
            GraphicsWindow.Write("AddTriangle", name, x1, y1, x2, y2, x3, y3);
            return name;
        }

        public static void Animate(Primitive shapeName, Primitive x, Primitive y, Primitive duration) => GraphicsWindow.Write("Animate", shapeName, x, y, duration);
    }

    public static class Program
    {
        public static void Delay(Primitive milliseconds) => Thread.Sleep((int)milliseconds);
    }

    public static class TextWindow
    {
        // Nothing shows the text window, so there is nothing to pause for.
        public static void PauseIfVisible()
        {
        }
    }
}

namespace Microsoft.SmallBasic.Library.Internal
{
    public static class SmallBasicApplication
    {
        public static void BeginProgram()
        {
        }

        public static void EndProgram()
        {
        }
    }
}
