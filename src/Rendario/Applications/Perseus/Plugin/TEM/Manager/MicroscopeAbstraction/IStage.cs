namespace Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction
{
    /// <summary>
    /// The stage of the microscope.
    /// </summary>
    public interface IStage
    {
    }
}
