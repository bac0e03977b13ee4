using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;

using Antlr4.Runtime;
using Antlr4.Runtime.Tree;

namespace CutsceneEditor
{
    /// <summary>
    /// Provides parameters for creating actors in the cutscene editor. Each recognized
    /// actor type should have a corresponding .actr file in which to specify these
    /// parameters.
    /// </summary>
    public class ActorDefinition
    {
        /// <summary>
        /// Animation entry as read from an .actr file: a name, a mirroring flag and frame image
        /// file names relative to the .actr file's directory. Actor.CreateActor turns each one into
        /// a playable Animation.
        /// </summary>
        public class Animation
        {
            public String Name { get; private set; }
            public bool IsFlipped { get; set; }
            public List<String> Frames { get; private set; }

            public Animation(String name)
            {
                Name = name;
                IsFlipped = false;
                Frames = new List<String>();
            }
        }

        // The Listener for the parse tree of the actor definition grammar
        internal class ParseTask : ActorBaseListener, IAntlrErrorListener<IToken>
        {
            private ActorDefinition mActorDef;
            /// <summary>
            /// Non-null only between EnterAnimation and ExitAnimation. Frame and flip callbacks
            /// rely on being nested inside an animation rule, or they would dereference null.
            /// </summary>
            private Animation mCurrentAnimation;

            public ParseTask(ActorDefinition actorDef)
            {
                mActorDef = actorDef;
                mCurrentAnimation = null;
            }

            public override void EnterPropertyColorR(ActorParser.PropertyColorRContext context)
            {
                try
                {
                    // Child 2 holds the value token. Out-of-range numbers are clamped to 0..255,
                    // so 300 becomes 255 and -5 becomes 0. Text that int.Parse rejects (for
                    // example a value too large for an int) is swallowed, leaving the channel at
                    // its previous value, which defaults to 0.
                    mActorDef.ColorR = Math.Min(
                            Math.Max(int.Parse(context.children[2].ToString()), 0), 255);
                }
                catch { }
            }

            public override void EnterPropertyColorG(ActorParser.PropertyColorGContext context)
            {
                try
                {
                    mActorDef.ColorG = Math.Min(
                            Math.Max(int.Parse(context.children[2].ToString()), 0), 255);
                }
                catch { }
            }

            public override void EnterPropertyColorB(ActorParser.PropertyColorBContext context)
            {
                try
                {
                    mActorDef.ColorB = Math.Min(
                            Math.Max(int.Parse(context.children[2].ToString()), 0), 255);
                }
                catch { }
            }

            public override void EnterAnimation(ActorParser.AnimationContext context)
            {
                // The first child of the animation rule is taken as its name token.
                String sAnimName = context.children[0].ToString();
                mCurrentAnimation = new Animation(sAnimName);
            }

            public override void ExitAnimation(ActorParser.AnimationContext context)
            {
                // Animations are appended in file order. The first one added to an Actor becomes
                // its starting animation.
                mActorDef.Animations.Add(mCurrentAnimation);
                mCurrentAnimation = null;
            }

            public override void EnterFlippedAnimation(ActorParser.FlippedAnimationContext context)
            {
                mCurrentAnimation.IsFlipped = true;
            }

            public override void EnterFrame(ActorParser.FrameContext context)
            {
                // The frame text is stored unresolved; Actor.CreateActor combines it with the
                // .actr file's directory.
                String sFrame = context.children[0].ToString();
                mCurrentAnimation.Frames.Add(sFrame);
            }

            /// <summary>
            /// Reports every syntax error in its own modal box. ParseActor then skips the tree
            /// walk, so a file with errors leaves the definition empty.
            /// </summary>
            public void SyntaxError(IRecognizer recognizer, IToken offendingSymbol, int line,
                    int charPositionInLine, string msg, RecognitionException e)
            {
                String s = msg + " (line " + line.ToString() + " column " + charPositionInLine.ToString() + ")";
                MessageBox.Show(s, "Syntax error in actor: " + mActorDef.File.Name,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // The directory to use when searching for actor definition files
        // (.actr files)
        private static DirectoryInfo gActorRootDirectory;
        // A record of the actor definitions that have already been requested,
        // along with a string key to use to retrieve them
        private static Dictionary<String, ActorDefinition> gActorDefinitions;

        /// <summary>
        /// Returns an ActorDefinition corresponding with "name". The definition for
        /// the given actor might already exist in memory. If not, the actor definition
        /// is loaded from an actor definition file (.actr file), which is found in
        /// the directory specified by ActorDefinition.Init. If the requested definition
        /// could not be constructed, this method returns null.
        /// </summary>
        public static ActorDefinition GetActorDefinition(String name)
        {
            ActorDefinition actorDef;
            // Only successful loads are cached. A failed name is retried, and its errors are shown
            // again, on every request. Throws if Init has not been called, because the dictionary
            // is still null.
            if(!gActorDefinitions.TryGetValue(name, out actorDef))
            {
                // Example: root "C:\actors" and name "hero" give "C:\actors\hero.actr".
                String actrFile = Path.Combine(gActorRootDirectory.FullName, name) + ".actr";
                actorDef = new ActorDefinition();
                if (actorDef.FromFile(actrFile))
                    gActorDefinitions.Add(name, actorDef);
                else
                    actorDef = null;
            }
            return actorDef;
        }

        // Allow the GetActorDefinition function to use the specified root directory when
        // creating new actor definitions
        public static bool Init(String actorRootDirectory)
        {
            // Replaces the cache, so definitions loaded before a re-init are fetched again. The
            // directory is stored even when the return value is false, and later lookups then fail
            // with a missing-file message.
            gActorRootDirectory = new DirectoryInfo(actorRootDirectory);
            gActorDefinitions = new Dictionary<String, ActorDefinition>();
            return gActorRootDirectory.Exists;
        }




        // The actor definition file (.actr file) from which this actor definition was created
        public FileInfo File { get; private set; }

        /// <summary>
        /// The red color channel to be used when representing this actor in the Cutscene
        /// Editor visualization of a scene, in the range [0, 255]
        /// </summary>
        public int ColorR { get; set; }

        /// <summary>
        /// The green color channel to be used when representing this actor in the Cutscene
        /// Editor visualization of a scene, in the range [0, 255]
        /// </summary>
        public int ColorG { get; set; }

        /// <summary>
        /// The blue color channel to be used when representing this actor in the Cutscene
        /// Editor visualization of a scene, in the range [0, 255]
        /// </summary>
        public int ColorB { get; set; }

        /// <summary>
        /// The list of animations associated with this actor defintion
        /// </summary>
        public List<Animation> Animations { get; private set; }

        /// <summary>
        /// Private: instances come only from GetActorDefinition, which loads and caches them.
        /// </summary>
        private ActorDefinition()
        {
            File = null;
            Animations = new List<Animation>();
        }

        // Parses the .actr file and populates this actor definition
        private bool FromFile(String filename)
        {
            // Set before the existence check so error messages can show the file name.
            File = new FileInfo(filename);

            if(!File.Exists)
            {
                MessageBox.Show("Unable to open actor file: " + File.Name, "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            StreamReader tr = File.OpenText();
            String contents = tr.ReadToEnd();
            tr.Close();

            // The file is fully read and closed before parsing, so the parser never holds it open.
            return ParseActor(contents);
        }

        // Parses the actor definition string
        private bool ParseActor(String actorDef)
        {
            bool bSuccess = false;

            AntlrInputStream ais = new AntlrInputStream(actorDef);
            ActorLexer lexer = new ActorLexer(ais);
            CommonTokenStream tokens = new CommonTokenStream(lexer);
            ActorParser parser = new ActorParser(tokens);

            // Add the error handling task
            // This task is also the parse tree listener, but it isn't added as such
            // because we want to control the timing of the parse tree walk, which we
            // can't do if we add it as a listener (because it then gets its Walk method
            // called during the parse).
            var listener = new ParseTask(this);
            // The default console error listener stays attached alongside this one.
            parser.AddErrorListener(listener);

            // Parse
            IParseTree parseTree = parser.actor();

            // If no errors occurred during parsing, populate the actor definition from the parse tree
            if (parser.NumberOfSyntaxErrors == 0)
            {
                ParseTreeWalker walker = new ParseTreeWalker();
                // The walk happens only after a clean parse, so a bad file never fills the
                // definition partway.
                walker.Walk(listener, parseTree);
                bSuccess = true;
            }

            return bSuccess;
        }
    }
}
