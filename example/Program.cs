// The start: does the control system's part for one schedule editor module. It runs the module,
// loads the configuration named by the first argument (config.json beside it without one), then
// reads a touch panel's signals from standard input, one a line, and prints each output change.
using System;
using System.IO;
using ClcScheduler;
using Crestron.Logos.SplusObjects;
using UserModule_SIMPLSHARP_SCHEDULEREDITOR;

var module = new UserModuleClass_SIMPLSHARP_SCHEDULEREDITOR("SchedulerEditor", "1", CrestronStringEncoding.Ascii);
var host = new SplusHost(module);
host.OutputChanged += (name, value) => Console.WriteLine($"{name} = {value}");
host.Start();
CentralScheduler.LoadConfiguration(args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "config.json"));

// NAME pulses a digital input; NAME=1 and NAME=0 hold and release it; NAME=value sets an analog
// input to a number, or a serial input to the text.
string line;
while ((line = Console.ReadLine()) != null)
{
    line = line.Trim();
    if (line.Length == 0)
    {
        continue;
    }
    int equals = line.IndexOf('=');
    string name = equals < 0 ? line : line.Substring(0, equals).Trim();
    try
    {
        if (!(equals < 0 ? host.Pulse(name) : host.Set(name, line.Substring(equals + 1))))
        {
            Console.WriteLine($"The module has no input named {name}.");
        }
    }
    catch (FormatException)
    {
        Console.WriteLine($"{name} takes a number.");
    }
}
