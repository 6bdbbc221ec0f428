using System;
using System.Collections.Generic;
using System.IO;

namespace Evritra.PowerManager.PWMUICtl
{
    /// <summary>
    /// The library's captions, loaded from the string table Strings.txt (one "id=caption" a line)
    /// that ships inside the assembly.
    /// </summary>
    public class Resource
    {
        private static Dictionary<uint, string> strings;

        /// <summary>
        /// An id the table lacks gives an empty string.
        /// </summary>
        public string LoadStringW(uint id)
        {
            if (strings == null)
            {
                var table = new Dictionary<uint, string>();
                using (var reader = new StreamReader(typeof(Resource).Assembly.GetManifestResourceStream("Strings.txt")))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        int equals = line.IndexOf('=');
                        if (equals > 0)
                        {
                            table[UInt32.Parse(line.Substring(0, equals))] = line.Substring(equals + 1);
                        }
                    }
                }
                strings = table;
            }
            string caption;
            return strings.TryGetValue(id, out caption) ? caption : "";
        }
    }
}
