// Stand-in for the Crestron processor's library: Crestron.Logos.SplusLibrary, only the functions that the module calls.
using Crestron.Logos.SplusObjects;

namespace Crestron.Logos.SplusLibrary
{
    public static class Functions
    {
        public static bool TestForTrue(int value) { return value != 0; }

        public static int BoolToInt(bool value) { return value ? 1 : 0; }

        // Waits until the delimiter is in the buffer, then takes the text up to and including it out of the buffer.
        public static string Gather(string delimiter, BufferInput buffer) { return buffer.Gather(delimiter); }

        public static int Length(string text) { return text.Length; }

        public static int GetLastModifiedArrayIndex(SignalEventArgs args) { return args.ArrayIndex; }
    }
}
