using System.Globalization;
using System.Linq;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction
{
    /// <summary>
    /// The stage of the microscope, answered by the server.
    /// </summary>
    public class Stage : IStage
    {
        private readonly IMicroscopeConnection connection;

        /// <summary>
        /// Initializes a new instance of the <see cref="Stage"/> class.
        /// </summary>
        public Stage(IMicroscopeConnection connection)
        {
            this.connection = connection;
        }

        /// <inheritdoc />
        public StageLimits Limits
        {
            get
            {
                var values = connection.Request("STAGE LIMITS").Split(';')
                    .Select(value => double.Parse(value, CultureInfo.InvariantCulture)).ToArray();
                return new StageLimits(values[0], values[1], values[2], values[3]);
            }
        }
    }
}
