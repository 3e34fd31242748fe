// Stand-in for the ad banner service (an ad service, not rebuilt): it prints which banner was asked for.
using System;

public class DorbeVan
{
	public enum TeldetixAdPostion { Bottom, Top }

	public static void ShowAddBanner (TeldetixAdPostion position) { Console.WriteLine ("banner: DorbeVan " + position); }
}

public class TeldetixAli
{
	public enum TeldetixAdPostion { BottomCenter }

	public static void ShowAddBanner (TeldetixAdPostion position) { Console.WriteLine ("banner: TeldetixAli " + position); }
}
