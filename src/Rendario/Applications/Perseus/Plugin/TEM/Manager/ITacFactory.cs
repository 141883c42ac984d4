namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// Creates the microscope tasks of acquisitions.
    /// </summary>
    public interface ITacFactory
    {
    }
}
