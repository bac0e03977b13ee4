/*
 * Runs one routine of a compiled script. The constructor reads the routine's name through the
 * entry at its start address, then builds an ExecutionContext whose registers hold the program
 * counter one entry further on. Execute calls the interpreter one op at a time and clears the
 * status register before each op. It goes on until an op yields, the interpreter returns false, or
 * the error flag is set. Only the last two mark the routine done.
 */
using System;
using System.Text;

using CutsceneCompiler;

namespace CutsceneEditor
{
    public class Routine
    {
        public enum Registers : int
        {
            A,
            B,
            C,
            D,

            PC,
            Status,
        }

        [Flags]
        public enum StatusFlags : ushort
        {
            Error = 0x01,
            Yield = 0x02,
        }

        public String Name { get; private set; }
        public Routine.ExecutionContext Context { get; private set; }

        public bool IsDone { get; private set; }

        public Routine(Script script, ushort pc)
        {
            // The entry at pc is passed to GetString as the name. The post-increment then hands
            // the context the following entry as its start.
            Name = script.Executable.GetString(script.Executable[pc++]);
            Context = new Routine.ExecutionContext(script, pc);
            IsDone = false;
        }

        public void Execute()
        {
            // A yield leaves IsDone false, so a later Execute call carries on with the same
            // context and registers.
            while (!IsDone)
            {
                this.Context.ClearStatus();
                if (Interpreter.ExecuteOp(this.Context))
                {
                    if (this.Context.GetStatus(Routine.StatusFlags.Yield))
                    {
                        break;
                    }
                }
                else
                {
                    this.IsDone = true;
                }

                // Checked after each op that did not yield, so an op that returned true but set
                // Error still ends the routine.
                if (this.Context.GetStatus(Routine.StatusFlags.Error))
                {
                    this.IsDone = true;
                }
            }
        }

        public override string ToString()
        {
            return Name;
        }

        //--------------------------------------------------------

        public class ExecutionContext
        {
            public Script Script { get; private set; }
            public Scene Scene { get; private set; }
            public Executable Executable { get; private set; }

            public ushort this[Registers reg]
            {
                get { return mRegisters[(int)reg]; }
                set { mRegisters[(int)reg] = value; }
            }

            private ushort[] mRegisters;

            //--------------------------------------------------------

            internal ExecutionContext(Script script, ushort pc)
            {
                this.Script = script;
                this.Scene = script.Scene;
                this.Executable = script.Executable;

                // There is one register per Registers member, so adding a member widens the array.
                // All registers start at zero, Status included.
                int registerCount = Enum.GetNames(typeof(Registers)).Length;
                mRegisters = new ushort[registerCount];

                this[Routine.Registers.PC] = pc;
            }

            //--------------------------------------------------------

            public void SetStatus(Routine.StatusFlags flag)
            {
                // Flags are bit masks in the Status register. For example, with Status 0x01,
                // SetStatus(Yield) gives 0x03, and UnsetStatus(Error) then gives 0x02.
                this[Routine.Registers.Status] |= (ushort)flag;
            }

            public void UnsetStatus(Routine.StatusFlags flag)
            {
                this[Routine.Registers.Status] &= (ushort)~(ushort)flag;
            }

            public bool GetStatus(Routine.StatusFlags flag)
            {
                return (this[Routine.Registers.Status] & (ushort)flag) != 0;
            }

            public void ClearStatus()
            {
                this[Routine.Registers.Status] = 0;
            }

            public override string ToString()
            {
                String message = "";
                message += "PC=" + this[Registers.PC];
                message += " Status=" + this[Registers.Status];
                message += " A=" + this[Registers.A];
                message += " B=" + this[Registers.B];
                message += " C=" + this[Registers.C];
                message += " D=" + this[Registers.D];
                return message;
            }
        }
    }
}
