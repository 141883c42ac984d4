// Stand-in for the OptiSTEM software (outside code, see README).
using Asc.AutoStar.TuneFirstOrderAberrations;

namespace Asc.AutoStar
{
    /// <summary>
    /// The OptiSTEM software.
    /// </summary>
    public interface IOptiStem
    {
        /// <summary>
        /// Creates the tuning of the first order aberrations.
        /// </summary>
        ITuneFirstOrderAberrations CreateTuneFirstOrderAberrations();
    }
}
