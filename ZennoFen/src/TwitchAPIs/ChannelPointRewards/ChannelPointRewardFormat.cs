/*
 * Maps channel point reward responses and builds request bodies for creating and updating rewards.
 * RewardList and RewardLine read a response, in which the per-stream, per-user and cooldown limits
 * sit in nested setting objects. RewardLineForCreation flattens those settings into top-level
 * is_*_enabled flags and value fields. RewardLineForUpdate adds the pause flag and an id that is
 * kept out of the body. The copy constructors turn a RewardLine that was read from a response into
 * either body, so an existing reward can be resent with changes.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace ZennoFen.TwitchAPIs.ChannelPointRewards
{
    /// <summary>
    /// The three setting classes mirror the nested objects in a reward response; the copy
    /// constructors below read their flags and values into flat fields.
    /// </summary>
    public class GlobalCooldownSetting
    {
        [JsonPropertyName("is_enabled")]
        public bool Is_enabled { set; get; }

        [JsonPropertyName("global_cooldown_seconds")]
        public int Global_cooldown_seconds { set; get; }
    }

    public class MaxPerStream
    {
        [JsonPropertyName("is_enabled")]
        public bool IsEnabled { set; get; }

        [JsonPropertyName("max_per_stream")]
        public int _MaxPerStream { set; get; }
    }

    public class MaxPerUserPerStreamSetting
    {
        [JsonPropertyName("is_enabled")]
        public bool Is_enabled { set; get; }

        [JsonPropertyName("max_per_user_per_stream")]
        public int Max_per_user_per_stream { set; get; }
    }

    /// <summary>
    /// Each URL is nullable and stays null when the response leaves it out or sends null.
    /// </summary>
    public class RewardImage
    {
        [JsonPropertyName("url_1x")]
        public string? Url_1x { set; get; }

        [JsonPropertyName("url_2x")]
        public string? Url_2x { set; get; }

        [JsonPropertyName("url_4x")]
        public string? Url_4x { set; get; }
    }

    public class RewardLine
    {
        [JsonPropertyName("broadcaster_name")]
        public string? Broadcaster_name { set; get; }

        [JsonPropertyName("broadcaster_login")]
        public string? Broadcaster_login { set; get; }

        [JsonPropertyName("broadcaster_id")]
        public string? Broadcaster_id { set; get; }

        [JsonPropertyName("id")]
        public string? Id { set; get; }

        [JsonPropertyName("image")]
        public RewardImage? Image { set; get; }

        [JsonPropertyName("background_color")]
        public string? Background_color { set; get; }

        [JsonPropertyName("is_enabled")]
        public bool Is_enabled { set; get; }

        [JsonPropertyName("cost")]
        public int Cost { set; get; }

        [JsonPropertyName("title")]
        public string? Title { set; get; }

        [JsonPropertyName("prompt")]
        public string? Prompt { set; get; }

        [JsonPropertyName("is_user_input_required")]
        public bool Is_user_input_required { set; get; }

        [JsonPropertyName("max_per_stream_setting")]
        public MaxPerStream? Max_per_stream_setting { set; get; }

        [JsonPropertyName("max_per_user_per_stream_setting")]
        public MaxPerUserPerStreamSetting? Max_per_user_per_stream_setting { set; get; }

        [JsonPropertyName("global_cooldown_setting")]
        public GlobalCooldownSetting? Global_cooldown_setting { set; get; }

        [JsonPropertyName("is_paused")]
        public bool Is_paused { set; get; }

        [JsonPropertyName("is_in_stock")]
        public bool Is_in_stock { set; get; }

        [JsonPropertyName("default_image")]
        public RewardImage? Default_image { set; get; }

        [JsonPropertyName("should_redemptions_skip_request_queue")]
        public bool Should_redemptions_skip_request_queue { set; get; }

        /// <summary>
        /// Nullable, so a null or absent value stays null rather than becoming 0.
        /// </summary>
        [JsonPropertyName("redemptions_redeemed_current_stream")]
        public int? Redemptions_redeemed_current_stream { set; get; }

        /// <summary>
        /// Kept as the raw JSON string; nothing here parses it into a time.
        /// </summary>
        [JsonPropertyName("cooldown_expires_at")]
        public string? Cooldown_expires_at { set; get; }

        /// <summary>
        /// Makes a reward turn into its title wherever it is converted to text; a null Title
        /// returns null.
        /// </summary>
        public override string ToString()
        {
            return Title!;
        }
    }

    /// <summary>
    /// カスタム報酬作成モデル
    /// </summary>
    public class RewardLineForCreation
    {
        /// <summary>
        /// 報酬名
        /// </summary>
        [JsonPropertyName("title")]
        public string Title { set; get; } = string.Empty;

        /// <summary>
        /// 1回分必要なコスト
        /// </summary>
        [JsonPropertyName("cost")]
        public long Cost { set; get; } = 1;

        /// <summary>
        /// 報酬による説明文
        /// </summary>
        [JsonPropertyName("prompt")]
        public string Prompt { set; get; } = string.Empty;

        /// <summary>
        /// 有効状態
        /// </summary>
        [JsonPropertyName("is_enabled")]
        public bool Is_enabled { set; get; } = true;

        /// <summary>
        /// ボタン色(HTMLカラーコード)
        /// </summary>
        [JsonPropertyName("background_color")]
        public string Background_color { set; get; } = string.Empty;

        /// <summary>
        /// テキスト入力による購入を必要とするか
        /// </summary>
        [JsonPropertyName("is_user_input_required")]
        public bool Is_user_input_required { set; get; } = false;

        /// <summary>
        /// 配信ごとの上限を設定する
        /// </summary>
        [JsonPropertyName("is_max_per_stream_enabled")]
        public bool Is_max_per_stream_enabled { set; get; } = false;

        /// <summary>
        /// 配信ごとの上限回数
        /// </summary>
        [JsonPropertyName("max_per_stream")]
        public decimal Max_per_stream { set; get; } = 1;

        /// <summary>
        /// リスナー毎の配信ごとの上限を設定する
        /// </summary>
        [JsonPropertyName("is_max_per_user_per_stream_enabled")]
        public bool Is_max_per_user_per_stream_enabled { set; get; } = false;

        /// <summary>
        /// リスナー毎の配信ごとの上限回数
        /// </summary>
        [JsonPropertyName("max_per_user_per_stream")]
        public decimal Max_per_user_per_stream { set; get; } = 1;

        /// <summary>
        /// クールダウンを設定する
        /// </summary>
        [JsonPropertyName("is_global_cooldown_enabled")]
        public bool Is_global_cooldown_enabled { set; get; } = false;

        /// <summary>
        /// 全ての配信者を対象に、クールダウンして良い秒数
        /// </summary>
        [JsonPropertyName("global_cooldown_seconds")]
        public decimal Global_cooldown_seconds { set; get; } = 1;

        /// <summary>
        /// 報酬をスキップする
        /// </summary>
        [JsonPropertyName("should_redemptions_skip_request_queue")]
        public bool Should_redemptions_skip_request_queue { set; get; } = false;

        /// <summary>
        /// Leaves every property at its initializer: cost 1, enabled, every limit switched off with
        /// a value of 1, and an empty title, prompt and color.
        /// </summary>
        public RewardLineForCreation(){ }

        /// <summary>
        /// All three setting objects must be non-null, or the dereferences throw
        /// NullReferenceException. A null Title, Prompt or Background_color is copied through as
        /// null. is_paused is not copied, because this body has no such field.
        /// </summary>
        public RewardLineForCreation(RewardLine copyFrom)
        {
            Title = copyFrom.Title! ;
            // The int cost widens to the long Cost without any loss.
            Cost = copyFrom.Cost;
            Prompt = copyFrom.Prompt!;
            Is_enabled = copyFrom.Is_enabled;
            Background_color = copyFrom.Background_color!;

            Is_user_input_required = copyFrom.Is_user_input_required;
            Is_max_per_stream_enabled = copyFrom.Max_per_stream_setting!.IsEnabled;
            // The int limits and cooldown widen exactly to decimal; for example, 5 becomes 5.
            Max_per_stream = copyFrom.Max_per_stream_setting!._MaxPerStream;
            Is_max_per_user_per_stream_enabled = copyFrom.Max_per_user_per_stream_setting!.Is_enabled;
            Max_per_user_per_stream = copyFrom.Max_per_user_per_stream_setting!.Max_per_user_per_stream;
            Is_global_cooldown_enabled = copyFrom.Global_cooldown_setting!.Is_enabled;
            Global_cooldown_seconds = copyFrom.Global_cooldown_setting!.Global_cooldown_seconds;
            Should_redemptions_skip_request_queue = copyFrom.Should_redemptions_skip_request_queue;
        }
    }

    /// <summary>
    /// Serializes every creation field plus is_paused; Id is held on the object but never written
    /// into the JSON body.
    /// </summary>
    public class RewardLineForUpdate : RewardLineForCreation
    {
        [JsonPropertyName("is_paused")]
        public bool Is_paused { set; get; }

        /// <summary>
        /// JsonIgnore keeps the id out of the serialized body.
        /// </summary>
        [JsonIgnore]
        public string Id { set; get; } = string.Empty;

        public RewardLineForUpdate(){ }

        /// <summary>
        /// The base default constructor runs first, and then every field is overwritten from
        /// copyFrom. Because this repeats the base copy steps, a field added to the base copy
        /// constructor must be added here as well, and the same non-null setting objects are
        /// required.
        /// </summary>
        public RewardLineForUpdate(RewardLine copyFrom)
        {
            Id = copyFrom.Id!;
            Title = copyFrom.Title!;
            Cost = copyFrom.Cost;
            Prompt = copyFrom.Prompt!;
            Is_enabled = copyFrom.Is_enabled;
            Background_color = copyFrom.Background_color!;

            Is_user_input_required = copyFrom.Is_user_input_required;
            Is_max_per_stream_enabled = copyFrom.Max_per_stream_setting!.IsEnabled;
            Max_per_stream = copyFrom.Max_per_stream_setting!._MaxPerStream;
            Is_max_per_user_per_stream_enabled = copyFrom.Max_per_user_per_stream_setting!.Is_enabled;
            Max_per_user_per_stream = copyFrom.Max_per_user_per_stream_setting!.Max_per_user_per_stream;
            Is_global_cooldown_enabled = copyFrom.Global_cooldown_setting!.Is_enabled;
            Global_cooldown_seconds = copyFrom.Global_cooldown_setting!.Global_cooldown_seconds;
            Should_redemptions_skip_request_queue = copyFrom.Should_redemptions_skip_request_queue;

            // Copied so that the body resends the reward's current pause state unless the caller
            // changes it.
            Is_paused = copyFrom.Is_paused;
        }
    }

    /// <summary>
    /// The top-level response wrapper; Data is null when the JSON has no "data" field.
    /// </summary>
    public class RewardList
    {
        [JsonPropertyName("data")]
        public List<RewardLine>? Data { set; get; }
    }
}
