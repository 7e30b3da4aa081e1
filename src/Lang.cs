/*
 * Holds the current language index and relabels a WPF element tree to match it. ChangeLanguage
 * walks an object recursively: a GridView gets its column headers visited, and any
 * FrameworkElement with a string array under the resource key "Lang" gets entry Id written to its
 * text, header or content. It then descends into the context menu, panel children, decorator
 * child, items, content, header, ListView view and tooltip. Id should be set before calling;
 * IsChinese reads it.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;

namespace ITrainerExtension
{
    /// <summary>
    /// 语言
    /// </summary>
    public static class Lang
    {
        /// <summary>
        /// 是否为中文语言
        /// </summary>
        public static bool IsChinese => Id == 0; // 0 为中文

        /// <summary>
        /// 当前语言的 Id
        /// </summary>
        public static int Id = 0;

        /// <summary>
        /// 总共支持的语言数
        /// </summary>
        public static int Count = 2; // 中文、英文

        /// <summary>
        /// 改变页面语言
        /// 递归遍历界面所有组件
        /// </summary>
        /// <param name="obj">需要改变语言的界面</param>
        public static void ChangeLanguage(object obj)
        {
            // Ends the recursion, because Content, Header, Child, View and ToolTip are often null.
            if (obj == null)
                return;

            // GridView is not a FrameworkElement, so it is handled here, and only its column
            // headers are visited.
            if (obj is GridView gridView)
            {
                foreach (GridViewColumn gridViewColumn in gridView.Columns)
                {
                    ChangeLanguage(gridViewColumn.Header);
                }
            }
            else if (obj is FrameworkElement frameworkElement)
            {
                // 改变语言
                if (frameworkElement.Resources != null && frameworkElement.Resources.Count > 0 && frameworkElement.Resources.Contains("Lang"))
                {
                    try
                    {
                        // Regex.Unescape turns escapes such as \n into real characters. An index
                        // past the array's end, a resource that is not a string array, or a bad
                        // escape throws; the empty catch swallows it and leaves the element
                        // unchanged.
                        string text = Regex.Unescape(((string[])frameworkElement.Resources["Lang"])[Id]);
                        if (frameworkElement is TextBlock textBlock)
                            textBlock.Text = text;
                        else if (frameworkElement is ContentControl contentControl)
                        {
                            // HeaderedContentControl is also a ContentControl, so it is tested
                            // first and its content is kept. A string set as content is not a
                            // FrameworkElement, so the later Content recursion stops on it.
                            if (contentControl is HeaderedContentControl headeredContentControl)
                                headeredContentControl.Header = text;
                            else
                                contentControl.Content = text;
                        }
                        else if (frameworkElement is HeaderedItemsControl headeredItemsControl)
                            headeredItemsControl.Header = text;
                    }
                    catch { }
                }

                // ContextMenu
                if (frameworkElement.ContextMenu != null)
                {
                    foreach (object item in frameworkElement.ContextMenu.Items)
                        ChangeLanguage(item);
                }

                // Children
                if (frameworkElement is Panel panel)
                {
                    foreach (object child in panel.Children)
                        ChangeLanguage(child);
                }

                // Child
                if (frameworkElement is Decorator decorator)
                    ChangeLanguage(decorator.Child);

                // Items
                if (frameworkElement is ItemsControl itemsControl)
                {
                    // A HeaderedItemsControl such as a MenuItem has its own header set above, then
                    // its sub-items are visited here.
                    foreach (object item in itemsControl.Items)
                        ChangeLanguage(item);
                }

                // Content
                if (frameworkElement is ContentControl contentOwner)
                    ChangeLanguage(contentOwner.Content);

                // Header
                if (frameworkElement is HeaderedContentControl headerOwner)
                    ChangeLanguage(headerOwner.Header);

                // ListView
                if (frameworkElement is ListView listView)
                    ChangeLanguage(listView.View);

                // 提示
                ChangeLanguage(frameworkElement.ToolTip);
            }
        }
    }
}
