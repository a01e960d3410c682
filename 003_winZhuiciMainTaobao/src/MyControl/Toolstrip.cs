/*
 * ToolStrip renderer that draws no background or border and paints each item's text in white bold.
 */
using System.Drawing;
using System.Windows.Forms;

namespace winZhuiciMain_Taobao.MyControl
{
    /// <summary>
    /// 顶部工具栏的绘制：背景透明，按钮文字为白色粗体
    /// </summary>
    public class Toolstrip : ToolStripProfessionalRenderer
    {
        /// <summary>
        /// Left empty so that no background is painted.
        /// </summary>
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
        }

        /// <summary>
        /// Left empty so that no border is drawn.
        /// </summary>
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
        }

        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            e.TextColor = Color.White;
            // Makes a bold copy of the current font, which the base method then uses to draw the
            // text.
            e.TextFont = new Font(e.TextFont, FontStyle.Bold);
            base.OnRenderItemText(e);
        }
    }
}
