/*
 * Owner-draws each row of a combobox: it paints the background, then the item's text centred
 * vertically in the row's bounds, then the focus box.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MyControl
{
    /// <summary>
    /// MyCombobox 中使用的下拉框。MyCombobox 把它设为 OwnerDrawFixed，所以每一项由它自己绘制：
    /// 背景（选中时为高亮色）、文本和焦点框。
    /// </summary>
    public class CustomCombobox : ComboBox
    {
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            // Index is -1 when there is no item to draw, so only the background and focus box are
            // painted.
            if (e.Index >= 0)
            {
                using (SolidBrush brush = new SolidBrush(e.ForeColor))
                using (StringFormat format = new StringFormat { LineAlignment = StringAlignment.Center })
                {
                    e.Graphics.DrawString(GetItemText(Items[e.Index]), e.Font, brush, e.Bounds, format);
                }
            }
            e.DrawFocusRectangle();
            // The base call still raises DrawItem for any subscribed handlers after the custom
            // painting.
            base.OnDrawItem(e);
        }
    }
}
