using System;
using System.Collections;
using System.Text;
using System.Text.RegularExpressions;

namespace soc {
	/// <summary>
	/// JavaScript Compressor.
	/// </summary>
	internal class Compressor {
		#region Constants

		/// <summary>
		/// Pattern that matches line terminator characters.
		/// </summary>
		private const string TERMINATOR_PAT = "[\n\r\u2028\u2029]";

		/// <summary>
		/// Pattern that matches white space characters.
		/// </summary>
		private const string WHITE_SPACE_PAT = "[\t\u000B\u000C \u00A0]";

		private const char NULL_CHAR = '\0';

		#endregion Constants

		#region Variables

		private Obfuscator obf = null;
		private int insertLiteralsCounter = 0;
		private ArrayList LITERALS = new ArrayList();
		private char LITERAL_START_MARKER = '\u03E8';
		private StringBuilder ar;

		#endregion Variables

		#region Methods

		/// <summary>
		/// Marks the chars in the range as deleted.
		/// </summary>
		/// <param name="startPos">The start pos.</param>
		/// <param name="endPos">The end pos.</param>
		private void MarkDeleteElems(int startPos, int endPos) {
			++endPos;

			for (int i = startPos; i < endPos; ++i)
				ar[i] = NULL_CHAR;
		}

		/// <summary>
		/// Determines whether a slash starts a regex or is a division.
		/// Must-run before a slash is marked as string boundary.
		/// </summary>
		/// <param name="curPos">The cur pos.</param>
		/// <returns>
		/// Boolean value.
		/// </returns>
		private bool IsSlashARegex(int curPos) {
			// Walks back to the nearest non-space char; an operator, an opening token or the
			// return keyword before the slash means a regex, otherwise division.
			while (curPos-- != 0) {
				string c = ar[curPos].ToString();

				if (Regex.IsMatch(c, "\\S"))
					return Regex.IsMatch(c, "[=(;?:,|&!<>+\\-*%^~\\[{]")
						|| Regex.IsMatch(ar.ToString(Math.Max(0, curPos - 6), Math.Min(curPos + 1, 7)), "(^|[^\\w$])return$");
			}

			// A slash at the start of the input can only begin a regex.
			return true;
		}

		/// <summary>
		/// Replaces each literal marker with the value in LITERALS at the same order.
		/// </summary>
		/// <param name="m">The Match.</param>
		/// <returns>A string value.</returns>
		private string InsertLiteralsEvaluator(Match m) {
			// The counter relies on markers appearing in the same order as LITERALS was filled;
			// extra markers would run past its end.
			return (string)LITERALS[insertLiteralsCounter++];
		}

		/// <summary>
		/// Inserts the literals.
		/// </summary>
		/// <param name="s">The s.</param>
		/// <returns>
		/// A string value.
		/// </returns>
		private string InsertLiterals(string s) {
			insertLiteralsCounter = 0;
			return Regex.Replace(s, LITERAL_START_MARKER.ToString(), new MatchEvaluator(InsertLiteralsEvaluator));
		}

		/// <summary>
		/// Joins all the array elements.
		/// </summary>
		/// <param name="startPos">The start pos.</param>
		/// <param name="endPos">The end pos.</param>
		/// <returns></returns>
		private string ConvertArrayPortionToString(int startPos, int endPos) {
			string s = string.Empty;
			++endPos;

			for (int i = startPos; i < endPos; ++i)
				if (ar[i] != NULL_CHAR)
					s += ar[i];

			return s;
		}

		/// <summary>
		/// Replaces the substring to a literal in LITERALS.
		/// </summary>
		/// <param name="startPos">The start pos.</param>
		/// <param name="endPos">The end pos.</param>
		private void PushLiterals(int startPos, int endPos) {
			LITERALS.Add(ConvertArrayPortionToString(startPos, endPos));
			// One marker cell stands for the whole literal, and the rest are cleared so the
			// literal's length disappears from the text.
			ar[startPos] = LITERAL_START_MARKER;
			MarkDeleteElems(++startPos, endPos);
		}

		/// <summary>
		/// Strips the whitespaces.
		/// </summary>
		/// <param name="s">The s.</param>
		/// <returns></returns>
		private string StripWhitespaces(string s) {
			// Spaces next to punctuation are removed, e.g. "a = b ;" becomes "a=b;".
			s = Regex.Replace(s, " ?([\n{}()\\[\\];,<>/*%&|^!~?:=]) ?", "$1");
			// Plus and minus are handled apart so "a + +b" keeps its space and does not become the
			// increment "a++b".
			s = Regex.Replace(s, "([^+]) ?([+])", "$1$2");
			s = Regex.Replace(s, "([+]) ?([^+])", "$1$2");
			s = Regex.Replace(s, "([^-]) ?([-])", "$1$2");
			s = Regex.Replace(s, "([-]) ?([^-])", "$1$2");

			return s;
		}

		/// <summary>
		/// Replaces substrings to literals.
		/// </summary>
		private void ParseInputArray() {
			int arLength = ar.Length;
			int arLastPos = arLength - 1;
			int i = 0;
			int litBegCharPos = -1;
			bool isCommentSlash = false;
			bool isRegex = false;
			char litEndChar = NULL_CHAR;

			char c;

			for (; i < arLength; ++i) {
				c = ar[i];

				// this check needs to be executed first
				if (isRegex) {
					// Flag letters i, g and m are kept with the regex; the first other char closes
					// it, excluding that char.
					if (!Regex.IsMatch(c.ToString(), "[igm]")) {
						PushLiterals(litBegCharPos, i - 1);
						litBegCharPos = -1;
						isRegex = false;
					} else if (i == arLastPos) {
						// regex terminator rule doesn't matter in this case
						PushLiterals(litBegCharPos, i);

						break;
					} else continue;
				}

				if (litBegCharPos > -1) {
					// string boundary is open; look for a string terminator,
					// abort if EOF is seen
					if (isCommentSlash) {
						// move to the next comment terminator
						if (litEndChar == '*') {
							if (i - litBegCharPos > 2 && ar[i - 1] == '*' && c == '/') {
								MarkDeleteElems(litBegCharPos, i);

								litBegCharPos = -1;
								isCommentSlash = false;
							}
						} else if (Regex.IsMatch(c.ToString(), TERMINATOR_PAT)) {
							// comment terminator is found
							MarkDeleteElems(litBegCharPos, i - 1);

							litBegCharPos = -1;
							isCommentSlash = false;
						}
					} else if (litEndChar == c) {
						// A quote preceded by an odd number of backslashes is escaped and keeps the
						// literal open; an even number, none included, means the quote really ends it.
						int n = i - 1;

						while (ar[n] == '\\')
							--n;

						if ((i - n) % 2 == 1) {
							if (c == '/') {
								// the regex body ends; its flags follow
								isRegex = true;
							} else {
								PushLiterals(litBegCharPos, i);

								litBegCharPos = -1;
							}
						}
						// else \ is escaping
					}
				} else if (i != arLastPos) {
					if (c == '/') {
						char t = ar[i + 1];

						// slash-star or slash-slash starts a comment. i++ skips the analysed char
						if (Regex.IsMatch(t.ToString(), "[*/]")) {
							isCommentSlash = true;
							litBegCharPos = i++;
							litEndChar = t;
						} else if (IsSlashARegex(i)) {
							// a regex starts here
							litBegCharPos = i;
							litEndChar = c;
						}
					} else if (Regex.IsMatch(c.ToString(), "[\"']")) {
						// a string starts here
						litBegCharPos = i;
						litEndChar = c;
					}
				}
			}
		}

		/// <summary>
		/// Compress the specified input.
		/// </summary>
		/// <param name="input">The input.</param>
		/// <param name="lfrOp">The LFR option.</param>
		/// <param name="obfOp">The OBF option.</param>
		/// <param name="reservedWords">The reserved words.</param>
		/// <param name="reservedPrefixes">The reserved prefixes.</param>
		/// <returns></returns>
		internal string Compress(string input, Global.LFR lfrOp, Global.OBF_TYPE obfOp, string[] reservedWords, string[] reservedPrefixes) {
			string s;
			LITERALS.Clear();
			// The appended newline ends a trailing line comment that has no terminator of its own.
			ar = new StringBuilder(input + "\n");
			// Literals must be pulled out before any regex below runs, or whitespace rules would
			// alter string and regex contents.
			ParseInputArray();

			s = ar.ToString();

			#region Remove Commentary and Strings

			// Cells cleared by MarkDeleteElems are dropped here, removing comments and literal
			// bodies in one pass.
			s = Regex.Replace(s, NULL_CHAR.ToString(), string.Empty); // delete meaningless chars
			s = Regex.Replace(s, TERMINATOR_PAT, "\n");

			#endregion Remove Commentary and Strings

			#region Remove Whitespaces

			s = Regex.Replace(s, WHITE_SPACE_PAT, " ");
			s = Regex.Replace(s, "\n +", "\n");
			s = Regex.Replace(s, "([\n ]){2,}", "$1");
			s = Regex.Replace(s, "^[^\\S]?|[^\\S]?$", string.Empty);

			#endregion Remove Whitespaces

			#region Remove Line Feeds

			if (lfrOp == Global.LFR.ALL)
				s = Regex.Replace(s, "\n", " ");

			#endregion Remove Line Feeds

			#region Insert Literals
			s = StripWhitespaces(s);

			if (obfOp != Global.OBF_TYPE.NONE) {
				if (obf == null)
					obf = new Obfuscator();

				s = obf.Obfuscate(s, obfOp == Global.OBF_TYPE.SHUFFLE, reservedWords, reservedPrefixes);
			}

			// Runs last so renaming and whitespace stripping never see literal text; markers are
			// refilled in the order they were pushed.
			s = InsertLiterals(s);
			#endregion Insert Literals
			return s;
		}

		#endregion Methods
	}
}
