/*
 * Compiles cutscene source and checks what Compiler produces. A program holding every statement
 * form must disassemble to text that compiles back to identical bytes. An Executable must come
 * back from Save and LoadFromFile with its name, strings and bytes. Each error rule must report
 * its exact message. Bytes and Strings read an Executable through its indexer and GetString, so
 * two executables can be compared element by element.
 */
using System.IO;
using System.Linq;
using CutsceneCompiler;
using Xunit;

// ActorDefinition keeps its actor folder in static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CutsceneTests
{
	public class CompilerTests
	{
		// Every statement form, with literals of one, two and three bytes.
		const string kAllStatements =
			"// every statement\n" +
			"routine main {\n" +
			"	CreateActor red \"Redbot\";\n" +
			"	CreateActor blue \"Bluebot\" 15 0;\n" +
			"	MoveActor red 1 0;\n" +
			"	WalkActor red 4;\n" +
			"	WalkActor blue 10 0;\n" +
			"	StartAnimActor red stand_back;\n" +
			"	ShowActorText red \"Hello\" 500;\n" +
			"	ShowActorText blue \"Hi\" 1 500;\n" +
			"	ShowText \"Scene\" 300;\n" +
			"	ShowText \"Long\" 20 0;\n" +
			"	Wait 100;\n" +
			"	Wait 1 200;\n" +
			"	StartRoutine other;\n" +
			"	Yield;\n" +
			"}\n" +
			"routine other {\n" +
			"	Wait 10;\n" +
			"	StartRoutine other;\n" +
			"}\n";

		/// <summary>
		/// Copies DataSize code bytes into an array so xUnit compares two programs by value.
		/// </summary>
		static byte[] Bytes(Executable exe)
		{
			return Enumerable.Range(0, exe.DataSize).Select(i => exe[(ushort)i]).ToArray();
		}

		static string[] Strings(Executable exe)
		{
			return Enumerable.Range(0, exe.StringTableSize).Select(i => exe.GetString((ushort)i)).ToArray();
		}

		[Fact]
		public void EveryStatementCompilesAndItsDisassemblyCompilesToTheSameBytes()
		{
			Compiler.Result result = new Compiler().Compile(kAllStatements);
			Assert.Empty(result.Errors);

			// The disassembler must print every statement in a form the compiler reads back,
			// including the one, two and three byte literal forms, or the second compile would
			// differ.
			string disassembly = Disassembler.Disassemble(result.Executable);
			Assert.Contains("StartRoutine other;", disassembly);
			Compiler.Result again = new Compiler().Compile(disassembly);
			Assert.Empty(again.Errors);
			Assert.Equal(Bytes(result.Executable), Bytes(again.Executable));
		}

		[Fact]
		public void SaveThenLoadGivesBackTheStringsAndBytes()
		{
			Executable exe = new Compiler().Compile(kAllStatements).Executable;
			string file = Path.Combine(Path.GetTempPath(), "CompilerTests.cexe");

			Assert.True(exe.Save(file));
			Executable loaded = Executable.LoadFromFile(file);

			// The loaded name is the file name without its extension.
			Assert.Equal("CompilerTests", loaded.Name);
			Assert.Equal(Strings(exe), Strings(loaded));
			Assert.Equal(Bytes(exe), Bytes(loaded));

			// A cut-off file loads as null and is let go.
			File.WriteAllBytes(file, File.ReadAllBytes(file).Take(12).ToArray());
			Assert.Null(Executable.LoadFromFile(file));
			// Opening with FileShare.None succeeds only if the failed load closed its stream.
			File.Open(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close();
		}

		/// <summary>
		/// Each case breaks one rule. The expected message only has to be among the errors, so
		/// others may appear too. Wait 65 536 means 65 s plus 536 ms, 65536 ms in all. 99999999999
		/// exceeds int, and the message shows int.MaxValue.
		/// </summary>
		[Theory]
		[InlineData("routine other { }", "Syntax error: Routine \"main\" was not defined.")]
		[InlineData("routine main { } routine main { }", "Syntax error: Routine \"main\" was defined multiple times.")]
		[InlineData("routine main { StartRoutine other; }", "Link error: Can't start undefined routine \"other\".")]
		[InlineData("routine main { MoveActor red 1 1; }", "Link error: Actor \"red\" was used but never created.")]
		[InlineData("routine main { CreateActor red \"Redbot\"; CreateActor red \"Redbot\"; }", "Semantic error: Actor \"red\" was created multiple times.")]
		[InlineData("routine main { Wait 65 536; }", "Semantic error: Duration too long: 65s 536ms")]
		[InlineData("routine main { CreateActor red \"Redbot\" 99999999999 0; }", "Semantic error: Numeric overflow: x = 2147483647")]
		[InlineData("routine main { # }", "Syntax error: token recognition error at: '#' (line 1 column 15)")]
		public void EachErrorRuleReportsItsMessage(string cutscene, string error)
		{
			Compiler.Result result = new Compiler().Compile(cutscene);

			Assert.True(result.HasErrors);
			Assert.Contains(error, result.Errors);
		}

		[Fact]
		public void AMalformedStatementReportsASyntaxErrorWithItsLine()
		{
			// Wait with no operand matches no statement form.
			Compiler.Result result = new Compiler().Compile("routine main {\n	Wait;\n}");

			// A syntax error yields no Executable and exactly one message. Columns count from 0,
			// so in the second line a tab and Wait put the semicolon at column 5, just as '#' sits
			// at column 15 of its one-line source.
			Assert.Null(result.Executable);
			string error = Assert.Single(result.Errors);
			Assert.StartsWith("Syntax error: ", error);
			Assert.EndsWith("(line 2 column 5)", error);
		}
	}
}
