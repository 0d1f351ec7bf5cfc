// Stands in for the Flurry SDK: keeps what reaches it instead of sending it to Flurry.
using System;
using System.Collections.Generic;

public class FlurryAgent {
	public static FlurryAgent Instance = new();
	public List<string> log = new();

	public void onStartSession(string apiKey){
		write("opened " + apiKey);
	}

	public void onEndSession(){
		write("ended");
	}

	public void logEvent(string eventId, Dictionary<string, string> parameters){
		write("event " + eventId + " " + string.Join(" ", parameters));
	}

	void write(string line){
		log.Add(line);
		Console.WriteLine(line);
	}
}
