/*
 * Runs each built example program as a child process, feeds it scripted console input and checks
 * the captured output for expected lines. Every test goes through Run, which starts the program,
 * waits up to a minute, requires exit code 0 and returns the output with carriage returns removed.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Examples.Tests
{
    public class ProgramsTests
    {
        // Console.ReadKey throws on redirected input, so each built program runs in a
        // pseudo-terminal made by util-linux script; the whole input, keys included, is typed at once.
        private static string Run(string program, string input)
        {
            var info = new ProcessStartInfo("script") { RedirectStandardInput = true, RedirectStandardOutput = true };
            // For util-linux script, q suppresses its own messages, e passes on the child's exit
            // code and c gives the command to run.
            info.ArgumentList.Add("-qec");
            info.ArgumentList.Add($"dotnet '{Path.Combine(AppContext.BaseDirectory, program + ".dll")}'");
            // Sending the typescript to /dev/null keeps the session from being saved to a file.
            info.ArgumentList.Add("/dev/null");
            using var process = Process.Start(info);
            process.StandardInput.Write(input);
            // Closing stdin marks the end of the scripted input.
            process.StandardInput.Close();
            // Reading starts before the wait, so a full output pipe cannot stall the child while
            // WaitForExit blocks.
            var output = process.StandardOutput.ReadToEndAsync();
            Assert.True(process.WaitForExit(60_000), program + " did not end");
            Assert.Equal(0, process.ExitCode);
            // The pseudo-terminal turns newlines into \r\n, so stripping \r lets expectations use
            // \n alone.
            return output.Result.Replace("\r", "");
        }

        [Fact]
        public void Example1PrintsGreeting() =>
            Assert.Contains("Привет, мир программирования!\n", Run("001_Example1", "x"));

        [Fact]
        public void Example6PrintsSquaresAndCubes()
        {
            var output = Run("002_Example6", "x");
            // The surrounding \n anchors each match to a whole line, so a line such as "17 289
            // 4913" cannot satisfy "7 49 343".
            Assert.Contains("\n7 49 343\t\n", output);
            Assert.Contains("\n20 400 8000\t\n", output);
        }

        [Fact]
        public void Example2PrintsAgeFromBirthYear()
        {
            // Both age and age - 1 are accepted: if the current year minus 1990 is 35, either 35
            // or 34 passes.
            int age = DateTime.Now.Year - 1990;
            Assert.Contains($"Очевидно, что Вам Иван исполнилось {age} или {age - 1} лет(года)",
                Run("003_Example2", "Иван\n1990\nx"));
        }

        [Fact]
        public void Example3FormatsPiAndDivides()
        {
            var output = Run("004_Example3", "x");
            // The expected values use '.' as the decimal separator, so they depend on the culture
            // the child runs under.
            Assert.Contains("без форматирования 3.141592653589793\n", output);
            Assert.Contains("В экспоненциальной форме 3.141593E+000\n", output);
            Assert.Contains("С точностью до сотых 3.14\n", output);
            Assert.Contains("Только целая часть 3\n", output);
            Assert.Contains("Корень из числа ПИ 1.7724538509055159\n", output);
            Assert.Contains("ПИ в квадрате 9.869604401089358\n", output);
            Assert.Contains("Целая часть числа ПИ в кубе 31 \n", output);
            Assert.Contains("на число 3 равен 1 \n", output);
            Assert.Contains("на число 3 равен 1.6666666666666667\n", output);
            Assert.Contains("Целочисленный остаток деления числа 5  на число 3 равен 2", output);
        }

        /// <summary>
        /// With "да", 180 is read as degrees and cos gives -1; with "нет" it is read as radians,
        /// where cos(180) ≈ -0.59846.
        /// </summary>
        [Theory]
        [InlineData("180", "да", "Cos(X)=-1\n")]
        [InlineData("180", "нет", "Cos(X)=-0.59846")]
        public void Example4TakesDegreesOnlyOnYes(string argument, string answer, string cos) =>
            Assert.Contains(cos, Run("005_Example4", $"{argument}\n{answer}\nxср\n11:59\nx"));

        /// <summary>
        /// Monday at exactly 12:00 checks that noon itself is refused; Saturday and Sunday are
        /// refused even in the morning.
        /// </summary>
        [Theory]
        [InlineData("ср", "11:59", "Вам положена скидка на товар!")]
        [InlineData("пн", "12:00", "К сожалению скидка на товар Вам не положена!")]
        [InlineData("сб", "10:25", "К сожалению скидка на товар Вам не положена!")]
        [InlineData("вс", "10:25", "К сожалению скидка на товар Вам не положена!")]
        public void Example4GivesDiscountOnWeekdayMornings(string day, string time, string verdict)
        {
            var output = Run("005_Example4", $"0\nнет\nx{day}\n{time}\nx");
            Assert.Contains("совершенную до 12 часов дня \n в любой день, кроме субботы и воскресенья.\n", output);
            Assert.Contains(verdict, output);
        }

        [Theory]
        [InlineData("2", "Элементная база: транзисторы,")]
        [InlineData("7", "Вы ошиблись с вводом значения")]
        public void Example5NamesGenerationBase(string generation, string data) =>
            Assert.Contains($"Информация о компьютерах {generation}-го поколения\n{data}",
                Run("006_Example5", generation + "\nx"));
    }
}
