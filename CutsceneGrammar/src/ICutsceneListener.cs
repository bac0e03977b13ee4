using System;
using Antlr4.Runtime.Tree;
using IToken = Antlr4.Runtime.IToken;

/// <summary>
/// This interface defines a complete listener for a parse tree produced by
/// <see cref="CutsceneParser"/>.
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.5.1")]
[System.CLSCompliant(false)]
public interface ICutsceneListener : IParseTreeListener {
	/// <summary>
	/// Enter a parse tree produced by <see cref="CutsceneParser.cutscene"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterCutscene(CutsceneParser.CutsceneContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="CutsceneParser.cutscene"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitCutscene(CutsceneParser.CutsceneContext context);
	/// <summary>
	/// Enter a parse tree produced by the <c>Statement_WaitSec</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterStatement_WaitSec(CutsceneParser.Statement_WaitSecContext context);
	/// <summary>
	/// Exit a parse tree produced by the <c>Statement_WaitSec</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitStatement_WaitSec(CutsceneParser.Statement_WaitSecContext context);
	/// <summary>
	/// Enter a parse tree produced by the <c>Statement_CreateActorMoveActor</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterStatement_CreateActorMoveActor(CutsceneParser.Statement_CreateActorMoveActorContext context);
	/// <summary>
	/// Exit a parse tree produced by the <c>Statement_CreateActorMoveActor</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitStatement_CreateActorMoveActor(CutsceneParser.Statement_CreateActorMoveActorContext context);
	/// <summary>
	/// Enter a parse tree produced by the <c>Statement_ShowTextSec</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterStatement_ShowTextSec(CutsceneParser.Statement_ShowTextSecContext context);
	/// <summary>
	/// Exit a parse tree produced by the <c>Statement_ShowTextSec</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitStatement_ShowTextSec(CutsceneParser.Statement_ShowTextSecContext context);
	/// <summary>
	/// Enter a parse tree produced by the <c>Statement_CreateActor</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterStatement_CreateActor(CutsceneParser.Statement_CreateActorContext context);
	/// <summary>
	/// Exit a parse tree produced by the <c>Statement_CreateActor</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitStatement_CreateActor(CutsceneParser.Statement_CreateActorContext context);
	/// <summary>
	/// Enter a parse tree produced by the <c>Statement_StartRoutine</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterStatement_StartRoutine(CutsceneParser.Statement_StartRoutineContext context);
	/// <summary>
	/// Exit a parse tree produced by the <c>Statement_StartRoutine</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitStatement_StartRoutine(CutsceneParser.Statement_StartRoutineContext context);
	/// <summary>
	/// Enter a parse tree produced by the <c>Statement_ShowActorText</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterStatement_ShowActorText(CutsceneParser.Statement_ShowActorTextContext context);
	/// <summary>
	/// Exit a parse tree produced by the <c>Statement_ShowActorText</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitStatement_ShowActorText(CutsceneParser.Statement_ShowActorTextContext context);
	/// <summary>
	/// Enter a parse tree produced by the <c>Statement_WalkActorXY</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterStatement_WalkActorXY(CutsceneParser.Statement_WalkActorXYContext context);
	/// <summary>
	/// Exit a parse tree produced by the <c>Statement_WalkActorXY</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitStatement_WalkActorXY(CutsceneParser.Statement_WalkActorXYContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="CutsceneParser.routine"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterRoutine(CutsceneParser.RoutineContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="CutsceneParser.routine"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitRoutine(CutsceneParser.RoutineContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="CutsceneParser.cutsceneBody"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterCutsceneBody(CutsceneParser.CutsceneBodyContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="CutsceneParser.cutsceneBody"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitCutsceneBody(CutsceneParser.CutsceneBodyContext context);
	/// <summary>
	/// Enter a parse tree produced by the <c>Statement_ShowText</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterStatement_ShowText(CutsceneParser.Statement_ShowTextContext context);
	/// <summary>
	/// Exit a parse tree produced by the <c>Statement_ShowText</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitStatement_ShowText(CutsceneParser.Statement_ShowTextContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="CutsceneParser.routineBody"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterRoutineBody(CutsceneParser.RoutineBodyContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="CutsceneParser.routineBody"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitRoutineBody(CutsceneParser.RoutineBodyContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="CutsceneParser.terminatedStatement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterTerminatedStatement(CutsceneParser.TerminatedStatementContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="CutsceneParser.terminatedStatement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitTerminatedStatement(CutsceneParser.TerminatedStatementContext context);
	/// <summary>
	/// Enter a parse tree produced by the <c>Statement_ShowActorTextSec</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterStatement_ShowActorTextSec(CutsceneParser.Statement_ShowActorTextSecContext context);
	/// <summary>
	/// Exit a parse tree produced by the <c>Statement_ShowActorTextSec</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitStatement_ShowActorTextSec(CutsceneParser.Statement_ShowActorTextSecContext context);
	/// <summary>
	/// Enter a parse tree produced by the <c>Statement_StartAnimActor</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterStatement_StartAnimActor(CutsceneParser.Statement_StartAnimActorContext context);
	/// <summary>
	/// Exit a parse tree produced by the <c>Statement_StartAnimActor</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitStatement_StartAnimActor(CutsceneParser.Statement_StartAnimActorContext context);
	/// <summary>
	/// Enter a parse tree produced by the <c>Statement_Wait</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterStatement_Wait(CutsceneParser.Statement_WaitContext context);
	/// <summary>
	/// Exit a parse tree produced by the <c>Statement_Wait</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitStatement_Wait(CutsceneParser.Statement_WaitContext context);
	/// <summary>
	/// Enter a parse tree produced by the <c>Statement_WalkActor</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterStatement_WalkActor(CutsceneParser.Statement_WalkActorContext context);
	/// <summary>
	/// Exit a parse tree produced by the <c>Statement_WalkActor</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitStatement_WalkActor(CutsceneParser.Statement_WalkActorContext context);
	/// <summary>
	/// Enter a parse tree produced by the <c>Statement_Yield</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterStatement_Yield(CutsceneParser.Statement_YieldContext context);
	/// <summary>
	/// Exit a parse tree produced by the <c>Statement_Yield</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitStatement_Yield(CutsceneParser.Statement_YieldContext context);
	/// <summary>
	/// Enter a parse tree produced by the <c>Statement_MoveActor</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterStatement_MoveActor(CutsceneParser.Statement_MoveActorContext context);
	/// <summary>
	/// Exit a parse tree produced by the <c>Statement_MoveActor</c>
	/// labeled alternative in <see cref="CutsceneParser.statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitStatement_MoveActor(CutsceneParser.Statement_MoveActorContext context);
}
