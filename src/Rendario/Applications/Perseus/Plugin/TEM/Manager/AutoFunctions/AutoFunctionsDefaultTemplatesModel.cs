using Maps.Plugins.Interfaces.Services;
using Rendario.Applications.Perseus.Plugin.TEM.Manager;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager.AutoFunctions
{
    /// <summary>
    /// The default templates of the auto functions.
    /// </summary>
    public class AutoFunctionsDefaultTemplatesModel : IAutoFunctionsDefaultTemplatesModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AutoFunctionsDefaultTemplatesModel"/> class.
        /// </summary>
        public AutoFunctionsDefaultTemplatesModel(ITileSetTemplatesService tileSetTemplatesService, TemAppSettings temAppSettings)
        {
        }
    }
}
