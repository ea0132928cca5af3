/*
 * Picks a belviRo.Courier method by the carrier name in the first argument, passes it the tracking
 * number from the second, and prints the returned string; missing arguments or an unknown carrier
 * return exit code 1.
 */
using System;
using belviRo;

// Prints the page that belviRo.Courier makes for a carrier and a tracking number:
//   mono Example.exe UPS 1Z999AA10123456784
class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.Error.WriteLine("usage: Example.exe UPS|DHL|DHLNAT|TNT|GO TRACKINGNUMBER");
            return 1;
        }
        // ToUpperInvariant matches the carrier name in any case, so "ups" and "Ups" both reach
        // CallerUps.
        switch (args[0].ToUpperInvariant())
        {
            case "UPS": Console.WriteLine(Courier.CallerUps(args[1])); break;
            case "DHL": Console.WriteLine(Courier.CallerDhl(args[1])); break;
            case "DHLNAT": Console.WriteLine(Courier.CallerDhlNat(args[1])); break;
            case "TNT": Console.WriteLine(Courier.CallerTnt(args[1])); break;
            case "GO": Console.WriteLine(Courier.CallerGo(args[1])); break;
            default: Console.Error.WriteLine("unknown carrier: " + args[0]); return 1;
        }
        return 0;
    }
}
