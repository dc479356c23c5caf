/*
 * Prints integers 1 to 20 with their squares and cubes, then waits for a keypress.
 */
using System;

namespace Example_6 {
    class Program {
        static void Main(string[] args) {
            for (int a = 1; a <= 20; a++)
                Console.WriteLine($"{a} {Math.Pow(a, 2)} {Math.Pow(a, 3)}\t");
            Console.ReadKey();
        }
    }
}
