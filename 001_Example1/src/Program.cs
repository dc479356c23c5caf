using System;

namespace Example_1
{
    /// <summary>
    /// Only entry point; it ignores args and ends after any key, so output stays visible when
    /// launched outside a terminal.
    /// </summary>
    internal class Program
    {
        // Метод Main является точкой входа в приложение.
        // Когда программа запускается, то прежде всего выполняется метод Main.
        private static void Main(string[] args)
        {
            // Выводим строку на консоль
            Console.WriteLine("Привет, мир программирования!");

            // Ожидаем ввода с консоли, чтобы окно консоли оставалось запущенным
            Console.ReadKey();
        }
    }
}
