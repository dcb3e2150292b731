using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace ClcScheduler
{
    /// <summary>A space of the configuration: its scenes, scene 0 first, and its local actions.</summary>
    public class Space
    {
        public string Id { get; set; } = "";

        public string Name { get; set; } = "";

        [JsonInclude]
        internal List<string> Scenes { get; set; } = new List<string>();

        [JsonInclude]
        internal List<string> Actions { get; set; } = new List<string>();

        /// <summary>Scene n, from 0; "" where the space has none.</summary>
        public string GetSceneName(ushort n)
        {
            return n < Scenes.Count ? Scenes[n] : "";
        }

        /// <summary>Local action n, from 1; "" past the end.</summary>
        public string GetActionName(ushort n)
        {
            return n >= 1 && n <= Actions.Count ? Actions[n - 1] : "";
        }

        public ushort GetActionCount()
        {
            return (ushort)Actions.Count;
        }
    }
}
