/*
 * Prints pi in several numeric formats and some Math results, then shows how operand types change
 * the result of division and what the integer remainder gives. It waits for a key before the
 * program ends.
 */
using System;

namespace Example_3{
    class Program
    {
        // Несколько вариантов форматирования вывода
        static void Main(string[] args){

            double X = Math.PI;
            Console.WriteLine("Примеры вывода форматированных данных");
            Console.WriteLine("Вывод числа ПИ без форматирования {0}", X);
            Console.WriteLine("В экспоненциальной форме {0:E}", X);
            Console.WriteLine("С точностью до сотых {0:F2}", X);
            // F0 rounds to the nearest whole number rather than cutting the fraction: 3.14159
            // prints as 3, but 3.7 would print as 4.
            Console.WriteLine("Только целая часть {0:F0}", X);

            Console.WriteLine("Примеры работы некоторых методов класса Math");
            Console.WriteLine("Корень из числа ПИ {0}", Math.Sqrt(X));
            Console.WriteLine("ПИ в квадрате {0}", Math.Pow(X, 2));
            // Pi cubed is about 31.006, so Truncate gives 31.
            Console.WriteLine("Целая часть числа ПИ в кубе {0} \n\r", Math.Truncate(Math.Pow(X, 3)));
            
            Console.WriteLine("Некоторые особенности деления. \n\r" +
                " Переменные в выражении - целочисленные, результат описан вещественным типом");

            Console.WriteLine("Выполнено присваивание.\n\r А=5,  В=3");
            int A = 5, B = 3;
            // Both operands are int, so 5 / 3 is integer division giving 1, and only then widened
            // to 1.0.
            double R = A /B;
            Console.WriteLine("Результат деления числа {0}  на число {1} равен {2} \n\r", A, B, R);

            Console.WriteLine("Внесены изменения. \n\r" +
                " Один из операндов выражения описан вещественным типом");
            Console.WriteLine("Выполнено присваивание.\n\r X=5.0,  В=3");

            X = 5.0;
            B = 3;
            // X is double, so B is widened and 5.0 / 3 gives about 1.6667.
            R = X / B;
            Console.WriteLine("Результат деления числа {0}  на число {1} равен {2}\n\r", X, B, R);
            
            Console.WriteLine("Остаток от деления. \n\r" +
                " Операнды должны быть описаны целочисленным типом");
            // Uses the int A and B: 5 % 3 = 2.
            int RR = A % B;
            Console.WriteLine("Целочисленный остаток деления числа {0}  на число {1} равен {2}", X, B, RR);

            Console.ReadKey();
        }
    }
}
