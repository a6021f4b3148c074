/*
 * Mirrors traffic of the current RD2S programmer into the programmer log. It watches the
 * application state, and whenever a non-null programmer is set it attaches handlers to that
 * programmer's command and partial-response events. Commands are logged as sent, and responses are
 * logged as a status or a body.
 */
using NCConfigurationManager.Modules.Gui.Loggers;
using NCConfigurationManager.Modules.Gui.Models;
using NCConfigurationManager.Modules.SerialCommunication.Models;
using System.ComponentModel;

namespace NCConfigurationManager.Modules.Gui.Services
{
    public class ProgrammerLoggerService
    {
        private readonly IProgrammerLogger _logger;
        private readonly IApplicationState _applicationState;

        public ProgrammerLoggerService(IProgrammerLogger logger, IApplicationState applicationState)
        {
            _logger = logger;
            _applicationState = applicationState;

            // The subscription is made in the constructor, so only programmers assigned after this
            // service is created get logged.
            _applicationState.PropertyChanged += ApplicationState_PropertyChanged;
        }

        private void ApplicationState_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Handlers are attached each time the property changes to a non-null programmer,
            // including a new instance replacing an old one.
            if (e.PropertyName == nameof(_applicationState.RD2SProgrammer)
                && _applicationState.RD2SProgrammer != null)
            {
                _applicationState.RD2SProgrammer.PartialResponseReceived += OnResponseReceived;
                _applicationState.RD2SProgrammer.CommandReceived += OnCommandSent;
            }
        }

        /// <summary>
        /// Receives the programmer's CommandReceived event and records its text on the sent side of
        /// the log.
        /// </summary>
        private void OnCommandSent(object sender, string e)
        {
            _logger.Sent(e);
        }

        private void OnResponseReceived(object sender, RD2SResponse e)
        {
            // Ok and Fail responses only log the status; any other status logs the response
            // body.
            if (e.Status == RD2SResponseStatus.Ok)
            {
                _logger.OnCommandStatusOk();
            }
            else if (e.Status == RD2SResponseStatus.Fail)
            {
                _logger.OnCommandStatusFailed();
            }
            else
            {
                _logger.Received(e.Body);
            }
        }
    }
}
