/*
 * Stand-in for mpiexec, which cannot be had here. It takes "-n N" or "-hosts K host1 n1 .. hostK nK"
 * as the editor passes them, starts the program named next once, on this machine, with the
 * arguments after it, and returns that program's exit code.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace mpiexec
{
	static class Program
	{
		static int Main(string[] args)
		{
			int i = args[0] == "-n" ? 2 : args[0] == "-hosts" ? 2 + 2 * int.Parse(args[1]) : 0;
			string arguments = string.Join(" ", args.Skip(i + 1).Select(a => a.Contains(" ") ? "\"" + a + "\"" : a));
			using (Process prc = Process.Start(new ProcessStartInfo(Path.GetFullPath(args[i]), arguments) { UseShellExecute = false }))
			{
				prc.WaitForExit();
				return prc.ExitCode;
			}
		}
	}
}
