/*
 * Each test loads a compiled program by name and invokes its entry point, with the console fed the
 * given input and its output captured. The tests then check the printed text, the exception when
 * input runs out, and the pixels of the graph window that the program leaves open.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// One class: the tests share the console.
public class ProgramTests
{
  // Runs a program's own entry point on the given input and returns what it printed.
  static string Run (string program, string input)
  {
    StringWriter output = new StringWriter ();
    Console.SetIn (new StringReader (input));
    Console.SetOut (output);
    // Reflection wraps anything the program throws in a TargetInvocationException, which the
    // end-of-input test unwraps.
    Assembly.Load (program).EntryPoint.Invoke (null, null);
    return output.ToString ();
  }

  [Fact]
  public void Part001PrintsTheInputsSwapped () =>
    Assert.Equal ("Input 'a'\nInput 'b'\n'a' is 4 and 'b' is 3 .\n", Run ("001_part", "3\n4\n"));

  [Fact]
  public void Part003AsksAgainUntilANumberThenPrintsTheSum () =>
    Assert.Equal ("Input a\nInput b\nInput b\nSum is 7.5\n", Run ("003_part", "3\nx\n4.5\n"));

  [Fact]
  public void PromptThrowsAtTheEndOfInput () =>
    Assert.IsType<EndOfStreamException> (Assert.Throws<TargetInvocationException> (() => Run ("003_part", "3\n")).InnerException);

  [Fact]
  public void Part002DrawsTheFilledBoxInTheWindow ()
  {
    Assert.Equal ("Input the height.\nInput the width\n", Run ("002_part", "20\n30\n"));
    // The window is still open here because Open_Graph_Window returns as soon as the window is
    // shown.
    Form window = Application.OpenForms[0];
    Bitmap shown = new Bitmap (500, 500);
    // The window belongs to its own thread, so rendering it has to go through Invoke.
    window.Invoke ((MethodInvoker)delegate { window.DrawToBitmap (shown, new Rectangle (0, 0, 500, 500)); });
    Assert.Matches ("^[A-Za-z]+$", window.Text);
    Assert.Equal (new Size (500, 500), window.ClientSize);
    // The checks expect red at (30, 20) and white two pixels to the right of it and two pixels
    // below it.
    Assert.Equal (Color.Red.ToArgb (), shown.GetPixel (30, 20).ToArgb ());
    Assert.Equal (Color.White.ToArgb (), shown.GetPixel (32, 20).ToArgb ());
    Assert.Equal (Color.White.ToArgb (), shown.GetPixel (30, 22).ToArgb ());
    window.Invoke ((MethodInvoker)window.Close);
  }
}
