/// <summary>
/// Reads two values from input dialogs, swaps them through a third variable and writes both to the
/// console.
/// </summary>
class MyType
{
  internal static System.Random random_generator;
  public static void Main ()
  {
    random_generator = new System.Random ();
    ada_interpreter_pkg.adainit ();
    numbers.value a = new numbers.value ();
    numbers.value b = new numbers.value ();
    numbers.value c = new numbers.value ();
    a = numbers_pkg.make_value__2 (0.0)._deep_clone ();
    b = numbers_pkg.make_value__2 (0.0)._deep_clone ();
    c = numbers_pkg.make_value__2 (0.0)._deep_clone ();
    string prompt = numbers_pkg.string_of (numbers_pkg.make_string_value ("Input 'a'"));
    a = ada_runtime_pkg.prompt_dialog (prompt, false)._deep_clone ();
    prompt = numbers_pkg.string_of (numbers_pkg.make_string_value ("Input 'b'"));
    b = ada_runtime_pkg.prompt_dialog (prompt, false)._deep_clone ();
    // Three-step swap, with c keeping a's first value: inputs a=1 and b=2 end as a=2 and b=1.
    c = a._deep_clone ();
    a = b._deep_clone ();
    b = c._deep_clone ();
    // Nested Oadd calls join five pieces left to right, giving "'a' is 2 and 'b' is 1 ." for that
    // example.
    raptor.Runtime.consoleWriteln (numbers_pkg.msstring_image (numbers_pkg.Oadd (numbers_pkg.Oadd (numbers_pkg.Oadd (numbers_pkg.Oadd (numbers_pkg.make_string_value ("'a' is "), a), numbers_pkg.make_string_value (" and 'b' is ")), b), numbers_pkg.make_string_value (" ."))));
  }
}
