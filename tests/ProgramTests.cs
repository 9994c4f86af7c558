using System.Diagnostics;
using Xunit;

namespace soc.Tests {
	/// <summary>
	/// The start, run with mono as a user runs it.
	/// </summary>
	public class ProgramTests {
		private static int Run(string input, out string stdout, out string stderr, string args) {
			ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + typeof(Compressor).Assembly.Location + "\" " + args) {
				UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true
			};

			using (Process p = Process.Start(info)) {
				p.StandardInput.Write(input);
				p.StandardInput.Close();
				stdout = p.StandardOutput.ReadToEnd();
				stderr = p.StandardError.ReadToEnd();
				p.WaitForExit();
				return p.ExitCode;
			}
		}

		[Theory]
		[InlineData("--lfr NONE", "var s=\"a // \\\"b\\\"\";\nvar r=/a\\/b/g,d=x/2;")]
		[InlineData("--lfr ALL", "var s=\"a // \\\"b\\\"\";var r=/a\\/b/g,d=x/2;")]
		public void CompressesStandardInput(string args, string expected) {
			string script = "/* block */\nvar s = \"a // \\\"b\\\"\";\nvar r = /a\\/b/g, d = x / 2;\n";

			Assert.Equal(0, Run(script, out string stdout, out string stderr, args));
			Assert.Equal(expected, stdout);
			Assert.Equal("", stderr);
		}

		[Theory]
		[InlineData("missing.js")]
		[InlineData("--obf SOMETIMES")]
		[InlineData("--lfr")]
		public void FailsWithOneLineOnStandardError(string args) {
			Assert.Equal(1, Run("", out string stdout, out string stderr, args));
			Assert.Equal("", stdout);
			Assert.StartsWith("soc: ", stderr);
		}
	}
}
