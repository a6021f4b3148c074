using NCConfigurationManager.Modules.Localization.Services;
using Prism.Commands;
using System;
using System.Reflection;

namespace NCConfigurationManager.Modules.Gui.ViewModels
{
    public class AboutMainViewModel : ViewModelBase
    {
        private readonly ILocalizationService _localizationService;

        public AboutMainViewModel(ILocalizationService localizationService)
        {
            _localizationService = localizationService;
        }

        public string Copyright => string.Format(_localizationService.GetText("AboutMainView.CopyrightArgYear"), DateTime.Now.Year);

        /// <summary>
        /// GetExecutingAssembly returns the assembly that holds this class, so the version shown is
        /// this module's, which need not be the host application's.
        /// </summary>
        public string Version => string.Format(_localizationService.GetText("AboutMainView.VersionArg"), Assembly.GetExecutingAssembly().GetName().Version.ToString());
    }
}
