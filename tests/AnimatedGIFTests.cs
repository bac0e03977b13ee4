/*
 * Checks that AnimatedGIF.SaveFromFrames writes one GIF frame per bitmap at the bitmaps' size and
 * returns false for a path it cannot write. It also checks the width RenderOptionsDialog derives
 * from the height it is given.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using CutsceneEditor;
using Xunit;

namespace CutsceneTests
{
	public class AnimatedGIFTests
	{
		[Fact]
		public void SaveFromFramesWritesAGifWithEveryFrame()
		{
			List<Bitmap> frames = new List<Bitmap>();
			foreach (Color color in new[] { Color.Red, Color.Green, Color.Blue })
			{
				Bitmap frame = new Bitmap(64, 8, PixelFormat.Format24bppRgb);
				// Only the left 32 of the 64 columns take the frame's colour, so each frame
				// differs from the others.
				Graphics.FromImage(frame).FillRectangle(new SolidBrush(color), 0, 0, 32, 8);
				frames.Add(frame);
			}
			string file = Path.Combine(Path.GetTempPath(), "AnimatedGIFTests.gif");

			Assert.True(AnimatedGIF.SaveFromFrames(file, frames, 10));

			using (Image gif = Image.FromFile(file))
			{
				Assert.Equal(3, gif.GetFrameCount(FrameDimension.Time));
				Assert.Equal(new Size(64, 8), gif.Size);
			}
			// The GIF file is not a folder, so a path beneath it cannot be written, and the save
			// must report false rather than throw.
			Assert.False(AnimatedGIF.SaveFromFrames(Path.Combine(file, "in_a_file.gif"), frames, 10));
		}

		[Fact]
		public void RenderOptionsKeepTheWidthWithinItsMaximum()
		{
			using (RenderOptionsDialog dialog = new RenderOptionsDialog())
			{
				// Setting the height also sets the width. A height of 128 gives 1024, and a height
				// of 300 gives 2048.
				dialog.ImageHeight = 128;
				Assert.Equal(1024, dialog.ImageWidth);
				dialog.ImageHeight = 300;
				Assert.Equal(2048, dialog.ImageWidth);
			}
		}
	}
}
