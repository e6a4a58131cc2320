namespace TE3BaseLibraries
{
    /// <summary>
    /// One line for the chat log: who did what. Message holds the chat text, reward name or
    /// tier; Option the count, bits, viewers, months or command input.
    /// </summary>
    public class ChatLogNotifier
    {
        public Enums.Trigger.Type TriggerType { get; set; }
        public string UserName { get; set; }
        public string Message { get; set; }
        public string Option { get; set; }
    }
}
