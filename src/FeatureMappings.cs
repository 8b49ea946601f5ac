using System;
using System.Collections.Generic;
using System.IO;

namespace ITL_Feature_Mapper
{
    public class FeatureMappings
    {
        private Dictionary<string, string> m_mappings = new Dictionary<string, string>();

        public FeatureMappings(string mappingFile)
        {
            // One mapping a line, "code,mapped code", split at the first comma. Blank lines are
            // skipped, and where a code is listed twice the later line wins.
            string[] lines = File.ReadAllLines(mappingFile);

            for (int i = 0; i < lines.Length; i++) {
                if (lines[i].Trim().Length == 0)
                    continue;

                int comma = lines[i].IndexOf(',');
                if (comma < 0)
                    throw new FormatException(mappingFile + " line " + (i + 1).ToString() +
                        ": expected code,mapped code");

                m_mappings[lines[i].Substring(0, comma).Trim()] = lines[i].Substring(comma + 1).Trim();
            }
        }

        public bool GetMap(string code, out string mappedCode)
        {
            // Codes match exactly, case included.
            return m_mappings.TryGetValue(code, out mappedCode);
        }
    }
}
