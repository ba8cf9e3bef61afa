using System.Windows.Forms;

namespace ScadaApplication
{
    /// <summary>
    /// Menu renderer that draws no highlight when the mouse hovers over a menu item.
    /// </summary>
    public class NoHighlightRenderer : ToolStripProfessionalRenderer
    {
        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            if (!e.Item.Selected && !e.Item.Pressed)
            {
                base.OnRenderMenuItemBackground(e);
            }
        }
    }
}
