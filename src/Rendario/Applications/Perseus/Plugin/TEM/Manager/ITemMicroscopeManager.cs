namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// The TEM plug-in's access to the microscope.
    /// </summary>
    public interface ITemMicroscopeManager : IMicroscopeManager
    {
    }
}
