/*
 * Turns an Executable's bytecode back into cutscene source text. Disassemble walks the data from
 * offset 0 and calls DisassembleRoutine repeatedly; each routine reads a name index, then opcodes
 * until RETURN, and every decoder advances one shared ref offset past its operands. Operands come
 * from DisassembleLiteral, which inverts ExecutableWriter.AddLiteral, while StartRoutine's address
 * is followed to the target routine's header to recover its name. An out-of-range read, an
 * undecodable opcode, or a string index that is out of range or names an empty string makes the
 * whole result null rather than partial text.
 */
using System;
using System.Text;

namespace CutsceneCompiler
{
	public static class Disassembler
	{
		public static string Disassemble(Executable executable)
		{
			bool success = true;

			StringBuilder cutscene = new StringBuilder();
			ushort offset = 0;
			// Routines are read back to back, and the loop stops only when offset reaches
			// DataSize, so any bytes after a RETURN are read as another routine header.
			while(offset < executable.DataSize)
			{
				if(!DisassembleRoutine(executable, ref offset, cutscene))
				{
					success = false;
					break;
				}
			}
			// Empty data counts as failure, so an executable with no routine disassembles to null.
			success &= offset > 0;

			if(!success)
			{
				return null;
			}

			return cutscene.ToString();
		}

		/// <summary>
		/// success stays false when the header can't be read or names an empty string; the closing
		/// brace is still appended after a failed body, but Disassemble then discards the text.
		/// </summary>
		private static bool DisassembleRoutine(Executable executable, ref ushort offset, StringBuilder cutscene)
		{
			bool success = false;

			if(offset < executable.DataSize)
			{
				string routineId = DisassembleString(executable, ref offset);
				if(!string.IsNullOrEmpty(routineId))
				{
					cutscene.AppendLine("routine " + routineId + " {");

					success = DisassembleRoutineBody(executable, ref offset, cutscene);

					cutscene.AppendLine("}");
					cutscene.AppendLine();
				}
			}

			return success;
		}

		private static bool DisassembleRoutineBody(Executable executable, ref ushort offset, StringBuilder cutscene)
		{
			bool success = true;

			// Counting enum members makes any byte at or above that count invalid without a table,
			// so adding an OpCode member widens the accepted range.
			ushort numOpCodes = (ushort)Enum.GetNames(typeof(OpCode)).Length;

			bool done = false;
			while(!done)
			{
				bool decodeSuccess = false;
				if(offset < executable.DataSize)
				{
					// The post-increment leaves offset on the first operand byte for
					// DisassembleOperation.
					byte opCodeValue = executable[offset++];
					// SETPC and values past the last opcode are rejected as undecodable.
					if(opCodeValue < numOpCodes && opCodeValue != (byte)OpCode.SETPC)
					{
						// RETURN ends the routine body.
						if(opCodeValue == (byte)OpCode.RETURN)
						{
							done = true;
							decodeSuccess = true;
						}
						else
						{
							OpCode opCode = (OpCode)opCodeValue;
							decodeSuccess = DisassembleOperation(opCode, executable, ref offset, cutscene);
						}
					}
				}

				if(!decodeSuccess)
				{
					success = false;
					done = true;
				}
			}

			return success;
		}

		/// <summary>
		/// Each case reads its operands in the order the compiler wrote them; a case whose operands
		/// fail to decode leaves operation null, so the routine fails.
		/// </summary>
		private static bool DisassembleOperation(OpCode opCode, Executable executable, ref ushort offset, StringBuilder cutscene)
		{
			bool success = false;

			string operation = null;

			string opCodeName = opCode.ToString();
			switch(opCode)
			{
			case OpCode.YIELD:
				operation = "Yield";
				break;
			case OpCode.StartRoutine:
				{
					string routineId = DisassembleRoutineName(executable, ref offset);
					if(!string.IsNullOrEmpty(routineId))
					{
						operation = opCodeName + " " + routineId;
					}
				}
				break;

			case OpCode.Wait:
				{
					string duration = DisassembleDuration(executable, ref offset);
					if(!string.IsNullOrEmpty(duration))
					{
						operation = opCodeName + " " + duration;
					}
				}
				break;

			case OpCode.CreateActor:
				{
					string actorId = DisassembleString(executable, ref offset);
					string actorType = DisassembleString(executable, ref offset);

					if(!string.IsNullOrEmpty(actorId) && !string.IsNullOrEmpty(actorType))
					{
						// Quotes go back around the type because the compiler stripped them before
						// storing it.
						operation = opCodeName + " " + actorId + " \"" + actorType + "\"";
					}
				}
				break;

			// MoveActor and WalkActor share one layout of actor index, x and y, so one decoder
			// serves both.
			case OpCode.MoveActor:
			case OpCode.WalkActor:
				{
					string actorId = DisassembleString(executable, ref offset);

					ushort? x = DisassembleLiteral(executable, ref offset);
					ushort? y = DisassembleLiteral(executable, ref offset);
					if(!string.IsNullOrEmpty(actorId) && x != null && y != null)
					{
						operation = opCodeName + " " + actorId + " " + x + " " + y;
					}
				}
				break;

			case OpCode.StartAnimActor:
				{
					string actorId = DisassembleString(executable, ref offset);
					string animId = DisassembleString(executable, ref offset);

					if(!string.IsNullOrEmpty(actorId) && !string.IsNullOrEmpty(animId))
					{
						operation = opCodeName + " " + actorId + " " + animId;
					}
				}
				break;

			case OpCode.ShowActorText:
				{
					string actorId = DisassembleString(executable, ref offset);
					string text = DisassembleString(executable, ref offset);
					string duration = DisassembleDuration(executable, ref offset);

					if(!string.IsNullOrEmpty(actorId) && !string.IsNullOrEmpty(text) && !string.IsNullOrEmpty(duration))
					{
						operation = opCodeName + " " + actorId + " \"" + text + "\" " + duration;
					}
				}
				break;

			case OpCode.ShowText:
				{
					string text = DisassembleString(executable, ref offset);
					string duration = DisassembleDuration(executable, ref offset);

					if(!string.IsNullOrEmpty(text) && !string.IsNullOrEmpty(duration))
					{
						operation = opCodeName + " \"" + text + "\" " + duration;
					}
				}
				break;
			}

			if(!string.IsNullOrEmpty(operation))
			{
				success = true;
				cutscene.AppendLine("\t" + operation + ";");
			}

			return success;
		}

		private static string DisassembleString(Executable executable, ref ushort offset)
		{
			ushort? stringIdx = DisassembleLiteral(executable, ref offset);
			// A truncated literal or an index past the table both end as null, which callers treat
			// as failure.
			if(stringIdx == null || stringIdx >= executable.StringTableSize)
			{
				return null;
			}

			return executable.GetString((ushort)stringIdx);
		}

		private static string DisassembleRoutineName(Executable executable, ref ushort offset)
		{
			// The address is a raw two-byte big-endian value, unlike literals.
			if(offset + 1 >= executable.DataSize)
			{
				return null;
			}

			int msb = executable[offset++];
			int lsb = executable[offset++];
			// For example, bytes 0x00 0x14 give address 20.
			ushort addr = (ushort)((msb << 8) + lsb);

			// The address must point inside the data, since the target routine's name index is
			// read there.
			if(addr >= executable.DataSize)
			{
				return null;
			}

			// The routine name index is read as one raw byte at the start of the target routine.
			byte stringIdx = executable[addr];
			if(stringIdx >= executable.StringTableSize)
			{
				return null;
			}

			return executable.GetString(stringIdx);
		}

		private static string DisassembleDuration(Executable executable, ref ushort offset)
		{
			string duration = null;

			ushort? durationMs = DisassembleLiteral(executable, ref offset);
			if(durationMs != null)
			{
				// Values above 1000 are split, e.g. 2500 becomes "2 500"; 1000 or less is printed
				// as milliseconds.
				if(durationMs > 1000)
				{
					int seconds = durationMs.Value / 1000;
					int milliseconds = durationMs.Value - (seconds * 1000);

					duration = seconds + " " + milliseconds;
				}
				else
				{
					// Exactly 1000 prints as 1000 rather than "1 0".
					duration = durationMs.ToString();
				}
			}

			return duration;
		}

		private static ushort? DisassembleLiteral(Executable executable, ref ushort offset)
		{
			// Returning null rather than throwing lets each caller turn a truncated operand into
			// failure.
			if(offset >= executable.DataSize)
			{
				return null;
			}

			ushort val = executable[offset++];


			// Decodes AddLiteral: top bits 10 mean 14 bits over two bytes, 11 means two more bytes
			// follow big-endian, otherwise the byte itself.
			if((val & 0x80) != 0)
			{
				if((val & 0xc0) == 0x80)
				{
					if(offset >= executable.DataSize)
					{
						return null;
					}

					// For example, 0x81 0x2C keeps 0x01 from the first byte, giving (1 << 8) + 44
					// = 300.
					int msb = val & 0x3f;
					int lsb = executable[offset++];
					val = (ushort)((msb << 8) + lsb);
				}
				else
				{
					if(offset + 1 >= executable.DataSize)
					{
						return null;
					}

					// The marker byte carries no value bits; the value is the next two bytes, e.g.
					// 0xC0 0x40 0x00 gives 16384.
					int msb = executable[offset++];
					int lsb = executable[offset++];
					val = (ushort)((msb << 8) + lsb);
				}
			}

			return val;
		}
	}
}
