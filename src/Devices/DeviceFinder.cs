

namespace Dortevan.Devices
{
    public static class DeviceFinder
    {
        private static readonly VsCoordinator Coord = new VsCoordinatorClass();

        public static VsCoordinator Coordinator
        {
            get
            {
                return Coord;
            }
        }

        /// <summary>
        /// Finds Device in Coordinator
        /// </summary>
        public static VsDevice FindDeviceByName(string devName)
        {
            return Coord.FindDeviceByName(devName);
        }

        /// <summary>
        /// Returns list of devices connected in Coordinator
        /// </summary>
        public static VsDeviceCollection DeviceList()
        {
            return Coord.Devices;
        }
    }
}
