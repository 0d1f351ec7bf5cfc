/*
 * Keeps one persistent component that opens a FlurryAgent session on start and on resume, ends it
 * on pause or quit, and forwards logged events.
 */
using UnityEngine;
using System.Collections.Generic;


public class Flurry : MonoBehaviour {
	public bool paused = false;
	
	/**
	 * get this from 
	 * http://www.flurry.com/index.html 
	 * */
	public string IPHONE_API_KEY = "YOUR_IPHONE_API_KEY";
	public string IPAD_API_KEY = "YOUR_IPAD_API_KEY";
	public string ANDROID_API_KEY = "YOUR_ANDROID_API_KEY";
	
	private string api = string.Empty;
	private static Flurry _instance;
	
	
	public static Flurry Instance{	
		get{ return _instance??(_instance=new Flurry());}
	}
	
	// Use this for initialization
	void Start () {
		onStartSession();
	}
	
	public void onStartSession(){	
		// Only the Android key is read here; an empty key logs an error and no session starts.
		api = ANDROID_API_KEY;
		if(api == string.Empty){
			Debug.LogError("Api Key can not be empty");
			return;
		}
		

		Debug.Log ("Initializing Flurry");
		FlurryAgent.Instance.onStartSession(api);

	}
	
	public void onEndSession(){
		FlurryAgent.Instance.onEndSession();
	}
	

	public void logEvent(string eventId, Dictionary<string, string> parameters){
		Debug.Log ("---FLURRY-- EVENT LOG---");
		FlurryAgent.Instance.logEvent(eventId,parameters);

	}
	
	void OnApplicationQuit(){ 
		FlurryAgent.Instance.onEndSession();
	}
	
	/// <summary>
	/// Pausing ends the session and resuming starts a new one.
	/// </summary>
	void OnApplicationPause(bool pauseStatus){ 
		paused = pauseStatus;
		if(paused){
			FlurryAgent.Instance.onEndSession();
		}
		else{
			onStartSession();
		}
	}
	/// <summary>
	/// The first copy registers itself and survives scene loads; later copies destroy their
	/// GameObject.
	/// </summary>
	void Awake(){
		if(_instance != null){
			Destroy(this.gameObject);
			return;
		}
		_instance = this;
		DontDestroyOnLoad(this.gameObject);
	}

}
