using System;
using System.Collections.Generic;

namespace ClcScheduler
{
    /// <summary>
    /// A scheduled event, kept twice: the saved state, and the edit state that the editor changes.
    /// Save makes the edit state the saved one; Cancel puts the saved state back.
    /// </summary>
    public class ScheduledEvent
    {
        /// <summary>Minutes in half a day: the range of a clock time, and of an offset either way.</summary>
        private const int HalfDay = 12 * 60;

        private State saved;
        private State edit = new State();

        public ScheduledEvent()
        {
            saved = edit.Copy();
        }

        /// <summary>Raised after the edit name, time, reference, weekdays or suspended state change.</summary>
        internal event EventHandler PropertyChanged;

        internal event EventHandler GlobalActionChanged;

        internal event EventHandler Saved;

        internal event EventHandler Cancelled;

        /// <summary>The saved name, which the list shows.</summary>
        public string Name => saved.Name;

        public string EditName
        {
            get { return edit.Name; }
            set
            {
                edit.Name = value;
                PropertyChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public eEventTimeReference EditEventTimeReference => edit.Reference;

        /// <summary>1 while the event is active, 0 while it is suspended.</summary>
        public ushort EditActiveSplus => (ushort)(edit.Active ? 1 : 0);

        /// <summary>The edit time: "7:30 AM", "12:05 PM", "Sunrise +0:30", "Sunset -1:15".</summary>
        public string EventTimeStr
        {
            get
            {
                int minutes = Math.Abs(edit.Minutes);
                switch (edit.Reference)
                {
                    case eEventTimeReference.eAM:
                    case eEventTimeReference.ePM:
                        return $"{(minutes < 60 ? 12 : minutes / 60)}:{minutes % 60:00} {(edit.Reference == eEventTimeReference.eAM ? "AM" : "PM")}";
                    default:
                        return $"{(edit.Reference == eEventTimeReference.eSunrise ? "Sunrise" : "Sunset")} {(edit.Minutes < 0 ? "-" : "+")}{minutes / 60}:{minutes % 60:00}";
                }
            }
        }

        public void SetTimeReference(eEventTimeReference reference)
        {
            edit.Reference = reference;
            EditTime(0);
        }

        /// <summary>
        /// Steps the edit time by that many minutes: a clock time wraps round within its half of the
        /// day, an offset from sunrise or sunset stays within twelve hours either way.
        /// </summary>
        public void EditTime(int minutes)
        {
            int time = edit.Minutes + minutes;
            if (edit.Reference == eEventTimeReference.eAM || edit.Reference == eEventTimeReference.ePM)
            {
                edit.Minutes = ((time % HalfDay) + HalfDay) % HalfDay;
            }
            else
            {
                edit.Minutes = Math.Clamp(time, -HalfDay, HalfDay);
            }
            PropertyChanged?.Invoke(this, EventArgs.Empty);
        }

        public void ToggleEditActiveState()
        {
            edit.Active = !edit.Active;
            PropertyChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Weekdays as a bitmask: Sunday 1, Monday 2, up to Saturday 64.</summary>
        public ushort IsRecurrenceSet(ushort mask)
        {
            return (ushort)((edit.Recurrence & mask) != 0 ? 1 : 0);
        }

        public void ToggleRecurrence(ushort mask)
        {
            edit.Recurrence ^= mask;
            PropertyChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Global action n, from 1 as CentralScheduler.GetGlobalAction counts.</summary>
        public ushort IsGlobalActionSet(ushort n)
        {
            return (ushort)(edit.GlobalActions.Contains(n) ? 1 : 0);
        }

        public void ToggleGlobalAction(ushort n)
        {
            if (!edit.GlobalActions.Remove(n))
            {
                edit.GlobalActions.Add(n);
            }
            GlobalActionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>1 where the event includes the space.</summary>
        public ushort IsSpaceActionEnabled(string spaceId)
        {
            return (ushort)(edit.SpaceActions.Exists(actions => actions.SpaceId == spaceId) ? 1 : 0);
        }

        public void RemoveSpaceAction(string spaceId)
        {
            edit.SpaceActions.RemoveAll(actions => actions.SpaceId == spaceId);
        }

        /// <summary>The space's actions, added with every setting at "no change" where there are none yet.</summary>
        internal SpaceActions IncludeSpace(string spaceId)
        {
            SpaceActions spaceActions = edit.SpaceActions.Find(actions => actions.SpaceId == spaceId);
            if (spaceActions == null)
            {
                spaceActions = new SpaceActions(spaceId);
                edit.SpaceActions.Add(spaceActions);
            }
            return spaceActions;
        }

        /// <summary>Carries out the edit state's actions now.</summary>
        public void ExecuteEvent()
        {
            CentralScheduler.Execute(edit.Name, edit.GlobalActions, edit.SpaceActions);
        }

        public void Save()
        {
            saved = edit.Copy();
            Saved?.Invoke(this, EventArgs.Empty);
        }

        public void Cancel()
        {
            edit = saved.Copy();
            Cancelled?.Invoke(this, EventArgs.Empty);
        }

        private class State
        {
            public string Name = "New Event";
            public eEventTimeReference Reference;
            /// <summary>From midnight or noon for a clock time; the offset for sunrise or sunset.</summary>
            public int Minutes;
            public bool Active = true;
            public ushort Recurrence;
            public SortedSet<ushort> GlobalActions = new SortedSet<ushort>();
            public List<SpaceActions> SpaceActions = new List<SpaceActions>();

            public State Copy()
            {
                var copy = (State)MemberwiseClone();
                copy.GlobalActions = new SortedSet<ushort>(GlobalActions);
                copy.SpaceActions = SpaceActions.ConvertAll(actions => actions.Copy());
                return copy;
            }
        }
    }
}
