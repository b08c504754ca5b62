/*
 * Static helpers that link Unity code to Java classes through JNI. InitAndroidCustomAPI creates
 * the persistent object hosting the callback receiver. DoOperation maps a view keyword to a static
 * Java method, and the two query methods ask Java whether a reward or video is available. Both
 * queries return false off Android.
 */
using System;
using UnityEngine;

class Module
{
  public static void Logger(int Type, string message)
  {
    Debug.Log(message);
  }

	public static void InitAndroidCustomAPI()
  {
    // AddComponent runs Awake, which stores the static instance and sets the name again.
    GameObject gameObject = new GameObject("AndroidCustomAPI");
		gameObject.AddComponent<AndroidCustomAPI>();
		GameObject.DontDestroyOnLoad(gameObject);
	}
  
	/// <summary>
	/// Unmatched keywords do nothing. "Other" triggers the same Java method as "ShowPiao". Each
	/// branch creates a Java object only to reach the static method, then disposes it.
	/// </summary>
	public static void DoOperation(String View)
  {
		if (View == "ShowPiao")
    {
			using (var o = new AndroidJavaObject("com.cysavik.jskg.GameGlobal")) o.CallStatic("setShowPiao");
		} else if (View == "Other")
    {
			using (var o = new AndroidJavaObject("com.cysavik.jskg.GameGlobal")) o.CallStatic("setShowPiao");
		} else if (View == "HidePiao")
    {
			using (var o = new AndroidJavaObject("com.cysavik.jskg.GameGlobal")) o.CallStatic("setHidePiao");
		} else if (View == "ComingSoon")
    {
			using (var o = new AndroidJavaObject("com.cysavik.jskg.GameGlobal")) o.CallStatic("showNoPay");
		} else if (View == "showNoReady")
    {
			using (var o = new AndroidJavaObject("com.cysavik.jskg.GameGlobal")) o.CallStatic("showNoReady");
		}
	}

	public static bool isHasReward(String tag)
	{
		Logger(1,"isAvailable");

    // This check keeps the editor and other platforms from reaching the JNI calls below.
    if (Application.platform != RuntimePlatform.Android)
    {
      return false;
    }

    AndroidJNIHelper.debug = false;
		// The using block releases the Java class reference after the bool has been read.
		using (var gameGlobal = new AndroidJavaClass("com.cysavik.jskg.GameGlobal"))
		{
			return gameGlobal.CallStatic<bool>("isHaveReward", tag);
		}
	}

	public static bool isVideoReady(String wtm)
	{
		Logger(1,"isVideoReady-isAvailable");

    if (Application.platform != RuntimePlatform.Android)
    {
      Logger(1,"ret false");
      return false;
    }
    
    AndroidJNIHelper.debug = false;
    // This query uses a different Java class from isHasReward, so the two checks can disagree.
    using (var adBusiness = new AndroidJavaClass("com.cysavik.jskg.business.AdBusiness"))
    {
      return adBusiness.CallStatic<bool>("isVideoReady", wtm);
    }
	}
}
