using System.ComponentModel;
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
    }
}
