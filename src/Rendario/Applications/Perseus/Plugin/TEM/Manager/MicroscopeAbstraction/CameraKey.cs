namespace Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction
{
    /// <summary>
    /// Names a camera of the microscope; two keys with the same name and type are equal.
    /// </summary>
    public struct CameraKey
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CameraKey"/> struct.
        /// </summary>
        public CameraKey(string name, CameraType type = CameraType.TEM)
        {
            Name = name;
            Type = type;
        }

        /// <summary>
        /// Gets the camera's name.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Gets the camera's kind.
        /// </summary>
        public CameraType Type { get; }
    }
}
