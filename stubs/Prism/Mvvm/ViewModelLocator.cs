// Stand-in for Prism's ViewModelLocator (Prism is not served by the package registry).
using System;
using System.ComponentModel;
using System.Windows;

namespace Prism.Mvvm
{
    /// <summary>
    /// AutoWireViewModel="True" on a view ...Views.X sets its DataContext to the container's
    /// ...ViewModels.XViewModel, or ...ViewModels.XModel where X ends in "View".
    /// </summary>
    public static class ViewModelLocator
    {
        public static readonly DependencyProperty AutoWireViewModelProperty = DependencyProperty.RegisterAttached(
            "AutoWireViewModel", typeof(bool?), typeof(ViewModelLocator), new PropertyMetadata(null, OnAutoWireViewModelChanged));

        /// <summary>
        /// Builds the view models; PrismApplication points it at the container.
        /// </summary>
        internal static Func<Type, object> ViewModelFactory { get; set; } = Activator.CreateInstance;

        public static bool? GetAutoWireViewModel(DependencyObject obj)
        {
            return (bool?)obj.GetValue(AutoWireViewModelProperty);
        }

        public static void SetAutoWireViewModel(DependencyObject obj, bool? value)
        {
            obj.SetValue(AutoWireViewModelProperty, value);
        }

        private static void OnAutoWireViewModelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if ((bool?)e.NewValue != true || !(d is FrameworkElement view) || DesignerProperties.GetIsInDesignMode(d))
            {
                return;
            }

            var viewType = view.GetType();
            var viewModelName = viewType.FullName.Replace(".Views.", ".ViewModels.");
            viewModelName += viewModelName.EndsWith("View", StringComparison.Ordinal) ? "Model" : "ViewModel";

            var viewModelType = viewType.Assembly.GetType(viewModelName);
            if (viewModelType != null)
            {
                view.DataContext = ViewModelFactory(viewModelType);
            }
        }
    }
}
