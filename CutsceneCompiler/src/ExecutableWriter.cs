/*
 * Builds bytecode in a memory stream next to a string table without duplicates. Callers write an
 * opcode and then its operands as literals or addresses. InsertAddress later patches placeholder
 * addresses in place, AddExecutable appends another writer's strings and bytes, and
 * CreateExecutable takes a snapshot of both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace CutsceneCompiler
{
	/// <summary>
	/// Values are written as single bytes, so the order is part of the file format.
	/// </summary>
	public enum OpCode
	{
		RETURN,
		YIELD,

		SETPC,
		StartRoutine,
		Wait,

		CreateActor,
		MoveActor,
		WalkActor,
		StartAnimActor,
		ShowActorText,

		ShowText
	}

	public class ExecutableWriter
	{
		public string Name { get; set; }
		public ushort DataLength { get { return (ushort)mData.Length; } }

		public ExecutableWriter(string name)
		{
			Name = name;

			mStrings = new List<string>();
			mData = new MemoryStream();
		}

		/// <summary>
		/// Equal strings share one index, which is their position in the table; the lookup is a
		/// linear search.
		/// </summary>
		public int AddString(string str)
		{
			int idx = mStrings.IndexOf(str);
			if(idx < 0)
			{
				idx = mStrings.Count;
				mStrings.Add(str);
			}

			return idx;
		}

		public void AddOpCode(OpCode op)
		{
			mData.WriteByte((byte)op);
		}

		/// <summary>
		/// Written as two bytes, high byte first: 0x1234 gives 0x12 then 0x34.
		/// </summary>
		public void AddAddress(ushort addr)
		{
			mData.WriteByte((byte)((addr >> 8) & 0xff));
			mData.WriteByte((byte)(addr & 0xff));
		}

		/// <summary>
		/// Overwrites two bytes at the offset, then restores the write position so later appends
		/// still go to the end.
		/// </summary>
		public void InsertAddress(ushort offset, ushort addr)
		{
			long lastPosition = mData.Position;
			mData.Seek(offset, SeekOrigin.Begin);
			mData.WriteByte((byte)((addr >> 8) & 0xff));
			mData.WriteByte((byte)(addr & 0xff));
			mData.Seek(lastPosition, SeekOrigin.Begin);
		}


		/// <summary>
		/// Values below 0x7F take one byte, and values below 0x3FFF take two bytes with the high
		/// bit set on the first. Anything larger is written as 0xC0 followed by two bytes. For
		/// example, 200 becomes 0x80 0xC8, and 50000 becomes 0xC0 0xC3 0x50.
		/// </summary>
		public void AddLiteral(ushort val)
		{
			if (val < 0x7F)
			{
				mData.WriteByte((byte)val);
			}
			else
			{
				byte msb = (byte)((val >> 8) & 0xff);
				byte lsb = (byte)(val & 0xff);

				if(val < 0x3fff)
				{
					msb |= 0x80;
					mData.WriteByte(msb);
					mData.WriteByte(lsb);
				}
				else
				{
					mData.WriteByte(0xc0);
					mData.WriteByte(msb);
					mData.WriteByte(lsb);
				}
			}
		}

		public void AddDuration(byte seconds, ushort milliseconds)
		{
			// For example, 3 s 250 ms gives 3250, which is written as 0x8C 0xB2.
			AddLiteral((ushort)(seconds * 1000 + milliseconds));
		}

		public void AddDuration(ushort milliseconds)
		{
			AddLiteral(milliseconds);
		}


		/// <summary>
		/// Appends the other writer's strings without removing duplicates, and copies its bytes
		/// unchanged to the end of this data.
		/// </summary>
		public void AddExecutable(ExecutableWriter exe)
		{
			string[] strings = exe.mStrings.ToArray();
			mStrings.AddRange(strings);

			byte[] data = exe.mData.ToArray();
			mData.Write(data, 0, data.Length);
		}

		public Executable CreateExecutable()
		{
			return new Executable(Name, mStrings.ToArray(), mData.ToArray());
		}

		private List<string> mStrings;
		private MemoryStream mData;
	}
}
