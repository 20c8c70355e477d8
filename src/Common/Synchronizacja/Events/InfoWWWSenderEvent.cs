/*
 * Log entry from a sending run: the message text and its LogImage icon.
 */
using Common.Enums;

namespace Common.Synchronizacja.Events
{
    public delegate void InfoWWWSenderEventHandler(InfoWWWSenderEvent e);

    public class InfoWWWSenderEvent
    {
        public string Msg { get; set; }
        public LogImage Icon { get; set; }
    }
}
