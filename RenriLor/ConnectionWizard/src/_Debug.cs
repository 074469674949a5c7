/*
 * Returns every control under a parent as one flat array, depth first: siblings are ordered by
 * TabIndex, and each container is followed directly by its own descendants.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RenriLor
{
    /// <summary>
    /// デバッグ用のユーティリティクラス。
    /// </summary>
    internal class _Debug
    {
        /// <summary>
        /// 指定したコントロール配下のすべてのコントロールをタブ順に取得する。
        /// </summary>
        /// <param name="parent">親コントロール</param>
        /// <returns>配下のコントロール</returns>
        public static Control[] GetAllControls(Control parent)
        {
            List<Control> controls = new List<Control>();
            foreach (Control child in parent.Controls)
            {
                controls.Add(child);
            }

            // Orders siblings by subtracting their TabIndex values. List.Sort is not stable, so
            // controls with equal TabIndex may come out in either order.
            controls.Sort(delegate(Control x, Control y)
            {
                return x.TabIndex - y.TabIndex;
            });

            // Walks backwards so that inserting descendants after index i does not shift items
            // still to be visited. For example, [A, B] where B holds b1 becomes [A, B, b1].
            for (int i = controls.Count - 1; i >= 0; i--)
            {
                Control control = controls[i];
                if (control.HasChildren)
                {
                    controls.InsertRange(i + 1, GetAllControls(control));
                }
            }
            return controls.ToArray();
        }
    }
}
