/*
 * Drives a Flurry component through Unity's message sequence and checks the lines the stub
 * FlurryAgent records, in order.
 */
using Xunit;

public class FlurryTests {
	[Fact]
	public void reportsWhatUnityDrives(){
		var flurry = new Flurry{ ANDROID_API_KEY = "KEY" };
		flurry.SendMessage("Awake");
		flurry.SendMessage("Start");
		// A second instance's Awake must leave the first as Instance.
		new Flurry().SendMessage("Awake");
		Assert.Same(flurry, Flurry.Instance);
		Flurry.Instance.logEvent("won", new(){{ "value", "3" }});
		flurry.SendMessage("OnApplicationPause", true);
		flurry.SendMessage("OnApplicationPause", false);
		flurry.SendMessage("OnApplicationQuit");
		Assert.Equal(new[]{ "opened KEY", "event won [value, 3]", "ended", "opened KEY", "ended" }, FlurryAgent.Instance.log);
	}
}
