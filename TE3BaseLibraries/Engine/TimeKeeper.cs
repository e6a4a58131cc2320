using System;
using System.Collections.Generic;
using System.Threading;

namespace TE3BaseLibraries.Engine
{
    /// <summary>
    /// Runs the timer triggers: each ET_Timer trigger fires every TimerIntervalSec seconds,
    /// counted from the boot or from when the trigger appeared; a trigger without an interval
    /// never fires. The list is read again on every tick, so edited triggers take part at once.
    /// </summary>
    public class TimeKeeper
    {
        private readonly TE3Triggers triggers;
        private readonly Action<TE3SingleTriggerLine> fire;
        private readonly Dictionary<TE3SingleTriggerLine, DateTime> due = new Dictionary<TE3SingleTriggerLine, DateTime>();
        private Timer timer;

        public bool Booted { get { return timer != null; } }

        public TimeKeeper(TE3Triggers triggers, Action<TE3SingleTriggerLine> fire)
        {
            this.triggers = triggers;
            this.fire = fire;
        }

        public void Boot()
        {
            if (Booted) return;
            lock (due) due.Clear();
            timer = new Timer(Tick, null, 1000, 1000);
        }

        public void Halt()
        {
            timer?.Dispose();
            timer = null;
        }

        private void Tick(object state)
        {
            DateTime now = DateTime.Now;
            lock (due)
            {
                foreach (TE3SingleTriggerLine line in triggers.GetTriggersByType(Enums.Trigger.Type.ET_Timer).ToArray())
                {
                    int interval = TE3KeyValue<int>.Find(line.Trigger.Te3sts.IntValues, Enums.STrig.Ints.TimerIntervalSec)?.Value ?? 0;
                    if (interval <= 0) continue;
                    if (!due.TryGetValue(line, out DateTime at))
                    {
                        due[line] = now.AddSeconds(interval);
                        continue;
                    }
                    if (now < at) continue;
                    due[line] = now.AddSeconds(interval);
                    fire(line);
                }
            }
        }
    }
}
