/*
 * Turns a reply body into a key → value dictionary built from lines holding exactly one ':' with
 * text on both sides; status lines and blank lines are skipped.
 */
using NCConfigurationManager.Modules.SerialCommunication.Models;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace NCConfigurationManager.Modules.SerialCommunication.Utilities
{
    public class RD2SParametersParser
    {
        public IDictionary<string, string> Parse(RD2SResponse response)
        {
            return Parse(response.Body);
        }

        public IDictionary<string, string> Parse(string response)
        {
            const char LineDelimiter = '\n';
            var lines = response.Trim(LineDelimiter).Split(new[] { '\r' }, System.StringSplitOptions.RemoveEmptyEntries);
            IDictionary<string, string> result = new Dictionary<string, string>();
            var regex = new Regex("^(?<key>[^:]+):(?<value>[^:]+)$");

            foreach (var line in lines)
            {
                var match = regex.Match(line);
                if (match.Success)
                {
                    // Trace: "FW:1.2\r\nCMI:5\r\nok\r\n" splits into "FW:1.2", "\nCMI:5" and
                    // "\nok". Trimming the key removes the '\n', which gives FW and CMI. A
                    // repeated key keeps its first value instead of throwing.
                    if (!result.ContainsKey(match.Groups["key"].Value.Trim(LineDelimiter)))
                    {
                        result.Add(match.Groups["key"].Value.Trim(LineDelimiter), match.Groups["value"].Value);
                    }
                }
            }

            return result;
        }
    }
}
