/*
 * Backs the menu bar with three commands: switching the UI culture through the localization
 * service, opening the folder at LoggerConstants.UserActionsCsvLogsPath in Explorer, and showing
 * the About window as a modal dialog over the main window. None of these commands depends on
 * application state to decide whether it can run.
 */
using NCConfigurationManager.Modules.Gui.Constants;
using NCConfigurationManager.Modules.Gui.Models;
using NCConfigurationManager.Modules.Gui.Services;
using NCConfigurationManager.Modules.Localization.Services;
using Prism.Commands;
using Prism.Mvvm;
using System.Diagnostics;
using System.Globalization;
using System.Windows;
using System.Windows.Input;

namespace NCConfigurationManager.Modules.Gui.ViewModels
{
    public class MenuBarViewModel : BindableBase
    {
        public MenuBarViewModel(IApplicationCommands applicationCommands, IApplicationState applicationState,
            ILocalizationService localizationService, IWindowFactory windowFactory)
        {
            ApplicationCommands = applicationCommands;
            ApplicationState = applicationState;

            LocalizationService = localizationService;

            WindowFactory = windowFactory;


            // CanChangeLanguage and CanOpenLogsFolder return true and the About command has no
            // predicate, so none of these commands is ever disabled, and none observes any
            // property.
            _changeLanguageCommand = new DelegateCommand<CultureInfo>(OnChangeLanguage, CanChangeLanguage);
            _openLogsFolderCommand = new DelegateCommand(OnOpenLogsFolder, CanOpenLogsFolder);
             _openAboutWindowCommand = new DelegateCommand(OnOpenAboutWindow);
        }

        public ICommand ChangeLanguageCommand
        {
            get { return _changeLanguageCommand; }
        }

        public ICommand OpenLogsFolderCommand
        {
            get { return _openLogsFolderCommand; }
        }

        public ICommand OpenAboutWindowCommand
        {
            get { return _openAboutWindowCommand; }
        }

        public IApplicationCommands ApplicationCommands { get; }

        public ILocalizationService LocalizationService { get; }

        public IWindowFactory WindowFactory { get; }

        public IApplicationState ApplicationState
        {
            get { return _applicationState; }
            // Detaching from the previous state before replacing it keeps an old state object from
            // still calling into this view model.
            set
            {
                if (_applicationState != null)
                {
                    _applicationState.PropertyChanged -= ApplicationState_PropertyChanged;
                }

                _applicationState = value;

                if (_applicationState != null)
                {
                    _applicationState.PropertyChanged += ApplicationState_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// The culture arrives as the command parameter, so each language entry supplies its own
        /// CultureInfo, which is passed straight to the localization service.
        /// </summary>
        private void OnChangeLanguage(CultureInfo newCulture)
        {
            LocalizationService.CurrentCulture = newCulture;
        }

        private bool CanChangeLanguage(CultureInfo newCulture)
        {
            return true;
        }

        private void OnOpenLogsFolder()
        {
            // This runs explorer.exe with the path as its argument, which opens that folder in an
            // Explorer window. The path is not checked for existence first.
            System.Diagnostics.Process.Start("explorer.exe", LoggerConstants.UserActionsCsvLogsPath);
        }

        private bool CanOpenLogsFolder()
        {
            return true;
        }

        private void OnOpenAboutWindow()
        {
            var aboutWindow = WindowFactory.CreateAboutWindow();
            // Making the main window the owner keeps the dialog in front of it, and ShowDialog
            // blocks until the About window closes.
            aboutWindow.Owner = Application.Current.MainWindow;
            aboutWindow.ShowDialog();
        }

        private void ApplicationState_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }

        private IApplicationState _applicationState;

        private readonly DelegateCommand<CultureInfo> _changeLanguageCommand;
        private readonly DelegateCommand _openLogsFolderCommand;
        private readonly DelegateCommand _openAboutWindowCommand;
    }
}
