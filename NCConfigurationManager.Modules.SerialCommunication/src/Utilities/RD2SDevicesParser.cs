/*
 * Turns a scan reply into an id → type dictionary. The body is trimmed of '\n' and split on '\r'.
 * Each line of the form "name:id,name:type" adds one entry, and other lines, such as the status
 * line, are skipped.
 */
using NCConfigurationManager.Modules.SerialCommunication.Models;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace NCConfigurationManager.Modules.SerialCommunication.Utilities
{
    public class RD2SDevicesParser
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
            var regex = new Regex("^(?<id>[^:]+):(?<idvalue>[^:]+),(?<type>[^:]+):(?<typevalue>[^:]+)$");

            foreach (var line in lines)
            {
                var match = regex.Match(line);
                if (match.Success)
                {
                    // Dictionary.Add throws ArgumentException when a line repeats an earlier id;
                    // for example, "uid:17,type:A" adds 17 → A.
                    result.Add(match.Groups["idvalue"].Value.Trim(LineDelimiter), match.Groups["typevalue"].Value);
                }
            }
            return result;
        }
    }
}
