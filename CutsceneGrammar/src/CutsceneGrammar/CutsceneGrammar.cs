/*
 * Turns cutscene or actor script text into ANTLR parse trees and replays them through a caller's
 * listener. Both methods build a fresh input stream, lexer, token stream and parser, parse the
 * whole text, then walk the tree depth-first.
 */
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;

namespace CutsceneGrammar
{
    public static class CutsceneGrammar
    {
        public static void ParseCutscene(string cutscene, ICutsceneListener listener)
        {
            AntlrInputStream stream = new AntlrInputStream(cutscene);
            CutsceneLexer lexer = new CutsceneLexer(stream);
            CommonTokenStream tokenStream = new CommonTokenStream(lexer);
            CutsceneParser parser = new CutsceneParser(tokenStream);

            // Parsing completes before the walk starts, so listener callbacks only ever see a
            // finished tree.
            IParseTree tree = parser.cutscene();

            ParseTreeWalker walker = new ParseTreeWalker();
            walker.Walk(listener, tree);
        }

        public static void ParseActor(string actor, IActorListener listener)
        {
            AntlrInputStream stream = new AntlrInputStream(actor);
            ActorLexer lexer = new ActorLexer(stream);
            CommonTokenStream tokenStream = new CommonTokenStream(lexer);
            ActorParser parser = new ActorParser(tokenStream);

            // Actor text is parsed from the actor rule, the root that the IActorListener callbacks
            // descend from.
            IParseTree tree = parser.actor();

            ParseTreeWalker walker = new ParseTreeWalker();
            walker.Walk(listener, tree);
        }
    }
}
