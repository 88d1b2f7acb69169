// Stand-in for the program the launcher carries, not that program.
using System;
using Microsoft.VisualBasic.PowerPacks.Printing;

internal static class Program
{
    static int Main(string[] args)
    {
        Console.WriteLine(string.Join("|", args));
        Console.WriteLine(new PrintForm().GetType().Assembly.GetName().Name);
        // No number, or no argument, throws.
        return int.Parse(args[0]);
    }
}
