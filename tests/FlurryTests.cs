using System.Collections.Generic;
using Xunit;

public class FlurryTests {
	[Fact]
	public void reportsWhatUnityDrives(){
		var flurry = new Flurry{ ANDROID_API_KEY = "KEY" };
		flurry.SendMessage("Start");
		Flurry.Instance.logEvent("won", new Dictionary<string, string>{{ "value", "3" }});
		flurry.SendMessage("OnApplicationPause", true);
		flurry.SendMessage("OnApplicationPause", false);
		flurry.SendMessage("OnApplicationQuit");
		Assert.Equal(new[]{ "opened KEY", "event won value=3", "ended", "opened KEY", "ended" }, FlurryAgent.Instance.log);
	}
}
