using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;

namespace Rendario.Applications.Perseus.Plugin.TEM.ViewModels
{
    /// <summary>
    /// The view model of the instrument mode in the status bar.
    /// </summary>
    public class InstrumentModeViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InstrumentModeViewModel"/> class.
        /// </summary>
        public InstrumentModeViewModel(IMicroscope microscope)
        {
        }
    }
}
