using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using Crestron.Logos.SplusObjects;
using UserModule_ANTHEN_MRX_X40;
using Xunit;

// AnthemMRX's feedback events are static and shared by every module instance, as on the processor.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AnthemMRXx40.Tests
{
    /// <summary>Loads the module as the processor does and records every output change as NAME=value.</summary>
    sealed class ModuleHost
    {
        readonly UserModuleClass_ANTHEN_MRX_X40 module;
        readonly List<string> outputs = new List<string>();
        /// <summary>
        /// Index of the first output not yet handed out; Expect and During both advance it, so each
        /// output is seen by only one of them.
        /// </summary>
        int read;

        public ModuleHost(string instanceName)
        {
            module = new UserModuleClass_ANTHEN_MRX_X40(instanceName, "1", CrestronStringEncoding.eEncodingASCII);
            module.OutputChanged += (name, value) =>
            {
                lock (outputs)
                {
                    outputs.Add(name + "=" + value);
                    // The module may report outputs from its own threads; this wakes an Expect
                    // that is waiting for its next line.
                    Monitor.PulseAll(outputs);
                }
            };
            module.LogosSplusInitialize();
            module.LogosSimplSharpInitialize();
            module.FunctionMain(null);
        }

        public void Push(string name) { ((DigitalInput)module.Signal(name)).Set(true); }

        public void Release(string name) { ((DigitalInput)module.Signal(name)).Set(false); }

        public void Analog(string name, ushort value) { ((AnalogInput)module.Signal(name)).Set(value); }

        public void Text(string name, string value) { ((StringInput)module.Signal(name)).Set(value); }

        public void Rx(string replies) { ((BufferInput)module.Signal("RX$")).Append(replies); }

        /// <summary>Waits for these output changes, in this order, after those already read; returns what came between.</summary>
        public List<string> Expect(params string[] expected)
        {
            var passed = new List<string>();
            var clock = Stopwatch.StartNew();
            lock (outputs)
            {
                foreach (string line in expected)
                {
                    while (true)
                    {
                        while (read == outputs.Count)
                        {
                            // One 12-second budget covers the whole expected list, not each line.
                            int left = 12000 - (int)clock.ElapsedMilliseconds;
                            Assert.True(left > 0, "no " + line + " after: " + string.Join(" ", passed));
                            // Wait can return on a pulse or at the timeout, so the loop checks the
                            // count again and asserts once time is up.
                            Monitor.Wait(outputs, left);
                        }
                        string next = outputs[read++];
                        // Outputs that don't match are collected rather than failed, so only the
                        // order among the expected lines is enforced.
                        if (next == line) break;
                        passed.Add(next);
                    }
                }
            }
            return passed;
        }

        /// <summary>The output changes that came in the given time, after those already read.</summary>
        public List<string> During(int milliseconds)
        {
            Thread.Sleep(milliseconds);
            lock (outputs)
            {
                // Everything unread is consumed, so a later Expect only sees outputs after this
                // point.
                var came = outputs.Skip(read).ToList();
                read = outputs.Count;
                return came;
            }
        }
    }
}
