using System;
using System.IO;

namespace soc {
	/// <summary>
	/// The start: compresses a script from a file or standard input, or shows the About dialog.
	/// </summary>
	internal static class Program {
		#region Methods

		/// <summary>
		/// Gets the value that follows an option.
		/// </summary>
		/// <param name="args">The arguments.</param>
		/// <param name="i">The option's index.</param>
		/// <returns>The value.</returns>
		private static string Value(string[] args, int i) {
			if (i + 1 >= args.Length)
				throw new ArgumentException("missing value for " + args[i]);

			return args[i + 1];
		}

		/// <summary>
		/// Reads an enum value by name, ignoring case.
		/// </summary>
		/// <param name="s">The name.</param>
		/// <returns>The enum value.</returns>
		private static T ParseName<T>(string s) {
			foreach (string name in Enum.GetNames(typeof(T)))
				if (string.Equals(name, s, StringComparison.OrdinalIgnoreCase))
					return (T)Enum.Parse(typeof(T), name);

			throw new ArgumentException("bad value " + s + " (" + string.Join(", ", Enum.GetNames(typeof(T))) + ")");
		}

		/// <summary>
		/// Splits a list on commas, dropping empty entries.
		/// </summary>
		/// <param name="s">The list.</param>
		/// <returns>The entries.</returns>
		private static string[] SplitList(string s) {
			return s.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
		}

		[STAThread]
		static int Main(string[] args) {
			Global.LFR lfr = Global.LFR.NONE;
			Global.OBF_TYPE obf = Global.OBF_TYPE.NONE;
			string[] reservedWords = new string[0];
			string[] reservedPrefixes = new string[0];
			string file = null;

			try {
				for (int i = 0; i < args.Length; ++i) {
					switch (args[i]) {
						case "--about":
							new DialogAbout().ShowDialog();
							return 0;
						case "--lfr":
							lfr = ParseName<Global.LFR>(Value(args, i++));
							break;
						case "--obf":
							obf = ParseName<Global.OBF_TYPE>(Value(args, i++));
							break;
						case "--reserved":
							reservedWords = SplitList(Value(args, i++));
							break;
						case "--prefixes":
							reservedPrefixes = SplitList(Value(args, i++));
							break;
						default:
							if (args[i].StartsWith("-") || file != null)
								throw new ArgumentException("unknown option " + args[i]);

							file = args[i];
							break;
					}
				}

				string input = file == null ? Console.In.ReadToEnd() : File.ReadAllText(file);
				Console.Out.Write(new Compressor().Compress(input, lfr, obf, reservedWords, reservedPrefixes));
				return 0;
			} catch (Exception e) {
				Console.Error.WriteLine("soc: " + e.Message);
				return 1;
			}
		}

		#endregion Methods
	}
}
