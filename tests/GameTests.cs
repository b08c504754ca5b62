/*
 * xUnit tests drive Module and AndroidCustomAPI through the stub's Unity messaging and check the
 * static globals they change. Because that state is static and shared, each test sets the values
 * it depends on.
 */
using com.cysavik.jskg;
using com.cysavik.jskg.business;
using UnityEngine;
using Xunit;

public class GameTests
{
  /// <summary>
  /// Each call adds a fresh GuiControl, whose Awake initialises the API again; Find returns the
  /// newest object named AndroidCustomAPI.
  /// </summary>
  static void Send(string methodName, string value)
  {
    new GameObject("GuiControl").AddComponent<GuiControl>();
    GameObject.Find("AndroidCustomAPI").SendMessage(methodName, value);
  }

  [Fact]
  public void RewardCallPaysWhatItsAdtypeEarns()
  {
    The.Points.points = 10;
    The.Points.DoDoubleTime = GuiControl.Gems = 0;
    // The expected tuple means these four adtypes together double 10 to 20 once, count one
    // doubling and pay 600 gems.
    foreach (string adtype in new[] { "double", "500", "gems", "nothing" }) Send("OnRewardCall", adtype);
    Assert.Equal((20, 1, 600), (The.Points.points, The.Points.DoDoubleTime, GuiControl.Gems));
  }

  [Fact]
  public void DoOperationReachesTheJavaSide()
  {
    // The expected strings are cumulative because piao and notice persist between calls, and a
    // null notice concatenates as empty.
    string Do(string view) { Module.DoOperation(view); return GameGlobal.piao + " " + GameGlobal.notice; }
    Assert.Equal(new[] { "True ", "False ", "True ", "True NoPay", "True NoReady", "True NoReady" },
      new[] { Do("ShowPiao"), Do("HidePiao"), Do("Other"), Do("ComingSoon"), Do("showNoReady"), Do("Unknown") });
  }

  [Fact]
  public void QueriesAskTheJavaSideOnAndroidOnly()
  {
    GameGlobal.rewards.Add("gems");
    AdBusiness.videos.Add("wtm");
    // Off Android both queries must give false even though the reward and video are present, so
    // the platform is restored before the Android checks.
    Application.platform = RuntimePlatform.LinuxPlayer;
    bool elsewhere = Module.isHasReward("gems") || Module.isVideoReady("wtm");
    Application.platform = RuntimePlatform.Android;
    Assert.Equal((false, true, false, true, false), (elsewhere, Module.isHasReward("gems"), Module.isHasReward("none"), Module.isVideoReady("wtm"), Module.isVideoReady("none")));
  }

  [Fact]
  public void TestAndRewardCallsReachTheLog()
  {
    var log = new System.IO.StringWriter();
    System.Console.SetOut(log);
    Send("OnTestCall", "ping");
    Send("OnRewardCall", "reward");
    Assert.NotNull(AndroidCustomAPI.instance);
    // (.|\n)* lets the match span lines, so ping must be logged before the reward line.
    Assert.Matches("ping(.|\n)*这是reward", log.ToString());
  }
}
