/*
 * Turns one raw Twitch IRC line into fields in three stages that run in order. Parse splits the
 * optional @tags, the optional :prefix, the command and the parameters, and sets Parsed.
 * ParseUserInfo then reads display name, login and moderator flag from tags and prefix.
 * ParseAsChat reads channel and message text and flags /me actions, ! commands and first messages.
 * ParseUserInfo needs Parsed, and ParseAsChat needs it only when not forced; absent data reads as
 * "" through SearchTags and SearchParams, but as null through InternalID.
 */
using System;
using System.Collections.Generic;

namespace ZennoFen.IRC
{
    public class EventArgData : EventArgs
    {
        public string RawText { get; set; }
        /// <summary>
        /// True only once Parse reaches a command; an empty or tags-only line leaves it false and
        /// Command null.
        /// </summary>
        private bool parsed;
        public bool Parsed { get { return parsed; } }


        private readonly Dictionary<string, string> tags = new Dictionary<string, string>();
        public Dictionary<string, string> Tags { get { return tags; } }

        private string prefix;
        public string Prefix { get { return prefix; } }

        private string command;
        public string Command { get { return command; } }

        private readonly List<string> param = new List<string>();
        public List<string> Params { get { return param; } }

        /// <summary>
        /// Returns "" for a missing key, unlike InternalID, which returns null.
        /// </summary>
        public string SearchTags(string key)
        {
            if (tags.ContainsKey(key))
            {
                return tags[key];
            }
            return "";
        }

        /// <summary>
        /// Returns "" when index is past the end, e.g. index 2 with two params.
        /// </summary>
        public string SearchParams(int index)
        {
            if (Params.Count <= index)
            {
                return "";
            }
            return Params[index];
        }

        /// <summary>
        /// Login name taken from the prefix before '!', or from the login tag when there is no such
        /// prefix; stays "" otherwise.
        /// </summary>
        private string userID = "";
        public string UserID { get { return userID; } }

        /// <summary>
        /// Display name from the display-name tag, falling back to UserID only when a prefix nick
        /// was found.
        /// </summary>
        private string userName = "";
        public string UserName { get { return userName; } }

        public string InternalID
        {
            get
            {
                if (tags.ContainsKey("user-id"))
                {
                    return tags["user-id"];
                }
                return null;
            }
        }

        private string message;
        public string Message { get { return message; } }

        private string optionalMessage = "";
        public string OptionalMessage { get { return optionalMessage; } }

        private string channel;
        public string Channel { get { return channel; } }


        private bool isMe;
        public bool IsMe { get { return isMe; } }

        private bool isMod;
        public bool IsMod { get { return isMod; } }

        private bool isTwitchCommand;
        public bool IsTwitchCommand { get { return isTwitchCommand; } }

        /// <summary>
        /// Settable because the host-notice path in Client writes 0 when the message has no count.
        /// </summary>
        private int numberParam;
        public int NumberParam { get { return numberParam; } set { numberParam = value; } }

        private bool isFirstComment;
        public bool IsFirstComment { get { return isFirstComment; } }
        public EventArgData() : base()
        {
            RawText = "";
        }

        public void Parse()
        {
            int posOfLine = 0;
            if (RawText.Length < 1)
            {
                return;
            }
            try
            {
                if (RawText[0] == '@')//has tags
                {
                    int endOfTags = RawText.IndexOf(' ');
                    if (endOfTags < 1)
                    {
                        return;
                    }
                    posOfLine = 1;
                    foreach (var metaItem in RawText.Substring(posOfLine, endOfTags - posOfLine).Split(';'))
                    {
                        var equalPos = metaItem.IndexOf('=');
                        // Only an '=' after the first character splits: "a=" stores an empty
                        // value, and an item with no such '=' is stored whole as "true".
                        if (equalPos > 0)
                        {
                            string key = metaItem.Substring(0, equalPos);
                            string value = metaItem.Substring(equalPos + 1);
                            // Indexer assignment keeps the last value if a key repeats.
                            tags[key] = value;
                        }
                        else
                        {
                            tags[metaItem] = "true";
                        }
                    }

                    posOfLine = endOfTags + 1;
                }
                while (posOfLine < RawText.Length && RawText[posOfLine] == ' ') posOfLine++;

                if (RawText[posOfLine] == ':')//has prefix
                {
                    int endOfPrefix = RawText.IndexOf(' ', posOfLine);
                    if (endOfPrefix < 0)
                    {
                        return;
                    }
                    posOfLine++;
                    prefix = RawText.Substring(posOfLine, endOfPrefix - posOfLine);
                    posOfLine = endOfPrefix + 1;

                    while (posOfLine < RawText.Length && RawText[posOfLine] == ' ') posOfLine++;
                }
                int endOfCommand = RawText.IndexOf(' ', posOfLine);
                // A line with only a command, such as "PING", has no further space; the rest of
                // the line becomes the command and there are no params.
                if (endOfCommand == -1)//if it is no parameter line, return
                {
                    if (RawText.Length > posOfLine)
                    {
                        command = RawText.Substring(posOfLine);
                        parsed = true;
                    }
                    return;
                }
                command = RawText.Substring(posOfLine, endOfCommand - posOfLine);
                posOfLine = endOfCommand + 1;

                while (posOfLine < RawText.Length && RawText[posOfLine] == ' ') posOfLine++;

                while (posOfLine < RawText.Length)
                {
                    endOfCommand = RawText.IndexOf(' ', posOfLine);

                    // A parameter starting with ':' is the trailing one: it takes the rest of the
                    // line, spaces included, and ends the loop.
                    if (RawText[posOfLine] == ':')
                    {
                        param.Add(RawText.Substring(posOfLine + 1));
                        break;
                    }

                    if (endOfCommand != -1)
                    {
                        param.Add(RawText.Substring(posOfLine, endOfCommand - posOfLine));
                        posOfLine = endOfCommand + 1;
                        while (posOfLine < RawText.Length && RawText[posOfLine] == ' ') posOfLine++;
                        continue;
                    }

                    if (endOfCommand == -1)
                    {
                        param.Add(RawText.Substring(posOfLine));
                        break;
                    }
                }
                parsed = true;
            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// Needs Parse first. For JOIN and PART, only the nick before '!' in the prefix is taken,
        /// as UserID. Commands outside the four chat ones are skipped unless forced.
        /// </summary>
        public void ParseUserInfo(bool forceParse)
        {
            if (!parsed)
            {
                return;
            }
            switch (command)
            {
                case "PRIVMSG":
                case "USERSTATE":
                case "WHISPER":
                case "USERNOTICE":
                    break;
                case "JOIN":
                case "PART":
                    {
                        int sIndex = prefix.IndexOf('!');
                        if (sIndex == -1)
                        {
                            return;
                        }
                        userID = prefix.Substring(0, sIndex);
                        return;
                    }
                default:
                    {
                        if (!forceParse)
                        {
                            return;
                        }
                    }
                    break;
            }


            try
            {
                if (tags.ContainsKey("display-name"))
                {
                    userName = tags["display-name"];
                }
                // Only a user-type of exactly "mod" sets the flag, and nothing here clears it.
                if (tags.ContainsKey("user-type") && tags["user-type"] == "mod")
                {
                    isMod = true;
                }
                // With no prefix or no '!' in it, the login tag supplies UserID, and UserName
                // stays as display-name gave it, possibly "".
                int sIndex = prefix?.IndexOf('!') ?? -1;
                if (sIndex == -1)
                {
                    if (tags.ContainsKey("login"))
                    {
                        userID = tags["login"];
                    }
                    return;
                }
                userID = prefix.Substring(0, sIndex);
                if (!tags.ContainsKey("display-name"))
                {
                    userName = userID;
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Unforced, runs only on a parsed PRIVMSG. Forced (as for USERNOTICE), fewer than two
        /// params still produce a Channel, or "" with none, and an empty Message.
        /// </summary>
        public void ParseAsChat(bool forceParse)
        {
            if (!forceParse)
            {
                if (!parsed)
                {
                    return;
                }
                if (command != "PRIVMSG")
                {
                    return;
                }
            }

            try
            {
                if (forceParse && param.Count < 2)
                {
                    if (param.Count < 1)
                    {
                        channel = string.Empty;
                    }
                    else
                    {
                        channel = param[0].Substring(1);
                    }
                    message = string.Empty;
                    return;
                }

                // Drops the first character of the channel param, the '#'.
                channel = param[0].Substring(1);
                message = param[1];

                if (message.Length > 9 && message[0] == 1 && message[message.Length - 1] == 1 && message.Substring(1, 7) == "ACTION ")
                {
                    message = message.Substring(8, message.Length - 9);
                    isMe = true;
                }

                // A lone "!" is not a command. "!dice 2d6" splits into Message "!dice" and
                // OptionalMessage "2d6", and "!dice" alone is a command with no option. "! x", or
                // a space with nothing after it, stays plain chat.
                if (message.Length > 0 && message[0] == '!' && message != "!")
                {
                    int spacePos = message.IndexOf(' ');
                    if (spacePos > 1 && message.Length > spacePos + 1)
                    {
                        optionalMessage = message.Substring(spacePos + 1);
                        message = message.Substring(0, spacePos);
                        isTwitchCommand = true;
                    }
                    else if (spacePos == -1)
                    {
                        isTwitchCommand = true;
                    }
                }
                // A first-msg tag of "1" marks the sender's first message in the channel.
                if (SearchTags("first-msg") == "1")
                {
                    isFirstComment = true;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Takes the first space-separated word that parses as an int, so "x hosting you for 12
        /// viewers" gives 12. With no number, NumberParam keeps its old value. Reads Message, so
        /// ParseAsChat has to have filled it.
        /// </summary>
        public void GetNumberParamFromMessage()
        {
            string[] mes = message.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

            foreach (var item in mes)
            {
                if (int.TryParse(item, out int value))
                {
                    numberParam = value;
                    return;
                }
            }
        }

        /// <summary>
        /// Multi-line dump for debug output. UserName and OptionalMessage start as "" and so always
        /// appear, while Channel and Message appear only once ParseAsChat has set them.
        /// </summary>
        public override string ToString()
        {
            string result = "";
            result += "RAWTEXT: " + RawText + "\t\n";
            result += "INTERNAL ID: " + InternalID + "\r\n";
            result += "USER ID: " + UserID + "\r\n";
            result += "USER NAME: " + UserName + "\r\n";
            result += "PARSED: " + Parsed.ToString() + "\r\n";
            result += "PREFIX: " + Prefix + "\r\n";
            result += "COMMAND: " + Command + "\r\n";
            result += "TAGS(" + tags.Count.ToString() + "):\r\n";
            foreach (string key in Tags.Keys)
            {
                result += "\t" + key + ": " + Tags[key] + "\r\n";
            }
            result += "PARAMS(" + Params.Count.ToString() + "): " + string.Join(" ", Params) + "\r\n";
            if (userName != null)
            {
                result += "USERNAME: " + UserName + "(" + UserID + ")\r\n";
            }
            if (channel != null)
            {
                result += "CHANNEL: " + Channel + "\r\n";
            }
            if (message != null)
            {
                result += "MESSAGE(" + IsTwitchCommand.ToString() + "): " + Message + "\r\n";
            }

            if (optionalMessage != null)
            {
                result += "OPTIONAL MESSAGE: " + OptionalMessage + "\r\n";
            }
            return result;
        }
    }
    

}
