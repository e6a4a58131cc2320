/*
 * Holds a Twitch login name, its OAuth token, the channel to join and the user and client IDs,
 * serialized by DataContract for the properties marked DataMember. ConnectChannel has no
 * DataMember, and it falls back to UserName when no channel was set.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ZennoFen
{
	[Serializable()]
	[DataContract(Namespace = "")]
	public class TwitchUserAndToken
	{
		/// <summary>
        /// ログイン名
        /// </summary>
		[DataMember]
		public string UserName { get; set; }

		/// <summary>
        /// 認証トークン
        /// </summary>
		[DataMember]
		public string OAuthToken { get; set; }

		/// <summary>
        /// 接続先チャンネル
        /// </summary>
		public string ConnectChannel
		{
			get {
				// Null or empty falls back to UserName: with UserName "abc" and no channel set,
				// "abc" is returned.
				if (this.connectChannel == null || this.connectChannel == "")
				{
					return this.UserName;
				}
				else
				{
					return this.connectChannel;
				}
			}
			set { this.connectChannel = value; }
		}

		[XmlIgnore()]
		private string connectChannel = "";


		/// <summary>
		/// TwitchのユーザーID
		/// </summary>
		[DataMember]
		public string TwitchInternalID { get; set; }

		/// <summary>
		/// TwitchのクライアントID
		/// </summary>
		[DataMember]
		public string ClientID { get; set; }

		/// <summary>
		/// ユーザー名と認証に必要なデータ揃ってる判定
		/// </summary>
		public bool HasData
		{
			get
			{
				// Both UserName and OAuthToken must be non-null and non-empty; a whitespace-only
				// value still counts as data.
				if (this.UserName != null && this.UserName.Length > 0 &&
					this.OAuthToken != null && this.OAuthToken.Length > 0)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}


		public override string ToString()
		{
			return
				"UserName: " + this.UserName + "\r\n" +
				"AuthToken: " + this.OAuthToken + "\r\n" +
				"ConnectChannel: " + this.ConnectChannel + "\r\n" +
				"TwitchInternalID: " + this.TwitchInternalID + "\r\n" +
				"ClientID: " + this.ClientID + "\r\n";
		}

	}

}
