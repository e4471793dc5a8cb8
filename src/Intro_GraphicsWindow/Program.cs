/*
 * Draws lines, text, filled shapes and an animated triangle in a 1250 by 700 graphics window,
 * pausing briefly between steps so each drawing appears in turn. Static Primitive fields hold the
 * delay, loop counters and the triangle's shape name for the single _Main routine, which opens
 * with BeginProgram and closes with EndProgram.
 */
using Microsoft.SmallBasic.Library;
using Microsoft.SmallBasic.Library.Internal;

internal sealed class _SmallBasicProgram
{
    private static Primitive delay;
    private static Primitive i;
    private static Primitive j;
    private static Primitive triangle;
    
    internal static void _Main()
    {
        SmallBasicApplication.BeginProgram();
        GraphicsWindow.Height = 700;
        GraphicsWindow.Width = 1250;
        GraphicsWindow.BackgroundColor = "Silver";
        GraphicsWindow.Title = "The Graphics Window!";
        GraphicsWindow.Show();
        // Milliseconds reused by every pause except the longer one before the animation.
        delay = 50;
        GraphicsWindow.PenWidth = 10;
        GraphicsWindow.PenColor = "Red";
        GraphicsWindow.DrawLine(10, 10, 200, 10);
        Program.Delay(delay);
        GraphicsWindow.PenWidth = 20;
        GraphicsWindow.PenColor = "Blue";
        GraphicsWindow.DrawLine(10, 10, 10, 200);
        Program.Delay(delay);
        GraphicsWindow.PenWidth = 30;
        GraphicsWindow.PenColor = "Yellow";
        GraphicsWindow.DrawLine(10, 200, 200, 200);
        Program.Delay(delay);
        GraphicsWindow.PenWidth = 40;
        GraphicsWindow.PenColor = "Green";
        GraphicsWindow.DrawLine(200, 10, 200, 200);
        GraphicsWindow.PenWidth = 5;
        GraphicsWindow.PenColor = "Black";
        i = 1;
        // Draws 15 black lines whose width equals i, so i = 3 gives a 3-pixel line at y = 60; y
        // runs from 20 to 300.
        while (Primitive.ConvertToBoolean(i <= 15))
        {
            Program.Delay(delay);
            GraphicsWindow.PenWidth = i;
            GraphicsWindow.DrawLine(220, i * 20, 400, i * 20);
            i += 1;
        }
        GraphicsWindow.SetPixel(40, 40, "Black");
        GraphicsWindow.DrawBoundText(70, 70, 150, "John");
        GraphicsWindow.DrawBoundText(120, 70, 150, "Sally");
        GraphicsWindow.DrawBoundText(180, 70, 150, "Bill");
        GraphicsWindow.DrawBoundText(250, 70, 150, "Jessica");
        GraphicsWindow.DrawBoundText(70, 120, 150, "John");
        GraphicsWindow.DrawBoundText(120, 120, 150, "Sally");
        GraphicsWindow.DrawBoundText(180, 120, 150, "Bill");
        GraphicsWindow.DrawBoundText(250, 120, 150, "Jessica");
        // BrushColor affects only the Fill calls, while the DrawEllipse outlines use the pen,
        // still black.
        GraphicsWindow.BrushColor = "Green";
        GraphicsWindow.FillTriangle(700, 150, 550, 300, 850, 300);
        Program.Delay(delay);
        GraphicsWindow.DrawEllipse(700, 200, 200, 120);
        GraphicsWindow.PenWidth = 5;
        GraphicsWindow.DrawEllipse(720, 220, 200, 120);
        GraphicsWindow.BrushColor = "Yellow";
        GraphicsWindow.FillEllipse(725, 225, 190, 110);
        // i and j now act as the top-left corner of a 350 by 350 circle filled with the brush
        // color, still yellow.
        i = 20;
        j = 50;
        GraphicsWindow.FillEllipse(i, j, 350, 350);
        // AddTriangle returns the shape's name, which Animate uses to move it to (500, 500) over
        // 1000 milliseconds.
        triangle = Shapes.AddTriangle(50, 100, 100, 50, 150, 100);
        Program.Delay(777);
        Shapes.Animate(triangle, 500, 500, 1000);
        TextWindow.PauseIfVisible();
        SmallBasicApplication.EndProgram();
    }

    internal static void Main()
    {
        _Main();
    }
}
