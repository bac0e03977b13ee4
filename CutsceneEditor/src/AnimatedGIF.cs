using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging; 
using System.IO; 

namespace CutsceneEditor
{
    /// <summary>
    /// Builds an animated GIF by splicing the single-frame GIFs that GDI+ writes for each bitmap.
    /// </summary>
    public class AnimatedGIF
    {
        // Viewer shows as an Application Extension Block
        private static readonly byte[] kGifAnimation = new byte[] 
        {
            0x21,
            0xFF,
            0x0B,
            0x4E, 0x45, 0x54, 0x53, 0x43, 0x41, 0x50, 0x45, 0x32, 0x2E, 0x30,
            0x03,
            0x01,
            0x00,0x00,
            0x00
        };

        /// <summary>
        /// Each frame's layout is read from its own data: GDI+ on Windows writes a 768-byte
        /// global color table and a graphics control extension, libgdiplus a smaller table and a
        /// descriptor that carries a local copy of it. Every frame shows for frameDelay hundredths
        /// of a second. An empty list throws on aFrames[0]; a file that cannot be created gives
        /// false.
        /// </summary>
        public static bool SaveFromFrames(string filename,
            List<Bitmap> aFrames, int frameDelay)
        {
            MemoryStream gifPart = new MemoryStream(); 
            BinaryWriter gifWriter;
            try
            {
                gifWriter = new BinaryWriter( new FileStream(filename, FileMode.Create)); 
            }
            catch
            {
                // A file that cannot be created, e.g. an empty name or a missing folder.
                return false;
            }
            // Closed in finally, so a frame that fails to save does not leave the file open.
            try
            {
                aFrames[0].Save(gifPart, ImageFormat.Gif);
                byte[] gifData = gifPart.ToArray(); 

                // Store logical screen descriptor extracted from the original file, as version 89a
                // for the extensions
                gifWriter.Write(System.Text.Encoding.ASCII.GetBytes("GIF89a"));
                gifWriter.Write(gifData, 6, 4);
                // The first frame's header is reused for the whole file, so all frames should share
                // its size.
                gifWriter.Write((byte)(gifData[10] & 0x78)); // remove global color table flag and size 
                gifWriter.Write(gifData, 11, 2);
                gifWriter.Write(kGifAnimation); // write the NETSCAPE strings 

                //loop through the frames 
                WriteFrameHeader(frameDelay, gifWriter, gifData);
                for (int frame = 1; frame < aFrames.Count; frame++) 
                { 
                    gifPart.SetLength(0); 
                    aFrames[frame].Save(gifPart, ImageFormat.Gif); 
                    gifData = gifPart.ToArray(); 
                
                    WriteFrameHeader(frameDelay, gifWriter, gifData);
                } 

                //Trailer
                gifWriter.Write(gifData[gifData.Length-1]); 
            }
            finally
            {
                gifWriter.Close(); 
                gifPart.Dispose(); 
            }
            return true; 
        }

        /// <summary>
        /// Copies one frame: a graphics control extension with the delay, the descriptor with the
        /// frame's own palette as a local color table where it has none, then image data without
        /// the trailing byte.
        /// </summary>
        private static void WriteFrameHeader(int frameDelay, BinaryWriter gifWriter, byte[] aGifData)
        {
            // The color table after the 13-byte header has 2^(n+1) entries of 3 bytes, n being
            // the low three bits of byte 10.
            int colorTableLength = 3 * (2 << (aGifData[10] & 0x07));
            int offset = 13 + colorTableLength;
            // Skip extension blocks up to the image descriptor: introducer and label, then
            // sub-blocks up to an empty one.
            while (aGifData[offset] == 0x21)
            {
                offset += 2;
                while (aGifData[offset] != 0)
                {
                    offset += aGifData[offset] + 1;
                }
                offset++;
            }

            // set gif delay; the delay is a little-endian 16-bit value whose high byte is zero,
            // so only values up to 255 fit.
            gifWriter.Write(new byte[] { 0x21, 0xF9, 0x04, 0x00, (byte)frameDelay, 0x00, 0x00, 0x00 });
            if ((aGifData[offset + 9] & 0x80) == 0)
            {
                // Packed byte: local color table flag, 3 bits color table size 
                aGifData[offset + 9] |= (byte)(0x80 | (aGifData[10] & 0x07));
                gifWriter.Write(aGifData, offset, 10); // write image descriptor 
                gifWriter.Write(aGifData, 13, colorTableLength);  // write frame header color table 
                offset += 10;
            }
            gifWriter.Write(aGifData, offset, aGifData.Length - offset - 1); // write frame data 
        }
    }
}
