/*
 * Prism pub/sub event with no payload; subscribers get only the notification.
 */
using Prism.Events;

namespace ContentCore.Events
{
    public class ClearTraceEvent : PubSubEvent { }
}
