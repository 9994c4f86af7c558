using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace soc {
	/// <summary>
	/// Renames the identifiers of a compressed script to short names.
	/// </summary>
	internal class Obfuscator {
		#region Constants

		/// <summary>
		/// Pattern that matches an identifier that does not continue a name or a number.
		/// </summary>
		private const string IDENTIFIER_PAT = "(?<![A-Za-z0-9_$])[A-Za-z_$][A-Za-z0-9_$]*";

		/// <summary>
		/// The letters new names are made of, in the order they are handed out.
		/// </summary>
		private const string NAME_CHARS = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";

		/// <summary>
		/// JavaScript's keywords and literal names, which are never renamed nor handed out.
		/// </summary>
		private static readonly HashSet<string> KEYWORDS = new HashSet<string>(new string[] {
			"break", "case", "catch", "class", "const", "continue", "debugger", "default", "delete", "do",
			"else", "enum", "export", "extends", "false", "finally", "for", "function", "if", "implements",
			"import", "in", "instanceof", "interface", "let", "new", "null", "package", "private",
			"protected", "public", "return", "static", "super", "switch", "this", "throw", "true", "try",
			"typeof", "var", "void", "while", "with", "yield", "undefined", "NaN", "Infinity", "arguments"
		});

		#endregion Constants

		#region Methods

		/// <summary>
		/// Determines whether the identifier keeps its name.
		/// </summary>
		/// <param name="id">The identifier.</param>
		/// <param name="reservedWords">The reserved words.</param>
		/// <param name="reservedPrefixes">The reserved prefixes.</param>
		/// <returns>Boolean value.</returns>
		private static bool IsKept(string id, string[] reservedWords, string[] reservedPrefixes) {
			if (KEYWORDS.Contains(id) || Array.IndexOf(reservedWords, id) > -1)
				return true;

			foreach (string prefix in reservedPrefixes)
				if (id.StartsWith(prefix, StringComparison.Ordinal))
					return true;

			return false;
		}

		/// <summary>
		/// Makes the n-th short name: a to Z, then aa to ZZ, and so on.
		/// </summary>
		/// <param name="n">The zero-based number.</param>
		/// <returns>The name.</returns>
		private static string MakeName(int n) {
			StringBuilder name = new StringBuilder();

			for (++n; n > 0; n = (n - 1) / NAME_CHARS.Length)
				name.Insert(0, NAME_CHARS[(n - 1) % NAME_CHARS.Length]);

			return name.ToString();
		}

		/// <summary>
		/// Renames the identifiers of the script; literal markers are left as they are.
		/// </summary>
		/// <param name="s">The compressed script.</param>
		/// <param name="shuffle">Whether new names are handed out in random order.</param>
		/// <param name="reservedWords">The reserved words.</param>
		/// <param name="reservedPrefixes">The reserved prefixes.</param>
		/// <returns>The renamed script.</returns>
		internal string Obfuscate(string s, bool shuffle, string[] reservedWords, string[] reservedPrefixes) {
			HashSet<string> kept = new HashSet<string>(KEYWORDS);
			List<string> renamed = new List<string>();
			Dictionary<string, string> map = new Dictionary<string, string>();

			foreach (Match m in Regex.Matches(s, IDENTIFIER_PAT)) {
				if (IsKept(m.Value, reservedWords, reservedPrefixes)) {
					kept.Add(m.Value);
				} else if (!map.ContainsKey(m.Value)) {
					map[m.Value] = null;
					renamed.Add(m.Value);
				}
			}

			List<string> names = new List<string>();

			for (int n = 0; names.Count < renamed.Count; ++n) {
				string name = MakeName(n);

				if (!kept.Contains(name))
					names.Add(name);
			}

			if (shuffle) {
				Random random = new Random();

				for (int i = names.Count - 1; i > 0; --i) {
					int j = random.Next(i + 1);
					string t = names[i];
					names[i] = names[j];
					names[j] = t;
				}
			}

			for (int i = 0; i < renamed.Count; ++i)
				map[renamed[i]] = names[i];

			return Regex.Replace(s, IDENTIFIER_PAT, m => map.ContainsKey(m.Value) ? map[m.Value] : m.Value);
		}

		#endregion Methods
	}
}
