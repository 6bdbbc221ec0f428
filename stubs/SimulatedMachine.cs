// Stand-in: the simulated laptop that every stand-in in stubs/ reads and writes in place of the
// firmware, drivers and Windows power settings, which this machine lacks.
using System;
using System.Collections.Generic;

namespace Evritra.Simulation
{
    /// <summary>
    /// Named integer settings, read at start from EVRITRA_MACHINE as "Name=value;Name=value".
    /// A name not given reads 0; a write lasts for the rest of the process.
    /// </summary>
    public static class SimulatedMachine
    {
        private static Dictionary<string, int> settings = new Dictionary<string, int>();

        static SimulatedMachine()
        {
            Load(Environment.GetEnvironmentVariable("EVRITRA_MACHINE"));
        }

        /// <summary>
        /// Replaces every setting with those that the description gives.
        /// </summary>
        public static void Load(string description)
        {
            settings.Clear();
            foreach (string pair in (description ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = pair.Split('=');
                settings[parts[0].Trim()] = Int32.Parse(parts[1].Trim());
            }
        }

        public static int Get(string name)
        {
            int value;
            return settings.TryGetValue(name, out value) ? value : 0;
        }

        public static void Set(string name, int value)
        {
            settings[name] = value;
        }
    }
}
