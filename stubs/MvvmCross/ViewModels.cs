// Stand-in for MvvmCross 4's view models, commands and app start: a small working replacement.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Input;
using MvvmCross.Platform;
using MvvmCross.Platform.Core;
using MvvmCross.Platform.IoC;

namespace MvvmCross.Core.ViewModels
{
    public abstract class MvxViewModel : MvxMainThreadDispatchingObject, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void Start()
        {
        }

        protected virtual void InitFromBundle(IMvxBundle parameters)
        {
        }

        protected virtual void SaveStateToBundle(IMvxBundle bundle)
        {
        }

        internal void Init(IMvxBundle parameters)
        {
            InitFromBundle(parameters);
        }

        protected void RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            Raise(((MemberExpression)property.Body).Member.Name);
        }

        protected void RaiseAllPropertiesChanged()
        {
            Raise(string.Empty);
        }

        void Raise(string name)
        {
            // The event fires at once on the caller's thread, whereas MvvmCross view models by
            // default marshal property change notifications to the main thread.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Hands the request to the registered view presenter on the main thread.
        /// </summary>
        protected void ShowViewModel<TViewModel>(object parameter = null) where TViewModel : MvxViewModel
        {
            var request = new MvxViewModelRequest(typeof(TViewModel), parameter);
            InvokeOnMainThread(() => Mvx.Resolve<IMvxViewPresenter>().Show(request));
        }

        protected void Close(MvxViewModel viewModel)
        {
            InvokeOnMainThread(() => Mvx.Resolve<IMvxViewPresenter>().Close(viewModel));
        }
    }

    public interface IMvxBundle
    {
        T Read<T>() where T : new();
    }

    public class MvxBundle : IMvxBundle
    {
        readonly object _parameters;

        public MvxBundle(object parameters)
        {
            _parameters = parameters;
        }

        /// <summary>
        /// Makes a T and sets each of its writable properties from the parameter object's property of the same name.
        /// </summary>
        public T Read<T>() where T : new()
        {
            object result = new T();
            if (_parameters == null)
                return (T)result;

            // Values are copied as they are, matched by name and assignable type; MvvmCross
            // instead flattens the parameter object to strings and parses them back, so only
            // simple types survive there.
            foreach (var source in _parameters.GetType().GetProperties().Where(p => p.CanRead && p.GetIndexParameters().Length == 0))
            {
                var target = typeof(T).GetProperty(source.Name);
                if (target != null && target.CanWrite && target.PropertyType.IsAssignableFrom(source.PropertyType))
                    target.SetValue(result, source.GetValue(_parameters));
            }
            return (T)result;
        }
    }

    public abstract class MvxApplication
    {
        protected IEnumerable<Type> CreatableTypes()
        {
            return GetType().Assembly.CreatableTypes();
        }

        protected void RegisterAppStart<TViewModel>() where TViewModel : MvxViewModel
        {
            Mvx.RegisterSingleton<IMvxAppStart>(new MvxAppStart<TViewModel>());
        }
    }

    public interface IMvxAppStart
    {
        void Start();
    }

    public class MvxAppStart<TViewModel> : IMvxAppStart where TViewModel : MvxViewModel
    {
        public void Start()
        {
            Mvx.Resolve<IMvxViewPresenter>().Show(new MvxViewModelRequest(typeof(TViewModel), null));
        }
    }

    public interface IMvxCommand : ICommand
    {
        void Execute();
    }

    public class MvxCommand : IMvxCommand
    {
        readonly Action _execute;

        public MvxCommand(Action execute)
        {
            _execute = execute;
        }

        /// <summary>
        /// Handlers are dropped and the event never fires here, while MvvmCross's MvxCommand keeps
        /// them and raises the event from RaiseCanExecuteChanged.
        /// </summary>
        public event EventHandler CanExecuteChanged { add { } remove { } }

        /// <summary>
        /// This always gives true because no predicate is taken; MvvmCross's MvxCommand accepts an
        /// optional can-execute function and asks it here.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute()
        {
            _execute();
        }

        public void Execute(object parameter)
        {
            _execute();
        }
    }

    public class MvxCommand<T> : IMvxCommand
    {
        readonly Action<T> _execute;

        public MvxCommand(Action<T> execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute()
        {
            _execute(default(T));
        }

        public void Execute(object parameter)
        {
            _execute((T)parameter);
        }
    }
}
