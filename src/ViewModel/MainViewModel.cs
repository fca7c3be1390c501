/*
 * Reports the first attached game controller to bound views: running Acquire enumerates attached
 * DirectInput joysticks, falls back to gamepads when none are found, and copies the first device's
 * instance name and product GUID into two properties that raise change notifications.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Windows;
using SlimDX.DirectInput;
using System.Collections.Generic;
using System.Linq;

namespace ControllerInfo.ViewModel
{
    public class MainViewModel : ViewModelBase
    {
        private RelayCommand _Acquire;

        public MainViewModel()
        {
            
        }

        private string _ControllerName;
        public string ControllerName
        {
            get
            {
                return _ControllerName;
            }
            set
            {
                _ControllerName = value;
                // Raising the notification lets bound views refresh after AcquireCommand assigns a
                // value.
                RaisePropertyChanged("ControllerName");
            }
        }

        private string _ControllerGuid;
        public string ControllerGuid
        {
            get
            {
                return _ControllerGuid;
            }
            set
            {
                _ControllerGuid = value;
                RaisePropertyChanged("ControllerGuid");
            }
        }

        public RelayCommand Acquire
        {
            get
            {
                return _Acquire
                       ?? new RelayCommand(() => AcquireCommand());
            }
        }

        void AcquireCommand()
        {
            DirectInput di = new DirectInput();

            IList<DeviceInstance> devices = di.GetDevices(SlimDX.DirectInput.DeviceType.Joystick, DeviceEnumerationFlags.AttachedOnly);
            // Gamepads are queried only when no joystick is attached; if both lists are empty,
            // both properties keep their previous values.
            if (devices.Count == 0)
            {
                devices = di.GetDevices(SlimDX.DirectInput.DeviceType.Gamepad, DeviceEnumerationFlags.AttachedOnly);
            }

            if (devices != null && devices.Count > 0)
            {

                // With several controllers attached, only the first enumerated one is reported.
                DeviceInstance deviceInstance = devices.First();
                ControllerName = deviceInstance.InstanceName;
                // ProductGuid identifies the device model, not this particular attached instance.
                ControllerGuid = deviceInstance.ProductGuid.ToString();
            }            
        }
    }
}
