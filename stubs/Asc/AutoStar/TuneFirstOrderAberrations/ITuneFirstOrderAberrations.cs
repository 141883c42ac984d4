// Stand-in for the OptiSTEM software (outside code, see README).
using Asc.AutoStar.Common;

namespace Asc.AutoStar.TuneFirstOrderAberrations
{
    /// <summary>
    /// Tunes the first order aberrations.
    /// </summary>
    public interface ITuneFirstOrderAberrations
    {
        /// <summary>
        /// Gets the task.
        /// </summary>
        IAutoStarTask Task();
    }
}
