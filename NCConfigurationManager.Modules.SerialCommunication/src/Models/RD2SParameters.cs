/*
 * A read-only key → value map copied from the given dictionary at construction, so later edits to
 * that dictionary do not reach it.
 */
using System.Collections;
using System.Collections.Generic;

namespace NCConfigurationManager.Modules.SerialCommunication.Models
{
    public class RD2SParameters
    {
        public IReadOnlyDictionary<string, string> Parameters { get; }
        public RD2SParameters(IDictionary<string, string> parameters)
        {
            Parameters = new Dictionary<string, string>(parameters);
        }
    }
}
