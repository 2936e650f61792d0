using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace ZaldeLix
{
    public class RectangleTests
    {
        [Fact]
        public void PrintsHeaderAndAreaAndPerimeter()
        {
            var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Rectangle.dll"))
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (Process program = Process.Start(start))
            {
                program.StandardInput.WriteLine("3");
                program.StandardInput.WriteLine("4.55");
                program.StandardInput.Close();
                program.BeginErrorReadLine();
                string output = program.StandardOutput.ReadToEnd();
                program.WaitForExit();

                Assert.Contains("Assignment:\tRectangle Assignment", output);
                Assert.Contains("Date:\t\t" + DateTime.Today.ToShortDateString(), output);
                Assert.Contains("The area of the rectangle is 13.7 inches", output);
                Assert.Contains("The perimeter of the rectangle is 15.1 inches", output);
            }
        }
    }
}
