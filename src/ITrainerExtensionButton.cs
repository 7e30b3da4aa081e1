namespace ITrainerExtension
{
    /// <summary>
    /// 带 Button 的扩展功能接口。
    /// ITrainer 会显示 Button。
    /// 使用时，在继承此接口的类型中实现 ButtonOnClick 接口方法。
    /// </summary>
    public interface ITrainerExtensionButton : ITrainerExtensionItem
    {
        /// <summary>
        /// Runs when the Button that ITrainer displays is clicked.
        /// </summary>
        void ButtonOnClick();
    }
}
