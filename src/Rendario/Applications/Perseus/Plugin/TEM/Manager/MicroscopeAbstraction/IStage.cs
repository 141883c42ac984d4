namespace Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction
{
    /// <summary>
    /// The stage of the microscope.
    /// </summary>
    public interface IStage
    {
        /// <summary>
        /// Gets how far the stage can travel.
        /// </summary>
        StageLimits Limits { get; }
    }
}
