namespace Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction
{
    /// <summary>
    /// The acquisition of the microscope in STEM mode.
    /// </summary>
    public class AcquisitionStem : IAcquisitionStem
    {
    }
}
