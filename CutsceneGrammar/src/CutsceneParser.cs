/*
 * Parses a cutscene script into a tree of rule contexts whose nodes call ICutsceneListener methods
 * when a tree walker visits them. A script is a run of routine blocks and line comments. Each
 * routine is the 'routine' keyword, a name, '{', a run of ';'-terminated statements or line
 * comments, then '}'. Control descends cutscene → cutsceneBody → routine → routineBody →
 * terminatedStatement → statement; each rule pushes its context under the current one with
 * EnterRule and pops it with ExitRule. Every rule catches its own recognition errors, records them
 * on its context and recovers, so callers get a tree back even for bad input.
 */
using System;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using DFA = Antlr4.Runtime.Dfa.DFA;

/// <summary>
/// The Parser base holds the token stream (_input), the current context (_ctx), the State field and
/// the error handler (_errHandler), and every rule method below reads and updates them.
/// </summary>
public class CutsceneParser : Parser {
	/// <summary>
	/// Token type numbers; each value is an index into tokenNames, so T__12=1 is 'Wait', T__9=4 is
	/// '{', T__4=9 is 'routine', T__3=10 is '}', T__1=12 is ';' and T__0=13 is 'MoveActor'. Match
	/// compares token types against these, so the lexer feeding this parser must use the same
	/// numbering.
	/// </summary>
	public const int
		T__12=1, T__11=2, T__10=3, T__9=4, T__8=5, T__7=6, T__6=7, T__5=8, T__4=9, 
		T__3=10, T__2=11, T__1=12, T__0=13, Digit=14, Identifier=15, String=16, 
		Whitespace=17, LineComment=18;
	/// <summary>
	/// Rule indices passed to EnterRule and returned by each context's RuleIndex; each value is an
	/// index into ruleNames.
	/// </summary>
	public const int
		RULE_cutscene = 0, RULE_cutsceneBody = 1, RULE_routine = 2, RULE_routineBody = 3, 
		RULE_terminatedStatement = 4, RULE_statement = 5;
	/// <summary>
	/// Display names indexed by token type: index 0 is the invalid type, literal keywords and
	/// punctuation appear quoted, and the last five are named token kinds.
	/// </summary>
	public static readonly string[] tokenNames = {
		"<INVALID>", "'Wait'", "'StartRoutine'", "'ShowActorText'", "'{'", "'CreateActor'", 
		"'StartAnimActor'", "'WalkActor'", "'Yield'", "'routine'", "'}'", "'ShowText'", 
		"';'", "'MoveActor'", "Digit", "Identifier", "String", "Whitespace", "LineComment"
	};
	public static readonly string[] ruleNames = {
		"cutscene", "cutsceneBody", "routine", "routineBody", "terminatedStatement", 
		"statement"
	};

	public override string GrammarFileName { get { return "Cutscene.g4"; } }

	public override string[] TokenNames { get { return tokenNames; } }

	public override string[] RuleNames { get { return ruleNames; } }

	public CutsceneParser(ITokenStream input)
		: base(input)
	{
		// The simulator built here is what Interpreter.AdaptivePredict uses in statement(); it
		// reads the shared static _ATN, so every parser instance uses the same ATN.
		_interp = new ParserATNSimulator(this,_ATN);
	}

	/// <summary>
	/// Root context; its children are zero or more cutsceneBody contexts in source order.
	/// </summary>
	public class CutsceneContext : ParserRuleContext {
		public CutsceneBodyContext[] cutsceneBody() {
			return GetRuleContexts<CutsceneBodyContext>();
		}
		/// <summary>
		/// GetRuleContext counts only CutsceneBodyContext children, so i is the position among
		/// bodies, and an index past the last one gives null.
		/// </summary>
		public CutsceneBodyContext cutsceneBody(int i) {
			return GetRuleContext<CutsceneBodyContext>(i);
		}
		public CutsceneContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_cutscene; } }
		/// <summary>
		/// A listener that is not an ICutsceneListener gets no callback; every context below uses
		/// the same cast-and-skip pattern.
		/// </summary>
		public override void EnterRule(IParseTreeListener listener) {
			ICutsceneListener typedListener = listener as ICutsceneListener;
			if (typedListener != null) typedListener.EnterCutscene(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICutsceneListener typedListener = listener as ICutsceneListener;
			if (typedListener != null) typedListener.ExitCutscene(this);
		}
	}

	/// <summary>
	/// Matches cutsceneBody items until the next token can't start one, and returns the root; an
	/// empty token stream gives a root with no children.
	/// </summary>
	[RuleVersion(0)]
	public CutsceneContext cutscene() {
		CutsceneContext _localctx = new CutsceneContext(_ctx, State);
		// EnterRule makes _localctx the current context so nested rule calls attach beneath it;
		// the ExitRule in the finally block restores the parent, even after an error.
		EnterRule(_localctx, 0, RULE_cutscene);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			// Each State value names a state in _ATN; error reporting and recovery use it to know
			// where parsing stands, so these numbers and _serializedATN must change together.
			State = 15;
			// Sync gives the error handler a chance to skip unexpected tokens before the loop
			// decides whether to continue.
			_errHandler.Sync(this);
			_la = _input.La(1);
			// Only 'routine' (T__4) or a LineComment can start a cutsceneBody. Any other token,
			// including end of input, stops the loop, and the rule returns without consuming that
			// token.
			while (_la==T__4 || _la==LineComment) {
				{
				{
				State = 12; cutsceneBody();
				}
				}
				State = 17;
				_errHandler.Sync(this);
				_la = _input.La(1);
			}
			}
		}
		catch (RecognitionException re) {
			// The exception stays on the context so tree consumers can see which node failed;
			// Recover then skips tokens so the caller can keep parsing.
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class CutsceneBodyContext : ParserRuleContext {
		public RoutineContext routine() {
			return GetRuleContext<RoutineContext>(0);
		}
		public ITerminalNode LineComment() { return GetToken(CutsceneParser.LineComment, 0); }
		public CutsceneBodyContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_cutsceneBody; } }
		public override void EnterRule(IParseTreeListener listener) {
			ICutsceneListener typedListener = listener as ICutsceneListener;
			if (typedListener != null) typedListener.EnterCutsceneBody(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICutsceneListener typedListener = listener as ICutsceneListener;
			if (typedListener != null) typedListener.ExitCutsceneBody(this);
		}
	}

	/// <summary>
	/// Picks an alternative from one token of lookahead. With 'routine' it parses a whole routine;
	/// with a LineComment it adds that token as a leaf. Any other token throws
	/// NoViableAltException, which the catch below records, leaving the context without children.
	/// </summary>
	[RuleVersion(0)]
	public CutsceneBodyContext cutsceneBody() {
		CutsceneBodyContext _localctx = new CutsceneBodyContext(_ctx, State);
		EnterRule(_localctx, 2, RULE_cutsceneBody);
		try {
			State = 20;
			switch (_input.La(1)) {
			case T__4:
				EnterOuterAlt(_localctx, 1);
				{
				State = 18; routine();
				}
				break;
			case LineComment:
				EnterOuterAlt(_localctx, 2);
				{
				State = 19; Match(LineComment);
				}
				break;
			default:
				throw new NoViableAltException(this);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	/// <summary>
	/// Context for one routine block; Identifier() is its name and routineBody() lists its body
	/// items in order.
	/// </summary>
	public class RoutineContext : ParserRuleContext {
		public ITerminalNode Identifier() { return GetToken(CutsceneParser.Identifier, 0); }
		public RoutineBodyContext[] routineBody() {
			return GetRuleContexts<RoutineBodyContext>();
		}
		public RoutineBodyContext routineBody(int i) {
			return GetRuleContext<RoutineBodyContext>(i);
		}
		public RoutineContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_routine; } }
		public override void EnterRule(IParseTreeListener listener) {
			ICutsceneListener typedListener = listener as ICutsceneListener;
			if (typedListener != null) typedListener.EnterRoutine(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICutsceneListener typedListener = listener as ICutsceneListener;
			if (typedListener != null) typedListener.ExitRoutine(this);
		}
	}

	/// <summary>
	/// Matches 'routine', a name, '{', then routineBody items while the lookahead can start one,
	/// then '}'. An empty block such as "routine Intro { }" is valid, because the loop may run zero
	/// times.
	/// </summary>
	[RuleVersion(0)]
	public RoutineContext routine() {
		RoutineContext _localctx = new RoutineContext(_ctx, State);
		EnterRule(_localctx, 4, RULE_routine);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 22; Match(T__4);
			State = 23; Match(Identifier);
			State = 24; Match(T__9);
			State = 28;
			_errHandler.Sync(this);
			_la = _input.La(1);
			// The first test keeps the shift within a 64-bit mask: only types 0 to 63 can be
			// members. The mask holds the token types that can start a routineBody: the nine
			// statement keywords (1, 2, 3, 5, 6, 7, 8, 11, 13) and LineComment (18). For example,
			// 'WalkActor' is type 7, so (1L << 7) hits the mask and another body is parsed; '}' is
			// type 10, which is not in the mask, so the loop ends.
			while ((((_la) & ~0x3f) == 0 && ((1L << _la) & ((1L << T__12) | (1L << T__11) | (1L << T__10) | (1L << T__8) | (1L << T__7) | (1L << T__6) | (1L << T__5) | (1L << T__2) | (1L << T__0) | (1L << LineComment))) != 0)) {
				{
				{
				State = 25; routineBody();
				}
				}
				State = 30;
				_errHandler.Sync(this);
				_la = _input.La(1);
			}
			// Any token that is neither in the mask nor '}' reaches the error handler through this
			// Match.
			State = 31; Match(T__3);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	/// <summary>
	/// One body item of a routine: either a terminatedStatement or a LineComment, so exactly one of
	/// the two accessors is non-null after a successful parse.
	/// </summary>
	public class RoutineBodyContext : ParserRuleContext {
		public TerminatedStatementContext terminatedStatement() {
			return GetRuleContext<TerminatedStatementContext>(0);
		}
		public ITerminalNode LineComment() { return GetToken(CutsceneParser.LineComment, 0); }
		public RoutineBodyContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_routineBody; } }
		public override void EnterRule(IParseTreeListener listener) {
			ICutsceneListener typedListener = listener as ICutsceneListener;
			if (typedListener != null) typedListener.EnterRoutineBody(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICutsceneListener typedListener = listener as ICutsceneListener;
			if (typedListener != null) typedListener.ExitRoutineBody(this);
		}
	}

	/// <summary>
	/// The case labels are the same nine keyword types as the mask in routine(), so the two lists
	/// must stay in step; LineComment is handled by its own case.
	/// </summary>
	[RuleVersion(0)]
	public RoutineBodyContext routineBody() {
		RoutineBodyContext _localctx = new RoutineBodyContext(_ctx, State);
		EnterRule(_localctx, 6, RULE_routineBody);
		try {
			State = 35;
			switch (_input.La(1)) {
			case T__12:
			case T__11:
			case T__10:
			case T__8:
			case T__7:
			case T__6:
			case T__5:
			case T__2:
			case T__0:
				EnterOuterAlt(_localctx, 1);
				{
				State = 33; terminatedStatement();
				}
				break;
			case LineComment:
				EnterOuterAlt(_localctx, 2);
				{
				State = 34; Match(LineComment);
				}
				break;
			// This is reached only if routineBody is called on a token the routine loop's mask did
			// not exclude, or from some other caller.
			default:
				throw new NoViableAltException(this);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class TerminatedStatementContext : ParserRuleContext {
		public StatementContext statement() {
			return GetRuleContext<StatementContext>(0);
		}
		public TerminatedStatementContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_terminatedStatement; } }
		public override void EnterRule(IParseTreeListener listener) {
			ICutsceneListener typedListener = listener as ICutsceneListener;
			if (typedListener != null) typedListener.EnterTerminatedStatement(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICutsceneListener typedListener = listener as ICutsceneListener;
			if (typedListener != null) typedListener.ExitTerminatedStatement(this);
		}
	}

	/// <summary>
	/// Parses a statement and then requires ';' after it, so even a bare Yield needs one. For
	/// example, "Wait 5;" gives a Statement_WaitContext child followed by the ';' token.
	/// </summary>
	[RuleVersion(0)]
	public TerminatedStatementContext terminatedStatement() {
		TerminatedStatementContext _localctx = new TerminatedStatementContext(_ctx, State);
		EnterRule(_localctx, 8, RULE_terminatedStatement);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			{
			State = 37; statement();
			}
			State = 38; Match(T__1);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	/// <summary>
	/// Base for the fourteen labeled statement forms below. It has no EnterRule or ExitRule
	/// override, so listeners only ever see the labeled subclass that statement() puts in its
	/// place.
	/// </summary>
	public class StatementContext : ParserRuleContext {
		public StatementContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_statement; } }
	 
		/// <summary>
		/// Subclass constructors call this implicitly, and their CopyFrom call then fills in the
		/// fields.
		/// </summary>
		public StatementContext() { }
		/// <summary>
		/// ParserRuleContext.CopyFrom moves the parent link, invoking state and token bounds from
		/// the provisional context into the labeled one.
		/// </summary>
		public virtual void CopyFrom(StatementContext context) {
			base.CopyFrom(context);
		}
	}
	/// <summary>
	/// StartRoutine form: 'StartRoutine' followed by one routine name.
	/// </summary>
	public class Statement_StartRoutineContext : StatementContext {
		public ITerminalNode Identifier() { return GetToken(CutsceneParser.Identifier, 0); }
		public Statement_StartRoutineContext(StatementContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICutsceneListener typedListener = listener as ICutsceneListener;
			if (typedListener != null) typedListener.EnterStatement_StartRoutine(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICutsceneListener typedListener = listener as ICutsceneListener;
			if (typedListener != null) typedListener.ExitStatement_StartRoutine(this);
		}
	}
	/// <summary>
	/// Wait form with a single number; Digit() returns that token, or null if the statement ended
	/// early after an error.
	/// </summary>
	public class Statement_WaitContext : StatementContext {
		public ITerminalNode Digit() { return GetToken(CutsceneParser.Digit, 0); }
		public Statement_WaitContext(StatementContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICutsceneListener typedListener = listener as ICutsceneListener;
			if (typedListener != null) typedListener.EnterStatement_Wait(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICutsceneListener typedListener = listener as ICutsceneListener;
			if (typedListener != null) typedListener.ExitStatement_Wait(this);
		}
	}
	/// <summary>
	/// Two-number Wait form; Digit(0) and Digit(1) return the numbers in the order written.
	/// </summary>
	public class Statement_WaitSecContext : StatementContext {
		public ITerminalNode[] Digit() { return GetTokens(CutsceneParser.Digit); }
		public ITerminalNode Digit(int i) {
			return GetToken(CutsceneParser.Digit, i);
		}
		public Statement_WaitSecContext(StatementContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICutsceneListener typedListener = listener as ICutsceneListener;
			if (typedListener != null) typedListener.EnterStatement_WaitSec(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICutsceneListener typedListener = listener as ICutsceneListener;
			if (typedListener != null) typedListener.ExitStatement_WaitSec(this);
		}
	}
	/// <summary>
	/// CreateActor form: 'CreateActor', an actor name and a String.
	/// </summary>
	public class Statement_CreateActorContext : StatementContext {
		public ITerminalNode Identifier() { return GetToken(CutsceneParser.Identifier, 0); }
		public ITerminalNode String() { return GetToken(CutsceneParser.String, 0); }
		public Statement_CreateActorContext(StatementContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICutsceneListener typedListener = listener as ICutsceneListener;
			if (typedListener != null) typedListener.EnterStatement_CreateActor(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICutsceneListener typedListener = listener as ICutsceneListener;
			if (typedListener != null) typedListener.ExitStatement_CreateActor(this);
		}
	}
	/// <summary>
	/// CreateActor form that also takes two numbers after the String; Digit(0) is the first and
	/// Digit(1) the second.
	/// </summary>
	public class Statement_CreateActorMoveActorContext : StatementContext {
		public ITerminalNode Identifier() { return GetToken(CutsceneParser.Identifier, 0); }
		public ITerminalNode String() { return GetToken(CutsceneParser.String, 0); }
		public ITerminalNode[] Digit() { return GetTokens(CutsceneParser.Digit); }
		public ITerminalNode Digit(int i) {
			return GetToken(CutsceneParser.Digit, i);
		}
		public Statement_CreateActorMoveActorContext(StatementContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICutsceneListener typedListener = listener as ICutsceneListener;
			if (typedListener != null) typedListener.EnterStatement_CreateActorMoveActor(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICutsceneListener typedListener = listener as ICutsceneListener;
			if (typedListener != null) typedListener.ExitStatement_CreateActorMoveActor(this);
		}
	}
	/// <summary>
	/// MoveActor form: an actor name and then two numbers, read with Digit(0) and Digit(1).
	/// </summary>
	public class Statement_MoveActorContext : StatementContext {
		public ITerminalNode Identifier() { return GetToken(CutsceneParser.Identifier, 0); }
		public ITerminalNode[] Digit() { return GetTokens(CutsceneParser.Digit); }
		public ITerminalNode Digit(int i) {
			return GetToken(CutsceneParser.Digit, i);
		}
		public Statement_MoveActorContext(StatementContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICutsceneListener typedListener = listener as ICutsceneListener;
			if (typedListener != null) typedListener.EnterStatement_MoveActor(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICutsceneListener typedListener = listener as ICutsceneListener;
			if (typedListener != null) typedListener.ExitStatement_MoveActor(this);
		}
	}
	/// <summary>
	/// WalkActor form with an actor name and one number.
	/// </summary>
	public class Statement_WalkActorContext : StatementContext {
		public ITerminalNode Identifier() { return GetToken(CutsceneParser.Identifier, 0); }
		public ITerminalNode Digit() { return GetToken(CutsceneParser.Digit, 0); }
		public Statement_WalkActorContext(StatementContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICutsceneListener typedListener = listener as ICutsceneListener;
			if (typedListener != null) typedListener.EnterStatement_WalkActor(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICutsceneListener typedListener = listener as ICutsceneListener;
			if (typedListener != null) typedListener.ExitStatement_WalkActor(this);
		}
	}
	/// <summary>
	/// WalkActor form with an actor name and two numbers, read with Digit(0) and Digit(1) in source
	/// order.
	/// </summary>
	public class Statement_WalkActorXYContext : StatementContext {
		public ITerminalNode Identifier() { return GetToken(CutsceneParser.Identifier, 0); }
		public ITerminalNode[] Digit() { return GetTokens(CutsceneParser.Digit); }
		public ITerminalNode Digit(int i) {
			return GetToken(CutsceneParser.Digit, i);
		}
		public Statement_WalkActorXYContext(StatementContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICutsceneListener typedListener = listener as ICutsceneListener;
			if (typedListener != null) typedListener.EnterStatement_WalkActorXY(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICutsceneListener typedListener = listener as ICutsceneListener;
			if (typedListener != null) typedListener.ExitStatement_WalkActorXY(this);
		}
	}
	/// <summary>
	/// StartAnimActor takes two Identifier tokens; Identifier(0) is the one right after the keyword
	/// and Identifier(1) the next.
	/// </summary>
	public class Statement_StartAnimActorContext : StatementContext {
		public ITerminalNode[] Identifier() { return GetTokens(CutsceneParser.Identifier); }
		public ITerminalNode Identifier(int i) {
			return GetToken(CutsceneParser.Identifier, i);
		}
		public Statement_StartAnimActorContext(StatementContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICutsceneListener typedListener = listener as ICutsceneListener;
			if (typedListener != null) typedListener.EnterStatement_StartAnimActor(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICutsceneListener typedListener = listener as ICutsceneListener;
			if (typedListener != null) typedListener.ExitStatement_StartAnimActor(this);
		}
	}
	/// <summary>
	/// ShowActorText form: an actor name, a String and one number.
	/// </summary>
	public class Statement_ShowActorTextContext : StatementContext {
		public ITerminalNode Identifier() { return GetToken(CutsceneParser.Identifier, 0); }
		public ITerminalNode String() { return GetToken(CutsceneParser.String, 0); }
		public ITerminalNode Digit() { return GetToken(CutsceneParser.Digit, 0); }
		public Statement_ShowActorTextContext(StatementContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICutsceneListener typedListener = listener as ICutsceneListener;
			if (typedListener != null) typedListener.EnterStatement_ShowActorText(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICutsceneListener typedListener = listener as ICutsceneListener;
			if (typedListener != null) typedListener.ExitStatement_ShowActorText(this);
		}
	}
	/// <summary>
	/// ShowActorText form with two trailing numbers after the String.
	/// </summary>
	public class Statement_ShowActorTextSecContext : StatementContext {
		public ITerminalNode Identifier() { return GetToken(CutsceneParser.Identifier, 0); }
		public ITerminalNode String() { return GetToken(CutsceneParser.String, 0); }
		public ITerminalNode[] Digit() { return GetTokens(CutsceneParser.Digit); }
		public ITerminalNode Digit(int i) {
			return GetToken(CutsceneParser.Digit, i);
		}
		public Statement_ShowActorTextSecContext(StatementContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICutsceneListener typedListener = listener as ICutsceneListener;
			if (typedListener != null) typedListener.EnterStatement_ShowActorTextSec(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICutsceneListener typedListener = listener as ICutsceneListener;
			if (typedListener != null) typedListener.ExitStatement_ShowActorTextSec(this);
		}
	}
	/// <summary>
	/// ShowText form: a String and one number, with no actor.
	/// </summary>
	public class Statement_ShowTextContext : StatementContext {
		public ITerminalNode String() { return GetToken(CutsceneParser.String, 0); }
		public ITerminalNode Digit() { return GetToken(CutsceneParser.Digit, 0); }
		public Statement_ShowTextContext(StatementContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICutsceneListener typedListener = listener as ICutsceneListener;
			if (typedListener != null) typedListener.EnterStatement_ShowText(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICutsceneListener typedListener = listener as ICutsceneListener;
			if (typedListener != null) typedListener.ExitStatement_ShowText(this);
		}
	}
	/// <summary>
	/// ShowText form with a String and two numbers.
	/// </summary>
	public class Statement_ShowTextSecContext : StatementContext {
		public ITerminalNode String() { return GetToken(CutsceneParser.String, 0); }
		public ITerminalNode[] Digit() { return GetTokens(CutsceneParser.Digit); }
		public ITerminalNode Digit(int i) {
			return GetToken(CutsceneParser.Digit, i);
		}
		public Statement_ShowTextSecContext(StatementContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICutsceneListener typedListener = listener as ICutsceneListener;
			if (typedListener != null) typedListener.EnterStatement_ShowTextSec(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICutsceneListener typedListener = listener as ICutsceneListener;
			if (typedListener != null) typedListener.ExitStatement_ShowTextSec(this);
		}
	}
	/// <summary>
	/// Yield form: the keyword alone, so this context exposes no token accessors.
	/// </summary>
	public class Statement_YieldContext : StatementContext {
		public Statement_YieldContext(StatementContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICutsceneListener typedListener = listener as ICutsceneListener;
			if (typedListener != null) typedListener.EnterStatement_Yield(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICutsceneListener typedListener = listener as ICutsceneListener;
			if (typedListener != null) typedListener.ExitStatement_Yield(this);
		}
	}

	/// <summary>
	/// Chooses among fourteen statement forms. Five keywords each start two forms that differ only
	/// in how many numbers follow (Wait, CreateActor, WalkActor, ShowActorText, ShowText), so one
	/// token of lookahead cannot decide. AdaptivePredict uses decision 4 of the ATN to look further
	/// ahead. For example, "Wait 5 ;" predicts alternative 2 because ';' follows the first Digit,
	/// while "Wait 5 7 ;" predicts alternative 3.
	/// </summary>
	[RuleVersion(0)]
	public StatementContext statement() {
		StatementContext _localctx = new StatementContext(_ctx, State);
		EnterRule(_localctx, 10, RULE_statement);
		try {
			State = 86;
			// The switch has no default: when no alternative fits, AdaptivePredict throws
			// NoViableAltException, and the catch below handles it.
			switch ( Interpreter.AdaptivePredict(_input,4,_ctx) ) {
			case 1:
				// The provisional StatementContext is replaced by the labeled subclass, which
				// gives listeners a distinct callback per form.
				_localctx = new Statement_StartRoutineContext(_localctx);
				// When a tree is being built, EnterOuterAlt puts the labeled context into the
				// parent's children in place of the provisional one.
				EnterOuterAlt(_localctx, 1);
				{
				State = 40; Match(T__11);
				State = 41; Match(Identifier);
				}
				break;
			case 2:
				_localctx = new Statement_WaitContext(_localctx);
				EnterOuterAlt(_localctx, 2);
				{
				State = 42; Match(T__12);
				State = 43; Match(Digit);
				}
				break;
			case 3:
				_localctx = new Statement_WaitSecContext(_localctx);
				EnterOuterAlt(_localctx, 3);
				{
				State = 44; Match(T__12);
				State = 45; Match(Digit);
				State = 46; Match(Digit);
				}
				break;
			case 4:
				_localctx = new Statement_CreateActorContext(_localctx);
				EnterOuterAlt(_localctx, 4);
				{
				State = 47; Match(T__8);
				State = 48; Match(Identifier);
				State = 49; Match(String);
				}
				break;
			case 5:
				_localctx = new Statement_CreateActorMoveActorContext(_localctx);
				EnterOuterAlt(_localctx, 5);
				{
				State = 50; Match(T__8);
				State = 51; Match(Identifier);
				State = 52; Match(String);
				State = 53; Match(Digit);
				State = 54; Match(Digit);
				}
				break;
			case 6:
				_localctx = new Statement_MoveActorContext(_localctx);
				EnterOuterAlt(_localctx, 6);
				{
				State = 55; Match(T__0);
				State = 56; Match(Identifier);
				State = 57; Match(Digit);
				State = 58; Match(Digit);
				}
				break;
			case 7:
				_localctx = new Statement_WalkActorContext(_localctx);
				EnterOuterAlt(_localctx, 7);
				{
				State = 59; Match(T__6);
				State = 60; Match(Identifier);
				State = 61; Match(Digit);
				}
				break;
			case 8:
				_localctx = new Statement_WalkActorXYContext(_localctx);
				EnterOuterAlt(_localctx, 8);
				{
				State = 62; Match(T__6);
				State = 63; Match(Identifier);
				State = 64; Match(Digit);
				State = 65; Match(Digit);
				}
				break;
			case 9:
				_localctx = new Statement_StartAnimActorContext(_localctx);
				EnterOuterAlt(_localctx, 9);
				{
				State = 66; Match(T__7);
				State = 67; Match(Identifier);
				State = 68; Match(Identifier);
				}
				break;
			case 10:
				_localctx = new Statement_ShowActorTextContext(_localctx);
				EnterOuterAlt(_localctx, 10);
				{
				State = 69; Match(T__10);
				State = 70; Match(Identifier);
				State = 71; Match(String);
				State = 72; Match(Digit);
				}
				break;
			case 11:
				_localctx = new Statement_ShowActorTextSecContext(_localctx);
				EnterOuterAlt(_localctx, 11);
				{
				State = 73; Match(T__10);
				State = 74; Match(Identifier);
				State = 75; Match(String);
				State = 76; Match(Digit);
				State = 77; Match(Digit);
				}
				break;
			case 12:
				_localctx = new Statement_ShowTextContext(_localctx);
				EnterOuterAlt(_localctx, 12);
				{
				State = 78; Match(T__2);
				State = 79; Match(String);
				State = 80; Match(Digit);
				}
				break;
			case 13:
				_localctx = new Statement_ShowTextSecContext(_localctx);
				EnterOuterAlt(_localctx, 13);
				{
				State = 81; Match(T__2);
				State = 82; Match(String);
				State = 83; Match(Digit);
				State = 84; Match(Digit);
				}
				break;
			case 14:
				_localctx = new Statement_YieldContext(_localctx);
				EnterOuterAlt(_localctx, 14);
				{
				State = 85; Match(T__5);
				}
				break;
			}
		}
		catch (RecognitionException re) {
			// By this point _localctx may already be the labeled subclass, so the error is
			// recorded on the node that stays in the tree.
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	/// <summary>
	/// Serialized ATN that drives prediction, Sync and recovery; the State numbers and the decision
	/// number in statement() refer to states and decisions inside it.
	/// </summary>
	public static readonly string _serializedATN =
		"\x3\xAF6F\x8320\x479D\xB75C\x4880\x1605\x191C\xAB37\x3\x14[\x4\x2\t\x2"+
		"\x4\x3\t\x3\x4\x4\t\x4\x4\x5\t\x5\x4\x6\t\x6\x4\a\t\a\x3\x2\a\x2\x10\n"+
		"\x2\f\x2\xE\x2\x13\v\x2\x3\x3\x3\x3\x5\x3\x17\n\x3\x3\x4\x3\x4\x3\x4\x3"+
		"\x4\a\x4\x1D\n\x4\f\x4\xE\x4 \v\x4\x3\x4\x3\x4\x3\x5\x3\x5\x5\x5&\n\x5"+
		"\x3\x6\x3\x6\x3\x6\x3\a\x3\a\x3\a\x3\a\x3\a\x3\a\x3\a\x3\a\x3\a\x3\a\x3"+
		"\a\x3\a\x3\a\x3\a\x3\a\x3\a\x3\a\x3\a\x3\a\x3\a\x3\a\x3\a\x3\a\x3\a\x3"+
		"\a\x3\a\x3\a\x3\a\x3\a\x3\a\x3\a\x3\a\x3\a\x3\a\x3\a\x3\a\x3\a\x3\a\x3"+
		"\a\x3\a\x3\a\x3\a\x3\a\x3\a\x3\a\x3\a\x5\aY\n\a\x3\a\x2\x2\x2\b\x2\x2"+
		"\x4\x2\x6\x2\b\x2\n\x2\f\x2\x2\x2\x65\x2\x11\x3\x2\x2\x2\x4\x16\x3\x2"+
		"\x2\x2\x6\x18\x3\x2\x2\x2\b%\x3\x2\x2\x2\n\'\x3\x2\x2\x2\fX\x3\x2\x2\x2"+
		"\xE\x10\x5\x4\x3\x2\xF\xE\x3\x2\x2\x2\x10\x13\x3\x2\x2\x2\x11\xF\x3\x2"+
		"\x2\x2\x11\x12\x3\x2\x2\x2\x12\x3\x3\x2\x2\x2\x13\x11\x3\x2\x2\x2\x14"+
		"\x17\x5\x6\x4\x2\x15\x17\a\x14\x2\x2\x16\x14\x3\x2\x2\x2\x16\x15\x3\x2"+
		"\x2\x2\x17\x5\x3\x2\x2\x2\x18\x19\a\v\x2\x2\x19\x1A\a\x11\x2\x2\x1A\x1E"+
		"\a\x6\x2\x2\x1B\x1D\x5\b\x5\x2\x1C\x1B\x3\x2\x2\x2\x1D \x3\x2\x2\x2\x1E"+
		"\x1C\x3\x2\x2\x2\x1E\x1F\x3\x2\x2\x2\x1F!\x3\x2\x2\x2 \x1E\x3\x2\x2\x2"+
		"!\"\a\f\x2\x2\"\a\x3\x2\x2\x2#&\x5\n\x6\x2$&\a\x14\x2\x2%#\x3\x2\x2\x2"+
		"%$\x3\x2\x2\x2&\t\x3\x2\x2\x2\'(\x5\f\a\x2()\a\xE\x2\x2)\v\x3\x2\x2\x2"+
		"*+\a\x4\x2\x2+Y\a\x11\x2\x2,-\a\x3\x2\x2-Y\a\x10\x2\x2./\a\x3\x2\x2/\x30"+
		"\a\x10\x2\x2\x30Y\a\x10\x2\x2\x31\x32\a\a\x2\x2\x32\x33\a\x11\x2\x2\x33"+
		"Y\a\x12\x2\x2\x34\x35\a\a\x2\x2\x35\x36\a\x11\x2\x2\x36\x37\a\x12\x2\x2"+
		"\x37\x38\a\x10\x2\x2\x38Y\a\x10\x2\x2\x39:\a\xF\x2\x2:;\a\x11\x2\x2;<"+
		"\a\x10\x2\x2<Y\a\x10\x2\x2=>\a\t\x2\x2>?\a\x11\x2\x2?Y\a\x10\x2\x2@\x41"+
		"\a\t\x2\x2\x41\x42\a\x11\x2\x2\x42\x43\a\x10\x2\x2\x43Y\a\x10\x2\x2\x44"+
		"\x45\a\b\x2\x2\x45\x46\a\x11\x2\x2\x46Y\a\x11\x2\x2GH\a\x5\x2\x2HI\a\x11"+
		"\x2\x2IJ\a\x12\x2\x2JY\a\x10\x2\x2KL\a\x5\x2\x2LM\a\x11\x2\x2MN\a\x12"+
		"\x2\x2NO\a\x10\x2\x2OY\a\x10\x2\x2PQ\a\r\x2\x2QR\a\x12\x2\x2RY\a\x10\x2"+
		"\x2ST\a\r\x2\x2TU\a\x12\x2\x2UV\a\x10\x2\x2VY\a\x10\x2\x2WY\a\n\x2\x2"+
		"X*\x3\x2\x2\x2X,\x3\x2\x2\x2X.\x3\x2\x2\x2X\x31\x3\x2\x2\x2X\x34\x3\x2"+
		"\x2\x2X\x39\x3\x2\x2\x2X=\x3\x2\x2\x2X@\x3\x2\x2\x2X\x44\x3\x2\x2\x2X"+
		"G\x3\x2\x2\x2XK\x3\x2\x2\x2XP\x3\x2\x2\x2XS\x3\x2\x2\x2XW\x3\x2\x2\x2"+
		"Y\r\x3\x2\x2\x2\a\x11\x16\x1E%X";
	/// <summary>
	/// Static initializers run in textual order, so _serializedATN is already set when this runs;
	/// moving this field above it would pass null to ToCharArray and make the type initializer
	/// fail.
	/// </summary>
	public static readonly ATN _ATN =
		ATNSimulator.Deserialize(_serializedATN.ToCharArray());
}
