/*
 * Holds compiled bytecode and its string table, and moves them to and from a binary file. Save
 * writes a magic number, the 32-bit data length, the data bytes, a 16-bit string count, then each
 * string. LoadFromFile reads that same layout back and takes the name from the file name rather
 * than from the file's contents.
 */
using System;
using System.IO;

namespace CutsceneCompiler
{
	public class Executable
	{
		public string Name { get; private set; }

		public Executable(string name, string[] strings, byte[] data)
		{
			Name = name;

			mStringTable = strings;
			mData = data;
		}

		/// <summary>
		/// An out-of-range index returns null instead of throwing, unlike the byte indexer below.
		/// </summary>
		public string GetString(ushort idx)
		{
			if(idx >= mStringTable.Length)
			{
				return null;
			}

			return mStringTable[idx];
		}
		public ushort StringTableSize { get { return (ushort)mStringTable.Length; } }


		public byte this[ushort idx] { get { return mData[idx]; } }
		public ushort DataSize { get { return (ushort)mData.Length; } }

		/// <summary>
		/// Any exception makes this return false, possibly after the file was already created.
		/// Strings use BinaryWriter's length-prefixed form, which ReadString reads back.
		/// </summary>
		public bool Save(string filename)
		{
			bool success = false;

			try
			{
				using(FileStream fileStream = File.Create(filename))
				{
					BinaryWriter writer = new BinaryWriter(fileStream);

					writer.Write(FileMagic);
					writer.Write((UInt32)mData.Length);
					writer.Write(mData, 0, mData.Length);

					writer.Write((UInt16)mStringTable.Length);
					foreach(string s in mStringTable)
					{
						writer.Write(s);
					}
				}
				success = true;
			}
			catch
			{
			}

			return success;
		}

		public static Executable LoadFromFile(string filename)
		{
			Executable executable = null;

			try
			{
				using(FileStream fileStream = File.OpenRead(filename))
				{
					BinaryReader reader = new BinaryReader(fileStream);

					uint fileMagic = reader.ReadUInt32();
					// A wrong magic number returns null, the same as any exception during loading.
					if(fileMagic == FileMagic)
					{
						int dataLength = (int)reader.ReadUInt32();
						byte[] data = new byte[dataLength];
						reader.Read(data, 0, dataLength);

						int stringTableCount = reader.ReadUInt16();
						string[] strings = new string[stringTableCount];
						for(int i = 0; i < stringTableCount; i++)
						{
							strings[i] = reader.ReadString();
						}

						string name = Path.GetFileNameWithoutExtension(filename);
						executable = new Executable(name, strings, data);
					}
				}
			}
			catch
			{
			}

			return executable;
		}

		private string[] mStringTable;
		private byte[] mData;

		private static readonly uint FileMagic = 0x45584543;
	}
}
