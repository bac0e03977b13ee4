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
        /// Every frame is assumed to use the same encoder layout as the first: a 13-byte header, a
        /// 768-byte color table, then extension and image data at fixed offsets. An empty list
        /// throws on aFrames[0].
        /// </summary>
        public static bool SaveFromFrames(string filename,
            System.Collections.Generic.List<System.Drawing. Bitmap> aFrames, int framesPerSecond)
        {
            MemoryStream gifPart = new MemoryStream(); 
            BinaryWriter gifWriter = new BinaryWriter( new FileStream(filename, FileMode.Create)); 
            aFrames[0].Save(gifPart, ImageFormat.Gif);
            byte[] gifData = gifPart.ToArray(); 

            // Store logical screen descriptor extracted from the original file 
            gifData[10] &= 0x78; // remove global color table flag and size 
            // The first frame's header is reused for the whole file, so all frames should share
            // its size.
            gifWriter.Write(gifData, 0, 13); // Write the gif data 
            gifWriter.Write(kGifAnimation); // write the NETSCAPE strings 

            //loop through the frames 
            WriteFrameHeader(framesPerSecond, gifWriter, gifData);
            for (int frame = 1; frame < aFrames.Count; frame++) 
            { 
                gifPart.SetLength(0); 
                aFrames[frame].Save(gifPart, ImageFormat.Gif); 
                gifData = gifPart.ToArray(); 
                
                WriteFrameHeader(framesPerSecond, gifWriter, gifData);
            } 

            //Trailer
            gifWriter.Write(gifData[gifData.Length-1]); 
            gifWriter.Close(); 
            gifPart.Dispose(); 
            return true; 
        }

        /// <summary>
        /// Copies one frame: control block and descriptor, then the frame's own palette as a local
        /// color table, then image data without the trailing byte.
        /// </summary>
        private static void WriteFrameHeader(int framesPerSecond, BinaryWriter gifWriter, byte[] aGifData)
        {
            // set gif delay
            aGifData[785] = (byte)framesPerSecond;
            // The delay is a little-endian 16-bit value; its high byte is zeroed, so only values
            // up to 255 fit.
            aGifData[786] = 0; 
            // Flags the shared 768-byte palette as a local table of 2^(7+1) = 256 entries.
            aGifData[798] |= 0x87; // Packed byte: local color table flag, 3 bits color table size 

            gifWriter.Write(aGifData, 781, 18); // Write graphics control extension and image descriptor 
            gifWriter.Write(aGifData, 13, 768);  // write frame header non changing color table 
            gifWriter.Write(aGifData, 799, aGifData.Length - 800); // write frame data 
        }
    }
}
