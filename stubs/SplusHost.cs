// Stands in for the control system's runtime: the control system's side of a module. It runs the
// module as the control system does, and finds the module's signals by their names in the module
// (SELECTEVENT, GLOBALACTION_TOGGLE[3]) to set an input or hear an output change.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace Crestron.Logos.SplusObjects
{
    public class SplusHost
    {
        private readonly SplusObject module;
        private readonly Dictionary<string, Signal> signals = new Dictionary<string, Signal>();

        public SplusHost(SplusObject module)
        {
            this.module = module;
        }

        /// <summary>An output's name and its new value, as it changes.</summary>
        public event Action<string, string> OutputChanged;

        /// <summary>
        /// Initializes the module, runs FunctionMain on its own thread, says that initialization is
        /// complete and goes on once FunctionMain has returned.
        /// </summary>
        public void Start()
        {
            module.LogosSplusInitialize();
            module.LogosSimplSharpInitialize();
            foreach (FieldInfo field in module.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
            {
                object value = field.GetValue(module);
                if (value is Signal signal)
                {
                    Add(field.Name, signal);
                }
                else if (value is IEnumerable<Signal> array)
                {
                    int index = 1;
                    foreach (Signal element in array)
                    {
                        Add($"{field.Name}[{index++}]", element);
                    }
                }
            }
            var main = new Thread(() => module.FunctionMain(null));
            main.Start();
            module.InitializationComplete();
            main.Join();
        }

        /// <summary>
        /// Sets an input: a digital or analog one to a number, a serial one to the text. Returns
        /// false where the module has no input of that name.
        /// </summary>
        public bool Set(string name, string value)
        {
            if (!(signals.TryGetValue(name, out Signal signal) && signal is InputSignal input))
            {
                return false;
            }
            input.Set(value);
            return true;
        }

        /// <summary>Sets a digital input high, then low, as a button's tap does.</summary>
        public bool Pulse(string name)
        {
            return Set(name, "1") && Set(name, "0");
        }

        /// <summary>The value of the signal of that name, input or output, as text.</summary>
        public string Get(string name)
        {
            return signals[name].Text;
        }

        private void Add(string name, Signal signal)
        {
            signals.Add(name, signal);
            signal.Changed += changed => OutputChanged?.Invoke(name, changed.Text);
        }
    }
}
