/// <summary>
/// Mutable score holder, shared through The.Points, whose points DoDoublePoints multiplies.
/// </summary>
class Points
{
  public int points;
  public int DoDoubleTime;
}
