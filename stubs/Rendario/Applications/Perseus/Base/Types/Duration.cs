// Stand-in for the host application's base types (outside code, see README).
namespace Rendario.Applications.Perseus.Base.Types
{
    /// <summary>
    /// A length of time.
    /// </summary>
    public class Duration
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Duration"/> class.
        /// </summary>
        public Duration(double rawValue)
        {
            RawValue = rawValue;
        }

        /// <summary>
        /// Gets the value in seconds.
        /// </summary>
        public double RawValue { get; }
    }
}
