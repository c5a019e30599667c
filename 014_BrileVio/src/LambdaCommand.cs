/*
 * Wraps delegates as an ICommand, either parameterless or taking the command parameter. Every
 * constructor chains to the parameterless one, which records the creating thread's
 * SynchronizationContext. The interface methods use the parameterless pair whenever execute is
 * set, otherwise the object-taking pair. NotityChanged raises CanExecuteChanged, marshalling onto
 * the recorded context when called from another one.
 */
using System;
using System.Threading;
using System.Windows.Input;

namespace BrileVio
{
    class LambdaCommand : ICommand
    {
        readonly SynchronizationContext _synchronizationContext;

        readonly Func<bool> canExecute;
        readonly Action execute;

        readonly Func<object, bool> canExecuteObject;
        readonly Action<object> executeObject;

        public event EventHandler CanExecuteChanged;

        public LambdaCommand(Action execute, Func<bool> canExecute = null, Action<object> executeObject = null, Func<object, bool> canExecuteObject = null)
            : this()
        {
            this.canExecute = canExecute;
            this.execute = execute;
            this.canExecuteObject = canExecuteObject;
            this.executeObject = executeObject;
        }

        /// <summary>
        /// Picked over the optional-parameter overload for a single Action; the predicate always
        /// returns true.
        /// </summary>
        public LambdaCommand(Action execute)
            : this(execute, () => true, null, null)
        {
        }

        /// <summary>
        /// Leaves execute null, so both ICommand methods route to the object-taking delegates.
        /// </summary>
        public LambdaCommand(Action<object> execute, Func<object, bool> canExecuteObject = null)
            : this(null, null, execute, canExecuteObject)
        {
        }

        public LambdaCommand()
        {
            _synchronizationContext = SynchronizationContext.Current;
        }

        public bool CanExecute() => canExecute();
        public void Execute() => execute();

        public void NotityChanged()
        {
            // The local copy keeps a concurrent unsubscribe from nulling the handler between the
            // check and the call.
            EventHandler handler = CanExecuteChanged;
            if (handler != null)
            {
                // Post is asynchronous, so the handler runs later on the captured context;
                // otherwise it runs immediately on the caller's thread.
                if (_synchronizationContext != null && _synchronizationContext != SynchronizationContext.Current)
                {
                    _synchronizationContext.Post(_ => handler(this, EventArgs.Empty), null);
                }
                else
                {
                    handler(this, EventArgs.Empty);
                }
            }
        }

        void ICommand.Execute(object parameter)
        {
            if (execute != null)
                execute?.Invoke();
            else
                executeObject?.Invoke(parameter);
        }

        bool ICommand.CanExecute(object parameter)
        {
            // A null predicate counts as executable.
            if (execute != null)
                return canExecute == null || canExecute();

            return canExecuteObject == null || canExecuteObject(parameter);
        }
    }
}
