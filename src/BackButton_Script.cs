using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class BackButton_Script : MonoBehaviour {

	public GameObject blur;
	public GameObject canvas1;
	public GameObject canvas2;
	public GameObject timer;
	public GameObject linefall;
	public GameObject music;

	public Button Music_button;
	public Button Quite_button;

	public Sprite Stop_Image;
	public Sprite Play_Image;

	// Use this for initialization
	void Start () {

		// The blur overlay starts hidden, with the play field showing.
		blur.SetActive(false);
		// Music starts on, so the first Music_Click turns it off and shows Stop_Image.
		music.SetActive(true);
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetKey(KeyCode.Escape)) {

			canvas1.SetActive(false);
			canvas2.SetActive(false);
			timer.SetActive(false);
			linefall.SetActive(false);

			//checks if blur is active and disables it
			if (blur.active == true) 
			{
				CloseMenu_Click();
			} 
			//if blur is disabled, enable it
			else if (blur.active == false) 
			{
				blur.SetActive(true);
			}
		}
		
	}

	//When close button is clicked
	//it disables blur and shows the game objects again
	public void CloseMenu_Click()
	{
		// Only acts while blur is showing; a click with the menu already closed changes nothing.
		if (blur.active == true) 
		{
			//Disables blur
			blur.SetActive(false);
			canvas1.SetActive(true);
			canvas2.SetActive(true);
			timer.SetActive(true);
			linefall.SetActive(true);
		}

	}

	//Loads first scene
	public void Home_Click()
	{
		//when clicked, loads scene with an index of 0
		SceneManager.LoadScene(0);
	}

	public void Music_Click()
	{
		if(music.active == true)
		{
			music.SetActive(false);
			// Music_button needs an Image component here, or this line throws.
			Music_button.GetComponent<Image>().sprite = Stop_Image;
		}
		else if(music.active == false)
		{
			music.SetActive(true);
			Music_button.GetComponent<Image>().sprite = Play_Image;
		}
	}

}
