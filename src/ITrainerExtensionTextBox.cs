namespace ITrainerExtension
{
    /// <summary>
    /// 带 TextBox 的扩展功能接口。
    /// 此接口为遗留接口，强烈不推荐使用。
    /// 如有需求请使用 ITrainerExtensionUserControl。
    /// </summary>
    public interface ITrainerExtensionTextBox : ITrainerExtensionItem
    {
        /// <summary>
        /// Receives a string from the TextBox; new extensions should use
        /// ITrainerExtensionUserControl.
        /// </summary>
        void FunctionOnCall(string text);
    }
}
