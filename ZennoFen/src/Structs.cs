/*
 * Carries two kinds of status data: a value pair naming a service and its current status, and an
 * error record holding a code, message and stack trace for change-notification events.
 */
using static ZennoFen.PPEError;

using ZennoFen.TwitchAPIs.Clips;
using ZennoFen.TwitchAPIs.UserInfo;
using ZennoFen.TwitchAPIs.ChannelInformation;

namespace ZennoFen
{
    /// <summary>
    /// ポーポーエンジンの各サービスにおける状態が通知する型
    /// </summary>
    public struct QuadaRiaServiceNotifier
    {
        public QuadaRiaServices Service { get; set; }
        public QuadaRiaServicesStatus Status { get; set; }
    };

    /// <summary>
    /// ポーポーエンジンにおける各ステータス変更通知イベントにおけるエラー情報を保持するクラス
    /// </summary>
    public class PPEErrorArgs
    {
        /// <summary>
        /// エラーコード
        /// </summary>
        public ErrorCode Code { get; set; }
        /// <summary>
        /// メッセージ
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// スタックトレース
        /// </summary>
        public string StackTrace { get; set; }
        /// <summary>
        /// Leaves Code at its default value and all three strings null.
        /// </summary>
        public PPEErrorArgs() { }
        public PPEErrorArgs(ErrorCode code, string message)
        {
            // StackTrace is not set here and stays null.
            Code = code; Message = message;
        }
    }
}
