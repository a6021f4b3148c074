/*
 * Serves as a base view model that adds INotifyDataErrorInfo validation backed by Prism's
 * ErrorsContainer. Whenever the container's errors for a property change, ErrorsChanged is raised
 * for that property and PropertyChanged is raised for HasErrors. Subclasses override Validate, and
 * ValidateAsync runs it inside a task. SetErrors stores a non-empty list for a property or clears
 * that property's errors, and reports which of the two it did.
 */
using Prism.Mvvm;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Controls;

namespace NCConfigurationManager.Modules.Gui.ViewModels
{
    public class ViewModelBase : BindableBase, INotifyDataErrorInfo, IDisposable
    {
        protected Prism.Mvvm.ErrorsContainer<ValidationResult> _errorsContainer;

        #region Constructors

        protected ViewModelBase()
        {
            // The container calls back with the affected property name. HasErrors is re-raised
            // too, because it reads the container directly and has no change notification of its
            // own.
            _errorsContainer = new ErrorsContainer<ValidationResult>(propertyName =>
            {
                OnErrorsChanged(propertyName);
                RaisePropertyChanged(nameof(HasErrors));
            });
        }

        #endregion

        #region INotifyDataErrorInfo

        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        public bool HasErrors => _errorsContainer.HasErrors;

        public virtual void Validate()
        {
        }

        public virtual Task ValidateAsync()
        {
            // Task.Factory.StartNew runs Validate on the current task scheduler, and the returned
            // task completes when Validate returns.
            return Task.Factory.StartNew(() =>
            {
                Validate();
            });
        }

        public IEnumerable GetErrors(string propertyName)
        {
            return _errorsContainer.GetErrors(propertyName);
        }

        public bool HasErrorsOnProperty(string propertyName)
        {
            // True only if at least one error is enumerated, so a property with no stored errors
            // yields false.
            return GetErrors(propertyName).GetEnumerator().MoveNext();
        }

        #endregion

        public virtual void Dispose()
        {
        }

        public bool SetErrors(string propertyName, IList<ValidationResult> errors)
        {
            // An empty list clears the property's errors and returns false. A list with one or
            // more items replaces them and returns true.
            if (errors.Count > 0)
            {
                _errorsContainer.SetErrors(propertyName, errors);
                return true;
            }
            else
            {
                _errorsContainer.ClearErrors(propertyName);
                return false;
            }
        }

        /// <summary>
        /// Defaults to the caller's member name when no name is passed. The container callback
        /// always passes the name explicitly.
        /// </summary>
        protected void OnErrorsChanged([CallerMemberName] string propertyName = null)
        {
            ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(propertyName));
        }
    }
}
