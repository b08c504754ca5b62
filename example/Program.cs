// The start: Unity loads the scene after a 10-point round; the Java side holds a wtm video and a gems reward.
using System;
using com.cysavik.jskg;
using UnityEngine;

com.cysavik.jskg.business.AdBusiness.videos.Add("wtm");
GameGlobal.rewards.Add("gems");
The.Points.points = 10;
new GameObject("GuiControl").AddComponent<GuiControl>();
foreach (string arg in args)
{
  string[] call = arg.Split(':', 2);
  if (call[0].StartsWith("On"))
    GameObject.Find("AndroidCustomAPI").SendMessage(call[0], call[1]);
  else
    Console.WriteLine(arg + " " + typeof(Module).GetMethod(call[0]).Invoke(null, new object[] { call[1] }));
}
Console.WriteLine($"points {The.Points.points}, doubled {The.Points.DoDoubleTime}, gems {GuiControl.Gems}, piao {GameGlobal.piao}, notice {GameGlobal.notice}");
