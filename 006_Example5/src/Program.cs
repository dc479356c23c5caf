/*
 * Reads a computer generation number from the console, picks a matching description of that
 * generation's component base through a switch, and prints a header with the number followed by
 * that description.
 */
using System;

namespace Example_5
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            Console.WriteLine("Для получения информации об элементной базе, введите номер поколения ЭВМ");
            // Convert.ToByte throws on non-numeric text or values outside 0–255, so input like 300
            // ends the program here; null from closed input converts to 0.
            byte generation = Convert.ToByte(Console.ReadLine());
            string Data;
            switch (generation)
            {
                case 1:
                    Data = "Элементная база: электронно-вакуумные лампы,\n годы использования: 1946--1958";
                    break;
                case 2:
                    Data = "Элементная база: транзисторы,\n годы использования: 1958--1964";
                    break;
                case 3:
                    Data = "Элементная база: интегральные схемы,\n годы использования: 1964--1975";
                    break;
                case 4:
                    Data = "Элементная база: большие интегральные схемы,\n годы использования: 1975 по наст время";
                    break;
                case 5:
                    Data = "Элементная база: суперкомпьютеры,\n развитие искусственного интеллекта: в стадии становления";
                    break;
                // Any other byte, such as 0 or 6, lands here, yet the header below still prints
                // that number.
                default:
                    Data = "Вы ошиблись с вводом значения";
                    break;
            }
            Console.WriteLine("Информация о компьютерах {0}-го поколения", generation);
            Console.WriteLine(Data);
            Console.ReadKey();
        }
    }
}
