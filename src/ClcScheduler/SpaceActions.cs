using System;
using System.Collections.Generic;

namespace ClcScheduler
{
    /// <summary>
    /// What an event does to one space: its keypad, occupancy and photocell settings, the scene to
    /// recall and the local actions to run. A new set changes nothing.
    /// </summary>
    public class SpaceActions
    {
        private readonly SortedSet<ushort> localActions = new SortedSet<ushort>();

        internal SpaceActions(string spaceId)
        {
            SpaceId = spaceId;
            RecallScene = -1;
        }

        /// <summary>Raised after a setting changes.</summary>
        internal event EventHandler Changed;

        public string SpaceId { get; }

        public eSpaceKeypadAction KeypadAction { get; private set; }

        public eSpaceOccupancyAction OccupancyAction { get; private set; }

        public eSpacePhotocellAction PhotocellAction { get; private set; }

        /// <summary>The scene to recall, from 0; -1 for none.</summary>
        public short RecallScene { get; private set; }

        /// <summary>The active local actions, from 1, in order.</summary>
        internal IEnumerable<ushort> LocalActions => localActions;

        public ushort IsLocalActionActive(ushort n)
        {
            return (ushort)(localActions.Contains(n) ? 1 : 0);
        }

        public void SetKeypadAction(eSpaceKeypadAction action)
        {
            KeypadAction = action;
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public void SetOccupancyAction(eSpaceOccupancyAction action)
        {
            OccupancyAction = action;
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public void SetPhotocellAction(eSpacePhotocellAction action)
        {
            PhotocellAction = action;
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public void SetSceneToRecall(short scene)
        {
            RecallScene = scene;
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public void ToggleLocalAction(ushort n)
        {
            if (!localActions.Remove(n))
            {
                localActions.Add(n);
            }
            Changed?.Invoke(this, EventArgs.Empty);
        }

        internal SpaceActions Copy()
        {
            var copy = new SpaceActions(SpaceId)
            {
                KeypadAction = KeypadAction,
                OccupancyAction = OccupancyAction,
                PhotocellAction = PhotocellAction,
                RecallScene = RecallScene
            };
            copy.localActions.UnionWith(localActions);
            return copy;
        }
    }
}
