/*
 * Prints a header, then asks for a rectangle's height and width in inches, asking again until each
 * entry parses as a number, and prints the area and perimeter to one decimal place. Main shows the
 * header, then the input step passes both values to the area step and then the perimeter step,
 * which waits for a key before exit.
 */
using System;

namespace ZaldeLix
{
    class Rectangle
    {
        static void Main(string[] args)
        {
            DisplayInfo("Rectangle Assignment");
            GetInfo();
        }

        /// <summary>
        /// Draws a banner between asterisk lines; the date shown is today's, in the current
        /// culture's short format.
        /// </summary>
        private static void DisplayInfo(string assignment)
        {
            Console.WriteLine(" ************************************************");
            Console.WriteLine();
            Console.WriteLine("Name:\t\tAlex Sample");
            Console.WriteLine("Course:\t\tITDEV-115-200");
            Console.WriteLine("Instructor:\tMr. Doe");
            Console.WriteLine("Assignment:\t" + assignment);
            Console.WriteLine("Date:\t\t" + DateTime.Today.ToShortDateString());
            Console.WriteLine();
            Console.WriteLine(" ************************************************");
        }

        private static void GetInfo()
        {
            Console.WriteLine("\n\nThis program will calculate the area and perimeter of a rectangle.");
            Console.WriteLine("All you need to do is enter the rectangle's height and width.\n\n");
            Console.Write("Please enter the rectangle's height in inches: ");
            // End of input counts as 0, so these loops cannot spin without input.
            double height;
            // Parsing follows the current culture, and negative or zero values pass with no range
            // check.
            while (!double.TryParse(Console.ReadLine() ?? "0", out height))
            {
                Console.Write("That is not a number. Please enter the rectangle's height in inches: ");
            }
            Console.Write("Please enter the rectangle's width in inches: ");
            double width;
            while (!double.TryParse(Console.ReadLine() ?? "0", out width))
            {
                Console.Write("That is not a number. Please enter the rectangle's width in inches: ");
            }
            GetArea(height, width);
            GetPerimeter(height, width);

        }

        private static void GetArea(double height, double width)
        {
            double area = height * width;
            // The 0.0 format rounds to one decimal, so height 2.5 and width 4 print 10.0.
            Console.WriteLine("\n\nThe area of the rectangle is {0:0.0} inches", area);
        }

        private static void GetPerimeter(double height, double width)
        {
            // With 2.5 and 4 this is 2 * 6.5 = 13.0.
            double perimeter = 2 * (height + width);
            Console.WriteLine("The perimeter of the rectangle is {0:0.0} inches", perimeter);
            // Keeps the output on screen until a key is pressed.
            Console.ReadKey();
        }
    }
}
