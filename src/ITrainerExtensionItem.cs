namespace ITrainerExtension
{
    /// <summary>
    /// ITrainer 基础扩展项接口
    /// </summary>
    public interface ITrainerExtensionItem
    {
        /// <summary>
        /// 获取描述文本
        /// </summary>
        string Text { get; }

        /// <summary>
        /// 获取描述文本（多语言支持）
        /// 0、中文、简体
        /// 1、英文
        /// </summary>
        string[] TextLang { get; }

        /// <summary>
        /// 获取提示文本
        /// </summary>
        string ToolTip { get; }

        /// <summary>
        /// 获取提示文本（多语言支持）
        /// 0、中文、简体
        /// 1、英文
        /// </summary>
        string[] ToolTipLang { get; }
    }
}
