/*
 * Gives a WPF user control two bindable dependency properties, Parameter and IApplicationState,
 * both null by default and without change callbacks. The class holds no other state, and the
 * constructor only calls InitializeComponent to load the control's markup.
 */
using NCConfigurationManager.Modules.Common.Models.Parameters;

using System.Windows;
using System.Windows.Controls;
using NCConfigurationManager.Modules.Gui.Models;

namespace NCConfigurationManager.Modules.Gui.Controls
{
    /// <summary>
    /// Interaction logic for ForceParameterWritingControl.xaml
    /// </summary>
    public partial class ForceParameterWritingControl : UserControl
    {
        public static readonly DependencyProperty ParameterProperty = DependencyProperty.Register("Parameter",
          typeof(Parameter), typeof(ForceParameterWritingControl), new PropertyMetadata(null));

        public static readonly DependencyProperty ApplicationStateProperty = DependencyProperty.Register("ApplicationState",
            typeof(IApplicationState), typeof(ForceParameterWritingControl), new PropertyMetadata(null));

        public ForceParameterWritingControl ()
        {
            InitializeComponent();
        }

        public Parameter Parameter
        {
            get { return (Parameter)GetValue(ParameterProperty); }
            set { SetValue(ParameterProperty, value); }
        }

        /// <summary>
        /// The getter casts whatever the property holds. WPF checks each value passed to SetValue
        /// against the registered type, so only an IApplicationState or null can be stored here.
        /// </summary>
        public IApplicationState ApplicationState
        {
            get { return (IApplicationState)GetValue(ApplicationStateProperty); }
            set { SetValue(ApplicationStateProperty, value); }
        }
    }
}
