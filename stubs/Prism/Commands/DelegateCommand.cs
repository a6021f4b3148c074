// Stand-in for Prism's DelegateCommand (Prism is not served by the package registry).
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading;
using System.Windows.Input;

namespace Prism.Commands
{
    /// <summary>
    /// An ICommand over delegates; CanExecuteChanged is raised on the thread that built the command.
    /// </summary>
    public abstract class DelegateCommandBase : ICommand
    {
        private readonly SynchronizationContext _synchronizationContext = SynchronizationContext.Current;

        public event EventHandler CanExecuteChanged;

        public void RaiseCanExecuteChanged()
        {
            var handler = CanExecuteChanged;
            if (handler == null)
            {
                return;
            }

            if (_synchronizationContext != null && _synchronizationContext != SynchronizationContext.Current)
            {
                _synchronizationContext.Post(_ => handler(this, EventArgs.Empty), null);
            }
            else
            {
                handler(this, EventArgs.Empty);
            }
        }

        bool ICommand.CanExecute(object parameter) => CanExecute(parameter);

        void ICommand.Execute(object parameter) => Execute(parameter);

        protected abstract bool CanExecute(object parameter);

        protected abstract void Execute(object parameter);

        /// <summary>
        /// Raises CanExecuteChanged whenever a property on the path, such as
        /// () => CurrentBatchJob.IsRunning, changes; a new object on the path is followed.
        /// </summary>
        protected void ObservesPropertyInternal<T>(Expression<Func<T>> propertyExpression)
        {
            // Observing the same expression twice here attaches a second chain of handlers, so
            // each change raises CanExecuteChanged twice. Prism's DelegateCommandBase throws
            // ArgumentException for an expression that is already observed.
            var body = propertyExpression.Body;
            var path = new System.Collections.Generic.List<MemberInfo>();
            while (body is MemberExpression member)
            {
                path.Insert(0, member.Member);
                body = member.Expression;
            }

            if (!(body is ConstantExpression root) || path.Count == 0)
            {
                throw new NotSupportedException("Only a property path from an object is observed: " + propertyExpression);
            }

            new PathLink(path.ToArray(), 0, RaiseCanExecuteChanged).Attach(root.Value);
        }

        /// <summary>
        /// Watches one member of the path on its current owner and hands the member's value on to
        /// the next link.
        /// </summary>
        private sealed class PathLink
        {
            private readonly MemberInfo[] _path;
            private readonly int _index;
            private readonly Action _changed;
            private readonly PathLink _next;
            private INotifyPropertyChanged _owner;
            private object _ownerValue;

            public PathLink(MemberInfo[] path, int index, Action changed)
            {
                _path = path;
                _index = index;
                _changed = changed;
                _next = index + 1 < path.Length ? new PathLink(path, index + 1, changed) : null;
            }

            public void Attach(object owner)
            {
                if (_owner != null)
                {
                    _owner.PropertyChanged -= OnOwnerPropertyChanged;
                }

                _ownerValue = owner;
                _owner = owner as INotifyPropertyChanged;
                if (_owner != null)
                {
                    _owner.PropertyChanged += OnOwnerPropertyChanged;
                }

                _next?.Attach(GetValue());
            }

            private object GetValue()
            {
                if (_ownerValue == null)
                {
                    return null;
                }

                var member = _path[_index];
                return member is PropertyInfo property ? property.GetValue(_ownerValue) : ((FieldInfo)member).GetValue(_ownerValue);
            }

            private void OnOwnerPropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                if (!string.IsNullOrEmpty(e.PropertyName) && e.PropertyName != _path[_index].Name)
                {
                    return;
                }

                _next?.Attach(GetValue());
                _changed();
            }
        }
    }

    public class DelegateCommand : DelegateCommandBase
    {
        private readonly Action _executeMethod;
        private readonly Func<bool> _canExecuteMethod;

        public DelegateCommand(Action executeMethod)
            : this(executeMethod, () => true)
        {
        }

        public DelegateCommand(Action executeMethod, Func<bool> canExecuteMethod)
        {
            _executeMethod = executeMethod ?? throw new ArgumentNullException(nameof(executeMethod));
            _canExecuteMethod = canExecuteMethod ?? throw new ArgumentNullException(nameof(canExecuteMethod));
        }

        public void Execute() => _executeMethod();

        public bool CanExecute() => _canExecuteMethod();

        public DelegateCommand ObservesProperty<T>(Expression<Func<T>> propertyExpression)
        {
            ObservesPropertyInternal(propertyExpression);
            return this;
        }

        protected override bool CanExecute(object parameter) => CanExecute();

        protected override void Execute(object parameter) => Execute();
    }

    public class DelegateCommand<T> : DelegateCommandBase
    {
        private readonly Action<T> _executeMethod;
        private readonly Func<T, bool> _canExecuteMethod;

        public DelegateCommand(Action<T> executeMethod)
            : this(executeMethod, _ => true)
        {
        }

        /// <summary>
        /// This stub does not check T, so it accepts a non-nullable value type, and a null
        /// parameter then fails in the cast in CanExecute or Execute. Prism's
        /// DelegateCommand&lt;T&gt; throws InvalidCastException from its constructor for such a T.
        /// </summary>
        public DelegateCommand(Action<T> executeMethod, Func<T, bool> canExecuteMethod)
        {
            _executeMethod = executeMethod ?? throw new ArgumentNullException(nameof(executeMethod));
            _canExecuteMethod = canExecuteMethod ?? throw new ArgumentNullException(nameof(canExecuteMethod));
        }

        public void Execute(T parameter) => _executeMethod(parameter);

        public bool CanExecute(T parameter) => _canExecuteMethod(parameter);

        protected override bool CanExecute(object parameter) => CanExecute((T)parameter);

        protected override void Execute(object parameter) => Execute((T)parameter);
    }
}
