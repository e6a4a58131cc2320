/*
 * Shows a paged tutorial of pictures and text in a form and, in forced mode, makes the reader step
 * through it in order. The constructor picks one fixed list of ImageWithTitle pages by
 * TutorialType, puts them in ListBoxTutorial and selects the first.
 * ListBoxTutorial_SelectedIndexChanged then copies the selected page's image, title and
 * description onto the picture box, group box and label. The Previous and Next buttons only move
 * the list selection, so each page change passes through that handler. In forced mode,
 * ButtonNext_Click and ButtonEnabling share MaxPosition to hold each newly reached page for three
 * seconds, and they unlock the list and the Close button once the last page is reached.
 */
using TE3BaseLibraries;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TanuEsa3
{
    public partial class TE3Tutorial : Form
    {
        /// <summary>
        /// Parameterless delegate that wraps ButtonEnabling. The background task in
        /// ButtonNext_Click hands it to Control.Invoke so the button states change on the UI
        /// thread, not on the thread-pool thread that ran the delay.
        /// </summary>
        private delegate void ButtonEnabler();
        /// <summary>
        /// Highest list index the reader has been released onto in forced mode. It starts at 0
        /// because the constructor selects page 0. ButtonEnabling raises it after each three-second
        /// hold, and ButtonNext_Click compares it with SelectedIndex to decide whether the next
        /// move needs a hold.
        /// </summary>
        private int MaxPosition = 0;
        /// <summary>
        /// The field initializer is replaced by the constructor argument before anything reads this
        /// field, so the true here never takes effect on its own.
        /// </summary>
        private readonly bool forceTutor = true;
        /// <summary>
        /// Pages in display order. Index i here is also item i of ListBoxTutorial, because the
        /// constructor adds the same objects in the same order.
        /// ListBoxTutorial_SelectedIndexChanged relies on that to look pages up by the selected
        /// index.
        /// </summary>
        private readonly List<ImageWithTitle> Images = new List<ImageWithTitle>();

        /// <summary>
        /// Builds the page list for the given tutorial type, fills and selects the list box, then
        /// sets the translated window and button texts. When _forceTutor is true the reader cannot
        /// jump around or close until the last page has been reached through Next.
        /// </summary>
        public TE3Tutorial(TutorialType _type, bool _forceTutor)
        {
            // Stored first so the checks below and the later click handlers all see the caller's
            // choice.
            this.forceTutor = _forceTutor;

            // Creates the designer controls. Every line below that touches ListBoxTutorial or the
            // buttons needs them to exist already.
            InitializeComponent();


            // In forced mode the list is disabled so pages can only be reached one at a time with
            // Next. The Close button starts disabled in the designer and stays so here. Both are
            // enabled up front when the tutorial is optional.
            this.ListBoxTutorial.Enabled = !forceTutor;
            this.ButtonCloseTutorial.Enabled = !forceTutor;

            // Each case adds a fixed set of pages. A TutorialType value with no case leaves Images
            // empty, so the list stays empty and nothing gets selected.
            switch (_type) {
                case TutorialType.General:
                {
                    // Texts pass through L13n.Tp only once, here, so a later ApplyTranslations call
                    // leaves page titles and descriptions unchanged. Readed starts false in forced
                    // mode and true otherwise, and showing the page sets it to true. Each "\n" in
                    // a description becomes a line break in the centred label.
                    Images.Add(new ImageWithTitle
                    {   
                        Title = L13n.Tp("Tutorial", "Welcome to TanuEsa 3"),
                        ImageFile = "./tutorial/welcome.png",
                        Description = L13n.Tp("Tutorial", "Welcome to TanuEsa 3 ! This is a simple tutorial to connect to Twitch services.\n" +
                                                          "You can check this again from menu [informations] -> [tutorial].")

                        ,Readed = !_forceTutor
                    });


                    // Second General page, index 1. In forced mode the first press of Next lands
                    // here and starts the first three-second hold.
                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial", "1st Step: General Settings"),
                        ImageFile = "./tutorial/generalsettings.png",
                        Description = L13n.Tp("Tutorial", "At first, make sure set general information from menu.\n" +
                                                          "For example, you can set port number to connect OBS in this window.")

                        ,Readed = !_forceTutor
                    });

                    // Index 2. Titles that start with spaces, such as the next one, are sub-pages
                    // of this step. The spaces are part of the Title text itself.
                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial", "2st Step: Auth Twitch Account"),
                        ImageFile = "./tutorial/authtwitch.png",
                        Description = L13n.Tp("Tutorial", "You will need to authorize your twitch account to connect to chat (IRC) and getting your information such as channel point redemptions (PUBSUB).")
                        ,Readed = !_forceTutor
                    });

                    // Index 3, a sub-page of the Twitch authorization step.
                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial","  Automatic Authentification"),
                        ImageFile = "./tutorial/autoauth.png",
                        Description = L13n.Tp("Tutorial", "To auth automatically, click the left button. \n" +
                                                          "Try manual authentification by clicking the right button if you failed auto auth.")
                        ,Readed = !_forceTutor
                    });

                    // Index 4, start of the event-editor walkthrough that runs through index 9.
                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial", "3rd Step: Start to Edit Event"),
                        ImageFile = "./tutorial/editchatevent.png",
                        Description = L13n.Tp("Tutorial", "To create a new chat event, [Settings] -> [Event Settings] -> [Chat] -> [Text] \n" +
                                                          "The editor will be shown.")
                        ,Readed = !_forceTutor
                    });

                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial","  To Add New Trigger"),
                        ImageFile = "./tutorial/editevent1.png",
                        Description = L13n.Tp("Tutorial", "To add new trigger, click the [Add] button on the [Trigger List] panel.")

                        ,Readed = !_forceTutor
                    });

                    // Index 6. The description spans four lines, so it needs more of the label's
                    // height than most pages.
                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial","  Trigger Settings"),
                        ImageFile = "./tutorial/editevent2.png",
                        Description = L13n.Tp("Tutorial", "1: Display name for the [Trigger List] panel.   2: Listed as Button on the main window if checked.\n" +
                                                          "3: Priority; Low number represents high priority. High priority trigger invokes before others.\n" +
                                                          "4: Edit Trigger Keyword.   5: Invoke by Channel Point Reward ID. This settings is available only for Channel Point.\n" +
                                                          "6: Don't forget to save and close.")

                        ,Readed = !_forceTutor
                    });

                    // Index 7. The description ends with a trailing "\n", which adds an empty last
                    // line to the centred label text.
                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial","  Trigger Keyword"),
                        ImageFile = "./tutorial/editevent3.png",
                        Description = L13n.Tp("Tutorial", "Input keyword (1). Don't forget to click the [Save] Button (2)\n" +
                                                          "An event will invoke when the all keyword in this panel are matched.\n" +
                                                          "To add a new panel (alternative matching pattern), click the [Add New KeyList] button.\n")

                        ,Readed = !_forceTutor
                    });

                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial","  Add new media or something"),
                        ImageFile = "./tutorial/editevent4.png",
                        Description = L13n.Tp("Tutorial", "1: Select [* always execute *]  2: Select [* unique tag *]  \n" +
                                                          "3: Click the [Add] button on the [Operation List] panel.\n" +
                                                          "4: Click the [Set] button on this window. If you enter a name, it will appear in the [Operation List] on the right.")

                        ,Readed = !_forceTutor
                    });

                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial","  Edit media"),
                        ImageFile = "./tutorial/editevent5.png",
                        Description = L13n.Tp("Tutorial", "1: Select an event on the [Operation List] panel.\n" +
                                                          "2: Click the [Select File] if you want to show a media on the OBS Browser source. Another tab is assinged for another feature.\n" +
                                                          "3: You can also edit the positions of the media or delay the time of appearance.")

                        ,Readed = !_forceTutor
                    });

                    // Index 10, start of the browser-source steps.
                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial", "4th Step: How to Add a Browser Source"),
                        ImageFile = "./tutorial/addbrowsersource.png",
                        Description = L13n.Tp("Tutorial", "** TanuEsa 3 is available for other streaming softwares such as StreamLabs Desktop, Twitch Studio, and so on. **\n" +
                                                          "1: To add a browser source, press the [+] button on the scenes panel.\n" +
                                                          "2: Then select [Browser]  (This applies to all streaming software)")

                        ,Readed = !_forceTutor
                    });

                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial","  Setting of the Browser Source"),
                        ImageFile = "./tutorial/addbrowsersource2.png",
                        Description = L13n.Tp("Tutorial", "1: Check [local file]  2: Click [Browse]  3: Choose [forOBS3.html]  4: Input [Width] and [Height]\n" +
                                                          "5: Check [Refresh browser when scene becomes active]  6: Don't forget to press the [OK] button.")

                        ,Readed = !_forceTutor
                    });

                    // Index 12, the last General page. In forced mode, being released onto this
                    // index is what lets ButtonEnabling unlock the list and the Close button.
                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial","How to upgrade from old version of TanuEsa3"),
                        ImageFile = "./tutorial/howtoupgradete3.png",
                        Description = L13n.Tp("Tutorial", "To upgrade to the new version from the old TanuEsa3, Copy all the files of the new vesion and paste them on the old version folder or just move them to there.\n" +
                                                          "If you want to upgrade from TanuEsa2, use SettingsTanuEsa2to3.exe.")

                        ,Readed = !_forceTutor
                    });
                    // General ends with 13 pages, indices 0 to 12.
                    break;
                }

                // Seventeen pages, indices 0 to 16, all with image paths under
                // ./tutorial/operation/.
                case TutorialType.NewOperation:
                {
                    // Index 0. In forced mode, as with every type, the list opens here and
                    // MaxPosition starts at 0.
                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial", "How to Add a new Operation"),
                        ImageFile = "./tutorial/operation/howtoaddnewoperation1.png",
                        Description = L13n.Tp("Tutorial", "This program can execute many operation from various events such as chat text, channel point redemption, and timer.\n" +
                                                          "As an example, I will show how to add an operation from chat text event.\n" +
                                                          "Select [Settings] -> [Event Settings] -> [Chat] -> [Text] on menu bar.\n" +
                                                          "*To be precise, [First chat in this session] means [First chat after launching TanuEsa3]")
                        ,Readed = !_forceTutor
                    });

                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial", "Make a trigger"),
                        ImageFile = "./tutorial/operation/howtoaddnewoperation2.png",
                        Description = L13n.Tp("Tutorial", "To make a new trigger, press [add] in the [Trigger List] panel (1).\n" +
                                                          "You can input the display name of this trigger (2).\n" +
                                                          "Open a form by pressing [Trigger Settings] (3) to edit keywords.")
                        ,Readed = !_forceTutor
                    });

                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial", "Edit keywords"),
                        ImageFile = "./tutorial/operation/howtoaddnewoperation3.png",
                        Description = L13n.Tp("Tutorial", "Input a keyword by which you want to invoke a operation (1).\n" +
                                                          "Choose a matching pattern (2) and press [Save] button (3).\n" +
                                                          "Press [Add New Key List] button if you want to add new matching keyword (4).\n" +
                                                          "You can also set excluding keywords (5).")
                        ,Readed = !_forceTutor
                    });

                    // Index 3. Each matching pattern in the description gets its own line.
                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial", "Matching Patterns"),
                        ImageFile = "./tutorial/operation/howtoaddnewoperation3.1.png",
                        Description = L13n.Tp("Tutorial", "ExactMatch: Perfectly matching considering letter cases.\n" +
                                                          "PartialMatch: Partial matching considering letter cases.\n" +
                                                          "ExactMatchIgnoreCase: Perfectly matching ignoring letter cases.\n" +
                                                          "PartialMatchIgnoreCase (default): Partial mathing ignoring letter cases.\n" +
                                                          "AnyMatch: Mathing ignoring any inputs.")
                        ,Readed = !_forceTutor
                    });

                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial", "  End of Edit keywords"),
                        ImageFile = "./tutorial/operation/howtoaddnewoperation4.png",
                        Description = L13n.Tp("Tutorial", "Press [Save and Close]")
                        ,Readed = !_forceTutor
                    });

                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial", "Make a new operation."),
                        ImageFile = "./tutorial/operation/howtoaddnewoperation5.png",
                        Description = L13n.Tp("Tutorial", "Choose [greeting] (1), [* always execute *] (2), and [* unique tag *] (3).\n" +
                                                          "Pressing [Add] in the [Operation List] panel (4), a [Name Editor] form will be shown.\n" +
                                                          "Input an operation name (5), and press [Set] (6).")
                        ,Readed = !_forceTutor
                    });

                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial", "Choose an operation"),
                        ImageFile = "./tutorial/operation/howtoaddnewoperation6.png",
                        Description = L13n.Tp("Tutorial", "Choose an operation (1).\n" + 
                                                          "2: Check this if you want to use a variable [%stdout%] from text output from execution file. Set execution file and args from red square area.\n" +
                                                          "3: Cool Time, 4: Position settings (introduced in another section), 5: Available users, 6: Unavailable users.")
                        ,Readed = !_forceTutor
                    });

                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial", "Show Media"),
                        ImageFile = "./tutorial/operation/howtoaddnewoperation7.png",
                        Description = L13n.Tp("Tutorial", "You can set a media (movie, audio, image, and html) file which will be shown when the event is coming.\n" +
                                                          "The file MUST be on the same drive with TanuEsa3. This limitation is from the OBS Browser source. I recommend that the file is placed under TanuEsa3 folder.\n" +
                                                          "An operation will be executed accoring to a chosen tab. If you want to show another media in this trigger, add a new operation.")
                        ,Readed = !_forceTutor
                    });

                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial", "Show Text"),
                        ImageFile = "./tutorial/operation/howtoaddnewoperation7_1.png",
                        Description = L13n.Tp("Tutorial", "To show text on the OBS, choose [Text] tab and input a message (1).\n" +
                                                          "You can also set style of text (2). But I recommend using HTML file to show text because this option is so complex.")
                        ,Readed = !_forceTutor
                    });

                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial", "Send chat messages"),
                        ImageFile = "./tutorial/operation/howtoaddnewoperation8.png",
                        Description = L13n.Tp("Tutorial", "To send a message to twitch chat, choose [Twitch Chat] tab (1) and input a message (2).\n" +
                                                          "You can send a message with an alternative twitch account if you authentificated (3).")
                        ,Readed = !_forceTutor
                    });

                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial", "Send Twitch Commands"),
                        ImageFile = "./tutorial/operation/howtoaddnewoperation9.png",
                        Description = L13n.Tp("Tutorial", "To send a command to twitch, choose [Twitch Command] tab and select a command (1).\n" +
                                                          "For example, select [ShoutOut] and input [%loginid%] in the [Command Target] field (2) if you want to shout out automatically according to a raiding user.")
                        ,Readed = !_forceTutor
                    });

                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial", "Show Twitch Clips"),
                        ImageFile = "./tutorial/operation/howtoaddnewoperation10.png",
                        Description = L13n.Tp("Tutorial", "To show a clip, choose [Twitch Video] tab and select [TopClip] command (1).\n" +
                                                          "Input [%loginid%] in the [Target ID] field (2) if you want to show the top clip automatically accoring to a raiding user.\n" +
                                                          "Check [Try to use seekbar-less clip] (3) if you want to remove the seekbar from clip.\n" +
                                                          "You need to add a new browser source (4) to OBS if you want to show the clip from the raw clip url or a seekbar-ed clip. This limitation is from Twitch.")
                        ,Readed = !_forceTutor
                    });

                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial", " Twitch Video Type"),
                        ImageFile = "./tutorial/operation/twitchcliplist.png",
                        Description = L13n.Tp("Tutorial", "RawURL: Just a URL of clip. LiveStream: Just a URL of stream (don't forget this will means mirroring).\n" +
                                                          "*TopClip: The most viewed clip on whole the channel. *GetClipWithinDays: The most viewed clip created at the recent days.\n" +
                                                          "*NewestClip: The newest clip created at the recent days.\n" +
                                                          "*: These can be applied with seekbar-less mode.")
                        ,Readed = !_forceTutor
                    });

                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial", "Operate OBS sources."),
                        ImageFile = "./tutorial/operation/howtoaddnewoperation11.png",
                        Description = L13n.Tp("Tutorial", "To operate OBS sources, choose [OBS] tab and select command.\n" +
                                                          "Select [SetSceneItemEnabled] (1) if you want to show the scene item (source) according to the invoked event.\n" +
                                                          "Input the name of the scene item in [OBS Command Target] field (2) or assign it from the right list.\n" +
                                                          "Input the name of the filter in [OBS Command Option] field (3) or assign it from the right list if you want to operate the filter")
                        ,Readed = !_forceTutor
                    });

                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial", "Bouyomi Voice Type."),
                        ImageFile = "./tutorial/operation/bouyomivoicetypelist.png",
                        Description = L13n.Tp("Tutorial", "Voice type of Bouyomi-chan is defined in the Basic Settings of Bouyomi-chan.\n" +
                                                          "Click spanner icon on the main window of Bouyomi-chan, select [voice generation engine], and check the installed list of SAPI5 / SpeechPlatform.")
                        ,Readed = !_forceTutor
                    });

                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial", "Postpone invoking triggers"),
                        ImageFile = "./tutorial/operation/howtoaddnewoperation12.png",
                        Description = L13n.Tp("Tutorial", "To postpone invoking triggers, choose [TanuEsa3] tab because you want not to disturb a VIP movie and so on.\n" +
                                                          "Optional Number represents the time (second) of postponing.")
                        ,Readed = !_forceTutor
                    });

                    // Index 16, the last NewOperation page.
                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial", "Volume, Delay, and position settings"),
                        ImageFile = "./tutorial/operation/howtoaddnewoperation13.png",
                        Description = L13n.Tp("Tutorial", "To edit the number of Volume, Delay, or positions, press [Position / Volume / Delay] button (1).\n" +
                                                          "2: To edit position, press [Position Settings], 3: Volume (0-100), 4: Delay (milli-second) until invoking an operation\n" +
                                                          "5: preset of effect such as meteor-shower, diffusion, 6: don't forget to press [Save]")
                        ,Readed = !_forceTutor
                    });
                    // NewOperation ends with 17 pages.
                    break;
                }

                // Only two pages, so in forced mode a single press of Next reaches the last one.
                // After its hold the list and the Close button are unlocked.
                case TutorialType.PositionSetting:
                {
                    // Index 0 of PositionSetting.
                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial", "Position settings"),
                        ImageFile = "./tutorial/position/pos1.png",
                        Description = L13n.Tp("Tutorial", "1: Position preview area. You can add a new position clicking this area.\n" +
                                                          "2: Position list; They will be executed in order from the top, 3: Add a new position, 4: Remove a selected position, 5: Set a standard positions to the list\n" +
                                                          "6: Up a selected position, 7: Down a selected position")
                        ,Readed = !_forceTutor
                    });

                    // Index 1, the last PositionSetting page.
                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial", "Position details"),
                        ImageFile = "./tutorial/position/pos2.png",
                        Description = L13n.Tp("Tutorial", "1: Position settings, 2: Size settings, 3: You need to check this when you want to show HTML or URL.\n" +
                                                          "4: Position base, 5: Effect such as fade-in, fade-out and so on, 6: Duration (milli-seconds), 7: Opecity,\n" +
                                                          "8: I recommend to check this when you want to show a movie, clips, and not recommend this option for the 1st and the last position.")
                        ,Readed = !_forceTutor
                    });
                    // PositionSetting ends with 2 pages.
                    break;
                }

                // Four pages, indices 0 to 3, each showing part of a variable list image.
                case TutorialType.Variables:
                {
                    // Index 0 of Variables.
                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial", "enable variables accoring to trigger type"),
                        ImageFile = "./tutorial/variables/var1.png",
                        Description = L13n.Tp("Tutorial", "Chat Text - Cheer, name - comment")
                        ,Readed = !_forceTutor
                    });

                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial", "list 2"),
                        ImageFile = "./tutorial/variables/var2.png",
                        Description = L13n.Tp("Tutorial", "Chat Text - Cheer, stdout - rawmessage")
                        ,Readed = !_forceTutor
                    });

                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial", "list 3"),
                        ImageFile = "./tutorial/variables/var3.png",
                        Description = L13n.Tp("Tutorial", "Ban - Timer, name - comment")
                        ,Readed = !_forceTutor
                    });

                    // Index 3, the last Variables page.
                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial", "list 4"),
                        ImageFile = "./tutorial/variables/var4.png",
                        Description = L13n.Tp("Tutorial", "Ban - Timer, stdout - rawmessage")
                        ,Readed = !_forceTutor
                    });
                    // Variables ends with 4 pages.
                    break;
                }

                // Seven pages, indices 0 to 6. Indices 0 to 3 cover the same-probability case and
                // indices 4 to 6 the specified-probability case.
                case TutorialType.Gacha:
                {
                    // Index 0 of Gacha.
                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial", "How to make a Gacha (loot box) automatically"),
                        ImageFile = "./tutorial/gacha/how2gacha1.png",
                        Description = L13n.Tp("Tutorial", "TanuEsa3 can make a Gacha (loot box) automatically from a folder.\n" +
                                                          "I will show you how to do it as a chat command.\n" +
                                                          "Select [Settings] -> [Event Settings] -> [Chat] -> [Command]")
                        ,Readed = !_forceTutor
                    });

                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial", "  add a trigger"),
                        ImageFile = "./tutorial/gacha/how2gacha2.png",
                        Description = L13n.Tp("Tutorial", "Make a trigger as usual.\n" +
                                                          "1: Press the [Add] button on the [Trigger List] Panel. 2: Input a display name of trigger (optional).\n" +
                                                          "3: Press the [Trigger Settings] Button. 4: Input a command name for example [kuji] and [Save] (5).\n" +
                                                          "6: Press the [Save and Close].")
                        ,Readed = !_forceTutor
                    });

                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial", "  Simple Gacha - Same Probability"),
                        ImageFile = "./tutorial/gacha/how2gacha3.png",
                        Description = L13n.Tp("Tutorial", "This is how to make a simple gacha (same probability).\n"+
                                                          "1: Select [kuji] on [Trigger List]. 2: Press the [Add] button on the [Gacha Box List] panel.\n"+
                                                          "3: Input any box name. 4: Press the [Make Gacha From Folder] button.\n"+
                                                          "5: Select any folder including materials of Gacha. You can use a sample from [GachaSample] -> [SameProbability].\n"+
                                                          "6: Press the [OK] button.")
                        ,Readed = !_forceTutor
                    });

                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial", "    Check the Result of Making Gacha"),
                        ImageFile = "./tutorial/gacha/how2gacha4.png",
                        Description = L13n.Tp("Tutorial", "You can check the result of making gacha.\n" +
                                                          "1: Select any tag. 2: Select any operation. The media file will be shown on the bottom area.\n" +
                                                          "3: Press the [Edit] button on the [Operation List] panel.\n" +
                                                          "4: You can check the weight of Gacha.")
                        ,Readed = !_forceTutor
                    });

                    // Index 4, the start of the specified-probability walkthrough.
                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial", "  Complex Gacha - Specify Probability"),
                        ImageFile = "./tutorial/gacha/how2gacha5.png",
                        Description = L13n.Tp("Tutorial", "You can also make a complicated gacha from folder (different probability).\n" +
                                                          "1: Press the [Add] button on the [Trigger List] Panel. 2: Input a display name of trigger (optional).\n" +
                                                          "3: Press the [Trigger Settings] Button. 4: Input a command name for example [kuji2] and [Save] (5).\n" +
                                                          "6: Press the [Save and Close].")
                        ,Readed = !_forceTutor
                    });

                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial", "   Select Folder"),
                        ImageFile = "./tutorial/gacha/how2gacha6.png",
                        Description = L13n.Tp("Tutorial", "1: Select [kuji2] on [Trigger List]. 2: Press the [Add] button on the [Gacha Box List] panel.\n" +
                                                          "3: Input any box name. 4: Press the [Make Gacha From Folder] button.\n" +
                                                          "5: Select any folder including materials of Gacha. You can use a sample from [GachaSample] -> [SpecifyProbability].\n" +
                                                          "6: Press the [OK] button.")
                        ,Readed = !_forceTutor
                    });

                    // Index 6, the last Gacha page.
                    Images.Add(new ImageWithTitle
                    {
                        Title = L13n.Tp("Tutorial", "    Check the Result"),
                        ImageFile = "./tutorial/gacha/how2gacha7.png",
                        Description = L13n.Tp("Tutorial", "You can also check the result of making Gacha.\n" +
                                                          "This program regards the folder as a complicated gacha materials if that includes only folders having numeric name.\n"+
                                                          "That numeric name of folder represents probability of Gacha. \n" +
                                                          "The [1.1] folder represents also [1] probability because OS cannot make a folder having a same name in a folder.")
                        ,Readed = !_forceTutor
                    });
                        
                    // Gacha ends with 7 pages.
                    break;
                }
            }

            // The list holds the ImageWithTitle objects themselves, not copies of their text.
            // ListBoxTutorial_DrawItem paints each one from its ToString result.
            this.ListBoxTutorial.Items.Clear();
            // Adds the pages in Images order so list indices and Images indices line up one to
            // one.
            foreach (var item in Images)
            {
                this.ListBoxTutorial.Items.Add(item);
            }

            // Guards the empty case from an unmatched TutorialType. Setting SelectedIndex to 0 on
            // an empty ListBox would throw.
            if (this.ListBoxTutorial.Items.Count>0)
            {
                // Setting the index raises SelectedIndexChanged right away. Page 0 is therefore
                // already on screen and marked as read before the form is shown, which matches
                // MaxPosition starting at 0.
                this.ListBoxTutorial.SelectedIndex = 0;
            }

            // Replaces the designer's fixed English texts for the caption and the three buttons
            // with their translations.
            ApplyTranslations();
        }

        /// <summary>
        /// Translates only the window caption and the three button labels. It can be called again
        /// later to refresh them, while the page texts keep the values fixed in the constructor.
        /// </summary>
        public void ApplyTranslations()
        {
            this.Text = L13n.Tp("Tutorial", "Tutorial");
            ButtonPrev.Text = L13n.Tp("Tutorial", "Previous");
            ButtonCloseTutorial.Text = L13n.Tp("Tutorial", "Close");
            ButtonNext.Text = L13n.Tp("Tutorial", "Next");
        }

        /// <summary>
        /// The designer sets the list to OwnerDrawFixed, so this handler paints every row:
        /// alternating row colours, dark text on unselected rows, highlight colours on the selected
        /// row, and the focus frame.
        /// </summary>
        private void ListBoxTutorial_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The ListBox can raise DrawItem with index -1, for example when it has no items.
            // There is no row to paint then, and Items[-1] would throw.
            if (e.Index < 0) return;


            // Default background, used for even rows 0, 2, 4 and so on.
            Color bgcolor = Color.FromArgb(250, 250, 255);

            // Odd rows 1, 3, 5 get a second tint, so neighbouring pages are easy to tell apart.
            // For example, row 4 keeps the default colour and row 5 switches.
            if(e.Index % 2 == 1)
            {
                bgcolor = Color.FromArgb(244, 250, 250);
            }

            // Selected rows use the system highlight text colour so the text stays readable on the
            // highlight background. Other rows use a near-black grey.
            Color fgcolor = e.State.HasFlag(DrawItemState.Selected)
                ? SystemColors.HighlightText
                : Color.FromArgb(32,32,32);

            // Created for each row and disposed after drawing, so no brush outlives one DrawItem
            // call.
            SolidBrush textBrush = new SolidBrush(fgcolor);

            // DrawItemEventArgs has read-only colours, so a new instance carries the chosen
            // colours into DrawBackground. For a selected row its BackColor gives the system
            // highlight colour rather than bgcolor, so only unselected rows show the alternating
            // tints.
            e = new DrawItemEventArgs(e.Graphics,
                            e.Font, e.Bounds, e.Index,
                            e.State, fgcolor, bgcolor);

            // Fills the row bounds with the colour chosen above before the text is drawn on top.
            e.DrawBackground();


            // Draws the item's ToString text inside the row bounds with the font the ListBox
            // supplied.
            e.Graphics.DrawString(
                ((ListBox)sender).Items[e.Index].ToString()
                , e.Font
                , textBrush
                , e.Bounds, StringFormat.GenericDefault);
            // Disposes the brush only after DrawString has used it.
            textBrush.Dispose();


            // Draws the dotted focus frame only when the row's state includes focus. Otherwise it
            // does nothing.
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Moves the selection one page forward. In forced mode, stepping off the furthest page
        /// reached so far also freezes Next and Previous for three seconds.
        /// </summary>
        private void ButtonNext_Click(object sender, EventArgs e)
        {
            // On the last page, or with an empty list (index -1 against a limit of -1), nothing
            // happens.
            if (ListBoxTutorial.SelectedIndex < ListBoxTutorial.Items.Count - 1)
            {
                // The hold applies only to forward moves from the furthest page reached. Trace:
                // MaxPosition is 1 and the reader goes back to 0; pressing Next from 0 moves at
                // once because 1 <= 0 is false, and pressing it again from 1 starts a hold because
                // 1 <= 1.
                if (forceTutor && MaxPosition <= ListBoxTutorial.SelectedIndex)
                {
                    // Both buttons are disabled while the hold runs, and the list is still
                    // disabled in forced mode, so the selection cannot change until ButtonEnabling
                    // runs.
                    ButtonNext.Enabled = false;
                    ButtonPrev.Enabled = false;
                    // Started and not awaited, so the handler returns at once and the page change
                    // below happens before the delay has even begun counting on screen.
                    Task.Run(async () =>
                    {
                        // The three-second hold measured from the click. The newly selected page
                        // is already visible during this time.
                        await Task.Delay(3000);
                        // By the time the delay ends the form may have been closed. The empty
                        // catch drops any exception from Invoke so the background task just ends.
                        try
                        {
                            // Wraps ButtonEnabling in the delegate type declared at the top of the
                            // class.
                            ButtonEnabler ButtonEnablingInvoker = new ButtonEnabler(ButtonEnabling);
                            // Runs ButtonEnabling on the UI thread and waits for it to finish.
                            // Button and list properties are changed there instead of from this
                            // worker thread.
                            this.Invoke(ButtonEnablingInvoker);
                        }
                        catch { }

                        return;
                    });
                }
                // Raises SelectedIndexChanged, which shows the new page and marks it as read.
                ListBoxTutorial.SelectedIndex++;
            }
        }

        /// <summary>
        /// Ends a forced-mode hold. It re-enables both buttons, records the current page as the
        /// furthest reached and, once that is the last page, unlocks the list and the Close button.
        /// </summary>
        private void ButtonEnabling()
        {
            ButtonNext.Enabled = true;
            ButtonPrev.Enabled = true;
            // SelectedIndex is still the page Next moved to, because nothing could change the
            // selection during the hold. For example, a hold started by moving from 3 to 4 sets
            // MaxPosition to 4.
            MaxPosition = ListBoxTutorial.SelectedIndex;

            // With 13 General pages, the unlock happens when MaxPosition reaches 12. For Variables
            // it happens at 3.
            if (MaxPosition >= ListBoxTutorial.Items.Count - 1)
            {
                // Once enabled here, nothing in this class disables the list or the Close button
                // again. The reader can then jump to any page or close the tutorial, and Next no
                // longer holds because MaxPosition is at the last index.
                ButtonCloseTutorial.Enabled = true;
                ListBoxTutorial.Enabled = true;
            }
        }

        /// <summary>
        /// The single place where a page is shown. It runs for constructor selection, Next,
        /// Previous and, once enabled, clicks in the list.
        /// </summary>
        private void ListBoxTutorial_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = ListBoxTutorial.SelectedIndex;

            // The selection can drop to -1, for example when items are cleared. Images[-1] would
            // throw.
            if (index < 0) return;

            // When a page has no Image, the picture box keeps whatever image it showed before
            // rather than being cleared.
            if (Images[index].Image != null)
            {
                PictureBoxTutorial.Image = Images[index].Image;
            }


            // The group box caption shows the page title, and the label below it shows the
            // description with its "\n" line breaks.
            this.GroupBoxTitle.Text =  Images[index].Title;
            LabelDescription.Text = Images[index].Description;
            // Records that the page has been shown. Later visits set it again with no further
            // effect.
            Images[index].Readed = true;
        }

        /// <summary>
        /// Moves one page back. During a forced-mode hold the button is disabled, so this handler
        /// does not run then.
        /// </summary>
        private void ButtonPrev_Click(object sender, EventArgs e)
        {
            // On page 0, or with an empty list at -1, there is no earlier page.
            if (ListBoxTutorial.SelectedIndex <= 0) return;

            // Raises SelectedIndexChanged, which shows the earlier page. Going back never changes
            // MaxPosition.
            ListBoxTutorial.SelectedIndex--;
        }

        /// <summary>
        /// Closes the form. In forced mode this button stays disabled until ButtonEnabling releases
        /// the reader onto the last page.
        /// </summary>
        private void ButtonCloseTutorial_Click(object sender, EventArgs e)
        {
            // The form is created with ControlBox set to false, so it has no title-bar close box
            // and this button is the visible way to close it.
            this.Close();
        }
    }
}
