/*
 * Runs one bytecode instruction of a cutscene routine per call. It reads the opcode at the PC
 * register of ctx.Executable and uses fetch helpers to decode operands through a local cursor. It
 * then writes the resulting PC back. Multi-frame instructions (Wait, WalkActor, ShowText) leave PC
 * on their own opcode until they finish, so the same instruction is decoded again on each later
 * call. They set the Yield status meanwhile. Progress across those calls lives in registers A, D
 * and B.
 */
using System.IO;
using CutsceneCompiler;

namespace CutsceneEditor {
	public static class Interpreter {

		public static bool ExecuteOp(Routine.ExecutionContext ctx) {
			// framePC is what gets stored back into PC, while nextPC walks past the opcode and
			// operands; an unfinished instruction keeps framePC unchanged.
			ushort framePC = ctx[Routine.Registers.PC];
			ushort nextPC = framePC;
			OpCode op = (OpCode)ctx.Executable[nextPC++];

			switch (op) {
				case OpCode.RETURN: {
					framePC = nextPC;
				} break;
				case OpCode.YIELD: {
					ctx.SetStatus(Routine.StatusFlags.Yield);
					framePC = nextPC;
				} break;
				case OpCode.SETPC: {
					// Jumps to an absolute two-byte address instead of falling through.
					framePC = FetchAddress(ctx, ref nextPC);
				} break;
				case OpCode.StartRoutine: {
					StartRoutine(ctx, ref nextPC);
					framePC = nextPC;
				} break;
				case OpCode.Wait: {
					bool endOfWait = Wait(ctx, ref nextPC);
					if (endOfWait) {
						framePC = nextPC;
					}
				} break;
				case OpCode.CreateActor: {
					CreateActor(ctx, ref nextPC);
					framePC = nextPC;
				} break;
				case OpCode.MoveActor: {
					MoveActor(ctx, ref nextPC);
					framePC = nextPC;
				} break;
				case OpCode.WalkActor: {
					bool endOfWalk = WalkActor(ctx, ref nextPC);
					if (endOfWalk) {
						framePC = nextPC;
					}
				} break;
				case OpCode.StartAnimActor: {
					StartAnimActor(ctx, ref nextPC);
					framePC = nextPC;
				} break;
				case OpCode.ShowActorText: {
					bool endOfText = ShowText(ctx, ref nextPC, actorText: true);
					if (endOfText) {
						framePC = nextPC;
					}
				} break;
				case OpCode.ShowText: {
					bool endOfText = ShowText(ctx, ref nextPC, actorText: false);
					if (endOfText) {
						framePC = nextPC;
					}
				} break;
				default: {
					throw new InvalidDataException("Invalid OpCode");
				}
			}
			// Written even for unfinished instructions, where it simply restores the opcode's own
			// address.
			ctx[Routine.Registers.PC] = framePC;

			// RETURN reports false so the caller can tell that no real work was done.
			return op != OpCode.RETURN;
		}

		/// <summary>
		/// Variable-length literal: a first byte below 0x80 is the value itself. A top-bit pair of
		/// 10 makes its low six bits the high byte, followed by one low byte; for example, 0x81
		/// 0x02 gives 258. Any other prefix ignores its low bits and reads two more bytes, so 0xC0
		/// 0x12 0x34 gives 0x1234.
		/// </summary>
		static ushort FetchLiteral(Routine.ExecutionContext ctx, ref ushort pc) {
			ushort literal = ctx.Executable[pc++];
			if ((literal & 0x80) != 0) {
				if ((literal & 0xC0) == 0x80) {
					int hi = (literal & 0x3F);
					int lo = ctx.Executable[pc++];
					literal = (ushort)((hi << 8) + lo);
				}
				else {
					int hi = ctx.Executable[pc++];
					int lo = ctx.Executable[pc++];
					literal = (ushort)((hi << 8) + lo);
				}
			}
			return literal;
		}

		static ushort FetchDuration(Routine.ExecutionContext ctx, ref ushort pc) {
			return FetchLiteral(ctx, ref pc);
		}

		/// <summary>
		/// Addresses are always two bytes, high byte first, with no variable-length prefix.
		/// </summary>
		static ushort FetchAddress(Routine.ExecutionContext ctx, ref ushort pc) {
			int hi = ctx.Executable[pc++];
			int lo = ctx.Executable[pc++];
			return (ushort)((hi << 8) + lo);
		}

		/// <summary>
		/// Reads a string index naming the actor, and throws if the scene has no actor by that
		/// name.
		/// </summary>
		static Actor FetchActor(Routine.ExecutionContext ctx, ref ushort pc) {
			ushort actorStringIndex = FetchLiteral(ctx, ref pc);
			string actorName = ctx.Executable.GetString(actorStringIndex);
			Actor actor = ctx.Scene.GetActor(actorName);
			if (actor == null) {
				throw new InvalidDataException("Unknown actor: " + actorName);
			}
			return actor;
		}

		static void StartRoutine(Routine.ExecutionContext ctx, ref ushort pc) {
			ushort routineAddress = FetchAddress(ctx, ref pc);
			ctx.Script.StartRoutine(routineAddress);
		}

		/// <summary>
		/// The first call sees D without the marker, so it zeroes A, arms D and yields. Each later
		/// call adds 1000 / ClockSpeed to A. For example, with ClockSpeed 50 and duration 100, the
		/// fifth later call reaches 100, clears both registers and returns true without yielding.
		/// </summary>
		static bool Wait(Routine.ExecutionContext ctx, ref ushort pc) {
			ushort duration = FetchDuration(ctx, ref pc);

			if (ctx[Routine.Registers.D] == 0xBEEF) {
				ushort delta = (ushort)(1000 / ctx.Script.ClockSpeed);
				ctx[Routine.Registers.A] += delta;
				if (ctx[Routine.Registers.A] >= duration) {
					ctx[Routine.Registers.A] = 0;
					ctx[Routine.Registers.D] = 0;
					return true;
				}
			}
			else {
				ctx[Routine.Registers.A] = 0;
				ctx[Routine.Registers.D] = 0xBEEF;
			}
			ctx.SetStatus(Routine.StatusFlags.Yield);
			return false;
		}

		static void CreateActor(Routine.ExecutionContext ctx, ref ushort pc) {
			ushort actorNameIndex = FetchLiteral(ctx, ref pc);
			string actorName = ctx.Executable.GetString(actorNameIndex);

			ushort resourceNameIndex = FetchLiteral(ctx, ref pc);
			string resourceName = ctx.Executable.GetString(resourceNameIndex);

			var actor = Actor.CreateActor(actorName, resourceName);
			ctx.Script.Scene.AddActor(actor);
		}

		static void MoveActor(Routine.ExecutionContext ctx, ref ushort pc) {
			var actor = FetchActor(ctx, ref pc);
			actor.X = FetchLiteral(ctx, ref pc);
			actor.Y = FetchLiteral(ctx, ref pc);
		}

		static bool WalkActor(Routine.ExecutionContext ctx, ref ushort pc) {
			var actor = FetchActor(ctx, ref pc);

			ushort toX = FetchLiteral(ctx, ref pc);
			ushort toY = FetchLiteral(ctx, ref pc);

			// An actor still counts as walking on an axis while U or V is nonzero, even once X or
			// Y equals the target.
			bool walkingX = actor.X != toX || actor.U != 0;
			bool walkingY = actor.Y != toY || actor.V != 0;

			if (!(walkingX || walkingY)) {
				actor.StartAnimation("stand_front");
				actor.DU = 0;
				actor.DV = 0;
				ctx.UnsetStatus(Routine.StatusFlags.Yield);
				return true;
			}

			// The walk animation is chosen from the horizontal direction only, and is restarted
			// only when a different one is playing.
			bool right = toX > actor.X;
			string animName = right ? "walk_right" : "walk_left";
			bool animChanged = actor.CurrentAnimation == null || actor.CurrentAnimation.Name != animName;
			if (animChanged) {
				actor.StartAnimation(animName);
			}

			// Only step directions are set here; the actual movement of X and Y happens elsewhere
			// between calls.
			actor.DU = walkingX ? (right ? 1 : -1) : 0;
			actor.DV = walkingY ? (toY > actor.Y ? 1 : -1) : 0;

			ctx.SetStatus(Routine.StatusFlags.Yield);
			return false;
		}

		static void StartAnimActor(Routine.ExecutionContext ctx, ref ushort pc) {
			var actor = FetchActor(ctx, ref pc);
			ushort animNameIndex = FetchLiteral(ctx, ref pc);
			string animName = ctx.Executable.GetString(animNameIndex);
			actor.StartAnimation(animName);
		}

		/// <summary>
		/// Operand order is optional actor, text index, then the duration consumed by Wait.
		/// Register B carries the text element's ID across calls, so the element is created once,
		/// when none is found, and removed when the wait ends.
		/// </summary>
		static bool ShowText(Routine.ExecutionContext ctx, ref ushort pc, bool actorText) {
			Actor actor = actorText ? FetchActor(ctx, ref pc) : null;
			ushort textIndex = FetchLiteral(ctx, ref pc);
			string text = ctx.Executable.GetString(textIndex);

			var scene = ctx.Script.Scene;
			ushort textID = ctx[Routine.Registers.B];
			var textElement = scene.GetText(textID);

			bool endOfDuration = Wait(ctx, ref pc);
			if (endOfDuration) {
				scene.RemoveText(textElement);
			}
			else if (textElement == null) {
				textElement = new Text(text, actor);
				scene.AddText(textElement);
				ctx[Routine.Registers.B] = textElement.ID;
			}
			return endOfDuration;
		}
	}
}
