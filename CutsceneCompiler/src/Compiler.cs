/*
 * Compiles cutscene source text into a single bytecode Executable. Compile runs the
 * ANTLR-generated lexer and parser and sends their errors into a Result. Only when the parser
 * counts no syntax errors does it walk the tree with a CompileTask listener and then call Link.
 * During the walk, each routine's statements become opcodes and literal operands in that routine's
 * own writer. Link checks routine names and actor use, appends every started routine onto main's
 * bytecode, and patches the StartRoutine addresses. Errors pile up as text in the Result, and
 * Executable is set only when Link reaches its last step.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Antlr4.Runtime;
using Antlr4.Runtime.Tree;
using Antlr4.Runtime.Misc;


namespace CutsceneCompiler
{
	public class Compiler
	{
		/// <summary>
		/// Executable stays null unless Link completes. It can still be set while HasErrors is
		/// true, because semantic errors from the walk and undefined-routine errors in Link do not
		/// stop linking.
		/// </summary>
		public class Result
		{
			public Executable Executable { get; internal set; }
			public IEnumerable<string> Errors { get { return mErrors; } }
			public bool HasErrors { get { return mErrors.Count > 0; } }

			internal List<string> mErrors;

			internal Result()
			{
				mErrors = new List<string>();
			}

			internal void AddError(string errorType, string error)
			{
				// For example, AddError("Link", "x") stores "Link error: x".
				mErrors.Add(errorType + " error: " + error);
			}
		}

		public Compiler()
		{
			mParsedCutsceneTreeWalker = new ParseTreeWalker();
		}

		/// <summary>
		/// A new CompileTask is made on each call, so routines, actors and errors never carry over
		/// between calls; only the tree walker is reused.
		/// </summary>
		public Result Compile(string cutsceneSourceCode)
		{
			Result result = new Result();

			AntlrInputStream inputStream = new AntlrInputStream(cutsceneSourceCode);
			CutsceneLexer lexer = new CutsceneLexer(inputStream);

			CommonTokenStream tokenStream = new CommonTokenStream(lexer);

			CutsceneParser parser = new CutsceneParser(tokenStream);
			CompileTask task = new CompileTask(result);

			// Both listeners are attached before parsing starts, so the errors of the whole parse
			// reach the same Result.
			parser.AddErrorListener(task);
			lexer.AddErrorListener(task);
			IParseTree parseTree = parser.cutscene();

			// Only the parser's error count is checked here. When it is nonzero, the tree is not
			// walked, and the Result holds errors but no Executable.
			if(parser.NumberOfSyntaxErrors == 0)
			{
				mParsedCutsceneTreeWalker.Walk(task, parseTree);
				task.Link();
			}

			return result;
		}

		private ParseTreeWalker mParsedCutsceneTreeWalker;

		/// <summary>
		/// Listens to the parse tree and to lexer and parser errors; each routine gets its own writer, while
		/// all strings go into the main routine's table so their indexes stay valid after linking.
		/// </summary>
		internal class CompileTask : CutsceneBaseListener, IAntlrErrorListener<IToken>, IAntlrErrorListener<int>
		{
			internal CompileTask(Result result)
			{
				mResult = result;

				mRoutines = new List<Routine>();
				mRoutineMap = new Dictionary<string, Routine>();

				// Index 0 always holds the main routine. MainRoutine and Link depend on this, and
				// because its base offset stays 0, its bytes start the executable.
				mRoutines.Add(new Routine("main"));
				mCurrentRoutine = null;

				mCreatedActors = new HashSet<string>();
				mUsedActors = new HashSet<string>();
			}

			public override void EnterRoutine(CutsceneParser.RoutineContext context)
			{
				// The routine name is read as the text of the rule's second child; the statement
				// handlers below read their operands by child position in the same way.
				string routineId = context.children[1].ToString();

				// The first "main" definition reuses the routine at index 0. A later "main", or
				// any repeated name, gets a new Routine with that same name, which CheckRoutines
				// then reports; the map keeps only the last routine registered under each name.
				if(routineId == "main" && !mRoutineMap.ContainsKey("main"))
				{
					mCurrentRoutine = MainRoutine;
				}
				else
				{
					mCurrentRoutine = new Routine(routineId);
					mRoutines.Add(mCurrentRoutine);
				}

				mRoutineMap[routineId] = mCurrentRoutine;

				// Each routine's bytecode begins with a literal holding the index of its own name
				// in main's string table.
				int routineIdIdx = MainRoutine.mWriter.AddString(routineId);
				mCurrentRoutine.mWriter.AddLiteral((ushort)routineIdIdx);
			}

			public override void ExitRoutine(CutsceneParser.RoutineContext context)
			{
				// RETURN closes every routine, and mCurrentRoutine stays null until the next
				// routine is entered.
				mCurrentRoutine.mWriter.AddOpCode(OpCode.RETURN);
				mCurrentRoutine = null;
			}

			public override void EnterStatement_StartRoutine(CutsceneParser.Statement_StartRoutineContext context)
			{
				mCurrentRoutine.mWriter.AddOpCode(OpCode.StartRoutine);

				string routineId = context.children[1].ToString();
				// The jump offset is where the address bytes sit within this routine's own data.
				// Link adds the routine's base offset to it: offset 7 in a routine placed at 120
				// is patched at byte 127.
				mCurrentRoutine.mJumps.Add(new Routine.Jump(routineId, mCurrentRoutine.mWriter.DataLength));
				mCurrentRoutine.mWriter.AddAddress(0xDEAD); //placeholder address
			}

			public override void EnterStatement_Wait(CutsceneParser.Statement_WaitContext context)
			{
				string ms = context.children[1].ToString();
				// A wait given only in milliseconds uses 0 seconds.
				Handle_Wait(0, ParseLiteral(ms));
			}

			public override void EnterStatement_WaitSec(CutsceneParser.Statement_WaitSecContext context)
			{
				string sec = context.children[1].ToString();
				string ms = context.children[2].ToString();
				Handle_Wait(ParseLiteral(sec), ParseLiteral(ms));
			}

			public override void EnterStatement_CreateActor(CutsceneParser.Statement_CreateActorContext context)
			{
				string actorId = context.children[1].ToString();
				string actorType = context.children[2].ToString();
				Handle_CreateActor(actorId, actorType);
			}

			public override void EnterStatement_CreateActorMoveActor(CutsceneParser.Statement_CreateActorMoveActorContext context)
			{
				string actorId = context.children[1].ToString();
				string actorType = context.children[2].ToString();
				Handle_CreateActor(actorId, actorType);

				string _x = context.children[3].ToString();
				string _y = context.children[4].ToString();
				Handle_MoveActor(actorId, ParseLiteral(_x), ParseLiteral(_y));
			}

			public override void EnterStatement_MoveActor(CutsceneParser.Statement_MoveActorContext context)
			{
				string actorId = context.children[1].ToString();
				string _x = context.children[2].ToString();
				string _y = context.children[3].ToString();
				Handle_MoveActor(actorId, ParseLiteral(_x), ParseLiteral(_y));
			}

			public override void EnterStatement_WalkActor(CutsceneParser.Statement_WalkActorContext context)
			{
				string actorId = context.children[1].ToString();
				string _x = context.children[2].ToString();
				// When no y value is given, the walk uses y = 0.
				Handle_WalkActor(actorId, ParseLiteral(_x), 0);
			}

			public override void EnterStatement_WalkActorXY(CutsceneParser.Statement_WalkActorXYContext context)
			{
				string actorId = context.children[1].ToString();
				string _x = context.children[2].ToString();
				string _y = context.children[3].ToString();
				Handle_WalkActor(actorId, ParseLiteral(_x), ParseLiteral(_y));
			}

			public override void EnterStatement_StartAnimActor(CutsceneParser.Statement_StartAnimActorContext context)
			{
				// The operands are the string indexes of the actor id and the animation id, both
				// stored as written, with no quotes trimmed.
				mCurrentRoutine.mWriter.AddOpCode(OpCode.StartAnimActor);

				string actorId = context.children[1].ToString();
				int actorIdIdx = MainRoutine.mWriter.AddString(actorId);
				mCurrentRoutine.mWriter.AddLiteral((ushort)actorIdIdx);

				string animId = context.children[2].ToString();
				int animIdIdx = MainRoutine.mWriter.AddString(animId);
				mCurrentRoutine.mWriter.AddLiteral((ushort)animIdIdx);

				UseActor(actorId);
			}
				
			public override void EnterStatement_ShowActorText(CutsceneParser.Statement_ShowActorTextContext context)
			{
				string actorId = context.children[1].ToString();
				string text = context.children[2].ToString();
				string ms = context.children[3].ToString();
				Handle_ShowActorText(actorId, text, 0, ParseLiteral(ms));
			}

			public override void EnterStatement_ShowActorTextSec(CutsceneParser.Statement_ShowActorTextSecContext context)
			{
				string actorId = context.children[1].ToString();
				string text = context.children[2].ToString();
				string sec = context.children[3].ToString();
				string ms = context.children[4].ToString();
				Handle_ShowActorText(actorId, text, ParseLiteral(sec), ParseLiteral(ms));
			}

			public override void EnterStatement_ShowText(CutsceneParser.Statement_ShowTextContext context)
			{
				string text = context.children[1].ToString();
				string ms = context.children[2].ToString();
				Handle_ShowText(text, 0, ParseLiteral(ms));
			}

			public override void EnterStatement_ShowTextSec(CutsceneParser.Statement_ShowTextSecContext context)
			{
				string text = context.children[1].ToString();
				string sec = context.children[2].ToString();
				string ms = context.children[3].ToString();
				Handle_ShowText(text, ParseLiteral(sec), ParseLiteral(ms));
			}

			public override void EnterStatement_Yield(CutsceneParser.Statement_YieldContext context)
			{
				mCurrentRoutine.mWriter.AddOpCode(OpCode.YIELD);
			}

			/// <summary>
			/// Link fails early, with no Executable, when the routine or actor checks fail.
			/// Otherwise it lays out the routines inside main's writer, patches the addresses and
			/// snapshots the result.
			/// </summary>
			public void Link()
			{
				if(!CheckRoutines())
				{
					return;
				}

				if(!CheckActors())
				{
					return;
				}

				// A routine after main is included only if some routine in the list has a
				// StartRoutine naming it, even a routine that is itself left out. Included
				// routines are appended in definition order.
				for(int r = 1; r < mRoutines.Count; r++)
				{
					Routine routine = mRoutines[r];

					bool found = false;
					foreach(Routine f in mRoutines)
					{
						if(f.IsStartingRoutine(routine.Name))
						{
							found = true;
							break;
						}
					}	

					// ushort.MaxValue marks a routine that was not appended, and the patch loop
					// below skips its jumps.
					routine.mBaseOffset = ushort.MaxValue;

					if(found)
					{
						// The base offset is main's length just before the append. For example, if
						// main holds 30 bytes, a 12-byte routine gets base 30 and the next
						// included routine gets base 42.
						routine.mBaseOffset = MainRoutine.mWriter.DataLength;
						MainRoutine.mWriter.AddExecutable(routine.mWriter);
					}
				}

				// Main has base 0, so its own jumps are patched too. Every address is written into
				// main's writer, where all included code now lives.
				foreach(Routine r in mRoutines)
				{
					if(r.mBaseOffset < ushort.MaxValue)
					{
						foreach(Routine.Jump j in r.mJumps)
						{
							bool found = false;

							foreach(Routine t in mRoutines)
							{
								// The first routine with a matching name is used.
								if(t.Name == j.mRoutineName)
								{
									ushort offset = (ushort)(r.mBaseOffset + j.mOffset);
									MainRoutine.mWriter.InsertAddress(offset, t.mBaseOffset);
									found = true;
									break;
								}
							}

							if(!found)
							{
								// This error does not return early, so linking goes on and an
								// Executable is still created.
								mResult.AddError("Link", "Can't start undefined routine \"" + j.mRoutineName + "\".");
							}
						}
					}
				}

				mResult.Executable = MainRoutine.mWriter.CreateExecutable();
			}

			/// <summary>
			/// These are parser errors; ANTLR supplies the line and column that are appended to the
			/// message.
			/// </summary>
			public void	SyntaxError(IRecognizer recognizer, IToken offendingSymbol, int line, int charPositionInLine, string msg, RecognitionException e)
			{
				mResult.AddError("Syntax", msg + " (line " + line + " column " + charPositionInLine + ")");
			}

			// The lexer's errors, such as a character that starts no token.
			public void	SyntaxError(IRecognizer recognizer, int offendingSymbol, int line, int charPositionInLine, string msg, RecognitionException e)
			{
				mResult.AddError("Syntax", msg + " (line " + line + " column " + charPositionInLine + ")");
			}

			/// <summary>
			/// Pairs one routine's own writer with two things: the base offset its bytes get inside
			/// main's data after linking, and the StartRoutine sites that need patching.
			/// </summary>
			internal class Routine
			{
				public ExecutableWriter mWriter;
				public ushort mBaseOffset;
				public List<Jump> mJumps;

				public string Name { get { return mWriter.Name; } }

				internal Routine(string name)
				{
					mWriter = new ExecutableWriter(name);
					mBaseOffset = 0;
					mJumps = new List<Jump>();
				}

				/// <summary>
				/// Returns true when this routine has at least one StartRoutine that names the
				/// given routine.
				/// </summary>
				public bool IsStartingRoutine(string routine)
				{
					foreach(Jump j in mJumps)
					{
						if(j.mRoutineName == routine)
						{
							return true;
						}
					}

					return false;
				}

				public override string ToString()
				{
					return Name;
				}

				internal class Jump
				{
					public string mRoutineName;
					/// <summary>
					/// Relative to the start of the owning routine's data, not to main's.
					/// </summary>
					public ushort mOffset;

					public Jump(string routineName, ushort offset)
					{
						mRoutineName = routineName;
						mOffset = offset;
					}
				}
			}

			private Result mResult;

			private List<Routine> mRoutines;
			/// <summary>
			/// Maps each name to the last routine registered under it; here it is only used to tell
			/// whether "main" was defined.
			/// </summary>
			private Dictionary<string, Routine> mRoutineMap;
			private Routine mCurrentRoutine;

			/// <summary>
			/// Both sets are compared only after the whole walk, so a use that comes before the
			/// creation in the source, or sits in another routine, still passes.
			/// </summary>
			private HashSet<string> mCreatedActors;
			private HashSet<string> mUsedActors;

			private Routine MainRoutine { get { return (mRoutines.Count > 0) ? mRoutines[0] : null; } }

			private void CreateActor(string actorId)
			{
				// A second creation is reported, but Handle_CreateActor still emits its
				// CreateActor opcode.
				if(mCreatedActors.Contains(actorId))
				{
					mResult.AddError("Semantic", "Actor \"" + actorId + "\" was created multiple times.");
				}
				else
				{
					mCreatedActors.Add(actorId);
				}
			}

			private void UseActor(string actorId)
			{
				if(!mUsedActors.Contains(actorId))
				{
					mUsedActors.Add(actorId);
				}
			}

			/// <summary>
			/// A literal past the int range gives int.MaxValue, which ValidateLiteral then clamps and
			/// reports.
			/// </summary>
			private static int ParseLiteral(string literal)
			{
				int val;
				return int.TryParse(literal, out val) ? val : int.MaxValue;
			}

			/// <summary>
			/// Clamps the value to the range 0 to 65535 and returns false when clamping was needed:
			/// -5 becomes 0, and 70000 becomes 65535.
			/// </summary>
			private bool ValidateLiteral(ref int val)
			{
				if(val < 0 || val > ushort.MaxValue)
				{
					val = Math.Min(Math.Max(val, 0), ushort.MaxValue);
					return false;
				}

				return true;
			}

			private void Handle_Duration(int seconds, int milliseconds)
			{
				// For example, 2 s 500 ms gives 2500. A duration of 70 s gives 70000, which is
				// clamped to 65535 and reported, and the clamped value is still written.
				int duration = seconds * 1000 + milliseconds;
				if(!ValidateLiteral(ref duration))
				{
					mResult.AddError("Semantic", "Duration too long: " + seconds + "s " + milliseconds + "ms");
				}
					
				mCurrentRoutine.mWriter.AddDuration((ushort)duration);
			}

			private void Handle_Wait(int seconds, int milliseconds)
			{
				mCurrentRoutine.mWriter.AddOpCode(OpCode.Wait);
				Handle_Duration(seconds, milliseconds);
			}

			private void Handle_CreateActor(string actorId, string actorType)
			{
				CreateActor(actorId);
				mCurrentRoutine.mWriter.AddOpCode(OpCode.CreateActor);

				int actorIdIdx = MainRoutine.mWriter.AddString(actorId);
				mCurrentRoutine.mWriter.AddLiteral((ushort)actorIdIdx);

				// The quotes around the type are stripped before it is stored, while the actor id
				// is stored as written.
				actorType = actorType.Trim('"');
				int actorTypeIdx = MainRoutine.mWriter.AddString(actorType);
				mCurrentRoutine.mWriter.AddLiteral((ushort)actorTypeIdx);
			}

			/// <summary>
			/// The operands are written in order: actor string index, x, then y. Out-of-range
			/// coordinates are reported, and their clamped values are still emitted.
			/// </summary>
			private void Handle_MoveActor(string actorId, int _x, int _y)
			{
				UseActor(actorId);

				mCurrentRoutine.mWriter.AddOpCode(OpCode.MoveActor);

				int actorIdIdx = MainRoutine.mWriter.AddString(actorId);
				mCurrentRoutine.mWriter.AddLiteral((ushort)actorIdIdx);

				int x = _x;
				if(!ValidateLiteral(ref x))
				{
					mResult.AddError("Semantic", "Numeric overflow: x = " + _x);
				}
				int y = _y;
				if(!ValidateLiteral(ref y))
				{
					mResult.AddError("Semantic", "Numeric overflow: y = " + _y);
				}

				mCurrentRoutine.mWriter.AddLiteral((ushort)x);
				mCurrentRoutine.mWriter.AddLiteral((ushort)y);
			}

			private void Handle_WalkActor(string actorId, int _x, int _y)
			{
				mCurrentRoutine.mWriter.AddOpCode(OpCode.WalkActor);

				int actorIdIdx = MainRoutine.mWriter.AddString(actorId);
				mCurrentRoutine.mWriter.AddLiteral((ushort)actorIdIdx);

				int x = _x;
				if(!ValidateLiteral(ref x))
				{
					mResult.AddError("Semantic", "Numeric overflow: x = " + _x);
				}
				mCurrentRoutine.mWriter.AddLiteral((ushort)x);

				int y = _y;
				if(!ValidateLiteral(ref y))
				{
					mResult.AddError("Semantic", "Numeric overflow: y = " + _y);
				}
				mCurrentRoutine.mWriter.AddLiteral((ushort)y);

				UseActor(actorId);
			}

			private void Handle_ShowActorText(string actorId, string text, int seconds, int milliseconds)
			{
				UseActor(actorId);

				mCurrentRoutine.mWriter.AddOpCode(OpCode.ShowActorText);

				int actorIdIdx = MainRoutine.mWriter.AddString(actorId);
				mCurrentRoutine.mWriter.AddLiteral((ushort)actorIdIdx);

				text = text.Trim('"');
				int textIdx = MainRoutine.mWriter.AddString(text);
				mCurrentRoutine.mWriter.AddLiteral((ushort)textIdx);

				Handle_Duration(seconds, milliseconds);
			}

			private void Handle_ShowText(string text, int seconds, int milliseconds)
			{
				mCurrentRoutine.mWriter.AddOpCode(OpCode.ShowText);

				text = text.Trim('"');
				int textIdx = MainRoutine.mWriter.AddString(text);
				mCurrentRoutine.mWriter.AddLiteral((ushort)textIdx);

				Handle_Duration(seconds, milliseconds);
			}

			/// <summary>
			/// Checks for duplicate names across all routines, then requires that "main" exists.
			/// Both kinds of failure are reported as "Syntax" errors.
			/// </summary>
			private bool CheckRoutines()
			{
				bool ok = true;

				HashSet<string> routines = new HashSet<string>();
				foreach(Routine r in mRoutines)
				{
					if(routines.Contains(r.Name))
					{
						ok = false;
						mResult.AddError("Syntax", "Routine \"" + r.Name + "\" was defined multiple times.");
					}
					else
					{
						routines.Add(r.Name);
					}
				}

				const string mainRoutine = "main";
				if(!mRoutineMap.ContainsKey(mainRoutine))
				{
					ok = false;
					mResult.AddError("Syntax", "Routine \"" + mainRoutine + "\" was not defined.");
				}

				return ok;
			}

			/// <summary>
			/// Only used actors are checked, so an actor that is created but never used is
			/// accepted.
			/// </summary>
			private bool CheckActors()
			{
				bool ok = true;

				foreach(string actorId in mUsedActors)
				{
					if(!mCreatedActors.Contains(actorId))
					{
						mResult.AddError("Link", "Actor \"" + actorId + "\" was used but never created.");
						ok = false;
					}
				}

				return ok;
			}
		}
	}
}
