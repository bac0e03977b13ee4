/*
 * Parses an actor description: an optional block of colour settings, followed by an `animations =
 * { ... }` block of named animations, each listing image frame names and optionally marked
 * `flipped_x;`. Each rule method builds its context object and attaches it under the current
 * context (`_ctx`). It matches tokens or calls the sub-rule methods in grammar order, then returns
 * the finished context as a node of the parse tree. The nested context classes expose typed
 * accessors for their children and route listener callbacks to `IActorListener`. Alternatives that
 * one lookahead token cannot settle are left to `AdaptivePredict` over the shared `_ATN`, and the
 * `State` numbers written before each step must agree with it.
 */
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using DFA = Antlr4.Runtime.Dfa.DFA;

/// <summary>
/// Call `actor()` on a fresh instance to parse a whole description. Each rule method can also be
/// called alone, and it attaches its context under whatever `_ctx` is current.
/// </summary>
public class ActorParser : Parser {
	/// <summary>
	/// Root node of the tree. It has a `properties` child only when the prediction in `actor()`
	/// chose to parse the colour block.
	/// </summary>
	public class ActorContext : ParserRuleContext {
		/// <summary>
		/// Returns the first `AnimationsContext` child, or null if error recovery left none.
		/// </summary>
		public AnimationsContext animations() {
			return GetRuleContext<AnimationsContext>(0);
		}
		/// <summary>
		/// Returns null when the input had no colour block, so callers must check it before reading
		/// any colours.
		/// </summary>
		public PropertiesContext properties() {
			return GetRuleContext<PropertiesContext>(0);
		}
		public ActorContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		/// <summary>
		/// Tells the runtime which entry of `ruleNames` this node belongs to.
		/// </summary>
		public override int RuleIndex { get { return RULE_actor; } }
		/// <summary>
		/// Listeners that do not implement `IActorListener` are skipped without error. That lets a
		/// generic `IParseTreeListener` walk the tree without receiving these typed callbacks.
		/// </summary>
		public override void EnterRule(IParseTreeListener listener) {
			IActorListener typedListener = listener as IActorListener;
			if (typedListener != null) typedListener.EnterActor(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IActorListener typedListener = listener as IActorListener;
			if (typedListener != null) typedListener.ExitActor(this);
		}
	}

	/// <summary>
	/// Holds up to three optional colour settings. Each accessor returns null when its line was
	/// absent from the input.
	/// </summary>
	public class PropertiesContext : ParserRuleContext {
		public PropertyColorBContext propertyColorB() {
			return GetRuleContext<PropertyColorBContext>(0);
		}
		public PropertyColorRContext propertyColorR() {
			return GetRuleContext<PropertyColorRContext>(0);
		}
		public PropertyColorGContext propertyColorG() {
			return GetRuleContext<PropertyColorGContext>(0);
		}
		public PropertiesContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_properties; } }
		public override void EnterRule(IParseTreeListener listener) {
			IActorListener typedListener = listener as IActorListener;
			if (typedListener != null) typedListener.EnterProperties(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IActorListener typedListener = listener as IActorListener;
			if (typedListener != null) typedListener.ExitProperties(this);
		}
	}

	/// <summary>
	/// Red setting. `Digit()` returns the value token, or null if matching stopped before it.
	/// </summary>
	public class PropertyColorRContext : ParserRuleContext {
		public ITerminalNode Digit() { return GetToken(ActorParser.Digit, 0); }
		public PropertyColorRContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_propertyColorR; } }
		public override void EnterRule(IParseTreeListener listener) {
			IActorListener typedListener = listener as IActorListener;
			if (typedListener != null) typedListener.EnterPropertyColorR(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IActorListener typedListener = listener as IActorListener;
			if (typedListener != null) typedListener.ExitPropertyColorR(this);
		}
	}

	/// <summary>
	/// Green setting, shaped like the red one: keyword, `=`, `Digit`, `;`.
	/// </summary>
	public class PropertyColorGContext : ParserRuleContext {
		public ITerminalNode Digit() { return GetToken(ActorParser.Digit, 0); }
		public PropertyColorGContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_propertyColorG; } }
		public override void EnterRule(IParseTreeListener listener) {
			IActorListener typedListener = listener as IActorListener;
			if (typedListener != null) typedListener.EnterPropertyColorG(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IActorListener typedListener = listener as IActorListener;
			if (typedListener != null) typedListener.ExitPropertyColorG(this);
		}
	}

	/// <summary>
	/// Blue setting, shaped like the red one: keyword, `=`, `Digit`, `;`.
	/// </summary>
	public class PropertyColorBContext : ParserRuleContext {
		public ITerminalNode Digit() { return GetToken(ActorParser.Digit, 0); }
		public PropertyColorBContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_propertyColorB; } }
		public override void EnterRule(IParseTreeListener listener) {
			IActorListener typedListener = listener as IActorListener;
			if (typedListener != null) typedListener.EnterPropertyColorB(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IActorListener typedListener = listener as IActorListener;
			if (typedListener != null) typedListener.ExitPropertyColorB(this);
		}
	}

	/// <summary>
	/// Container for every animation inside the braces of the `animations` block.
	/// </summary>
	public class AnimationsContext : ParserRuleContext {
		/// <summary>
		/// Returns the i-th `AnimationContext` child in source order, or null when there are fewer
		/// than i+1.
		/// </summary>
		public AnimationContext animation(int i) {
			return GetRuleContext<AnimationContext>(i);
		}
		/// <summary>
		/// Returns all animations in source order. The array is empty for `animations = { }`.
		/// </summary>
		public AnimationContext[] animation() {
			return GetRuleContexts<AnimationContext>();
		}
		public AnimationsContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_animations; } }
		public override void EnterRule(IParseTreeListener listener) {
			IActorListener typedListener = listener as IActorListener;
			if (typedListener != null) typedListener.EnterAnimations(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IActorListener typedListener = listener as IActorListener;
			if (typedListener != null) typedListener.ExitAnimations(this);
		}
	}

	/// <summary>
	/// One named animation. After a successful parse, exactly one of `animationFrames()` and
	/// `flippedAnimation()` is non-null, matching the switch in `animation()`.
	/// </summary>
	public class AnimationContext : ParserRuleContext {
		/// <summary>
		/// The animation's own name, matched as the first token of the rule.
		/// </summary>
		public ITerminalNode Name() { return GetToken(ActorParser.Name, 0); }
		public AnimationFramesContext animationFrames() {
			return GetRuleContext<AnimationFramesContext>(0);
		}
		public FlippedAnimationContext flippedAnimation() {
			return GetRuleContext<FlippedAnimationContext>(0);
		}
		public AnimationContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_animation; } }
		public override void EnterRule(IParseTreeListener listener) {
			IActorListener typedListener = listener as IActorListener;
			if (typedListener != null) typedListener.EnterAnimation(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IActorListener typedListener = listener as IActorListener;
			if (typedListener != null) typedListener.ExitAnimation(this);
		}
	}

	/// <summary>
	/// Wraps an ordinary frame list marked with `flipped_x;`. Its frames are reached through the
	/// nested `animationFrames()`, and listeners see `EnterFlippedAnimation` before
	/// `EnterAnimationFrames`.
	/// </summary>
	public class FlippedAnimationContext : ParserRuleContext {
		public AnimationFramesContext animationFrames() {
			return GetRuleContext<AnimationFramesContext>(0);
		}
		public FlippedAnimationContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_flippedAnimation; } }
		public override void EnterRule(IParseTreeListener listener) {
			IActorListener typedListener = listener as IActorListener;
			if (typedListener != null) typedListener.EnterFlippedAnimation(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IActorListener typedListener = listener as IActorListener;
			if (typedListener != null) typedListener.ExitFlippedAnimation(this);
		}
	}

	/// <summary>
	/// The `images = [ ... ];` list. It holds one `FramesContext` per frame name.
	/// </summary>
	public class AnimationFramesContext : ParserRuleContext {
		public FramesContext[] frames() {
			return GetRuleContexts<FramesContext>();
		}
		public FramesContext frames(int i) {
			return GetRuleContext<FramesContext>(i);
		}
		public AnimationFramesContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_animationFrames; } }
		public override void EnterRule(IParseTreeListener listener) {
			IActorListener typedListener = listener as IActorListener;
			if (typedListener != null) typedListener.EnterAnimationFrames(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IActorListener typedListener = listener as IActorListener;
			if (typedListener != null) typedListener.ExitAnimationFrames(this);
		}
	}

	/// <summary>
	/// One list entry: a frame, plus a trailing `,` token when present. No accessor exposes the
	/// comma; it is reachable only through the children.
	/// </summary>
	public class FramesContext : ParserRuleContext {
		public FrameContext frame() {
			return GetRuleContext<FrameContext>(0);
		}
		public FramesContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_frames; } }
		public override void EnterRule(IParseTreeListener listener) {
			IActorListener typedListener = listener as IActorListener;
			if (typedListener != null) typedListener.EnterFrames(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IActorListener typedListener = listener as IActorListener;
			if (typedListener != null) typedListener.ExitFrames(this);
		}
	}

	/// <summary>
	/// A single frame, whose only content is a `Name` token.
	/// </summary>
	public class FrameContext : ParserRuleContext {
		public ITerminalNode Name() { return GetToken(ActorParser.Name, 0); }
		public FrameContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_frame; } }
		public override void EnterRule(IParseTreeListener listener) {
			IActorListener typedListener = listener as IActorListener;
			if (typedListener != null) typedListener.EnterFrame(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IActorListener typedListener = listener as IActorListener;
			if (typedListener != null) typedListener.ExitFrame(this);
		}
	}

	/// <summary>
	/// Token type numbers. Each value is an index into `tokenNames`: for example `T__12 = 1` is
	/// `'colorR'`, `T__7 = 6` is `'='` and `T__0 = 13` is `'}'`. `Digit`, `Name` and `Whitespace`
	/// are the lexer's non-literal tokens.
	/// </summary>
	public const int
		T__12=1, T__11=2, T__10=3, T__9=4, T__8=5, T__7=6, T__6=7, T__5=8, T__4=9, 
		T__3=10, T__2=11, T__1=12, T__0=13, Digit=14, Name=15, Whitespace=16;
	/// <summary>
	/// Rule numbers. Each indexes `ruleNames` and is what the contexts' `RuleIndex` returns.
	/// </summary>
	public const int
		RULE_actor = 0, RULE_properties = 1, RULE_propertyColorR = 2, RULE_propertyColorG = 3, 
		RULE_propertyColorB = 4, RULE_animations = 5, RULE_animation = 6, RULE_flippedAnimation = 7, 
		RULE_animationFrames = 8, RULE_frames = 9, RULE_frame = 10;
	/// <summary>
	/// Display names for error messages, indexed by token type. Slot 0 is a placeholder, because
	/// token types start at 1.
	/// </summary>
	public static readonly string[] tokenNames = {
		"<INVALID>", "'colorR'", "'animations'", "','", "'flipped_x;'", "'['", 
		"'='", "';'", "'];'", "'images'", "'colorB'", "'{'", "'colorG'", "'}'", 
		"Digit", "Name", "Whitespace"
	};
	/// <summary>
	/// Rule names used in error messages and tree printing, in the order of the `RULE_` constants.
	/// </summary>
	public static readonly string[] ruleNames = {
		"actor", "properties", "propertyColorR", "propertyColorG", "propertyColorB", 
		"animations", "animation", "flippedAnimation", "animationFrames", "frames", 
		"frame"
	};

	public override string GrammarFileName { get { return "Actor.g4"; } }

	public override string[] TokenNames { get { return tokenNames; } }

	public override string[] RuleNames { get { return ruleNames; } }

	/// <summary>
	/// Each parser gets its own simulator, but all instances share the static deserialized `_ATN`.
	/// </summary>
	public ActorParser(ITokenStream input) : base(input) {
		_interp = new ParserATNSimulator(this,_ATN);
	}
	/// <summary>
	/// Entry rule: `properties?` then `animations`. `EnterRule`/`ExitRule` push and pop `_ctx`
	/// around the body, so the nested calls attach their contexts under this one.
	/// </summary>
	[RuleVersion(0)]
	public ActorContext actor() {
		ActorContext _localctx = new ActorContext(_ctx, State);
		EnterRule(_localctx, 0, RULE_actor);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 23;
			// `properties` can match nothing at all, so a single-token test cannot decide whether
			// to enter it. Decision 0 of the ATN predicts that instead, and result 1 means the
			// colour block is parsed.
			switch ( Interpreter.AdaptivePredict(_input,0,_ctx) ) {
			case 1:
				{
				State = 22; properties();
				}
				break;
			}
			// The `animations` block is required. Input with only colour lines ends in a reported
			// mismatch here.
			State = 25; animations();
			}
		}
		catch (RecognitionException re) {
			// Parse errors are not thrown to the caller. The exception is stored on the context,
			// reported through the error strategy, and the strategy then skips input to
			// resynchronise, so the returned tree may be partial.
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			// Runs even after an error, so `_ctx` is always restored to the parent before
			// returning.
			ExitRule();
		}
		return _localctx;
	}

	/// <summary>
	/// Three optional lines in fixed order: red, green, blue, each entered only if the next token
	/// is its keyword. For input `colorG=3; colorR=1;`, green is parsed, the red check is already
	/// past, and the blue check sees `colorR` and skips. `properties` then returns, and
	/// `animations()` reports a mismatch on `colorR`.
	/// </summary>
	[RuleVersion(0)]
	public PropertiesContext properties() {
		PropertiesContext _localctx = new PropertiesContext(_ctx, State);
		EnterRule(_localctx, 2, RULE_properties);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 28;
			_la = _input.La(1);
			if (_la==T__12) {
				{
				State = 27; propertyColorR();
				}
			}
			State = 31;
			_la = _input.La(1);
			if (_la==T__1) {
				{
				State = 30; propertyColorG();
				}
			}
			State = 34;
			_la = _input.La(1);
			if (_la==T__3) {
				{
				State = 33; propertyColorB();
				}
			}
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
	/// Matches `'colorR' '=' Digit ';'`.
	/// </summary>
	[RuleVersion(0)]
	public PropertyColorRContext propertyColorR() {
		PropertyColorRContext _localctx = new PropertyColorRContext(_ctx, State);
		EnterRule(_localctx, 4, RULE_propertyColorR);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			// `Match` consumes the expected token. On a mismatch the error strategy may repair a
			// single token, and otherwise it throws to the catch below.
			State = 36; Match(T__12);
			State = 37; Match(T__7);
			State = 38; Match(Digit);
			State = 39; Match(T__6);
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
	/// Matches `'colorG' '=' Digit ';'`; only the keyword token type differs from the red rule.
	/// </summary>
	[RuleVersion(0)]
	public PropertyColorGContext propertyColorG() {
		PropertyColorGContext _localctx = new PropertyColorGContext(_ctx, State);
		EnterRule(_localctx, 6, RULE_propertyColorG);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 41; Match(T__1);
			State = 42; Match(T__7);
			State = 43; Match(Digit);
			State = 44; Match(T__6);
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
	/// Matches `'colorB' '=' Digit ';'`.
	/// </summary>
	[RuleVersion(0)]
	public PropertyColorBContext propertyColorB() {
		PropertyColorBContext _localctx = new PropertyColorBContext(_ctx, State);
		EnterRule(_localctx, 8, RULE_propertyColorB);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 46; Match(T__3);
			State = 47; Match(T__7);
			State = 48; Match(Digit);
			State = 49; Match(T__6);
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
	/// Matches `'animations' '=' '{' animation* '}'`.
	/// </summary>
	[RuleVersion(0)]
	public AnimationsContext animations() {
		AnimationsContext _localctx = new AnimationsContext(_ctx, State);
		EnterRule(_localctx, 10, RULE_animations);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 51; Match(T__11);
			State = 52; Match(T__7);
			State = 53; Match(T__2);
			State = 57;
			// Lets the error strategy check the lookahead at loop entry and at each iteration, so
			// stray tokens can be reported or skipped before the loop test.
			_errHandler.Sync(this);
			_la = _input.La(1);
			// Every animation starts with its `Name`, so one token of lookahead decides whether to
			// continue. Any other token ends the loop, and the closing `}` must follow.
			while (_la==Name) {
				{
				{
				State = 54; animation();
				}
				}
				State = 59;
				_errHandler.Sync(this);
				_la = _input.La(1);
			}
			State = 60; Match(T__0);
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
	/// Matches `Name '=' '{' (flippedAnimation | animationFrames) '}'`.
	/// </summary>
	[RuleVersion(0)]
	public AnimationContext animation() {
		AnimationContext _localctx = new AnimationContext(_ctx, State);
		EnterRule(_localctx, 12, RULE_animation);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 62; Match(Name);
			State = 63; Match(T__7);
			State = 64; Match(T__2);
			State = 67;
			// `'flipped_x;'` (`T__9`) and `'images'` (`T__4`) start different alternatives, so a
			// single lookahead token chooses between them.
			switch (_input.La(1)) {
			case T__9:
				{
				State = 65; flippedAnimation();
				}
				break;
			case T__4:
				{
				State = 66; animationFrames();
				}
				break;
			default:
				// For any other token, for example an empty `{ }`, this throws. The catch below
				// reports the error and recovers, and the context has neither child.
				throw new NoViableAltException(this);
			}
			State = 69; Match(T__0);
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
	/// Matches `'flipped_x;'` followed by a normal frame list.
	/// </summary>
	[RuleVersion(0)]
	public FlippedAnimationContext flippedAnimation() {
		FlippedAnimationContext _localctx = new FlippedAnimationContext(_ctx, State);
		EnterRule(_localctx, 14, RULE_flippedAnimation);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 71; Match(T__9);
			State = 72; animationFrames();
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
	/// Matches `'images' '=' '[' frames* '];'`.
	/// </summary>
	[RuleVersion(0)]
	public AnimationFramesContext animationFrames() {
		AnimationFramesContext _localctx = new AnimationFramesContext(_ctx, State);
		EnterRule(_localctx, 16, RULE_animationFrames);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 74; Match(T__4);
			State = 75; Match(T__7);
			State = 76; Match(T__8);
			State = 80;
			_errHandler.Sync(this);
			_la = _input.La(1);
			// Each entry begins with a frame `Name`, so the loop runs while one is next. `[ ]`
			// gives an empty list.
			while (_la==Name) {
				{
				{
				State = 77; frames();
				}
				}
				State = 82;
				_errHandler.Sync(this);
				_la = _input.La(1);
			}
			// `T__5` is the combined `'];'` token, not `]` followed by `;`.
			State = 83; Match(T__5);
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
	/// One frame with an optional comma after it. Because `frames*` repeats this, `[a, b]`, `[a b]`
	/// and `[a, b,]` are all accepted. For `a, b`, the first entry is alternative 2 (frame plus
	/// comma) and the second is alternative 1.
	/// </summary>
	[RuleVersion(0)]
	public FramesContext frames() {
		FramesContext _localctx = new FramesContext(_ctx, State);
		EnterRule(_localctx, 18, RULE_frames);
		try {
			State = 89;
			// Both alternatives begin with `Name`, so decision 7 looks past it to see whether a
			// comma follows.
			switch ( Interpreter.AdaptivePredict(_input,7,_ctx) ) {
			case 1:
				EnterOuterAlt(_localctx, 1);
				{
				State = 85; frame();
				}
				break;
			case 2:
				EnterOuterAlt(_localctx, 2);
				{
				State = 86; frame();
				State = 87; Match(T__10);
				}
				break;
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
	/// Matches a single `Name` token as the frame name.
	/// </summary>
	[RuleVersion(0)]
	public FrameContext frame() {
		FrameContext _localctx = new FrameContext(_ctx, State);
		EnterRule(_localctx, 20, RULE_frame);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 91; Match(Name);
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
	/// Serialized form of the grammar's state network, which drives prediction and error reporting.
	/// The `State` numbers and token and rule constants in the methods above must agree with it.
	/// </summary>
	public static readonly string _serializedATN =
		"\x3\xAF6F\x8320\x479D\xB75C\x4880\x1605\x191C\xAB37\x3\x12`\x4\x2\t\x2"+
		"\x4\x3\t\x3\x4\x4\t\x4\x4\x5\t\x5\x4\x6\t\x6\x4\a\t\a\x4\b\t\b\x4\t\t"+
		"\t\x4\n\t\n\x4\v\t\v\x4\f\t\f\x3\x2\x5\x2\x1A\n\x2\x3\x2\x3\x2\x3\x3\x5"+
		"\x3\x1F\n\x3\x3\x3\x5\x3\"\n\x3\x3\x3\x5\x3%\n\x3\x3\x4\x3\x4\x3\x4\x3"+
		"\x4\x3\x4\x3\x5\x3\x5\x3\x5\x3\x5\x3\x5\x3\x6\x3\x6\x3\x6\x3\x6\x3\x6"+
		"\x3\a\x3\a\x3\a\x3\a\a\a:\n\a\f\a\xE\a=\v\a\x3\a\x3\a\x3\b\x3\b\x3\b\x3"+
		"\b\x3\b\x5\b\x46\n\b\x3\b\x3\b\x3\t\x3\t\x3\t\x3\n\x3\n\x3\n\x3\n\a\n"+
		"Q\n\n\f\n\xE\nT\v\n\x3\n\x3\n\x3\v\x3\v\x3\v\x3\v\x5\v\\\n\v\x3\f\x3\f"+
		"\x3\f\x2\x2\x2\r\x2\x2\x4\x2\x6\x2\b\x2\n\x2\f\x2\xE\x2\x10\x2\x12\x2"+
		"\x14\x2\x16\x2\x2\x2\\\x2\x19\x3\x2\x2\x2\x4\x1E\x3\x2\x2\x2\x6&\x3\x2"+
		"\x2\x2\b+\x3\x2\x2\x2\n\x30\x3\x2\x2\x2\f\x35\x3\x2\x2\x2\xE@\x3\x2\x2"+
		"\x2\x10I\x3\x2\x2\x2\x12L\x3\x2\x2\x2\x14[\x3\x2\x2\x2\x16]\x3\x2\x2\x2"+
		"\x18\x1A\x5\x4\x3\x2\x19\x18\x3\x2\x2\x2\x19\x1A\x3\x2\x2\x2\x1A\x1B\x3"+
		"\x2\x2\x2\x1B\x1C\x5\f\a\x2\x1C\x3\x3\x2\x2\x2\x1D\x1F\x5\x6\x4\x2\x1E"+
		"\x1D\x3\x2\x2\x2\x1E\x1F\x3\x2\x2\x2\x1F!\x3\x2\x2\x2 \"\x5\b\x5\x2! "+
		"\x3\x2\x2\x2!\"\x3\x2\x2\x2\"$\x3\x2\x2\x2#%\x5\n\x6\x2$#\x3\x2\x2\x2"+
		"$%\x3\x2\x2\x2%\x5\x3\x2\x2\x2&\'\a\x3\x2\x2\'(\a\b\x2\x2()\a\x10\x2\x2"+
		")*\a\t\x2\x2*\a\x3\x2\x2\x2+,\a\xE\x2\x2,-\a\b\x2\x2-.\a\x10\x2\x2./\a"+
		"\t\x2\x2/\t\x3\x2\x2\x2\x30\x31\a\f\x2\x2\x31\x32\a\b\x2\x2\x32\x33\a"+
		"\x10\x2\x2\x33\x34\a\t\x2\x2\x34\v\x3\x2\x2\x2\x35\x36\a\x4\x2\x2\x36"+
		"\x37\a\b\x2\x2\x37;\a\r\x2\x2\x38:\x5\xE\b\x2\x39\x38\x3\x2\x2\x2:=\x3"+
		"\x2\x2\x2;\x39\x3\x2\x2\x2;<\x3\x2\x2\x2<>\x3\x2\x2\x2=;\x3\x2\x2\x2>"+
		"?\a\xF\x2\x2?\r\x3\x2\x2\x2@\x41\a\x11\x2\x2\x41\x42\a\b\x2\x2\x42\x45"+
		"\a\r\x2\x2\x43\x46\x5\x10\t\x2\x44\x46\x5\x12\n\x2\x45\x43\x3\x2\x2\x2"+
		"\x45\x44\x3\x2\x2\x2\x46G\x3\x2\x2\x2GH\a\xF\x2\x2H\xF\x3\x2\x2\x2IJ\a"+
		"\x6\x2\x2JK\x5\x12\n\x2K\x11\x3\x2\x2\x2LM\a\v\x2\x2MN\a\b\x2\x2NR\a\a"+
		"\x2\x2OQ\x5\x14\v\x2PO\x3\x2\x2\x2QT\x3\x2\x2\x2RP\x3\x2\x2\x2RS\x3\x2"+
		"\x2\x2SU\x3\x2\x2\x2TR\x3\x2\x2\x2UV\a\n\x2\x2V\x13\x3\x2\x2\x2W\\\x5"+
		"\x16\f\x2XY\x5\x16\f\x2YZ\a\x5\x2\x2Z\\\x3\x2\x2\x2[W\x3\x2\x2\x2[X\x3"+
		"\x2\x2\x2\\\x15\x3\x2\x2\x2]^\a\x11\x2\x2^\x17\x3\x2\x2\x2\n\x19\x1E!"+
		"$;\x45R[";
	/// <summary>
	/// Deserialized once when the class initialises and shared by every parser instance.
	/// </summary>
	public static readonly ATN _ATN = ATNSimulator.Deserialize(_serializedATN.ToCharArray());
}
