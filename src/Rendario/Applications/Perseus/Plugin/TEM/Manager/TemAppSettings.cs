using System.ComponentModel;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// The plug-in's settings that the user changes; the host's configuration provider stores them.
    /// </summary>
    public class TemAppSettings : INotifyPropertyChanged
    {
        private bool closeColumnValvesAfterAcquisition;

        /// <inheritdoc />
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Gets or sets whether the column valves are closed when an acquisition ends.
        /// </summary>
        public bool CloseColumnValvesAfterAcquisition
        {
            get => closeColumnValvesAfterAcquisition;
            set
            {
                closeColumnValvesAfterAcquisition = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CloseColumnValvesAfterAcquisition)));
            }
        }
    }
}
