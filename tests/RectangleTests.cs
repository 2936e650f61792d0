/*
 * Runs the built Rectangle program as a child process, feeds it input, and checks the header, area
 * and perimeter it prints.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace ZaldeLix
{
    public class RectangleTests
    {
        /// <summary>
        /// The second case mixes in non-numeric and empty lines; identical expected output means
        /// those lines must not count as dimensions.
        /// </summary>
        [Theory]
        [InlineData("3\n4.55\n")]
        [InlineData("abc\n\n3\nx\n4.55\n")]
        public void PrintsHeaderAndAreaAndPerimeter(string input)
        {
            var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Rectangle.dll"))
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (Process program = Process.Start(start))
            {
                program.StandardInput.Write(input);
                program.StandardInput.Close();
                // Draining stderr asynchronously keeps a full error pipe from stalling the program
                // while stdout is read to the end.
                program.BeginErrorReadLine();
                string output = program.StandardOutput.ReadToEnd();
                program.WaitForExit();

                Assert.Contains("Assignment:\tRectangle Assignment", output);
                Assert.Contains("Date:\t\t" + DateTime.Today.ToShortDateString(), output);
                // 3 × 4.55 is 13.65; 2 × (3 + 4.55) is 15.1.
                Assert.Contains("The area of the rectangle is 13.7 inches", output);
                Assert.Contains("The perimeter of the rectangle is 15.1 inches", output);
            }
        }
    }
}
