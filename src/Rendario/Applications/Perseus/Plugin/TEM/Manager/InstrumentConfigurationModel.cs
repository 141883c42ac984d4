using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// The configuration of the instrument; offline the microscope is null.
    /// </summary>
    public class InstrumentConfigurationModel : IInstrumentConfigurationModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InstrumentConfigurationModel"/> class.
        /// </summary>
        public InstrumentConfigurationModel(IMicroscope microscope)
        {
        }
    }
}
