using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace ValvaVan.SharedServices.Core.Commons
{
    public class RelayCommand : ICommand
    {
        private readonly Action<object> execute;
        public RelayCommand(Action<object> execute) { this.execute = execute; }
        public event EventHandler CanExecuteChanged { add { } remove { } }
        public bool CanExecute(object parameter) => true;
        public void Execute(object parameter) => execute(parameter);
    }

    public class RelayCommand<T> : ICommand
    {
        private readonly Action<T> execute;
        public RelayCommand(Action<T> execute) { this.execute = execute; }
        public event EventHandler CanExecuteChanged { add { } remove { } }
        public bool CanExecute(object parameter) => true;
        public void Execute(object parameter) => execute((T)parameter);
    }

    /// <summary>Runs an async action; it cannot run again until the previous run has finished.</summary>
    public class DelegateCommandAsync : ICommand
    {
        private readonly Func<Task> execute;
        private bool running;
        public DelegateCommandAsync(Func<Task> execute) { this.execute = execute; }
        public event EventHandler CanExecuteChanged;
        public bool CanExecute(object parameter) => !running;

        public async void Execute(object parameter)
        {
            if (running) return;
            running = true;
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
            try { await execute(); }
            finally
            {
                running = false;
                CanExecuteChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
