using System;
 class MyType {
  /// <summary>
  /// Main asks for a height and a width, then draws one box of that size in a graphics window.
  /// </summary>
  public static void Main()
  {random_generator = new Random();ada_interpreter_pkg.adainit();numbers.value a = new numbers.value();numbers.value b = new numbers.value();numbers.value c = new numbers.value();numbers.value d = new numbers.value();
// a and b fix the box's top-left corner at (1, 1); c and d start at zero and are replaced by the
// answers to the prompts.
a = numbers_pkg.make_value__2(1.0)._deep_clone();b = numbers_pkg.make_value__2(1.0)._deep_clone();c = numbers_pkg.make_value__2(0.0)._deep_clone();d = numbers_pkg.make_value__2(0.0)._deep_clone();
string prompt = numbers_pkg.string_of(numbers_pkg.make_string_value("Input the height."));
// The entered height goes into c and the width into d; prompt is reused for the second question.
c = ada_runtime_pkg.prompt_dialog(prompt, false)._deep_clone();prompt = numbers_pkg.string_of(numbers_pkg.make_string_value("Input the width"));
d = ada_runtime_pkg.prompt_dialog(prompt, false)._deep_clone();
dotnetgraphlibrary.dotnetgraph.Open_Graph_Window(numbers_pkg.integer_of(numbers_pkg.make_value__2(500.0)), numbers_pkg.integer_of(numbers_pkg.make_value__2(500.0)));

dotnetgraphlibrary.dotnetgraph.Set_Window_Title("RAPTORGraph\x00");
// The opposite corner is (a + d, b + c), so a width of 200 and a height of 100 give a box from (1,
// 1) to (201, 101); the last argument is true because 1 != 0.
dotnetgraphlibrary.dotnetgraph.Draw_Box(numbers_pkg.integer_of(a), numbers_pkg.integer_of(b), numbers_pkg.integer_of(numbers_pkg.Oadd(a, d)), numbers_pkg.integer_of(numbers_pkg.Oadd(b, c)), (dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of(numbers_pkg.make_value__2(4.0)), numbers_pkg.integer_of(numbers_pkg.make_value__2(1.0)) != 0);
}internal static Random random_generator;
 }
