/*
 * Timing and size limits for talking to the PR80 device; timeouts and delays are in milliseconds.
 * The longest timeout, 120000 ms, is two minutes.
 */
namespace NCConfigurationManager.Modules.SerialCommunication.Constants
{
    public static class PR80CommunicationConfiguration
    {
        /// <summary>
        /// A command's length limit, in characters.
        /// </summary>
        public const int MaxCommandLength = 280;
        public const int DefaultExecutionTimeoutMilliseconds = 10000;
        public const int LoadFirmwareExecutionTimeoutMilliseconds = 60000;

        public const int FlashFirmwareExecutionMillisecondsTimeout = 120000;

        /// <summary>
        /// A delay of zero means the command does not wait after it runs.
        /// </summary>
        public const int DefaultPostExecutionDelayMilliseconds = 0;
        public const int GetInfoPostExecutionDelayMilliseconds = 300;
        public const int SendCommandPostExecutionDelayMilliseconds = 300;
    }
}
