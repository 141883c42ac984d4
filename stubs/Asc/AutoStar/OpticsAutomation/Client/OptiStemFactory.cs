// Stand-in for the OptiSTEM software (outside code, see README): a licensed product, so it supports nothing.
using Asc.AutoStar.Common;
using Asc.AutoStar.TuneFirstOrderAberrations;

namespace Asc.AutoStar.OpticsAutomation.Client
{
    /// <summary>
    /// Connects to the OptiSTEM software.
    /// </summary>
    public class OptiStemFactory : IOptiStem, ITuneFirstOrderAberrations, IAutoStarTask
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OptiStemFactory"/> class.
        /// </summary>
        public OptiStemFactory(string serverAddress)
        {
        }

        /// <summary>
        /// Gets the OptiSTEM software.
        /// </summary>
        public IOptiStem GetOptiStem()
        {
            return this;
        }

        /// <inheritdoc />
        public ITuneFirstOrderAberrations CreateTuneFirstOrderAberrations()
        {
            return this;
        }

        /// <inheritdoc />
        public IAutoStarTask Task()
        {
            return this;
        }

        /// <inheritdoc />
        public bool IsSupported()
        {
            return false;
        }
    }
}
