using System.Drawing;

namespace CutsceneEditor
{
    /// <summary>
    /// An Animation has a name and contains a sequence of images and an indication
    /// of how long to pause on each image. The CurrentFrame property provides the
    /// image being displayed in each tick.
    /// </summary>
    public class Animation
    {
        public string Name { get; private set; }
        public ImageSequence ImageSequence { get; private set; }
        /// <summary>
        /// Indexes directly with no check, so this relies on the sequence having at least one
        /// image.
        /// </summary>
        public Image CurrentFrame { get { return ImageSequence[mIdxCurFrame]; } }
        public int FrameDuration { get; set; }
        public bool IsFlipped { get; set; }
        private int mIdxCurFrame, mFrameTime, mSpeed;

        public Animation(string name, ImageSequence imageSequence)
        {
            Name = name;
            ImageSequence = imageSequence;
            mIdxCurFrame = 0;
            FrameDuration = 1;      // Pause on each image for this many ticks
            mFrameTime = 0;         // How many ticks the current image has been shown
            mSpeed = 0;             // Player controls this to set playback rate
            IsFlipped = false;
        }

        /// <summary>
        /// Start to move to the next frame in the sequence on each tick
        /// </summary>
        public void Start()
        {
            mSpeed = 1;
        }

        /// <summary>
        /// Don't move away from the current frame
        /// </summary>
        public void Stop()
        {
            mSpeed = 0;
        }

        // A signal that one tick has passed
        public void OnTick()
        {
            // While stopped, mSpeed is 0 and the frame never advances.
            mFrameTime += mSpeed;

            // If the current frame has been shown as many ticks as it is supposed to be
            // displayed, move to the next frame, or wrap around if necessary.
            if(mFrameTime >= FrameDuration)
            {
                // Wraps to the first frame. With zero images this is a modulo by zero and throws
                // DivideByZeroException.
                mIdxCurFrame = (mIdxCurFrame + 1) % ImageSequence.NumImages;
                mFrameTime = 0;
            }
        }
    }
}
