// Stand-in for MVVM Light (MvvmLightLibs), which no registry here serves: only the members ControllerInfo calls.
using System;
using System.ComponentModel;
using System.Windows.Input;

namespace GalaSoft.MvvmLight
{
    public class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

namespace GalaSoft.MvvmLight.Command
{
    public class RelayCommand : ICommand
    {
        private readonly Action _execute;

        public RelayCommand(Action execute)
        {
            // Unlike MVVM Light, whose constructor throws ArgumentNullException for a null action,
            // this stub accepts null.
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            _execute();
        }
    }
}

namespace GalaSoft.MvvmLight.Messaging
{
}
