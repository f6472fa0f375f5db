// The host's part, as a Crestron processor plays it: loads the module under an instance name, then reads lines
// NAME=value from standard input and prints NAME=value for each output change. The user plays the receiver in RX$.
using System;
using Crestron.Logos.SplusObjects;
using UserModule_ANTHEN_MRX_X40;

var module = new UserModuleClass_ANTHEN_MRX_X40(args.Length > 0 ? args[0] : "ANTHEM", "1", CrestronStringEncoding.eEncodingASCII);
module.OutputChanged += (name, value) => Console.WriteLine(name + "=" + value);
module.LogosSplusInitialize();
module.LogosSimplSharpInitialize();
module.FunctionMain(null);

string line;
while ((line = Console.ReadLine()) != null)
{
    int equals = line.IndexOf('=');
    string value = equals < 0 ? "" : line.Substring(equals + 1);
    ushort number;
    switch (module.Signal(equals < 0 ? line : line.Substring(0, equals)))
    {
        case DigitalInput digital: digital.Set(value == "1"); break;
        case AnalogInput analog when ushort.TryParse(value, out number): analog.Set(number); break;
        case StringInput text: text.Set(value); break;
        case BufferInput buffer: buffer.Append(value); break;
        default: Console.Error.WriteLine("no such input, or not its value: " + line); break;
    }
}
