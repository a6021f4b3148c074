/*
 * Write response that copies a base response and collects the parameter names the device marked as
 * unsupported. Each "digits:unsup" entry followed by a carriage return or line feed gives one
 * name, in the order it appears in the body.
 */
using NCConfigurationManager.Modules.SerialCommunication.Models;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace NCConfigurationManager.Modules.SerialCommunication.Models.Responses
{
    public class RD2SWriteResponse : RD2SResponse
    {
        private readonly List<string> _unsupParameters;

        /// <summary>
        /// For example, "12:unsup\r\n7:unsup\n" gives "12" and "7". An entry at the very end of the
        /// body with no line ending is not matched. An entry with no digits gives an empty string.
        /// </summary>
        protected Regex _unsupParameterRegex = new Regex(@"(?<param>\d*):unsup[\r\n]");
        
        public RD2SWriteResponse(RD2SResponse rd2sResponse)
            : base(rd2sResponse.Body, rd2sResponse.UtcDateTime, rd2sResponse.Status, rd2sResponse.StatusCode)
        {
            _unsupParameters = new List<string>();

            var matchCollection = _unsupParameterRegex.Matches(rd2sResponse.Body);

            if (matchCollection.Count > 0)
            {
                foreach(Match m in matchCollection)
                {
                    _unsupParameters.Add(m.Groups["param"].Value);
                }
            }
        }

        public IReadOnlyList<String> UnsupportedParameters
        {
            get
            {
                return _unsupParameters;
            }
        }

    }
}
