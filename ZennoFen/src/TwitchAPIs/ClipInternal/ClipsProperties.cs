/*
 * Builds the request body for a clip access query and parses its response.
 * GetClipRequestMessageFromSlug fills one request line with a fixed operation name, version and
 * hash plus the given slug, and serializes it as a one-element JSON array.
 * InternalClipObject.Analyze reads the array response into nested classes. Those classes carry the
 * clip id, a playback token with its signature and value, the list of video qualities with their
 * source URLs, and extension data for each response.
 */
using System.Collections.Generic;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Unicode;

namespace ZennoFen.TwitchAPIs.ClipInternal
{
    public class InternalClipRequest
    {
        private static readonly JsonSerializerOptions? jsSeOpt = new()
        {
            Encoder = JavaScriptEncoder.Create(UnicodeRanges.All)
        };


        /// <summary>
        /// クリップスラッグからJSON送信メッセージを生成
        /// </summary>
        /// <param name="slug"></param>
        /// <returns></returns>
        public static string GetClipRequestMessageFromSlug(string slug)
        {
            // The body is a JSON array even for a single request, for example
            // [{"operationName":"VideoAccessToken_Clip","variables":{"slug":"…"},"extensions":{"persistedQuery":{"version":1,"sha256Hash":"…"}}}].
            List<InternalClipRequestLine> requestArray = new();
            InternalClipRequestLine request = new()
            {
                OperationName = "VideoAccessToken_Clip",
            };
            request.Variables.Slug = slug;
            // decimal.One serializes as the number 1.
            request.Extensions.PersistedQuery.Version = decimal.One;
            // A fixed value sent along with the operation name; the slug is the only input this
            // method takes.
            request.Extensions.PersistedQuery.Sha256Hash = "36b89d2507fce29e5ca551df756d27c1cfe079e2609642b4390aa4c35796eb11";
            requestArray.Add(request);

            return JsonSerializer.Serialize(requestArray, jsSeOpt);
        }

        public class InternalClipRequestLine
        {
            [JsonPropertyName("operationName")]
            public string? OperationName { set; get; }

            /// <summary>
            /// Variables and Extensions start out non-null, so the builder can assign their nested
            /// members without creating them first.
            /// </summary>
            [JsonPropertyName("variables")]
            public InternalClipRequestLineVariables Variables { set; get; } = new();

            [JsonPropertyName("extensions")]
            public InternalClipRequestExtensions Extensions { set; get; } = new();

            public class InternalClipRequestLineVariables
            {
                [JsonPropertyName("slug")]
                public string? Slug { set; get; }
            }

            public class InternalClipRequestExtensions
            {
                [JsonPropertyName("persistedQuery")]
                public PQuery PersistedQuery { set; get; } = new();
                public class PQuery
                {
                    [JsonPropertyName("version")]
                    public decimal Version { set; get; }

                    [JsonPropertyName("sha256Hash")]
                    public string? Sha256Hash { set; get; }
                }
            }
        }
    }


    public class InternalClipObject
    {
        /// <summary>
        /// レスポンスを解析する
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public bool Analyze(string text)
        {
            // Deserialize uses default options: property names must match the JsonPropertyName
            // values case-sensitively, and unknown fields are skipped.
            try
            {
                Lines = JsonSerializer.Deserialize<List<InternalClipObjectLine>>(text);
                return true;
            }
            catch
            {
                // Any parse failure becomes false; Lines then keeps whatever it held before the
                // call.
                return false;
            }
        }

        /// <summary>
        /// Starts empty, so reading it before a successful Analyze gives no lines rather than null.
        /// </summary>
        public List<InternalClipObjectLine> Lines = new();

        public class InternalClipObjectLine
        {
            [JsonPropertyName("data")]
            public ClipData? Data { set; get; }

            public class ClipData
            {
                [JsonPropertyName("clip")]
                public ClipLine? Clip { set; get; }

                [JsonPropertyName("extensions")]
                public ClipExtensions? Extentions { set; get; }

                public class ClipLine
                {
                    [JsonPropertyName("id")]
                    public string? Id { set; get; }

                    [JsonPropertyName("playbackAccessToken")]
                    public ClipPlayBackAccessToken? PlayBackAccessToken { set; get; }

                    /// <summary>
                    /// Each entry pairs a quality and a frame rate with its own source URL.
                    /// </summary>
                    [JsonPropertyName("videoQualities")]
                    public List<ClipVideoQualities>? VideoQualities { set; get; }

                    [JsonPropertyName("__typename")]
                    public string? TypeName { set; get; }

                    public class ClipPlayBackAccessToken
                    {
                        [JsonPropertyName("signature")]
                        public string? Signature { set; get; }

                        [JsonPropertyName("value")]
                        public string? Value { set; get; }

                        [JsonPropertyName("__typename")]
                        public string? TypeName { set; get; }
                    }

                    public class ClipVideoQualities
                    {
                        [JsonPropertyName("frameRate")]
                        public decimal FrameRate { set; get; }

                        [JsonPropertyName("quality")]
                        public string? Quality { set; get; }

                        [JsonPropertyName("sourceURL")]
                        public string? SourceURL { set; get; }

                        [JsonPropertyName("__typename")]
                        public string? TypeName { set; get; }
                    }
                }
                public class ClipExtensions
                {
                    [JsonPropertyName("durationMilliseconds")]
                    public decimal DurationMilliseconds { set; get; }

                    [JsonPropertyName("operationName")]
                    public string? OperationName { set; get; }

                    [JsonPropertyName("requestID")]
                    public string? RequestID { set; get; }
                }
            }
        }
    }
}
