/*
 * Decides write permission from the application mode alone: writing is allowed only when the mode
 * given to the constructor is RD.
 */
namespace NCConfigurationManager.Modules.Gui.Models.Jobs.Conditions
{
    public class RdWriteConditions
    {
        private readonly bool _isApplicationInRdMode;

        public RdWriteConditions(ApplicationMode applicationMode)
        {
            _isApplicationInRdMode = applicationMode == ApplicationMode.RD;
        }
        public bool IsWriteAllowed()
        {
            return _isApplicationInRdMode;
        }
    }
}
