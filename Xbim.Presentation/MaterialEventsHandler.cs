/*
 * Holds one shared MaterialEventSender so alpha-change publishers and subscribers meet on a single
 * instance.
 */
namespace Xbim.Presentation
{
    public class MaterialEventsHandler
    {
        public static MaterialEventSender materialEventSender = new MaterialEventSender();
    }
}
