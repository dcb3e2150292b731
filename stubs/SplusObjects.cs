// Stands in for the control system's runtime (Crestron.Logos.SplusObjects): the module's base
// class and its signals. An input runs its handlers as the runtime does; an output keeps its value
// and tells the host (SplusHost) when it changes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using Crestron.Logos.SplusLibrary;

namespace Crestron.Logos.SplusObjects
{
    public enum CrestronStringEncoding
    {
        Ascii
    }

    public class SplusExecutionContext
    {
        public int SourceCodeLine { get; set; }
    }

    public class SignalEventArgs : EventArgs
    {
        internal SignalEventArgs(InputSignal signal)
        {
            Signal = signal;
        }

        internal InputSignal Signal { get; }
    }

    public class InputChangeHandlerWrapper
    {
        private readonly Func<object, object> handler;

        /// <summary>The module always passes false as the second argument; it changes nothing here.</summary>
        public InputChangeHandlerWrapper(Func<object, object> handler, bool unused)
        {
            this.handler = handler;
        }

        /// <summary>
        /// Runs the handler on a thread of its own, and returns once it has finished or is waiting
        /// inside Functions.Delay.
        /// </summary>
        internal void Run(SignalEventArgs args)
        {
            var waiting = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                Functions.Waiting = waiting;
                try
                {
                    handler(args);
                }
                finally
                {
                    waiting.Set();
                }
            });
            thread.IsBackground = true;
            thread.Start();
            waiting.Wait();
        }
    }

    public abstract class Signal
    {
        internal event Action<Signal> Changed;

        internal abstract string Text { get; }

        protected void RaiseChanged()
        {
            Changed?.Invoke(this);
        }
    }

    public abstract class InputSignal : Signal
    {
        protected InputSignal(uint number, uint arrayBase)
        {
            ArrayIndex = number - arrayBase + 1;
        }

        internal uint ArrayIndex { get; }

        /// <summary>Sets the input from the host's text: a number, or a serial input's text.</summary>
        internal abstract void Set(string text);

        protected void Run(List<InputChangeHandlerWrapper> handlers)
        {
            foreach (InputChangeHandlerWrapper handler in handlers)
            {
                handler.Run(new SignalEventArgs(this));
            }
        }
    }

    public class DigitalInput : InputSignal
    {
        public DigitalInput(uint number, SplusObject owner) : this(number, number, owner)
        {
        }

        public DigitalInput(uint number, uint arrayBase, SplusObject owner) : base(number, arrayBase)
        {
        }

        public List<InputChangeHandlerWrapper> OnDigitalPush { get; } = new List<InputChangeHandlerWrapper>();

        public ushort Value { get; private set; }

        internal override string Text => Value.ToString();

        /// <summary>Any number but 0 is high; the push handlers run on going from low to high.</summary>
        internal override void Set(string text)
        {
            ushort previous = Value;
            Value = (ushort)(int.Parse(text) != 0 ? 1 : 0);
            if (previous == 0 && Value == 1)
            {
                Run(OnDigitalPush);
            }
        }
    }

    public class AnalogInput : InputSignal
    {
        public AnalogInput(uint number, SplusObject owner) : base(number, number)
        {
        }

        public List<InputChangeHandlerWrapper> OnAnalogChange { get; } = new List<InputChangeHandlerWrapper>();

        public ushort UshortValue { get; private set; }

        public short ShortValue => (short)UshortValue;

        internal override string Text => UshortValue.ToString();

        /// <summary>Takes a number from -32768 to 65535; the change handlers run on every set.</summary>
        internal override void Set(string text)
        {
            UshortValue = (ushort)int.Parse(text);
            Run(OnAnalogChange);
        }
    }

    public class StringInput : InputSignal
    {
        private readonly int maximumLength;
        private string value = "";

        public StringInput(uint number, int maximumLength, SplusObject owner) : base(number, number)
        {
            this.maximumLength = maximumLength;
        }

        public List<InputChangeHandlerWrapper> OnSerialChange { get; } = new List<InputChangeHandlerWrapper>();

        internal override string Text => value;

        /// <summary>Keeps at most the input's maximum length; the change handlers run on every set.</summary>
        internal override void Set(string text)
        {
            value = text.Length > maximumLength ? text.Substring(0, maximumLength) : text;
            Run(OnSerialChange);
        }

        public override string ToString()
        {
            return value;
        }
    }

    public class DigitalOutput : Signal
    {
        private ushort value;

        public DigitalOutput(uint number, SplusObject owner)
        {
        }

        /// <summary>Any number but 0 drives the output high.</summary>
        public ushort Value
        {
            get { return value; }
            set
            {
                ushort level = (ushort)(value != 0 ? 1 : 0);
                if (level != this.value)
                {
                    this.value = level;
                    RaiseChanged();
                }
            }
        }

        internal override string Text => value.ToString();
    }

    public class AnalogOutput : Signal
    {
        private ushort value;

        public AnalogOutput(uint number, SplusObject owner)
        {
        }

        public ushort Value
        {
            get { return value; }
            set
            {
                if (value != this.value)
                {
                    this.value = value;
                    RaiseChanged();
                }
            }
        }

        internal override string Text => value.ToString();
    }

    public class StringOutput : Signal
    {
        private string value = "";

        public StringOutput(uint number, SplusObject owner)
        {
        }

        internal override string Text => value;

        public void UpdateValue(string text)
        {
            if (text != value)
            {
                value = text;
                RaiseChanged();
            }
        }
    }

    /// <summary>An array of signals, indexed from 1 as S+ indexes it.</summary>
    public class InOutArray<T> : IEnumerable<T> where T : Signal
    {
        private readonly T[] signals;

        public InOutArray(int size, SplusObject owner)
        {
            signals = new T[size];
        }

        public T this[uint index]
        {
            get { return signals[index - 1]; }
            set { signals[index - 1] = value; }
        }

        public IEnumerator<T> GetEnumerator()
        {
            return ((IEnumerable<T>)signals).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return signals.GetEnumerator();
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class SplusStructAttribute : Attribute
    {
        public SplusStructAttribute(int size, bool isNonVolatile, bool isPacked)
        {
        }
    }

    /// <summary>
    /// A structure of S+ variables that the runtime may keep across restarts. The module's holds no
    /// variables, so there is nothing to list or keep.
    /// </summary>
    public class SplusStructureBase
    {
        public SplusStructureBase(SplusObject caller)
        {
        }

        public void PopulateCustomAttributeList(bool isNonVolatile)
        {
        }
    }

    /// <summary>The base of an S+ module: its signals, its start and its error handling.</summary>
    public abstract class SplusObject
    {
        private readonly ManualResetEventSlim initialized = new ManualResetEventSlim();
        private readonly string instanceName;

        protected readonly Dictionary<uint, DigitalInput> m_DigitalInputList = new Dictionary<uint, DigitalInput>();
        protected readonly Dictionary<uint, AnalogInput> m_AnalogInputList = new Dictionary<uint, AnalogInput>();
        protected readonly Dictionary<uint, StringInput> m_StringInputList = new Dictionary<uint, StringInput>();
        protected readonly Dictionary<uint, DigitalOutput> m_DigitalOutputList = new Dictionary<uint, DigitalOutput>();
        protected readonly Dictionary<uint, AnalogOutput> m_AnalogOutputList = new Dictionary<uint, AnalogOutput>();
        protected readonly Dictionary<uint, StringOutput> m_StringOutputList = new Dictionary<uint, StringOutput>();

        protected SplusObject(string instanceName, string referenceId, CrestronStringEncoding encoding)
        {
            this.instanceName = instanceName;
        }

        public SplusStructureBase NVRAM { get; set; }

        public abstract object FunctionMain(object obj);

        public abstract void LogosSplusInitialize();

        public abstract void LogosSimplSharpInitialize();

        /// <summary>Said by the host once the whole program has been initialized.</summary>
        internal void InitializationComplete()
        {
            initialized.Set();
        }

        protected void WaitForInitializationComplete()
        {
            initialized.Wait();
        }

        /// <summary>Every pin counts as wired.</summary>
        protected int IsSignalDefined(Signal signal)
        {
            return 1;
        }

        protected SplusExecutionContext SplusThreadStartCode(SignalEventArgs args)
        {
            return new SplusExecutionContext();
        }

        protected SplusExecutionContext SplusSimplSharpDelegateThreadStartCode()
        {
            return new SplusExecutionContext();
        }

        protected SplusExecutionContext SplusFunctionMainStartCode()
        {
            return new SplusExecutionContext();
        }

        /// <summary>Reports the error, and the module carries on.</summary>
        protected void ObjectCatchHandler(Exception exception)
        {
            Console.Error.WriteLine($"{instanceName}: {exception}");
        }

        /// <summary>A handler's run holds nothing here that would need to be let go.</summary>
        protected void ObjectFinallyHandler()
        {
        }

        protected void ObjectFinallyHandler(SignalEventArgs args)
        {
        }
    }
}
