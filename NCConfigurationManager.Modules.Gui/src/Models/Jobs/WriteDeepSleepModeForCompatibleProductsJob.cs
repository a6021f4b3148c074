/*
 * Writes one product-specific deep-sleep parameter to a device. The product type comes from
 * InfoParameterSet, so info must have been read earlier in the job chain. The nested
 * DeepSleepModeConfiguration maps that product to a parameter id and value. Products without a
 * mapping succeed without writing anything. Each outcome is reported as a plain text message
 * through OnDeepSleepModeInformationStatusCallback, and the job refuses to run while another
 * programmer action is in progress.
 */
using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.Common.Models.Parameters;
using NCConfigurationManager.Modules.SerialCommunication.Models;
using NCConfigurationManager.Modules.SerialCommunication.Models.Commands;
using NurseCallDeviceDriverDefinitionLib.Models.Definition;
using System;
using System.Collections.Generic;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs
{
    public class WriteDeepSleepModeForCompatibleProductsJob : JobBase
    {
        private readonly IApplicationState _applicationState;
        private readonly uint _deviceUniqueId;
        /// <summary>
        /// The messages are literal English strings, not translation keys.
        /// </summary>
        public event EventHandler<string> OnDeepSleepModeInformationStatusCallback;

        public WriteDeepSleepModeForCompatibleProductsJob(
            IApplicationState applicationState,
            uint deviceUniqueId,
            IReadOnlyList<IJob> dependencies = null)
            : base("Job.WriteDeepSleepModeForCompatibleProducts", dependencies)
        {
            _deviceUniqueId = deviceUniqueId;
            _applicationState = applicationState;
        }

        protected override bool ExecuteInternal()
        {
            if (_applicationState.IsProgrammerActionInProgress)
            {
                return false;
            }

            using (ProgrammerActionHelper programmerHelper = new ProgrammerActionHelper(_applicationState))
            using (ApplicationStatusHelper applicationStatusHelper = new ApplicationStatusHelper(_applicationState, "ApplicationStatus.WritingDeviceData"))
            {
                ProductsEnum productType = _applicationState.InfoParameterSet.ProductType;
                DeepSleepModeConfiguration deepSleepModeConfiguration = DeepSleepModeConfiguration.GetConfigurationForProduct(productType);
                // An unsupported product is not an error: the job returns true so the chain can
                // carry on.
                if (deepSleepModeConfiguration is null)
                {
                    OnDeepSleepModeInformationStatusCallback?.Invoke(this, "Sleep mode not configured for product");
                    return true;
                }
                // The default product set is only used to check that the configured id exists for
                // this product. The value that is written comes from the configuration.
                Parameter parameter = ParameterSetFactory.GetDefaultProductParameterSet(_applicationState.ParameterDefinitionSet, productType).GetParameterForId(deepSleepModeConfiguration.ParameterNumber);
                if (parameter == null)
                {
                    OnDeepSleepModeInformationStatusCallback?.Invoke(this, "Sleep mode configuration incorrect !");
                    return false;
                }

                // Only this single id and value pair is sent. No other parameter of the device is
                // written.
                IDictionary<string, string> parametersIdValue = new Dictionary<string, string>
                    {
                        { deepSleepModeConfiguration.ParameterNumber, deepSleepModeConfiguration.ParameterValue }
                    };
                RD2SCommand command = new WriteCommand(_applicationState.RD2SProgrammer, _deviceUniqueId, new RD2SParameters(parametersIdValue));

                command.Execute();

                // No response from the device makes the job fail after reporting the message.
                if (!command.HasResponse())
                {
                    OnDeepSleepModeInformationStatusCallback?.Invoke(this, "Sleep mode not written !");
                    return false;
                }

                OnDeepSleepModeInformationStatusCallback?.Invoke(this, "Sleep mode written");
            }
            return true;
        }

        /// <summary>
        /// Holds the parameter id and value to write for a product. Both are kept as strings
        /// because they become keys and values of the dictionary passed to RD2SParameters.
        /// </summary>
        internal class DeepSleepModeConfiguration
        {

            public string ParameterNumber { get; private set; }
            public string ParameterValue { get; private set; }

            internal DeepSleepModeConfiguration(int parameterNumber, int parameterValue)
            {
                // Integers become plain decimal strings: for example, 27 and 168 become "27" and
                // "168".
                ParameterNumber = parameterNumber.ToString();
                ParameterValue = parameterValue.ToString();
            }

            internal static DeepSleepModeConfiguration GetConfigurationForProduct(ProductsEnum productType)
            {
                DeepSleepModeConfiguration configuration = null;
                // Five product types share the pair 27 and 168, and RAC80 uses 40 and 2. Every
                // other product falls to default and gets null.
                switch (productType)
                {
                    case ProductsEnum.S85:
                    case ProductsEnum.S87:
                    case ProductsEnum.S87L:
                    case ProductsEnum.B80A:
                    case ProductsEnum.B81:
                        configuration = new DeepSleepModeConfiguration(27, 168); //0A8h
                        break;

                    case ProductsEnum.RAC80:
                        configuration = new DeepSleepModeConfiguration(40, 2);
                        break;

                    default:
                        break;
                }
                return configuration;
            }
        }
    }
}
