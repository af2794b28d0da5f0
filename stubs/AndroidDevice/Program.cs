// Stands in for the phone (console program): `AndroidDevice --data <folder>` starts the app with that folder as the phone's storage,
// prints the screen, then reads one command a line from standard input and prints the screen after each, until end of input.
// The app's own console output goes to standard error, so standard output holds only the screens.
using System;

namespace Welbelix.AndroidDevice
{
	static class Program
	{
		static int Main (string [] args)
		{
			int at = Array.IndexOf (args, "--data");
			if (at < 0 || at + 1 >= args.Length) {
				Console.Error.WriteLine ("usage: AndroidDevice --data <folder>");
				return 2;
			}
			var screen = Console.Out;
			Console.SetOut (Console.Error);
			using var device = new Device ();
			screen.WriteLine (device.Start (args [at + 1]));
			string line;
			while ((line = Console.ReadLine ()) != null) {
				if (Console.IsInputRedirected) screen.WriteLine ("> " + line);
				screen.WriteLine (device.Run (line));
				screen.Flush ();
			}
			return 0;
		}
	}
}
