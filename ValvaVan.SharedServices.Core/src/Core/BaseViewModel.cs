using System.ComponentModel;
using ValvaVan.Core.Services;

namespace ValvaVan.Core.ViewModel.Base
{
    public class BaseViewModel : INotifyPropertyChanged
    {
        private readonly IDispatcherService dispatcher;
        private bool isBusy, isValidated, isFinalized;

        public BaseViewModel(IDispatcherService dispatcher)
        {
            this.dispatcher = dispatcher;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        // Raised through the dispatcher (the UI thread) when there is one.
        public void RaisePropertyChanged(string propertyName)
        {
            if (dispatcher == null) PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            else dispatcher.Invoke(() => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)));
        }

        public bool IsBusy { get { return isBusy; } set { isBusy = value; RaisePropertyChanged("IsBusy"); } }
        public bool IsValidated { get { return isValidated; } set { isValidated = value; RaisePropertyChanged("IsValidated"); } }
        public bool IsFinalized { get { return isFinalized; } set { isFinalized = value; RaisePropertyChanged("IsFinalized"); } }
    }
}
