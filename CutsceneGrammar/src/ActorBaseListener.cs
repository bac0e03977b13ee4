using System;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;
using ATN = Antlr4.Runtime.Atn.ATN;
using ATNConfigSet = Antlr4.Runtime.Atn.ATNConfigSet;
using DFAState = Antlr4.Runtime.Dfa.DFAState;
using ParserATNSimulator = Antlr4.Runtime.Atn.ParserATNSimulator;
using PredictionContextCache = Antlr4.Runtime.Atn.PredictionContextCache;

/// <summary>
/// This class provides an empty implementation of <see cref="IActorListener"/>,
/// which can be extended to create a listener which only needs to handle a subset
/// of the available methods.
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.5.1")]
[System.CLSCompliant(false)]
public class ActorBaseListener : IActorListener {
	/// <summary>
	/// Enter a parse tree produced by <see cref="ActorParser.animations"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterAnimations(ActorParser.AnimationsContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="ActorParser.animations"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitAnimations(ActorParser.AnimationsContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="ActorParser.frame"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterFrame(ActorParser.FrameContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="ActorParser.frame"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitFrame(ActorParser.FrameContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="ActorParser.propertyColorB"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterPropertyColorB(ActorParser.PropertyColorBContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="ActorParser.propertyColorB"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitPropertyColorB(ActorParser.PropertyColorBContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="ActorParser.animation"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterAnimation(ActorParser.AnimationContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="ActorParser.animation"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitAnimation(ActorParser.AnimationContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="ActorParser.frames"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterFrames(ActorParser.FramesContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="ActorParser.frames"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitFrames(ActorParser.FramesContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="ActorParser.animationFrames"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterAnimationFrames(ActorParser.AnimationFramesContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="ActorParser.animationFrames"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitAnimationFrames(ActorParser.AnimationFramesContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="ActorParser.properties"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterProperties(ActorParser.PropertiesContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="ActorParser.properties"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitProperties(ActorParser.PropertiesContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="ActorParser.actor"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterActor(ActorParser.ActorContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="ActorParser.actor"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitActor(ActorParser.ActorContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="ActorParser.propertyColorR"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterPropertyColorR(ActorParser.PropertyColorRContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="ActorParser.propertyColorR"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitPropertyColorR(ActorParser.PropertyColorRContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="ActorParser.flippedAnimation"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterFlippedAnimation(ActorParser.FlippedAnimationContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="ActorParser.flippedAnimation"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitFlippedAnimation(ActorParser.FlippedAnimationContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="ActorParser.propertyColorG"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterPropertyColorG(ActorParser.PropertyColorGContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="ActorParser.propertyColorG"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitPropertyColorG(ActorParser.PropertyColorGContext context) { }

	/// <inheritdoc/>
	/// <remarks>The default implementation does nothing.</remarks>
	public virtual void EnterEveryRule(Antlr4.Runtime.ParserRuleContext context) { }
	/// <inheritdoc/>
	/// <remarks>The default implementation does nothing.</remarks>
	public virtual void ExitEveryRule(Antlr4.Runtime.ParserRuleContext context) { }
	/// <inheritdoc/>
	/// <remarks>The default implementation does nothing.</remarks>
	public virtual void VisitTerminal(Antlr4.Runtime.Tree.ITerminalNode node) { }
	/// <inheritdoc/>
	/// <remarks>The default implementation does nothing.</remarks>
	public virtual void VisitErrorNode(Antlr4.Runtime.Tree.IErrorNode node) { }
}
