/*
 * Declares three application modes: Start, Stop and Design.
 */
namespace ScadaApplication
{
  public enum ModeEnum
  {
    Start,
    Stop,
    Design,
  }
}
