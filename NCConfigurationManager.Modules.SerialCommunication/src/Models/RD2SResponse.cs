/*
 * One programmer reply or reply line, holding its raw text, time, status and optional numeric
 * code.
 */
using System;

namespace NCConfigurationManager.Modules.SerialCommunication.Models
{
    public class RD2SResponse
    {
        public string Body { get; }
        public DateTime UtcDateTime { get; }
        public RD2SResponseStatus Status { get; }
        public int? StatusCode { get; }

        public RD2SResponse(string body, DateTime utcDateTime, RD2SResponseStatus status) :this(body, utcDateTime, status, default)
        {
        }

        /// <summary>
        /// ToUniversalTime leaves a Utc value unchanged and treats Local and Unspecified values as
        /// local time; StatusCode stays null when no code was given.
        /// </summary>
        public RD2SResponse(string body, DateTime utcDateTime, RD2SResponseStatus status, int? statusCode)
        {
            Body = body;
            UtcDateTime = utcDateTime.ToUniversalTime();
            Status = status;
            StatusCode = statusCode;
        }
    }
}
