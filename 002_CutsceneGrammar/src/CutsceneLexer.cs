using System;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;

[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.5.1")]
[System.CLSCompliant(false)]
public class CutsceneLexer : Lexer {
	public const int
		T__12=1, T__11=2, T__10=3, T__9=4, T__8=5, T__7=6, T__6=7, T__5=8, T__4=9, 
		T__3=10, T__2=11, T__1=12, T__0=13, Digit=14, Identifier=15, String=16, 
		Whitespace=17, LineComment=18;
	public static string[] modeNames = {
		"DEFAULT_MODE"
	};

	public static readonly string[] tokenNames = {
		"<INVALID>",
		"'Wait'", "'StartRoutine'", "'ShowActorText'", "'{'", "'CreateActor'", 
		"'StartAnimActor'", "'WalkActor'", "'Yield'", "'routine'", "'}'", "'ShowText'", 
		"';'", "'MoveActor'", "Digit", "Identifier", "String", "Whitespace", "LineComment"
	};
	public static readonly string[] ruleNames = {
		"T__12", "T__11", "T__10", "T__9", "T__8", "T__7", "T__6", "T__5", "T__4", 
		"T__3", "T__2", "T__1", "T__0", "NonZeroDigit", "Digits", "Digit", "Letter", 
		"LetterOrDigit", "Identifier", "String", "StringCharacters", "StringCharacter", 
		"Whitespace", "LineComment"
	};

	public CutsceneLexer(ICharStream input)
		: base(input)
	{
		Interpreter = new LexerATNSimulator(this,_ATN);
	}

	public override string GrammarFileName { get { return "Cutscene.g4"; } }

	public override string[] TokenNames { get { return tokenNames; } }

	public override string[] RuleNames { get { return ruleNames; } }

	public override string[] ModeNames { get { return modeNames; } }

	public override void Action(RuleContext _localctx, int ruleIndex, int actionIndex) {
		switch (ruleIndex) {
		case 22 : Whitespace_action((RuleContext)_localctx, actionIndex); break;
		case 23 : LineComment_action((RuleContext)_localctx, actionIndex); break;
		}
	}
	private void LineComment_action(RuleContext _localctx, int actionIndex) {
		switch (actionIndex) {
		case 1:  Skip(); break;
		}
	}
	private void Whitespace_action(RuleContext _localctx, int actionIndex) {
		switch (actionIndex) {
		case 0:  Skip(); break;
		}
	}

	public static readonly string _serializedATN = "";
	public static readonly ATN _ATN =
		ATNSimulator.Deserialize(_serializedATN.ToCharArray());
}
