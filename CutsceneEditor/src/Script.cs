/*
 * Runs a compiled cutscene executable against a scene as a set of cooperative routines. Start
 * resets the scene and launches a routine at address 0. After that, a System.Timers.Timer or the
 * caller (manual tick) calls Tick, which runs each live routine until it yields or finishes and
 * then drops the finished ones. When none remain, the script stops itself and reports done. The
 * routine list also serves as the lock between the timer thread and Stop, Pause, Tick and the
 * lookups, so state changes do not interleave with a tick. Run time advances by one nominal clock
 * period per tick, not by wall time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;

using CutsceneCompiler;

namespace CutsceneEditor
{
    public class Script
    {
        private enum ExecutionState
        {
            Stopped,
            Running,
            Paused,
        }

        public Scene Scene { get; private set; }
        public Executable Executable { get; private set; }
        public IEnumerable<Routine> Routines { get { lock (this.mRoutines) { return this.mRoutines.ToList(); } } }
        public UInt16 ClockSpeed { get; private set; }
        public bool IsRunning { get { return this.mState == ExecutionState.Running; } }
        public bool IsPaused { get { return this.mState == ExecutionState.Paused; } }
        /// <summary>
        /// Stop leaves mIsDone as it was, so a script stopped by hand before its routines ran out
        /// reports not done. A script that finished on its own stays done until the next Start.
        /// </summary>
        public bool IsDone { get { return this.mIsDone && this.mState == ExecutionState.Stopped; } }
        public uint RunTimeMs { get { return this.mRunTimeMs; } }

        private List<Routine> mRoutines;
        private System.Timers.Timer mClock;
        private ExecutionState mState;
        private bool mIsDone;
        private UInt32 mRunTimeMs;

        protected Script(Scene scene, Executable executable)
        {
            this.Scene = scene;
            this.Executable = executable;
            this.mRoutines = new List<Routine>();

            // 100 ticks per second gives a base interval of 1000 / 100 = 10 ms.
            this.ClockSpeed = 100;

            this.mClock = new Timer();
            this.mClock.Interval = 1000 / this.ClockSpeed;
            this.mClock.Elapsed += mClock_Elapsed;
            
            this.mState = ExecutionState.Stopped;
            this.mIsDone = false;
            this.mRunTimeMs = 0;
        }

        public void Start(bool manualTick)
        {
            if (this.mState == ExecutionState.Running)
            {
                return;
            }
            else if (this.mState == ExecutionState.Stopped)
            {
                // Only a start from Stopped resets the scene and run time and launches the entry
                // routine. Resuming from Paused keeps the routines where they were.
                this.Scene.Reset();
                this.StartRoutine(0);
                this.mIsDone = false;
                this.mRunTimeMs = 0;
            }

            this.mState = ExecutionState.Running;
            // With manualTick the clock stays off, and the script advances only when the caller
            // calls Tick.
            if (!manualTick)
            {
                this.mClock.Start();
            }
        }

        public void Stop()
        {
            if (this.mState == ExecutionState.Stopped)
            {
                return;
            }

            // Locked so that a tick on the clock's thread is not halfway through the routines.
            lock (this.mRoutines)
            {
                this.mClock.Stop();
                this.mState = ExecutionState.Stopped;
                this.mRunTimeMs = 0;
                // The routines are discarded, so the next Start rebuilds them from address 0.
                this.mRoutines.Clear();
            }
        }

        public void Pause()
        {
            if (this.mState != ExecutionState.Running)
            {
                return;
            }

            lock (this.mRoutines)
            {
                // The routines are kept, so a later Start continues them from their saved
                // registers.
                this.mClock.Stop();
                this.mState = ExecutionState.Paused;
            }
        }

        public Routine CreateRoutine(UInt16 address)
        {
            return new Routine(this, address);
        }

        /// <summary>
        /// StartRoutine adds the routine to the running list. CreateRoutine alone only builds it.
        /// </summary>
        public void StartRoutine(UInt16 address)
        {
            Routine routine = this.CreateRoutine(address);
            if (routine != null)
            {
                mRoutines.Add(routine);
            }
        }

        public Routine GetRoutine(String name)
        {
            lock (this.mRoutines)
            {
                foreach (var routine in mRoutines)
                {
                    // The same address can be started more than once, giving repeated names. The
                    // first match in start order is returned.
                    if (routine.Name == name) 
                        return routine;
                }
            }
            return null;
        }

        //-------------------------------------------------

        private void mClock_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Stopped for the length of the tick, so a slow tick cannot overlap the next Elapsed
            // event.
            this.mClock.Stop();

            DateTime start = DateTime.Now;
            this.Tick();
            TimeSpan delta = DateTime.Now.Subtract(start);
            // Worked through with ClockSpeed 100: pause is at most 1000 / 100 = 10, and Math.Max
            // with 100 always picks 100. The interval therefore stays 1000 / 100 = 10 ms whatever
            // the tick took. For example, a 20 ms tick gives pause 9, and the interval is still 10
            // ms.
            int runTime = Math.Min((int)delta.TotalMilliseconds, 1000);

            int pause = (1000 - runTime) / ClockSpeed;
            this.mClock.Interval = 1000.0 / Math.Max(pause, ClockSpeed);
            // Restarted only while running, so Stop, Pause or the end of the routines leave it off.
            lock (this.mRoutines)
            {
                if (this.IsRunning)
                {
                    this.mClock.Start();
                }
            }
        }

        public void Tick()
        {
            lock (this.mRoutines)
            {
                if (mState == ExecutionState.Running)
                {
                    // Only a Running script executes, so a manual Tick on a paused or stopped
                    // script does nothing.
                    this.Execute();
                    // Once the last routine is removed, the script stops itself. The Elapsed
                    // handler then sees IsRunning false and leaves the clock off.
                    if (mRoutines.Count <= 0)
                    {
                        this.mState = ExecutionState.Stopped;
                        this.mIsDone = true;
                    }

                    // Adds the nominal period (10 ms at ClockSpeed 100) even on the tick that
                    // finished the script, whatever the tick really took.
                    this.mRunTimeMs += (uint)(1000 / ClockSpeed);
                }
            }
        }

        private void Execute()
        {
            // The count is taken before running, so a routine appended during this pass first runs
            // on the next tick.
            int n = mRoutines.Count;
            for (int i = 0; i < n; ++i)
            {
                Routine routine = mRoutines[i];
                routine.Execute();
            }

            // Walks backwards so RemoveAt does not shift the entries still to be checked.
            for (int i = mRoutines.Count - 1; i >= 0 ; --i)
            {
                Routine routine = mRoutines[i];
                if (routine.IsDone)
                {
                    mRoutines.RemoveAt(i);
                }
            }
        }

        //-----------------------------------------------------

        public override string ToString()
        {
            return Executable.Name + " (" + this.mState.ToString() + ")";
        }

        //-----------------------------------------------------

        public static Script CreateScript(Scene scene, Executable executable)
        {
            return new Script(scene, executable);
        }

        /// <summary>
        /// Builds one of two hard-coded executables. For testId 1, the main routine jumps past two
        /// embedded actor routines, creates and places both actors, starts the embedded routines
        /// and shows text. Any other id gives a single routine that places two actors, yields once
        /// and then walks them.
        /// </summary>
        public static Script CreateTestScript(Scene scene, int testId)
        {
            // test code:
            if (testId == 1)
            {
                ExecutableWriter exe = new ExecutableWriter("Robot meeting!");
                exe.AddString("main");
                exe.AddString("redbot_main");
                exe.AddString("bluebot_main");
                exe.AddString("Redbot");
                exe.AddString("Bluebot");
                exe.AddString("stand_back");
                exe.AddString("Robot meeting!");

                ExecutableWriter exe2 = new ExecutableWriter("Redbot");
                ExecutableWriter exe3 = new ExecutableWriter("Bluebot");

                // A routine's first entry is read by Routine as the string index of its name, so
                // each embedded routine begins with its own index.
                exe2.AddLiteral(1);
                exe2.AddOpCode(OpCode.WalkActor);
                exe2.AddLiteral(3);
                exe2.AddLiteral(3);
                exe2.AddLiteral(0);
                exe2.AddOpCode(OpCode.Wait);
                exe2.AddDuration(1, 0);
                exe2.AddOpCode(OpCode.StartAnimActor);
                exe2.AddLiteral(3);
                exe2.AddLiteral(5);
                exe2.AddOpCode(OpCode.Wait);
                exe2.AddDuration(1, 0);
                exe2.AddOpCode(OpCode.WalkActor);
                exe2.AddLiteral(3);
                exe2.AddLiteral(7);
                exe2.AddLiteral(0);
                exe2.AddOpCode(OpCode.RETURN);

                exe3.AddLiteral(2);
                exe3.AddOpCode(OpCode.WalkActor);
                exe3.AddLiteral(4);
                exe3.AddLiteral(8);
                exe3.AddLiteral(0);
                exe3.AddOpCode(OpCode.RETURN);

                exe.AddLiteral(0);
                exe.AddOpCode(OpCode.SETPC);

                // The jump target is the combined length of all three writers plus 2, taken before
                // the routines are appended. For example, lengths 20, 25 and 8 give 55.
                Int32 preSize = exe.DataLength + exe2.DataLength + exe3.DataLength;
                exe.AddAddress((UInt16)(preSize + 2));

                // Each embedded routine's start is the main writer's length just before appending
                // it. That value is used below as the StartRoutine address.
                UInt16 offset1 = exe.DataLength;
                exe.AddExecutable(exe2);

                UInt16 offset2 = exe.DataLength;
                exe.AddExecutable(exe3);

                exe.AddOpCode(OpCode.CreateActor);
                exe.AddLiteral(3);
                exe.AddLiteral(3);

                exe.AddOpCode(OpCode.MoveActor);
                exe.AddLiteral(3);
                exe.AddLiteral(0);
                exe.AddLiteral(0);

                exe.AddOpCode(OpCode.StartRoutine);
                exe.AddAddress(offset1);

                exe.AddOpCode(OpCode.CreateActor);
                exe.AddLiteral(4);
                exe.AddLiteral(4);

                exe.AddOpCode(OpCode.MoveActor);
                exe.AddLiteral(4);
                exe.AddLiteral(15);
                exe.AddLiteral(0);

                exe.AddOpCode(OpCode.StartRoutine);
                exe.AddAddress(offset2);

                exe.AddOpCode(OpCode.ShowText);
                exe.AddLiteral(6);
                exe.AddDuration(2, 0);

                exe.AddOpCode(OpCode.RETURN);

                return new Script(scene, exe.CreateExecutable());
            }

            else
            {
                ExecutableWriter exe = new ExecutableWriter("Walking robots");
                exe.AddString("main");
                exe.AddString("Redbot");
                exe.AddString("Bluebot");

                // This first entry, at address 0, is what Start's entry routine reads as the
                // string index of its name.
                exe.AddLiteral(0);

                exe.AddOpCode(OpCode.CreateActor);
                exe.AddLiteral(1);
                exe.AddLiteral(1);

                exe.AddOpCode(OpCode.MoveActor);
                exe.AddLiteral(1);
                exe.AddLiteral(0);
                exe.AddLiteral(0);

                exe.AddOpCode(OpCode.CreateActor);
                exe.AddLiteral(2);
                exe.AddLiteral(2);

                exe.AddOpCode(OpCode.MoveActor);
                exe.AddLiteral(2);
                exe.AddLiteral(15);
                exe.AddLiteral(0);

                exe.AddOpCode(OpCode.YIELD);

                exe.AddOpCode(OpCode.WalkActor);
                exe.AddLiteral(1);
                exe.AddLiteral(7);
                exe.AddLiteral(0);

                exe.AddOpCode(OpCode.WalkActor);
                exe.AddLiteral(2);
                exe.AddLiteral(8);
                exe.AddLiteral(0);

                exe.AddOpCode(OpCode.RETURN);

                return new Script(scene, exe.CreateExecutable());
            }
        }
    }
}
