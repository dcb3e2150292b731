using System;
using System.Collections.Generic;

namespace ClcScheduler
{
    /// <summary>
    /// One panel's editor of the schedule: which event, and which of its spaces, is being edited.
    /// Each of its events is raised after the change that it names, with the editor as sender.
    /// </summary>
    public class ScheduleEditor
    {
        /// <summary>The list of events, or a saved name, changed.</summary>
        public event EventHandler OnEventsListChange;

        /// <summary>The current event changed, or its edit state was put back.</summary>
        public event EventHandler OnEventSelect;

        public event EventHandler OnEventPropertyChange;

        public event EventHandler OnEventGlobalActionChange;

        /// <summary>A setting of the current space actions changed.</summary>
        public event EventHandler OnEventSpaceActionChange;

        /// <summary>Which space actions are current changed.</summary>
        public event EventHandler OnEventSpaceActionAssignmentChange;

        /// <summary>The schedule's events, indexed from 0.</summary>
        public List<ScheduledEvent> Events => CentralScheduler.Events;

        public ushort EventsCount => (ushort)Events.Count;

        public ScheduledEvent CurrentEvent { get; private set; }

        public SpaceActions CurrentSpaceActions { get; private set; }

        /// <summary>The current space's row in the space list, from 1; 0 when none.</summary>
        public ushort CurrentSpaceIndex { get; private set; }

        public ushort IsCurrentEvent(ScheduledEvent scheduledEvent)
        {
            return (ushort)(scheduledEvent == CurrentEvent ? 1 : 0);
        }

        /// <summary>The configured space of the current space actions; null when none matches.</summary>
        public void GetSpaceForCurrentSpaceActions(ref Space space)
        {
            space = CurrentSpaceActions == null ? null : CentralScheduler.GetSpace(CurrentSpaceActions.SpaceId);
        }

        /// <summary>Adds a new event, saved as it is, and selects it.</summary>
        public void CreateEvent()
        {
            var scheduledEvent = new ScheduledEvent();
            Events.Add(scheduledEvent);
            Select(scheduledEvent);
            Raise(OnEventsListChange);
        }

        public void DeleteCurrentEvent()
        {
            Events.Remove(CurrentEvent);
            Select(null);
            Raise(OnEventsListChange);
        }

        /// <summary>The nth event, from 1 as the list shows them; 0 or past the end selects none.</summary>
        public void SelectEvent(ushort n)
        {
            Select(n >= 1 && n <= Events.Count ? Events[n - 1] : null);
        }

        /// <summary>
        /// Makes the current event's actions for the nth row of the space list the current ones,
        /// including the space in the event where it is not yet; 0 or past the end clears them.
        /// </summary>
        public void SelectSpace(ushort n)
        {
            if (CurrentEvent != null && n >= 1 && n <= CentralScheduler.SpaceCount)
            {
                SetSpaceActions(CurrentEvent.IncludeSpace(CentralScheduler.GetSpaceIdForIndex(n - 1)), n);
            }
            else
            {
                SetSpaceActions(null, 0);
            }
            Raise(OnEventSpaceActionAssignmentChange);
        }

        private void Select(ScheduledEvent scheduledEvent)
        {
            if (CurrentEvent != null)
            {
                CurrentEvent.PropertyChanged -= EventPropertyChanged;
                CurrentEvent.GlobalActionChanged -= EventGlobalActionChanged;
                CurrentEvent.Saved -= EventSaved;
                CurrentEvent.Cancelled -= EventCancelled;
            }
            CurrentEvent = scheduledEvent;
            if (CurrentEvent != null)
            {
                CurrentEvent.PropertyChanged += EventPropertyChanged;
                CurrentEvent.GlobalActionChanged += EventGlobalActionChanged;
                CurrentEvent.Saved += EventSaved;
                CurrentEvent.Cancelled += EventCancelled;
            }
            SetSpaceActions(null, 0);
            Raise(OnEventSelect);
            Raise(OnEventSpaceActionAssignmentChange);
        }

        private void SetSpaceActions(SpaceActions spaceActions, ushort index)
        {
            if (CurrentSpaceActions != null)
            {
                CurrentSpaceActions.Changed -= SpaceActionsChanged;
            }
            CurrentSpaceActions = spaceActions;
            CurrentSpaceIndex = index;
            if (CurrentSpaceActions != null)
            {
                CurrentSpaceActions.Changed += SpaceActionsChanged;
            }
        }

        private void EventPropertyChanged(object sender, EventArgs args)
        {
            Raise(OnEventPropertyChange);
        }

        private void EventGlobalActionChanged(object sender, EventArgs args)
        {
            Raise(OnEventGlobalActionChange);
        }

        private void EventSaved(object sender, EventArgs args)
        {
            Raise(OnEventsListChange);
        }

        /// <summary>The edit state was put back, so its space actions are new: select the event again.</summary>
        private void EventCancelled(object sender, EventArgs args)
        {
            Select(CurrentEvent);
        }

        private void SpaceActionsChanged(object sender, EventArgs args)
        {
            Raise(OnEventSpaceActionChange);
        }

        private void Raise(EventHandler handler)
        {
            handler?.Invoke(this, EventArgs.Empty);
        }
    }
}
