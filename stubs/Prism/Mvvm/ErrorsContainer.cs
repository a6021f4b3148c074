// Stand-in for Prism's ErrorsContainer (Prism is not served by the package registry).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Prism.Mvvm
{
    /// <summary>
    /// Keeps validation errors per property name and reports each change through a callback.
    /// </summary>
    public class ErrorsContainer<T>
    {
        private readonly Action<string> _raiseErrorsChanged;
        private readonly Dictionary<string, List<T>> _errors = new Dictionary<string, List<T>>();

        public ErrorsContainer(Action<string> raiseErrorsChanged)
        {
            _raiseErrorsChanged = raiseErrorsChanged ?? throw new ArgumentNullException(nameof(raiseErrorsChanged));
        }

        public bool HasErrors => _errors.Count != 0;

        /// <summary>
        /// The errors of one property, empty when it has none.
        /// </summary>
        public IEnumerable<T> GetErrors(string propertyName)
        {
            return _errors.TryGetValue(propertyName ?? string.Empty, out var errors) ? errors.ToList() : new List<T>();
        }

        public void SetErrors(string propertyName, IEnumerable<T> newValidationResults)
        {
            var key = propertyName ?? string.Empty;
            var errors = newValidationResults?.ToList() ?? new List<T>();
            var hadErrors = _errors.ContainsKey(key);

            if (errors.Count == 0)
            {
                _errors.Remove(key);
            }
            else
            {
                _errors[key] = errors;
            }

            if (hadErrors || errors.Count != 0)
            {
                _raiseErrorsChanged(propertyName);
            }
        }

        public void ClearErrors(string propertyName)
        {
            SetErrors(propertyName, null);
        }

        public void ClearErrors()
        {
            foreach (var propertyName in _errors.Keys.ToList())
            {
                ClearErrors(propertyName);
            }
        }
    }
}
