namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// The plug-in's access to the microscope.
    /// </summary>
    public interface IMicroscopeManager
    {
    }
}
