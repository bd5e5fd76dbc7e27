// Replacement for Quartz.NET 1.x (not served): the 1.x triggers, each turned into a trigger of the served Quartz 2.3.1.
extern alias RealQuartz;
using System;
using Served = RealQuartz::Quartz;

namespace Quartz
{
    /// <summary>When a job fires; its name and group identify it in the scheduler.</summary>
    public abstract class Trigger
    {
        protected Trigger(string name, string group)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentException("Trigger name cannot be empty.", "name");
            }
            Name = name;
            Group = string.IsNullOrEmpty(group) ? "DEFAULT" : group;
        }

        public string Name { get; private set; }

        public string Group { get; private set; }

        // The same schedule as a trigger of the served Quartz, for the given job.
        internal Served.ITrigger ToRealTrigger(Served.JobKey job)
        {
            Served.TriggerBuilder builder = Served.TriggerBuilder.Create().WithIdentity(Name, Group).ForJob(job);
            return Schedule(builder).Build();
        }

        internal abstract Served.TriggerBuilder Schedule(Served.TriggerBuilder builder);
    }

    /// <summary>Fires at a start time (now by default), then repeats a number of times (or forever) at a fixed interval, up to an optional end time.</summary>
    public class SimpleTrigger : Trigger
    {
        public const int RepeatIndefinitely = -1;

        private readonly DateTime? m_start;
        private readonly DateTime? m_end;
        private readonly int m_repeatCount;
        private readonly TimeSpan m_repeatInterval;

        /// <summary>Fires once, now.</summary>
        public SimpleTrigger(string name, string group)
            : this(name, group, 0, TimeSpan.Zero)
        {
        }

        /// <summary>Fires now and then <paramref name="repeatCount"/> more times (or forever) every <paramref name="repeatInterval"/>.</summary>
        public SimpleTrigger(string name, string group, int repeatCount, TimeSpan repeatInterval)
            : this(name, group, null, null, repeatCount, repeatInterval)
        {
        }

        /// <summary>As above, from <paramref name="startTime"/> and no later than <paramref name="endTime"/> (null: no end).</summary>
        public SimpleTrigger(string name, string group, DateTime startTime, DateTime? endTime, int repeatCount, TimeSpan repeatInterval)
            : this(name, group, (DateTime?)startTime, endTime, repeatCount, repeatInterval)
        {
        }

        private SimpleTrigger(string name, string group, DateTime? startTime, DateTime? endTime, int repeatCount, TimeSpan repeatInterval)
            : base(name, group)
        {
            if (repeatCount < RepeatIndefinitely)
            {
                throw new ArgumentException("Repeat count must be >= 0, use the constant RepeatIndefinitely for infinite.", "repeatCount");
            }
            if (repeatCount != 0 && repeatInterval <= TimeSpan.Zero)
            {
                throw new ArgumentException("Repeat interval must be > 0 when the trigger repeats.", "repeatInterval");
            }
            m_start = startTime;
            m_end = endTime;
            m_repeatCount = repeatCount;
            m_repeatInterval = repeatInterval;
        }

        internal override Served.TriggerBuilder Schedule(Served.TriggerBuilder builder)
        {
            builder = m_start.HasValue ? builder.StartAt(new DateTimeOffset(m_start.Value)) : builder.StartNow();
            if (m_end.HasValue)
            {
                builder = builder.EndAt(new DateTimeOffset(m_end.Value));
            }
            Served.SimpleScheduleBuilder schedule = Served.SimpleScheduleBuilder.Create();
            if (m_repeatCount == RepeatIndefinitely)
            {
                schedule = schedule.WithInterval(m_repeatInterval).RepeatForever();
            }
            else if (m_repeatCount > 0)
            {
                schedule = schedule.WithInterval(m_repeatInterval).WithRepeatCount(m_repeatCount);
            }
            return builder.WithSchedule(schedule);
        }
    }

    /// <summary>Fires at the times of a Quartz cron expression ("sec min hour day-of-month month day-of-week [year]"), in local time.</summary>
    public class CronTrigger : Trigger
    {
        private readonly string m_cronExpression;

        /// <summary>FormatException if the expression can't be read.</summary>
        public CronTrigger(string name, string group, string cronExpression)
            : base(name, group)
        {
            new Served.CronExpression(cronExpression);
            m_cronExpression = cronExpression;
        }

        internal override Served.TriggerBuilder Schedule(Served.TriggerBuilder builder)
        {
            return builder.StartNow().WithSchedule(Served.CronScheduleBuilder.CronSchedule(m_cronExpression));
        }
    }
}
