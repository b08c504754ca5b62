using com.cysavik.jskg;
using com.cysavik.jskg.business;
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

  [Fact]
  public void DoOperationReachesTheJavaSide()
  {
    Module.DoOperation("ShowPiao"); Assert.True(GameGlobal.piao);
    Module.DoOperation("HidePiao"); Assert.False(GameGlobal.piao);
    Module.DoOperation("Other"); Assert.True(GameGlobal.piao);
    Module.DoOperation("ComingSoon"); Assert.Equal("NoPay", GameGlobal.notice);
    Module.DoOperation("showNoReady"); Module.DoOperation("Unknown");
    Assert.Equal((true, "NoReady"), (GameGlobal.piao, GameGlobal.notice));
  }

  [Fact]
  public void QueriesAskTheJavaSideOnAndroidOnly()
  {
    GameGlobal.rewards.Add("gems");
    AdBusiness.videos.Add("wtm");
    Application.platform = RuntimePlatform.LinuxPlayer;
    bool elsewhere = Module.isHasReward("gems") || Module.isVideoReady("wtm");
    Application.platform = RuntimePlatform.Android;
    Assert.Equal((false, true, false, true, false), (elsewhere, Module.isHasReward("gems"), Module.isHasReward("none"), Module.isVideoReady("wtm"), Module.isVideoReady("none")));
  }
}
