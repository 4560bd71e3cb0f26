// Stand-in for Managed DirectX's Microsoft.DirectX.DirectInput, which no registry serves.
// Only the members SolbeRel calls. The attached game controllers are the files in the folder
// named by the environment variable DIRECTINPUT_JOYSTICKS: file name = instance name, text =
// the current state as integers "X Y Z Rz POV b0 b1 ..." (axes 0-65535, POV in hundredths of
// a degree or -1, buttons 0 or 128). The state is read from the file each time it is asked for.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Microsoft.DirectX.DirectInput
{
    public enum DeviceClass
    {
        GameControl = 4,
    }

    public enum EnumDevicesFlags
    {
        AttachedOnly = 1,
    }

    /// <summary>Stand-in: an attached controller.</summary>
    public struct DeviceInstance
    {
        private Guid instanceGuid;
        private string instanceName;

        public DeviceInstance(Guid instanceGuid, string instanceName)
        {
            this.instanceGuid = instanceGuid;
            this.instanceName = instanceName;
        }

        public Guid InstanceGuid { get { return instanceGuid; } }
        public string InstanceName { get { return instanceName; } }
    }

    /// <summary>Stand-in: lists the controller files of DIRECTINPUT_JOYSTICKS.</summary>
    public static class Manager
    {
        private static Dictionary<Guid, string> files = new Dictionary<Guid, string>();

        public static IEnumerable GetDevices(DeviceClass deviceClass, EnumDevicesFlags flags)
        {
            List<DeviceInstance> devices = new List<DeviceInstance>();
            string folder = Environment.GetEnvironmentVariable("DIRECTINPUT_JOYSTICKS");
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
            {
                return devices;
            }
            string[] paths = Directory.GetFiles(folder);
            Array.Sort(paths, StringComparer.Ordinal);
            foreach (string path in paths)
            {
                Guid guid;
                using (MD5 md5 = MD5.Create())
                {
                    guid = new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(path)));
                }
                files[guid] = path;
                devices.Add(new DeviceInstance(guid, Path.GetFileName(path)));
            }
            return devices;
        }

        internal static string GetFile(Guid guid)
        {
            string path;
            if (!files.TryGetValue(guid, out path))
            {
                throw new ArgumentException("No such device: " + guid);
            }
            return path;
        }
    }

    /// <summary>Stand-in: a controller read from its file.</summary>
    public class Device
    {
        private string path;
        private DeviceInstance deviceInformation;

        public Device(Guid guid)
        {
            this.path = Manager.GetFile(guid);
            this.deviceInformation = new DeviceInstance(guid, Path.GetFileName(path));
        }

        public DeviceInstance DeviceInformation { get { return deviceInformation; } }

        public void Acquire()
        {
        }

        /// <summary>Reads the file; throws when it is gone or unreadable, as an unplugged controller does.</summary>
        public JoystickState CurrentJoystickState
        {
            get
            {
                string[] words = File.ReadAllText(path).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                int[] values = Array.ConvertAll(words, int.Parse);
                byte[] buttons = new byte[128];
                for (int i = 5; i < values.Length && i - 5 < buttons.Length; i++)
                {
                    buttons[i - 5] = (byte)values[i];
                }
                return new JoystickState(values[0], values[1], values[2], values[3], values[4], buttons);
            }
        }
    }

    /// <summary>Stand-in: one reading of a controller.</summary>
    public struct JoystickState
    {
        private int x, y, z, rz, pointOfView;
        private byte[] buttons;

        public JoystickState(int x, int y, int z, int rz, int pointOfView, byte[] buttons)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.rz = rz;
            this.pointOfView = pointOfView;
            this.buttons = buttons;
        }

        public int X { get { return x; } }
        public int Y { get { return y; } }
        public int Z { get { return z; } }
        public int Rz { get { return rz; } }

        public byte[] GetButtons()
        {
            return buttons;
        }

        public int[] GetPointOfView()
        {
            return new int[] { pointOfView, -1, -1, -1 };
        }
    }
}
