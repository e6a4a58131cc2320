using System;

namespace ZennoFen.EventSub
{
    /// <summary>
    /// Error passed to OnEventSubError. Exception is never null: the socket library may report an error
    /// without an exception, and a plain one stands in for it then.
    /// </summary>
    public class ESErrorArg
    {
        public Exception Exception { get; }

        public ESErrorArg(Exception ex)
        {
            Exception = ex ?? new Exception("EventSub websocket error");
        }
    }

    /// <summary>
    /// Data of one EventSub notification. Only the fields the notification type fills are set;
    /// RawMessage always holds the whole message as received.
    /// </summary>
    public class ESEventArg
    {
        public string? UserId { get; set; }
        public string? UserLogin { get; set; }
        public string? UserName { get; set; }
        /// <summary>
        /// Viewer count, ad length in seconds, gift total or cumulative months, as text.
        /// </summary>
        public string? Number { get; set; }
        /// <summary>
        /// Poll, prediction or reward title.
        /// </summary>
        public string? Title { get; set; }
        /// <summary>
        /// Winning choice or outcome, the automatic reward's input or the resub message.
        /// </summary>
        public string? Message { get; set; }
        /// <summary>
        /// Custom reward id.
        /// </summary>
        public string? Id { get; set; }
        /// <summary>
        /// Redemption id.
        /// </summary>
        public string? UniqueId { get; set; }
        /// <summary>
        /// The viewer's input to a custom reward.
        /// </summary>
        public string? Input { get; set; }
        /// <summary>
        /// Hype train level.
        /// </summary>
        public int Level { get; set; }
        public int GoalCurrent { get; set; }
        public int GoalTarget { get; set; }
        /// <summary>
        /// Sub tier as sent: "1000", "2000" or "3000".
        /// </summary>
        public string? Tier { get; set; }
        public bool IsGift { get; set; }
        public string? RawMessage { get; set; }
    }
}
