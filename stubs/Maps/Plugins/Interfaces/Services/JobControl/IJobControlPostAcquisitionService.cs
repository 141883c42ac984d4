// Stand-in for the host application's plug-in API (outside code, see README).
namespace Maps.Plugins.Interfaces.Services.JobControl
{
    /// <summary>
    /// Runs the steps after an acquisition job.
    /// </summary>
    public interface IJobControlPostAcquisitionService
    {
    }
}
