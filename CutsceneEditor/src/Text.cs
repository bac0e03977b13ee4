/*
 * Holds one line of text with an optional speaking actor and a numeric ID.
 */
using System;

namespace CutsceneEditor
{
    public class Text
    {
        public ushort ID { get; private set; }
        public String Value { get; private set; }
        public Actor Actor { get; private set; }

        internal static ushort TextCount = 0;

        public Text(String text, Actor actor)
        {
            // The static counter is shared by all instances, so IDs start at 1 and keep rising
            // across every Text created.
            ID = ++TextCount;
            Value = text;
            Actor = actor;
        }

        public override string ToString()
        {
            String actorName = (Actor != null ? Actor.Name + ": " : "");
            return actorName + Value;
        }
    }
}
