/*
 * Runs the generated cutscene and actor parsers through CutsceneGrammar with small listeners that
 * record what they enter, then compares the recordings with the expected order. The last test
 * writes an actor file into a temp folder and points ActorDefinition there. It then checks the
 * colours, animation names, flip flags and frame lists the definition exposes.
 */
using System.Collections.Generic;
using System.IO;
using CutsceneEditor;
using Xunit;

namespace CutsceneTests
{
	public class GrammarTests
	{
		const string kActor =
			"colorR = 200; colorG = 10; colorB = 300;\n" +
			"animations = {\n" +
			"	stand_front = { images = [ Redbot_stand.png ]; }\n" +
			"	walk_left = { flipped_x; images = [ Redbot_walk1.png, Redbot_walk2.png ]; }\n" +
			"}\n";

		/// <summary>
		/// Records routines and only the two statement forms it overrides, so a comment or any
		/// other statement adds no entry.
		/// </summary>
		class StatementListener : CutsceneBaseListener
		{
			public List<string> mStatements = new List<string>();

			public override void EnterRoutine(CutsceneParser.RoutineContext context)
			{
				mStatements.Add("routine " + context.Identifier().GetText());
			}

			public override void EnterStatement_WalkActorXY(CutsceneParser.Statement_WalkActorXYContext context)
			{
				mStatements.Add("walk " + context.Identifier().GetText());
			}

			public override void EnterStatement_ShowTextSec(CutsceneParser.Statement_ShowTextSecContext context)
			{
				// String() text keeps its quotation marks, as the expected entry shows.
				mStatements.Add("text " + context.String().GetText());
			}
		}

		class FrameListener : ActorBaseListener
		{
			public List<string> mFrames = new List<string>();

			public override void EnterFrame(ActorParser.FrameContext context)
			{
				mFrames.Add(context.Name().GetText());
			}
		}

		[Fact]
		public void ParseCutsceneWalksTheListener()
		{
			StatementListener listener = new StatementListener();
			CutsceneGrammar.CutsceneGrammar.ParseCutscene(
				"routine main {\n	// a comment\n	WalkActor red 3 1;\n	ShowText \"Hi there\" 1 0;\n}", listener);

			// WalkActor with two numbers reaches the XY form, and ShowText with two numbers
			// reaches the Sec form, in source order.
			Assert.Equal(new[] { "routine main", "walk red", "text \"Hi there\"" }, listener.mStatements);
		}

		[Fact]
		public void ParseActorWalksTheListener()
		{
			FrameListener listener = new FrameListener();
			CutsceneGrammar.CutsceneGrammar.ParseActor(kActor, listener);

			// Frames are reported in file order across both animations.
			Assert.Equal(new[] { "Redbot_stand.png", "Redbot_walk1.png", "Redbot_walk2.png" }, listener.mFrames);
		}

		[Fact]
		public void AnActorDefinitionGivesItsColoursAnimationsAndFrames()
		{
			string dir = Path.Combine(Path.GetTempPath(), "GrammarTests");
			Directory.CreateDirectory(dir);
			File.WriteAllText(Path.Combine(dir, "Testbot.actr"), kActor);
			ActorDefinition.Init(dir);

			ActorDefinition def = ActorDefinition.GetActorDefinition("Testbot");

			// colorB is written as 300 but read as 255, so a component above 255 is held at 255.
			Assert.Equal(new[] { 200, 10, 255 }, new[] { def.ColorR, def.ColorG, def.ColorB });
			Assert.Equal(2, def.Animations.Count);
			Assert.Equal("stand_front", def.Animations[0].Name);
			// An animation without flipped_x is not flipped, and flipped_x alone sets the flag.
			Assert.False(def.Animations[0].IsFlipped);
			Assert.Equal(new[] { "Redbot_stand.png" }, def.Animations[0].Frames);
			Assert.Equal("walk_left", def.Animations[1].Name);
			Assert.True(def.Animations[1].IsFlipped);
			Assert.Equal(new[] { "Redbot_walk1.png", "Redbot_walk2.png" }, def.Animations[1].Frames);
		}
	}
}
