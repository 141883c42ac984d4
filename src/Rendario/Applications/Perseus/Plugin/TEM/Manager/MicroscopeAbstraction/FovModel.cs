namespace Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction
{
    /// <summary>
    /// The field of view of the microscope.
    /// </summary>
    public class FovModel : IFovModel
    {
    }
}
