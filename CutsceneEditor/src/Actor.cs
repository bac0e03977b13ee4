using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CutsceneEditor
{
    /// <summary>
    /// An actor is a visual element of a scene, having X and Y coordinates and
    /// a collection of animations that it can perform.
    /// </summary>
    public class Actor
    {
        /// <summary>
        /// In the cutscene, the actors' x and y coordinates are in units of cells. Each
        /// cell is sixteen units long, so to convert as is necessary when displaying the
        /// actor, we must divide by sixteen.
        /// </summary>
        public static readonly int UnitsPerCell = 16;

        private Dictionary<string, Animation> mAnimations;
        /// <summary>
        /// Empty or null means no animation is selected. The name is set only after a successful
        /// lookup, so it always names an existing key.
        /// </summary>
        private string mNameCurAnimation;

        public string Name { get; private set; }
        public Color Color { get; private set; }
        public Animation CurrentAnimation
        {
            get
            {
                Animation currentAnimation;
                if(!string.IsNullOrEmpty(mNameCurAnimation) &&
                        mAnimations.TryGetValue(mNameCurAnimation, out currentAnimation))
                    return currentAnimation;
                else
                    return null;
            }
        }

        public int X { get; set; }
        public int Y { get; set; }
        /// <summary>
        /// "U" and "V" are the coordinates used for animating this actor
        /// </summary>
        public int U { get; set; }
        public int V { get; set; }
        /// <summary>
        /// "DU" and "DV" are U and V per tick velocities
        /// </summary>
        public int DU { get; set; }
        public int DV { get; set; }


        public Actor(string name)
        {
            Name = name;
            Color = Color.Black;
            mAnimations = new Dictionary<string, Animation>();
            X = 0;
            Y = 0;
            U = 0;
            V = 0;
            DU = 0;
            DV = 0;
        }

        private void AddAnimation(Animation animation)
        {
            // Throws ArgumentException on a duplicate name, which stops CreateActor.
            mAnimations.Add(animation.Name, animation);
            // Make this the current animation if it is the first one being added
            if(string.IsNullOrEmpty(mNameCurAnimation))
                StartAnimation(animation.Name);
        }

        public void StartAnimation(String name)
        {
            // The old animation is stopped before the lookup, so an unknown name leaves the actor
            // with its previous animation frozen.
            if (CurrentAnimation != null)
                CurrentAnimation.Stop();

            Animation animation;
            if(mAnimations.TryGetValue(name, out animation))
            {
                mNameCurAnimation = name;
                // Restarts playback without resetting the frame index, so the animation resumes
                // where it stopped.
                CurrentAnimation.Start();
            }
        }

        // A signal to advance one tick's worth of time
        public void OnTick()
        {
            // Update position
            U += DU;
            // U holds the sub-cell remainder. Example: U=10, DU=9 gives 19, so X goes up by 1 and
            // U becomes 3. Integer division and % truncate toward zero, so negative velocity keeps
            // a negative remainder (U=-19 gives X-1, U=-3).
            X += U / UnitsPerCell;
            U = U % UnitsPerCell;

            V += DV;
            Y += V / UnitsPerCell;
            V = V % UnitsPerCell;

            // Have the current animation advance one tick
            if (CurrentAnimation != null)
                CurrentAnimation.OnTick();
        }

        public override string ToString()
        {
            return Name;
        }





        // Returns an Actor constructed from art resources and parameters provided
        // by the ActorDefinition object
        public static Actor CreateActor(string name, string type)
        {
            Actor actor = null;


            ActorDefinition actorDef = ActorDefinition.GetActorDefinition(type);
            if (actorDef != null)
            {
                actor = new Actor(name);
                // Channels were clamped to 0..255 at parse time; Color.FromArgb would throw
                // otherwise.
                actor.Color = Color.FromArgb(actorDef.ColorR, actorDef.ColorG, actorDef.ColorB);
                foreach (ActorDefinition.Animation animation in actorDef.Animations)
                {
                    ImageSequence imageSequence = new ImageSequence();
                    foreach (string frameImage in animation.Frames)
                    {
                        FileInfo frame = new FileInfo(Path.Combine(actorDef.File.DirectoryName, frameImage));
                        // A frame that fails to load is reported and skipped, so the animation can
                        // have fewer frames than listed, or none.
                        if (!imageSequence.AddImageFromFile(frame.FullName))
                        {
                            MessageBox.Show("Unable to open animation frame: " + frame.Name, "Error",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    Animation spriteanimation = new Animation(animation.Name, imageSequence);
                    spriteanimation.IsFlipped = animation.IsFlipped;
                    // The first animation in the definition becomes the current one and starts
                    // playing.
                    actor.AddAnimation(spriteanimation);
                }
            }

            // Null when the type's definition could not be loaded.
            return actor;
        }
    }
}
