using UnityEngine;
using Xunit;

public class GameTests
{
  static void Send(string methodName, string value)
  {
    new GameObject("GuiControl").AddComponent<GuiControl>();
    GameObject.Find("AndroidCustomAPI").SendMessage(methodName, value);
  }

  [Fact]
  public void RewardCallPaysWhatItsAdtypeEarns()
  {
    The.Points.points = 10;
    int doubled = The.Points.DoDoubleTime, gems = GuiControl.Gems;
    foreach (string adtype in new[] { "double", "500", "gems", "reward", "nothing" }) Send("OnRewardCall", adtype);
    Assert.Equal((20, doubled + 1, gems + 600), (The.Points.points, The.Points.DoDoubleTime, GuiControl.Gems));
  }
}
