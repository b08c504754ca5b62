// The start: Unity loads the scene after a round of 10 points; each argument Name:value is then sent by name by the Java side (On...) or calls Module's method.
using System;
using UnityEngine;

static class Program
{
  static void Main(string[] args)
  {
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
    Console.WriteLine($"points {The.Points.points}, doubled {The.Points.DoDoubleTime}, gems {GuiControl.Gems}");
  }
}
