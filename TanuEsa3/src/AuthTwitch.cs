using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using TE3BaseLibraries;
using TE3BaseLibraries.Enums.Root;
using ZennoFen;
using ZennoFen.TwitchAPIs;
using ZennoFen.TwitchAuthServer;

namespace TanuEsa3
{
    /// <summary>
    /// Authorises the main (broadcaster) or the sub (bot) Twitch account. Automatic: the local
    /// auth server catches the token Twitch hands to the browser. Manual: the user pastes the token
    /// the alternative page shows. Either way the token is validated, written into the account
    /// object the app already holds and saved.
    /// </summary>
    public partial class AuthTwitch : Form
    {
        /// <summary>
        /// What the app asks of Twitch: chat over IRC, the EventSub types it subscribes to (follows,
        /// shoutouts, ads, polls, predictions, rewards, hype trains, goals, subscriptions) and its
        /// Helix calls (announcements, whispers, mods, VIPs, bans, shoutouts, ads, markers, rewards
        /// and redemptions, chat settings).
        /// </summary>
        public static readonly string[] Scopes =
        {
            "chat:read", "chat:edit",
            "moderator:read:followers", "moderator:manage:shoutouts", "channel:read:ads", "channel:edit:commercial",
            "channel:read:polls", "channel:read:predictions", "channel:read:hype_train", "channel:read:goals",
            "channel:read:subscriptions", "channel:read:redemptions", "channel:manage:redemptions",
            "moderator:manage:announcements", "user:manage:whispers", "channel:manage:moderators", "channel:manage:vips",
            "moderator:manage:banned_users", "channel:manage:broadcast", "moderator:manage:chat_settings",
        };

        readonly Butler butler;
        readonly bool isMain;
        /// <summary>
        /// root.mainTwitchAccount or root.subTwitchAccount itself: the services already hold this
        /// object, so it is changed in place and never replaced.
        /// </summary>
        readonly TwitchUserAndToken account;

        public AuthTwitch(Butler _butler, bool isMain)
        {
            butler = _butler;
            this.isMain = isMain;
            account = isMain ? butler.root.mainTwitchAccount : butler.root.subTwitchAccount;
            InitializeComponent();
            TextBoxClientID.Text = account.ClientID;
            ApplyTranslations();
        }

        public void ApplyTranslations()
        {
            this.Text = isMain ? L13n.Tp("Auth Twitch", "Auth Main Account") : L13n.Tp("Auth Twitch", "Auth Sub Account");
            LabelDescription.Text = isMain
                ? L13n.Tp("Auth Twitch", "Authorize the account you stream with.")
                : L13n.Tp("Auth Twitch", "Authorize the account that chats for you (e.g. a bot).");
            LabelClientID.Text = L13n.Tp("Auth Twitch", "Client ID");
            ButtonAutoAuth.Text = L13n.Tp("Auth Twitch", "Automatic Authentification");
            ButtonManualAuth.Text = L13n.Tp("Auth Twitch", "Manual Authentification");
            LabelURL.Text = L13n.Tp("Auth Twitch", "URL opened in the browser");
            LabelToken.Text = L13n.Tp("Auth Twitch", "Token (manual)");
            ButtonSetToken.Text = L13n.Tp("Auth Twitch", "Set Token");
            ButtonClose.Text = L13n.Tp("Auth Twitch", "Close");
        }

        /// <summary>
        /// The client id the URL and the token belong to, or null after telling the user it is
        /// missing.
        /// </summary>
        private string ClientID()
        {
            string clientID = TextBoxClientID.Text.Trim();
            if (clientID.Length == 0)
            {
                MessageBox.Show(L13n.Tp("Auth Twitch", "Please input the Client ID."), L13n.Tp("Auth Twitch", "Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            return clientID;
        }

        /// <summary>
        /// Shows the URL, so it can be copied when no browser opens, and opens it.
        /// </summary>
        private void OpenBrowser(string url)
        {
            TextBoxURL.Text = url;
            try
            {
                Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
            }
            catch (Exception)
            {
                LabelStatus.Text = L13n.Tp("Auth Twitch", "The browser could not be opened. Please open the URL above in a browser.");
            }
        }

        private void ButtonAutoAuth_Click(object sender, EventArgs e)
        {
            string clientID = ClientID();
            if (clientID == null) return;
            // Twitch sends the browser back to http://localhost:<port>/, where the server answers
            // with root.html; that page passes the token on to /oauth.
            int port = decimal.ToInt32(butler.TE3Settings.GetSettings(Decimals.AuthServerPortNumber) ?? 50222);
            butler.tanuki.StartAuthServer(port);
            butler.tanuki.TAServer.OnTokenGot += TAServer_OnTokenGot;
            LabelStatus.Text = L13n.Tp("Auth Twitch", "Waiting for the token from the browser...");
            OpenBrowser(butler.tanuki.TAServer.GetTwitchEscapedAuthURL(clientID, Scopes));
        }

        private void ButtonManualAuth_Click(object sender, EventArgs e)
        {
            string clientID = ClientID();
            if (clientID == null) return;
            LabelStatus.Text = L13n.Tp("Auth Twitch", "Paste the token the page shows, then press Set Token.");
            // The parameterless server only builds URLs; it does not listen.
            OpenBrowser(new Server().GetTwitchEscapedAuthURLAltanative(clientID, Scopes));
        }

        private void ButtonSetToken_Click(object sender, EventArgs e)
        {
            SetToken(TextBoxToken.Text.Trim());
        }

        /// <summary>
        /// Raised on a worker task. The text is the redirect's fragment, e.g.
        /// "access_token=abc&amp;scope=chat%3Aread&amp;token_type=bearer".
        /// </summary>
        private void TAServer_OnTokenGot(object sender, TokenEventArg e)
        {
            string token = e.Token.Split('&').Where(p => p.StartsWith("access_token=")).Select(p => p.Substring("access_token=".Length)).FirstOrDefault() ?? "";
            BeginInvoke(new Action(() => SetToken(token)));
        }

        /// <summary>
        /// Validates the token on a copy, so a refused token leaves the account as it was; then
        /// writes it into the account, saves and closes (closing stops the auth server).
        /// </summary>
        private async void SetToken(string token)
        {
            string clientID = ClientID();
            if (clientID == null) return;
            if (string.IsNullOrEmpty(token))
            {
                MessageBox.Show(L13n.Tp("Auth Twitch", "The token is empty."), L13n.Tp("Auth Twitch", "Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            TwitchUserAndToken validated = new TwitchUserAndToken() { OAuthToken = token, ClientID = clientID };
            int expiresIn;
            try
            {
                // Fills UserName and TwitchInternalID of the copy; -1 when Twitch refuses the token.
                expiresIn = await new TwitchAPI(validated).CheckValidate();
            }
            catch (Exception)
            {
                expiresIn = -1;
            }
            if (expiresIn < 0)
            {
                MessageBox.Show(L13n.Tp("Auth Twitch", "The token is invalid."), L13n.Tp("Auth Twitch", "Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            account.OAuthToken = validated.OAuthToken;
            account.ClientID = validated.ClientID;
            account.UserName = validated.UserName;
            account.TwitchInternalID = validated.TwitchInternalID;
            // Without this flag the first-run tutorial opens on every start.
            if (isMain) butler.TE3Settings.SetSettings(Bools.HasTwitchAnAccount, true);
            butler.root.SaveMainSettings();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void AuthTwitch_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Safe when no server was started.
            butler.tanuki.StopAuthServer();
        }
    }
}
