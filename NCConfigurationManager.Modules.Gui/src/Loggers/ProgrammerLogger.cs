/*
 * Writes programmer traffic and command outcomes to a Serilog logger. Sent lines are logged at
 * Information and received lines at Debug, with carriage returns and line feeds trimmed from both
 * ends. Command results are written as "OK" or "Fail".
 */
using Serilog;

namespace NCConfigurationManager.Modules.Gui.Loggers
{
    public class ProgrammerLogger : IProgrammerLogger
    {
        private readonly ILogger _logger;

        public ProgrammerLogger(ILogger logger)
        {
            _logger = logger;
        }

        public void OnCommandStatusFailed()
        {
            _logger.Error("Fail");
        }

        public void OnCommandStatusOk()
        {
            _logger.Information("OK");
        }

        public void Received(string data)
        {
            // Trim removes CR and LF only at the ends; line breaks inside the data are kept.
            _logger.Debug(data.Trim('\r', '\n'));
        }

        public void Sent(string data)
        {
            _logger.Information(data.Trim('\r', '\n'));
        }
    }
}
