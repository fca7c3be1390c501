// Stand-in for SlimDX DirectInput, a device layer this machine lacks: a caller puts the attached devices in Attached.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SlimDX.DirectInput
{
    public enum DeviceType { Joystick, Gamepad }

    public enum DeviceEnumerationFlags { AttachedOnly }

    public class DeviceInstance
    {
        public string InstanceName { get; set; }
        public Guid ProductGuid { get; set; }
        public DeviceType Type { get; set; }
    }

    public class DirectInput
    {
        public static List<DeviceInstance> Attached = new List<DeviceInstance>();

        /// <summary>
        /// flags is ignored in this stub, unlike SlimDX, which applies it.
        /// </summary>
        public IList<DeviceInstance> GetDevices(DeviceType type, DeviceEnumerationFlags flags)
        {
            return Attached.Where(device => device.Type == type).ToList();
        }
    }
}
