/*
 * A Unity component that registers itself in The.guiControl on Awake and sets up the Android API,
 * then doubles points or adds gems.
 */
using UnityEngine;

public class GuiControl : MonoBehaviour
{
  public static int Gems;
  public int GemsForAds = 100;

  void Awake()
  {
    The.guiControl = this;
    Module.InitAndroidCustomAPI();
  }

  public void DoDoublePoints()
  {
    The.Points.points *= 2;
  }

  public void GemsForAdsCallback()
  {
    AddGems(GemsForAds);
  }

  public static void AddGems(int count)
  {
    Gems += count;
  }
}
