using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.Json;
using Crestron.SimplSharp;

namespace ClcScheduler
{
    /// <summary>
    /// The program's one schedule, shared by every editor: the configured spaces and global
    /// actions, and the scheduled events.
    /// </summary>
    public static class CentralScheduler
    {
        private static List<string> globalActions = new List<string>();
        private static List<Space> spaces = new List<Space>();

        internal static readonly List<ScheduledEvent> Events = new List<ScheduledEvent>();

        /// <summary>Raised after a configuration has been loaded.</summary>
        public static event EventHandler OnConfigLoaded;

        public static ushort GlobalActionCount => (ushort)globalActions.Count;

        public static ushort SpaceCount => (ushort)spaces.Count;

        /// <summary>The name of global action n, from 1; "" past the end.</summary>
        public static string GetGlobalAction(ushort n)
        {
            return n >= 1 && n <= globalActions.Count ? globalActions[n - 1] : "";
        }

        /// <summary>The id of the space at index i, from 0.</summary>
        public static string GetSpaceIdForIndex(int i)
        {
            return spaces[i].Id;
        }

        public static string GetSpaceName(string id)
        {
            return GetSpace(id)?.Name ?? "";
        }

        internal static Space GetSpace(string id)
        {
            return spaces.Find(space => space.Id == id);
        }

        /// <summary>
        /// Loads a JSON file of GlobalActions (names) and Spaces (each with Id, Name, Scenes and
        /// Actions) in place of the spaces and global actions held, then raises OnConfigLoaded.
        /// </summary>
        public static void LoadConfiguration(string fileName)
        {
            Configuration configuration = JsonSerializer.Deserialize<Configuration>(File.ReadAllText(fileName));
            globalActions = configuration.GlobalActions;
            spaces = configuration.Spaces;
            OnConfigLoaded?.Invoke(null, EventArgs.Empty);
        }

        /// <summary>
        /// Carries out an event's actions. The lighting system that receives them is not on this
        /// machine, so each is reported on the console: a line for each global action, and a line
        /// for each space with each of its settings that changes something.
        /// </summary>
        internal static void Execute(string eventName, IEnumerable<ushort> globalActionNumbers, IEnumerable<SpaceActions> spaceActions)
        {
            foreach (ushort n in globalActionNumbers)
            {
                CrestronConsole.PrintLine($"{eventName}: global action {GetGlobalAction(n)}");
            }
            foreach (SpaceActions actions in spaceActions)
            {
                Space space = GetSpace(actions.SpaceId);
                var line = new StringBuilder($"{eventName}: space {space.Name}");
                if (actions.KeypadAction != eSpaceKeypadAction.NoChange)
                {
                    line.Append($", keypad {actions.KeypadAction}");
                }
                if (actions.OccupancyAction != eSpaceOccupancyAction.eNoChange)
                {
                    line.Append($", occupancy {actions.OccupancyAction}");
                }
                if (actions.PhotocellAction != eSpacePhotocellAction.eDefault)
                {
                    line.Append($", photocell {actions.PhotocellAction}");
                }
                if (actions.RecallScene >= 0)
                {
                    line.Append($", scene {space.GetSceneName((ushort)actions.RecallScene)}");
                }
                foreach (ushort n in actions.LocalActions)
                {
                    line.Append($", local action {space.GetActionName(n)}");
                }
                CrestronConsole.PrintLine(line.ToString());
            }
        }

        private class Configuration
        {
            public List<string> GlobalActions { get; set; } = new List<string>();

            public List<Space> Spaces { get; set; } = new List<Space>();
        }
    }
}
