namespace ITrainerExtension
{
    /// <summary>
    /// 带 CheckButton 的扩展功能接口。
    /// ITrainer 会显示 CheckButton。
    /// 使用时，在继承此接口的类型中实现 CheckBoxOnClick 接口方法。
    /// </summary>
    public interface IITrainerExtensionCheckBox : ITrainerExtensionItem
    {
        /// <summary>
        /// Receives the check state of the CheckButton that ITrainer displays.
        /// </summary>
        void CheckBoxOnClick(bool ischecked);
    }
}
