/*
 * Stand-in for the solver, which cannot be had here; built as ofd.exe, ofd_mpi.exe, ofd_cuda.exe and
 * ofd_cuda_mpi.exe beside the editor. It computes no fields: it reads the input file that the editor
 * writes (named last on its command line), writes ofd.log with what the file holds and, unless it
 * was started with -solver alone, draws the model from it: with -ev in ev.ev2 and ev.ev3 for the two
 * viewers, else in ev2d.htm and ev3d.htm.
 * usage: ofd.exe [-solver|-post] [-ev] [-n N] [-um|-hdm] [-device N] [-hosts K n1 .. nK] [-prompt] file.ofd
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace ofd
{
	static class Program
	{
		static readonly CultureInfo inv = CultureInfo.InvariantCulture;

		static int Main(string[] args)
		{
			bool solver = false, ev = false, prompt = false;
			string input = null;
			for (int i = 0; i < args.Length; i++)
			{
				switch (args[i])
				{
					case "-solver": solver = true; break;
					case "-ev": ev = true; break;
					case "-prompt": prompt = true; break;
					case "-post": case "-um": case "-hdm": break;
					case "-n": case "-device": i++; break;
					case "-hosts": i += 1 + int.Parse(args[i + 1]); break;
					default: input = args[i]; break;
				}
			}
			try
			{
				if (input == null) throw new Exception("usage: ofd.exe [-solver|-post] [-ev] [-n N] [-um|-hdm] [-device N] [-hosts K n1 .. nK] [-prompt] file.ofd");
				Run(input, solver, ev, Path.GetFileName(Environment.GetCommandLineArgs()[0]) + " " + string.Join(" ", args));
				return 0;
			}
			catch (Exception ex)
			{
				Console.Error.WriteLine(ex.Message);
				return 1;
			}
			finally
			{
				// the window waits for a key only where a person can press one
				if (prompt && !Console.IsInputRedirected)
				{
					Console.Write("press any key");
					Console.ReadKey();
				}
			}
		}

		static void Run(string input, bool solver, bool ev, string command)
		{
			string title = string.Empty;
			int[] cells = new int[3];
			string[] kind = { "material", "geometry", "feed", "load", "point" }, kinds = { "materials", "geometries", "feeds", "loads", "points" };
			int[] count = new int[kind.Length];
			double[][] marker = { new double[] { 255, 0, 0 }, new double[] { 255, 165, 0 }, new double[] { 0, 192, 255 } };	// feed, load, point
			var freq = new List<string>();
			double theta = 60, phi = 30;
			var items = new List<double[]>();	// r g b, then one or two points x y z
			foreach (string line in File.ReadAllLines(input, Encoding.Default))
			{
				int eq = line.IndexOf('=');
				if (eq < 0) continue;
				string key = line.Substring(0, eq).Trim(), value = line.Substring(eq + 1).Trim();
				string[] t = value.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
				int j = Array.IndexOf(kind, key);
				if (j >= 0) count[j]++;
				if (key == "title") title = value;
				else if (key.Length == 5 && key.EndsWith("mesh"))
				{
					// x0 n1 x1 n2 x2 ...: the cells are the divisions summed
					for (int i = 1; i < t.Length; i += 2) cells["xyz".IndexOf(key[0])] += int.Parse(t[i]);
				}
				else if (key.StartsWith("frequency")) freq.Add(key + " = " + value);
				else if (key == "window3d") { theta = D(t[3]); phi = D(t[4]); }
				else if (key == "geometry") AddUnit(items, t.Select(D).ToArray());
				else if (j >= 2) items.Add(marker[j - 2].Concat(t.Skip(1).Take(3).Select(D)).ToArray());
			}

			string log = "stand-in solver: no fields computed\n" + command + "\ntitle = " + title
				+ "\ncells = " + string.Join(" ", cells) + "\n" + string.Join("\n", kinds.Select((k, j) => k + " = " + count[j]))
				+ "\n" + string.Join("\n", freq) + "\n";
			Console.Write(log);
			File.WriteAllText("ofd.log", log);
			if (solver) return;

			// the model seen from +X, +Y and +Z on three 2D pages, and from the 3D window's angles
			string[] view = { "+X", "+Y", "+Z" };
			double[,] angle = { { 90, 0 }, { 90, 90 }, { 0, -90 } };
			if (ev)
			{
				var ev2 = new StringBuilder();
				for (int k = 0; k < 3; k++)
				{
					ev2.AppendLine("-1 600 400");
					string rgb = null;
					foreach (double[] p in Page(items, angle[k, 0], angle[k, 1]))
					{
						if (rgb != (rgb = string.Join(" ", p.Take(3)))) ev2.AppendLine("-2 " + rgb);
						ev2.AppendLine(p.Length > 5 ? string.Format(inv, "2 {3} {4} {5} {6}", p.Cast<object>().ToArray())
							: string.Format(inv, "22 {0} {1} {2} {3}", p[3] - 4, p[4] - 4, p[3] + 4, p[4] + 4));
					}
					ev2.AppendLine("-2 0 0 0\n-3 20 380 14\n" + title + " (" + view[k] + ")");
				}
				File.WriteAllText("ev.ev2", ev2.ToString());

				var ev3 = new StringBuilder("-1\n-4 title\n" + title + "\n");
				foreach (double[] p in items)
				{
					ev3.AppendLine((p.Length - 3) / 3 + " 0 " + string.Join(" ", p.Skip(3).Concat(p.Take(3)).Select(x => x.ToString(inv))));
				}
				File.WriteAllText("ev.ev3", ev3.ToString());
			}
			else
			{
				string ev2d = string.Empty;
				for (int k = 0; k < 3; k++) ev2d += Svg(Page(items, angle[k, 0], angle[k, 1]), title + " (" + view[k] + ")");
				File.WriteAllText("ev2d.htm", "<html><body>\n" + ev2d + "</body></html>\n");
				File.WriteAllText("ev3d.htm", "<html><body>\n" + Svg(Page(items, theta, phi), title) + "</body></html>\n");
			}
		}

		static double D(string s) { return double.Parse(s, inv); }

		// A unit's outline: its cross-section (u, v) at each end of its axis d, and the edges between
		// them; black for a conductor (material 1), purple for a dielectric. Shapes 1, 2 and 11-13 give
		// their box (x0 x1 y0 y1 z0 z1), 31-33 a triangle (a0 a1 u1 u2 u3 v1 v2 v3), 41-53 a centre and
		// the sizes at both ends (a0 a1 u v du0 dv0 du1 dv1).
		static void AddUnit(List<double[]> items, double[] t)
		{
			int shape = (int)t[1], d = shape > 30 ? shape % 10 - 1 : 2;
			double[] g = t.Skip(2).Concat(new double[2]).ToArray();
			double a0 = shape < 30 ? g[4] : g[0], a1 = shape < 30 ? g[5] : g[1];
			Func<double, double, double, double, double[][]> rect = (u, v, du, dv) => new[] { new[] { u - du, u + du, u + du, u - du }, new[] { v - dv, v - dv, v + dv, v + dv } };
			double[][] s0 = shape < 30 ? rect((g[0] + g[1]) / 2, (g[2] + g[3]) / 2, (g[1] - g[0]) / 2, (g[3] - g[2]) / 2)
				: shape < 40 ? new[] { new[] { g[2], g[3], g[4] }, new[] { g[5], g[6], g[7] } } : rect(g[2], g[3], g[4] / 2, g[5] / 2);
			double[][] s1 = shape > 40 ? rect(g[2], g[3], g[6] / 2, g[7] / 2) : s0;
			double[] rgb = t[0] == 1 ? new double[] { 0, 0, 0 } : new double[] { 160, 32, 240 };
			Func<double, double[][], int, double[]> P = (a, sec, k) => { var p = new double[3]; p[d] = a; p[(d + 1) % 3] = sec[0][k]; p[(d + 2) % 3] = sec[1][k]; return p; };
			for (int k = 0; k < s0[0].Length; k++)
			{
				int k1 = (k + 1) % s0[0].Length;
				items.Add(rgb.Concat(P(a0, s0, k)).Concat(P(a0, s0, k1)).ToArray());
				items.Add(rgb.Concat(P(a1, s1, k)).Concat(P(a1, s1, k1)).ToArray());
				items.Add(rgb.Concat(P(a0, s0, k)).Concat(P(a1, s1, k)).ToArray());
			}
		}

		// The items seen from the direction (theta, phi) [deg], fitted into a 600 x 400 page:
		// r g b, then one or two points x y.
		static List<double[]> Page(List<double[]> items, double theta, double phi)
		{
			double th = theta * Math.PI / 180, ph = phi * Math.PI / 180;
			double[] h = { -Math.Sin(ph), Math.Cos(ph), 0 }, v = { -Math.Cos(th) * Math.Cos(ph), -Math.Cos(th) * Math.Sin(ph), Math.Sin(th) };
			var page = items.Select(p => p.Take(3).Concat(Enumerable.Range(0, (p.Length - 3) / 3)
				.SelectMany(n => new[] { h, v }.Select(e => e[0] * p[3 + 3 * n] + e[1] * p[4 + 3 * n] + e[2] * p[5 + 3 * n]))).ToArray()).ToList();
			var x = page.SelectMany(p => p.Skip(3).Where((_, n) => n % 2 == 0)).DefaultIfEmpty(0).ToList();
			var y = page.SelectMany(p => p.Skip(3).Where((_, n) => n % 2 == 1)).DefaultIfEmpty(0).ToList();
			double s = Math.Min(500 / Math.Max(x.Max() - x.Min(), 1e-30), 300 / Math.Max(y.Max() - y.Min(), 1e-30));
			double x0 = (x.Max() + x.Min()) / 2, y0 = (y.Max() + y.Min()) / 2;
			foreach (double[] p in page)
			{
				for (int n = 3; n < p.Length; n += 2) { p[n] = Math.Round(300 + s * (p[n] - x0), 1); p[n + 1] = Math.Round(200 + s * (p[n + 1] - y0), 1); }
			}
			return page;
		}

		static string Svg(List<double[]> page, string title)
		{
			var svg = new StringBuilder("<svg width=\"600\" height=\"400\">\n");
			foreach (double[] p in page)
			{
				string rgb = string.Format("rgb({0},{1},{2})", p[0], p[1], p[2]);
				svg.AppendLine(p.Length > 5 ? string.Format(inv, "<line x1=\"{0}\" y1=\"{1}\" x2=\"{2}\" y2=\"{3}\" stroke=\"{4}\"/>", p[3], 400 - p[4], p[5], 400 - p[6], rgb)
					: string.Format(inv, "<circle cx=\"{0}\" cy=\"{1}\" r=\"4\" fill=\"{2}\"/>", p[3], 400 - p[4], rgb));
			}
			return svg + "<text x=\"20\" y=\"20\">" + WebUtility.HtmlEncode(title) + "</text>\n</svg>\n";
		}
	}
}
