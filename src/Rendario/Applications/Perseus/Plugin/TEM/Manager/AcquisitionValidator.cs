using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// Checks an acquisition before it starts.
    /// </summary>
    public class AcquisitionValidator
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AcquisitionValidator"/> class.
        /// </summary>
        public AcquisitionValidator(IMicroscope microscope, InterpolatedFocusCalculator focusCalculator)
        {
        }
    }
}
