using System;
using System.IO;
using System.Reflection;
using Xunit;

// The forms share one display and the boundary flags are static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OBMERA.QUANOVEX.FlowPattern.DataAnalysis.Tests
{
	/// <summary>
	/// Reaches the private members that the program's own handlers use, and writes the input
	/// files that a user feeds the program.
	/// </summary>
	static class TestFiles
	{
		const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

		public static object Get(object target, string name)
		{
			for (Type type = target.GetType(); type != null; type = type.BaseType)
			{
				FieldInfo field = type.GetField(name, Members | BindingFlags.DeclaredOnly);
				if (field != null)
					return field.GetValue(target);
			}
			throw new MissingFieldException(name);
		}

		public static object Call(object target, string name, params object[] arguments)
		{
			for (Type type = target.GetType(); type != null; type = type.BaseType)
			{
				MethodInfo method = type.GetMethod(name, Members | BindingFlags.DeclaredOnly);
				if (method != null)
					return method.Invoke(target, arguments);
			}
			throw new MissingMethodException(name);
		}

		// A handler of a form, as the button's click runs it.
		public static void Click(object form, string handler)
		{
			Call(form, handler, form, EventArgs.Empty);
		}

		public static void SetText(object form, string textBox, string text)
		{
			((System.Windows.Forms.TextBox)Get(form, textBox)).Text = text;
		}

		public static string Text(object form, string textBox)
		{
			return ((System.Windows.Forms.TextBox)Get(form, textBox)).Text;
		}

		/// <summary>
		/// An experiment log: 28-character labels before the values, 20 sample groups 38 lines
		/// apart. Every group reads the same, but for the mass flow of group 7, which is doubled.
		/// </summary>
		public static string ExperimentLog()
		{
			string[] lines = new string[12 + 38 * 19 + 34];
			for (int i = 0; i < lines.Length; i++)
				lines[i] = Value("Note", "free text");
			lines[0] = Value("Pattern file", "P0601.avi");
			lines[1] = Value("Flow pattern", "Slug");
			lines[4] = Value("Diameter (mm)", "2.01");
			lines[5] = Value("Heated length (mm)", "300");
			for (int group = 0; group < 20; group++)
			{
				int o = 38 * group;
				lines[o + 12] = Value("p2 (bar)", "6.5");
				lines[o + 13] = Value("t2 (C)", "15");
				lines[o + 14] = Value("M (kg/h)", group == 7 ? "20" : "10");
				lines[o + 15] = Value("Power1 (W)", "20");
				lines[o + 16] = Value("Loss1 (W)", "1");
				lines[o + 18] = Value("p3 (bar)", "6.4");
				lines[o + 19] = Value("t3 (C)", "16");
				lines[o + 20] = Value("dp (bar)", "0.05");
				lines[o + 21] = Value("p4 (bar)", "6.1");
				lines[o + 22] = Value("t4 (C)", "21");
				lines[o + 23] = Value("Power2 (W)", "150");
				lines[o + 24] = Value("Loss2 (W)", "2");
				for (int j = 0; j < 15; j++)
					lines[o + 25 + j] = Value("Wall " + (j + 1) + " (C)", "30");
				lines[o + 41] = Value("p0 (bar)", "6");
				lines[o + 42] = Value("t0 (C)", "21.5");
				lines[o + 44] = Value("p (bar)", "6");
				lines[o + 45] = Value("t (C)", "21.6");
			}
			return Write(lines);
		}

		static string Value(string label, string value)
		{
			return (label + ":").PadRight(28) + value;
		}

		/// <summary>
		/// A result table as Save Data writes it: two header lines, then a row per
		/// "Ugs Uls pattern" triple, all with the same diameter (m), T (C) and P (bar-a). A fourth
		/// word goes into the column after the pattern, which names the fluid.
		/// </summary>
		public static string ResultTable(string d, string t, string p, params string[] rows)
		{
			string[] lines = new string[rows.Length + 2];
			lines[0] = "D\tT\tP\tM\tMF\tHF\tLoss\tX\tUgs\tUls\tFlow Pattern\t\tPattern File";
			lines[1] = "(m)\t(C)\t(bar-a)\t(kg/hr)\tkg/m2.s\t(kW/m2)\t(W)\t\t(m/s)\t(m/s)\t\t\t";
			for (int i = 0; i < rows.Length; i++)
			{
				string[] row = rows[i].Split(' ');
				lines[i + 2] = d + "\t" + t + "\t" + p + "\t10\t875.49\t79.23\t2\t0.2\t" + row[0] + "\t" + row[1] + "\t"
					+ row[2].Replace('_', ' ') + "\t" + (row.Length > 3 ? row[3] : "") + "\t\tP0601.avi";
			}
			return Write(lines);
		}

		static string Write(string[] lines)
		{
			string fileName = Path.GetTempFileName();
			File.WriteAllLines(fileName, lines);
			return fileName;
		}
	}
}
