/*
 * Exception type for failed parameter imports, with the usual four constructors. The
 * [Serializable] attribute and the protected SerializationInfo constructor let it pass through
 * binary serialization.
 */
using System;
using System.Runtime.Serialization;

namespace NCConfigurationManager.Modules.Common.ParametersImportExport
{
    [Serializable]
    public class ImportParametersException : Exception
    {
        public ImportParametersException()
        {
        }

        public ImportParametersException(string message) : base(message)
        {
        }

        public ImportParametersException(string message, Exception innerException) : base(message, innerException)
        {
        }

        protected ImportParametersException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
