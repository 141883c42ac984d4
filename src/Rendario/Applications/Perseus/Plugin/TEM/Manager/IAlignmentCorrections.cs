namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// The alignment corrections kept in the settings.
    /// </summary>
    public interface IAlignmentCorrections
    {
        /// <summary>
        /// Adds the correction and stores the corrections in the settings.
        /// </summary>
        void Persist(AlignmentCorrection correction);
    }
}
