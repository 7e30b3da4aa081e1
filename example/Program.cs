// Example extensions, and a stand-in for the host program's (ITrainer's) part in loading and
// calling them. The host itself is not part of this project; Main does its part and no more.
using System;
using ITrainerExtension;

namespace Example
{
    /// <summary>
    /// 示例扩展项：Text 与 ToolTip 取自 TextLang 与 ToolTipLang 中 Lang.Id 处的文本
    /// </summary>
    public abstract class ExampleItem : ITrainerExtensionItem
    {
        /// <summary>
        /// 以中文 [0] 与英文 [1] 文本创建扩展项
        /// </summary>
        protected ExampleItem(string[] textLang, string[] toolTipLang)
        {
            TextLang = textLang;
            ToolTipLang = toolTipLang;
        }

        /// <inheritdoc />
        public string Text => TextLang[Lang.Id];

        /// <inheritdoc />
        public string[] TextLang { get; }

        /// <inheritdoc />
        public string ToolTip => ToolTipLang[Lang.Id];

        /// <inheritdoc />
        public string[] ToolTipLang { get; }
    }

    /// <summary>
    /// 示例 Button 扩展：打印当前语言的问候
    /// </summary>
    public class GreetingButton : ExampleItem, ITrainerExtensionButton
    {
        /// <summary>
        /// 创建扩展
        /// </summary>
        public GreetingButton() : base(new[] { "问候", "Greet" }, new[] { "打印一句问候", "Prints a greeting" }) { }

        /// <inheritdoc />
        public void ButtonOnClick() => Console.WriteLine(Lang.IsChinese ? "你好！" : "Hello!");
    }

    /// <summary>
    /// 示例 CheckBox 扩展：打印新的勾选状态
    /// </summary>
    public class SwitchCheckBox : ExampleItem, IITrainerExtensionCheckBox
    {
        /// <summary>
        /// 创建扩展
        /// </summary>
        public SwitchCheckBox() : base(new[] { "开关", "Switch" }, new[] { "打印勾选状态", "Prints the check state" }) { }

        /// <inheritdoc />
        public void CheckBoxOnClick(bool ischecked) => Console.WriteLine("CheckBox: " + ischecked);
    }

    /// <summary>
    /// 示例 TextBox 扩展：打印收到的文本
    /// </summary>
    public class EchoTextBox : ExampleItem, ITrainerExtensionTextBox
    {
        /// <summary>
        /// 创建扩展
        /// </summary>
        public EchoTextBox() : base(new[] { "回显", "Echo" }, new[] { "打印输入的文本", "Prints the text it is given" }) { }

        /// <inheritdoc />
        public void FunctionOnCall(string text) => Console.WriteLine("TextBox: " + text);
    }

    /// <summary>
    /// 宿主程序的替身：设置语言，创建每个扩展，显示其文本并调用它
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// args[0]：语言 Id（0 中文，1 英文）；args[1]：TextBox 扩展收到的文本
        /// </summary>
        private static void Main(string[] args)
        {
            Lang.Id = int.Parse(args[0]);
            string text = args[1];
            foreach (Type type in typeof(Program).Assembly.GetExportedTypes())
            {
                if (type.IsAbstract || !typeof(ITrainerExtensionItem).IsAssignableFrom(type))
                    continue;
                ITrainerExtensionItem item = (ITrainerExtensionItem)Activator.CreateInstance(type);
                Console.WriteLine(item.Text + " (" + item.ToolTip + ")");
                if (item is ITrainerExtensionButton button)
                    button.ButtonOnClick();
                if (item is IITrainerExtensionCheckBox checkBox)
                {
                    checkBox.CheckBoxOnClick(true);
                    checkBox.CheckBoxOnClick(false);
                }
                if (item is ITrainerExtensionTextBox textBox)
                    textBox.FunctionOnCall(text);
            }
        }
    }
}
