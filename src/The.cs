/// <summary>
/// Static globals: one shared Points instance and the GuiControl whose Awake ran last.
/// </summary>
static class The
{
  public static Points Points = new Points();
  public static GuiControl guiControl;
}
