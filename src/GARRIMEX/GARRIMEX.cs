namespace GARRIMEX
{
    /// <summary>
    /// 分類結果
    /// </summary>
    public enum ClassifyResult
    {
        /// <summary>
        /// Failed is the only negative value, kept apart from every judged outcome.
        /// </summary>
        Failed = -1,
        Unknown = 0,
        NonSpam = 1,
        BlockSender = 2,
        BlockMessage = 3
    }
    /// <summary>
    /// メッセージの区分
    /// </summary>
    public enum MessageType
    {
        Unknown = 0,
        Message = 1,
        Call = 2,
        Status = 3, // 通知(Skype only)
        ContactRequest = 4 // 連絡先リクエスト(Skype only)
    }
    public enum ApplicationID
    {
        Unknown = 0,
        Skype = 1,
        Twitter = 2
    }

    public enum ReadPolicyResult
    {
        Unknown = 0,
        /// <summary>
        /// Failed is negative, as in ClassifyResult, so it never compares equal to Unknown.
        /// </summary>
        Failed = -1,
        UseCentralPolicy = 1,
        UseLocalPolicy = 2
    }
}
