using System.IO;
using System.Linq;
using System.Text.Json;
using ClcScheduler;
using Crestron.Logos.SplusObjects;
using UserModule_SIMPLSHARP_SCHEDULEREDITOR;
using Xunit;

// The schedule is one for the whole program, so the tests take turns with it.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SchedulerEditor.Tests
{
    /// <summary>
    /// A touch panel on a fresh module, joined as the start joins it: run by the runtime
    /// stand-in's host, with an empty schedule and the tests' own configuration loaded.
    /// </summary>
    internal class Panel
    {
        private readonly SplusHost host;

        public Panel(int spaces = 3)
        {
            var editor = new ScheduleEditor();
            while (editor.EventsCount > 0)
            {
                editor.SelectEvent(1);
                editor.DeleteCurrentEvent();
            }
            host = new SplusHost(new UserModuleClass_SIMPLSHARP_SCHEDULEREDITOR("Test", "1", CrestronStringEncoding.Ascii));
            host.Start();
            Configure(spaces);
        }

        public string this[string name] => host.Get(name);

        /// <summary>
        /// Loads three global actions and the given number of spaces: space i has the id "si", the
        /// name "{spaceName} i", the scenes "Off" and "Bright i", and the local actions "Shades" and "Fan".
        /// </summary>
        public static void Configure(int spaces, string spaceName = "Space")
        {
            var configuration = new
            {
                GlobalActions = new[] { "All Off", "Night Mode", "Holiday" },
                Spaces = Enumerable.Range(1, spaces).Select(i => new
                {
                    Id = $"s{i}",
                    Name = $"{spaceName} {i}",
                    Scenes = new[] { "Off", $"Bright {i}" },
                    Actions = new[] { "Shades", "Fan" }
                })
            };
            string fileName = Path.GetTempFileName();
            File.WriteAllText(fileName, JsonSerializer.Serialize(configuration));
            CentralScheduler.LoadConfiguration(fileName);
            File.Delete(fileName);
        }

        public void Pulse(string name)
        {
            Assert.True(host.Pulse(name), name);
        }

        public void Set(string name, object value)
        {
            Assert.True(host.Set(name, value.ToString()), name);
        }
    }
}
