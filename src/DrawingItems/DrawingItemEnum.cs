/*
 * Lists the kinds of shapes that can be drawn, each tied by attribute to a key for its name in the
 * Strings resources.
 */
using LabVolt.Settings;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.DrawingItems
{
  public enum DrawingItems
  {
    [Translation("ScadaApplication.Resources.Translation.Strings", "DrawingItemLine")]
    Line,
    [Translation("ScadaApplication.Resources.Translation.Strings", "DrawingItemRectangle")]
    Rectangle,
    [Translation("ScadaApplication.Resources.Translation.Strings", "DrawingItemCircle")]
    Circle,
    [Translation("ScadaApplication.Resources.Translation.Strings", "DrawingItemText")]
    Text
  }
  /// <summary>
  /// Four corner directions, with None for no corner.
  /// </summary>
  public enum OrientationEnum { NW, NE, SW, SE, None }
}
