using System;
using System.Collections;

namespace Ixravik
{
    /// <summary>What a user did (AuditTrails.Event._eventActionID); ViewEvents names each one.</summary>
    public enum LogActionID : byte
    {
        NEW_PROJECT = 0,
        OPEN_PROJECT = 1,
        SAVE_PROJECT = 2,
        CLOSE_PROJECT = 3,
        NEW_SCREEN = 4,
        OPEN_SCREEN = 5,
        SAVE_SCREEN = 6,
        CLOSE_SCREEN = 7,
        LOGIN = 8,
        LOG_OFF = 9,
        FORGOT_PASSWORD = 10
    }

    /// <summary>The audit trail of the session: who did what and when, and whether it succeeded.</summary>
    public static class AuditTrails
    {
        public class Event
        {
            public string _eventUserName = "";
            public DateTime _eventDateTime;
            public byte _eventActionID;
            /// <summary>0: success, any other value: failure.</summary>
            public byte _eventResultID;
        }

        /// <summary>Events in the order they happened.</summary>
        public static ArrayList EventList = new ArrayList();

        public static void AddEvent(string pstrUserName, LogActionID pAction, byte pbtResult)
        {
            Event objEvent = new Event();
            objEvent._eventUserName = pstrUserName;
            objEvent._eventDateTime = DateTime.Now;
            objEvent._eventActionID = (byte)pAction;
            objEvent._eventResultID = pbtResult;
            EventList.Add(objEvent);
        }
    }
}
