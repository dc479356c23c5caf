/*
 * Reads a name and birth year from the console, then prints the two possible ages, since the
 * birthday may or may not have passed this year.
 */
using System;


namespace Example_2
{
    class Program
    {
        static void Main(string[] args)
        {
            string name = "";
            Console.Write("Как Вас зовут?");
            name = Console.ReadLine();
            Console.WriteLine("В каком году Вы родились?");
            // Convert.ToInt16 throws on non-numeric input or values outside -32768 to 32767.
            int birthYear = Convert.ToInt16(Console.ReadLine());
            Console.WriteLine("Очевидно, что Вам {0} исполнилось {1} или {2} лет(года)",
                name, DateTime.Now.Year - birthYear, DateTime.Now.Year - birthYear-1);
            Console.ReadKey();
        }
    }
}
