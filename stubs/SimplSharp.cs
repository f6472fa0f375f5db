// Stand-in for the Crestron processor's library: Crestron.SimplSharp, only the members that the module and its library call.
using System;
using System.Threading;

namespace Crestron.SimplSharp
{
    public static class CrestronConsole
    {
        public static void PrintLine(string format, params object[] args)
        {
            Console.Error.WriteLine(format, args);
        }

        // A callback's or handler's exception is written to the console, as the processor does, not let loose.
        internal static void Guarded(Action action)
        {
            try { action(); }
            catch (Exception e) { PrintLine("{0}", e); }
        }
    }

    public delegate void CTimerCallbackFunction(object userSpecific);

    public class CTimer
    {
        readonly Timer timer;

        public CTimer(CTimerCallbackFunction callback, object userSpecific, long dueTime)
        {
            // the timer holds this CTimer as its state, so it lives until it has fired
            timer = new Timer(state => CrestronConsole.Guarded(() => callback(userSpecific)), this, dueTime, Timeout.Infinite);
        }

        public CTimer(CTimerCallbackFunction callback, long dueTime) : this(callback, null, dueTime) { }

        public void Reset(long dueTime)
        {
            timer.Change(dueTime, Timeout.Infinite);
        }
    }

    public class CCriticalSection
    {
        public void Enter() { Monitor.Enter(this); }
        public void Leave() { Monitor.Exit(this); }
    }

    public class CEvent
    {
        readonly AutoResetEvent signal = new AutoResetEvent(false);

        public void Close() { signal.Close(); }
        public bool Reset() { return signal.Reset(); }
        public bool Set() { return signal.Set(); }
        public bool Wait(int timeOutInMs) { return signal.WaitOne(timeOutInMs); }
    }

    public class CMutex
    {
        readonly Mutex mutex = new Mutex();

        public void Close() { mutex.Close(); }
        public void ReleaseMutex() { mutex.ReleaseMutex(); }
        public bool WaitForMutex() { return mutex.WaitOne(); }
    }

    public static class InitialParametersClass
    {
        public static bool ResolveHostName { get; set; }
    }
}
