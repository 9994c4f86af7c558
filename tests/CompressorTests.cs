using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace soc.Tests {
	/// <summary>
	/// The compressor's rules and its renaming of identifiers.
	/// </summary>
	public class CompressorTests {
		private const string GREET = "function greet(name) {\n  var message = \"Hello, name\";\n  alert(message + name);\n  $el.text = message;\n}\ngreet(\"World\");\n";

		private static string Compress(string input, Global.OBF_TYPE obf, params string[] reservedWords) {
			return new Compressor().Compress(input, Global.LFR.ALL, obf, reservedWords, new string[] { "$" });
		}

		[Theory]
		[InlineData("var a = 1 // one\nvar b = 2\n", "var a=1\nvar b=2")]
		[InlineData("var r = [/ +/g];", "var r=[/ +/g];")]
		[InlineData("if (x) return / +/g;", "if(x)return / +/g;")]
		[InlineData("var s = \"a\\\\\\\"b  c\";", "var s=\"a\\\\\\\"b  c\";")]
		[InlineData("c = a + +b;", "c=a+ +b;")]
		public void KeepsWhatTheScriptNeeds(string input, string expected) {
			Assert.Equal(expected, new Compressor().Compress(input, Global.LFR.NONE, Global.OBF_TYPE.NONE, new string[0], new string[0]));
		}

		[Fact]
		public void RenamesIdentifiersInOrder() {
			Assert.Equal("function a(b){var c=\"Hello, name\";alert(c+b);$el.text=c;}a(\"World\");",
				Compress(GREET, Global.OBF_TYPE.NORMAL, "alert", "text"));
		}

		[Fact]
		public void SkipsKeptNamesAndNumbers() {
			Assert.Equal("var a=b;var c=a+b*0x1F+1e5;", Compress("var a = x; var y = a + x * 0x1F + 1e5;", Global.OBF_TYPE.NORMAL, "a"));
		}

		[Fact]
		public void ShuffleRenamesOneToOne() {
			const string ID = "(?<![A-Za-z0-9_$])[A-Za-z_$][A-Za-z0-9_$]*";
			string normal = Compress(GREET, Global.OBF_TYPE.NORMAL, "alert", "text");
			string shuffled = Compress(GREET, Global.OBF_TYPE.SHUFFLE, "alert", "text");
			var pairs = Regex.Matches(normal, ID).Cast<Match>().Zip(Regex.Matches(shuffled, ID).Cast<Match>(), (n, s) => n.Value + " " + s.Value).Distinct().ToList();

			Assert.Equal(Regex.Split(normal, ID), Regex.Split(shuffled, ID));
			Assert.Equal(pairs.Count, pairs.Select(p => p.Split(' ')[0]).Distinct().Count());
			Assert.Equal(pairs.Count, pairs.Select(p => p.Split(' ')[1]).Distinct().Count());
			Assert.Equal(pairs.Select(p => p.Split(' ')[0]).OrderBy(n => n), pairs.Select(p => p.Split(' ')[1]).OrderBy(n => n));
		}
	}
}
