/*
 * Compiles cutscenes and runs them as Scripts against one Scene, ticking by hand to check where
 * actors end up, which texts show, which routines run and how waits are timed. One test lets the
 * script's own clock run and checks that it stops. Another draws the scene through the editor's
 * private DrawScene, reached by reflection. The last tests load frames into ImageSequence and
 * Animation. The constructor points ActorDefinition at the Actors folder next to the test
 * binaries, so the shipped actor files are read.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using CutsceneCompiler;
using CutsceneEditor;
using Xunit;

namespace CutsceneTests
{
	public class ScriptTests
	{
		static readonly string gEditorDirectory = System.AppDomain.CurrentDomain.BaseDirectory;
		const BindingFlags kPrivate = BindingFlags.NonPublic | BindingFlags.Instance;

		Scene mScene = new Scene();

		public ScriptTests()
		{
			ActorDefinition.Init(Path.Combine(gEditorDirectory, "Actors"));
		}

		Script Start(string cutscene)
		{
			Compiler.Result result = new Compiler().Compile(cutscene);
			Assert.Empty(result.Errors);
			Script script = Script.CreateScript(mScene, result.Executable);
			// Here ticks come only from Run, while the clock test passes false and waits for the
			// script to finish by itself.
			script.Start(true);
			return script;
		}

		// Ticks the script and then its actors, as the editor's clock and Render do.
		void Run(Script script, int ticks)
		{
			// Stops as soon as the script is done, so a count larger than needed costs nothing.
			for (int i = 0; i < ticks && !script.IsDone; i++)
			{
				script.Tick();
				foreach (Actor actor in mScene.Actors)
				{
					actor.OnTick();
				}
			}
		}

		void PlayToEnd(Script script)
		{
			Run(script, 10000);
			Assert.True(script.IsDone);
			// A finished script must leave no text on screen.
			Assert.Empty(mScene.Texts);
		}

		void AssertOnCell(string name, int x, int y)
		{
			Actor actor = mScene.GetActor(name);
			// X and Y must match the cell, and U and V must both be 0.
			Assert.Equal(new[] { x, y, 0, 0 }, new[] { actor.X, actor.Y, actor.U, actor.V });
		}

		[Fact]
		public void TheSyntaxPresetPlaysToItsEnd()
		{
			PlayToEnd(Start(File.ReadAllText(Path.Combine(gEditorDirectory, "Presets", "Syntax.ctsc"))));

			AssertOnCell("red", 5, 1);
			AssertOnCell("blue", 9, 0);
		}

		[Fact]
		public void TheRobotMeetingTestScriptPlaysToItsEnd()
		{
			Script script = Script.CreateTestScript(mScene, 1);
			script.Start(true);
			PlayToEnd(script);

			AssertOnCell("Redbot", 7, 0);
			AssertOnCell("Bluebot", 8, 0);
		}

		[Fact]
		public void AWaitEndsAfterItsDurationInTicks()
		{
			// The first tick starts the wait; each later one counts 1000 / ClockSpeed = 10 ms.
			Script script = Start("routine main { Wait 100; }");

			Run(script, 10);
			Assert.False(script.IsDone);
			Run(script, 1);
			Assert.True(script.IsDone);
			// RunTimeMs counts all 11 ticks at 10 ms, so it reads 110 though the wait itself
			// covers 100.
			Assert.Equal(110u, script.RunTimeMs);
		}

		[Fact]
		public void ATextShowsWhileItsDurationRunsAndIsRemovedAfter()
		{
			Script script = Start("routine main { CreateActor red \"Redbot\"; ShowActorText red \"Hi\" 50; }");

			Run(script, 5);
			Text text = Assert.Single(mScene.Texts);
			// Speech is formatted as the actor's name, a colon and the message.
			Assert.Equal("red: Hi", text.ToString());

			Run(script, 1);
			Assert.Empty(mScene.Texts);
			Assert.True(script.IsDone);
		}

		[Fact]
		public void StartRoutineRunsTheStartedRoutineAlongside()
		{
			Script script = Start("routine main { StartRoutine other; Wait 100; } routine other { ShowText \"x\" 50; }");

			Run(script, 2);
			// Once both run, the started routine is listed after main.
			Assert.Equal(new[] { "main", "other" }, script.Routines.Select(r => r.Name));
			Assert.Equal("x", Assert.Single(mScene.Texts).Value);

			// By now other has finished its 50 ms text and left, while main is still inside its
			// 100 ms wait.
			Run(script, 6);
			Assert.Equal(new[] { "main" }, script.Routines.Select(r => r.Name));
			Assert.Empty(mScene.Texts);
		}

		[Fact]
		public void AWalkEndsOnStandFront()
		{
			Script script = Start("routine main { CreateActor red \"Redbot\" 2 0; StartAnimActor red stand_back; WalkActor red 1; }");

			Run(script, 1);
			Actor red = mScene.GetActor("red");
			// Walking from cell 2 to cell 1 goes left, and walk_left replaces the stand_back set
			// just before.
			Assert.Equal("walk_left", red.CurrentAnimation.Name);
			Assert.True(red.CurrentAnimation.IsFlipped);

			Run(script, 100);
			Assert.True(script.IsDone);
			AssertOnCell("red", 1, 0);
			// When the walk ends, the actor takes stand_front, not the stand_back it had before.
			Assert.Equal("stand_front", red.CurrentAnimation.Name);
		}

		[Fact]
		public void TheClockStopsWhenTheRoutinesRunOut()
		{
			Script script = Script.CreateScript(mScene, new Compiler().Compile("routine main { Wait 20; }").Executable);
			script.Start(false);
			// Polls for about two seconds while the internal timer ticks the script. The extra 50
			// ms leaves time after IsDone turns true before the timer is read.
			for (int i = 0; i < 200 && !script.IsDone; i++)
			{
				Thread.Sleep(10);
			}
			Thread.Sleep(50);

			Assert.True(script.IsDone);
			// mClock is private, so reflection reads its Enabled flag.
			Assert.False(((System.Timers.Timer)typeof(Script).GetField("mClock", kPrivate).GetValue(script)).Enabled);
		}

		/// <summary>
		/// Averages the x of every pixel in the top rows that isInk accepts, giving the horizontal
		/// centre of that ink. The NotEmpty check makes an empty drawing fail with a clear
		/// assertion.
		/// </summary>
		static double MeanX(Bitmap view, int height, Func<Color, bool> isInk)
		{
			var xs = Enumerable.Range(0, view.Width).SelectMany(x => Enumerable.Range(0, height)
				.Where(y => isInk(view.GetPixel(x, y))).Select(y => (double)x)).ToList();
			Assert.NotEmpty(xs);
			return xs.Average();
		}

		[Fact]
		public void SpeechIsDrawnOverItsSpeakerAndSceneTextAtTheViewCentre()
		{
			Run(Start("routine main { CreateActor red \"Redbot\" 2 0; StartRoutine scene; ShowActorText red \"Hi\" 1000; }" +
				" routine scene { ShowText \"Scene\" 1000; }"), 3);
			Assert.Equal(2, mScene.Texts.Count());

			using (var editor = new CutsceneEditor.CutsceneEditor())
			using (Bitmap view = new Bitmap(1040, 200))
			using (Graphics graph = Graphics.FromImage(view))
			{
				// Places this test's scene in the editor. With 40 px cells, cell 2 starts at 200 +
				// 2 × 40 = 280, so speech centred over it should average near 300.
				typeof(CutsceneEditor.CutsceneEditor).GetField("mScene", kPrivate).SetValue(editor, mScene);
				graph.Clear(Color.White);
				// A 640x80 view 200 px from the left: cell 2 spans 280 to 320, the centre is 520.
				typeof(CutsceneEditor.CutsceneEditor).GetMethod("DrawScene", kPrivate)
					.Invoke(editor, new object[] { graph, new Rectangle(200, 100, 640, 80), 40 });

				// Above the actors' row only the two texts are drawn.
				Assert.InRange(MeanX(view, 140, c => c.R > 150 && c.G < 100), 290, 310);
				// Near-black pixels are the scene text, which must centre within 15 px of 520, the
				// middle of the view.
				Assert.InRange(MeanX(view, 140, c => c.R < 80 && c.G < 80 && c.B < 80), 505, 535);
			}
		}

		[Fact]
		public void AFrameThatIsNotAnImageIsNotLoaded()
		{
			ImageSequence images = new ImageSequence();

			// A text actor file is not an image, so the call returns false and the sequence stays
			// empty.
			Assert.False(images.AddImageFromFile(Path.Combine(gEditorDirectory, "Actors", "Redbot.actr")));
			Assert.Equal(0, images.NumImages);
		}

		[Fact]
		public void AnAnimationMovesOnAfterFrameDurationTicks()
		{
			ImageSequence images = new ImageSequence();
			string png = Directory.GetFiles(Path.Combine(gEditorDirectory, "Actors"), "*.png")[0];
			// The same PNG is added twice so the animation has two frames to step between.
			images.AddImageFromFile(png);
			images.AddImageFromFile(png);
			Animation animation = new Animation("walk", images);

			animation.Start();
			// A single OnTick after Start already reaches the second frame.
			animation.OnTick();
			Assert.Same(images[1], animation.CurrentFrame);
		}
	}
}
