/*
 * Prism pub/sub event carrying a trace message and its TraceType. The arguments can't change once
 * built, and the one-argument constructor defaults the type to Info.
 */
using Prism.Events;

namespace ContentCore.Events
{
    public class TraceEvent : PubSubEvent<TraceEventArgs>
    {
    }

    public class TraceEventArgs
    {
        #region Fields (2)

        /// <summary>
        /// Set only by the constructor; a null message is kept as given.
        /// </summary>
        private readonly string _message;
        private readonly TraceType _type;
        /// <summary>
        /// Gets the Message.
        /// </summary>
        public string Message { get => _message; }

        /// <summary>
        /// Gets the Type.
        /// </summary>
        public TraceType Type { get => _type; }

        #endregion Fields

        #region Constructors (2)

        public TraceEventArgs(string message) : this(message, TraceType.Info)
        {
        }

        public TraceEventArgs(string message, TraceType type)
        {
            _message = message;
            _type = type;
        }

        #endregion Constructors
    }
}
