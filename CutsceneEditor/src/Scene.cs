using System.Collections.Generic;

namespace CutsceneEditor
{
    /// <summary>
    /// A scene is a collection of actors and text windows.
    /// </summary>
    public class Scene
    {
        // Both of these are keyed by their names, which need to be unique within
        // their lists
        private Dictionary<string, Actor> mActors;
        /// <summary>
        /// Texts are keyed by their numeric ID, so two Text objects with the same ID cannot both be
        /// added.
        /// </summary>
        private Dictionary<ushort, Text> mTexts;

        /// <summary>
        /// Return an IEnumerable for iterating over all actors in this scene
        /// </summary>
        public IEnumerable<Actor> Actors
        {
            get
            {
                // Yields lazily from the live dictionary. Adding or removing actors while
                // enumerating throws InvalidOperationException.
                foreach (var actorName in mActors.Keys)
                    yield return mActors[actorName];
            }
        }

        /// <summary>
        /// Return an IEnumerable for iterating over all texts in this scene
        /// </summary>
        public IEnumerable<Text> Texts
        {
            get
            {
                foreach (var textID in mTexts.Keys)
                    yield return mTexts[textID];
            }
        }

        public Scene()
        {
            mActors = new Dictionary<string, Actor>();
            mTexts = new Dictionary<ushort, Text>();
        }

        /// <summary>
        /// Remove all actors and texts from this scene
        /// </summary>
        public void Reset()
        {
            mActors.Clear();
            mTexts.Clear();
            // Resets the shared Text counter, so texts created after a reset are numbered from
            // zero again.
            Text.TextCount = 0;
        }

        public void AddActor(Actor actor)
        {
            // Throws ArgumentException if an actor with the same name is already present.
            mActors.Add(actor.Name, actor);
        }

        public void RemoveActor(Actor actor)
        {
            // Removes by name, so a different Actor object with the same name is removed as well.
            // A name that is absent is ignored.
            mActors.Remove(actor.Name);
        }

        public Actor GetActor(string name)
        {
            Actor actor;
            if (mActors.TryGetValue(name, out actor))
                return actor;
            else
                return null;
        }

        public void AddText(Text text)
        {
            // Throws ArgumentException on a duplicate ID.
            mTexts.Add(text.ID, text);
        }

        public void RemoveText(Text text)
        {
            mTexts.Remove(text.ID);
        }

        public Text GetText(ushort textID)
        {
            Text text;
            if (mTexts.TryGetValue(textID, out text))
                return text;
            else
                return null;
        }
    }
}
