using System;
using System.Collections.Generic;

namespace TE3BaseLibraries.Butler
{
    public partial class Butler
    {
        /// <summary>
        /// Runs every trigger of the type whose conditions the event's values meet, in priority
        /// order, and their operations.
        /// </summary>
        public void DispatchTwitchEvent(Enums.Trigger.Type type, TwitchEventValues values)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Runs the operations of one trigger with the given values, without matching its
        /// conditions (registered buttons, Send Test Operations).
        /// </summary>
        public void RunTrigger(TE3SingleTriggerLine line, TwitchEventValues values)
        {
            throw new NotImplementedException();
        }

        private void BootEngine(Enums.Root.Service service)
        {
            throw new NotImplementedException();
        }

        private void HaltEngine(Enums.Root.Service service)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// What a Twitch event tells the trigger engine: who, what was said or redeemed, and the
    /// event's number (bits, viewers, months, gift count, hype level...).
    /// </summary>
    public class TwitchEventValues
    {
        public string UserId { get; set; }
        public string UserLogin { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// The chat text or the user's input as it came.
        /// </summary>
        public string Message { get; set; }
        public string Number { get; set; }
        public string RewardId { get; set; }
        public int Level { get; set; }
        /// <summary>
        /// The IRC tags of a chat event (badges give the user's roles); null for EventSub events.
        /// </summary>
        public Dictionary<string, string> Tags { get; set; }
    }
}
