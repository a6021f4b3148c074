/*
 * Concrete read job set whose device reset clears both the info parameter set and the parameter
 * set in the application state. The jobs themselves come from AbstractReadRD2SParametersJobSet.
 */
using NCConfigurationManager.Modules.Gui.Services;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs;

public class ReadRD2SParametersJobSet : AbstractReadRD2SParametersJobSet
{
    private readonly IApplicationState _applicationState;
    
    public ReadRD2SParametersJobSet(IApplicationState applicationState, uint deviceUniqueId, INotificationService notificationService)
        : base(applicationState, deviceUniqueId, notificationService)
    {
        _applicationState = applicationState;
    }

    /// <inheritdoc />
    protected override void ResetDisplayedDevice()
    {
        _applicationState.InfoParameterSet = null;
        _applicationState.ParameterSet = null;
    }
}
