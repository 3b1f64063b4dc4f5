/*
 * Serializable event record holding the event's name and the short name of its handler type.
 */
using System;

namespace Pribemex.PowerBuilder.WinFormTools.DotNetGenerator
{
    [Serializable]
    public class EventModel
    {
        public string? Name { get; set; }
        public string? Type { get; set; }
    }
  
}
