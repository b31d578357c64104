// Stand-in for the graph window library that 002_part calls (no registry serves it), on
// Windows Forms: a window on its own thread shows the bitmap that the calls draw on.
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace dotnetgraphlibrary
{
  // The program casts a number to it, which picks the palette's colour at that index.
  public enum Color_Type { }

  public static class dotnetgraph
  {
    // The classic 16 colours in their usual order.
    static readonly Color[] palette =
    {
      Color.Black, Color.Blue, Color.Green, Color.Cyan, Color.Red, Color.Magenta, Color.Brown, Color.LightGray,
      Color.DarkGray, Color.LightBlue, Color.LightGreen, Color.LightCyan, Color.LightCoral, Color.Violet, Color.Yellow, Color.White
    };
    static Form window;
    static Bitmap drawing;

    // Returns once the window is shown; the program ends when the user closes it.
    public static void Open_Graph_Window (int width, int height)
    {
      drawing = new Bitmap (width, height);
      ManualResetEvent shown = new ManualResetEvent (false);
      new Thread (() =>
      {
        window = new Form { ClientSize = new Size (width, height), BackgroundImage = drawing };
        window.Shown += delegate { shown.Set (); };
        Application.Run (window);
      }).Start ();
      shown.WaitOne ();
      Draw (g => g.Clear (Color.White));
    }

    // The title is the C-style text before its NUL.
    public static void Set_Window_Title (string title) =>
      window.Invoke ((MethodInvoker)delegate { window.Text = title.Split ('\0')[0]; });

    public static void Draw_Box (int x1, int y1, int x2, int y2, Color_Type color, bool filled)
    {
      Rectangle box = Rectangle.FromLTRB (Math.Min (x1, x2), Math.Min (y1, y2), Math.Max (x1, x2), Math.Max (y1, y2));
      if (filled)
        Draw (g => g.FillRectangle (new SolidBrush (palette[(int)color]), box.X, box.Y, box.Width + 1, box.Height + 1));
      else
        Draw (g => g.DrawRectangle (new Pen (palette[(int)color]), box));
    }

    // Runs a change on the window's thread, then shows the drawing again.
    static void Draw (Action<Graphics> change)
    {
      window.Invoke ((MethodInvoker)delegate
      {
        using (Graphics g = Graphics.FromImage (drawing))
          change (g);
        window.Invalidate ();
      });
    }
  }
}
