using System.Windows;
using System.Windows.Controls;

namespace ITrainerExtension
{
    /// <summary>
    /// 用户控件接口
    /// </summary>
    public interface ITrainerExtensionUserControl : ITrainerExtensionItem
    {
        /// <summary>
        /// 绘制 UI
        /// </summary>
        /// <param name="owner">用户界面对象（ITrainer 主界面）</param>
        /// <param name="canvas">用户界面对象（ITrainer 主界面 Canvas）</param>
        void Layout(Window owner, Canvas canvas);
    }
}
