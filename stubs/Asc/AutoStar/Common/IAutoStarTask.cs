// Stand-in for the OptiSTEM software (outside code, see README).
namespace Asc.AutoStar.Common
{
    /// <summary>
    /// An OptiSTEM task.
    /// </summary>
    public interface IAutoStarTask
    {
        /// <summary>
        /// Tells whether the licence supports the task; this stand-in never does.
        /// </summary>
        bool IsSupported();
    }
}
