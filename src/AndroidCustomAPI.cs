/*
 * Receives string callbacks and turns each recognised ad type into an in-game effect: doubling
 * points, a gems-for-ads callback, or a fixed gem grant. Awake must run before any callback
 * arrives. It stores the component as the static instance, names its GameObject after the class,
 * and keeps it alive across scene loads.
 */
using System;
using UnityEngine;

public class AndroidCustomAPI : MonoBehaviour
{
  public static AndroidCustomAPI instance;

  void Awake() {
    instance = this;
    // GetType().ToString() yields "AndroidCustomAPI". This is the same name
    // Module.InitAndroidCustomAPI already gives the object, so the rename leaves it unchanged
    // there.
    gameObject.name = this.GetType().ToString();
    DontDestroyOnLoad(this); 
  }
  
  /// <summary>
  /// Matching is exact and case-sensitive. An unrecognised string only produces the debug log,
  /// while a null adtype throws at the first Equals.
  /// </summary>
  public void OnRewardCall(String adtype)
  {
    Debug.Log("pay_ AndroidCustomAPI.OnRewardCallback(), adtype is " + adtype);
    if(adtype.Equals("reward")) {
      Module.Logger(1,"这是reward");
    }else if(adtype.Equals("double")) {
      Module.Logger(1,"这是double");
      // The counter is raised before the GUI is asked to double the points.
      The.Points.DoDoubleTime++;
      The.guiControl.DoDoublePoints();
    }else if(adtype.Equals("gems")) {
      Module.Logger(1,"这是Gems");
      The.guiControl.GemsForAdsCallback();
    }
    else if(adtype.Equals("100")) {
      Module.Logger(1,"这是100"); GuiControl.AddGems(100);
    }else if(adtype.Equals("200")) {
      Module.Logger(1,"这是200"); GuiControl.AddGems(200);
    }else if(adtype.Equals("300")) {
      Module.Logger(1,"这是300"); GuiControl.AddGems(300);
    }else if(adtype.Equals("500")) {
      Module.Logger(1,"这是500"); GuiControl.AddGems(500);
    }else if(adtype.Equals("600")) {
      Module.Logger(1,"这是600"); GuiControl.AddGems(600);
    }else if(adtype.Equals("1000")) {
      Module.Logger(1,"这是1000"); GuiControl.AddGems(1000);
    }else if(adtype.Equals("1500")) {
      Module.Logger(1,"这是1500"); GuiControl.AddGems(1500);
    }else if(adtype.Equals("2000")) {
      Module.Logger(1,"这是2000"); GuiControl.AddGems(2000);
    }else if(adtype.Equals("3000")) {
      Module.Logger(1,"这是3000"); GuiControl.AddGems(3000);
    }else if(adtype.Equals("Upgrade")) {
      Module.Logger(1,"Upgrade");
    }
  }

  public void OnTestCall(String str)
  {
    Module.Logger(1, str);
  }

}
