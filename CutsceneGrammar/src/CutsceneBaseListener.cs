using System;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;
using ATN = Antlr4.Runtime.Atn.ATN;
using ATNConfigSet = Antlr4.Runtime.Atn.ATNConfigSet;
using DFAState = Antlr4.Runtime.Dfa.DFAState;
using ParserATNSimulator = Antlr4.Runtime.Atn.ParserATNSimulator;
using PredictionContextCache = Antlr4.Runtime.Atn.PredictionContextCache;

/// <summary>
/// This class provides an empty implementation of <see cref="ICutsceneListener"/>,
/// which can be extended to create a listener which only needs to handle a subset
/// of the available methods.
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.5.1")]
[System.CLSCompliant(false)]
public class CutsceneBaseListener : ICutsceneListener {
	/// <summary>
	/// Enter a parse tree produced by <see cref="CutsceneParser.cutscene"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterCutscene(CutsceneParser.CutsceneContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CutsceneParser.cutscene"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitCutscene(CutsceneParser.CutsceneContext context) { }
	/// <summary>
	/// Enter a parse tree produced by the <c>Statement_WaitSec</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStatement_WaitSec(CutsceneParser.Statement_WaitSecContext context) { }
	/// <summary>
	/// Exit a parse tree produced by the <c>Statement_WaitSec</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStatement_WaitSec(CutsceneParser.Statement_WaitSecContext context) { }
	/// <summary>
	/// Enter a parse tree produced by the <c>Statement_CreateActorMoveActor</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStatement_CreateActorMoveActor(CutsceneParser.Statement_CreateActorMoveActorContext context) { }
	/// <summary>
	/// Exit a parse tree produced by the <c>Statement_CreateActorMoveActor</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStatement_CreateActorMoveActor(CutsceneParser.Statement_CreateActorMoveActorContext context) { }
	/// <summary>
	/// Enter a parse tree produced by the <c>Statement_ShowTextSec</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStatement_ShowTextSec(CutsceneParser.Statement_ShowTextSecContext context) { }
	/// <summary>
	/// Exit a parse tree produced by the <c>Statement_ShowTextSec</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStatement_ShowTextSec(CutsceneParser.Statement_ShowTextSecContext context) { }
	/// <summary>
	/// Enter a parse tree produced by the <c>Statement_CreateActor</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStatement_CreateActor(CutsceneParser.Statement_CreateActorContext context) { }
	/// <summary>
	/// Exit a parse tree produced by the <c>Statement_CreateActor</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStatement_CreateActor(CutsceneParser.Statement_CreateActorContext context) { }
	/// <summary>
	/// Enter a parse tree produced by the <c>Statement_StartRoutine</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStatement_StartRoutine(CutsceneParser.Statement_StartRoutineContext context) { }
	/// <summary>
	/// Exit a parse tree produced by the <c>Statement_StartRoutine</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStatement_StartRoutine(CutsceneParser.Statement_StartRoutineContext context) { }
	/// <summary>
	/// Enter a parse tree produced by the <c>Statement_ShowActorText</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStatement_ShowActorText(CutsceneParser.Statement_ShowActorTextContext context) { }
	/// <summary>
	/// Exit a parse tree produced by the <c>Statement_ShowActorText</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStatement_ShowActorText(CutsceneParser.Statement_ShowActorTextContext context) { }
	/// <summary>
	/// Enter a parse tree produced by the <c>Statement_WalkActorXY</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStatement_WalkActorXY(CutsceneParser.Statement_WalkActorXYContext context) { }
	/// <summary>
	/// Exit a parse tree produced by the <c>Statement_WalkActorXY</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStatement_WalkActorXY(CutsceneParser.Statement_WalkActorXYContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CutsceneParser.routine"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterRoutine(CutsceneParser.RoutineContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CutsceneParser.routine"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitRoutine(CutsceneParser.RoutineContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CutsceneParser.cutsceneBody"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterCutsceneBody(CutsceneParser.CutsceneBodyContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CutsceneParser.cutsceneBody"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitCutsceneBody(CutsceneParser.CutsceneBodyContext context) { }
	/// <summary>
	/// Enter a parse tree produced by the <c>Statement_ShowText</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStatement_ShowText(CutsceneParser.Statement_ShowTextContext context) { }
	/// <summary>
	/// Exit a parse tree produced by the <c>Statement_ShowText</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStatement_ShowText(CutsceneParser.Statement_ShowTextContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CutsceneParser.routineBody"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterRoutineBody(CutsceneParser.RoutineBodyContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CutsceneParser.routineBody"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitRoutineBody(CutsceneParser.RoutineBodyContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CutsceneParser.terminatedStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterTerminatedStatement(CutsceneParser.TerminatedStatementContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CutsceneParser.terminatedStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitTerminatedStatement(CutsceneParser.TerminatedStatementContext context) { }
	/// <summary>
	/// Enter a parse tree produced by the <c>Statement_ShowActorTextSec</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStatement_ShowActorTextSec(CutsceneParser.Statement_ShowActorTextSecContext context) { }
	/// <summary>
	/// Exit a parse tree produced by the <c>Statement_ShowActorTextSec</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStatement_ShowActorTextSec(CutsceneParser.Statement_ShowActorTextSecContext context) { }
	/// <summary>
	/// Enter a parse tree produced by the <c>Statement_StartAnimActor</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStatement_StartAnimActor(CutsceneParser.Statement_StartAnimActorContext context) { }
	/// <summary>
	/// Exit a parse tree produced by the <c>Statement_StartAnimActor</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStatement_StartAnimActor(CutsceneParser.Statement_StartAnimActorContext context) { }
	/// <summary>
	/// Enter a parse tree produced by the <c>Statement_Wait</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStatement_Wait(CutsceneParser.Statement_WaitContext context) { }
	/// <summary>
	/// Exit a parse tree produced by the <c>Statement_Wait</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStatement_Wait(CutsceneParser.Statement_WaitContext context) { }
	/// <summary>
	/// Enter a parse tree produced by the <c>Statement_WalkActor</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStatement_WalkActor(CutsceneParser.Statement_WalkActorContext context) { }
	/// <summary>
	/// Exit a parse tree produced by the <c>Statement_WalkActor</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStatement_WalkActor(CutsceneParser.Statement_WalkActorContext context) { }
	/// <summary>
	/// Enter a parse tree produced by the <c>Statement_Yield</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStatement_Yield(CutsceneParser.Statement_YieldContext context) { }
	/// <summary>
	/// Exit a parse tree produced by the <c>Statement_Yield</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStatement_Yield(CutsceneParser.Statement_YieldContext context) { }
	/// <summary>
	/// Enter a parse tree produced by the <c>Statement_MoveActor</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStatement_MoveActor(CutsceneParser.Statement_MoveActorContext context) { }
	/// <summary>
	/// Exit a parse tree produced by the <c>Statement_MoveActor</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStatement_MoveActor(CutsceneParser.Statement_MoveActorContext context) { }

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
