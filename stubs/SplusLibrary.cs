// Stands in for the control system's runtime (Crestron.Logos.SplusLibrary): the S+ functions that
// the module calls.
using System;
using System.Threading;
using Crestron.Logos.SplusObjects;

namespace Crestron.Logos.SplusLibrary
{
    public static class Functions
    {
        /// <summary>
        /// Set for the thread of each input handler: Delay sets it, so the input that started the
        /// handler can return while the handler waits.
        /// </summary>
        [ThreadStatic]
        internal static ManualResetEventSlim Waiting;

        public static bool TestForTrue(int value)
        {
            return value != 0;
        }

        public static int Not(int value)
        {
            return value == 0 ? 1 : 0;
        }

        public static int BoolToInt(bool value)
        {
            return value ? 1 : 0;
        }

        /// <summary>An S+ integer is 16 bits unsigned: -1 becomes 65535.</summary>
        public static ushort ToInteger(int value)
        {
            return (ushort)value;
        }

        /// <summary>Waits for the given hundredths of a second.</summary>
        public static void Delay(int hundredths)
        {
            Waiting?.Set();
            Thread.Sleep(hundredths * 10);
        }

        /// <summary>The 1-based index, within its array, of the input that changed.</summary>
        public static int GetLastModifiedArrayIndex(SignalEventArgs args)
        {
            return (int)args.Signal.ArrayIndex;
        }
    }
}
