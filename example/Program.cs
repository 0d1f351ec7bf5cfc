// Plays Unity's part from the command line.
static class Program {
	/// <summary>
	/// The first argument is the API key.
	/// </summary>
	static void Main(string[] args){
		var flurry = new Flurry{ ANDROID_API_KEY = args[0] };
		flurry.SendMessage("Awake");
		flurry.SendMessage("Start");
		// Later arguments replay in order as pause, resume or name=value events.
		foreach(string arg in args[1..]){
			if(arg == "pause" || arg == "resume"){
				flurry.SendMessage("OnApplicationPause", arg == "pause");
			}
			else{
				string[] pair = arg.Split('=');
				// For won=3, logs event won with value 3.
				flurry.logEvent(pair[0], new(){{ "value", pair[1] }});
			}
		}
		flurry.SendMessage("OnApplicationQuit");
	}
}
