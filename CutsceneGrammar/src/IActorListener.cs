using System;
using Antlr4.Runtime.Tree;
using IToken = Antlr4.Runtime.IToken;

/// <summary>
/// This interface defines a complete listener for a parse tree produced by
/// <see cref="ActorParser"/>.
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.5.1")]
[System.CLSCompliant(false)]
public interface IActorListener : IParseTreeListener {
	/// <summary>
	/// Enter a parse tree produced by <see cref="ActorParser.animations"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterAnimations(ActorParser.AnimationsContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ActorParser.animations"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitAnimations(ActorParser.AnimationsContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="ActorParser.frame"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterFrame(ActorParser.FrameContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ActorParser.frame"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitFrame(ActorParser.FrameContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="ActorParser.propertyColorB"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterPropertyColorB(ActorParser.PropertyColorBContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ActorParser.propertyColorB"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitPropertyColorB(ActorParser.PropertyColorBContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="ActorParser.animation"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterAnimation(ActorParser.AnimationContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ActorParser.animation"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitAnimation(ActorParser.AnimationContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="ActorParser.frames"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterFrames(ActorParser.FramesContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ActorParser.frames"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitFrames(ActorParser.FramesContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="ActorParser.animationFrames"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterAnimationFrames(ActorParser.AnimationFramesContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ActorParser.animationFrames"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitAnimationFrames(ActorParser.AnimationFramesContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="ActorParser.properties"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterProperties(ActorParser.PropertiesContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ActorParser.properties"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitProperties(ActorParser.PropertiesContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="ActorParser.actor"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterActor(ActorParser.ActorContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ActorParser.actor"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitActor(ActorParser.ActorContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="ActorParser.propertyColorR"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterPropertyColorR(ActorParser.PropertyColorRContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ActorParser.propertyColorR"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitPropertyColorR(ActorParser.PropertyColorRContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="ActorParser.flippedAnimation"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterFlippedAnimation(ActorParser.FlippedAnimationContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ActorParser.flippedAnimation"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitFlippedAnimation(ActorParser.FlippedAnimationContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="ActorParser.propertyColorG"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterPropertyColorG(ActorParser.PropertyColorGContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ActorParser.propertyColorG"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitPropertyColorG(ActorParser.PropertyColorGContext context);
}
