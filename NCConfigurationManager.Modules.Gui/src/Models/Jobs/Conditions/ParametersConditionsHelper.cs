/*
 * Builds a predicate that decides whether a parameter may be written. In RD mode every parameter
 * passes. Otherwise only parameters allowed by the user write rules for the given product pass.
 */
using System;
using NCConfigurationManager.Modules.Common.Models.Parameters;
using NurseCallDeviceDriverDefinitionLib.Models.Definition;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs.Conditions
{
    public static class ParametersConditionsHelper
    {
        public static Func<Parameter, bool> GetParametersAccessibilityCondition(ApplicationMode applicationMode, ProductsEnum productType)
        {
            var rdWriteConditions = new RdWriteConditions(applicationMode);
            var userWriteConditions = new UserParametersWriteConditions(productType);
            // The RD check comes first and short-circuits, so in RD mode the parameter's
            // Definition is never read.
            return (p) => rdWriteConditions.IsWriteAllowed() || userWriteConditions.IsWriteAllowed(p.Definition);
        }
    }
}
