// Stand-in for the app's Java side (notices, ads): keeps what it shows and the rewards and videos it holds.
using System.Collections.Generic;

namespace com.cysavik.jskg
{
  public class GameGlobal
  {
    public static bool piao;
    public static string notice;
    public static HashSet<string> rewards = new();
    public static void setShowPiao() => piao = true;
    public static void setHidePiao() => piao = false;
    public static void showNoPay() => notice = "NoPay";
    public static void showNoReady() => notice = "NoReady";
    public static bool isHaveReward(string tag) => rewards.Contains(tag);
  }
}

namespace com.cysavik.jskg.business
{
  public class AdBusiness
  {
    public static HashSet<string> videos = new();
    public static bool isVideoReady(string wtm) => videos.Contains(wtm);
  }
}
