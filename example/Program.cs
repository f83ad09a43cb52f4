/*
 * Stores the second argument under the name given by the first when both are passed, then prints
 * what that name holds.
 */
using System;
using Galsatia.CyclesCalendar.Helper;

namespace Galsatia.CyclesCalendar.Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length > 1)
            {
                IsolatedData.Write(args[0], args[1]);
            }
            else if (!IsolatedData.Exists(args[0]))
            {
                Console.WriteLine("No file named " + args[0] + " is stored.");
                return;
            }
            // Reached after a write or after the existence check succeeds.
            Console.WriteLine(IsolatedData.Read(args[0]));
        }
    }
}
