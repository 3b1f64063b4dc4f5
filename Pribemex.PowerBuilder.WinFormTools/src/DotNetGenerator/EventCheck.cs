/*
 * Reports every event as unsupported: IsError always returns true, with a single message formatted
 * from the event's handler type name.
 */
using System.Collections.Generic;
namespace Pribemex.PowerBuilder.WinFormTools.DotNetGenerator
{
    internal class EventCheck
    {
        public static bool IsError(EventModel eventModel, ref List<string> listMessage)
        {
            listMessage.Clear();
            listMessage.Add(string.Format(DotNetGeneratorLang.EventErrorMessage, eventModel.Type));
            return true;
        }
    }
}
