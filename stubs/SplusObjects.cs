// Stand-in for the Crestron processor's library: Crestron.Logos.SplusObjects, the runtime of a compiled SIMPL+ module.
// Besides the members that the module calls, it has the one way in that a host needs: find a signal by its
// SIMPL+ name (Signal), change an input (Set, Append), and learn of each output's change (OutputChanged).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Threading;
using Crestron.SimplSharp;

namespace Crestron.Logos.SplusObjects
{
    public enum CrestronStringEncoding { eEncodingASCII }

    public delegate object InputChangeHandler(object signalEventArgs);

    public delegate void WaitFunction(object stateInfo);

    public class SplusExecutionContext
    {
        public int SourceCodeLine { get; set; }
    }

    public abstract class SplusObject
    {
        readonly string instanceName;
        readonly HashSet<string> pendingWaits = new HashSet<string>();
        readonly Lazy<Dictionary<string, object>> signals;
        readonly Lazy<Dictionary<object, string>> names;

        protected Dictionary<uint, object> m_DigitalInputList = new Dictionary<uint, object>();
        protected Dictionary<uint, object> m_DigitalOutputList = new Dictionary<uint, object>();
        protected Dictionary<uint, object> m_AnalogInputList = new Dictionary<uint, object>();
        protected Dictionary<uint, object> m_AnalogOutputList = new Dictionary<uint, object>();
        protected Dictionary<uint, object> m_StringInputList = new Dictionary<uint, object>();
        protected Dictionary<uint, object> m_StringOutputList = new Dictionary<uint, object>();
        protected Dictionary<uint, object> m_ParameterList = new Dictionary<uint, object>();
        protected SplusStructureBase NVRAM;

        protected SplusObject(string instanceName, string referenceId, CrestronStringEncoding encoding)
        {
            this.instanceName = instanceName;
            signals = new Lazy<Dictionary<string, object>>(MapSignals);
            names = new Lazy<Dictionary<object, string>>(() =>
            {
                var byObject = new Dictionary<object, string>();
                foreach (var entry in signals.Value) byObject[entry.Value] = entry.Key;
                return byObject;
            });
        }

        public abstract void LogosSplusInitialize();
        public abstract void LogosSimplSharpInitialize();
        public abstract object FunctionMain(object obj);

        /// <summary>The host's way in: the input or output signal under its SIMPL+ name (TX$, INPUTNAME[3]), or null.</summary>
        public object Signal(string name)
        {
            object signal;
            return signals.Value.TryGetValue(name, out signal) ? signal : null;
        }

        /// <summary>Raised with the output's SIMPL+ name and its new value each time an output changes.</summary>
        public event Action<string, string> OutputChanged;

        internal void OnOutputChanged(object output, string value)
        {
            var handler = OutputChanged;
            if (handler != null) handler(names.Value[output], value);
        }

        // The signals are the module's fields; the compiled names stand for SIMPL+'s "$" with "__DOLLAR__".
        Dictionary<string, object> MapSignals()
        {
            var map = new Dictionary<string, object>();
            foreach (var field in GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                string name = field.Name.Replace("__DOLLAR__", "$");
                object value = field.GetValue(this);
                if (value is InputSignal || value is OutputSignal) map[name] = value;
                else if (value is IEnumerable<object>)
                {
                    int index = 1;
                    foreach (object element in (IEnumerable<object>)value) map[name + "[" + index++ + "]"] = element;
                }
            }
            return map;
        }

        protected SplusExecutionContext SplusThreadStartCode(object eventInfo) { return new SplusExecutionContext(); }
        protected SplusExecutionContext SplusSimplSharpDelegateThreadStartCode() { return new SplusExecutionContext(); }
        protected SplusExecutionContext SplusFunctionMainStartCode() { return new SplusExecutionContext(); }
        protected void ObjectFinallyHandler() { }
        protected void ObjectFinallyHandler(object eventInfo) { }
        /// <summary>
        /// Returns at once in this stub, while in SIMPL+ WaitForInitializationComplete blocks the
        /// caller until the program's initialization has finished.
        /// </summary>
        protected void WaitForInitializationComplete() { }

        protected void ObjectCatchHandler(Exception e)
        {
            CrestronConsole.PrintLine("{0}: {1}", instanceName, e);
        }

        protected string GetSymbolInstanceName() { return instanceName; }

        protected void Trace(string format, params object[] args)
        {
            CrestronConsole.PrintLine(format, args);
        }

        protected void MakeString(StringOutput output, string format, params object[] args)
        {
            output.UpdateValue(string.Format(format, args));
        }

        // Calls the function once after the time, in 10 ms units; a wait whose name is still pending is not started again.
        protected void CreateWait(string name, int time, WaitFunction function)
        {
            lock (pendingWaits)
            {
                if (!pendingWaits.Add(name)) return;
            }
            new Wait(name, this, time, function);
        }

        internal void RemoveWait(string name)
        {
            lock (pendingWaits) pendingWaits.Remove(name);
        }
    }

    public class Wait
    {
        readonly string name;
        readonly SplusObject owner;
        readonly Timer timer;

        internal Wait(string name, SplusObject owner, int time, WaitFunction function)
        {
            this.name = name;
            this.owner = owner;
            timer = new Timer(state => CrestronConsole.Guarded(() => function(this)), this, time * 10, Timeout.Infinite);
        }

        public void RemoveFromList() { owner.RemoveWait(name); }
    }

    public class InputChangeHandlerWrapper
    {
        readonly InputChangeHandler handler;

        public InputChangeHandlerWrapper(InputChangeHandler handler, bool flag)
        {
            this.handler = handler;
        }

        // Each handler runs on its own thread, as on the processor, so a handler that waits never blocks the host.
        internal void Start(SignalEventArgs args)
        {
            new Thread(() => CrestronConsole.Guarded(() => handler(args))) { IsBackground = true }.Start();
        }
    }

    public class SignalEventArgs : EventArgs
    {
        internal SignalEventArgs(int arrayIndex) { ArrayIndex = arrayIndex; }

        internal int ArrayIndex { get; private set; }
    }

    public abstract class InputSignal
    {
        readonly uint number;
        readonly uint arrayBase;

        protected InputSignal(uint number, uint arrayBase)
        {
            this.number = number;
            this.arrayBase = arrayBase;
        }

        protected void Fire(List<InputChangeHandlerWrapper> handlers)
        {
            var args = new SignalEventArgs((int)(number - arrayBase) + 1);
            foreach (var handler in handlers) handler.Start(args);
        }
    }

    public class DigitalInput : InputSignal
    {
        bool high;

        public List<InputChangeHandlerWrapper> OnDigitalPush = new List<InputChangeHandlerWrapper>();
        public List<InputChangeHandlerWrapper> OnDigitalRelease = new List<InputChangeHandlerWrapper>();

        public DigitalInput(uint number, SplusObject owner) : base(number, number) { }

        /// <summary>Host: true pushes, false releases; only a change of level is a push or a release.</summary>
        public void Set(bool value)
        {
            if (value == high) return;
            high = value;
            Fire(value ? OnDigitalPush : OnDigitalRelease);
        }
    }

    public class AnalogInput : InputSignal
    {
        public List<InputChangeHandlerWrapper> OnAnalogChange = new List<InputChangeHandlerWrapper>();

        public AnalogInput(uint number, SplusObject owner) : base(number, number) { }

        public ushort UshortValue { get; private set; }

        /// <summary>Host: sets the value.</summary>
        public void Set(ushort value)
        {
            UshortValue = value;
            Fire(OnAnalogChange);
        }
    }

    public class StringInput : InputSignal
    {
        string value = "";

        public List<InputChangeHandlerWrapper> OnSerialChange = new List<InputChangeHandlerWrapper>();

        /// <summary>
        /// The maximum length is ignored here, so text longer than the declared size is kept whole,
        /// while SIMPL+ truncates a string input to its declared length.
        /// </summary>
        public StringInput(uint number, uint arrayBase, int maxLength, SplusObject owner) : base(number, arrayBase) { }

        /// <summary>Host: sets the text.</summary>
        public void Set(string text)
        {
            value = text;
            Fire(OnSerialChange);
        }

        public override string ToString() { return value; }
    }

    public class BufferInput : InputSignal
    {
        readonly StringBuilder buffer = new StringBuilder();

        public List<InputChangeHandlerWrapper> OnSerialChange = new List<InputChangeHandlerWrapper>();

        /// <summary>
        /// The capacity is ignored and the buffer grows without limit in this stub, while a SIMPL+
        /// buffer input is limited to its declared size.
        /// </summary>
        public BufferInput(uint number, int capacity, SplusObject owner) : base(number, number) { }

        /// <summary>Host: appends text that arrived to the buffer.</summary>
        public void Append(string text)
        {
            lock (buffer)
            {
                buffer.Append(text);
                Monitor.PulseAll(buffer);
            }
            Fire(OnSerialChange);
        }

        internal string Gather(string delimiter)
        {
            lock (buffer)
            {
                int at;
                while ((at = buffer.ToString().IndexOf(delimiter, StringComparison.Ordinal)) < 0) Monitor.Wait(buffer);
                string taken = buffer.ToString(0, at + delimiter.Length);
                buffer.Remove(0, taken.Length);
                return taken;
            }
        }
    }

    public abstract class OutputSignal
    {
        readonly SplusObject owner;

        protected OutputSignal(SplusObject owner) { this.owner = owner; }

        protected void Changed(string value) { owner.OnOutputChanged(this, value); }
    }

    public abstract class UShortOutput : OutputSignal
    {
        ushort value;

        protected UShortOutput(SplusObject owner) : base(owner) { }

        public ushort Value
        {
            get { return value; }
            set
            {
                if (this.value == value) return;
                this.value = value;
                Changed(value.ToString());
            }
        }
    }

    public class DigitalOutput : UShortOutput
    {
        public DigitalOutput(uint number, SplusObject owner) : base(owner) { }
    }

    public class AnalogOutput : UShortOutput
    {
        public AnalogOutput(uint number, SplusObject owner) : base(owner) { }
    }

    // A serial output passes on every value written to it, the same text again included.
    public class StringOutput : OutputSignal
    {
        public StringOutput(uint number, SplusObject owner) : base(owner) { }

        public void UpdateValue(string text) { Changed(text ?? ""); }
    }

    public class InOutArray<T> : IEnumerable<T>
    {
        readonly T[] elements;

        public InOutArray(int size, SplusObject owner) { elements = new T[size]; }

        public T this[long index]
        {
            get { return elements[index - 1]; }
            set { elements[index - 1] = value; }
        }

        public IEnumerator<T> GetEnumerator() { return ((IEnumerable<T>)elements).GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return elements.GetEnumerator(); }
    }

    public class CrestronString
    {
        string value = "";

        /// <summary>
        /// Encoding and maximum length are ignored in this stub, so UpdateValue stores text of any
        /// length, while a SIMPL+ string is truncated to its declared length.
        /// </summary>
        public CrestronString(CrestronStringEncoding encoding, int maxLength, SplusObject owner) { }

        public void UpdateValue(string text) { value = text ?? ""; }

        public override string ToString() { return value; }

        public static implicit operator string(CrestronString text) { return text.value; }
    }

    public class UShortParameter
    {
        /// <summary>
        /// The number is ignored and no value is kept, so a parameter here never carries the value
        /// set for the module, unlike a SIMPL+ parameter.
        /// </summary>
        public UShortParameter(uint number, SplusObject owner) { }
    }

    public class SocketInfo
    {
        public SocketInfo(int number, SplusObject owner) { }

        public bool ResolveHostName { get; private set; }
    }

    public class SplusStructureBase
    {
        public SplusStructureBase(SplusObject caller) { }

        public void PopulateCustomAttributeList(bool flag) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class SplusStructAttribute : Attribute
    {
        public SplusStructAttribute(int size, bool flag1, bool flag2) { }
    }
}
