/*
 * Button handlers for a pause or end-of-level panel: each plays the shared click sound when sound
 * is on and restores normal time, then reloads the current scene, loads the main menu, or just
 * closes the panel.
 */
using UnityEngine;

public class BaseUI : MonoBehaviour {
	
	public void Replay() {
		if(Constants.isSoundOn()) {
	Singleton<Ref_Controller>.Instance.gameManager_Ref.audio.PlayOneShot(Singleton<Ref_Controller>.Instance.gameManager_Ref.clickClip);
		}

		// Time.timeScale outlives a scene load, so a paused value of zero would freeze the
		// reloaded level if it were not reset first.
		Time.timeScale = 1;
		Application.LoadLevel(Application.loadedLevel);
		
		// The interstitial request is sent only when an object tagged "Admob" exists in the scene.
		GameObject go=GameObject.FindGameObjectWithTag("Admob");
						if(go!=null){
							go.SendMessage("ShowInterstitial");
						}
	}
	
	public void Home() {
		if(Constants.isSoundOn()) {
		Singleton<Ref_Controller>.Instance.gameManager_Ref.audio.PlayOneShot(Singleton<Ref_Controller>.Instance.gameManager_Ref.clickClip);
		}
		Time.timeScale = 1;
		Application.LoadLevel("MainMenu");
		
		GameObject go=GameObject.FindGameObjectWithTag("Admob");
						if(go!=null){
							go.SendMessage("ShowInterstitial");
						}
		
	}
	
	public void Resume() {
		if(Constants.isSoundOn()) {
	Singleton<Ref_Controller>.Instance.gameManager_Ref.audio.PlayOneShot(Singleton<Ref_Controller>.Instance.gameManager_Ref.clickClip);
		}
        Time.timeScale = 1;
		// Resume removes the panel's whole GameObject instead of hiding it.
		Destroy(this.gameObject);
	}
	
}
