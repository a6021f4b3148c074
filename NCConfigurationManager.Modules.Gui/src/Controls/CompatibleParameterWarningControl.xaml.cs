/*
 * Exposes a Parameter and an IApplicationState as dependency properties of a WPF user control, so
 * the view holding it can supply both by binding. Neither property has a change callback or any
 * logic of its own, and both start as null. What the control shows comes from its markup, which
 * InitializeComponent loads in the constructor.
 */
using NCConfigurationManager.Modules.Common.Models.Parameters;
using NCConfigurationManager.Modules.Gui.Models;

using System.Windows;
using System.Windows.Controls;

namespace NCConfigurationManager.Modules.Gui.Controls
{
    /// <summary>
    /// Interaction logic for CompatibleParameterWarningControl.xaml
    /// </summary>
    public partial class CompatibleParameterWarningControl : UserControl
    {
        public static readonly DependencyProperty ParameterProperty = DependencyProperty.Register("Parameter",
          typeof(Parameter), typeof(CompatibleParameterWarningControl), new PropertyMetadata(null));

        public static readonly DependencyProperty ApplicationStateProperty = DependencyProperty.Register("ApplicationState",
            typeof(IApplicationState), typeof(CompatibleParameterWarningControl), new PropertyMetadata(null));

        public CompatibleParameterWarningControl ()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Bindings write through ParameterProperty and bypass this wrapper, so code added to the
        /// getter or setter would not run for bound values.
        /// </summary>
        public Parameter Parameter
        {
            get { return (Parameter)GetValue(ParameterProperty); }
            set { SetValue(ParameterProperty, value); }
        }

        public IApplicationState ApplicationState
        {
            get { return (IApplicationState)GetValue(ApplicationStateProperty); }
            set { SetValue(ApplicationStateProperty, value); }
        }
    }
}
