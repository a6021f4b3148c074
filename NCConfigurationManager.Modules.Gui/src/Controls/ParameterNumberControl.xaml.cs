/*
 * Declares a WPF user control with Parameter and IApplicationState dependency properties, which a
 * containing view sets by binding and which default to null. No callbacks or coercion are
 * registered, so setting either only stores the value for the control's markup to read. That
 * markup is loaded in the constructor through InitializeComponent.
 */
using NCConfigurationManager.Modules.Common.Models.Parameters;
using NCConfigurationManager.Modules.Gui.Models;

using System.Windows;
using System.Windows.Controls;

namespace NCConfigurationManager.Modules.Gui.Controls
{
    /// <summary>
    /// Interaction logic for ParameterNumberControl.xaml
    /// </summary>
    public partial class ParameterNumberControl : UserControl
    {
        /// <summary>
        /// Registered under the name "Parameter", which must match the CLR property below for
        /// bindings and XAML setters to resolve it.
        /// </summary>
        public static readonly DependencyProperty ParameterProperty = DependencyProperty.Register("Parameter",
            typeof(Parameter), typeof(ParameterNumberControl), new PropertyMetadata(null));

        public static readonly DependencyProperty ApplicationStateProperty = DependencyProperty.Register("ApplicationState",
            typeof(IApplicationState), typeof(ParameterNumberControl), new PropertyMetadata(null));

        public ParameterNumberControl ()
        {
            InitializeComponent();
        }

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
