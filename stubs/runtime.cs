// Stand-in for the flowchart runtime library that the programs call (no registry serves it):
// values holding a number or a text, console prompts and output; only the members called.
using System;
using System.Globalization;
using System.IO;

namespace numbers
{
  public class value
  {
    internal double number;
    internal string text;
    public value _deep_clone () => (value)MemberwiseClone ();
  }
}

public static class numbers_pkg
{
  public static numbers.value make_value__2 (double number) => new numbers.value { number = number };
  public static numbers.value make_string_value (string text) => new numbers.value { text = text };
  public static string string_of (numbers.value v) => v.text;
  public static int integer_of (numbers.value v) => (int)v.number;
  public static string msstring_image (numbers.value v) => v.text ?? v.number.ToString (CultureInfo.InvariantCulture);

  // Adds two numbers; where either side is a text, joins the two images into one text.
  public static numbers.value Oadd (numbers.value left, numbers.value right)
  {
    if (left.text == null && right.text == null)
      return make_value__2 (left.number + right.number);
    return make_string_value (msstring_image (left) + msstring_image (right));
  }
}

public static class ada_interpreter_pkg
{
  public static void adainit () { }
}

public static class ada_runtime_pkg
{
  // Asks until the entry is a number, unless is_text; throws at the end of input.
  public static numbers.value prompt_dialog (string prompt, bool is_text)
  {
    while (true)
    {
      Console.WriteLine (prompt);
      string line = Console.ReadLine ();
      double number;
      if (line == null)
        throw new EndOfStreamException ("No answer to: " + prompt);
      if (is_text)
        return numbers_pkg.make_string_value (line);
      if (double.TryParse (line, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
        return numbers_pkg.make_value__2 (number);
    }
  }
}

namespace raptor
{
  public static class Runtime
  {
    public static void consoleWriteln (string line) => Console.WriteLine (line);
  }
}
