/*
 * Reads two values from prompt dialogs, adds them, and writes the sum after a text label to the
 * console. All of the work happens in one straight pass through Main.
 */
using System;

class MyType
{
    internal static System.Random random_generator;
    public static void Main()
    {
        random_generator = new System.Random();
        ada_interpreter_pkg.adainit();
        numbers.value a;
        numbers.value b;
        numbers.value c;
        a = numbers_pkg.make_value__2(0d)._deep_clone();
        b = numbers_pkg.make_value__2(0d)._deep_clone();
        c = numbers_pkg.make_value__2(0d)._deep_clone();
        string prompt = numbers_pkg.string_of(numbers_pkg.make_string_value("Input a"));
        // The dialog's result replaces the zero placeholder assigned above.
        a = ada_runtime_pkg.prompt_dialog(prompt,false)._deep_clone();
        prompt = numbers_pkg.string_of(numbers_pkg.make_string_value("Input b"));
        b = ada_runtime_pkg.prompt_dialog(prompt,false)._deep_clone();
        c = numbers_pkg.Oadd(a,b)._deep_clone();
        // Oadd is used again here, this time to put the label in front of the sum before it is
        // printed.
        raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.Oadd(numbers_pkg.make_string_value("Sum is "),c)));
    }
}
