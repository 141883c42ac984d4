using System.ComponentModel;
using Maps.Plugins.DataTypes;
using Rendario.Types;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// The acquisition parameters of a TEM tile layer, of any instrument mode.
    /// </summary>
    public interface ITemAcquisitionParameters : INotifyPropertyChanged
    {
        /// <summary>
        /// Gets the resolution of a tile.
        /// </summary>
        ScanResolution Resolution { get; }

        /// <summary>
        /// Copies the parameters that the options select from parameters of the same kind.
        /// </summary>
        void CopyFrom(ITemAcquisitionParameters other, ParameterCopyOptions options);
    }
}
