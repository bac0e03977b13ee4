using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using DFA = Antlr4.Runtime.Dfa.DFA;

public class ActorParser : Parser {
	public class ActorContext : ParserRuleContext {
		public AnimationsContext animations() {
			return GetRuleContext<AnimationsContext>(0);
		}
		public PropertiesContext properties() {
			return GetRuleContext<PropertiesContext>(0);
		}
		public ActorContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_actor; } }
		public override void EnterRule(IParseTreeListener listener) {
			IActorListener typedListener = listener as IActorListener;
			if (typedListener != null) typedListener.EnterActor(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IActorListener typedListener = listener as IActorListener;
			if (typedListener != null) typedListener.ExitActor(this);
		}
	}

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

	public class AnimationsContext : ParserRuleContext {
		public AnimationContext animation(int i) {
			return GetRuleContext<AnimationContext>(i);
		}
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

	public class AnimationContext : ParserRuleContext {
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

	public const int
		T__12=1, T__11=2, T__10=3, T__9=4, T__8=5, T__7=6, T__6=7, T__5=8, T__4=9, 
		T__3=10, T__2=11, T__1=12, T__0=13, Digit=14, Name=15, Whitespace=16;
	public const int
		RULE_actor = 0, RULE_properties = 1, RULE_propertyColorR = 2, RULE_propertyColorG = 3, 
		RULE_propertyColorB = 4, RULE_animations = 5, RULE_animation = 6, RULE_flippedAnimation = 7, 
		RULE_animationFrames = 8, RULE_frames = 9, RULE_frame = 10;
	public static readonly string[] tokenNames = {
		"<INVALID>", "'colorR'", "'animations'", "','", "'flipped_x;'", "'['", 
		"'='", "';'", "'];'", "'images'", "'colorB'", "'{'", "'colorG'", "'}'", 
		"Digit", "Name", "Whitespace"
	};
	public static readonly string[] ruleNames = {
		"actor", "properties", "propertyColorR", "propertyColorG", "propertyColorB", 
		"animations", "animation", "flippedAnimation", "animationFrames", "frames", 
		"frame"
	};

	public override string GrammarFileName { get { return "Actor.g4"; } }

	public override string[] TokenNames { get { return tokenNames; } }

	public override string[] RuleNames { get { return ruleNames; } }

	public ActorParser(ITokenStream input) : base(input) {
		_interp = new ParserATNSimulator(this,_ATN);
	}
	[RuleVersion(0)]
	public ActorContext actor() {
		ActorContext _localctx = new ActorContext(_ctx, State);
		EnterRule(_localctx, 0, RULE_actor);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 23;
			switch ( Interpreter.AdaptivePredict(_input,0,_ctx) ) {
			case 1:
				{
				State = 22; properties();
				}
				break;
			}
			State = 25; animations();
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

	[RuleVersion(0)]
	public PropertyColorRContext propertyColorR() {
		PropertyColorRContext _localctx = new PropertyColorRContext(_ctx, State);
		EnterRule(_localctx, 4, RULE_propertyColorR);
		try {
			EnterOuterAlt(_localctx, 1);
			{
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
			_errHandler.Sync(this);
			_la = _input.La(1);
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

	[RuleVersion(0)]
	public FramesContext frames() {
		FramesContext _localctx = new FramesContext(_ctx, State);
		EnterRule(_localctx, 18, RULE_frames);
		try {
			State = 89;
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

	public static readonly string _serializedATN = "";
	public static readonly ATN _ATN = ATNSimulator.Deserialize(_serializedATN.ToCharArray());
}
