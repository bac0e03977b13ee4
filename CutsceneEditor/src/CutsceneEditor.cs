/*
 * Implements a Windows Forms editor for cutscene scripts. Text typed into the editor is recompiled
 * once typing pauses, and the result is shown in the issues box. A compiled script can be played
 * on a grid view, rendered to an animated GIF, or saved and loaded as an executable. A 100 ms
 * clock advances actor animations while the script runs, repaints the view and keeps the
 * Start/Pause/Stop items and the routine list in step with mScript. Presets are .ctsc files in a
 * Presets folder beside the running assembly, and mScene is shared by every script the form
 * creates.
 */
using System;
using System.Linq;
using System.IO;
using System.Drawing;
using System.Reflection;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using CutsceneCompiler;

namespace CutsceneEditor {
	public class CutsceneEditor : Form {
		/* Constructor / Destructor */
		public CutsceneEditor() {
			// Must run first, because every following line touches controls that
			// InitializeComponent creates.
			InitializeComponent();

			// The tick handler stops this timer and restarts it at the end, so one tick's work
			// never overlaps the next.
			mClock = new Timer();
			mClock.Interval = 100;
			mClock.Tick += new EventHandler(mClock_Tick);

			// Restarted on every text change, so a compile happens only after 400 ms with no
			// further edits.
			mCompileCooldown = new Timer();
			mCompileCooldown.Interval = 400;
			mCompileCooldown.Tick += new EventHandler(mCompileCooldown_Tick);

			mIsCompiling = false;
			mTextFont = new Font(Font.FontFamily, 18, FontStyle.Bold);

			Assembly thisExe = Assembly.GetExecutingAssembly();
			mRootDirectory = new DirectoryInfo(Path.GetDirectoryName(thisExe.Location));

			mControlMenuPause.Enabled = false;
			mControlMenuStop.Enabled = false;

			// Runs before the SelectedIndexChanged handler is attached below, so choosing the
			// initial item here does not load any preset text; OnLoad does that.
			UpdatePresets();

			mPicBoxCutscene.Paint += new PaintEventHandler(mPicBoxCutscene_Paint);
			mMainMenuFile.DropDownOpening += new EventHandler(mMainMenuFile_DropDownOpening);
			mMainMenuPresets.SelectedIndexChanged += new EventHandler(mMainMenuPresets_SelectedIndexChanged);

			mCompiler = new Compiler();
			ActorDefinition.Init(Path.Combine(mRootDirectory.FullName, "Actors"));

			mScene = new Scene();
			// Gives mScript a value before OnLoad starts the clock, since the tick and paint
			// handlers read it unconditionally.
			mScript = Script.CreateTestScript(mScene, 1);
		}

		/* Overridden Functions */
		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);

			// Needs the window handle, so it is done in OnLoad rather than the constructor; this
			// sets one tab stop of 16 dialog units.
			SendMessage(mTxtBoxEditor.Handle, EM_SETTABSTOPS, 1, new int[] { 16 });

			ActiveControl = mTxtBoxEditor;

			SetCutsceneFile(null);
			// Loads the Syntax preset text if Presets/Syntax.ctsc exists; otherwise GetPresetCode
			// shows an error box and the editor stays empty.
			SetPreset("Syntax");

			mClock.Start();
		}

		#region Clock & Rendering

		private void mClock_Tick(object sender, EventArgs e) {
			mClock.Stop();

			// Actors animate only while the script runs, but the view is repainted on every tick
			// so a stopped scene stays visible.
			if (mScript.IsRunning) {
				foreach (Actor actor in mScene.Actors) {
					actor.OnTick();
				}
			}

			mPicBoxCutscene.Invalidate();
			UpdatePlaybackControl();

			mClock.Start();
		}

		/// <summary>
		/// Positions each actor by whole cells (X, Y) plus sub-cell units (U, V), with Y growing
		/// upward from the bottom edge. For example, with cellSize 50, Left 100 and X=3, U=0, the
		/// actor spans x from 250 to 300.
		/// </summary>
		private void DrawScene(Graphics graph, Rectangle rectView, int cellSize) {
			// Draw actors.
			int numSubCells = cellSize / Actor.UnitsPerCell;
			foreach (Actor act in mScene.Actors) {
				int left = rectView.Left + act.X * cellSize + act.U * numSubCells;
				int right = left + cellSize;
				int bottom = rectView.Bottom - act.Y * cellSize - act.V * numSubCells;
				int top = bottom - cellSize;
				// Swapping left and right makes the width passed to DrawImage negative, which GDI+
				// draws as a horizontal mirror.
				if (act.CurrentAnimation.IsFlipped) {
					left = right;
					right -= cellSize;
				}

				graph.DrawImage(act.CurrentAnimation.CurrentFrame, left, top, right - left, bottom - top);
			}

			// Draw text.
			{
				// The whole text block is measured first so that it can be stacked with its last
				// line ending one cell above the view's bottom.
				int textHeight = 0;
				foreach (Text text in mScene.Texts) {
					textHeight += (int)graph.MeasureString(text.ToString(), mTextFont).Height;
				}

				if (textHeight > 0) {
					int startY = rectView.Bottom - cellSize - textHeight;
					foreach (Text text in mScene.Texts) {
						SizeF sz = graph.MeasureString(text.Value, mTextFont);
						int textMidX = rectView.Left + rectView.Width / 2;
						int textOffsetY = 0;
						Brush textBrush = Brushes.Black;
						if (text.Actor != null) {
							// Text with an actor is centred over that actor's cell. A name whose
							// hash is not even is raised by half a cell, so that different
							// speakers tend to sit at different heights.
							textMidX = rectView.Left + text.Actor.X * cellSize + text.Actor.U * numSubCells + cellSize / 2;
							textOffsetY = (text.Actor.Name.GetHashCode() % 2 == 0) ? 0 : -cellSize / 2;
							// A brush is created for each actor's text and disposed below; the
							// shared Brushes.Black is never disposed.
							textBrush = new SolidBrush(text.Actor.Color);
						}
						int textX = textMidX - (int)(sz.Width * 0.5f);
						graph.DrawString(text.Value, mTextFont, textBrush, textX, startY + textOffsetY);
						if (text.Actor != null) {
							textBrush.Dispose();
						}
						startY += (int)sz.Height;
					}
				}
			}
		}

		/// <summary>
		/// Draws the grid frame and a numbered tick under each of the 16 columns, then the clipped
		/// scene, then the run time in the top-right corner.
		/// </summary>
		private void mPicBoxCutscene_Paint(object sender, PaintEventArgs e) {
			/* Draw grid. */
			Graphics graph = e.Graphics;

			int cellSize = 0;
			Rectangle rectView = CalculateViewport(ref cellSize);

			Pen gridPen = Pens.DarkBlue;
			graph.DrawRectangle(gridPen, rectView);

			int x = rectView.Left;
			graph.DrawLine(gridPen, x, rectView.Bottom, x, rectView.Bottom + 10);
			for (int i = 0; i < kNumHorizontalCells; i++) { 
				// Clamps the last tick to the frame's right edge, in case cellSize times the
				// column count does not land exactly on it.
				int xNext = Math.Min(rectView.Left + cellSize * (i + 1), rectView.Right);
				graph.DrawLine(gridPen, xNext, rectView.Bottom, xNext, rectView.Bottom + 10);
				int xMid = (x + xNext) / 2;
				string numStr = i.ToString();
				SizeF strSize = graph.MeasureString(numStr, Font);
				graph.DrawString(numStr, Font, Brushes.DarkBlue, xMid - strSize.Width / 2, rectView.Bottom + 10);
				x = xNext;
			}

			/* Draw scene. */
			Region originalClip = graph.Clip;
			// Clipping keeps actors that reach past the frame from drawing over the column ruler.
			graph.SetClip(rectView);
			DrawScene(graph, rectView, cellSize);

			uint numMs = mScript.RunTimeMs;
			// For example, 125250 ms splits into 2 minutes, 5 seconds and 250 ms, which formats as
			// 02:05:0250.
			uint numMinutes = numMs / 60000;
			numMs -= numMinutes * 60000;
			uint numSeconds = numMs / 1000;
			numMs -= numSeconds * 1000;
			string str = numMinutes.ToString("00") + ":" + numSeconds.ToString("00") + ":" + numMs.ToString("0000");
			// The clip is restored first, because the time label sits outside the grid frame.
			graph.Clip = originalClip;
			originalClip.Dispose();
			graph.DrawString(str, Font, Brushes.Black, ClientSize.Width - 80, 10);
		}

		/// <summary>
		/// Fits the 2 by 16 grid into the picture box, returning the frame and setting cellSize.
		/// Its bottom always ends 50 px above the box's bottom, which leaves room for the ruler.
		/// For a 1432x291 box, the height fit gives cellSize 108, which is too wide, so the width
		/// fit gives Rectangle(25, 69, 1382, 172) with cellSize 86.
		/// </summary>
		Rectangle CalculateViewport(ref int cellSize) {
			int padding = 25;
			int padMin = 25;
			int cellMax = 50;

			int yBot = padMin;
			int yTop;
			int viewWidth;
			int viewX;

			Size sz = mPicBoxCutscene.ClientSize;
			yTop = sz.Height - cellMax;
			int viewHeight = yTop - yBot;
			cellSize = viewHeight / kNumVerticalCells;
			viewWidth = cellSize * kNumHorizontalCells;
			viewX = mPicBoxCutscene.ClientSize.Width / 2 - viewWidth / 2;

			// If the height-based fit is wider than the box, the fit is redone by width, and the
			// top is moved down so the bottom stays at yTop.
			if (mPicBoxCutscene.ClientSize.Width < viewWidth) {
				viewWidth = mPicBoxCutscene.ClientSize.Width - padding * 2;
				viewX = padding;
				cellSize = viewWidth / kNumHorizontalCells;
				viewHeight = cellSize * kNumVerticalCells;
				yBot = yTop - viewHeight;
			}

			return new Rectangle(viewX, yBot, viewWidth, viewHeight);
		}

		#endregion

		#region Playback Controls & Script Compiler

		/// <summary>
		/// Compiles the current editor text on every call; no result is cached.
		/// </summary>
		private Compiler.Result CompileCutscene() {
			return mCompiler.Compile(mTxtBoxEditor.Text);
		}

		private bool IsCutsceneCompiling() {
			return !CompileCutscene().HasErrors;
		}

		private void mControlMenuStart_Click(object sender, EventArgs e) {
			// A paused script resumes as it is. Otherwise the text is recompiled, and on errors
			// the previous script is started again instead.
			if (!mScript.IsPaused) {
				Compiler.Result cmpl = CompileCutscene();
				mScript = cmpl.HasErrors ? mScript : Script.CreateScript(mScene, cmpl.Executable);
			}

			mScript.Start(false);
		}

		private void mControlMenuPause_Click(object sender, EventArgs e) {
			mScript.Pause();
		}

		private void mControlMenuStop_Click(object sender, EventArgs e) {
			mScript.Stop();
		}

		private void UpdatePlaybackControl() {
			if (mScript.IsRunning) {
				mControlMenuStart.Enabled = false;
				mControlMenuPause.Enabled = true;
				mControlMenuStop.Enabled = true;
			} else {
				mControlMenuStart.Enabled = true;
				mControlMenuPause.Enabled = false;
				mControlMenuStop.Enabled = false;
			}

			// Adds routine names that are not yet listed, then drops listed names the script no
			// longer has.
			foreach (var routine in mScript.Routines) {
				if (!mListBoxRoutines.Items.Contains(routine.Name)) {
					mListBoxRoutines.Items.Add(routine.Name);
				}
			}
			// Walks backwards so that RemoveAt does not shift the indices still to be visited.
			for (int i = mListBoxRoutines.Items.Count - 1; i >= 0; i--) {
				string routineName = mListBoxRoutines.Items[i].ToString();
				if (mScript.GetRoutine(routineName) == null) {
					mListBoxRoutines.Items.RemoveAt(i);
				}
			}
		}

		private void mTxtBoxEditor_TextChanged(object sender, EventArgs e) {
			string txt = GetPresetCode(GetCurrentPreset());
			// Any edit that no longer matches the selected preset, line endings aside, switches the
			// selection to Custom. SetPreset returns early for Custom, so the edit is not overwritten.
			if (txt == null || txt.Replace("\r", "") != mTxtBoxEditor.Text.Replace("\r", "")) {
				mMainMenuPresets.SelectedIndex = 0;
			}

			// Stopping before starting restarts the full 400 ms countdown.
			mCompileCooldown.Stop();
			mCompileCooldown.Start();
		}

		private void mCompileCooldown_Tick(object sender, EventArgs e) {
			mCompileCooldown.Stop();

			// Guards against re-entering the compile while one is still in progress.
			if (!mIsCompiling) {
				mIsCompiling = true;

				Compiler.Result cmpl = CompileCutscene();
				mTxtBoxIssues.Clear();
				if (cmpl.HasErrors) {
					mTxtBoxIssues.BackColor = Color.MistyRose;
					mTxtBoxIssues.Lines = cmpl.Errors.ToArray();
				} else {
					mTxtBoxIssues.BackColor = Color.Honeydew;
					mTxtBoxIssues.Text = "Cutscene compiled successfully.";
				}

				mIsCompiling = false;
			}
		}

		#endregion

		#region Presets

		private string GetPresetCode(string presetName) {
			// The match is case-insensitive, and null signals "no preset text"; TextChanged treats
			// that as a mismatch.
			if (presetName.ToLower().Equals("custom")) {
				return null;
			}

			// Builds the path Presets/name.ctsc under the directory of the running assembly.
			FileInfo fileCutsc = new FileInfo(
				Path.Combine(Path.Combine(mRootDirectory.FullName, "Presets"), presetName) + ".ctsc");
			if (!fileCutsc.Exists) {
				MessageBox.Show("Unable to open preset: " + fileCutsc.Name,
					"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return null;
			}

			StreamReader read = fileCutsc.OpenText();
			string txt = read.ReadToEnd();
			read.Close();

			return txt;
		}

		/// <summary>
		/// Rebuilds the list with Custom always at index 0, which TextChanged relies on. It keeps
		/// the previous selection, otherwise takes a preset named syntax in any case, otherwise
		/// Custom.
		/// </summary>
		private void UpdatePresets() {
			// Regenerate list.
			string selectedPreset = (mMainMenuPresets.SelectedItem != null) ? mMainMenuPresets.SelectedItem.ToString() : null;
			mMainMenuPresets.BeginUpdate();
			mMainMenuPresets.Items.Clear();
			mMainMenuPresets.Items.Add("Custom");
			var dir = new DirectoryInfo(Path.Combine(mRootDirectory.FullName, "Presets"));
			if (dir.Exists) {
				FileInfo[] files = dir.GetFiles("*.ctsc");
				foreach (FileInfo file in files) {
					string name = Path.GetFileNameWithoutExtension(file.Name);
					mMainMenuPresets.Items.Add(name);

					if (string.IsNullOrEmpty(selectedPreset) && name.ToLower().Equals("syntax")) {
						selectedPreset = name;
					}
				}
			}
			mMainMenuPresets.EndUpdate();

			if (string.IsNullOrEmpty(selectedPreset)) {
				selectedPreset = "Custom";
			}
			SetSelectedPreset(selectedPreset);
		}

		/// <summary>
		/// Needs an exact, case-sensitive match; if no item matches, the selection is left
		/// unchanged.
		/// </summary>
		void SetSelectedPreset(string presetName) {
			for (int i = 0; i < mMainMenuPresets.Items.Count; i++) {
				if (mMainMenuPresets.Items[i].ToString().Equals(presetName)) {
					mMainMenuPresets.SelectedIndex = i;
					break;
				}
			}
		}

		private void SetPreset(string presetName) {
			if (presetName.ToLower().Equals("custom")) {
				return;
			}
			// If this changes the index, SelectedIndexChanged calls SetPreset again with the same
			// name before this call continues.
			SetSelectedPreset(presetName);

			string presetCode = GetPresetCode(presetName);
			if (!string.IsNullOrEmpty(presetCode)) {
				// Line endings are normalised before splitting. The TextChanged this raises then
				// finds the text equal to the preset, so the selection is not switched to Custom.
				mTxtBoxEditor.Lines = presetCode.Replace("\r", "").Split(new char[] { '\n' });
				mTxtBoxEditor.SelectionStart = 0;
				mTxtBoxEditor.SelectionLength = 0;
			}
		}

		private void mMainMenuPresets_SelectedIndexChanged(object sender, EventArgs e) {
			SetPreset(GetCurrentPreset());
		}

		#endregion

		#region Rendering

		/// <summary>
		/// Expects an item to be selected; UpdatePresets always tries to select one, and Custom is
		/// always present.
		/// </summary>
		private string GetCurrentPreset() {
			return mMainMenuPresets.SelectedItem.ToString();
		}

		/// <summary>
		/// Compiles and runs the script off-screen, stepping it tick by tick. It collects every
		/// frameInterval-th drawing into bitmaps and saves them as a GIF, and returns whether the
		/// save reported success. For example, with ClockSpeed 1000, outputRate 20 and the 100 ms
		/// clock, it keeps every 50th tick and animates actors every 97th.
		/// </summary>
		bool Render(string outputFilename, int outputHeight, int outputWidth, int outputRate, int maxDurationSec) {
			// The output height is split into the two grid rows, and the scene width follows as 16
			// cells.
			int cellSize = outputHeight / kNumVerticalCells;
			int renderWidth = cellSize * kNumHorizontalCells;
			Rectangle rectView = new Rectangle(0, 0, renderWidth, outputHeight);

			// We won't be rendering all of the frames at any given time.
			int frameInterval = Math.Max(1, mScript.ClockSpeed / outputRate);

			// We must update the scene more often than we render the scene,
			// or the animations will appear stagnant in the render.
			int clockInterval = Math.Max(1, mClock.Interval * mScript.ClockSpeed / 1000 - 3);

			bool isRendered = false;

			// The current script is replaced by a fresh one, which this loop drives through
			// explicit Tick calls instead of the form's clock.
			mScript.Stop();
			Compiler.Result cmpl = CompileCutscene();
			if (!cmpl.HasErrors) {
				var frames = new List<Bitmap>();
				mScript = Script.CreateScript(mScene, cmpl.Executable);
				mScript.Start(true);

				int tick = 0;
				while (!mScript.IsDone) {
					// Caps the render at maxDurationSec, even if the script never finishes.
					if (mScript.RunTimeMs >= maxDurationSec * 1000) {
						mScript.Stop();
						break;
					}

					mScript.Tick();

					if (tick % clockInterval == 0) {
						foreach (Actor actor in mScene.Actors) {
							actor.OnTick();
						}
					}

					if (tick % frameInterval == 0) {
						Bitmap frame = new Bitmap(renderWidth, outputHeight, PixelFormat.Format24bppRgb);
						Graphics graph = Graphics.FromImage(frame);

						graph.FillRectangle(Brushes.White, rectView);
						DrawScene(graph, rectView, cellSize);

						// The scene is centred on a canvas of the requested width. When
						// outputWidth is smaller than renderWidth, hOff is negative and the sides
						// are cropped.
						if (outputWidth != renderWidth) {
							Bitmap canvas = new Bitmap(outputWidth, outputHeight, PixelFormat.Format24bppRgb);
							graph.Dispose();
							graph = Graphics.FromImage(canvas);
							int hOff = (outputWidth - renderWidth) / 2;
							graph.DrawImageUnscaled(frame, hOff, 0);
							frame.Dispose();
							frame = canvas;
						}
						graph.Dispose();
						frames.Add(frame);
					}
					tick++;
				}

				if (frames.Count > 0) {
					isRendered = AnimatedGIF.SaveFromFrames(outputFilename, frames, frameInterval);
				}
				// Every frame is disposed whether or not the save succeeded.
				foreach (Bitmap frame in frames) {
					frame.Dispose();
				}
			}

			return isRendered;
		}

		private void mMainMenuRender_Click(object sender, EventArgs e) {
			RenderOptionsDialog rendDialog = new RenderOptionsDialog();
			string dir = Path.GetDirectoryName(rendDialog.Filename);
			// The suggested GIF is named after the open file, or after the current preset when no
			// file is open.
			string name = (mCutsceneFile != null) ? Path.GetFileNameWithoutExtension(mCutsceneFile.Name) : GetCurrentPreset();
			rendDialog.Filename = Path.Combine(dir, name + ".gif");

			if (rendDialog.ShowDialog() == DialogResult.OK) {
				Render(rendDialog.Filename, rendDialog.ImageHeight, rendDialog.ImageWidth, rendDialog.FramesPerSecond, rendDialog.MaxDurationSec);
			}
		}

		#endregion

		#region File

		/// <summary>
		/// An empty name or a path that does not exist leaves mCutsceneFile null. The window title
		/// shows the file name only when a file is set.
		/// </summary>
		private void SetCutsceneFile(string filename) {
			mCutsceneFile = null;
			if (!string.IsNullOrEmpty(filename)) {
				mCutsceneFile = new FileInfo(filename);
				if (!mCutsceneFile.Exists) {
					mCutsceneFile = null;
				}
			}

			Text = "Cutscene Editor";
			if (mCutsceneFile != null) {
				Text += " - " + mCutsceneFile.Name;
			}
		}

		private void mMainMenuFile_DropDownOpening(object sender, EventArgs e) {
			// Opening the File menu recompiles the text to decide whether Save Executable As is
			// enabled.
			mMainMenuFileSave.Enabled = (mCutsceneFile != null);
			mMainMenuFileSaveExeAs.Enabled = IsCutsceneCompiling();
		}

		private void mMainMenuFileNew_Click(object sender, EventArgs e) {
			// New loads the Empty preset into the editor and detaches the current file.
			SetPreset("Empty");
			SetCutsceneFile(null);
		}

		private void mMainMenuFileOpen_Click(object sender, EventArgs e) {
			mOfdCutscene.FileName = (mCutsceneFile != null) ? mCutsceneFile.FullName : "";
			mOfdCutscene.InitialDirectory = (!string.IsNullOrEmpty(mOfdCutscene.FileName)) ? Path.GetDirectoryName(mOfdCutscene.FileName) : ".";
			if (mOfdCutscene.ShowDialog() == DialogResult.OK) {
				SetCutsceneFile(mOfdCutscene.FileName);

				StreamReader read = mCutsceneFile.OpenText();
				string txt = read.ReadToEnd();
				read.Close();
				// Assigning the text raises TextChanged, which switches the preset to Custom and
				// schedules a compile.
				mTxtBoxEditor.Text = txt;
			}
		}

		private void mMainMenuFileSave_Click(object sender, EventArgs e) {
			if (mCutsceneFile != null) {
				StreamWriter write = mCutsceneFile.CreateText();
				write.Write(mTxtBoxEditor.Text);
				write.Close();
			}
		}

		private void mMainMenuFileSaveAs_Click(object sender, EventArgs e) {
			mSfdCutscene.FileName = (mCutsceneFile != null) ? mCutsceneFile.FullName : "";
			mSfdCutscene.InitialDirectory = (!string.IsNullOrEmpty(mSfdCutscene.FileName)) ? Path.GetDirectoryName(mSfdCutscene.FileName) : ".";
			if (mSfdCutscene.ShowDialog() == DialogResult.OK) {
				StreamWriter write = File.CreateText(mSfdCutscene.FileName);
				write.Write(mTxtBoxEditor.Text);
				write.Close();
				// Set after writing, so the new file exists and SetCutsceneFile keeps it.
				SetCutsceneFile(mSfdCutscene.FileName);
			}
		}

		private void mMainMenuFileOpenExe_Click(object sender, EventArgs e) {
			mOfdCutsceneExe.FileName = (mCutsceneFile != null) ? Path.ChangeExtension(mCutsceneFile.FullName, "cexe") : "";
			mOfdCutsceneExe.InitialDirectory = (!string.IsNullOrEmpty(mOfdCutsceneExe.FileName)) ? Path.GetDirectoryName(mOfdCutsceneExe.FileName) : ".";
			if (mOfdCutsceneExe.ShowDialog() == DialogResult.OK) {
				Executable exe = Executable.LoadFromFile(mOfdCutsceneExe.FileName);
				if (exe != null) {
					SetCutsceneFile(null);
					// The old script is stopped and the controls refreshed before the loaded
					// executable becomes mScript.
					mScript.Stop();
					UpdatePlaybackControl();
					mScript = Script.CreateScript(mScene, exe);

					string disasm = Disassembler.Disassemble(exe);
					if (!string.IsNullOrEmpty(disasm)) {
						// Putting the disassembly into the editor raises TextChanged, so the
						// disassembly itself is then compiled and reported.
						mTxtBoxEditor.Text = disasm;
					} else {
						mTxtBoxEditor.Text = "Unable to disassemble executable.";
					}
				} else {
					SetCutsceneFile(null);
					mTxtBoxEditor.Text = "Unable to load executable.";
				}
			}
		}

		private void mMainMenuFileSaveExeAs_Click(object sender, EventArgs e) {
			// Compiles again here, since the text may have changed after the menu was opened.
			Compiler.Result cmpl = CompileCutscene();
			if (!cmpl.HasErrors) {
				mSfdCutsceneExe.FileName = (mCutsceneFile != null) ? Path.ChangeExtension(mCutsceneFile.FullName, "cexe") : "";
				mSfdCutsceneExe.InitialDirectory = (!string.IsNullOrEmpty(mSfdCutsceneExe.FileName)) ? Path.GetDirectoryName(mSfdCutsceneExe.FileName) : ".";
				if (mSfdCutsceneExe.ShowDialog() == DialogResult.OK) {
					cmpl.Executable.Save(mSfdCutsceneExe.FileName);
				}
			}
		}

		private void mMainMenuFileExit_Click(object sender, EventArgs e) {
			Close();
		}

		#endregion

		#region Cutscene Editor Windows Form Generated Code
		/// <summary>
		///  Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		///  Cutscene Editor Form Initialization generated code
		/// </summary>
		private void InitializeComponent() {
			this.mMainMenu = new System.Windows.Forms.MenuStrip();
			this.mMainMenuFile = new System.Windows.Forms.ToolStripMenuItem();
			this.mMainMenuFileNew = new System.Windows.Forms.ToolStripMenuItem();
			this.mMainMenuFileOpen = new System.Windows.Forms.ToolStripMenuItem();
			this.mMainMenuFileSave = new System.Windows.Forms.ToolStripMenuItem();
			this.mMainMenuFileSaveAs = new System.Windows.Forms.ToolStripMenuItem();
			this.mMainMenuFileSeperator1 = new System.Windows.Forms.ToolStripSeparator();
			this.mMainMenuFileOpenExe = new System.Windows.Forms.ToolStripMenuItem();
			this.mMainMenuFileSaveExeAs = new System.Windows.Forms.ToolStripMenuItem();
			this.mMainMenuFileSeperator2 = new System.Windows.Forms.ToolStripSeparator();
			this.mMainMenuFileExit = new System.Windows.Forms.ToolStripMenuItem();
			this.mMainMenuLabelPresets = new System.Windows.Forms.ToolStripTextBox();
			this.mMainMenuPresets = new System.Windows.Forms.ToolStripComboBox();
			this.mSplitterViewerEditor = new System.Windows.Forms.SplitContainer();
			this.mPicBoxCutscene = new System.Windows.Forms.PictureBox();
			this.mSplitterControlEditor = new System.Windows.Forms.SplitContainer();
			this.mListBoxRoutines = new System.Windows.Forms.ListBox();
			this.mControlMenu = new System.Windows.Forms.MenuStrip();
			this.mControlMenuStart = new System.Windows.Forms.ToolStripMenuItem();
			this.mControlMenuPause = new System.Windows.Forms.ToolStripMenuItem();
			this.mControlMenuStop = new System.Windows.Forms.ToolStripMenuItem();
			this.mSplitterEditorIssues = new System.Windows.Forms.SplitContainer();
			this.mTxtBoxEditor = new System.Windows.Forms.TextBox();
			this.mTxtBoxIssues = new System.Windows.Forms.TextBox();
			this.mSfdCutscene = new System.Windows.Forms.SaveFileDialog();
			this.mOfdCutscene = new System.Windows.Forms.OpenFileDialog();
			this.mOfdCutsceneExe = new System.Windows.Forms.OpenFileDialog();
			this.mSfdCutsceneExe = new System.Windows.Forms.SaveFileDialog();
			this.mMainMenuRender = new System.Windows.Forms.ToolStripMenuItem();
			this.mMainMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mSplitterViewerEditor)).BeginInit();
			this.mSplitterViewerEditor.Panel1.SuspendLayout();
			this.mSplitterViewerEditor.Panel2.SuspendLayout();
			this.mSplitterViewerEditor.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mPicBoxCutscene)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mSplitterControlEditor)).BeginInit();
			this.mSplitterControlEditor.Panel1.SuspendLayout();
			this.mSplitterControlEditor.Panel2.SuspendLayout();
			this.mSplitterControlEditor.SuspendLayout();
			this.mControlMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mSplitterEditorIssues)).BeginInit();
			this.mSplitterEditorIssues.Panel1.SuspendLayout();
			this.mSplitterEditorIssues.Panel2.SuspendLayout();
			this.mSplitterEditorIssues.SuspendLayout();
			this.SuspendLayout();
			// 
			// mMainMenu
			// 
			this.mMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mMainMenuFile,
            this.mMainMenuLabelPresets,
            this.mMainMenuPresets,
            this.mMainMenuRender});
			this.mMainMenu.Location = new System.Drawing.Point(0, 0);
			this.mMainMenu.Name = "mMainMenu";
			this.mMainMenu.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
			this.mMainMenu.Size = new System.Drawing.Size(1432, 32);
			this.mMainMenu.TabIndex = 0;
			this.mMainMenu.Text = "menuStrip1";
			// 
			// mMainMenuFile
			// 
			this.mMainMenuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mMainMenuFileNew,
            this.mMainMenuFileOpen,
            this.mMainMenuFileSave,
            this.mMainMenuFileSaveAs,
            this.mMainMenuFileSeperator1,
            this.mMainMenuFileOpenExe,
            this.mMainMenuFileSaveExeAs,
            this.mMainMenuFileSeperator2,
            this.mMainMenuFileExit});
			this.mMainMenuFile.Name = "mMainMenuFile";
			this.mMainMenuFile.Size = new System.Drawing.Size(44, 28);
			this.mMainMenuFile.Text = "File";
			// 
			// mMainMenuFileNew
			// 
			this.mMainMenuFileNew.Name = "mMainMenuFileNew";
			this.mMainMenuFileNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
			this.mMainMenuFileNew.Size = new System.Drawing.Size(304, 24);
			this.mMainMenuFileNew.Text = "New";
			this.mMainMenuFileNew.Click += new System.EventHandler(this.mMainMenuFileNew_Click);
			// 
			// mMainMenuFileOpen
			// 
			this.mMainMenuFileOpen.Name = "mMainMenuFileOpen";
			this.mMainMenuFileOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
			this.mMainMenuFileOpen.Size = new System.Drawing.Size(304, 24);
			this.mMainMenuFileOpen.Text = "Open...";
			this.mMainMenuFileOpen.Click += new System.EventHandler(this.mMainMenuFileOpen_Click);
			// 
			// mMainMenuFileSave
			// 
			this.mMainMenuFileSave.Name = "mMainMenuFileSave";
			this.mMainMenuFileSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.mMainMenuFileSave.Size = new System.Drawing.Size(304, 24);
			this.mMainMenuFileSave.Text = "Save";
			this.mMainMenuFileSave.Click += new System.EventHandler(this.mMainMenuFileSave_Click);
			// 
			// mMainMenuFileSaveAs
			// 
			this.mMainMenuFileSaveAs.Name = "mMainMenuFileSaveAs";
			this.mMainMenuFileSaveAs.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.S)));
			this.mMainMenuFileSaveAs.Size = new System.Drawing.Size(304, 24);
			this.mMainMenuFileSaveAs.Text = "Save As...";
			this.mMainMenuFileSaveAs.Click += new System.EventHandler(this.mMainMenuFileSaveAs_Click);
			// 
			// mMainMenuFileSeperator1
			// 
			this.mMainMenuFileSeperator1.Name = "mMainMenuFileSeperator1";
			this.mMainMenuFileSeperator1.Size = new System.Drawing.Size(301, 6);
			// 
			// mMainMenuFileOpenExe
			// 
			this.mMainMenuFileOpenExe.Name = "mMainMenuFileOpenExe";
			this.mMainMenuFileOpenExe.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
			this.mMainMenuFileOpenExe.Size = new System.Drawing.Size(304, 24);
			this.mMainMenuFileOpenExe.Text = "Open Executable...";
			this.mMainMenuFileOpenExe.Click += new System.EventHandler(this.mMainMenuFileOpenExe_Click);
			// 
			// mMainMenuFileSaveExeAs
			// 
			this.mMainMenuFileSaveExeAs.Name = "mMainMenuFileSaveExeAs";
			this.mMainMenuFileSaveExeAs.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.E)));
			this.mMainMenuFileSaveExeAs.Size = new System.Drawing.Size(304, 24);
			this.mMainMenuFileSaveExeAs.Text = "Save Executable As...";
			this.mMainMenuFileSaveExeAs.Click += new System.EventHandler(this.mMainMenuFileSaveExeAs_Click);
			// 
			// mMainMenuFileSeperator2
			// 
			this.mMainMenuFileSeperator2.Name = "mMainMenuFileSeperator2";
			this.mMainMenuFileSeperator2.Size = new System.Drawing.Size(301, 6);
			// 
			// mMainMenuFileExit
			// 
			this.mMainMenuFileExit.Name = "mMainMenuFileExit";
			this.mMainMenuFileExit.Size = new System.Drawing.Size(304, 24);
			this.mMainMenuFileExit.Text = "Exit";
			this.mMainMenuFileExit.Click += new System.EventHandler(this.mMainMenuFileExit_Click);
			// 
			// mMainMenuLabelPresets
			// 
			this.mMainMenuLabelPresets.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.mMainMenuLabelPresets.Enabled = false;
			this.mMainMenuLabelPresets.Name = "mMainMenuLabelPresets";
			this.mMainMenuLabelPresets.Size = new System.Drawing.Size(67, 28);
			this.mMainMenuLabelPresets.Text = "Presets:";
			// 
			// mMainMenuPresets
			// 
			this.mMainMenuPresets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mMainMenuPresets.Name = "mMainMenuPresets";
			this.mMainMenuPresets.Size = new System.Drawing.Size(160, 28);
			// 
			// mSplitterViewerEditor
			// 
			this.mSplitterViewerEditor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mSplitterViewerEditor.Location = new System.Drawing.Point(0, 32);
			this.mSplitterViewerEditor.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.mSplitterViewerEditor.Name = "mSplitterViewerEditor";
			this.mSplitterViewerEditor.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// mSplitterViewerEditor.Panel1
			// 
			this.mSplitterViewerEditor.Panel1.Controls.Add(this.mPicBoxCutscene);
			// 
			// mSplitterViewerEditor.Panel2
			// 
			this.mSplitterViewerEditor.Panel2.Controls.Add(this.mSplitterControlEditor);
			this.mSplitterViewerEditor.Size = new System.Drawing.Size(1432, 730);
			this.mSplitterViewerEditor.SplitterDistance = 291;
			this.mSplitterViewerEditor.SplitterWidth = 5;
			this.mSplitterViewerEditor.TabIndex = 1;
			// 
			// mPicBoxCutscene
			// 
			this.mPicBoxCutscene.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mPicBoxCutscene.Location = new System.Drawing.Point(0, 0);
			this.mPicBoxCutscene.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.mPicBoxCutscene.Name = "mPicBoxCutscene";
			this.mPicBoxCutscene.Size = new System.Drawing.Size(1432, 291);
			this.mPicBoxCutscene.TabIndex = 0;
			this.mPicBoxCutscene.TabStop = false;
			// 
			// mSplitterControlEditor
			// 
			this.mSplitterControlEditor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mSplitterControlEditor.Location = new System.Drawing.Point(0, 0);
			this.mSplitterControlEditor.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.mSplitterControlEditor.Name = "mSplitterControlEditor";
			// 
			// mSplitterControlEditor.Panel1
			// 
			this.mSplitterControlEditor.Panel1.Controls.Add(this.mListBoxRoutines);
			this.mSplitterControlEditor.Panel1.Controls.Add(this.mControlMenu);
			// 
			// mSplitterControlEditor.Panel2
			// 
			this.mSplitterControlEditor.Panel2.Controls.Add(this.mSplitterEditorIssues);
			this.mSplitterControlEditor.Size = new System.Drawing.Size(1432, 434);
			this.mSplitterControlEditor.SplitterDistance = 336;
			this.mSplitterControlEditor.SplitterWidth = 5;
			this.mSplitterControlEditor.TabIndex = 0;
			// 
			// mListBoxRoutines
			// 
			this.mListBoxRoutines.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mListBoxRoutines.FormattingEnabled = true;
			this.mListBoxRoutines.ItemHeight = 16;
			this.mListBoxRoutines.Location = new System.Drawing.Point(0, 28);
			this.mListBoxRoutines.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.mListBoxRoutines.Name = "mListBoxRoutines";
			this.mListBoxRoutines.Size = new System.Drawing.Size(336, 406);
			this.mListBoxRoutines.TabIndex = 1;
			// 
			// mControlMenu
			// 
			this.mControlMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mControlMenuStart,
            this.mControlMenuPause,
            this.mControlMenuStop});
			this.mControlMenu.Location = new System.Drawing.Point(0, 0);
			this.mControlMenu.Name = "mControlMenu";
			this.mControlMenu.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
			this.mControlMenu.Size = new System.Drawing.Size(336, 28);
			this.mControlMenu.TabIndex = 0;
			this.mControlMenu.Text = "menuStrip1";
			// 
			// mControlMenuStart
			// 
			this.mControlMenuStart.Name = "mControlMenuStart";
			this.mControlMenuStart.Size = new System.Drawing.Size(52, 24);
			this.mControlMenuStart.Text = "Start";
			this.mControlMenuStart.Click += new System.EventHandler(this.mControlMenuStart_Click);
			// 
			// mControlMenuPause
			// 
			this.mControlMenuPause.Name = "mControlMenuPause";
			this.mControlMenuPause.Size = new System.Drawing.Size(59, 24);
			this.mControlMenuPause.Text = "Pause";
			this.mControlMenuPause.Click += new System.EventHandler(this.mControlMenuPause_Click);
			// 
			// mControlMenuStop
			// 
			this.mControlMenuStop.Name = "mControlMenuStop";
			this.mControlMenuStop.Size = new System.Drawing.Size(52, 24);
			this.mControlMenuStop.Text = "Stop";
			this.mControlMenuStop.Click += new System.EventHandler(this.mControlMenuStop_Click);
			// 
			// mSplitterEditorIssues
			// 
			this.mSplitterEditorIssues.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mSplitterEditorIssues.Location = new System.Drawing.Point(0, 0);
			this.mSplitterEditorIssues.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.mSplitterEditorIssues.Name = "mSplitterEditorIssues";
			this.mSplitterEditorIssues.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// mSplitterEditorIssues.Panel1
			// 
			this.mSplitterEditorIssues.Panel1.Controls.Add(this.mTxtBoxEditor);
			// 
			// mSplitterEditorIssues.Panel2
			// 
			this.mSplitterEditorIssues.Panel2.Controls.Add(this.mTxtBoxIssues);
			this.mSplitterEditorIssues.Size = new System.Drawing.Size(1091, 434);
			this.mSplitterEditorIssues.SplitterDistance = 319;
			this.mSplitterEditorIssues.TabIndex = 0;
			// 
			// mTxtBoxEditor
			// 
			this.mTxtBoxEditor.AcceptsReturn = true;
			this.mTxtBoxEditor.AcceptsTab = true;
			this.mTxtBoxEditor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mTxtBoxEditor.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mTxtBoxEditor.Location = new System.Drawing.Point(0, 0);
			this.mTxtBoxEditor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.mTxtBoxEditor.Multiline = true;
			this.mTxtBoxEditor.Name = "mTxtBoxEditor";
			this.mTxtBoxEditor.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.mTxtBoxEditor.Size = new System.Drawing.Size(1091, 319);
			this.mTxtBoxEditor.TabIndex = 0;
			this.mTxtBoxEditor.WordWrap = false;
			this.mTxtBoxEditor.TextChanged += new System.EventHandler(this.mTxtBoxEditor_TextChanged);
			// 
			// mTxtBoxIssues
			// 
			this.mTxtBoxIssues.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mTxtBoxIssues.Location = new System.Drawing.Point(0, 0);
			this.mTxtBoxIssues.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.mTxtBoxIssues.Multiline = true;
			this.mTxtBoxIssues.Name = "mTxtBoxIssues";
			this.mTxtBoxIssues.ReadOnly = true;
			this.mTxtBoxIssues.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.mTxtBoxIssues.Size = new System.Drawing.Size(1091, 111);
			this.mTxtBoxIssues.TabIndex = 0;
			// 
			// mSfdCutscene
			// 
			this.mSfdCutscene.Filter = "Cutscene file|*.ctsc|All files| *.*";
			this.mSfdCutscene.Title = "Save cutscene as...";
			// 
			// mOfdCutscene
			// 
			this.mOfdCutscene.FileName = "Cutscene.ctsc";
			this.mOfdCutscene.Filter = "Cutscene file|*.ctsc|All files| *.*";
			this.mOfdCutscene.Title = "Select cutscene to open...";
			// 
			// mOfdCutsceneExe
			// 
			this.mOfdCutsceneExe.FileName = "Cutscene.cexe";
			this.mOfdCutsceneExe.Filter = "Cutscene executable|*.cexe|All files| *.*";
			this.mOfdCutsceneExe.Title = "Select cutscene executable to open...";
			// 
			// mSfdCutsceneExe
			// 
			this.mSfdCutsceneExe.FileName = "Cutscene.cexe";
			this.mSfdCutsceneExe.Filter = "Cutscene executable|*.cexe|All files| *.*";
			this.mSfdCutsceneExe.Title = "Save cutscene executable as...";
			// 
			// mMainMenuRender
			// 
			this.mMainMenuRender.Name = "mMainMenuRender";
			this.mMainMenuRender.Size = new System.Drawing.Size(68, 28);
			this.mMainMenuRender.Text = "Render";
			this.mMainMenuRender.Click += new System.EventHandler(this.mMainMenuRender_Click);
			// 
			// CutsceneEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1432, 762);
			this.Controls.Add(this.mSplitterViewerEditor);
			this.Controls.Add(this.mMainMenu);
			this.MainMenuStrip = this.mMainMenu;
			this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.Name = "CutsceneEditor";
			this.Text = "Cutscene Editor";
			this.mMainMenu.ResumeLayout(false);
			this.mMainMenu.PerformLayout();
			this.mSplitterViewerEditor.Panel1.ResumeLayout(false);
			this.mSplitterViewerEditor.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mSplitterViewerEditor)).EndInit();
			this.mSplitterViewerEditor.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mPicBoxCutscene)).EndInit();
			this.mSplitterControlEditor.Panel1.ResumeLayout(false);
			this.mSplitterControlEditor.Panel1.PerformLayout();
			this.mSplitterControlEditor.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mSplitterControlEditor)).EndInit();
			this.mSplitterControlEditor.ResumeLayout(false);
			this.mControlMenu.ResumeLayout(false);
			this.mControlMenu.PerformLayout();
			this.mSplitterEditorIssues.Panel1.ResumeLayout(false);
			this.mSplitterEditorIssues.Panel1.PerformLayout();
			this.mSplitterEditorIssues.Panel2.ResumeLayout(false);
			this.mSplitterEditorIssues.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.mSplitterEditorIssues)).EndInit();
			this.mSplitterEditorIssues.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		#region Constants

		[DllImport("User32.dll", CharSet = CharSet.Auto)]
		private static extern IntPtr SendMessage(IntPtr h, int msg, int wParam, int[] lParam);
		private const int EM_SETTABSTOPS = 0xCB;

		#endregion

		/* Fields */
		#region Fields

		private static readonly int kNumVerticalCells = 2;
		/// <summary>
		/// Grid size shared by CalculateViewport, the paint ruler and Render.
		/// </summary>
		private static readonly int kNumHorizontalCells = 16;

		// Clocks.
		Timer mClock;
		Timer mCompileCooldown;
		bool mIsCompiling;

		// Font
		Font mTextFont;

		// Assets
		DirectoryInfo mRootDirectory;
		/// <summary>
		/// Null whenever no existing file backs the editor; Save and the title both depend on this.
		/// </summary>
		FileInfo mCutsceneFile;

		// Cutscene execution.
		Compiler mCompiler;
		Scene mScene;
		/// <summary>
		/// Replaced on a successful start that is not a resume, on render and on opening an
		/// executable; every script shares mScene.
		/// </summary>
		Script mScript;

		// System components.
		private System.ComponentModel.IContainer components;
		private MenuStrip mMainMenu;
		private ToolStripMenuItem mMainMenuFile;
		private ToolStripMenuItem mMainMenuFileExit;
		private SplitContainer mSplitterViewerEditor;
		private PictureBox mPicBoxCutscene;
		private SplitContainer mSplitterControlEditor;
		private MenuStrip mControlMenu;
		private ToolStripMenuItem mControlMenuStart;
		private ToolStripMenuItem mControlMenuPause;
		private ToolStripMenuItem mControlMenuStop;
		private ListBox mListBoxRoutines;
		private SplitContainer mSplitterEditorIssues;
		private TextBox mTxtBoxEditor;
		private TextBox mTxtBoxIssues;
		private ToolStripTextBox mMainMenuLabelPresets;
		private ToolStripComboBox mMainMenuPresets;
		private ToolStripMenuItem mMainMenuFileNew;
		private ToolStripMenuItem mMainMenuFileOpen;
		private ToolStripMenuItem mMainMenuFileSave;
		private ToolStripMenuItem mMainMenuFileSaveAs;
		private ToolStripMenuItem mMainMenuFileOpenExe;
		private ToolStripMenuItem mMainMenuFileSaveExeAs;
		private ToolStripSeparator mMainMenuFileSeperator1;
		private ToolStripSeparator mMainMenuFileSeperator2;
		private SaveFileDialog mSfdCutscene;
		private OpenFileDialog mOfdCutscene;
		private OpenFileDialog mOfdCutsceneExe;
		private SaveFileDialog mSfdCutsceneExe;
		private ToolStripMenuItem mMainMenuRender;

		#endregion
	}
} //namespace CutsceneEditor
