/*
 * Runs two console exercises in turn, each ending with a key press: converting an angle and
 * printing its cosine and sine, then deciding from a weekday abbreviation and a time whether a
 * discount applies.
 */
using System;

namespace Example_4
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Задача 1. Вычисление тригонометрических функций.");
            Console.Write("Введите значение аргумента");
            double X = Convert.ToDouble(Console.ReadLine());
            Console.Write("Аргумент задан в градусах (да/нет)?");
            string degrees = Console.ReadLine();
            // Math.Cos and Math.Sin take radians, so only the exact answer "да" converts; 180
            // becomes π, giving Cos = -1.
            if (degrees == "да") X = X * Math.PI / 180;
            Console.WriteLine("Значение Cos(X)={0}", Math.Cos(X));
            Console.WriteLine("Значение Sin(X)={0}", Math.Sin(X));
            Console.WriteLine("Для продолжения нажмите любую клавишу...");
            Console.ReadKey();


            Console.WriteLine("Задача 2. Пример сложного условия покупка со скидкой");
            Console.WriteLine(
                "покупатель получает скидку на покупку, совершенную до 12 часов дня \n\r в любой день, кроме субботы и воскресенья.");
            DateTime t;
            string day = "";
            Console.Write("Введите день недели (пн; вт; ср; чт; пт; сб; вс)");
            day = Console.ReadLine();
            Console.Write("Введите время совершения покупки (в формате 10:25) ");
            t = Convert.ToDateTime(Console.ReadLine());
            // Only the hour counts, so "11:59" gives 11 and qualifies, while "12:00" does not.
            int h = t.Hour;
            // Day matching is exact, so any text other than "сб" or "вс" counts as a weekday.
            if ((day != "вс") && (day != "сб") && (h < 12)) Console.WriteLine("Вам положена скидка на товар!");
            else Console.WriteLine("К сожалению скидка на товар Вам не положена!");
            Console.ReadKey();
        }
    }
}
