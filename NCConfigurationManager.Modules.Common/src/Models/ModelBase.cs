/*
 * Base for models bound in the WPF UI. It raises PropertyChanged and implements
 * INotifyDataErrorInfo over a Prism ErrorsContainer, which subclasses fill through the protected
 * field. Whenever the container reports a change for a property, ErrorsChanged is raised for that
 * property and HasErrors is announced as changed. Dispose does nothing here and is virtual so
 * subclasses can release resources.
 */
using Prism.Mvvm;
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace NCConfigurationManager.Modules.Common.Models
{
    public abstract class ModelBase : INotifyPropertyChanged, INotifyDataErrorInfo, IDisposable
    {
        protected ErrorsContainer<System.Windows.Controls.ValidationResult> _errorsContainer;

        protected ModelBase()
        {
            // The callback runs each time errors are set or cleared for a property, keeping bound
            // views in step with the container.
            _errorsContainer = new ErrorsContainer<System.Windows.Controls.ValidationResult>(propertyName => 
            {
                OnErrorsChanged(propertyName);
                OnPropertyChanged(nameof(HasErrors));
            });
        }
        #region Notifications

        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;


        public bool HasErrors => _errorsContainer.HasErrors;

        public IEnumerable GetErrors(string propertyName)
        {
            return _errorsContainer.GetErrors(propertyName);
        }

        public bool HasErrorsOnProperty(string propertyName)
        {
            // True when at least one error is recorded for the property; the enumerator is
            // advanced only once.
            return GetErrors(propertyName).GetEnumerator().MoveNext();
        }

        #endregion

        public virtual void Dispose()
        {
        }
        protected void OnErrorsChanged([CallerMemberName]string propertyName = null)
        {
            ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(propertyName));
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
