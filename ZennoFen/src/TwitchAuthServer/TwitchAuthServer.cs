/*
 * Runs a small HTTP listener on the loopback interface that waits for the browser redirect after
 * Twitch's OAuth page and hands the received query string to the caller. Constructors that start
 * the server call CreateServer, which binds a TcpListener and runs a background loop. That loop
 * polls for connections, answers "/" and "/oauth?..." with HTML files from disk, raises OnTokenGot
 * for the oauth path and then stops itself. The GetTwitchEscapedAuthURL methods build an authorize
 * URL whose redirect_uri names the same serverPort the listener binds. HaltListen and Dispose
 * clear the shared loop flag and stop the listener from another thread, and failures are reported
 * through OnError.
 */
using System;
using System.Text;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;


namespace ZennoFen.TwitchAuthServer
{
	/// <summary>
	/// Carries an exception's message and stack trace to OnError handlers.
	/// </summary>
	public class ErrorArgs
	{
		public string Message { get; set; }
		public string StackTrace { get; set; }
	}

	public class Server
	{
		/// <summary>
		/// Raised on a thread-pool task, not the listener thread, with the query string of the
		/// /oauth request.
		/// </summary>
		public event TokenProvider OnTokenGot;
		public event ErrorProvider OnError;

		/// <summary>
		/// When non-empty, replaces the &lt;!--%CLOSEMESSAGE%--&gt; marker in the oauth page before
		/// it is sent.
		/// </summary>
		public string ClosePromptMessage{ get; set; }

		/// <summary>
		/// ルートページのファイル名およびパス
		/// </summary>
		public string RootFile
		{
			get
			{
				return this.rootFile;
			}
			set
			{
				this.rootFile = value;
			}
		}

		/// <summary>
		/// OauthページのHtmlファイル名及びパス
		/// </summary>
		public string OAuthFile
		{
			get
			{
				return this.oauthFile;
			}
			set
			{
				this.oauthFile = value;
			}
		}

		/// <summary>
		/// Readonly, so only the int constructor can change it; it is also written into the
		/// redirect_uri of GetTwitchEscapedAuthURL.
		/// </summary>
		private readonly int serverPort = 50222;
		private string rootFile = "./PPEassets/root.html";
		private string oauthFile = "./PPEassets/oauth.html";

		/// <summary>
		/// Shared between the caller's thread and the background loop; clearing it ends the loop at
		/// its next check, about 100 ms later when idle.
		/// </summary>
		bool loop = true;
		TcpListener listener = null;
		Task sTask = null;

		//OAuthで使用するトークンをウェブサーバーからゲット
		//スクリプトの方に渡す
		public Server() { }
		/// <summary>
		/// Server() and Server(false) leave the listener unstarted, while true starts it on the
		/// default port.
		/// </summary>
		public Server(bool start) { if (start) { this.CreateServer(this.serverPort); } }
		public Server(int _sPort)
		{
			this.serverPort = _sPort;
			this.CreateServer(this.serverPort);
		}

		/// <summary>
		/// Stopping the listener while the loop polls can make Pending or AcceptSocket throw, which
		/// ends the loop through its catch and raises OnError.
		/// </summary>
		public void HaltListen()
		{
			this.loop = false;
			this.listener?.Stop();
			this.sTask = null;
		}

		public void Dispose()
		{
			this.loop = false;
			if (this.sTask != null)
			{
				this.sTask = null;
			}
			if (this.listener != null)
			{
				try { this.listener.Stop(); }
				catch (Exception er)
				{
					this.OnError?.Invoke(this, new ErrorArgs() { Message = er.Message, StackTrace = er.StackTrace });
				}
				this.listener = null;
			}
		}

		/*** OAUTH ***/
		/// <summary> TWITCHのuri insert token </summary>
		public string GetTwitchEscapedAuthURL(string clientID, string scope)
		{
			StringBuilder authurl = new StringBuilder();
			authurl.Clear();
			authurl.Append(TwitchAPIs.APIURLSettings.TwitchAuthorizeURL);
			authurl.Append("?response_type=token");
			authurl.Append("&client_id=");
			authurl.Append(clientID);
			authurl.Append("&redirect_uri=http://localhost:");
			authurl.Append(this.serverPort);
			authurl.Append("&scope=");
			authurl.Append(Uri.EscapeDataString(scope));
			return authurl.ToString();
		}
		/// <summary> TWITCHのuri insert token </summary>
		public string GetTwitchEscapedAuthURL(string clientID, string[] scopes)
		{
			// Scopes are joined with single spaces and then escaped, so each space becomes %20.
			return GetTwitchEscapedAuthURL(clientID, String.Join(" ", scopes));
		}

		/// <summary> TWITCHのuri insert token </summary>
		public string GetTwitchEscapedAuthURLAltanative(string clientID, string scope)
		{
			StringBuilder authurl = new StringBuilder();
			authurl.Clear();
			authurl.Append(TwitchAPIs.APIURLSettings.TwitchAuthorizeURL);
			authurl.Append("?response_type=token");
			authurl.Append("&client_id=");
			authurl.Append(clientID);
			// The redirect_uri is the TwitchAlternativeTokenURL setting, appended unescaped,
			// instead of this server's localhost port.
			authurl.Append("&redirect_uri=" + TwitchAPIs.APIURLSettings.TwitchAlternativeTokenURL);
			authurl.Append("&scope=");
			authurl.Append(Uri.EscapeDataString(scope));

			return authurl.ToString();
		}
		/// <summary> TWITCHのuri insert token </summary>
		public string GetTwitchEscapedAuthURLAltanative(string clientID, string[] scopes)
		{
			return GetTwitchEscapedAuthURLAltanative(clientID, String.Join(" ", scopes));
		}

		private void WriteLog(string text)
		{

		}


		private void CreateServer( int _port )
		{
			// Stays true only if an exception escapes before the task starts or the task has
			// already faulted; the finally block then stops, disposes and drops the listener.
			bool cleanup = true;

			try
			{
				// A new listener is created only when none is running; otherwise cleanup is
				// cleared and nothing changes.
				if( this.listener == null || this.sTask == null )
				{
					// Bound to the loopback address, so only connections from this machine reach
					// it.
					this.listener = new TcpListener(IPAddress.Loopback, _port);
					// Set before Start so the port can be bound again while an earlier socket on
					// it is still closing.
					this.listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
					this.sTask = Task.Run(() =>
					{
						try
						{
							this.listener.Start();
							this.WriteLog("start server.");

							//ここからループ
							//サーバー側
							while (this.loop && this.listener != null)
							{

								if ( this.listener == null || !this.loop ) { break; }

								// Polling Pending with 100 ms sleeps, instead of blocking in
								// AcceptSocket, lets the loop notice a cleared flag.
								if (!this.listener.Pending()) { Task.Delay(100).Wait(); }
								else
								{

									var socket = this.listener.AcceptSocket();

									if (!this.loop) { break; }

									this.WriteLog("socket accepted.");

									var buffer = new byte[4096];
									// A single Receive reads up to 4096 bytes; the unused rest of
									// the buffer decodes as NUL characters, which land in the last
									// split part.
									socket.Receive(buffer);
									var request = Encoding.ASCII.GetString(buffer);

									this.WriteLog(request);


									//多分authなHTML取得
									var result = request.Split(new[] { ' ' }, 3);
									// For "GET /oauth?access_token=x HTTP/1.1..." the split gives
									// result[1] = "/oauth?access_token=x"; fewer than three parts
									// sends nothing.
									if (result.Length >= 3)
                                    {
										var path = result[1];
										var response = "";
										if (path.Contains('?'))
										{
											// pathAndQuery[1] is the text between the first and
											// second '?', here "access_token=x"; a query on any
											// other path gets an empty response.
											var pathAndQuery = path.Split('?');
											if (pathAndQuery[0] == "/oauth")
											{
												response = LoadHtml(this.oauthFile);
												if (!String.IsNullOrEmpty(this.ClosePromptMessage))
												{
													response = response.Replace("<!--%CLOSEMESSAGE%-->", this.ClosePromptMessage);
												}
												this.WriteLog("oauth token received.");

												// The event runs on its own task so a slow handler
												// does not delay sending the page, and clearing loop
												// ends the server after this reply.
												Task.Run(() => { this.OnTokenGot?.Invoke(this, new TokenEventArg() { Token = pathAndQuery[1] }); });
												this.loop = false;
											}
										}
										else if (path == "/")
                                        {
											response = LoadHtml(this.rootFile);
										}

										// An empty response, for unknown paths or a missing HTML
										// file, sends no bytes before the socket closes.
										socket.Send(Encoding.UTF8.GetBytes(response));
                                    }

									// Closed also after an empty or cut-short request.
									socket.Close();
                                }
							}

							// Dispose may already have stopped and dropped the listener.
							this.listener?.Stop();
							this.WriteLog("server stop.");
							this.listener = null;

						}
						catch (Exception er)
							{
							this.OnError?.Invoke(this, new ErrorArgs() { Message = er.Message, StackTrace = er.StackTrace });
						}
					});

					//taskの途中判定
					if (this.sTask?.Exception != null)
					{
						if (this.listener != null) { cleanup = true; }

						this.OnError?.Invoke(this, new ErrorArgs()
						{
							Message = this.sTask.Exception.Message,
							StackTrace = this.sTask.Exception.StackTrace
						});
                    }
                    else
					{
						cleanup = false;
					}
                }
                else
				{
					cleanup = false;
				}

			}
			catch (Exception er)
			{
				this.OnError?.Invoke(this, new ErrorArgs() { Message = er.Message, StackTrace = er.StackTrace });
			}
			finally
			{
				if (cleanup)
				{
					this.listener?.Stop();
					this.listener?.Server?.Dispose();
					this.listener = null;
				}
			}
		}


		/// <summary>
		/// Returns the file text with an HTTP header in front, or "" when the file is missing or
		/// reading fails, the failure going to OnError.
		/// </summary>
		private string LoadHtml(string path)
		{
			var ret = "";
			StreamReader reader = null;
			try
			{
				if (File.Exists(path))
                {
					using (reader = new StreamReader(path, Encoding.UTF8))
					{
						ret = reader.ReadToEnd();
						reader.Close();
						reader.Dispose();
						reader = null;

						//ヘッダーを付ける
						ret = this.AddHeader(ret);
					}
				}
			}
			catch (Exception er)
			{
				this.OnError?.Invoke(this, new ErrorArgs() { Message = er.Message, StackTrace = er.StackTrace });
			}
			finally
			{
				if( reader != null ) { reader.Close(); }
			}

			return ret;
		}

		private string AddHeader( string html )
		{
			// With Connection: Close and no Content-Length, the browser reads the body until the
			// socket closes.
			return "HTTP/1.1 200 OK\r\nContent-Type: text/html; charset=utf-8\r\nConnection: Close\r\n\r\n" + html;
		}


		public delegate void ErrorProvider(object sender, ErrorArgs e);
		public delegate void TokenProvider(object sender, TokenEventArg e);

	}

	public class TokenEventArg
	{
		public string Token { get; set; }
	}

}
